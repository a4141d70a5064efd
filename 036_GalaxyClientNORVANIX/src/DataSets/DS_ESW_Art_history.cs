using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_ESW_Art_history (its .xsd is not in the repo): the tables, columns and
    /// members 036's code uses.
    /// </summary>
    public partial class DS_ESW_Art_history : DataSet
    {
        private Art_historyDataTable _tArt_history;

        public DS_ESW_Art_history()
        {
            this.DataSetName = "DS_ESW_Art_history";
            _tArt_history = new Art_historyDataTable();
            this.Tables.Add(_tArt_history);
        }

        public Art_historyDataTable Art_history { get { return _tArt_history; } }

        public partial class Art_historyDataTable : DataTable, System.Collections.Generic.IEnumerable<Art_historyRow>
        {
            public Art_historyDataTable() : base("Art_history")
            {
            }

            public int Count { get { return Rows.Count; } }

            public Art_historyRow this[int index] { get { return (Art_historyRow)Rows[index]; } }

            public Art_historyRow NewArt_historyRow() { return (Art_historyRow)NewRow(); }

            public void AddArt_historyRow(Art_historyRow row) { Rows.Add(row); }

            public void RemoveArt_historyRow(Art_historyRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<Art_historyRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (Art_historyRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(Art_historyRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Art_historyRow(builder); }

            protected override DataTable CreateInstance() { return new Art_historyDataTable(); }
        }

        public partial class Art_historyRow : DataRow
        {
            internal Art_historyRow(DataRowBuilder rb) : base(rb) { }

        }

    }
}
