/*
 * Gives typed access to one table, vi_esw_BarBill_1, of fourteen columns held in a DataSet. The
 * DataSet constructor creates and registers the table. The row class gives properties for 报关单流水号,
 * 海关条码, 海关帐册确认 and 海关帐册确认时间, and every other column is read through the row's string indexer by
 * its exact name. Null helpers exist for 海关帐册确认时间, while the other getters cast directly and throw
 * on DBNull.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_vi_esw_BarBill_1 (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_vi_esw_BarBill_1 : DataSet
    {
        private vi_esw_BarBill_1DataTable _tvi_esw_BarBill_1;

        public DS_vi_esw_BarBill_1()
        {
            this.DataSetName = "DS_vi_esw_BarBill_1";
            _tvi_esw_BarBill_1 = new vi_esw_BarBill_1DataTable();
            this.Tables.Add(_tvi_esw_BarBill_1);
        }

        public vi_esw_BarBill_1DataTable vi_esw_BarBill_1 { get { return _tvi_esw_BarBill_1; } }

        public partial class vi_esw_BarBill_1DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_esw_BarBill_1Row>
        {
            public vi_esw_BarBill_1DataTable() : base("vi_esw_BarBill_1")
            {
                // The screen's key (its first cell), its direction and the confirmation cell the time follows.
                Columns.Add("报关单流水号", typeof(int));
                // 报关单流水号, esw流水号 and categoryValue are int columns and 法定总数 is decimal; everything
                // else is text, including the date and time columns.
                Columns.Add("esw流水号", typeof(int));
                Columns.Add("categoryValue", typeof(int));
                Columns.Add("业务方向", typeof(string));
                Columns.Add("供应商", typeof(string));
                Columns.Add("贸易方式", typeof(string));
                Columns.Add("海关条码", typeof(string));
                Columns.Add("申请号", typeof(string));
                Columns.Add("条码录入时间", typeof(string));
                Columns.Add("法定总数", typeof(decimal));
                Columns.Add("单证日期", typeof(string));
                Columns.Add("shipmentORctn", typeof(string));
                Columns.Add("海关帐册确认", typeof(string));
                Columns.Add("海关帐册确认时间", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// The one column accessor on this table; other columns are reached with
            /// Columns["name"], which returns null for a name that is not present.
            /// </summary>
            public DataColumn 海关帐册确认时间Column { get { return Columns["海关帐册确认时间"]; } }

            public vi_esw_BarBill_1Row this[int index] { get { return (vi_esw_BarBill_1Row)Rows[index]; } }

            public vi_esw_BarBill_1Row Newvi_esw_BarBill_1Row() { return (vi_esw_BarBill_1Row)NewRow(); }

            public void Addvi_esw_BarBill_1Row(vi_esw_BarBill_1Row row) { Rows.Add(row); }

            public void Removevi_esw_BarBill_1Row(vi_esw_BarBill_1Row row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<vi_esw_BarBill_1Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_esw_BarBill_1Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_esw_BarBill_1Row); }

            /// <summary>
            /// Makes NewRow and loaded rows come out as vi_esw_BarBill_1Row, so the casts in the
            /// indexer and the enumerator hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_esw_BarBill_1Row(builder); }

            protected override DataTable CreateInstance() { return new vi_esw_BarBill_1DataTable(); }
        }

        public partial class vi_esw_BarBill_1Row : DataRow
        {
            internal vi_esw_BarBill_1Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Throws InvalidCastException if the cell is DBNull, and this column has no Is…Null
            /// helper to guard it.
            /// </summary>
            public int 报关单流水号 { get { return (int)this["报关单流水号"]; } set { this["报关单流水号"] = value; } }

            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public string 海关帐册确认 { get { return (string)this["海关帐册确认"]; } set { this["海关帐册确认"] = value; } }

            /// <summary>
            /// Test Is海关帐册确认时间Null before reading, because the string cast fails on DBNull;
            /// Set海关帐册确认时间Null is the way to clear it.
            /// </summary>
            public string 海关帐册确认时间 { get { return (string)this["海关帐册确认时间"]; } set { this["海关帐册确认时间"] = value; } }

            public bool Is海关帐册确认时间Null() { return IsNull("海关帐册确认时间"); }

            public void Set海关帐册确认时间Null() { this["海关帐册确认时间"] = DBNull.Value; }

        }

    }
}
