/*
 * Builds a DataSet whose single table, vi_CSM重复, holds five string columns exposed through typed
 * row properties. The constructor creates the table and registers it in Tables, and the vi_CSM重复
 * property returns that instance. Callers create rows with Newvi_CSM重复Row and attach them with
 * Addvi_CSM重复Row. The GetRowType and NewRowFromBuilder overrides make every row a vi_CSM重复Row,
 * which the indexer and enumerator casts need.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_RepetitiousCSM (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_RepetitiousCSM : DataSet
    {
        /// <summary>
        /// Assigned once in the constructor; the same instance that is held in Tables.
        /// </summary>
        private vi_CSM重复DataTable _tvi_CSM重复;

        public DS_RepetitiousCSM()
        {
            this.DataSetName = "DS_RepetitiousCSM";
            _tvi_CSM重复 = new vi_CSM重复DataTable();
            // The only place the table joins the set; a second Add of the same table would throw.
            this.Tables.Add(_tvi_CSM重复);
        }

        public vi_CSM重复DataTable vi_CSM重复 { get { return _tvi_CSM重复; } }

        public partial class vi_CSM重复DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_CSM重复Row>
        {
            /// <summary>
            /// The base constructor fixes the table name used as the Tables key.
            /// </summary>
            public vi_CSM重复DataTable() : base("vi_CSM重复")
            {
                // Columns are created in ItemArray order, with no DefaultValue, so new rows start
                // with DBNull in every cell.
                Columns.Add("CSMID", typeof(string));
                // 重复次数 and 最新录入日期 are string columns, so a count or a date held there comes back
                // as text and must be parsed by the caller.
                Columns.Add("重复次数", typeof(string));
                Columns.Add("仓库", typeof(string));
                Columns.Add("业务类别", typeof(string));
                Columns.Add("最新录入日期", typeof(string));
            }

            /// <summary>
            /// Reads Rows.Count each time it is called.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn 重复次数Column { get { return Columns["重复次数"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn 最新录入日期Column { get { return Columns["最新录入日期"]; } }

            /// <summary>
            /// Valid for indexes 0 to Count-1; the cast depends on NewRowFromBuilder.
            /// </summary>
            public vi_CSM重复Row this[int index] { get { return (vi_CSM重复Row)Rows[index]; } }

            /// <summary>
            /// Returns a detached row with this table's columns.
            /// </summary>
            public vi_CSM重复Row Newvi_CSM重复Row() { return (vi_CSM重复Row)NewRow(); }

            /// <summary>
            /// Throws for a row that is already attached or that was created by another table.
            /// </summary>
            public void Addvi_CSM重复Row(vi_CSM重复Row row) { Rows.Add(row); }

            /// <summary>
            /// Discards the row instead of marking it Deleted.
            /// </summary>
            public void Removevi_CSM重复Row(vi_CSM重复Row row) { Rows.Remove(row); }

            /// <summary>
            /// Lazily yields each row, cast to the typed class, in Rows order.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_CSM重复Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_CSM重复Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_CSM重复Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_CSM重复Row(builder); }

            /// <summary>
            /// Lets Clone and Copy create another vi_CSM重复DataTable with typed rows.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_CSM重复DataTable(); }
        }

        public partial class vi_CSM重复Row : DataRow
        {
            /// <summary>
            /// Internal, so only the table's NewRowFromBuilder can create rows.
            /// </summary>
            internal vi_CSM重复Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter throws on DBNull instead of returning null; check IsCSMIDNull first.
            /// </summary>
            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            /// <summary>
            /// Text comparison applies here: "10" sorts before "9" when rows are ordered by this
            /// column.
            /// </summary>
            public string 重复次数 { get { return (string)this["重复次数"]; } set { this["重复次数"] = value; } }

            public bool Is重复次数Null() { return IsNull("重复次数"); }

            public void Set重复次数Null() { this["重复次数"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            /// <summary>
            /// A date stored as text; its format is whatever string the caller assigned.
            /// </summary>
            public string 最新录入日期 { get { return (string)this["最新录入日期"]; } set { this["最新录入日期"] = value; } }

            public bool Is最新录入日期Null() { return IsNull("最新录入日期"); }

            /// <summary>
            /// Writes DBNull.Value, after which the 最新录入日期 getter throws until a new value is set.
            /// </summary>
            public void Set最新录入日期Null() { this["最新录入日期"] = DBNull.Value; }

        }

    }
}
