/*
 * Builds a DataSet with one empty table of fourteen text columns and typed access to it. The
 * table's constructor fixes the columns, NewRowFromBuilder makes every row an instance of the
 * matching row class, and that row class reads and writes each column by name with a string cast.
 * Rows enter through the New…Row and Add…Row pair or through ordinary DataTable loading. A foreach
 * over the table yields rows that are already typed.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_CustomLTIKEA_New (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_CustomLTIKEA_New : DataSet
    {
        /// <summary>
        /// The constructor creates the table once and places it in Tables. The public property
        /// hands back this same instance, so rows added through it belong to the DataSet.
        /// </summary>
        private vi_海关确认晚于IKEA确认N天DataTable _tvi_海关确认晚于IKEA确认N天;

        public DS_CustomLTIKEA_New()
        {
            // DataSetName names the set, for example as the XML root element; tables are still
            // found by their own TableName.
            this.DataSetName = "DS_CustomLTIKEA_New";
            _tvi_海关确认晚于IKEA确认N天 = new vi_海关确认晚于IKEA确认N天DataTable();
            this.Tables.Add(_tvi_海关确认晚于IKEA确认N天);
        }

        public vi_海关确认晚于IKEA确认N天DataTable vi_海关确认晚于IKEA确认N天 { get { return _tvi_海关确认晚于IKEA确认N天; } }

        public partial class vi_海关确认晚于IKEA确认N天DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_海关确认晚于IKEA确认N天Row>
        {
            /// <summary>
            /// Every column is typed string, including 天数差, 数量 and both time columns. Sorting or
            /// filtering through a DataView therefore compares text: "10" orders before "9", and
            /// time values order by their text form. Columns are added in this order, which is
            /// ItemArray order.
            /// </summary>
            public vi_海关确认晚于IKEA确认N天DataTable() : base("vi_海关确认晚于IKEA确认N天")
            {
                Columns.Add("天数差", typeof(string));
                Columns.Add("发票ID", typeof(string));
                Columns.Add("海关条码", typeof(string));
                Columns.Add("料号", typeof(string));
                Columns.Add("数量", typeof(string));
                Columns.Add("仓库", typeof(string));
                // DS_CustomBillBYBarID types a column of this same name as DateTime. Here the
                // value is text, so it has to be parsed before any date arithmetic.
                Columns.Add("海关库存确认时间", typeof(string));
                Columns.Add("IKEA库存确认时间", typeof(string));
                Columns.Add("帐册项号", typeof(string));
                Columns.Add("业务类别", typeof(string));
                Columns.Add("HS代码", typeof(string));
                Columns.Add("CustomCheckTime", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
            }

            /// <summary>
            /// Rows.Count, which still includes rows marked Deleted until AcceptChanges takes them
            /// out.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// The name is looked up in Columns on each call, and null comes back for a name that
            /// is not there.
            /// </summary>
            public DataColumn 天数差Column { get { return Columns["天数差"]; } }

            public DataColumn 发票IDColumn { get { return Columns["发票ID"]; } }

            public DataColumn 海关条码Column { get { return Columns["海关条码"]; } }

            public DataColumn 料号Column { get { return Columns["料号"]; } }

            public DataColumn 数量Column { get { return Columns["数量"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn 海关库存确认时间Column { get { return Columns["海关库存确认时间"]; } }

            public DataColumn IKEA库存确认时间Column { get { return Columns["IKEA库存确认时间"]; } }

            public DataColumn 帐册项号Column { get { return Columns["帐册项号"]; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn HS代码Column { get { return Columns["HS代码"]; } }

            public DataColumn CustomCheckTimeColumn { get { return Columns["CustomCheckTime"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            /// <summary>
            /// Throws IndexOutOfRangeException outside 0..Count-1. The cast holds because this
            /// table builds rows only through NewRowFromBuilder.
            /// </summary>
            public vi_海关确认晚于IKEA确认N天Row this[int index] { get { return (vi_海关确认晚于IKEA确认N天Row)Rows[index]; } }

            /// <summary>
            /// The new row is detached and all fourteen fields are DBNull until they are set; it
            /// joins the table only when passed to the Add method below.
            /// </summary>
            public vi_海关确认晚于IKEA确认N天Row Newvi_海关确认晚于IKEA确认N天Row() { return (vi_海关确认晚于IKEA确认N天Row)NewRow(); }

            /// <summary>
            /// Throws ArgumentException if the row already belongs to a table.
            /// </summary>
            public void Addvi_海关确认晚于IKEA确认N天Row(vi_海关确认晚于IKEA确认N天Row row) { Rows.Add(row); }

            /// <summary>
            /// Deletes and accepts in one step, so the row leaves Rows and no Deleted record is
            /// kept.
            /// </summary>
            public void Removevi_海关确认晚于IKEA确认N天Row(vi_海关确认晚于IKEA确认N天Row row) { Rows.Remove(row); }

            /// <summary>
            /// Yielding is lazy, and each row is cast when the loop reaches it. Deleted rows are
            /// still returned but throw when their fields are read.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_海关确认晚于IKEA确认N天Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_海关确认晚于IKEA确认N天Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_海关确认晚于IKEA确认N天Row); }

            /// <summary>
            /// All rows this table creates, including those from Load or an adapter fill, come from
            /// here.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_海关确认晚于IKEA确认N天Row(builder); }

            /// <summary>
            /// Clone and Copy build their result through this, so a copy keeps the typed class.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_海关确认晚于IKEA确认N天DataTable(); }
        }

        public partial class vi_海关确认晚于IKEA确认N天Row : DataRow
        {
            internal vi_海关确认晚于IKEA确认N天Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Every getter casts to string and throws InvalidCastException on DBNull rather than
            /// returning null, so code that reads optional fields checks Is…Null first.
            /// </summary>
            public string 天数差 { get { return (string)this["天数差"]; } set { this["天数差"] = value; } }

            public bool Is天数差Null() { return IsNull("天数差"); }

            /// <summary>
            /// Stores DBNull.Value; the column accepts it because AllowDBNull keeps its default of
            /// true.
            /// </summary>
            public void Set天数差Null() { this["天数差"] = DBNull.Value; }

            public string 发票ID { get { return (string)this["发票ID"]; } set { this["发票ID"] = value; } }

            public bool Is发票IDNull() { return IsNull("发票ID"); }

            public void Set发票IDNull() { this["发票ID"] = DBNull.Value; }

            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public bool Is海关条码Null() { return IsNull("海关条码"); }

            public void Set海关条码Null() { this["海关条码"] = DBNull.Value; }

            public string 料号 { get { return (string)this["料号"]; } set { this["料号"] = value; } }

            public bool Is料号Null() { return IsNull("料号"); }

            public void Set料号Null() { this["料号"] = DBNull.Value; }

            public string 数量 { get { return (string)this["数量"]; } set { this["数量"] = value; } }

            public bool Is数量Null() { return IsNull("数量"); }

            public void Set数量Null() { this["数量"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            public string 海关库存确认时间 { get { return (string)this["海关库存确认时间"]; } set { this["海关库存确认时间"] = value; } }

            public bool Is海关库存确认时间Null() { return IsNull("海关库存确认时间"); }

            public void Set海关库存确认时间Null() { this["海关库存确认时间"] = DBNull.Value; }

            public string IKEA库存确认时间 { get { return (string)this["IKEA库存确认时间"]; } set { this["IKEA库存确认时间"] = value; } }

            public bool IsIKEA库存确认时间Null() { return IsNull("IKEA库存确认时间"); }

            public void SetIKEA库存确认时间Null() { this["IKEA库存确认时间"] = DBNull.Value; }

            public string 帐册项号 { get { return (string)this["帐册项号"]; } set { this["帐册项号"] = value; } }

            public bool Is帐册项号Null() { return IsNull("帐册项号"); }

            public void Set帐册项号Null() { this["帐册项号"] = DBNull.Value; }

            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            public string HS代码 { get { return (string)this["HS代码"]; } set { this["HS代码"] = value; } }

            public bool IsHS代码Null() { return IsNull("HS代码"); }

            public void SetHS代码Null() { this["HS代码"] = DBNull.Value; }

            public string CustomCheckTime { get { return (string)this["CustomCheckTime"]; } set { this["CustomCheckTime"] = value; } }

            public bool IsCustomCheckTimeNull() { return IsNull("CustomCheckTime"); }

            public void SetCustomCheckTimeNull() { this["CustomCheckTime"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

        }

    }
}
