using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_Fin_Report1 (its .xsd is not in the repo): the tables, columns and
    /// members 036's code uses.
    /// </summary>
    public partial class DS_Fin_Report1 : DataSet
    {
        private Report1DataTable _tReport1;

        public DS_Fin_Report1()
        {
            this.DataSetName = "DS_Fin_Report1";
            _tReport1 = new Report1DataTable();
            this.Tables.Add(_tReport1);
        }

        public Report1DataTable Report1 { get { return _tReport1; } }

        public partial class Report1DataTable : DataTable, System.Collections.Generic.IEnumerable<Report1Row>
        {
            public Report1DataTable() : base("Report1")
            {
            }

            public int Count { get { return Rows.Count; } }

            public Report1Row this[int index] { get { return (Report1Row)Rows[index]; } }

            public Report1Row NewReport1Row() { return (Report1Row)NewRow(); }

            public void AddReport1Row(Report1Row row) { Rows.Add(row); }

            public void RemoveReport1Row(Report1Row row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<Report1Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (Report1Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(Report1Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Report1Row(builder); }

            protected override DataTable CreateInstance() { return new Report1DataTable(); }
        }

        public partial class Report1Row : DataRow
        {
            internal Report1Row(DataRowBuilder rb) : base(rb) { }

        }

    }
}
