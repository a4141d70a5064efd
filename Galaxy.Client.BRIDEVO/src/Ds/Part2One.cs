/*
 * Builds a DataSet named Part2One that holds two tables, 报关单号 and v_待分送集报, and sets the set's XML
 * Namespace. The constructor creates both tables once and adds them to Tables, and the two
 * properties return those same instances. 报关单号 is created with no columns at all. v_待分送集报 has five
 * columns, including an int key and a bool 选择, with typed accessors and row properties for each.
 * Both tables override the row-factory hooks, so their rows come out as 报关单号Row and v_待分送集报Row.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet Part2One (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class Part2One : DataSet
    {
        /// <summary>
        /// Both table fields are set only in the constructor and are never replaced.
        /// </summary>
        private 报关单号DataTable _t报关单号;
        private v_待分送集报DataTable _tv_待分送集报;

        public Part2One()
        {
            this.DataSetName = "Part2One";
            // as a designer-made set's: Form_Part2One puts its header after "<Part2One >", what is left of the root once
            // the namespace attribute is taken out
            this.Namespace = "http://tempuri.org/Part2One.xsd";
            // The tables are added after Namespace is set. A DataTable with no namespace of its
            // own reports its DataSet's namespace, so both tables serialize under the set's
            // namespace.
            _t报关单号 = new 报关单号DataTable();
            this.Tables.Add(_t报关单号);
            _tv_待分送集报 = new v_待分送集报DataTable();
            this.Tables.Add(_tv_待分送集报);
        }

        public 报关单号DataTable 报关单号 { get { return _t报关单号; } }

        public v_待分送集报DataTable v_待分送集报 { get { return _tv_待分送集报; } }

        public partial class 报关单号DataTable : DataTable, System.Collections.Generic.IEnumerable<报关单号Row>
        {
            /// <summary>
            /// No columns are added here, so a row made from this table has no fields until columns
            /// are added to it or loaded into it.
            /// </summary>
            public 报关单号DataTable() : base("报关单号")
            {
            }

            /// <summary>
            /// Rows.Count, including rows that are marked Deleted but not yet accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Valid because NewRowFromBuilder makes every row of this table a 报关单号Row.
            /// </summary>
            public 报关单号Row this[int index] { get { return (报关单号Row)Rows[index]; } }

            public 报关单号Row New报关单号Row() { return (报关单号Row)NewRow(); }

            public void Add报关单号Row(报关单号Row row) { Rows.Add(row); }

            public void Remove报关单号Row(报关单号Row row) { Rows.Remove(row); }

            /// <summary>
            /// Yields every entry in Rows, including rows marked Deleted.
            /// </summary>
            public System.Collections.Generic.IEnumerator<报关单号Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (报关单号Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(报关单号Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new 报关单号Row(builder); }

            /// <summary>
            /// Clone and Copy call CreateInstance. Because the constructor adds no columns, any
            /// columns a copy has come from the source table's schema, not from here.
            /// </summary>
            protected override DataTable CreateInstance() { return new 报关单号DataTable(); }
        }

        public partial class 报关单号Row : DataRow
        {
            /// <summary>
            /// This row type declares no field properties, so any column is read through the
            /// DataRow indexer.
            /// </summary>
            internal 报关单号Row(DataRowBuilder rb) : base(rb) { }

        }

        public partial class v_待分送集报DataTable : DataTable, System.Collections.Generic.IEnumerable<v_待分送集报Row>
        {
            /// <summary>
            /// These five columns are the only ones declared for this table. 内销出库单流水号 is int, 选择 is
            /// bool, and the rest are strings.
            /// </summary>
            public v_待分送集报DataTable() : base("v_待分送集报")
            {
                Columns.Add("内销出库单流水号", typeof(int));
                Columns.Add("出库单编号", typeof(string));
                Columns.Add("范围", typeof(string));
                Columns.Add("仓库", typeof(string));
                // 选择 is a bool column that starts as DBNull on a new row, not false.
                Columns.Add("选择", typeof(bool));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn 内销出库单流水号Column { get { return Columns["内销出库单流水号"]; } }

            public DataColumn 出库单编号Column { get { return Columns["出库单编号"]; } }

            public DataColumn 范围Column { get { return Columns["范围"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn 选择Column { get { return Columns["选择"]; } }

            public v_待分送集报Row this[int index] { get { return (v_待分送集报Row)Rows[index]; } }

            /// <summary>
            /// Returns a detached row. It only becomes part of the table after Addv_待分送集报Row.
            /// </summary>
            public v_待分送集报Row Newv_待分送集报Row() { return (v_待分送集报Row)NewRow(); }

            public void Addv_待分送集报Row(v_待分送集报Row row) { Rows.Add(row); }

            public void Removev_待分送集报Row(v_待分送集报Row row) { Rows.Remove(row); }

            /// <summary>
            /// Rows marked Deleted are yielded too, and reading their fields throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_待分送集报Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_待分送集报Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_待分送集报Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_待分送集报Row(builder); }

            /// <summary>
            /// Clone and Copy get a fresh table from CreateInstance, with its five columns rebuilt
            /// by the constructor.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_待分送集报DataTable(); }
        }

        public partial class v_待分送集报Row : DataRow
        {
            internal v_待分送集报Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Unboxing DBNull to int throws InvalidCastException, so check Is内销出库单流水号Null first.
            /// </summary>
            public int 内销出库单流水号 { get { return (int)this["内销出库单流水号"]; } set { this["内销出库单流水号"] = value; } }

            public bool Is内销出库单流水号Null() { return IsNull("内销出库单流水号"); }

            public void Set内销出库单流水号Null() { this["内销出库单流水号"] = DBNull.Value; }

            public string 出库单编号 { get { return (string)this["出库单编号"]; } set { this["出库单编号"] = value; } }

            public bool Is出库单编号Null() { return IsNull("出库单编号"); }

            public void Set出库单编号Null() { this["出库单编号"] = DBNull.Value; }

            public string 范围 { get { return (string)this["范围"]; } set { this["范围"] = value; } }

            public bool Is范围Null() { return IsNull("范围"); }

            public void Set范围Null() { this["范围"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            /// <summary>
            /// Reading 选择 on a row where it was never set throws instead of returning false. Test
            /// Is选择Null, or set a value when the row is created.
            /// </summary>
            public bool 选择 { get { return (bool)this["选择"]; } set { this["选择"] = value; } }

            public bool Is选择Null() { return IsNull("选择"); }

            public void Set选择Null() { this["选择"] = DBNull.Value; }

        }

    }
}
