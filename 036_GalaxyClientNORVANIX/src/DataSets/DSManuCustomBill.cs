using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DSManuCustomBill (its .xsd is not in the repo): the tables, columns and
    /// members 036's code uses.
    /// </summary>
    public partial class DSManuCustomBill : DataSet
    {
        private ManuCustomBillDataTable _tManuCustomBill;

        public DSManuCustomBill()
        {
            this.DataSetName = "DSManuCustomBill";
            _tManuCustomBill = new ManuCustomBillDataTable();
            this.Tables.Add(_tManuCustomBill);
        }

        public ManuCustomBillDataTable ManuCustomBill { get { return _tManuCustomBill; } }

        public partial class ManuCustomBillDataTable : DataTable, System.Collections.Generic.IEnumerable<ManuCustomBillRow>
        {
            public ManuCustomBillDataTable() : base("ManuCustomBill")
            {
            }

            public int Count { get { return Rows.Count; } }

            public ManuCustomBillRow this[int index] { get { return (ManuCustomBillRow)Rows[index]; } }

            public ManuCustomBillRow NewManuCustomBillRow() { return (ManuCustomBillRow)NewRow(); }

            public void AddManuCustomBillRow(ManuCustomBillRow row) { Rows.Add(row); }

            public void RemoveManuCustomBillRow(ManuCustomBillRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<ManuCustomBillRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (ManuCustomBillRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(ManuCustomBillRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ManuCustomBillRow(builder); }

            protected override DataTable CreateInstance() { return new ManuCustomBillDataTable(); }
        }

        public partial class ManuCustomBillRow : DataRow
        {
            internal ManuCustomBillRow(DataRowBuilder rb) : base(rb) { }

        }

    }
}
