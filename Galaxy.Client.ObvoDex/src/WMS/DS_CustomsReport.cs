/*
 * Defines a typed report table with one row per date. It holds count, quantity, net weight, gross
 * weight and amount columns for three movement groups, plus a tax column for sales. The table
 * subclass supplies column handles and row creation, and the row subclass exposes each column as a
 * typed property. Callers create a row with NewReportRow, set its fields and add it with
 * AddReportRow.
 */
using System;
using System.Data;

namespace Galaxy.Client.ObvoDex.WMS
{
    /// <summary>
    /// 海关审查表数据集：Report 表每天一行（日期），分拨展出、展出回区、销售三组的票数、数量、净重、毛重、金额（销售另有税款），
    /// 由 Form_CustomsCheck 逐日汇总填入并按列序导出到 Excel
    /// </summary>
    public class DS_CustomsReport : DataSet
    {
        private ReportDataTable _Report;

        public DS_CustomsReport()
        {
            this.DataSetName = "DS_CustomsReport";
            _Report = new ReportDataTable();
            this.Tables.Add(_Report);
        }

        public ReportDataTable Report { get { return _Report; } }

        /// <summary>
        /// Deriving from TypedTableBase&lt;ReportRow&gt; makes the table enumerable as ReportRow,
        /// for example in a foreach loop.
        /// </summary>
        public class ReportDataTable : TypedTableBase<ReportRow>
        {
            public ReportDataTable() : base()
            {
                this.TableName = "Report";
                // This list sets the order that any positional reader sees; inserting a column
                // shifts every column after it.
                Columns.Add("日期", typeof(DateTime));
                // Counts and quantities are int, while weights and amounts are decimal; the row
                // properties cast to exactly these types.
                Columns.Add("分拨展出票数", typeof(int));
                Columns.Add("分拨展出数量", typeof(int));
                Columns.Add("分拨展出净重", typeof(decimal));
                Columns.Add("分拨展出毛重", typeof(decimal));
                Columns.Add("分拨展出金额", typeof(decimal));
                Columns.Add("展出回区票数", typeof(int));
                Columns.Add("展出回区数量", typeof(int));
                Columns.Add("展出回区净重", typeof(decimal));
                Columns.Add("展出回区毛重", typeof(decimal));
                Columns.Add("展出回区金额", typeof(decimal));
                Columns.Add("销售票数", typeof(int));
                Columns.Add("销售数量", typeof(int));
                Columns.Add("销售净重", typeof(decimal));
                Columns.Add("销售毛重", typeof(decimal));
                Columns.Add("销售金额", typeof(decimal));
                Columns.Add("销售税款", typeof(decimal));
            }

            /// <summary>
            /// Each handle looks its column up by name on every call, so renaming a column means
            /// changing the Add call, the handle and the row property together.
            /// </summary>
            public DataColumn 日期Column { get { return Columns["日期"]; } }
            public DataColumn 分拨展出票数Column { get { return Columns["分拨展出票数"]; } }
            public DataColumn 分拨展出数量Column { get { return Columns["分拨展出数量"]; } }
            public DataColumn 分拨展出净重Column { get { return Columns["分拨展出净重"]; } }
            public DataColumn 分拨展出毛重Column { get { return Columns["分拨展出毛重"]; } }
            public DataColumn 分拨展出金额Column { get { return Columns["分拨展出金额"]; } }
            public DataColumn 展出回区票数Column { get { return Columns["展出回区票数"]; } }
            public DataColumn 展出回区数量Column { get { return Columns["展出回区数量"]; } }
            public DataColumn 展出回区净重Column { get { return Columns["展出回区净重"]; } }
            public DataColumn 展出回区毛重Column { get { return Columns["展出回区毛重"]; } }
            public DataColumn 展出回区金额Column { get { return Columns["展出回区金额"]; } }
            public DataColumn 销售票数Column { get { return Columns["销售票数"]; } }
            public DataColumn 销售数量Column { get { return Columns["销售数量"]; } }
            public DataColumn 销售净重Column { get { return Columns["销售净重"]; } }
            public DataColumn 销售毛重Column { get { return Columns["销售毛重"]; } }
            public DataColumn 销售金额Column { get { return Columns["销售金额"]; } }
            public DataColumn 销售税款Column { get { return Columns["销售税款"]; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder below always builds a ReportRow. The row
            /// stays detached until AddReportRow is called.
            /// </summary>
            public ReportRow NewReportRow() { return (ReportRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws ArgumentException for a row that already belongs to this table or to
            /// another one.
            /// </summary>
            public void AddReportRow(ReportRow row) { Rows.Add(row); }

            /// <summary>
            /// Clone and Copy create the new table through this override, so copies keep the typed
            /// columns and rows.
            /// </summary>
            protected override DataTable CreateInstance() { return new ReportDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ReportRow(builder); }

            protected override Type GetRowType() { return typeof(ReportRow); }
        }

        public class ReportRow : DataRow
        {
            internal ReportRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Getters cast the stored value directly, so reading a field that was never set throws
            /// InvalidCastException because it still holds DBNull. Every field that will be read
            /// needs a value, such as 0 for a group with no movement that day.
            /// </summary>
            public DateTime 日期 { get { return (DateTime)this["日期"]; } set { this["日期"] = value; } }
            public int 分拨展出票数 { get { return (int)this["分拨展出票数"]; } set { this["分拨展出票数"] = value; } }
            public int 分拨展出数量 { get { return (int)this["分拨展出数量"]; } set { this["分拨展出数量"] = value; } }
            public decimal 分拨展出净重 { get { return (decimal)this["分拨展出净重"]; } set { this["分拨展出净重"] = value; } }
            public decimal 分拨展出毛重 { get { return (decimal)this["分拨展出毛重"]; } set { this["分拨展出毛重"] = value; } }
            public decimal 分拨展出金额 { get { return (decimal)this["分拨展出金额"]; } set { this["分拨展出金额"] = value; } }
            public int 展出回区票数 { get { return (int)this["展出回区票数"]; } set { this["展出回区票数"] = value; } }
            public int 展出回区数量 { get { return (int)this["展出回区数量"]; } set { this["展出回区数量"] = value; } }
            public decimal 展出回区净重 { get { return (decimal)this["展出回区净重"]; } set { this["展出回区净重"] = value; } }
            public decimal 展出回区毛重 { get { return (decimal)this["展出回区毛重"]; } set { this["展出回区毛重"] = value; } }
            public decimal 展出回区金额 { get { return (decimal)this["展出回区金额"]; } set { this["展出回区金额"] = value; } }
            public int 销售票数 { get { return (int)this["销售票数"]; } set { this["销售票数"] = value; } }
            public int 销售数量 { get { return (int)this["销售数量"]; } set { this["销售数量"] = value; } }
            public decimal 销售净重 { get { return (decimal)this["销售净重"]; } set { this["销售净重"] = value; } }
            public decimal 销售毛重 { get { return (decimal)this["销售毛重"]; } set { this["销售毛重"] = value; } }
            public decimal 销售金额 { get { return (decimal)this["销售金额"]; } set { this["销售金额"] = value; } }
            public decimal 销售税款 { get { return (decimal)this["销售税款"]; } set { this["销售税款"] = value; } }
        }
    }
}
