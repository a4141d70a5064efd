/*
 * Builds a DataSet named ReportJobNo that holds one table, v_Report_Inv, with seventeen columns.
 * The set's constructor creates the table once, keeps it in a field and adds it to Tables. Only
 * the first six columns, the count columns, have Column accessors and typed properties on
 * v_Report_InvRow. The other eleven columns are reached by name through the DataRow indexer. The
 * table's overrides make every row it creates a v_Report_InvRow, which is what its indexer and
 * enumerator cast to.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet ReportJobNo (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class ReportJobNo : DataSet
    {
        /// <summary>
        /// Created once in the constructor, and the v_Report_Inv property always returns this same
        /// instance.
        /// </summary>
        private v_Report_InvDataTable _tv_Report_Inv;

        public ReportJobNo()
        {
            this.DataSetName = "ReportJobNo";
            _tv_Report_Inv = new v_Report_InvDataTable();
            this.Tables.Add(_tv_Report_Inv);
        }

        public v_Report_InvDataTable v_Report_Inv { get { return _tv_Report_Inv; } }

        public partial class v_Report_InvDataTable : DataTable, System.Collections.Generic.IEnumerable<v_Report_InvRow>
        {
            /// <summary>
            /// base sets TableName, the key under which Tables holds this table.
            /// </summary>
            public v_Report_InvDataTable() : base("v_Report_Inv")
            {
                // Five of the count columns are int, but 报关项数 is decimal, so the row properties
                // return different numeric types.
                Columns.Add("每单20项报关单数", typeof(int));
                Columns.Add("报关项数", typeof(decimal));
                Columns.Add("每单20项每联单5项联单数", typeof(int));
                Columns.Add("每单20项每联单8项联单数", typeof(int));
                Columns.Add("每单50项报关单数", typeof(int));
                Columns.Add("每单50项每联单8项联单数", typeof(int));
                // the columns the screen's grid shows
                Columns.Add("发票ID", typeof(int));
                // From 发票ID onward, the columns have no typed accessor or property. 发票ID is int,
                // 金额 is decimal, and the others, including 月份, are strings.
                Columns.Add("业务类别", typeof(string));
                Columns.Add("JobNo", typeof(string));
                Columns.Add("InvoiceNo", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("ShipmentID", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("币种", typeof(string));
                Columns.Add("仓库", typeof(string));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("月份", typeof(string));
            }

            /// <summary>
            /// Includes rows marked Deleted until their changes are accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 每单20项报关单数Column { get { return Columns["每单20项报关单数"]; } }

            public DataColumn 报关项数Column { get { return Columns["报关项数"]; } }

            public DataColumn 每单20项每联单5项联单数Column { get { return Columns["每单20项每联单5项联单数"]; } }

            public DataColumn 每单20项每联单8项联单数Column { get { return Columns["每单20项每联单8项联单数"]; } }

            public DataColumn 每单50项报关单数Column { get { return Columns["每单50项报关单数"]; } }

            public DataColumn 每单50项每联单8项联单数Column { get { return Columns["每单50项每联单8项联单数"]; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder always builds v_Report_InvRow objects.
            /// </summary>
            public v_Report_InvRow this[int index] { get { return (v_Report_InvRow)Rows[index]; } }

            public v_Report_InvRow Newv_Report_InvRow() { return (v_Report_InvRow)NewRow(); }

            public void Addv_Report_InvRow(v_Report_InvRow row) { Rows.Add(row); }

            public void Removev_Report_InvRow(v_Report_InvRow row) { Rows.Remove(row); }

            /// <summary>
            /// Walks Rows, including rows marked Deleted, and reading their fields throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_Report_InvRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_Report_InvRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Together with NewRowFromBuilder, this decides the row type that NewRow returns. The
            /// casts in the indexer and in Newv_Report_InvRow depend on both overrides.
            /// </summary>
            protected override Type GetRowType() { return typeof(v_Report_InvRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_Report_InvRow(builder); }

            /// <summary>
            /// Clone and Copy create the table through CreateInstance, so the copy's seventeen
            /// columns come from the constructor.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_Report_InvDataTable(); }
        }

        public partial class v_Report_InvRow : DataRow
        {
            internal v_Report_InvRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The int getters unbox directly, so a DBNull count throws InvalidCastException. Check
            /// the matching Is...Null method first.
            /// </summary>
            public int 每单20项报关单数 { get { return (int)this["每单20项报关单数"]; } set { this["每单20项报关单数"] = value; } }

            public bool Is每单20项报关单数Null() { return IsNull("每单20项报关单数"); }

            public void Set每单20项报关单数Null() { this["每单20项报关单数"] = DBNull.Value; }

            /// <summary>
            /// 报关项数 returns decimal, unlike the neighbouring int counts, and it throws on DBNull in
            /// the same way.
            /// </summary>
            public decimal 报关项数 { get { return (decimal)this["报关项数"]; } set { this["报关项数"] = value; } }

            public bool Is报关项数Null() { return IsNull("报关项数"); }

            public void Set报关项数Null() { this["报关项数"] = DBNull.Value; }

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
            /// This is the last typed property. Values in the later columns are read with the
            /// DataRow indexer by column name.
            /// </summary>
            public int 每单50项每联单8项联单数 { get { return (int)this["每单50项每联单8项联单数"]; } set { this["每单50项每联单8项联单数"] = value; } }

            public bool Is每单50项每联单8项联单数Null() { return IsNull("每单50项每联单8项联单数"); }

            public void Set每单50项每联单8项联单数Null() { this["每单50项每联单8项联单数"] = DBNull.Value; }

        }

    }
}
