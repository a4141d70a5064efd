/*
 * Builds a DataSet named OtherTrade that holds one table, also named OtherTrade, with thirty-one
 * columns created in its constructor. The set exposes the table through the _OtherTrade property,
 * and that property returns the one instance also held in Tables. The table's overrides make every
 * row an OtherTradeRow. That row type declares no field properties, so values are read and written
 * with the DataRow indexer, using the column names exactly as added.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet OtherTrade (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class OtherTrade : DataSet
    {
        /// <summary>
        /// Created once in the constructor and returned by _OtherTrade, which is named with a
        /// leading underscore.
        /// </summary>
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
            /// <summary>
            /// The table is given the same name as the set, and TableName is what Tables uses to
            /// look it up.
            /// </summary>
            public OtherTradeDataTable() : base("OtherTrade")
            {
                // the record's columns, as the screen's grid shows them
                Columns.Add("流水号", typeof(int));
                // Most columns are text. 流水号, 件数 and 项号 are int, 进出口日期 is DateTime, and 总毛重, 总净重,
                // 数量, 单价 and 总价 are decimal.
                Columns.Add("业务类型", typeof(string));
                Columns.Add("报关单号", typeof(string));
                Columns.Add("进出口口岸", typeof(string));
                Columns.Add("进出口日期", typeof(DateTime));
                Columns.Add("经营单位", typeof(string));
                Columns.Add("收发货单位", typeof(string));
                Columns.Add("运输方式", typeof(string));
                Columns.Add("运输工具名称", typeof(string));
                Columns.Add("提运单号", typeof(string));
                Columns.Add("贸易方式", typeof(string));
                Columns.Add("征免性质", typeof(string));
                // Several column names contain a slash or full-width parentheses. Inside DataView
                // filters, Select expressions or computed columns, such names have to be enclosed
                // in square brackets.
                Columns.Add("启运国（地区）/运抵国（地区）", typeof(string));
                Columns.Add("装货港/指运港", typeof(string));
                Columns.Add("成交方式", typeof(string));
                Columns.Add("件数", typeof(int));
                Columns.Add("包装种类", typeof(string));
                Columns.Add("总毛重", typeof(decimal));
                Columns.Add("总净重", typeof(decimal));
                Columns.Add("项号", typeof(int));
                Columns.Add("商品编号", typeof(string));
                Columns.Add("商品名称", typeof(string));
                Columns.Add("规格型号", typeof(string));
                Columns.Add("数量", typeof(decimal));
                Columns.Add("单位", typeof(string));
                Columns.Add("原产国/最终目的国", typeof(string));
                Columns.Add("单价", typeof(decimal));
                Columns.Add("总价", typeof(decimal));
                Columns.Add("币制", typeof(string));
                Columns.Add("申报单位", typeof(string));
                Columns.Add("加减标识", typeof(string));
            }

            /// <summary>
            /// Counts every entry in Rows, including rows that are marked Deleted but not yet
            /// accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder creates every row of this table as an
            /// OtherTradeRow.
            /// </summary>
            public OtherTradeRow this[int index] { get { return (OtherTradeRow)Rows[index]; } }

            public OtherTradeRow NewOtherTradeRow() { return (OtherTradeRow)NewRow(); }

            public void AddOtherTradeRow(OtherTradeRow row) { Rows.Add(row); }

            public void RemoveOtherTradeRow(OtherTradeRow row) { Rows.Remove(row); }

            /// <summary>
            /// Rows marked Deleted are yielded too, and reading their fields throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<OtherTradeRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (OtherTradeRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Works with NewRowFromBuilder so that NewRow and NewOtherTradeRow hand back
            /// OtherTradeRow objects.
            /// </summary>
            protected override Type GetRowType() { return typeof(OtherTradeRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OtherTradeRow(builder); }

            /// <summary>
            /// Clone and Copy create an OtherTradeDataTable through this method, so the copy gets
            /// all thirty-one columns again.
            /// </summary>
            protected override DataTable CreateInstance() { return new OtherTradeDataTable(); }
        }

        public partial class OtherTradeRow : DataRow
        {
            /// <summary>
            /// The row type declares only its constructor, so every column is reached by name
            /// through the DataRow indexer.
            /// </summary>
            internal OtherTradeRow(DataRowBuilder rb) : base(rb) { }

        }

    }
}
