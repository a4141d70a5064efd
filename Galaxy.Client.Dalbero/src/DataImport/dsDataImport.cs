/*
 * Builds a typed DataSet by hand with ten tables. Three table classes have fixed columns, for the
 * import bill, the raw detail text and the matched detail. Seven lookup tables are made by
 * NewTable from pairs of column name and type. The constructor creates each table once and keeps
 * it in a property with a private setter, so the property and the entry in Tables are the same
 * object. The two detail tables override DataTable's row factory, so every row they create or load
 * is of the matching row class, whose properties read and write cells by column name.
 */
using System;
using System.Data;

namespace Galaxy.Client.Dalbero.DataImport
{
    /// <summary>
    /// 数据导入的关联数据集：导入单 ImportBill 与其明细 ImportBillDetail（导入的原文），关联用的基础资料
    /// （Company、v_CustomsBookDetail、Country、MeasureTable、Currency、Purchaser、Supplier），以及关联后的明细
    /// v_ImportBillDetailCleared；与服务器 Galaxy.Server.Dalbero.DataImport.GetClearedInitData 返回的表同名同列
    /// </summary>
    public class dsDataImport : DataSet
    {
        public dsDataImport()
        {
            this.DataSetName = "dsDataImport";
            // Each assignment inside Tables.Add both creates the table and keeps the reference.
            // Table names must stay unique or Tables.Add throws DuplicateNameException.
            this.Tables.Add(ImportBill = new ImportBillDataTable());
            this.Tables.Add(ImportBillDetail = new ImportBillDetailDataTable());
            this.Tables.Add(v_ImportBillDetailCleared = new v_ImportBillDetailClearedDataTable());
            // Lookup tables get only the listed columns, with no primary key, constraint or
            // relation, so nothing here enforces unique IDs or links rows between tables.
            this.Tables.Add(Company = NewTable("Company", "cp_CompanyID", typeof(int), "cp_Company", typeof(string)));
            this.Tables.Add(v_CustomsBookDetail = NewTable("v_CustomsBookDetail", "bd_ID", typeof(int), "bd_CustomsItem", typeof(string), "cb_CustomerID", typeof(int)));
            this.Tables.Add(Country = NewTable("Country", "co_ID", typeof(int), "co_Name", typeof(string), "co_HSNo", typeof(int)));
            this.Tables.Add(MeasureTable = NewTable("MeasureTable", "mt_ID", typeof(int), "mt_CHUnit", typeof(string), "mt_HSNo", typeof(string)));
            // Currency is the only lookup whose ID column is a string; id_Currency and cr_Currency
            // in the detail tables are strings too.
            this.Tables.Add(Currency = NewTable("Currency", "cr_ID", typeof(string), "cr_Currency", typeof(string)));
            this.Tables.Add(Purchaser = NewTable("Purchaser", "pc_ID", typeof(int), "pc_FullName", typeof(string)));
            // Supplier passes five name and type pairs, ten arguments, giving one ID column and
            // four name columns.
            this.Tables.Add(Supplier = NewTable("Supplier", "sp_ID", typeof(int), "sp_FullName", typeof(string), "sp_ShortName1", typeof(string), "sp_ShortName2", typeof(string), "sp_ShortName3", typeof(string)));
        }

        /// <summary>
        /// Set only in the constructor, so the table objects are never replaced, though their rows
        /// and contents can change.
        /// </summary>
        public ImportBillDataTable ImportBill { get; private set; }
        public ImportBillDetailDataTable ImportBillDetail { get; private set; }
        public v_ImportBillDetailClearedDataTable v_ImportBillDetailCleared { get; private set; }
        public DataTable Company { get; private set; }
        public DataTable v_CustomsBookDetail { get; private set; }
        public DataTable Country { get; private set; }
        public DataTable MeasureTable { get; private set; }
        public DataTable Currency { get; private set; }
        public DataTable Purchaser { get; private set; }
        public DataTable Supplier { get; private set; }

        /// <summary>A lookup table of the given (name, type) column pairs.</summary>
        private static DataTable NewTable(string strTableName, params object[] columns)
        {
            DataTable dt = new DataTable(strTableName);
            // Steps by two, reading the name at i and its type at i + 1. An odd count makes
            // columns[i + 1] out of range, and an argument of the wrong kind throws
            // InvalidCastException at the casts.
            for (int i = 0; i < columns.Length; i += 2)
            {
                dt.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }
            return dt;
        }

        /// <summary>
        /// Has only two columns and no row-type override, so its rows are plain DataRow objects
        /// read by column name.
        /// </summary>
        public class ImportBillDataTable : DataTable
        {
            public ImportBillDataTable() : base("ImportBill")
            {
                Columns.Add("ib_ID", typeof(int));
                Columns.Add("ib_CustomerID", typeof(int));
            }

            /// <summary>
            /// DataTable.Clone and Copy call CreateInstance, so this override makes them return
            /// this class rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new ImportBillDataTable(); }
        }

        /// <summary>导入的明细原文：名称、备案号、产销国“名称(代码)”、单位“名称(代码)”、放行日期 yyyy-MM-dd 均为文本</summary>
        public class ImportBillDetailDataTable : DataTable
        {
            /// <summary>
            /// No column sets AllowDBNull to false, so any cell may be empty. Codes, names and the
            /// release date are all kept as text here.
            /// </summary>
            public ImportBillDetailDataTable() : base("ImportBillDetail")
            {
                Columns.Add("id_ID", typeof(int));
                Columns.Add("id_ImportBillID", typeof(int));
                Columns.Add("id_XuHao", typeof(int));
                Columns.Add("id_QinDan", typeof(string));
                Columns.Add("id_QinDanItemNo", typeof(int));
                Columns.Add("id_GongHuoShang", typeof(string));
                Columns.Add("id_HeFangDan", typeof(string));
                Columns.Add("id_ZuoYeDan", typeof(string));
                Columns.Add("id_LaiYuanDan", typeof(string));
                Columns.Add("id_LaiYuanDanItemNo", typeof(int));
                Columns.Add("id_BeiAnHao", typeof(string));
                Columns.Add("id_HSNo", typeof(string));
                Columns.Add("id_Descripition", typeof(string));
                Columns.Add("id_OriginCountry", typeof(string));
                Columns.Add("id_ImpExp", typeof(string));
                Columns.Add("id_Qty", typeof(decimal));
                Columns.Add("id_Unit", typeof(string));
                Columns.Add("id_UnitPrice", typeof(decimal));
                Columns.Add("id_Currency", typeof(string));
                Columns.Add("id_NetWeight", typeof(decimal));
                Columns.Add("id_GrossWeight", typeof(decimal));
                Columns.Add("id_Packages", typeof(int));
                Columns.Add("id_ReleaseDT", typeof(string));
                Columns.Add("id_BU", typeof(string));
                Columns.Add("id_AppUser", typeof(string));
                Columns.Add("id_Remark", typeof(string));
            }

            protected override DataTable CreateInstance() { return new ImportBillDetailDataTable(); }

            /// <summary>
            /// GetRowType and NewRowFromBuilder go together: DataTable calls NewRowFromBuilder for
            /// NewRow and for loading. Without both, rows would be plain DataRow and casting them
            /// to ImportBillDetailRow would fail.
            /// </summary>
            protected override Type GetRowType() { return typeof(ImportBillDetailRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ImportBillDetailRow(builder); }
        }

        public class ImportBillDetailRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so outside this assembly these rows only come through
            /// the table's row factory.
            /// </summary>
            internal ImportBillDetailRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Int and decimal getters unbox the cell directly, so a DBNull cell throws
            /// InvalidCastException. Check IsNull before reading a column that may be empty.
            /// </summary>
            public int id_ID { get { return (int)this["id_ID"]; } set { this["id_ID"] = value; } }
            public int id_ImportBillID { get { return (int)this["id_ImportBillID"]; } set { this["id_ImportBillID"] = value; } }
            public int id_XuHao { get { return (int)this["id_XuHao"]; } set { this["id_XuHao"] = value; } }
            /// <summary>
            /// String getters use Convert.ToString, so an empty cell reads back as "" rather than
            /// null.
            /// </summary>
            public string id_QinDan { get { return Convert.ToString(this["id_QinDan"]); } set { this["id_QinDan"] = value; } }
            public int id_QinDanItemNo { get { return (int)this["id_QinDanItemNo"]; } set { this["id_QinDanItemNo"] = value; } }
            public string id_GongHuoShang { get { return Convert.ToString(this["id_GongHuoShang"]); } set { this["id_GongHuoShang"] = value; } }
            public string id_HeFangDan { get { return Convert.ToString(this["id_HeFangDan"]); } set { this["id_HeFangDan"] = value; } }
            public string id_ZuoYeDan { get { return Convert.ToString(this["id_ZuoYeDan"]); } set { this["id_ZuoYeDan"] = value; } }
            public string id_LaiYuanDan { get { return Convert.ToString(this["id_LaiYuanDan"]); } set { this["id_LaiYuanDan"] = value; } }
            public int id_LaiYuanDanItemNo { get { return (int)this["id_LaiYuanDanItemNo"]; } set { this["id_LaiYuanDanItemNo"] = value; } }
            public string id_BeiAnHao { get { return Convert.ToString(this["id_BeiAnHao"]); } set { this["id_BeiAnHao"] = value; } }
            public string id_HSNo { get { return Convert.ToString(this["id_HSNo"]); } set { this["id_HSNo"] = value; } }
            public string id_Descripition { get { return Convert.ToString(this["id_Descripition"]); } set { this["id_Descripition"] = value; } }
            public string id_OriginCountry { get { return Convert.ToString(this["id_OriginCountry"]); } set { this["id_OriginCountry"] = value; } }
            public string id_ImpExp { get { return Convert.ToString(this["id_ImpExp"]); } set { this["id_ImpExp"] = value; } }
            /// <summary>
            /// A cell holding 12.5 returns 12.5m, and an empty quantity throws on read as with the
            /// int getters.
            /// </summary>
            public decimal id_Qty { get { return (decimal)this["id_Qty"]; } set { this["id_Qty"] = value; } }
            public string id_Unit { get { return Convert.ToString(this["id_Unit"]); } set { this["id_Unit"] = value; } }
            public decimal id_UnitPrice { get { return (decimal)this["id_UnitPrice"]; } set { this["id_UnitPrice"] = value; } }
            public string id_Currency { get { return Convert.ToString(this["id_Currency"]); } set { this["id_Currency"] = value; } }
            public decimal id_NetWeight { get { return (decimal)this["id_NetWeight"]; } set { this["id_NetWeight"] = value; } }
            public decimal id_GrossWeight { get { return (decimal)this["id_GrossWeight"]; } set { this["id_GrossWeight"] = value; } }
            public int id_Packages { get { return (int)this["id_Packages"]; } set { this["id_Packages"] = value; } }
            /// <summary>
            /// Kept as text in this table. The matched table's column of the same name is DateTime,
            /// so moving a value across needs parsing.
            /// </summary>
            public string id_ReleaseDT { get { return Convert.ToString(this["id_ReleaseDT"]); } set { this["id_ReleaseDT"] = value; } }
            public string id_BU { get { return Convert.ToString(this["id_BU"]); } set { this["id_BU"] = value; } }
            public string id_AppUser { get { return Convert.ToString(this["id_AppUser"]); } set { this["id_AppUser"] = value; } }
            public string id_Remark { get { return Convert.ToString(this["id_Remark"]); } set { this["id_Remark"] = value; } }
        }

        /// <summary>关联后的明细：每个名称都换成基础资料的 ID（找不到为 0）</summary>
        public class v_ImportBillDetailClearedDataTable : DataTable
        {
            /// <summary>
            /// Each matched ID column is followed by the lookup's display columns. For example,
            /// id_OriginCountryID is followed by co_HSNo and co_Name, and id_UnitID by mt_HSNo and
            /// mt_CHUnit, so one row carries both the ID and its text.
            /// </summary>
            public v_ImportBillDetailClearedDataTable() : base("v_ImportBillDetailCleared")
            {
                Columns.Add("id_ID", typeof(int));
                Columns.Add("id_ImportBillID", typeof(int));
                Columns.Add("id_XuHao", typeof(int));
                Columns.Add("id_QinDan", typeof(string));
                Columns.Add("id_QinDanItemNo", typeof(int));
                // An int where the raw table has the text column id_GongHuoShang. It sits next to
                // cp_Company, the Company lookup's name column.
                Columns.Add("id_GongHuoShangID", typeof(int));
                Columns.Add("cp_Company", typeof(string));
                Columns.Add("id_HeFangDan", typeof(string));
                Columns.Add("id_ZuoYeDan", typeof(string));
                Columns.Add("id_LaiYuanDan", typeof(string));
                Columns.Add("id_LaiYuanDanItemNo", typeof(int));
                Columns.Add("id_CustomsBookDetailID", typeof(int));
                Columns.Add("bd_CustomsItem", typeof(string));
                Columns.Add("id_HSNo", typeof(string));
                Columns.Add("id_Descripition", typeof(string));
                Columns.Add("id_OriginCountryID", typeof(int));
                // Same types as the lookups they copy: co_HSNo is an int as in Country, and
                // mt_HSNo is a string as in MeasureTable.
                Columns.Add("co_HSNo", typeof(int));
                Columns.Add("co_Name", typeof(string));
                Columns.Add("id_ImpExp", typeof(string));
                Columns.Add("id_Qty", typeof(decimal));
                Columns.Add("id_UnitID", typeof(int));
                Columns.Add("mt_HSNo", typeof(string));
                Columns.Add("mt_CHUnit", typeof(string));
                Columns.Add("id_UnitPrice", typeof(decimal));
                // Has no counterpart column in the raw detail table.
                Columns.Add("id_Amount", typeof(decimal));
                Columns.Add("id_Currency", typeof(string));
                Columns.Add("cr_Currency", typeof(string));
                Columns.Add("id_NetWeight", typeof(decimal));
                Columns.Add("id_GrossWeight", typeof(decimal));
                Columns.Add("id_Packages", typeof(int));
                // DateTime here, against the raw table's string release date.
                Columns.Add("id_ReleaseDT", typeof(DateTime));
                Columns.Add("id_BU", typeof(string));
                Columns.Add("id_PurchaserID", typeof(int));
                Columns.Add("pc_FullName", typeof(string));
                Columns.Add("id_SupplierID", typeof(int));
                Columns.Add("sp_FullName", typeof(string));
                Columns.Add("id_Remark", typeof(string));
            }

            protected override DataTable CreateInstance() { return new v_ImportBillDetailClearedDataTable(); }

            protected override Type GetRowType() { return typeof(v_ImportBillDetailClearedRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ImportBillDetailClearedRow(builder); }

            /// <summary>
            /// The cast succeeds because NewRowFromBuilder returns the row class. The new row is
            /// detached until Addv_ImportBillDetailClearedRow adds it.
            /// </summary>
            public v_ImportBillDetailClearedRow Newv_ImportBillDetailClearedRow() { return (v_ImportBillDetailClearedRow)this.NewRow(); }

            /// <summary>
            /// Rows.Add throws if the row already belongs to a table, including this one.
            /// </summary>
            public void Addv_ImportBillDetailClearedRow(v_ImportBillDetailClearedRow row) { this.Rows.Add(row); }
        }

        public class v_ImportBillDetailClearedRow : DataRow
        {
            internal v_ImportBillDetailClearedRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The same read rules as the raw row apply: value-typed getters throw on an empty
            /// cell, and string getters return "".
            /// </summary>
            public int id_ID { get { return (int)this["id_ID"]; } set { this["id_ID"] = value; } }
            public int id_ImportBillID { get { return (int)this["id_ImportBillID"]; } set { this["id_ImportBillID"] = value; } }
            public int id_XuHao { get { return (int)this["id_XuHao"]; } set { this["id_XuHao"] = value; } }
            public string id_QinDan { get { return Convert.ToString(this["id_QinDan"]); } set { this["id_QinDan"] = value; } }
            public int id_QinDanItemNo { get { return (int)this["id_QinDanItemNo"]; } set { this["id_QinDanItemNo"] = value; } }
            public int id_GongHuoShangID { get { return (int)this["id_GongHuoShangID"]; } set { this["id_GongHuoShangID"] = value; } }
            public string cp_Company { get { return Convert.ToString(this["cp_Company"]); } set { this["cp_Company"] = value; } }
            public string id_HeFangDan { get { return Convert.ToString(this["id_HeFangDan"]); } set { this["id_HeFangDan"] = value; } }
            public string id_ZuoYeDan { get { return Convert.ToString(this["id_ZuoYeDan"]); } set { this["id_ZuoYeDan"] = value; } }
            public string id_LaiYuanDan { get { return Convert.ToString(this["id_LaiYuanDan"]); } set { this["id_LaiYuanDan"] = value; } }
            public int id_LaiYuanDanItemNo { get { return (int)this["id_LaiYuanDanItemNo"]; } set { this["id_LaiYuanDanItemNo"] = value; } }
            public int id_CustomsBookDetailID { get { return (int)this["id_CustomsBookDetailID"]; } set { this["id_CustomsBookDetailID"] = value; } }
            public string bd_CustomsItem { get { return Convert.ToString(this["bd_CustomsItem"]); } set { this["bd_CustomsItem"] = value; } }
            public string id_HSNo { get { return Convert.ToString(this["id_HSNo"]); } set { this["id_HSNo"] = value; } }
            public string id_Descripition { get { return Convert.ToString(this["id_Descripition"]); } set { this["id_Descripition"] = value; } }
            public int id_OriginCountryID { get { return (int)this["id_OriginCountryID"]; } set { this["id_OriginCountryID"] = value; } }
            /// <summary>
            /// Unboxed as int, matching the column type, so the cell must hold an int and not a
            /// string code.
            /// </summary>
            public int co_HSNo { get { return (int)this["co_HSNo"]; } set { this["co_HSNo"] = value; } }
            public string co_Name { get { return Convert.ToString(this["co_Name"]); } set { this["co_Name"] = value; } }
            public string id_ImpExp { get { return Convert.ToString(this["id_ImpExp"]); } set { this["id_ImpExp"] = value; } }
            public decimal id_Qty { get { return (decimal)this["id_Qty"]; } set { this["id_Qty"] = value; } }
            public int id_UnitID { get { return (int)this["id_UnitID"]; } set { this["id_UnitID"] = value; } }
            public string mt_HSNo { get { return Convert.ToString(this["mt_HSNo"]); } set { this["mt_HSNo"] = value; } }
            public string mt_CHUnit { get { return Convert.ToString(this["mt_CHUnit"]); } set { this["mt_CHUnit"] = value; } }
            public decimal id_UnitPrice { get { return (decimal)this["id_UnitPrice"]; } set { this["id_UnitPrice"] = value; } }
            /// <summary>
            /// Throws when the amount cell is empty, like the other decimal getters.
            /// </summary>
            public decimal id_Amount { get { return (decimal)this["id_Amount"]; } set { this["id_Amount"] = value; } }
            public string id_Currency { get { return Convert.ToString(this["id_Currency"]); } set { this["id_Currency"] = value; } }
            public string cr_Currency { get { return Convert.ToString(this["cr_Currency"]); } set { this["cr_Currency"] = value; } }
            public decimal id_NetWeight { get { return (decimal)this["id_NetWeight"]; } set { this["id_NetWeight"] = value; } }
            public decimal id_GrossWeight { get { return (decimal)this["id_GrossWeight"]; } set { this["id_GrossWeight"] = value; } }
            public int id_Packages { get { return (int)this["id_Packages"]; } set { this["id_Packages"] = value; } }
            /// <summary>
            /// Unboxes a DateTime with no default, so an empty release date throws
            /// InvalidCastException on read.
            /// </summary>
            public DateTime id_ReleaseDT { get { return (DateTime)this["id_ReleaseDT"]; } set { this["id_ReleaseDT"] = value; } }
            public string id_BU { get { return Convert.ToString(this["id_BU"]); } set { this["id_BU"] = value; } }
            public int id_PurchaserID { get { return (int)this["id_PurchaserID"]; } set { this["id_PurchaserID"] = value; } }
            public string pc_FullName { get { return Convert.ToString(this["pc_FullName"]); } set { this["pc_FullName"] = value; } }
            public int id_SupplierID { get { return (int)this["id_SupplierID"]; } set { this["id_SupplierID"] = value; } }
            public string sp_FullName { get { return Convert.ToString(this["sp_FullName"]); } set { this["sp_FullName"] = value; } }
            /// <summary>
            /// Returns "" for an empty remark, so callers cannot tell an empty cell from an empty
            /// string through this property.
            /// </summary>
            public string id_Remark { get { return Convert.ToString(this["id_Remark"]); } set { this["id_Remark"] = value; } }
        }
    }
}
