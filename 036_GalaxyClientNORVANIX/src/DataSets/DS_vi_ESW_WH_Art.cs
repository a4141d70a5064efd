using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_vi_ESW_WH_Art (its .xsd is not in the repo): the tables, columns and
    /// members 036's code uses.
    /// </summary>
    public partial class DS_vi_ESW_WH_Art : DataSet
    {
        private vi_ESW_海关库存_按货号DataTable _tvi_ESW_海关库存_按货号;

        public DS_vi_ESW_WH_Art()
        {
            this.DataSetName = "DS_vi_ESW_WH_Art";
            _tvi_ESW_海关库存_按货号 = new vi_ESW_海关库存_按货号DataTable();
            this.Tables.Add(_tvi_ESW_海关库存_按货号);
        }

        public vi_ESW_海关库存_按货号DataTable vi_ESW_海关库存_按货号 { get { return _tvi_ESW_海关库存_按货号; } }

        public partial class vi_ESW_海关库存_按货号DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_ESW_海关库存_按货号Row>
        {
            public vi_ESW_海关库存_按货号DataTable() : base("vi_ESW_海关库存_按货号")
            {
            }

            public int Count { get { return Rows.Count; } }

            public vi_ESW_海关库存_按货号Row this[int index] { get { return (vi_ESW_海关库存_按货号Row)Rows[index]; } }

            public vi_ESW_海关库存_按货号Row Newvi_ESW_海关库存_按货号Row() { return (vi_ESW_海关库存_按货号Row)NewRow(); }

            public void Addvi_ESW_海关库存_按货号Row(vi_ESW_海关库存_按货号Row row) { Rows.Add(row); }

            public void Removevi_ESW_海关库存_按货号Row(vi_ESW_海关库存_按货号Row row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<vi_ESW_海关库存_按货号Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_ESW_海关库存_按货号Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_ESW_海关库存_按货号Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ESW_海关库存_按货号Row(builder); }

            protected override DataTable CreateInstance() { return new vi_ESW_海关库存_按货号DataTable(); }
        }

        public partial class vi_ESW_海关库存_按货号Row : DataRow
        {
            internal vi_ESW_海关库存_按货号Row(DataRowBuilder rb) : base(rb) { }

        }

    }
}
