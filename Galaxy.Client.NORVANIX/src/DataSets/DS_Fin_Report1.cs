/*
 * Defines a typed DataSet named DS_Fin_Report1 whose one table, Report1, has five string columns.
 * The table's constructor fixes the column order, and its overrides make every row a Report1Row.
 * Each Report1Row exposes its columns as string properties with IsXNull and SetXNull helpers.
 * Callers create rows with NewReport1Row, fill them, add them with AddReport1Row, and read them
 * back through the indexer or with foreach.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_Fin_Report1 (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_Fin_Report1 : DataSet
    {
        /// <summary>
        /// The single table, created in the constructor and returned by the Report1 property.
        /// </summary>
        private Report1DataTable _tReport1;

        public DS_Fin_Report1()
        {
            this.DataSetName = "DS_Fin_Report1";
            _tReport1 = new Report1DataTable();
            this.Tables.Add(_tReport1);
        }

        public Report1DataTable Report1 { get { return _tReport1; } }

        public partial class Report1DataTable : DataTable, System.Collections.Generic.IEnumerable<Report1Row>
        {
            public Report1DataTable() : base("Report1")
            {
                // Every column is a string, numbers included, so sorting orders the text: "10"
                // comes before "2" in 序号.
                Columns.Add("序号", typeof(string));
                Columns.Add("关联号", typeof(string));
                Columns.Add("核销单号", typeof(string));
                Columns.Add("页数", typeof(string));
                Columns.Add("美元离岸价小计", typeof(string));
            }

            /// <summary>
            /// Rows.Count, which still includes rows marked Deleted until their changes are
            /// accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 序号Column { get { return Columns["序号"]; } }

            public DataColumn 关联号Column { get { return Columns["关联号"]; } }

            public DataColumn 核销单号Column { get { return Columns["核销单号"]; } }

            public DataColumn 页数Column { get { return Columns["页数"]; } }

            public DataColumn 美元离岸价小计Column { get { return Columns["美元离岸价小计"]; } }

            /// <summary>
            /// Casts the row at this position; the override of NewRowFromBuilder is what makes the
            /// cast succeed.
            /// </summary>
            public Report1Row this[int index] { get { return (Report1Row)Rows[index]; } }

            /// <summary>
            /// Returns a detached row that is not in Rows and is not counted until AddReport1Row is
            /// called.
            /// </summary>
            public Report1Row NewReport1Row() { return (Report1Row)NewRow(); }

            /// <summary>
            /// The row must have been created by this table and not added before; otherwise
            /// Rows.Add throws.
            /// </summary>
            public void AddReport1Row(Report1Row row) { Rows.Add(row); }

            /// <summary>
            /// Takes the row out of Rows entirely rather than marking it Deleted.
            /// </summary>
            public void RemoveReport1Row(Report1Row row) { Rows.Remove(row); }

            /// <summary>
            /// Walks the live Rows collection; changing Rows during the loop throws
            /// InvalidOperationException.
            /// </summary>
            public System.Collections.Generic.IEnumerator<Report1Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (Report1Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(Report1Row); }

            /// <summary>
            /// DataTable uses this for every new row, so each row it hands out is a Report1Row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Report1Row(builder); }

            /// <summary>
            /// Lets Clone and Copy produce a Report1DataTable instead of a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new Report1DataTable(); }
        }

        public partial class Report1Row : DataRow
        {
            internal Report1Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Throws InvalidCastException when the field holds DBNull, so test Is序号Null first. The
            /// same holds for every getter below.
            /// </summary>
            public string 序号 { get { return (string)this["序号"]; } set { this["序号"] = value; } }

            public bool Is序号Null() { return IsNull("序号"); }

            public void Set序号Null() { this["序号"] = DBNull.Value; }

            public string 关联号 { get { return (string)this["关联号"]; } set { this["关联号"] = value; } }

            public bool Is关联号Null() { return IsNull("关联号"); }

            public void Set关联号Null() { this["关联号"] = DBNull.Value; }

            public string 核销单号 { get { return (string)this["核销单号"]; } set { this["核销单号"] = value; } }

            public bool Is核销单号Null() { return IsNull("核销单号"); }

            public void Set核销单号Null() { this["核销单号"] = DBNull.Value; }

            public string 页数 { get { return (string)this["页数"]; } set { this["页数"] = value; } }

            public bool Is页数Null() { return IsNull("页数"); }

            public void Set页数Null() { this["页数"] = DBNull.Value; }

            public string 美元离岸价小计 { get { return (string)this["美元离岸价小计"]; } set { this["美元离岸价小计"] = value; } }

            public bool Is美元离岸价小计Null() { return IsNull("美元离岸价小计"); }

            public void Set美元离岸价小计Null() { this["美元离岸价小计"] = DBNull.Value; }

        }

    }
}
