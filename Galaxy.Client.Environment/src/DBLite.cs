/*
 * Owns the client's single local SQLite database, the file GalaxySQLite.db under
 * EnvironmentManagement.DataPath, which every caller shares through the static DB field. The field
 * initializer opens the database before the static constructor body runs. That constructor runs
 * once, before the first use of DB, so callers never see the database without its tables. Every
 * statement is idempotent: tables are created only when absent and config rows are inserted only
 * when their keys are new, so running this on every start leaves existing data untouched.
 */
using Galaxy.Base;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 本地sqlite数据库
    /// </summary>
    public static class DBLite
    {
        /// <summary>
        /// sqlite数据库对象
        /// </summary>
        public static SQLiteBase DB = new SQLiteBase(string.Format("{0}\\GalaxySQLite.db",EnvironmentManagement.DataPath), null);

        /// <summary>
        /// tallator_FBDeclForm/tallator_FBDeclFormDetail (分拨报关申请单: written by NebulaCommon's frmHSIQForm, read and
        /// uploaded by Crab.FTZWMS.frmTALLATORProtionMOut*) are created nowhere else, so they are made here on first use; so are
        /// Crab.FTZWMS's stock-in and stock-out bills (tallator_StockIn, tallator_StockOutFB/Normal/Transfer and their Detail
        /// tables) and bas_config, whose rows hold the FTZ warehouse service's address, port, warehouse number and owner code
        /// (read by Crab.FTZWMS.WebServiceHelper.LoadBasConfig): seeded once with this machine's service, then kept as edited.
        /// </summary>
        static DBLite()
        {
            // CREATE TABLE IF NOT EXISTS never alters a table that already exists, so a column
            // added to any of these statements reaches only databases created afterwards; older
            // files keep their old shape.
            DB.SqlForNonQuery("CREATE TABLE IF NOT EXISTS tallator_FBDeclForm (df_HSIQFormID TEXT PRIMARY KEY, df_billNo TEXT, df_HSBillNo TEXT, df_receiveUnitCode TEXT, df_receiveUnitName TEXT, df_trafMode TEXT, df_trafName TEXT, df_tradeMode TEXT, df_distinatePort TEXT, df_destination TEXT, df_transMode TEXT, df_nWeight TEXT, df_gWeight TEXT, df_ieDate TEXT, df_iePort TEXT, df_declarationDate TEXT, df_blNo TEXT, df_freight TEXT, df_insur TEXT, df_otherFee TEXT, df_contractNo TEXT, df_remark TEXT, df_Status TEXT, df_StatusDT TEXT, df_SendFailRemark TEXT)");
            // Detail tables have no primary key. Their rows belong to a header through
            // od_HSIQFormID here, or through the matching ASN ID column in the other detail
            // tables, and nothing prevents duplicate rows.
            DB.SqlForNonQuery("CREATE TABLE IF NOT EXISTS tallator_FBDeclFormDetail (od_HSIQFormID TEXT, od_SerialNo TEXT, od_billNo TEXT, od_billDetailId TEXT, od_money TEXT)");
            DB.SqlForNonQuery("CREATE TABLE IF NOT EXISTS tallator_StockIn (si_ASNInID TEXT PRIMARY KEY, si_entryNo TEXT, si_inDate TEXT, si_ieDate TEXT, si_billNo TEXT, si_CreateDT TEXT, si_Status TEXT, si_StatusDT TEXT, si_SendFailRemark TEXT, si_QueryResultXml TEXT)");
            // Every column is TEXT, so quantities, weights, money and dates are kept as strings,
            // and any sorting or arithmetic on them must convert first. Column names must be used
            // exactly as spelled here, id_SerailNo included.
            DB.SqlForNonQuery("CREATE TABLE IF NOT EXISTS tallator_StockInDetail (id_ASNInID TEXT, id_SerailNo TEXT, id_orgCargoId TEXT, id_hsCode TEXT, id_gName TEXT, id_model TEXT, id_unit TEXT, id_qty TEXT, id_nWeight TEXT, id_gWeight TEXT, id_money TEXT, id_curr TEXT, id_country TEXT, id_usdMoney TEXT, id_location TEXT, id_tag TEXT)");
            DB.SqlForNonQuery("CREATE TABLE IF NOT EXISTS tallator_StockOutFB (so_ASNOutID TEXT PRIMARY KEY, so_billNo TEXT, so_carrierCode TEXT, so_carrierName TEXT, so_contractNo TEXT, so_destination TEXT, so_voucherNo TEXT, so_needSeal TEXT, so_sealNo TEXT, so_marks TEXT, so_remark TEXT, so_orgNo TEXT, so_guaranteeNo TEXT, so_HSBillNo TEXT, so_Status TEXT, so_StatusDT TEXT, so_SendFailRemark TEXT, so_QueryResultXml TEXT)");
            DB.SqlForNonQuery("CREATE TABLE IF NOT EXISTS tallator_StockOutFBDetail (od_ASNOutID TEXT, od_SerialNo TEXT, od_billNo TEXT, od_inDetailId TEXT, od_qty TEXT, od_money TEXT, od_nWeight TEXT, od_gWeight TEXT, od_country TEXT, od_curr TEXT)");
            DB.SqlForNonQuery("CREATE TABLE IF NOT EXISTS tallator_StockOutNormal (so_ASNOutID TEXT PRIMARY KEY, so_billNo TEXT, so_inNo TEXT, so_receiveUnitCode TEXT, so_receiveUnitName TEXT, so_ieDate TEXT, so_declarationDate TEXT, so_outDate TEXT, so_carrierName TEXT, so_contractNo TEXT, so_destination TEXT, so_sealNo TEXT, so_marks TEXT, so_remark TEXT, so_HSBillNo TEXT, so_Status TEXT, so_StatusDT TEXT, so_SendFailRemark TEXT)");
            DB.SqlForNonQuery("CREATE TABLE IF NOT EXISTS tallator_StockOutNormalDetail (od_ASNOutID TEXT, od_SerialNo TEXT, od_billNo TEXT, od_inDetailId TEXT, od_qty TEXT, od_money TEXT, od_nWeight TEXT, od_gWeight TEXT, od_country TEXT, od_curr TEXT, od_tag TEXT, od_remark TEXT)");
            DB.SqlForNonQuery("CREATE TABLE IF NOT EXISTS tallator_StockOutTransfer (so_ASNOutID TEXT PRIMARY KEY, so_billNo TEXT, so_inNo TEXT, so_receiveUnitCode TEXT, so_receiveUnitName TEXT, so_receiverInNo TEXT, so_contractNo TEXT, so_outDate TEXT, so_HSBillOutNo TEXT, so_HSBillInNo TEXT, so_Status TEXT, so_StatusDT TEXT, so_SendFailRemark TEXT, so_QueryResultXml TEXT)");
            DB.SqlForNonQuery("CREATE TABLE IF NOT EXISTS tallator_StockOutTransferDetail (od_ASNOutID TEXT, od_SerialNo TEXT, od_inDetailId TEXT, od_outQty TEXT, od_Qty TEXT, od_outUnit TEXT, od_nWeight TEXT, od_gWeight TEXT, od_money TEXT, od_curr TEXT, od_country TEXT, od_tag TEXT)");
            // cf_Descripiton, spelled as it stands, is the key that both the seeding below and any
            // reader of this table must use.
            DB.SqlForNonQuery("CREATE TABLE IF NOT EXISTS bas_config (cf_Descripiton TEXT PRIMARY KEY, cf_Value TEXT)");
            // Each two-item array fills @cf_Descripiton and @cf_Value in order, one row per array.
            // A key already present is a primary-key conflict, which OR IGNORE turns into a
            // skipped row rather than an error, so later edits are never overwritten.
            DB.SqlForNonQuery("INSERT OR IGNORE INTO bas_config (cf_Descripiton, cf_Value) VALUES (@cf_Descripiton, @cf_Value)", new string[] { "@cf_Descripiton", "@cf_Value" },
                new System.Collections.Generic.List<string[]> { new string[] { "FTZWMS Interface Address", "127.0.0.1" }, new string[] { "FTZWMS Interface Port", "14349" },
                    new string[] { "FTZWMS Interface WHNo", "WGQ001" }, new string[] { "FTZWMS Interface WHOwnerCode", "3122440001" } });
        }
    }
}
