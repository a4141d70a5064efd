using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DSFinCustomBill (its .xsd is not in the repo): the tables, columns and
    /// members 036's code uses.
    /// </summary>
    public partial class DSFinCustomBill : DataSet
    {
        private FinCustomBillDataTable _tFinCustomBill;

        public DSFinCustomBill()
        {
            this.DataSetName = "DSFinCustomBill";
            _tFinCustomBill = new FinCustomBillDataTable();
            this.Tables.Add(_tFinCustomBill);
        }

        public FinCustomBillDataTable FinCustomBill { get { return _tFinCustomBill; } }

        public partial class FinCustomBillDataTable : DataTable, System.Collections.Generic.IEnumerable<FinCustomBillRow>
        {
            public FinCustomBillDataTable() : base("FinCustomBill")
            {
            }

            public int Count { get { return Rows.Count; } }

            public FinCustomBillRow this[int index] { get { return (FinCustomBillRow)Rows[index]; } }

            public FinCustomBillRow NewFinCustomBillRow() { return (FinCustomBillRow)NewRow(); }

            public void AddFinCustomBillRow(FinCustomBillRow row) { Rows.Add(row); }

            public void RemoveFinCustomBillRow(FinCustomBillRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<FinCustomBillRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (FinCustomBillRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(FinCustomBillRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FinCustomBillRow(builder); }

            protected override DataTable CreateInstance() { return new FinCustomBillDataTable(); }
        }

        public partial class FinCustomBillRow : DataRow
        {
            internal FinCustomBillRow(DataRowBuilder rb) : base(rb) { }

        }

    }
}
