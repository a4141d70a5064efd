// Hand-written stand-ins for Galaxy.Client.HP's typed DataSets (their .xsd files are not in the repo): the tables, columns and
// members Galaxy.Client.HP's code uses; the grid-bound tables take the rest of their columns from the server's answer.
using System;
using System.Collections;
using System.Data;

namespace Galaxy.Client.HP.Ds
{
    /// <summary>
    /// 帐册料号数据集（v_帐册_料号）
    /// </summary>
    public partial class Book_Art : DataSet
    {
        /// <summary>
        /// The one table instance this set owns. The constructor adds it to Tables and the v_帐册_料号
        /// property returns it, so typed access and Tables["v_帐册_料号"] reach the same object.
        /// </summary>
        private v_帐册_料号DataTable _v_帐册_料号;

        /// <summary>
        /// Creates the table with its six columns and registers it, so a new Book_Art is ready to
        /// fill with no further setup.
        /// </summary>
        public Book_Art()
        {
            this.DataSetName = "Book_Art";
            _v_帐册_料号 = new v_帐册_料号DataTable();
            this.Tables.Add(_v_帐册_料号);
        }

        public v_帐册_料号DataTable v_帐册_料号 { get { return _v_帐册_料号; } }

        /// <summary>
        /// Typed wrapper over a plain DataTable named v_帐册_料号. IEnumerable is served by Rows, so
        /// foreach over the table yields its rows, and these are always v_帐册_料号Row because
        /// NewRowFromBuilder makes every row of that class.
        /// </summary>
        public class v_帐册_料号DataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// Six columns and no primary key, so duplicate 料号 values are accepted and there is no
            /// Find method. 品名, 规格 and 单位 have no typed accessor and are read by column name.
            /// </summary>
            public v_帐册_料号DataTable() : base("v_帐册_料号")
            {
                Columns.Add("料号", typeof(string));
                Columns.Add("项号", typeof(int));
                Columns.Add("HS", typeof(string));
                Columns.Add("品名", typeof(string));
                Columns.Add("规格", typeof(string));
                Columns.Add("单位", typeof(string));
            }

            /// <summary>
            /// Returns Rows.Count, which still counts rows marked Deleted until AcceptChanges
            /// removes them.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Casts Rows[index]. An index outside 0 to Count-1 throws from the Rows collection.
            /// </summary>
            public v_帐册_料号Row this[int index] { get { return (v_帐册_料号Row)Rows[index]; } }

            /// <summary>
            /// Enumerates Rows directly, so adding or removing rows inside a foreach over the table
            /// throws InvalidOperationException.
            /// </summary>
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            /// <summary>
            /// The new row has the table's columns but is detached. It becomes part of the table
            /// only when it is passed to Addv_帐册_料号Row.
            /// </summary>
            public v_帐册_料号Row Newv_帐册_料号Row() { return (v_帐册_料号Row)NewRow(); }

            /// <summary>
            /// Rows.Add throws ArgumentException for a row that already belongs to a table,
            /// including this one.
            /// </summary>
            public void Addv_帐册_料号Row(v_帐册_料号Row row) { Rows.Add(row); }

            /// <summary>
            /// Sets only 料号, 项号 and HS. The other three columns stay DBNull until they are set on
            /// the returned row.
            /// </summary>
            public v_帐册_料号Row Addv_帐册_料号Row(string 料号, int 项号, string HS)
            {
                v_帐册_料号Row row = Newv_帐册_料号Row();
                row["料号"] = 料号;
                row["项号"] = 项号;
                row["HS"] = HS;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// DataTable.Clone and Copy build their result through CreateInstance, so a copied
            /// table keeps this typed class and its columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_帐册_料号DataTable(); }

            /// <summary>
            /// Tells the table which class to use for the row arrays it creates, so those arrays
            /// hold the typed row class.
            /// </summary>
            protected override Type GetRowType() { return typeof(v_帐册_料号Row); }

            /// <summary>
            /// Called for every row the table makes, whether through NewRow or while data is
            /// loaded, so casting its rows to v_帐册_料号Row always succeeds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_帐册_料号Row(builder); }
        }

        /// <summary>
        /// Typed view over one row. The constructor is internal, so outside this assembly rows come
        /// only from the table's NewRow path.
        /// </summary>
        public class v_帐册_料号Row : DataRow
        {
            internal v_帐册_料号Row(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Reading the property when the value is DBNull throws InvalidCastException. Call
            /// Is料号Null first when the column may be empty.
            /// </summary>
            public string 料号 { get { return (string)this["料号"]; } set { this["料号"] = value; } }
            public bool Is料号Null() { return IsNull("料号"); }

            /// <summary>
            /// Unboxes the stored value as int. This works because the column is declared int, but
            /// it still throws on DBNull.
            /// </summary>
            public int 项号 { get { return (int)this["项号"]; } set { this["项号"] = value; } }
            public bool Is项号Null() { return IsNull("项号"); }

            public string HS { get { return (string)this["HS"]; } set { this["HS"] = value; } }
            public bool IsHSNull() { return IsNull("HS"); }
        }
    }

    /// <summary>
    /// 原产地证数据集（vi_Coo_Report）
    /// </summary>
    public partial class Coo : DataSet
    {
        private vi_Coo_ReportDataTable _vi_Coo_Report;

        /// <summary>
        /// Same shape as Book_Art: one table, created and registered in the constructor and exposed
        /// unchanged through the property.
        /// </summary>
        public Coo()
        {
            this.DataSetName = "Coo";
            _vi_Coo_Report = new vi_Coo_ReportDataTable();
            this.Tables.Add(_vi_Coo_Report);
        }

        public vi_Coo_ReportDataTable vi_Coo_Report { get { return _vi_Coo_Report; } }

        public class vi_Coo_ReportDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// Thirteen columns with no primary key. FORM_E_ID and FORM_E_DT_ID are separate int
            /// columns, and neither is unique here, so the same FORM_E_ID may appear on many rows.
            /// </summary>
            public vi_Coo_ReportDataTable() : base("vi_Coo_Report")
            {
                Columns.Add("FORM_E_ID", typeof(int));
                Columns.Add("原产地证号", typeof(string));
                Columns.Add("进口单位", typeof(string));
                Columns.Add("备案单位", typeof(string));
                // The three quantities are independent decimal columns. Nothing in this table
                // computes 结余数量 from 备案数量 and 已用数量, so each row holds whatever values it was
                // given.
                Columns.Add("备案数量", typeof(decimal));
                Columns.Add("已用数量", typeof(decimal));
                Columns.Add("结余数量", typeof(decimal));
                // Only the first seven columns get typed accessors below. 原产地证签发日期 through
                // FORM_E_DT_ID are read by name, for example row["原产国"].
                Columns.Add("原产地证签发日期", typeof(DateTime));
                Columns.Add("供应商号", typeof(string));
                Columns.Add("原产国", typeof(string));
                Columns.Add("货号", typeof(string));
                Columns.Add("进口数量", typeof(decimal));
                Columns.Add("FORM_E_DT_ID", typeof(int));
            }

            /// <summary>
            /// Also counts rows that are deleted but not yet accepted, and GetEnumerator yields
            /// them too. Reading fields of such a row while enumerating throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public vi_Coo_ReportRow this[int index] { get { return (vi_Coo_ReportRow)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public vi_Coo_ReportRow Newvi_Coo_ReportRow() { return (vi_Coo_ReportRow)NewRow(); }

            public void Addvi_Coo_ReportRow(vi_Coo_ReportRow row) { Rows.Add(row); }

            /// <summary>
            /// Sets the seven leading columns in order. The issue date, supplier, origin, article,
            /// import quantity and FORM_E_DT_ID stay DBNull.
            /// </summary>
            public vi_Coo_ReportRow Addvi_Coo_ReportRow(int FORM_E_ID, string 原产地证号, string 进口单位, string 备案单位, decimal 备案数量, decimal 已用数量, decimal 结余数量)
            {
                vi_Coo_ReportRow row = Newvi_Coo_ReportRow();
                row["FORM_E_ID"] = FORM_E_ID;
                row["原产地证号"] = 原产地证号;
                row["进口单位"] = 进口单位;
                row["备案单位"] = 备案单位;
                row["备案数量"] = 备案数量;
                row["已用数量"] = 已用数量;
                row["结余数量"] = 结余数量;
                Rows.Add(row);
                return row;
            }

            protected override DataTable CreateInstance() { return new vi_Coo_ReportDataTable(); }

            protected override Type GetRowType() { return typeof(vi_Coo_ReportRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_Coo_ReportRow(builder); }
        }

        public class vi_Coo_ReportRow : DataRow
        {
            internal vi_Coo_ReportRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// The int and decimal getters unbox directly, so a DBNull in any of these columns
            /// throws. Each Is…Null method takes the column name and tests it first.
            /// </summary>
            public int FORM_E_ID { get { return (int)this["FORM_E_ID"]; } set { this["FORM_E_ID"] = value; } }
            public bool IsFORM_E_IDNull() { return IsNull("FORM_E_ID"); }

            public string 原产地证号 { get { return (string)this["原产地证号"]; } set { this["原产地证号"] = value; } }
            public bool Is原产地证号Null() { return IsNull("原产地证号"); }

            public string 进口单位 { get { return (string)this["进口单位"]; } set { this["进口单位"] = value; } }
            public bool Is进口单位Null() { return IsNull("进口单位"); }

            public string 备案单位 { get { return (string)this["备案单位"]; } set { this["备案单位"] = value; } }
            public bool Is备案单位Null() { return IsNull("备案单位"); }

            public decimal 备案数量 { get { return (decimal)this["备案数量"]; } set { this["备案数量"] = value; } }
            public bool Is备案数量Null() { return IsNull("备案数量"); }

            public decimal 已用数量 { get { return (decimal)this["已用数量"]; } set { this["已用数量"] = value; } }
            public bool Is已用数量Null() { return IsNull("已用数量"); }

            public decimal 结余数量 { get { return (decimal)this["结余数量"]; } set { this["结余数量"] = value; } }
            public bool Is结余数量Null() { return IsNull("结余数量"); }
        }
    }

    /// <summary>
    /// 报关单数据集（v_报关单Head、v_报关单Detail）
    /// </summary>
    public partial class CustomBill : DataSet
    {
        private v_报关单HeadDataTable _v_报关单Head;
        private v_报关单DetailDataTable _v_报关单Detail;

        /// <summary>
        /// Both tables are created and registered before the relation is added, because the
        /// relation needs the CustomBill_ID column of each.
        /// </summary>
        public CustomBill()
        {
            this.DataSetName = "CustomBill";
            _v_报关单Head = new v_报关单HeadDataTable();
            this.Tables.Add(_v_报关单Head);
            _v_报关单Detail = new v_报关单DetailDataTable();
            this.Tables.Add(_v_报关单Detail);
            // The relation is built with createConstraints false, so no unique or foreign-key
            // constraint is added. A detail row may carry a CustomBill_ID that has no head row,
            // and deleting a head leaves its details in place. Code can still walk from a head to
            // its details with GetChildRows("v_报关单Head_v_报关单Detail").
            this.Relations.Add(new DataRelation("v_报关单Head_v_报关单Detail", _v_报关单Head.Columns["CustomBill_ID"], _v_报关单Detail.Columns["CustomBill_ID"], false));
        }

        /// <summary>
        /// Typed shortcuts to the two tables. They are the same objects as Tables["v_报关单Head"] and
        /// Tables["v_报关单Detail"].
        /// </summary>
        public v_报关单HeadDataTable v_报关单Head { get { return _v_报关单Head; } }
        public v_报关单DetailDataTable v_报关单Detail { get { return _v_报关单Detail; } }

        public class v_报关单HeadDataTable : DataTable, IEnumerable
        {
            public v_报关单HeadDataTable() : base("v_报关单Head")
            {
                Columns.Add("CustomBill_ID", typeof(int));
                Columns.Add("业务类别", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("内销进口海关条码", typeof(string));
                Columns.Add("财务付税JobNo", typeof(string));
                Columns.Add("财务付税时间", typeof(DateTime));
                Columns.Add("内销经营单位", typeof(string));
                Columns.Add("完税金额", typeof(decimal));
                Columns.Add("关税", typeof(decimal));
                Columns.Add("增税", typeof(decimal));
                Columns.Add("宜家确认", typeof(string));
                Columns.Add("宜家确认时间", typeof(string));
                Columns.Add("海关条码", typeof(string));
                Columns.Add("海关条码录入时间", typeof(DateTime));
                Columns.Add("海关确认", typeof(string));
                Columns.Add("海关确认时间", typeof(DateTime));
                Columns.Add("内销进口EDI放行", typeof(string));
                Columns.Add("内销进口EDI放行时间", typeof(DateTime));
                Columns.Add("关务付税确认", typeof(string));
                Columns.Add("关务付税确认时间", typeof(DateTime));
                Columns.Add("memo", typeof(string));
                // Making CustomBill_ID the key marks it unique and non-null. Adding a second row
                // with the same ID throws ConstraintException, and adding a row whose ID is unset
                // throws NoNullAllowedException. The key is also what lets Rows.Find work.
                PrimaryKey = new DataColumn[] { Columns["CustomBill_ID"] };
            }

            public int Count { get { return Rows.Count; } }

            public v_报关单HeadRow this[int index] { get { return (v_报关单HeadRow)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            /// <summary>
            /// The new row's CustomBill_ID is DBNull, so it must be set before
            /// Addv_报关单HeadRow(row), or the add fails on the key.
            /// </summary>
            public v_报关单HeadRow Newv_报关单HeadRow() { return (v_报关单HeadRow)NewRow(); }

            public void Addv_报关单HeadRow(v_报关单HeadRow row) { Rows.Add(row); }

            /// <summary>
            /// Fills the first twelve columns, while the barcode, customs, EDI and tax-confirmation
            /// columns and memo stay DBNull. Example: calling this twice with CustomBill_ID 7 adds
            /// the first row and throws ConstraintException on the second.
            /// </summary>
            public v_报关单HeadRow Addv_报关单HeadRow(int CustomBill_ID, string 业务类别, string CSMID, string 内销进口海关条码, string 财务付税JobNo, DateTime 财务付税时间, string 内销经营单位, decimal 完税金额, decimal 关税, decimal 增税, string 宜家确认, string 宜家确认时间)
            {
                v_报关单HeadRow row = Newv_报关单HeadRow();
                row["CustomBill_ID"] = CustomBill_ID;
                row["业务类别"] = 业务类别;
                row["CSMID"] = CSMID;
                row["内销进口海关条码"] = 内销进口海关条码;
                row["财务付税JobNo"] = 财务付税JobNo;
                row["财务付税时间"] = 财务付税时间;
                row["内销经营单位"] = 内销经营单位;
                row["完税金额"] = 完税金额;
                row["关税"] = 关税;
                row["增税"] = 增税;
                row["宜家确认"] = 宜家确认;
                row["宜家确认时间"] = 宜家确认时间;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Looks up a row by primary key through Rows.Find and returns null when no row has
            /// that ID.
            /// </summary>
            public v_报关单HeadRow FindByCustomBill_ID(int CustomBill_ID) { return (v_报关单HeadRow)Rows.Find(CustomBill_ID); }

            protected override DataTable CreateInstance() { return new v_报关单HeadDataTable(); }

            protected override Type GetRowType() { return typeof(v_报关单HeadRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_报关单HeadRow(builder); }
        }

        /// <summary>
        /// Typed accessors cover only the twelve columns that the Add method sets. The later
        /// columns are read by name.
        /// </summary>
        public class v_报关单HeadRow : DataRow
        {
            internal v_报关单HeadRow(DataRowBuilder builder) : base(builder) { }

            public int CustomBill_ID { get { return (int)this["CustomBill_ID"]; } set { this["CustomBill_ID"] = value; } }
            public bool IsCustomBill_IDNull() { return IsNull("CustomBill_ID"); }

            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }
            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }
            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public string 内销进口海关条码 { get { return (string)this["内销进口海关条码"]; } set { this["内销进口海关条码"] = value; } }
            public bool Is内销进口海关条码Null() { return IsNull("内销进口海关条码"); }

            public string 财务付税JobNo { get { return (string)this["财务付税JobNo"]; } set { this["财务付税JobNo"] = value; } }
            public bool Is财务付税JobNoNull() { return IsNull("财务付税JobNo"); }

            /// <summary>
            /// The DateTime and decimal getters unbox and throw on DBNull, so check Is财务付税时间Null
            /// and the other Is…Null methods first.
            /// </summary>
            public DateTime 财务付税时间 { get { return (DateTime)this["财务付税时间"]; } set { this["财务付税时间"] = value; } }
            public bool Is财务付税时间Null() { return IsNull("财务付税时间"); }

            public string 内销经营单位 { get { return (string)this["内销经营单位"]; } set { this["内销经营单位"] = value; } }
            public bool Is内销经营单位Null() { return IsNull("内销经营单位"); }

            public decimal 完税金额 { get { return (decimal)this["完税金额"]; } set { this["完税金额"] = value; } }
            public bool Is完税金额Null() { return IsNull("完税金额"); }

            public decimal 关税 { get { return (decimal)this["关税"]; } set { this["关税"] = value; } }
            public bool Is关税Null() { return IsNull("关税"); }

            public decimal 增税 { get { return (decimal)this["增税"]; } set { this["增税"] = value; } }
            public bool Is增税Null() { return IsNull("增税"); }

            public string 宜家确认 { get { return (string)this["宜家确认"]; } set { this["宜家确认"] = value; } }
            public bool Is宜家确认Null() { return IsNull("宜家确认"); }

            public string 宜家确认时间 { get { return (string)this["宜家确认时间"]; } set { this["宜家确认时间"] = value; } }
            public bool Is宜家确认时间Null() { return IsNull("宜家确认时间"); }
        }

        /// <summary>
        /// Detail lines for a head. The table has 24 columns and no primary key, so 报关单明细号 is not
        /// enforced unique and there is no Find method.
        /// </summary>
        public class v_报关单DetailDataTable : DataTable, IEnumerable
        {
            public v_报关单DetailDataTable() : base("v_报关单Detail")
            {
                Columns.Add("报关单明细号", typeof(int));
                Columns.Add("CustomBill_ID", typeof(int));
                Columns.Add("CONTR_ITEM", typeof(string));
                Columns.Add("NAMEOWN", typeof(string));
                Columns.Add("G_NAME", typeof(string));
                Columns.Add("CODE_T", typeof(string));
                Columns.Add("CODE_S", typeof(string));
                Columns.Add("G_UNIT", typeof(string));
                Columns.Add("GW", typeof(decimal));
                Columns.Add("NW", typeof(decimal));
                Columns.Add("price", typeof(decimal));
                Columns.Add("Qty", typeof(decimal));
                Columns.Add("Amount", typeof(decimal));
                Columns.Add("CountryofOrigin", typeof(string));
                Columns.Add("CIQ1", typeof(string));
                Columns.Add("CIQ2", typeof(string));
                Columns.Add("CIQ_Condition", typeof(string));
                Columns.Add("VOL", typeof(decimal));
                Columns.Add("Ctens", typeof(decimal));
                Columns.Add("完税金额", typeof(decimal));
                Columns.Add("关税", typeof(decimal));
                Columns.Add("增税", typeof(decimal));
                Columns.Add("关税税率", typeof(decimal));
                // The two rate columns are stored alongside 完税金额, 关税 and 增税. No column here is
                // computed from the others.
                Columns.Add("增值税率", typeof(decimal));
            }

            public int Count { get { return Rows.Count; } }

            public v_报关单DetailRow this[int index] { get { return (v_报关单DetailRow)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public v_报关单DetailRow Newv_报关单DetailRow() { return (v_报关单DetailRow)NewRow(); }

            public void Addv_报关单DetailRow(v_报关单DetailRow row) { Rows.Add(row); }

            /// <summary>
            /// Sets only CustomBill_ID, leaving the other 23 columns DBNull. Because the relation
            /// has no constraint, Addv_报关单DetailRow(99) succeeds even when no head row 99 exists.
            /// </summary>
            public v_报关单DetailRow Addv_报关单DetailRow(int CustomBill_ID)
            {
                v_报关单DetailRow row = Newv_报关单DetailRow();
                row["CustomBill_ID"] = CustomBill_ID;
                Rows.Add(row);
                return row;
            }

            protected override DataTable CreateInstance() { return new v_报关单DetailDataTable(); }

            protected override Type GetRowType() { return typeof(v_报关单DetailRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_报关单DetailRow(builder); }
        }

        /// <summary>
        /// Only CustomBill_ID is typed. Every other detail column is read by name, for example
        /// row["Qty"] as a boxed decimal.
        /// </summary>
        public class v_报关单DetailRow : DataRow
        {
            internal v_报关单DetailRow(DataRowBuilder builder) : base(builder) { }

            public int CustomBill_ID { get { return (int)this["CustomBill_ID"]; } set { this["CustomBill_ID"] = value; } }
            public bool IsCustomBill_IDNull() { return IsNull("CustomBill_ID"); }
        }
    }

    /// <summary>
    /// DISCUS 文件导入数据集：Invoice、In_Out_Bill、In_Out_Detail 由 sp_discus 保存，FX 为读入的文件行
    /// </summary>
    public partial class DISCUS : DataSet
    {
        private InvoiceDataTable _Invoice;
        private In_Out_BillDataTable _In_Out_Bill;
        private In_Out_DetailDataTable _In_Out_Detail;
        private FXDataTable _FX;

        /// <summary>
        /// Four independent tables with no DataRelation between them. In_Out_Bill.InvID and
        /// In_Out_Detail.Bill_ID hold parent key values, but nothing here checks that the parent
        /// exists or cascades changes.
        /// </summary>
        public DISCUS()
        {
            this.DataSetName = "DISCUS";
            _Invoice = new InvoiceDataTable();
            this.Tables.Add(_Invoice);
            _In_Out_Bill = new In_Out_BillDataTable();
            this.Tables.Add(_In_Out_Bill);
            _In_Out_Detail = new In_Out_DetailDataTable();
            this.Tables.Add(_In_Out_Detail);
            _FX = new FXDataTable();
            this.Tables.Add(_FX);
        }

        public InvoiceDataTable Invoice { get { return _Invoice; } }
        public In_Out_BillDataTable In_Out_Bill { get { return _In_Out_Bill; } }
        public In_Out_DetailDataTable In_Out_Detail { get { return _In_Out_Detail; } }
        public FXDataTable FX { get { return _FX; } }

        public class InvoiceDataTable : DataTable, IEnumerable
        {
            public InvoiceDataTable() : base("Invoice")
            {
                // InvID is a plain int key with no auto-increment. The caller supplies every
                // invoice ID, and the primary key rejects a repeated one.
                Columns.Add("InvID", typeof(int));
                Columns.Add("InvoiceNo", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("Currency", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("JobNo", typeof(string));
                Columns.Add("DISCUSFile", typeof(string));
                Columns.Add("warehouse", typeof(string));
                Columns.Add("AddUserID", typeof(Guid));
                Columns.Add("SellCode", typeof(string));
                Columns.Add("BusinessCategory", typeof(string));
                Columns.Add("ReceiverNo", typeof(string));
                PrimaryKey = new DataColumn[] { Columns["InvID"] };
            }

            public int Count { get { return Rows.Count; } }

            public InvoiceRow this[int index] { get { return (InvoiceRow)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public InvoiceRow NewInvoiceRow() { return (InvoiceRow)NewRow(); }

            public void AddInvoiceRow(InvoiceRow row) { Rows.Add(row); }

            /// <summary>
            /// Sets all twelve columns at once. Example: adding InvID 3 when a row with InvID 3
            /// already exists throws ConstraintException and leaves the table unchanged.
            /// </summary>
            public InvoiceRow AddInvoiceRow(int InvID, string InvoiceNo, string CSMID, string Currency, string ContainerNo, string JobNo, string DISCUSFile, string warehouse, Guid AddUserID, string SellCode, string BusinessCategory, string ReceiverNo)
            {
                InvoiceRow row = NewInvoiceRow();
                row["InvID"] = InvID;
                row["InvoiceNo"] = InvoiceNo;
                row["CSMID"] = CSMID;
                row["Currency"] = Currency;
                row["ContainerNo"] = ContainerNo;
                row["JobNo"] = JobNo;
                row["DISCUSFile"] = DISCUSFile;
                row["warehouse"] = warehouse;
                row["AddUserID"] = AddUserID;
                row["SellCode"] = SellCode;
                row["BusinessCategory"] = BusinessCategory;
                row["ReceiverNo"] = ReceiverNo;
                Rows.Add(row);
                return row;
            }

            public InvoiceRow FindByInvID(int InvID) { return (InvoiceRow)Rows.Find(InvID); }

            protected override DataTable CreateInstance() { return new InvoiceDataTable(); }

            protected override Type GetRowType() { return typeof(InvoiceRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new InvoiceRow(builder); }
        }

        public class InvoiceRow : DataRow
        {
            internal InvoiceRow(DataRowBuilder builder) : base(builder) { }

            public int InvID { get { return (int)this["InvID"]; } set { this["InvID"] = value; } }
            public bool IsInvIDNull() { return IsNull("InvID"); }

            public string InvoiceNo { get { return (string)this["InvoiceNo"]; } set { this["InvoiceNo"] = value; } }
            public bool IsInvoiceNoNull() { return IsNull("InvoiceNo"); }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }
            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public string Currency { get { return (string)this["Currency"]; } set { this["Currency"] = value; } }
            public bool IsCurrencyNull() { return IsNull("Currency"); }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }
            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public string JobNo { get { return (string)this["JobNo"]; } set { this["JobNo"] = value; } }
            public bool IsJobNoNull() { return IsNull("JobNo"); }

            public string DISCUSFile { get { return (string)this["DISCUSFile"]; } set { this["DISCUSFile"] = value; } }
            public bool IsDISCUSFileNull() { return IsNull("DISCUSFile"); }

            public string warehouse { get { return (string)this["warehouse"]; } set { this["warehouse"] = value; } }
            public bool IswarehouseNull() { return IsNull("warehouse"); }

            public Guid AddUserID { get { return (Guid)this["AddUserID"]; } set { this["AddUserID"] = value; } }
            public bool IsAddUserIDNull() { return IsNull("AddUserID"); }

            public string SellCode { get { return (string)this["SellCode"]; } set { this["SellCode"] = value; } }
            public bool IsSellCodeNull() { return IsNull("SellCode"); }

            public string BusinessCategory { get { return (string)this["BusinessCategory"]; } set { this["BusinessCategory"] = value; } }
            public bool IsBusinessCategoryNull() { return IsNull("BusinessCategory"); }

            public string ReceiverNo { get { return (string)this["ReceiverNo"]; } set { this["ReceiverNo"] = value; } }
            public bool IsReceiverNoNull() { return IsNull("ReceiverNo"); }
        }

        public class In_Out_BillDataTable : DataTable, IEnumerable
        {
            public In_Out_BillDataTable() : base("In_Out_Bill")
            {
                // Bill_ID is numbered locally with seed 0 and step 1, and the number is assigned
                // when NewRow creates the row, not when the row is added. Example: create three
                // rows and add only the last one; it carries Bill_ID 2, and the table holds no 0
                // or 1.
                DataColumn colBill_ID = Columns.Add("Bill_ID", typeof(int));
                colBill_ID.AutoIncrement = true;
                colBill_ID.AutoIncrementSeed = 0;
                colBill_ID.AutoIncrementStep = 1;
                Columns.Add("InvID", typeof(int));
                Columns.Add("Bill_No", typeof(string));
                Columns.Add("OrderNO", typeof(int));
                Columns.Add("CONTR_ITEMs", typeof(int));
                // OrderNO, CONTR_ITEMs and Status have no defaults, so rows from NewIn_Out_BillRow
                // leave them DBNull until they are set.
                Columns.Add("Status", typeof(int));
                PrimaryKey = new DataColumn[] { Columns["Bill_ID"] };
            }

            public int Count { get { return Rows.Count; } }

            public In_Out_BillRow this[int index] { get { return (In_Out_BillRow)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public In_Out_BillRow NewIn_Out_BillRow() { return (In_Out_BillRow)NewRow(); }

            public void AddIn_Out_BillRow(In_Out_BillRow row) { Rows.Add(row); }

            /// <summary>
            /// Copies InvID from the given invoice row rather than linking to it, so the invoice
            /// row need not belong to this set's Invoice table. A null argument throws
            /// NullReferenceException before anything is added. Bill_ID is filled by the
            /// auto-increment counter.
            /// </summary>
            public In_Out_BillRow AddIn_Out_BillRow(InvoiceRow parentInvoiceRowByInvID, string Bill_No, int OrderNO, int CONTR_ITEMs, int Status)
            {
                In_Out_BillRow row = NewIn_Out_BillRow();
                row["InvID"] = parentInvoiceRowByInvID["InvID"];
                row["Bill_No"] = Bill_No;
                row["OrderNO"] = OrderNO;
                row["CONTR_ITEMs"] = CONTR_ITEMs;
                row["Status"] = Status;
                Rows.Add(row);
                return row;
            }

            public In_Out_BillRow FindByBill_ID(int Bill_ID) { return (In_Out_BillRow)Rows.Find(Bill_ID); }

            protected override DataTable CreateInstance() { return new In_Out_BillDataTable(); }

            protected override Type GetRowType() { return typeof(In_Out_BillRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new In_Out_BillRow(builder); }
        }

        public class In_Out_BillRow : DataRow
        {
            internal In_Out_BillRow(DataRowBuilder builder) : base(builder) { }

            public int Bill_ID { get { return (int)this["Bill_ID"]; } set { this["Bill_ID"] = value; } }
            public bool IsBill_IDNull() { return IsNull("Bill_ID"); }

            public int InvID { get { return (int)this["InvID"]; } set { this["InvID"] = value; } }
            public bool IsInvIDNull() { return IsNull("InvID"); }

            public string Bill_No { get { return (string)this["Bill_No"]; } set { this["Bill_No"] = value; } }
            public bool IsBill_NoNull() { return IsNull("Bill_No"); }

            public int OrderNO { get { return (int)this["OrderNO"]; } set { this["OrderNO"] = value; } }
            public bool IsOrderNONull() { return IsNull("OrderNO"); }

            public int CONTR_ITEMs { get { return (int)this["CONTR_ITEMs"]; } set { this["CONTR_ITEMs"] = value; } }
            public bool IsCONTR_ITEMsNull() { return IsNull("CONTR_ITEMs"); }

            public int Status { get { return (int)this["Status"]; } set { this["Status"] = value; } }
            public bool IsStatusNull() { return IsNull("Status"); }
        }

        public class In_Out_DetailDataTable : DataTable, IEnumerable
        {
            public In_Out_DetailDataTable() : base("In_Out_Detail")
            {
                // IODetail_ID has its own counter, which also starts at 0. Detail IDs and bill IDs
                // can therefore have the same values, and only the Bill_ID column ties a detail to
                // its bill.
                DataColumn colIODetail_ID = Columns.Add("IODetail_ID", typeof(int));
                colIODetail_ID.AutoIncrement = true;
                colIODetail_ID.AutoIncrementSeed = 0;
                colIODetail_ID.AutoIncrementStep = 1;
                Columns.Add("Bill_ID", typeof(int));
                Columns.Add("ItemID", typeof(int));
                Columns.Add("CONTR_ITEM", typeof(int));
                Columns.Add("SupplierID", typeof(string));
                Columns.Add("Article", typeof(string));
                Columns.Add("CODE_T", typeof(string));
                Columns.Add("CODE_S", typeof(string));
                Columns.Add("Art_Name_Main", typeof(string));
                Columns.Add("Art_Name", typeof(string));
                Columns.Add("Inv_Name", typeof(string));
                Columns.Add("Spec", typeof(string));
                Columns.Add("G_NAME", typeof(string));
                Columns.Add("NAMEOWN", typeof(string));
                // Quantities, prices, amounts and measures here are double, while CustomBill's
                // tables use decimal, so moving values between them needs a conversion. Sums of
                // doubles can carry binary rounding; for example, 0.1 + 0.2 gives
                // 0.30000000000000004.
                Columns.Add("Qty", typeof(double));
                Columns.Add("Price", typeof(double));
                Columns.Add("Amount", typeof(double));
                Columns.Add("OriginalQty", typeof(double));
                Columns.Add("OriginalPrice", typeof(double));
                Columns.Add("OriginalAmount", typeof(double));
                Columns.Add("Scale", typeof(double));
                Columns.Add("NW", typeof(double));
                Columns.Add("GW", typeof(double));
                Columns.Add("VOL", typeof(double));
                Columns.Add("Ctens", typeof(double));
                Columns.Add("CountryofOrigin", typeof(string));
                // Grade is short here but int in FX, so copying an FX grade into
                // AddIn_Out_DetailRow needs a cast, and a value above 32767 does not fit.
                Columns.Add("Grade", typeof(short));
                Columns.Add("C_NAMEOWN", typeof(string));
                PrimaryKey = new DataColumn[] { Columns["IODetail_ID"] };
            }

            public int Count { get { return Rows.Count; } }

            public In_Out_DetailRow this[int index] { get { return (In_Out_DetailRow)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public In_Out_DetailRow NewIn_Out_DetailRow() { return (In_Out_DetailRow)NewRow(); }

            public void AddIn_Out_DetailRow(In_Out_DetailRow row) { Rows.Add(row); }

            /// <summary>
            /// Takes all 27 values by position. Bill_ID comes from the parent bill row and
            /// IODetail_ID from the counter, so neither can be passed in. Many neighbouring
            /// parameters share a type, so swapping for example Qty and Price still compiles.
            /// </summary>
            public In_Out_DetailRow AddIn_Out_DetailRow(In_Out_BillRow parentIn_Out_BillRowByBill_ID, int ItemID, int CONTR_ITEM, string SupplierID, string Article, string CODE_T, string CODE_S, string Art_Name_Main, string Art_Name, string Inv_Name, string Spec, string G_NAME, string NAMEOWN, double Qty, double Price, double Amount, double OriginalQty, double OriginalPrice, double OriginalAmount, double Scale, double NW, double GW, double VOL, double Ctens, string CountryofOrigin, short Grade, string C_NAMEOWN)
            {
                In_Out_DetailRow row = NewIn_Out_DetailRow();
                row["Bill_ID"] = parentIn_Out_BillRowByBill_ID["Bill_ID"];
                row["ItemID"] = ItemID;
                row["CONTR_ITEM"] = CONTR_ITEM;
                row["SupplierID"] = SupplierID;
                row["Article"] = Article;
                row["CODE_T"] = CODE_T;
                row["CODE_S"] = CODE_S;
                row["Art_Name_Main"] = Art_Name_Main;
                row["Art_Name"] = Art_Name;
                row["Inv_Name"] = Inv_Name;
                row["Spec"] = Spec;
                row["G_NAME"] = G_NAME;
                row["NAMEOWN"] = NAMEOWN;
                row["Qty"] = Qty;
                row["Price"] = Price;
                row["Amount"] = Amount;
                row["OriginalQty"] = OriginalQty;
                row["OriginalPrice"] = OriginalPrice;
                row["OriginalAmount"] = OriginalAmount;
                row["Scale"] = Scale;
                row["NW"] = NW;
                row["GW"] = GW;
                row["VOL"] = VOL;
                row["Ctens"] = Ctens;
                row["CountryofOrigin"] = CountryofOrigin;
                row["Grade"] = Grade;
                row["C_NAMEOWN"] = C_NAMEOWN;
                Rows.Add(row);
                return row;
            }

            public In_Out_DetailRow FindByIODetail_ID(int IODetail_ID) { return (In_Out_DetailRow)Rows.Find(IODetail_ID); }

            protected override DataTable CreateInstance() { return new In_Out_DetailDataTable(); }

            protected override Type GetRowType() { return typeof(In_Out_DetailRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new In_Out_DetailRow(builder); }
        }

        /// <summary>
        /// Every In_Out_Detail column has a typed accessor here, and the numeric getters unbox and
        /// throw on DBNull.
        /// </summary>
        public class In_Out_DetailRow : DataRow
        {
            internal In_Out_DetailRow(DataRowBuilder builder) : base(builder) { }

            public int IODetail_ID { get { return (int)this["IODetail_ID"]; } set { this["IODetail_ID"] = value; } }
            public bool IsIODetail_IDNull() { return IsNull("IODetail_ID"); }

            public int Bill_ID { get { return (int)this["Bill_ID"]; } set { this["Bill_ID"] = value; } }
            public bool IsBill_IDNull() { return IsNull("Bill_ID"); }

            public int ItemID { get { return (int)this["ItemID"]; } set { this["ItemID"] = value; } }
            public bool IsItemIDNull() { return IsNull("ItemID"); }

            public int CONTR_ITEM { get { return (int)this["CONTR_ITEM"]; } set { this["CONTR_ITEM"] = value; } }
            public bool IsCONTR_ITEMNull() { return IsNull("CONTR_ITEM"); }

            public string SupplierID { get { return (string)this["SupplierID"]; } set { this["SupplierID"] = value; } }
            public bool IsSupplierIDNull() { return IsNull("SupplierID"); }

            public string Article { get { return (string)this["Article"]; } set { this["Article"] = value; } }
            public bool IsArticleNull() { return IsNull("Article"); }

            public string CODE_T { get { return (string)this["CODE_T"]; } set { this["CODE_T"] = value; } }
            public bool IsCODE_TNull() { return IsNull("CODE_T"); }

            public string CODE_S { get { return (string)this["CODE_S"]; } set { this["CODE_S"] = value; } }
            public bool IsCODE_SNull() { return IsNull("CODE_S"); }

            public string Art_Name_Main { get { return (string)this["Art_Name_Main"]; } set { this["Art_Name_Main"] = value; } }
            public bool IsArt_Name_MainNull() { return IsNull("Art_Name_Main"); }

            public string Art_Name { get { return (string)this["Art_Name"]; } set { this["Art_Name"] = value; } }
            public bool IsArt_NameNull() { return IsNull("Art_Name"); }

            public string Inv_Name { get { return (string)this["Inv_Name"]; } set { this["Inv_Name"] = value; } }
            public bool IsInv_NameNull() { return IsNull("Inv_Name"); }

            public string Spec { get { return (string)this["Spec"]; } set { this["Spec"] = value; } }
            public bool IsSpecNull() { return IsNull("Spec"); }

            public string G_NAME { get { return (string)this["G_NAME"]; } set { this["G_NAME"] = value; } }
            public bool IsG_NAMENull() { return IsNull("G_NAME"); }

            public string NAMEOWN { get { return (string)this["NAMEOWN"]; } set { this["NAMEOWN"] = value; } }
            public bool IsNAMEOWNNull() { return IsNull("NAMEOWN"); }

            public double Qty { get { return (double)this["Qty"]; } set { this["Qty"] = value; } }
            public bool IsQtyNull() { return IsNull("Qty"); }

            public double Price { get { return (double)this["Price"]; } set { this["Price"] = value; } }
            public bool IsPriceNull() { return IsNull("Price"); }

            public double Amount { get { return (double)this["Amount"]; } set { this["Amount"] = value; } }
            public bool IsAmountNull() { return IsNull("Amount"); }

            public double OriginalQty { get { return (double)this["OriginalQty"]; } set { this["OriginalQty"] = value; } }
            public bool IsOriginalQtyNull() { return IsNull("OriginalQty"); }

            public double OriginalPrice { get { return (double)this["OriginalPrice"]; } set { this["OriginalPrice"] = value; } }
            public bool IsOriginalPriceNull() { return IsNull("OriginalPrice"); }

            public double OriginalAmount { get { return (double)this["OriginalAmount"]; } set { this["OriginalAmount"] = value; } }
            public bool IsOriginalAmountNull() { return IsNull("OriginalAmount"); }

            public double Scale { get { return (double)this["Scale"]; } set { this["Scale"] = value; } }
            public bool IsScaleNull() { return IsNull("Scale"); }

            public double NW { get { return (double)this["NW"]; } set { this["NW"] = value; } }
            public bool IsNWNull() { return IsNull("NW"); }

            public double GW { get { return (double)this["GW"]; } set { this["GW"] = value; } }
            public bool IsGWNull() { return IsNull("GW"); }

            public double VOL { get { return (double)this["VOL"]; } set { this["VOL"] = value; } }
            public bool IsVOLNull() { return IsNull("VOL"); }

            public double Ctens { get { return (double)this["Ctens"]; } set { this["Ctens"] = value; } }
            public bool IsCtensNull() { return IsNull("Ctens"); }

            public string CountryofOrigin { get { return (string)this["CountryofOrigin"]; } set { this["CountryofOrigin"] = value; } }
            public bool IsCountryofOriginNull() { return IsNull("CountryofOrigin"); }

            /// <summary>
            /// Unboxes as short to match the column type. Reading the value as int, as in
            /// (int)row["Grade"], throws InvalidCastException.
            /// </summary>
            public short Grade { get { return (short)this["Grade"]; } set { this["Grade"] = value; } }
            public bool IsGradeNull() { return IsNull("Grade"); }

            public string C_NAMEOWN { get { return (string)this["C_NAMEOWN"]; } set { this["C_NAMEOWN"] = value; } }
            public bool IsC_NAMEOWNNull() { return IsNull("C_NAMEOWN"); }
        }

        public class FXDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// Twenty-one columns with no primary key and no counter, so identical lines are kept
            /// as separate rows in the order they were added.
            /// </summary>
            public FXDataTable() : base("FX")
            {
                Columns.Add("JOB_NO", typeof(string));
                Columns.Add("INVO_NO", typeof(string));
                Columns.Add("CSM_NO", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("ShipmentID", typeof(string));
                Columns.Add("ART_NO", typeof(string));
                Columns.Add("ART_NAME_MAIN", typeof(string));
                Columns.Add("PRODT", typeof(string));
                Columns.Add("SUP_NO", typeof(string));
                Columns.Add("原产国", typeof(string));
                // QTY, Price, NET, GRO, VOL and Amount are double, the same type as
                // In_Out_Detail's measure columns and not the decimal used in CustomBill.
                Columns.Add("QTY", typeof(double));
                Columns.Add("Price", typeof(double));
                Columns.Add("NET", typeof(double));
                Columns.Add("GRO", typeof(double));
                Columns.Add("VOL", typeof(double));
                Columns.Add("Amount", typeof(double));
                Columns.Add("SellCode", typeof(string));
                Columns.Add("Currency", typeof(string));
                Columns.Add("CONTR_ITEM", typeof(int));
                Columns.Add("ReceiverNo", typeof(string));
                Columns.Add("Grade", typeof(int));
            }

            public int Count { get { return Rows.Count; } }

            public FXRow this[int index] { get { return (FXRow)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public FXRow NewFXRow() { return (FXRow)NewRow(); }

            public void AddFXRow(FXRow row) { Rows.Add(row); }

            /// <summary>
            /// Sets every FX column in declaration order, and each argument goes to the column of
            /// the same name.
            /// </summary>
            public FXRow AddFXRow(string JOB_NO, string INVO_NO, string CSM_NO, string ContainerNo, string ShipmentID, string ART_NO, string ART_NAME_MAIN, string PRODT, string SUP_NO, string 原产国, double QTY, double Price, double NET, double GRO, double VOL, double Amount, string SellCode, string Currency, int CONTR_ITEM, string ReceiverNo, int Grade)
            {
                FXRow row = NewFXRow();
                row["JOB_NO"] = JOB_NO;
                row["INVO_NO"] = INVO_NO;
                row["CSM_NO"] = CSM_NO;
                row["ContainerNo"] = ContainerNo;
                row["ShipmentID"] = ShipmentID;
                row["ART_NO"] = ART_NO;
                row["ART_NAME_MAIN"] = ART_NAME_MAIN;
                row["PRODT"] = PRODT;
                row["SUP_NO"] = SUP_NO;
                row["原产国"] = 原产国;
                row["QTY"] = QTY;
                row["Price"] = Price;
                row["NET"] = NET;
                row["GRO"] = GRO;
                row["VOL"] = VOL;
                row["Amount"] = Amount;
                row["SellCode"] = SellCode;
                row["Currency"] = Currency;
                row["CONTR_ITEM"] = CONTR_ITEM;
                row["ReceiverNo"] = ReceiverNo;
                row["Grade"] = Grade;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Keeps FX's typed class through Clone and Copy, as the other tables do.
            /// </summary>
            protected override DataTable CreateInstance() { return new FXDataTable(); }

            protected override Type GetRowType() { return typeof(FXRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FXRow(builder); }
        }

        public class FXRow : DataRow
        {
            internal FXRow(DataRowBuilder builder) : base(builder) { }

            public string JOB_NO { get { return (string)this["JOB_NO"]; } set { this["JOB_NO"] = value; } }
            public bool IsJOB_NONull() { return IsNull("JOB_NO"); }

            public string INVO_NO { get { return (string)this["INVO_NO"]; } set { this["INVO_NO"] = value; } }
            public bool IsINVO_NONull() { return IsNull("INVO_NO"); }

            public string CSM_NO { get { return (string)this["CSM_NO"]; } set { this["CSM_NO"] = value; } }
            public bool IsCSM_NONull() { return IsNull("CSM_NO"); }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }
            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public string ShipmentID { get { return (string)this["ShipmentID"]; } set { this["ShipmentID"] = value; } }
            public bool IsShipmentIDNull() { return IsNull("ShipmentID"); }

            public string ART_NO { get { return (string)this["ART_NO"]; } set { this["ART_NO"] = value; } }
            public bool IsART_NONull() { return IsNull("ART_NO"); }

            public string ART_NAME_MAIN { get { return (string)this["ART_NAME_MAIN"]; } set { this["ART_NAME_MAIN"] = value; } }
            public bool IsART_NAME_MAINNull() { return IsNull("ART_NAME_MAIN"); }

            public string PRODT { get { return (string)this["PRODT"]; } set { this["PRODT"] = value; } }
            public bool IsPRODTNull() { return IsNull("PRODT"); }

            public string SUP_NO { get { return (string)this["SUP_NO"]; } set { this["SUP_NO"] = value; } }
            public bool IsSUP_NONull() { return IsNull("SUP_NO"); }

            public string 原产国 { get { return (string)this["原产国"]; } set { this["原产国"] = value; } }
            public bool Is原产国Null() { return IsNull("原产国"); }

            public double QTY { get { return (double)this["QTY"]; } set { this["QTY"] = value; } }
            public bool IsQTYNull() { return IsNull("QTY"); }

            public double Price { get { return (double)this["Price"]; } set { this["Price"] = value; } }
            public bool IsPriceNull() { return IsNull("Price"); }

            public double NET { get { return (double)this["NET"]; } set { this["NET"] = value; } }
            public bool IsNETNull() { return IsNull("NET"); }

            public double GRO { get { return (double)this["GRO"]; } set { this["GRO"] = value; } }
            public bool IsGRONull() { return IsNull("GRO"); }

            public double VOL { get { return (double)this["VOL"]; } set { this["VOL"] = value; } }
            public bool IsVOLNull() { return IsNull("VOL"); }

            public double Amount { get { return (double)this["Amount"]; } set { this["Amount"] = value; } }
            public bool IsAmountNull() { return IsNull("Amount"); }

            public string SellCode { get { return (string)this["SellCode"]; } set { this["SellCode"] = value; } }
            public bool IsSellCodeNull() { return IsNull("SellCode"); }

            public string Currency { get { return (string)this["Currency"]; } set { this["Currency"] = value; } }
            public bool IsCurrencyNull() { return IsNull("Currency"); }

            public int CONTR_ITEM { get { return (int)this["CONTR_ITEM"]; } set { this["CONTR_ITEM"] = value; } }
            public bool IsCONTR_ITEMNull() { return IsNull("CONTR_ITEM"); }

            public string ReceiverNo { get { return (string)this["ReceiverNo"]; } set { this["ReceiverNo"] = value; } }
            public bool IsReceiverNoNull() { return IsNull("ReceiverNo"); }

            /// <summary>
            /// Unboxes as int, matching FX's column type, whereas In_Out_Detail.Grade is short.
            /// </summary>
            public int Grade { get { return (int)this["Grade"]; } set { this["Grade"] = value; } }
            public bool IsGradeNull() { return IsNull("Grade"); }
        }
    }

    /// <summary>
    /// DISCUS&发票数据集（v_DISCUS 及其出入库单、明细、报关单一线明细）: Galaxy.Client.BRIDEVO's typed set of the same views, whose
    /// tables hold every column the views give (Galaxy.Client.HP's screen and Galaxy.Client.BRIDEVO's 导单证 read them).
    /// </summary>
    public class Invoice : Galaxy.Client.BRIDEVO.Ds.Invoice
    {
    }

    /// <summary>
    /// 分送集报数据集（v_待分送集报）
    /// </summary>
    public partial class Part2One : DataSet
    {
        private v_待分送集报DataTable _v_待分送集报;

        /// <summary>
        /// One table with no fixed schema, created and registered the same way as in the other
        /// sets.
        /// </summary>
        public Part2One()
        {
            this.DataSetName = "Part2One";
            _v_待分送集报 = new v_待分送集报DataTable();
            this.Tables.Add(_v_待分送集报);
        }

        public v_待分送集报DataTable v_待分送集报 { get { return _v_待分送集报; } }

        public class v_待分送集报DataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// Adds no columns, so the schema is whatever the loading code supplies. Before
            /// loading, NewRow produces a row with no fields, and any access by column name throws
            /// ArgumentException.
            /// </summary>
            public v_待分送集报DataTable() : base("v_待分送集报")
            {
            }

            /// <summary>
            /// Stays zero until something loads rows, since the table starts with neither columns
            /// nor rows.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public v_待分送集报Row this[int index] { get { return (v_待分送集报Row)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public v_待分送集报Row Newv_待分送集报Row() { return (v_待分送集报Row)NewRow(); }

            public void Addv_待分送集报Row(v_待分送集报Row row) { Rows.Add(row); }

            protected override DataTable CreateInstance() { return new v_待分送集报DataTable(); }

            protected override Type GetRowType() { return typeof(v_待分送集报Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_待分送集报Row(builder); }
        }

        /// <summary>
        /// Has no typed accessors. Values are read by column name or position, for example row[0]
        /// for the first loaded column.
        /// </summary>
        public class v_待分送集报Row : DataRow
        {
            internal v_待分送集报Row(DataRowBuilder builder) : base(builder) { }
        }
    }

    /// <summary>
    /// 亿通进出明细数据集（vi_进出明细）
    /// </summary>
    public partial class YiTong_InOut : DataSet
    {
        private vi_进出明细DataTable _vi_进出明细;

        public YiTong_InOut()
        {
            this.DataSetName = "YiTong_InOut";
            _vi_进出明细 = new vi_进出明细DataTable();
            this.Tables.Add(_vi_进出明细);
        }

        public vi_进出明细DataTable vi_进出明细 { get { return _vi_进出明细; } }

        public class vi_进出明细DataTable : DataTable, IEnumerable
        {
            public vi_进出明细DataTable() : base("vi_进出明细")
            {
                // Column order is fixed here. The nine typed columns and 编号 take positions 0–9,
                // the eighteen string columns from the loop take 10–27, then 金额 is at 28 and 序号 at
                // 29, for thirty columns in all. ItemArray and positional access follow this
                // order.
                Columns.Add("IODetail_ID", typeof(int));
                Columns.Add("Article", typeof(string));
                Columns.Add("CONTR_ITEM", typeof(int));
                Columns.Add("发票日期", typeof(DateTime));
                Columns.Add("数量", typeof(decimal));
                Columns.Add("仓库确认时间", typeof(DateTime));
                Columns.Add("海关确认时间", typeof(DateTime));
                Columns.Add("仓库结余", typeof(decimal));
                Columns.Add("海关结余", typeof(decimal));
                Columns.Add("编号", typeof(int));
                // Each name becomes a string column. Adding a name that is already in the table,
                // for example repeating 海关条码, would throw DuplicateNameException in the
                // constructor.
                foreach (string name in new[] { "发票号", "CSM", "币种", "ContainerNo", "ShipmentID", "业务", "JobNo", "出入库单据号", "建议书编号", "品名", "HSCode", "HSCode2",
                    "海关条码", "内销进口海关条码", "商检", "法检", "CIQ13", "商检通关单号" })
                    Columns.Add(name, typeof(string));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("序号", typeof(int));
                // IODetail_ID is the key, so it is unique and non-null. It is not
                // auto-incremented, so the value must come from the caller or from the loaded
                // data.
                PrimaryKey = new DataColumn[] { Columns["IODetail_ID"] };
            }

            public int Count { get { return Rows.Count; } }

            public vi_进出明细Row this[int index] { get { return (vi_进出明细Row)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public vi_进出明细Row Newvi_进出明细Row() { return (vi_进出明细Row)NewRow(); }

            public void Addvi_进出明细Row(vi_进出明细Row row) { Rows.Add(row); }

            /// <summary>
            /// Sets the nine typed columns only. 编号, all the string columns added by the loop, 金额
            /// and 序号 stay DBNull.
            /// </summary>
            public vi_进出明细Row Addvi_进出明细Row(int IODetail_ID, string Article, int CONTR_ITEM, DateTime 发票日期, decimal 数量, DateTime 仓库确认时间, DateTime 海关确认时间, decimal 仓库结余, decimal 海关结余)
            {
                vi_进出明细Row row = Newvi_进出明细Row();
                row["IODetail_ID"] = IODetail_ID;
                row["Article"] = Article;
                row["CONTR_ITEM"] = CONTR_ITEM;
                row["发票日期"] = 发票日期;
                row["数量"] = 数量;
                row["仓库确认时间"] = 仓库确认时间;
                row["海关确认时间"] = 海关确认时间;
                row["仓库结余"] = 仓库结余;
                row["海关结余"] = 海关结余;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Rows.Find on IODetail_ID, which returns null when the ID is absent.
            /// </summary>
            public vi_进出明细Row FindByIODetail_ID(int IODetail_ID) { return (vi_进出明细Row)Rows.Find(IODetail_ID); }

            protected override DataTable CreateInstance() { return new vi_进出明细DataTable(); }

            protected override Type GetRowType() { return typeof(vi_进出明细Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_进出明细Row(builder); }
        }

        /// <summary>
        /// Typed accessors exist only for the first nine columns. 编号 and all later columns are read
        /// by name.
        /// </summary>
        public class vi_进出明细Row : DataRow
        {
            internal vi_进出明细Row(DataRowBuilder builder) : base(builder) { }

            public int IODetail_ID { get { return (int)this["IODetail_ID"]; } set { this["IODetail_ID"] = value; } }
            public bool IsIODetail_IDNull() { return IsNull("IODetail_ID"); }

            public string Article { get { return (string)this["Article"]; } set { this["Article"] = value; } }
            public bool IsArticleNull() { return IsNull("Article"); }

            public int CONTR_ITEM { get { return (int)this["CONTR_ITEM"]; } set { this["CONTR_ITEM"] = value; } }
            public bool IsCONTR_ITEMNull() { return IsNull("CONTR_ITEM"); }

            public DateTime 发票日期 { get { return (DateTime)this["发票日期"]; } set { this["发票日期"] = value; } }
            public bool Is发票日期Null() { return IsNull("发票日期"); }

            public decimal 数量 { get { return (decimal)this["数量"]; } set { this["数量"] = value; } }
            public bool Is数量Null() { return IsNull("数量"); }

            /// <summary>
            /// The two confirmation times are separate DateTime columns, and either may be DBNull,
            /// so test with the Is…Null method before reading.
            /// </summary>
            public DateTime 仓库确认时间 { get { return (DateTime)this["仓库确认时间"]; } set { this["仓库确认时间"] = value; } }
            public bool Is仓库确认时间Null() { return IsNull("仓库确认时间"); }

            public DateTime 海关确认时间 { get { return (DateTime)this["海关确认时间"]; } set { this["海关确认时间"] = value; } }
            public bool Is海关确认时间Null() { return IsNull("海关确认时间"); }

            public decimal 仓库结余 { get { return (decimal)this["仓库结余"]; } set { this["仓库结余"] = value; } }
            public bool Is仓库结余Null() { return IsNull("仓库结余"); }

            public decimal 海关结余 { get { return (decimal)this["海关结余"]; } set { this["海关结余"] = value; } }
            public bool Is海关结余Null() { return IsNull("海关结余"); }
        }
    }

    /// <summary>
    /// 字段更新数据集：每行为 表名、主键名、主键值、字段名、新值，由 ExUpdate 交服务器保存
    /// </summary>
    public partial class Update : DataSet
    {
        /// <summary>
        /// The field is __Update and the property is _Update, but the table itself is named
        /// "Update", so Tables["Update"] is the lookup that finds it by name.
        /// </summary>
        private _UpdateDataTable __Update;

        public Update()
        {
            this.DataSetName = "Update";
            __Update = new _UpdateDataTable();
            this.Tables.Add(__Update);
        }

        public _UpdateDataTable _Update { get { return __Update; } }

        public class _UpdateDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// All five columns are strings, including TableID and FieldValue, so numbers and dates
            /// are stored as text. A row with TableID "15" and FieldValue "100" keeps both as
            /// strings. No key is set, so the same field of the same record can be queued twice.
            /// </summary>
            public _UpdateDataTable() : base("Update")
            {
                Columns.Add("TableName", typeof(string));
                Columns.Add("TableIDFieldName", typeof(string));
                Columns.Add("TableID", typeof(string));
                Columns.Add("Field", typeof(string));
                Columns.Add("FieldValue", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public _UpdateRow this[int index] { get { return (_UpdateRow)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            /// <summary>
            /// The name drops the leading underscore of the row type. The method returns a detached
            /// row that AddUpdateRow(row) attaches.
            /// </summary>
            public _UpdateRow NewUpdateRow() { return (_UpdateRow)NewRow(); }

            public void AddUpdateRow(_UpdateRow row) { Rows.Add(row); }

            /// <summary>
            /// Adds one pending field change in a single call, with the arguments in this order:
            /// table, key field name, key value, field and new value.
            /// </summary>
            public _UpdateRow AddUpdateRow(string TableName, string TableIDFieldName, string TableID, string Field, string FieldValue)
            {
                _UpdateRow row = NewUpdateRow();
                row["TableName"] = TableName;
                row["TableIDFieldName"] = TableIDFieldName;
                row["TableID"] = TableID;
                row["Field"] = Field;
                row["FieldValue"] = FieldValue;
                Rows.Add(row);
                return row;
            }

            protected override DataTable CreateInstance() { return new _UpdateDataTable(); }

            protected override Type GetRowType() { return typeof(_UpdateRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new _UpdateRow(builder); }
        }

        /// <summary>
        /// Every accessor casts to string, so reading a DBNull value throws InvalidCastException.
        /// Check IsFieldValueNull before reading a value that may be unset.
        /// </summary>
        public class _UpdateRow : DataRow
        {
            internal _UpdateRow(DataRowBuilder builder) : base(builder) { }

            public string TableName { get { return (string)this["TableName"]; } set { this["TableName"] = value; } }
            public bool IsTableNameNull() { return IsNull("TableName"); }

            public string TableIDFieldName { get { return (string)this["TableIDFieldName"]; } set { this["TableIDFieldName"] = value; } }
            public bool IsTableIDFieldNameNull() { return IsNull("TableIDFieldName"); }

            public string TableID { get { return (string)this["TableID"]; } set { this["TableID"] = value; } }
            public bool IsTableIDNull() { return IsNull("TableID"); }

            public string Field { get { return (string)this["Field"]; } set { this["Field"] = value; } }
            public bool IsFieldNull() { return IsNull("Field"); }

            public string FieldValue { get { return (string)this["FieldValue"]; } set { this["FieldValue"] = value; } }
            public bool IsFieldValueNull() { return IsNull("FieldValue"); }
        }
    }

}
