using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_ESW_海关库存 (its .xsd is not in the repo): the tables, columns and
    /// members 036's code uses.
    /// </summary>
    public partial class DS_ESW_海关库存 : DataSet
    {
        private vi_ESW_海关库存DataTable _tvi_ESW_海关库存;

        public DS_ESW_海关库存()
        {
            this.DataSetName = "DS_ESW_海关库存";
            _tvi_ESW_海关库存 = new vi_ESW_海关库存DataTable();
            this.Tables.Add(_tvi_ESW_海关库存);
        }

        public vi_ESW_海关库存DataTable vi_ESW_海关库存 { get { return _tvi_ESW_海关库存; } }

        public partial class vi_ESW_海关库存DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_ESW_海关库存Row>
        {
            public vi_ESW_海关库存DataTable() : base("vi_ESW_海关库存")
            {
            }

            public int Count { get { return Rows.Count; } }

            public vi_ESW_海关库存Row this[int index] { get { return (vi_ESW_海关库存Row)Rows[index]; } }

            public vi_ESW_海关库存Row Newvi_ESW_海关库存Row() { return (vi_ESW_海关库存Row)NewRow(); }

            public void Addvi_ESW_海关库存Row(vi_ESW_海关库存Row row) { Rows.Add(row); }

            public void Removevi_ESW_海关库存Row(vi_ESW_海关库存Row row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<vi_ESW_海关库存Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_ESW_海关库存Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_ESW_海关库存Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ESW_海关库存Row(builder); }

            protected override DataTable CreateInstance() { return new vi_ESW_海关库存DataTable(); }
        }

        public partial class vi_ESW_海关库存Row : DataRow
        {
            internal vi_ESW_海关库存Row(DataRowBuilder rb) : base(rb) { }

        }

    }
}
