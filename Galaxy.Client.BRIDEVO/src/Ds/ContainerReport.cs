/*
 * Builds a DataSet named "ContainerReport" with one typed table, vi_ContainerReport. The table's
 * schema is fixed in its constructor, and its rows are created as vi_ContainerReportRow through
 * the DataTable row-factory overrides. Rows are made with Newvi_ContainerReportRow, filled by
 * column name, then added, and the indexer and enumerator cast them back to the typed class.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet ContainerReport (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class ContainerReport : DataSet
    {
        private vi_ContainerReportDataTable _tvi_ContainerReport;

        public ContainerReport()
        {
            this.DataSetName = "ContainerReport";
            // The field is assigned before the table joins Tables, so the vi_ContainerReport
            // property and Tables["vi_ContainerReport"] return the same instance.
            _tvi_ContainerReport = new vi_ContainerReportDataTable();
            this.Tables.Add(_tvi_ContainerReport);
        }

        public vi_ContainerReportDataTable vi_ContainerReport { get { return _tvi_ContainerReport; } }

        public partial class vi_ContainerReportDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_ContainerReportRow>
        {
            public vi_ContainerReportDataTable() : base("vi_ContainerReport")
            {
                // Column order sets the ordinals: these eleven strings take 0–10, the four
                // decimals take 11–14 and 检验检疫 takes 15. No column has a default, so a new row
                // holds DBNull in all sixteen.
                foreach (string name in new[] { "集装箱号", "JobNo", "K项号", "SupplierNo", "ArticleNo", "HSCode", "HSCode2", "英文品名", "中文品名", "规格型号", "原产国" })
                    Columns.Add(name, typeof(string));
                foreach (string name in new[] { "数量", "净重", "单价", "金额" })
                    Columns.Add(name, typeof(decimal));
                Columns.Add("检验检疫", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public vi_ContainerReportRow this[int index] { get { return (vi_ContainerReportRow)Rows[index]; } }

            public vi_ContainerReportRow Newvi_ContainerReportRow() { return (vi_ContainerReportRow)NewRow(); }

            public void Addvi_ContainerReportRow(vi_ContainerReportRow row) { Rows.Add(row); }

            public void Removevi_ContainerReportRow(vi_ContainerReportRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<vi_ContainerReportRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_ContainerReportRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_ContainerReportRow); }

            /// <summary>
            /// NewRow and Rows.Add(object[]) both build rows through this override, which is why
            /// the casts in Newvi_ContainerReportRow, the indexer and the enumerator hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ContainerReportRow(builder); }

            /// <summary>
            /// Clone and Copy call CreateInstance, so a copy is again a
            /// vi_ContainerReportDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_ContainerReportDataTable(); }
        }

        public partial class vi_ContainerReportRow : DataRow
        {
            internal vi_ContainerReportRow(DataRowBuilder rb) : base(rb) { }

        }

    }
}
