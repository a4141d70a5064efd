/*
 * Builds a DataSet with one table, vi_ESW_可退税出库报关单, which has three string columns and no keys or
 * relations. The table class creates its columns in its constructor and overrides the DataTable
 * row factories. As a result, NewRow, the indexer, enumeration and row arrays all use
 * vi_ESW_可退税出库报关单Row, whose properties read and write cells by column name.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_ESW_drawback_Out2In (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_ESW_drawback_Out2In : DataSet
    {
        private vi_ESW_可退税出库报关单DataTable _tvi_ESW_可退税出库报关单;

        public DS_ESW_drawback_Out2In()
        {
            this.DataSetName = "DS_ESW_drawback_Out2In";
            _tvi_ESW_可退税出库报关单 = new vi_ESW_可退税出库报关单DataTable();
            this.Tables.Add(_tvi_ESW_可退税出库报关单);
        }

        public vi_ESW_可退税出库报关单DataTable vi_ESW_可退税出库报关单 { get { return _tvi_ESW_可退税出库报关单; } }

        public partial class vi_ESW_可退税出库报关单DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_ESW_可退税出库报关单Row>
        {
            public vi_ESW_可退税出库报关单DataTable() : base("vi_ESW_可退税出库报关单")
            {
                Columns.Add("报关单流水号", typeof(string));
                Columns.Add("出库海关条码", typeof(string));
                // 海关帐册确认时间 is stored as a string, so sorting or filtering on it compares text
                // rather than dates.
                Columns.Add("海关帐册确认时间", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn 报关单流水号Column { get { return Columns["报关单流水号"]; } }

            public DataColumn 出库海关条码Column { get { return Columns["出库海关条码"]; } }

            public DataColumn 海关帐册确认时间Column { get { return Columns["海关帐册确认时间"]; } }

            public vi_ESW_可退税出库报关单Row this[int index] { get { return (vi_ESW_可退税出库报关单Row)Rows[index]; } }

            public vi_ESW_可退税出库报关单Row Newvi_ESW_可退税出库报关单Row() { return (vi_ESW_可退税出库报关单Row)NewRow(); }

            public void Addvi_ESW_可退税出库报关单Row(vi_ESW_可退税出库报关单Row row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove acts as Delete followed by AcceptChanges: the row leaves the table at
            /// once, and no Deleted row remains for change tracking.
            /// </summary>
            public void Removevi_ESW_可退税出库报关单Row(vi_ESW_可退税出库报关单Row row) { Rows.Remove(row); }

            /// <summary>
            /// Yields rows in Rows order. Rows marked Deleted are still yielded, and reading their
            /// fields throws DeletedRowInaccessibleException.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_ESW_可退税出库报关单Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_ESW_可退税出库报关单Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_ESW_可退税出库报关单Row); }

            /// <summary>
            /// DataTable calls this whenever it needs a row, which is why the cast in
            /// Newvi_ESW_可退税出库报关单Row cannot fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ESW_可退税出库报关单Row(builder); }

            /// <summary>
            /// Clone and Copy create their result through this method, so copied tables keep the
            /// typed class.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_ESW_可退税出库报关单DataTable(); }
        }

        public partial class vi_ESW_可退税出库报关单Row : DataRow
        {
            internal vi_ESW_可退税出库报关单Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Reading a DBNull cell through this getter throws InvalidCastException, so test
            /// Is报关单流水号Null first. New rows start as DBNull because no DefaultValue is set.
            /// </summary>
            public string 报关单流水号 { get { return (string)this["报关单流水号"]; } set { this["报关单流水号"] = value; } }

            public bool Is报关单流水号Null() { return IsNull("报关单流水号"); }

            public void Set报关单流水号Null() { this["报关单流水号"] = DBNull.Value; }

            public string 出库海关条码 { get { return (string)this["出库海关条码"]; } set { this["出库海关条码"] = value; } }

            public bool Is出库海关条码Null() { return IsNull("出库海关条码"); }

            public void Set出库海关条码Null() { this["出库海关条码"] = DBNull.Value; }

            public string 海关帐册确认时间 { get { return (string)this["海关帐册确认时间"]; } set { this["海关帐册确认时间"] = value; } }

            public bool Is海关帐册确认时间Null() { return IsNull("海关帐册确认时间"); }

            public void Set海关帐册确认时间Null() { this["海关帐册确认时间"] = DBNull.Value; }

        }

    }
}
