/*
 * Hand-written typed DataSet holding four view tables: v_ExchangeRateDaliy, v_ExchangeRateFin,
 * v_CDProxy and v_CustomerCredit. The constructor creates one instance of each table and adds it,
 * so the properties always return the tables this DataSet owns. Each table class fixes its name
 * and columns in its constructor. It also overrides NewRowFromBuilder, GetRowType and
 * CreateInstance, so rows and fresh tables come out as the typed classes. Each row class exposes
 * every column as a property that reads the cell with a direct cast.
 */
using System;
using System.Data;

namespace Galaxy.Client.Garvetor.Base
{
    /// <summary>
    /// </summary>
    public partial class dsBase : DataSet
    {
        /// <summary>
        /// Assigned once in the constructor and exposed only through the read-only properties
        /// below.
        /// </summary>
        private v_ExchangeRateDaliyDataTable _v_ExchangeRateDaliy;
        private v_ExchangeRateFinDataTable _v_ExchangeRateFin;
        private v_CDProxyDataTable _v_CDProxy;
        private v_CustomerCreditDataTable _v_CustomerCredit;

        public dsBase()
        {
            // DataSetName becomes the root element name in the XML that GetXml and WriteXml
            // produce.
            this.DataSetName = "dsBase";
            _v_ExchangeRateDaliy = new v_ExchangeRateDaliyDataTable();
            // Table names must be unique within a DataSet; because each table class fixes its own
            // name, adding a second instance of the same class would throw.
            this.Tables.Add(_v_ExchangeRateDaliy);
            _v_ExchangeRateFin = new v_ExchangeRateFinDataTable();
            this.Tables.Add(_v_ExchangeRateFin);
            _v_CDProxy = new v_CDProxyDataTable();
            this.Tables.Add(_v_CDProxy);
            _v_CustomerCredit = new v_CustomerCreditDataTable();
            this.Tables.Add(_v_CustomerCredit);
        }

        public v_ExchangeRateDaliyDataTable v_ExchangeRateDaliy { get { return _v_ExchangeRateDaliy; } }

        public v_ExchangeRateFinDataTable v_ExchangeRateFin { get { return _v_ExchangeRateFin; } }

        public v_CDProxyDataTable v_CDProxy { get { return _v_CDProxy; } }

        public v_CustomerCreditDataTable v_CustomerCredit { get { return _v_CustomerCredit; } }

        public class v_ExchangeRateDaliyDataTable : DataTable
        {
            /// <summary>
            /// The name passed to base is the TableName, which ReadXml and Merge match incoming
            /// data against.
            /// </summary>
            public v_ExchangeRateDaliyDataTable() : base("v_ExchangeRateDaliy")
            {
                // 日期 is stored as a string, so sorting or comparing by it follows text order, not
                // date order.
                Columns.Add("日期", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("货币名称", typeof(string));
                Columns.Add("汇率", typeof(decimal));
            }

            /// <summary>
            /// Casts the row from Rows; an index outside 0 to Count - 1 throws
            /// IndexOutOfRangeException.
            /// </summary>
            public v_ExchangeRateDaliyRow this[int index] { get { return (v_ExchangeRateDaliyRow)Rows[index]; } }

            /// <summary>
            /// The row comes from NewRowFromBuilder, so the cast always succeeds; the row stays
            /// detached until it is passed to Addv_ExchangeRateDaliyRow.
            /// </summary>
            public v_ExchangeRateDaliyRow Newv_ExchangeRateDaliyRow() { return (v_ExchangeRateDaliyRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this table or to
            /// another one.
            /// </summary>
            public void Addv_ExchangeRateDaliyRow(v_ExchangeRateDaliyRow row) { Rows.Add(row); }

            /// <summary>
            /// Because this returns the typed row, every row in the table is a
            /// v_ExchangeRateDaliyRow, including rows made by Load, ReadXml or Merge.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ExchangeRateDaliyRow(builder); }

            protected override Type GetRowType() { return typeof(v_ExchangeRateDaliyRow); }

            /// <summary>
            /// Operations that need a fresh table of the same kind get this class with its columns,
            /// not a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_ExchangeRateDaliyDataTable(); }
        }

        public class v_ExchangeRateDaliyRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so outside this assembly rows can only be created
            /// through the table's NewRow.
            /// </summary>
            internal v_ExchangeRateDaliyRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Getters unbox or cast the cell directly, so reading a DBNull cell throws
            /// InvalidCastException; row.IsNull with the column name checks this first.
            /// </summary>
            public string 日期 { get { return (string)this["日期"]; } set { this["日期"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public string 货币名称 { get { return (string)this["货币名称"]; } set { this["货币名称"] = value; } }
            /// <summary>
            /// Unboxing needs exactly a decimal, and the column's declared type guarantees one
            /// whenever the cell is not DBNull.
            /// </summary>
            public decimal 汇率 { get { return (decimal)this["汇率"]; } set { this["汇率"] = value; } }
        }

        public class v_ExchangeRateFinDataTable : DataTable
        {
            public v_ExchangeRateFinDataTable() : base("v_ExchangeRateFin")
            {
                // As in the daily table, 日期 is text here, while 确认时间 is a real DateTime.
                Columns.Add("日期", typeof(string));
                // The company is held both as an int id and as a display name; nothing here keeps
                // the two in step.
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("货币名称", typeof(string));
                Columns.Add("记账汇率", typeof(decimal));
                Columns.Add("确认人ID", typeof(int));
                Columns.Add("确认人", typeof(string));
                Columns.Add("确认时间", typeof(DateTime));
            }

            public v_ExchangeRateFinRow this[int index] { get { return (v_ExchangeRateFinRow)Rows[index]; } }

            public v_ExchangeRateFinRow Newv_ExchangeRateFinRow() { return (v_ExchangeRateFinRow)NewRow(); }

            public void Addv_ExchangeRateFinRow(v_ExchangeRateFinRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ExchangeRateFinRow(builder); }

            protected override Type GetRowType() { return typeof(v_ExchangeRateFinRow); }

            protected override DataTable CreateInstance() { return new v_ExchangeRateFinDataTable(); }
        }

        public class v_ExchangeRateFinRow : DataRow
        {
            internal v_ExchangeRateFinRow(DataRowBuilder builder) : base(builder) { }

            public string 日期 { get { return (string)this["日期"]; } set { this["日期"] = value; } }
            /// <summary>
            /// Reading an int column that holds DBNull throws, because the unboxing cast accepts
            /// only an int.
            /// </summary>
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public string 货币名称 { get { return (string)this["货币名称"]; } set { this["货币名称"] = value; } }
            public decimal 记账汇率 { get { return (decimal)this["记账汇率"]; } set { this["记账汇率"] = value; } }
            public int 确认人ID { get { return (int)this["确认人ID"]; } set { this["确认人ID"] = value; } }
            public string 确认人 { get { return (string)this["确认人"]; } set { this["确认人"] = value; } }
            /// <summary>
            /// Throws on an unconfirmed row whose 确认时间 is DBNull; check it with IsNull first.
            /// </summary>
            public DateTime 确认时间 { get { return (DateTime)this["确认时间"]; } set { this["确认时间"] = value; } }
        }

        public class v_CDProxyDataTable : DataTable
        {
            public v_CDProxyDataTable() : base("v_CDProxy")
            {
                // Column order follows the order of the Add calls, and this is the order in which
                // the XML output writes them.
                Columns.Add("报关委托书ID", typeof(int));
                Columns.Add("附言", typeof(string));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("报关委托书编号", typeof(string));
                Columns.Add("被委托方ID", typeof(int));
                Columns.Add("被委托方", typeof(string));
                Columns.Add("报关单编码", typeof(string));
                Columns.Add("领用人ID", typeof(int));
                Columns.Add("领用人", typeof(string));
                Columns.Add("领用部门ID", typeof(int));
                Columns.Add("领用部门", typeof(string));
                Columns.Add("录入人ID", typeof(int));
                // 录入时间 is added between 录入人ID and 录入人, so it comes before the name column in that
                // order.
                Columns.Add("录入时间", typeof(DateTime));
                Columns.Add("录入人", typeof(string));
                Columns.Add("备注", typeof(string));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("合同ID", typeof(int));
                Columns.Add("公司合同号", typeof(string));
                // 作废日期 is a DateTime column; rows that were never voided hold DBNull there, and
                // the property then throws.
                Columns.Add("作废日期", typeof(DateTime));
            }

            /// <summary>
            /// Same indexer pattern as the daily table; it throws on an index out of range.
            /// </summary>
            public v_CDProxyRow this[int index] { get { return (v_CDProxyRow)Rows[index]; } }

            public v_CDProxyRow Newv_CDProxyRow() { return (v_CDProxyRow)NewRow(); }

            public void Addv_CDProxyRow(v_CDProxyRow row) { Rows.Add(row); }

            /// <summary>
            /// Makes every row of v_CDProxy, including rows loaded by Merge, a v_CDProxyRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_CDProxyRow(builder); }

            protected override Type GetRowType() { return typeof(v_CDProxyRow); }

            protected override DataTable CreateInstance() { return new v_CDProxyDataTable(); }
        }

        public class v_CDProxyRow : DataRow
        {
            internal v_CDProxyRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each id property is an int unboxed from its cell and throws when the cell is DBNull.
            /// </summary>
            public int 报关委托书ID { get { return (int)this["报关委托书ID"]; } set { this["报关委托书ID"] = value; } }
            public string 附言 { get { return (string)this["附言"]; } set { this["附言"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public string 报关委托书编号 { get { return (string)this["报关委托书编号"]; } set { this["报关委托书编号"] = value; } }
            public int 被委托方ID { get { return (int)this["被委托方ID"]; } set { this["被委托方ID"] = value; } }
            public string 被委托方 { get { return (string)this["被委托方"]; } set { this["被委托方"] = value; } }
            public string 报关单编码 { get { return (string)this["报关单编码"]; } set { this["报关单编码"] = value; } }
            public int 领用人ID { get { return (int)this["领用人ID"]; } set { this["领用人ID"] = value; } }
            public string 领用人 { get { return (string)this["领用人"]; } set { this["领用人"] = value; } }
            public int 领用部门ID { get { return (int)this["领用部门ID"]; } set { this["领用部门ID"] = value; } }
            public string 领用部门 { get { return (string)this["领用部门"]; } set { this["领用部门"] = value; } }
            public int 录入人ID { get { return (int)this["录入人ID"]; } set { this["录入人ID"] = value; } }
            public DateTime 录入时间 { get { return (DateTime)this["录入时间"]; } set { this["录入时间"] = value; } }
            public string 录入人 { get { return (string)this["录入人"]; } set { this["录入人"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            /// <summary>
            /// Use IsNull("作废日期") before reading this property on a row that may hold no date.
            /// </summary>
            public DateTime 作废日期 { get { return (DateTime)this["作废日期"]; } set { this["作废日期"] = value; } }
        }

        public class v_CustomerCreditDataTable : DataTable
        {
            public v_CustomerCreditDataTable() : base("v_CustomerCredit")
            {
                // 客户授信ID comes first and is the only column named as this table's id; no primary
                // key is declared.
                Columns.Add("客户授信ID", typeof(int));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户ID", typeof(int));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                // 起始日期 and 结束日期 are typed DateTime, unlike the string dates of the exchange rate
                // tables.
                Columns.Add("起始日期", typeof(DateTime));
                Columns.Add("结束日期", typeof(DateTime));
                Columns.Add("金额", typeof(decimal));
                // 天数 is a string column, so its property returns text, not a number.
                Columns.Add("天数", typeof(string));
                Columns.Add("录入人ID", typeof(int));
                Columns.Add("录入人", typeof(string));
                Columns.Add("录入时间", typeof(DateTime));
                Columns.Add("确认人ID", typeof(int));
                Columns.Add("确认人", typeof(string));
                Columns.Add("确认时间", typeof(DateTime));
                Columns.Add("备注", typeof(string));
            }

            /// <summary>
            /// Casts from Rows like the other indexers; an index outside 0 to Count - 1 throws.
            /// </summary>
            public v_CustomerCreditRow this[int index] { get { return (v_CustomerCreditRow)Rows[index]; } }

            public v_CustomerCreditRow Newv_CustomerCreditRow() { return (v_CustomerCreditRow)NewRow(); }

            public void Addv_CustomerCreditRow(v_CustomerCreditRow row) { Rows.Add(row); }

            /// <summary>
            /// Returning the typed row here is what lets the indexer's cast succeed for every row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_CustomerCreditRow(builder); }

            protected override Type GetRowType() { return typeof(v_CustomerCreditRow); }

            /// <summary>
            /// Fresh tables created from this one keep the v_CustomerCredit class and columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_CustomerCreditDataTable(); }
        }

        public class v_CustomerCreditRow : DataRow
        {
            internal v_CustomerCreditRow(DataRowBuilder builder) : base(builder) { }

            public int 客户授信ID { get { return (int)this["客户授信ID"]; } set { this["客户授信ID"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public int 客户ID { get { return (int)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public DateTime 起始日期 { get { return (DateTime)this["起始日期"]; } set { this["起始日期"] = value; } }
            public DateTime 结束日期 { get { return (DateTime)this["结束日期"]; } set { this["结束日期"] = value; } }
            /// <summary>
            /// 金额 unboxes as decimal and throws if the cell is DBNull.
            /// </summary>
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }
            public string 天数 { get { return (string)this["天数"]; } set { this["天数"] = value; } }
            public int 录入人ID { get { return (int)this["录入人ID"]; } set { this["录入人ID"] = value; } }
            public string 录入人 { get { return (string)this["录入人"]; } set { this["录入人"] = value; } }
            public DateTime 录入时间 { get { return (DateTime)this["录入时间"]; } set { this["录入时间"] = value; } }
            public int 确认人ID { get { return (int)this["确认人ID"]; } set { this["确认人ID"] = value; } }
            public string 确认人 { get { return (string)this["确认人"]; } set { this["确认人"] = value; } }
            /// <summary>
            /// Throws on rows with no confirmation time; check IsNull("确认时间") before reading it.
            /// </summary>
            public DateTime 确认时间 { get { return (DateTime)this["确认时间"]; } set { this["确认时间"] = value; } }
            /// <summary>
            /// 备注 uses a direct string cast, so even this free-text column throws on DBNull and
            /// does not return null.
            /// </summary>
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
        }
    }
}
