/*
 * Holds three independent typed invoice report tables, each with its own column set and row class,
 * which callers fill and read through typed members. The constructor creates the tables and adds
 * them to the DataSet but defines no relations or constraints, so rows in one table never affect
 * another. Most columns are shared: v_Report_Inv_NoBook has no 帐册, v_Report_Inv1 adds 帐册 plus the
 * five count columns, and v_Report_Inv has 帐册 but no count columns. Every table overrides the row
 * factory so its indexer and enumerator can cast to the typed row. Typed getters unbox straight
 * from the row and throw on DBNull, so the Is...Null checks must come first.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DSJobNo_Report (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DSJobNo_Report : DataSet
    {
        /// <summary>
        /// These fields keep the instances added to Tables, so the properties below and Tables[...]
        /// always refer to the same table objects.
        /// </summary>
        private v_Report_Inv_NoBookDataTable _tv_Report_Inv_NoBook;
        private v_Report_Inv1DataTable _tv_Report_Inv1;
        private v_Report_InvDataTable _tv_Report_Inv;

        /// <summary>
        /// Only adds tables and creates no DataRelation, so these rows have no typed parent or
        /// child accessors. Nothing in this DataSet joins rows across tables by JobNo, InvoiceNO or
        /// 发票ID.
        /// </summary>
        public DSJobNo_Report()
        {
            // DataSetName becomes the root element name when the DataSet is written to or read
            // from XML.
            this.DataSetName = "DSJobNo_Report";
            _tv_Report_Inv_NoBook = new v_Report_Inv_NoBookDataTable();
            this.Tables.Add(_tv_Report_Inv_NoBook);
            _tv_Report_Inv1 = new v_Report_Inv1DataTable();
            this.Tables.Add(_tv_Report_Inv1);
            _tv_Report_Inv = new v_Report_InvDataTable();
            this.Tables.Add(_tv_Report_Inv);
        }

        /// <summary>
        /// Returns the table created in the constructor, so it is never null after construction.
        /// </summary>
        public v_Report_Inv_NoBookDataTable v_Report_Inv_NoBook { get { return _tv_Report_Inv_NoBook; } }

        public v_Report_Inv1DataTable v_Report_Inv1 { get { return _tv_Report_Inv1; } }

        public v_Report_InvDataTable v_Report_Inv { get { return _tv_Report_Inv; } }

        public partial class v_Report_Inv_NoBookDataTable : DataTable, System.Collections.Generic.IEnumerable<v_Report_Inv_NoBookRow>
        {
            /// <summary>
            /// The base constructor sets the table name. The 18 columns keep the order below, so
            /// 发票ID is at index 0 and 每单50项每联单8项联单数 at index 17.
            /// </summary>
            public v_Report_Inv_NoBookDataTable() : base("v_Report_Inv_NoBook")
            {
                // 发票ID is a plain int column with no primary key declared. Duplicate 发票ID values
                // are accepted, and Rows.Find throws on this table because it has no key.
                Columns.Add("发票ID", typeof(int));
                Columns.Add("业务类别", typeof(string));
                Columns.Add("JobNo", typeof(string));
                Columns.Add("InvoiceNO", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("ShipmentID", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("币种", typeof(string));
                Columns.Add("仓库", typeof(string));
                // 金额 is decimal, so amounts keep exact decimal digits: adding 0.1 and 0.2 from two
                // rows gives exactly 0.3.
                Columns.Add("金额", typeof(decimal));
                // 月份 is stored as text, not a date, so sorting or filtering on it compares
                // strings, and "10" sorts before "9".
                Columns.Add("月份", typeof(string));
                Columns.Add("报关项数", typeof(int));
                // 发票日期 is DateTime with no default, so new rows hold DBNull here until it is
                // assigned.
                Columns.Add("发票日期", typeof(System.DateTime));
                // This and the four count columns after it are int with no default value, so each
                // starts as DBNull on a new row.
                Columns.Add("每单20项报关单数", typeof(int));
                Columns.Add("每单20项每联单5项联单数", typeof(int));
                Columns.Add("每单20项每联单8项联单数", typeof(int));
                Columns.Add("每单50项报关单数", typeof(int));
                Columns.Add("每单50项每联单8项联单数", typeof(int));
            }

            /// <summary>
            /// Same as Rows.Count, so rows marked Deleted are counted until AcceptChanges.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 发票IDColumn { get { return Columns["发票ID"]; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn JobNoColumn { get { return Columns["JobNo"]; } }

            public DataColumn InvoiceNOColumn { get { return Columns["InvoiceNO"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn ShipmentIDColumn { get { return Columns["ShipmentID"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn 币种Column { get { return Columns["币种"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            /// <summary>
            /// Looked up by name on every call. If the name in the constructor changed but this one
            /// did not, the result is null rather than an exception.
            /// </summary>
            public DataColumn 金额Column { get { return Columns["金额"]; } }

            public DataColumn 月份Column { get { return Columns["月份"]; } }

            public DataColumn 报关项数Column { get { return Columns["报关项数"]; } }

            public DataColumn 发票日期Column { get { return Columns["发票日期"]; } }

            public DataColumn 每单20项报关单数Column { get { return Columns["每单20项报关单数"]; } }

            public DataColumn 每单20项每联单5项联单数Column { get { return Columns["每单20项每联单5项联单数"]; } }

            public DataColumn 每单20项每联单8项联单数Column { get { return Columns["每单20项每联单8项联单数"]; } }

            public DataColumn 每单50项报关单数Column { get { return Columns["每单50项报关单数"]; } }

            public DataColumn 每单50项每联单8项联单数Column { get { return Columns["每单50项每联单8项联单数"]; } }

            /// <summary>
            /// The cast succeeds for every row in this table because the factory below builds only
            /// v_Report_Inv_NoBookRow. An out-of-range index throws from Rows.
            /// </summary>
            public v_Report_Inv_NoBookRow this[int index] { get { return (v_Report_Inv_NoBookRow)Rows[index]; } }

            /// <summary>
            /// The new row is detached, with DBNull in every field, until Addv_Report_Inv_NoBookRow
            /// puts it in Rows.
            /// </summary>
            public v_Report_Inv_NoBookRow Newv_Report_Inv_NoBookRow() { return (v_Report_Inv_NoBookRow)NewRow(); }

            /// <summary>
            /// Throws if the row is already in this table or belongs to another table.
            /// </summary>
            public void Addv_Report_Inv_NoBookRow(v_Report_Inv_NoBookRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row and accepts the removal in one step, so no Deleted row is left for
            /// change tracking.
            /// </summary>
            public void Removev_Report_Inv_NoBookRow(v_Report_Inv_NoBookRow row) { Rows.Remove(row); }

            /// <summary>
            /// Lazily walks the live Rows collection, so changing the table inside a foreach over
            /// it breaks the loop.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_Report_Inv_NoBookRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_Report_Inv_NoBookRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// DataTable allocates its row arrays with this type, so arrays it returns can be cast
            /// to v_Report_Inv_NoBookRow[].
            /// </summary>
            protected override Type GetRowType() { return typeof(v_Report_Inv_NoBookRow); }

            /// <summary>
            /// Every row DataTable creates for this table, including rows made while loading or
            /// merging, goes through here and is the typed class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_Report_Inv_NoBookRow(builder); }

            /// <summary>
            /// Cloning or copying the table calls this, so the copy stays a
            /// v_Report_Inv_NoBookDataTable with all its columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_Report_Inv_NoBookDataTable(); }
        }

        public partial class v_Report_Inv_NoBookRow : DataRow
        {
            /// <summary>
            /// Internal, so only the table's factory creates these rows and binds them to its
            /// columns.
            /// </summary>
            internal v_Report_Inv_NoBookRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Unboxes straight to int, so a row whose 发票ID is DBNull throws InvalidCastException;
            /// test Is发票IDNull first.
            /// </summary>
            public int 发票ID { get { return (int)this["发票ID"]; } set { this["发票ID"] = value; } }

            public bool Is发票IDNull() { return IsNull("发票ID"); }

            /// <summary>
            /// Storing DBNull clears the field, and the typed getter then throws until a new value
            /// is set.
            /// </summary>
            public void Set发票IDNull() { this["发票ID"] = DBNull.Value; }

            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            public string JobNo { get { return (string)this["JobNo"]; } set { this["JobNo"] = value; } }

            public bool IsJobNoNull() { return IsNull("JobNo"); }

            public void SetJobNoNull() { this["JobNo"] = DBNull.Value; }

            public string InvoiceNO { get { return (string)this["InvoiceNO"]; } set { this["InvoiceNO"] = value; } }

            public bool IsInvoiceNONull() { return IsNull("InvoiceNO"); }

            public void SetInvoiceNONull() { this["InvoiceNO"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string ShipmentID { get { return (string)this["ShipmentID"]; } set { this["ShipmentID"] = value; } }

            public bool IsShipmentIDNull() { return IsNull("ShipmentID"); }

            public void SetShipmentIDNull() { this["ShipmentID"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string 币种 { get { return (string)this["币种"]; } set { this["币种"] = value; } }

            public bool Is币种Null() { return IsNull("币种"); }

            public void Set币种Null() { this["币种"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            /// <summary>
            /// Unboxes to decimal and throws when 金额 is DBNull, so a missing amount must be caught
            /// with Is金额Null rather than read as 0.
            /// </summary>
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }

            public bool Is金额Null() { return IsNull("金额"); }

            public void Set金额Null() { this["金额"] = DBNull.Value; }

            /// <summary>
            /// Returns the text exactly as stored; no parsing into a date happens here.
            /// </summary>
            public string 月份 { get { return (string)this["月份"]; } set { this["月份"] = value; } }

            public bool Is月份Null() { return IsNull("月份"); }

            public void Set月份Null() { this["月份"] = DBNull.Value; }

            /// <summary>
            /// 报关项数 is an int read by unboxing, so a row without it throws instead of giving 0.
            /// </summary>
            public int 报关项数 { get { return (int)this["报关项数"]; } set { this["报关项数"] = value; } }

            public bool Is报关项数Null() { return IsNull("报关项数"); }

            public void Set报关项数Null() { this["报关项数"] = DBNull.Value; }

            /// <summary>
            /// DateTime getter; check Is发票日期Null first, since new and partially filled rows hold
            /// DBNull here.
            /// </summary>
            public System.DateTime 发票日期 { get { return (System.DateTime)this["发票日期"]; } set { this["发票日期"] = value; } }

            public bool Is发票日期Null() { return IsNull("发票日期"); }

            public void Set发票日期Null() { this["发票日期"] = DBNull.Value; }

            /// <summary>
            /// Same unboxing rule as the other counts: an empty count is detected only through
            /// Is每单20项报关单数Null, never read as zero.
            /// </summary>
            public int 每单20项报关单数 { get { return (int)this["每单20项报关单数"]; } set { this["每单20项报关单数"] = value; } }

            public bool Is每单20项报关单数Null() { return IsNull("每单20项报关单数"); }

            public void Set每单20项报关单数Null() { this["每单20项报关单数"] = DBNull.Value; }

            public int 每单20项每联单5项联单数 { get { return (int)this["每单20项每联单5项联单数"]; } set { this["每单20项每联单5项联单数"] = value; } }

            public bool Is每单20项每联单5项联单数Null() { return IsNull("每单20项每联单5项联单数"); }

            public void Set每单20项每联单5项联单数Null() { this["每单20项每联单5项联单数"] = DBNull.Value; }

            public int 每单20项每联单8项联单数 { get { return (int)this["每单20项每联单8项联单数"]; } set { this["每单20项每联单8项联单数"] = value; } }

            public bool Is每单20项每联单8项联单数Null() { return IsNull("每单20项每联单8项联单数"); }

            public void Set每单20项每联单8项联单数Null() { this["每单20项每联单8项联单数"] = DBNull.Value; }

            public int 每单50项报关单数 { get { return (int)this["每单50项报关单数"]; } set { this["每单50项报关单数"] = value; } }

            public bool Is每单50项报关单数Null() { return IsNull("每单50项报关单数"); }

            public void Set每单50项报关单数Null() { this["每单50项报关单数"] = DBNull.Value; }

            /// <summary>
            /// The last typed member of this row. Like every getter above, it has no fallback for
            /// DBNull.
            /// </summary>
            public int 每单50项每联单8项联单数 { get { return (int)this["每单50项每联单8项联单数"]; } set { this["每单50项每联单8项联单数"] = value; } }

            public bool Is每单50项每联单8项联单数Null() { return IsNull("每单50项每联单8项联单数"); }

            public void Set每单50项每联单8项联单数Null() { this["每单50项每联单8项联单数"] = DBNull.Value; }

        }

        public partial class v_Report_Inv1DataTable : DataTable, System.Collections.Generic.IEnumerable<v_Report_Inv1Row>
        {
            /// <summary>
            /// Has the same columns as v_Report_Inv_NoBook plus 帐册 after 报关项数, so positions from
            /// 发票日期 onward shift by one: 发票日期 is at index 13 here against 12 there.
            /// </summary>
            public v_Report_Inv1DataTable() : base("v_Report_Inv1")
            {
                Columns.Add("发票ID", typeof(int));
                Columns.Add("业务类别", typeof(string));
                Columns.Add("JobNo", typeof(string));
                Columns.Add("InvoiceNO", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("ShipmentID", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("币种", typeof(string));
                Columns.Add("仓库", typeof(string));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("月份", typeof(string));
                Columns.Add("报关项数", typeof(int));
                // 帐册 has neither a column property nor a typed row property in this table, so it
                // is read and written by name, as row["帐册"].
                Columns.Add("帐册", typeof(string));
                Columns.Add("发票日期", typeof(System.DateTime));
                Columns.Add("每单20项报关单数", typeof(int));
                Columns.Add("每单20项每联单5项联单数", typeof(int));
                Columns.Add("每单20项每联单8项联单数", typeof(int));
                Columns.Add("每单50项报关单数", typeof(int));
                Columns.Add("每单50项每联单8项联单数", typeof(int));
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges, exactly as Rows.Count does.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 发票IDColumn { get { return Columns["发票ID"]; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn JobNoColumn { get { return Columns["JobNo"]; } }

            public DataColumn InvoiceNOColumn { get { return Columns["InvoiceNO"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn ShipmentIDColumn { get { return Columns["ShipmentID"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn 币种Column { get { return Columns["币种"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn 金额Column { get { return Columns["金额"]; } }

            public DataColumn 月份Column { get { return Columns["月份"]; } }

            public DataColumn 报关项数Column { get { return Columns["报关项数"]; } }

            /// <summary>
            /// Name lookup on every call. Because 帐册 sits before it, any positional code must use
            /// index 13, not 12.
            /// </summary>
            public DataColumn 发票日期Column { get { return Columns["发票日期"]; } }

            public DataColumn 每单20项报关单数Column { get { return Columns["每单20项报关单数"]; } }

            public DataColumn 每单20项每联单5项联单数Column { get { return Columns["每单20项每联单5项联单数"]; } }

            public DataColumn 每单20项每联单8项联单数Column { get { return Columns["每单20项每联单8项联单数"]; } }

            public DataColumn 每单50项报关单数Column { get { return Columns["每单50项报关单数"]; } }

            public DataColumn 每单50项每联单8项联单数Column { get { return Columns["每单50项每联单8项联单数"]; } }

            /// <summary>
            /// The cast is safe because NewRowFromBuilder below creates only v_Report_Inv1Row.
            /// </summary>
            public v_Report_Inv1Row this[int index] { get { return (v_Report_Inv1Row)Rows[index]; } }

            /// <summary>
            /// Returns a detached row with DBNull in every field; it joins the table only when
            /// Addv_Report_Inv1Row is called.
            /// </summary>
            public v_Report_Inv1Row Newv_Report_Inv1Row() { return (v_Report_Inv1Row)NewRow(); }

            public void Addv_Report_Inv1Row(v_Report_Inv1Row row) { Rows.Add(row); }

            /// <summary>
            /// The removal is accepted immediately, so the row leaves no Deleted state behind for
            /// change tracking.
            /// </summary>
            public void Removev_Report_Inv1Row(v_Report_Inv1Row row) { Rows.Remove(row); }

            /// <summary>
            /// Enumerates the live Rows collection, which must not be modified during the loop.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_Report_Inv1Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_Report_Inv1Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_Report_Inv1Row); }

            /// <summary>
            /// Guarantees every row in this table is v_Report_Inv1Row, whether it was added
            /// directly or created while loading.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_Report_Inv1Row(builder); }

            /// <summary>
            /// Keeps clones and copies typed, with the 帐册 column included.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_Report_Inv1DataTable(); }
        }

        public partial class v_Report_Inv1Row : DataRow
        {
            /// <summary>
            /// Only the table's factory calls this, binding the row to v_Report_Inv1's 19 columns.
            /// </summary>
            internal v_Report_Inv1Row(DataRowBuilder rb) : base(rb) { }

            public int 发票ID { get { return (int)this["发票ID"]; } set { this["发票ID"] = value; } }

            public bool Is发票IDNull() { return IsNull("发票ID"); }

            public void Set发票IDNull() { this["发票ID"] = DBNull.Value; }

            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            public string JobNo { get { return (string)this["JobNo"]; } set { this["JobNo"] = value; } }

            public bool IsJobNoNull() { return IsNull("JobNo"); }

            public void SetJobNoNull() { this["JobNo"] = DBNull.Value; }

            public string InvoiceNO { get { return (string)this["InvoiceNO"]; } set { this["InvoiceNO"] = value; } }

            public bool IsInvoiceNONull() { return IsNull("InvoiceNO"); }

            public void SetInvoiceNONull() { this["InvoiceNO"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string ShipmentID { get { return (string)this["ShipmentID"]; } set { this["ShipmentID"] = value; } }

            public bool IsShipmentIDNull() { return IsNull("ShipmentID"); }

            public void SetShipmentIDNull() { this["ShipmentID"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string 币种 { get { return (string)this["币种"]; } set { this["币种"] = value; } }

            public bool Is币种Null() { return IsNull("币种"); }

            public void Set币种Null() { this["币种"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            /// <summary>
            /// Reading a DBNull 金额 throws, so test Is金额Null before summing rows.
            /// </summary>
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }

            public bool Is金额Null() { return IsNull("金额"); }

            public void Set金额Null() { this["金额"] = DBNull.Value; }

            public string 月份 { get { return (string)this["月份"]; } set { this["月份"] = value; } }

            public bool Is月份Null() { return IsNull("月份"); }

            public void Set月份Null() { this["月份"] = DBNull.Value; }

            public int 报关项数 { get { return (int)this["报关项数"]; } set { this["报关项数"] = value; } }

            public bool Is报关项数Null() { return IsNull("报关项数"); }

            public void Set报关项数Null() { this["报关项数"] = DBNull.Value; }

            /// <summary>
            /// Throws on DBNull like the other typed getters; Is发票日期Null guards it.
            /// </summary>
            public System.DateTime 发票日期 { get { return (System.DateTime)this["发票日期"]; } set { this["发票日期"] = value; } }

            public bool Is发票日期Null() { return IsNull("发票日期"); }

            public void Set发票日期Null() { this["发票日期"] = DBNull.Value; }

            public int 每单20项报关单数 { get { return (int)this["每单20项报关单数"]; } set { this["每单20项报关单数"] = value; } }

            public bool Is每单20项报关单数Null() { return IsNull("每单20项报关单数"); }

            public void Set每单20项报关单数Null() { this["每单20项报关单数"] = DBNull.Value; }

            public int 每单20项每联单5项联单数 { get { return (int)this["每单20项每联单5项联单数"]; } set { this["每单20项每联单5项联单数"] = value; } }

            public bool Is每单20项每联单5项联单数Null() { return IsNull("每单20项每联单5项联单数"); }

            public void Set每单20项每联单5项联单数Null() { this["每单20项每联单5项联单数"] = DBNull.Value; }

            public int 每单20项每联单8项联单数 { get { return (int)this["每单20项每联单8项联单数"]; } set { this["每单20项每联单8项联单数"] = value; } }

            public bool Is每单20项每联单8项联单数Null() { return IsNull("每单20项每联单8项联单数"); }

            public void Set每单20项每联单8项联单数Null() { this["每单20项每联单8项联单数"] = DBNull.Value; }

            public int 每单50项报关单数 { get { return (int)this["每单50项报关单数"]; } set { this["每单50项报关单数"] = value; } }

            public bool Is每单50项报关单数Null() { return IsNull("每单50项报关单数"); }

            public void Set每单50项报关单数Null() { this["每单50项报关单数"] = DBNull.Value; }

            /// <summary>
            /// The last count column of this table. Reading it on a row where it was never set
            /// throws.
            /// </summary>
            public int 每单50项每联单8项联单数 { get { return (int)this["每单50项每联单8项联单数"]; } set { this["每单50项每联单8项联单数"] = value; } }

            public bool Is每单50项每联单8项联单数Null() { return IsNull("每单50项每联单8项联单数"); }

            public void Set每单50项每联单8项联单数Null() { this["每单50项每联单8项联单数"] = DBNull.Value; }

        }

        public partial class v_Report_InvDataTable : DataTable, System.Collections.Generic.IEnumerable<v_Report_InvRow>
        {
            /// <summary>
            /// Has 14 columns: the first twelve as in the other two tables, then 帐册 and 发票日期, with
            /// none of the five count columns.
            /// </summary>
            public v_Report_InvDataTable() : base("v_Report_Inv")
            {
                Columns.Add("发票ID", typeof(int));
                Columns.Add("业务类别", typeof(string));
                Columns.Add("JobNo", typeof(string));
                Columns.Add("InvoiceNO", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("ShipmentID", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("币种", typeof(string));
                Columns.Add("仓库", typeof(string));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("月份", typeof(string));
                Columns.Add("报关项数", typeof(int));
                // As in v_Report_Inv1, 帐册 has no typed member here and is reached only through the
                // string indexer.
                Columns.Add("帐册", typeof(string));
                Columns.Add("发票日期", typeof(System.DateTime));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn 发票IDColumn { get { return Columns["发票ID"]; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn JobNoColumn { get { return Columns["JobNo"]; } }

            public DataColumn InvoiceNOColumn { get { return Columns["InvoiceNO"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn ShipmentIDColumn { get { return Columns["ShipmentID"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn 币种Column { get { return Columns["币种"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn 金额Column { get { return Columns["金额"]; } }

            public DataColumn 月份Column { get { return Columns["月份"]; } }

            public DataColumn 报关项数Column { get { return Columns["报关项数"]; } }

            public DataColumn 发票日期Column { get { return Columns["发票日期"]; } }

            /// <summary>
            /// Casts the row at the given position; an index outside 0..Count-1 throws from Rows.
            /// </summary>
            public v_Report_InvRow this[int index] { get { return (v_Report_InvRow)Rows[index]; } }

            public v_Report_InvRow Newv_Report_InvRow() { return (v_Report_InvRow)NewRow(); }

            public void Addv_Report_InvRow(v_Report_InvRow row) { Rows.Add(row); }

            /// <summary>
            /// Deletes the row and accepts the change immediately, so it is gone rather than marked
            /// Deleted.
            /// </summary>
            public void Removev_Report_InvRow(v_Report_InvRow row) { Rows.Remove(row); }

            /// <summary>
            /// Walks the live Rows collection, so the table must not change during a foreach over
            /// it.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_Report_InvRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_Report_InvRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_Report_InvRow); }

            /// <summary>
            /// Every row created for this table is v_Report_InvRow, which keeps the indexer and
            /// enumerator casts valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_Report_InvRow(builder); }

            /// <summary>
            /// Clone and Copy use this to produce another v_Report_InvDataTable instead of a plain
            /// DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_Report_InvDataTable(); }
        }

        public partial class v_Report_InvRow : DataRow
        {
            /// <summary>
            /// Only the table's factory constructs these rows.
            /// </summary>
            internal v_Report_InvRow(DataRowBuilder rb) : base(rb) { }

            public int 发票ID { get { return (int)this["发票ID"]; } set { this["发票ID"] = value; } }

            public bool Is发票IDNull() { return IsNull("发票ID"); }

            public void Set发票IDNull() { this["发票ID"] = DBNull.Value; }

            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            public string JobNo { get { return (string)this["JobNo"]; } set { this["JobNo"] = value; } }

            public bool IsJobNoNull() { return IsNull("JobNo"); }

            public void SetJobNoNull() { this["JobNo"] = DBNull.Value; }

            public string InvoiceNO { get { return (string)this["InvoiceNO"]; } set { this["InvoiceNO"] = value; } }

            public bool IsInvoiceNONull() { return IsNull("InvoiceNO"); }

            public void SetInvoiceNONull() { this["InvoiceNO"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string ShipmentID { get { return (string)this["ShipmentID"]; } set { this["ShipmentID"] = value; } }

            public bool IsShipmentIDNull() { return IsNull("ShipmentID"); }

            public void SetShipmentIDNull() { this["ShipmentID"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string 币种 { get { return (string)this["币种"]; } set { this["币种"] = value; } }

            public bool Is币种Null() { return IsNull("币种"); }

            public void Set币种Null() { this["币种"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            /// <summary>
            /// Unboxes to decimal and throws when 金额 holds DBNull.
            /// </summary>
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }

            public bool Is金额Null() { return IsNull("金额"); }

            public void Set金额Null() { this["金额"] = DBNull.Value; }

            public string 月份 { get { return (string)this["月份"]; } set { this["月份"] = value; } }

            public bool Is月份Null() { return IsNull("月份"); }

            public void Set月份Null() { this["月份"] = DBNull.Value; }

            /// <summary>
            /// An int count read by unboxing; a missing value throws rather than reading as 0.
            /// </summary>
            public int 报关项数 { get { return (int)this["报关项数"]; } set { this["报关项数"] = value; } }

            public bool Is报关项数Null() { return IsNull("报关项数"); }

            public void Set报关项数Null() { this["报关项数"] = DBNull.Value; }

            /// <summary>
            /// The last column of this table. Its getter throws on DBNull, so check Is发票日期Null
            /// first.
            /// </summary>
            public System.DateTime 发票日期 { get { return (System.DateTime)this["发票日期"]; } set { this["发票日期"] = value; } }

            public bool Is发票日期Null() { return IsNull("发票日期"); }

            public void Set发票日期Null() { this["发票日期"] = DBNull.Value; }

        }

    }
}
