/*
 * Defines a typed DataSet named DS_Form_NewInAllNoC that has one table, DataTable1, with three
 * string columns. The table's overrides make every row a DataTable1Row, so the indexer and the
 * enumerator can hand back typed rows. Each property of the row reads or writes its column by
 * name, and the matching IsXNull and SetXNull methods test for DBNull or store it.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_Form_NewInAllNoC (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_Form_NewInAllNoC : DataSet
    {
        /// <summary>
        /// Created once in the constructor; the DataTable1 property always returns this same
        /// instance.
        /// </summary>
        private DataTable1DataTable _tDataTable1;

        public DS_Form_NewInAllNoC()
        {
            this.DataSetName = "DS_Form_NewInAllNoC";
            _tDataTable1 = new DataTable1DataTable();
            this.Tables.Add(_tDataTable1);
        }

        public DataTable1DataTable DataTable1 { get { return _tDataTable1; } }

        public partial class DataTable1DataTable : DataTable, System.Collections.Generic.IEnumerable<DataTable1Row>
        {
            public DataTable1DataTable() : base("DataTable1")
            {
                // 发票ID is held as a string here, so values are compared as text.
                Columns.Add("发票ID", typeof(string));
                Columns.Add("报关条码", typeof(string));
                // 条码扫入日期 is a string column too, so any date parsing is up to the caller.
                Columns.Add("条码扫入日期", typeof(string));
            }

            /// <summary>
            /// Includes rows marked Deleted, because it reads Rows.Count directly.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 发票IDColumn { get { return Columns["发票ID"]; } }

            public DataColumn 报关条码Column { get { return Columns["报关条码"]; } }

            public DataColumn 条码扫入日期Column { get { return Columns["条码扫入日期"]; } }

            public DataTable1Row this[int index] { get { return (DataTable1Row)Rows[index]; } }

            public DataTable1Row NewDataTable1Row() { return (DataTable1Row)NewRow(); }

            /// <summary>
            /// Only a detached row created by this table's NewDataTable1Row can be added; a second
            /// add throws.
            /// </summary>
            public void AddDataTable1Row(DataTable1Row row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row from Rows outright; it does not mark the row Deleted.
            /// </summary>
            public void RemoveDataTable1Row(DataTable1Row row) { Rows.Remove(row); }

            /// <summary>
            /// Enumerates Rows as it stands; changing the collection inside the loop throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<DataTable1Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (DataTable1Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(DataTable1Row); }

            /// <summary>
            /// This is why NewRow and every casting member here get DataTable1Row instances.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DataTable1Row(builder); }

            protected override DataTable CreateInstance() { return new DataTable1DataTable(); }
        }

        public partial class DataTable1Row : DataRow
        {
            internal DataTable1Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// A DBNull value makes the string cast throw, so check Is发票IDNull before reading; the
            /// same applies to the other two getters.
            /// </summary>
            public string 发票ID { get { return (string)this["发票ID"]; } set { this["发票ID"] = value; } }

            public bool Is发票IDNull() { return IsNull("发票ID"); }

            public void Set发票IDNull() { this["发票ID"] = DBNull.Value; }

            public string 报关条码 { get { return (string)this["报关条码"]; } set { this["报关条码"] = value; } }

            public bool Is报关条码Null() { return IsNull("报关条码"); }

            public void Set报关条码Null() { this["报关条码"] = DBNull.Value; }

            public string 条码扫入日期 { get { return (string)this["条码扫入日期"]; } set { this["条码扫入日期"] = value; } }

            public bool Is条码扫入日期Null() { return IsNull("条码扫入日期"); }

            public void Set条码扫入日期Null() { this["条码扫入日期"] = DBNull.Value; }

        }

    }
}
