using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet OtherTrade (its .xsd is not in the repo): the tables, columns and
    /// members 029's code uses.
    /// </summary>
    public partial class OtherTrade : DataSet
    {
        private OtherTradeDataTable _tOtherTrade;

        public OtherTrade()
        {
            this.DataSetName = "OtherTrade";
            _tOtherTrade = new OtherTradeDataTable();
            this.Tables.Add(_tOtherTrade);
        }

        public OtherTradeDataTable _OtherTrade { get { return _tOtherTrade; } }

        public partial class OtherTradeDataTable : DataTable, System.Collections.Generic.IEnumerable<OtherTradeRow>
        {
            public OtherTradeDataTable() : base("OtherTrade")
            {
            }

            public int Count { get { return Rows.Count; } }

            public OtherTradeRow this[int index] { get { return (OtherTradeRow)Rows[index]; } }

            public OtherTradeRow NewOtherTradeRow() { return (OtherTradeRow)NewRow(); }

            public void AddOtherTradeRow(OtherTradeRow row) { Rows.Add(row); }

            public void RemoveOtherTradeRow(OtherTradeRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<OtherTradeRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (OtherTradeRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(OtherTradeRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OtherTradeRow(builder); }

            protected override DataTable CreateInstance() { return new OtherTradeDataTable(); }
        }

        public partial class OtherTradeRow : DataRow
        {
            internal OtherTradeRow(DataRowBuilder rb) : base(rb) { }

        }

    }
}
