/*
 * Defines a DataSet with one table, vi_流动证明申请记录, which has 17 columns and no primary key, so its
 * rows can be reached only by position or by enumeration. The table's NewRowFromBuilder override
 * makes every row it creates a vi_流动证明申请记录Row, and that is what keeps the casts in the indexer and
 * the enumerator from failing. Only 原产地证号 and 进口单位 have typed accessors; the other columns are
 * read through the DataRow indexer by name.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet FORM_E_Balance (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class FORM_E_Balance : DataSet
    {
        /// <summary>
        /// Created once in the constructor and also added to Tables, so this field and
        /// Tables["vi_流动证明申请记录"] are the same object.
        /// </summary>
        private vi_流动证明申请记录DataTable _tvi_流动证明申请记录;

        public FORM_E_Balance()
        {
            this.DataSetName = "FORM_E_Balance";
            _tvi_流动证明申请记录 = new vi_流动证明申请记录DataTable();
            this.Tables.Add(_tvi_流动证明申请记录);
        }

        public vi_流动证明申请记录DataTable vi_流动证明申请记录 { get { return _tvi_流动证明申请记录; } }

        public partial class vi_流动证明申请记录DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_流动证明申请记录Row>
        {
            /// <summary>
            /// Columns are added in this fixed order, so ordinal access depends on it. No column
            /// sets a default, so any cell left unset reads as DBNull.
            /// </summary>
            public vi_流动证明申请记录DataTable() : base("vi_流动证明申请记录")
            {
                Columns.Add("原产地证号", typeof(string));
                Columns.Add("进口单位", typeof(string));
                Columns.Add("FORM_E_ID", typeof(int));
                Columns.Add("原产地证签发日期", typeof(DateTime));
                Columns.Add("供应商号", typeof(string));
                Columns.Add("原产国", typeof(string));
                Columns.Add("货号", typeof(string));
                Columns.Add("数量", typeof(decimal));
                Columns.Add("报关单1", typeof(string));
                Columns.Add("装箱日期", typeof(DateTime));
                Columns.Add("集装箱", typeof(string));
                Columns.Add("收货人商场", typeof(string));
                Columns.Add("出口分拨中心", typeof(string));
                Columns.Add("报关单2", typeof(string));
                Columns.Add("发票ID", typeof(int));
                Columns.Add("内销单价", typeof(decimal));
                Columns.Add("进口单价", typeof(decimal));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn 原产地证号Column { get { return Columns["原产地证号"]; } }

            public DataColumn 进口单位Column { get { return Columns["进口单位"]; } }

            public vi_流动证明申请记录Row this[int index] { get { return (vi_流动证明申请记录Row)Rows[index]; } }

            public vi_流动证明申请记录Row Newvi_流动证明申请记录Row() { return (vi_流动证明申请记录Row)NewRow(); }

            public void Addvi_流动证明申请记录Row(vi_流动证明申请记录Row row) { Rows.Add(row); }

            public void Removevi_流动证明申请记录Row(vi_流动证明申请记录Row row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<vi_流动证明申请记录Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_流动证明申请记录Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_流动证明申请记录Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_流动证明申请记录Row(builder); }

            /// <summary>
            /// Clone and Copy call CreateInstance, so a copy is again a vi_流动证明申请记录DataTable with
            /// all 17 columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_流动证明申请记录DataTable(); }
        }

        public partial class vi_流动证明申请记录Row : DataRow
        {
            internal vi_流动证明申请记录Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter casts the cell straight to string, so it throws InvalidCastException on a
            /// DBNull cell; call Is原产地证号Null first when the value may be unset.
            /// </summary>
            public string 原产地证号 { get { return (string)this["原产地证号"]; } set { this["原产地证号"] = value; } }

            public bool Is原产地证号Null() { return IsNull("原产地证号"); }

            public void Set原产地证号Null() { this["原产地证号"] = DBNull.Value; }

            public string 进口单位 { get { return (string)this["进口单位"]; } set { this["进口单位"] = value; } }

            public bool Is进口单位Null() { return IsNull("进口单位"); }

            public void Set进口单位Null() { this["进口单位"] = DBNull.Value; }

        }

    }
}
