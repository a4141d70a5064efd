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
        /// uploaded by Crab.FTZWMS.frmTALLATORProtionMOut*) are created nowhere else, so they are made here on first use.
        /// </summary>
        static DBLite()
        {
            DB.SqlForNonQuery("CREATE TABLE IF NOT EXISTS tallator_FBDeclForm (df_HSIQFormID TEXT PRIMARY KEY, df_billNo TEXT, df_HSBillNo TEXT, df_receiveUnitCode TEXT, df_receiveUnitName TEXT, df_trafMode TEXT, df_trafName TEXT, df_tradeMode TEXT, df_distinatePort TEXT, df_destination TEXT, df_transMode TEXT, df_nWeight TEXT, df_gWeight TEXT, df_ieDate TEXT, df_iePort TEXT, df_declarationDate TEXT, df_blNo TEXT, df_freight TEXT, df_insur TEXT, df_otherFee TEXT, df_contractNo TEXT, df_remark TEXT, df_Status TEXT, df_StatusDT TEXT, df_SendFailRemark TEXT)");
            DB.SqlForNonQuery("CREATE TABLE IF NOT EXISTS tallator_FBDeclFormDetail (od_HSIQFormID TEXT, od_SerialNo TEXT, od_billNo TEXT, od_billDetailId TEXT, od_money TEXT)");
        }
    }
}
