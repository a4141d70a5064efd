/*
 * Builds a typed DataSet with a single table, v_报关单库存状态确认, that has ten columns: three int, five
 * string and two DateTime. Each column is exposed through a typed row property with a matching
 * IsXNull/SetXNull pair. The set's constructor creates and registers the table. The table's
 * factory overrides make every row it creates, loads or clones a v_报关单库存状态确认Row.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DSCustomBillQuery (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DSCustomBillQuery : DataSet
    {
        /// <summary>
        /// The constructor assigns this field, and the property returns it directly; the property
        /// does not look the table up in Tables.
        /// </summary>
        private v_报关单库存状态确认DataTable _tv_报关单库存状态确认;

        public DSCustomBillQuery()
        {
            // DataSetName names the root element when the set is written as XML.
            this.DataSetName = "DSCustomBillQuery";
            _tv_报关单库存状态确认 = new v_报关单库存状态确认DataTable();
            this.Tables.Add(_tv_报关单库存状态确认);
        }

        public v_报关单库存状态确认DataTable v_报关单库存状态确认 { get { return _tv_报关单库存状态确认; } }

        public partial class v_报关单库存状态确认DataTable : DataTable, System.Collections.Generic.IEnumerable<v_报关单库存状态确认Row>
        {
            /// <summary>
            /// TableName is set through the base constructor and is the key callers and adapter
            /// mappings use to find the table in Tables.
            /// </summary>
            public v_报关单库存状态确认DataTable() : base("v_报关单库存状态确认")
            {
                // Ordinals follow the order of these Add calls: 条码流水号 is 0 and 仓库 is 9. The
                // constructor sets no PrimaryKey, so Rows.Find throws MissingPrimaryKeyException
                // and duplicate values are accepted.
                Columns.Add("条码流水号", typeof(int));
                Columns.Add("发票ID", typeof(int));
                Columns.Add("发票包含报关单序号", typeof(int));
                Columns.Add("海关条码", typeof(string));
                Columns.Add("海关库存确认", typeof(string));
                // Each confirmation column has a DateTime column beside it. The table does not
                // link the two, so either cell can be DBNull on its own.
                Columns.Add("海关库存确认时间", typeof(System.DateTime));
                Columns.Add("IKEA库存确认", typeof(string));
                Columns.Add("IKEA库存确认时间", typeof(System.DateTime));
                Columns.Add("业务类别", typeof(string));
                Columns.Add("仓库", typeof(string));
            }

            /// <summary>
            /// Count is Rows.Count, so rows marked Deleted still count until AcceptChanges runs.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Looked up by name on every call; returns null if the column has been renamed or
            /// removed.
            /// </summary>
            public DataColumn 条码流水号Column { get { return Columns["条码流水号"]; } }

            public DataColumn 发票IDColumn { get { return Columns["发票ID"]; } }

            public DataColumn 发票包含报关单序号Column { get { return Columns["发票包含报关单序号"]; } }

            public DataColumn 海关条码Column { get { return Columns["海关条码"]; } }

            public DataColumn 海关库存确认Column { get { return Columns["海关库存确认"]; } }

            public DataColumn 海关库存确认时间Column { get { return Columns["海关库存确认时间"]; } }

            public DataColumn IKEA库存确认Column { get { return Columns["IKEA库存确认"]; } }

            public DataColumn IKEA库存确认时间Column { get { return Columns["IKEA库存确认时间"]; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            /// <summary>
            /// Throws IndexOutOfRangeException when index is outside 0 to Count - 1.
            /// </summary>
            public v_报关单库存状态确认Row this[int index] { get { return (v_报关单库存状态确认Row)Rows[index]; } }

            /// <summary>
            /// The new row is detached and all its cells are DBNull until values are set and the
            /// row is added.
            /// </summary>
            public v_报关单库存状态确认Row Newv_报关单库存状态确认Row() { return (v_报关单库存状态确认Row)NewRow(); }

            public void Addv_报关单库存状态确认Row(v_报关单库存状态确认Row row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row outright without recording a deletion, so an adapter update does not
            /// see it.
            /// </summary>
            public void Removev_报关单库存状态确认Row(v_报关单库存状态确认Row row) { Rows.Remove(row); }

            /// <summary>
            /// Lazily casts each entry of Rows, including deleted rows, whose properties throw when
            /// read.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_报关单库存状态确认Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_报关单库存状态确认Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_报关单库存状态确认Row); }

            /// <summary>
            /// Every row DataTable builds for this table, whether through NewRow, Load or Fill,
            /// passes through here, which is why the casts in the indexer and enumerator hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_报关单库存状态确认Row(builder); }

            /// <summary>
            /// Clone and Copy use this factory, so copies keep the typed table class.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_报关单库存状态确认DataTable(); }
        }

        public partial class v_报关单库存状态确认Row : DataRow
        {
            internal v_报关单库存状态确认Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Reading a DBNull cell throws InvalidCastException; check Is条码流水号Null first.
            /// </summary>
            public int 条码流水号 { get { return (int)this["条码流水号"]; } set { this["条码流水号"] = value; } }

            public bool Is条码流水号Null() { return IsNull("条码流水号"); }

            public void Set条码流水号Null() { this["条码流水号"] = DBNull.Value; }

            public int 发票ID { get { return (int)this["发票ID"]; } set { this["发票ID"] = value; } }

            public bool Is发票IDNull() { return IsNull("发票ID"); }

            public void Set发票IDNull() { this["发票ID"] = DBNull.Value; }

            public int 发票包含报关单序号 { get { return (int)this["发票包含报关单序号"]; } set { this["发票包含报关单序号"] = value; } }

            public bool Is发票包含报关单序号Null() { return IsNull("发票包含报关单序号"); }

            public void Set发票包含报关单序号Null() { this["发票包含报关单序号"] = DBNull.Value; }

            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public bool Is海关条码Null() { return IsNull("海关条码"); }

            public void Set海关条码Null() { this["海关条码"] = DBNull.Value; }

            public string 海关库存确认 { get { return (string)this["海关库存确认"]; } set { this["海关库存确认"] = value; } }

            public bool Is海关库存确认Null() { return IsNull("海关库存确认"); }

            public void Set海关库存确认Null() { this["海关库存确认"] = DBNull.Value; }

            /// <summary>
            /// Returns the stored DateTime unchanged; the row does not parse or format it.
            /// </summary>
            public System.DateTime 海关库存确认时间 { get { return (System.DateTime)this["海关库存确认时间"]; } set { this["海关库存确认时间"] = value; } }

            public bool Is海关库存确认时间Null() { return IsNull("海关库存确认时间"); }

            public void Set海关库存确认时间Null() { this["海关库存确认时间"] = DBNull.Value; }

            public string IKEA库存确认 { get { return (string)this["IKEA库存确认"]; } set { this["IKEA库存确认"] = value; } }

            public bool IsIKEA库存确认Null() { return IsNull("IKEA库存确认"); }

            public void SetIKEA库存确认Null() { this["IKEA库存确认"] = DBNull.Value; }

            public System.DateTime IKEA库存确认时间 { get { return (System.DateTime)this["IKEA库存确认时间"]; } set { this["IKEA库存确认时间"] = value; } }

            public bool IsIKEA库存确认时间Null() { return IsNull("IKEA库存确认时间"); }

            public void SetIKEA库存确认时间Null() { this["IKEA库存确认时间"] = DBNull.Value; }

            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            /// <summary>
            /// Writing through any setter on an Unchanged row marks it Modified.
            /// </summary>
            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

        }

    }
}
