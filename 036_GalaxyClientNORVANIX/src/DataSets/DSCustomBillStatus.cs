using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DSCustomBillStatus (its .xsd is not in the repo): the tables, columns and
    /// members 036's code uses.
    /// </summary>
    public partial class DSCustomBillStatus : DataSet
    {
        private v_报关单库存状态确认DataTable _tv_报关单库存状态确认;

        public DSCustomBillStatus()
        {
            this.DataSetName = "DSCustomBillStatus";
            _tv_报关单库存状态确认 = new v_报关单库存状态确认DataTable();
            this.Tables.Add(_tv_报关单库存状态确认);
        }

        public v_报关单库存状态确认DataTable v_报关单库存状态确认 { get { return _tv_报关单库存状态确认; } }

        public partial class v_报关单库存状态确认DataTable : DataTable, System.Collections.Generic.IEnumerable<v_报关单库存状态确认Row>
        {
            public v_报关单库存状态确认DataTable() : base("v_报关单库存状态确认")
            {
            }

            public int Count { get { return Rows.Count; } }

            public v_报关单库存状态确认Row this[int index] { get { return (v_报关单库存状态确认Row)Rows[index]; } }

            public v_报关单库存状态确认Row Newv_报关单库存状态确认Row() { return (v_报关单库存状态确认Row)NewRow(); }

            public void Addv_报关单库存状态确认Row(v_报关单库存状态确认Row row) { Rows.Add(row); }

            public void Removev_报关单库存状态确认Row(v_报关单库存状态确认Row row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<v_报关单库存状态确认Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_报关单库存状态确认Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_报关单库存状态确认Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_报关单库存状态确认Row(builder); }

            protected override DataTable CreateInstance() { return new v_报关单库存状态确认DataTable(); }
        }

        public partial class v_报关单库存状态确认Row : DataRow
        {
            internal v_报关单库存状态确认Row(DataRowBuilder rb) : base(rb) { }

        }

    }
}
