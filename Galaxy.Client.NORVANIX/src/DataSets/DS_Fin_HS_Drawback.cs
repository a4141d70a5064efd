/*
 * Defines a typed DataSet named DS_Fin_HS_Drawback that holds one table, DataTable1, whose six
 * columns are added in a fixed order by the table's constructor. Callers reach the table through
 * the DataTable1 property and work with DataTable1Row objects, which expose each column as a typed
 * property together with IsXNull and SetXNull helpers. The protected overrides make every row the
 * table creates a DataTable1Row, which is what lets the casts in the indexer, NewDataTable1Row and
 * the enumerator succeed. A row exists only detached until it is added, so the order is: create
 * it, fill it, then add it.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_Fin_HS_Drawback (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_Fin_HS_Drawback : DataSet
    {
        /// <summary>
        /// The one table this set owns; created in the constructor and returned unchanged by
        /// DataTable1.
        /// </summary>
        private DataTable1DataTable _tDataTable1;

        public DS_Fin_HS_Drawback()
        {
            this.DataSetName = "DS_Fin_HS_Drawback";
            _tDataTable1 = new DataTable1DataTable();
            // Adding the table here ties it to this set, so it is listed in Tables under the name
            // DataTable1.
            this.Tables.Add(_tDataTable1);
        }

        public DataTable1DataTable DataTable1 { get { return _tDataTable1; } }

        public partial class DataTable1DataTable : DataTable, System.Collections.Generic.IEnumerable<DataTable1Row>
        {
            public DataTable1DataTable() : base("DataTable1")
            {
                // Columns get their ordinals in this order (HSCode 0 up to endDT 5), which is the
                // order the values array in AddDataTable1Row must follow.
                Columns.Add("HSCode", typeof(string));
                Columns.Add("Unit", typeof(string));
                Columns.Add("Tax", typeof(string));
                // DrawbackTax holds an int while Tax holds a string, so the two are read and
                // compared differently.
                Columns.Add("DrawbackTax", typeof(int));
                Columns.Add("startDT", typeof(System.DateTime));
                Columns.Add("endDT", typeof(System.DateTime));
            }

            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted that have not yet been
            /// accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn HSCodeColumn { get { return Columns["HSCode"]; } }

            public DataColumn UnitColumn { get { return Columns["Unit"]; } }

            public DataColumn TaxColumn { get { return Columns["Tax"]; } }

            public DataColumn DrawbackTaxColumn { get { return Columns["DrawbackTax"]; } }

            public DataColumn startDTColumn { get { return Columns["startDT"]; } }

            public DataColumn endDTColumn { get { return Columns["endDT"]; } }

            /// <summary>
            /// Indexes Rows in its current order; an index outside 0 to Count - 1 throws.
            /// </summary>
            public DataTable1Row this[int index] { get { return (DataTable1Row)Rows[index]; } }

            /// <summary>
            /// The row is typed because of NewRowFromBuilder below, but it stays detached until it
            /// is passed to AddDataTable1Row.
            /// </summary>
            public DataTable1Row NewDataTable1Row() { return (DataTable1Row)NewRow(); }

            /// <summary>
            /// The row must come from this table's NewDataTable1Row and must not be added yet;
            /// adding it twice or from another table throws.
            /// </summary>
            public void AddDataTable1Row(DataTable1Row row) { Rows.Add(row); }

            public DataTable1Row AddDataTable1Row(string HSCode, string Unit, string Tax, int DrawbackTax, System.DateTime startDT, System.DateTime endDT)
            {
                DataTable1Row row = (DataTable1Row)NewRow();
                // Values line up with the columns by position. For example, ("1", "kg", "13", 9,
                // start, end) puts 9 into DrawbackTax, the fourth column.
                object[] values = new object[] { HSCode, Unit, Tax, DrawbackTax, startDT, endDT };
                // If this assignment throws, the row never reaches Rows, so the table is left
                // unchanged.
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Rows.Remove drops the row from the collection outright instead of marking it
            /// Deleted, so no delete is left pending for the row.
            /// </summary>
            public void RemoveDataTable1Row(DataTable1Row row) { Rows.Remove(row); }

            /// <summary>
            /// Yields the live Rows in order; adding or removing rows while a foreach is running
            /// throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<DataTable1Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (DataTable1Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(DataTable1Row); }

            /// <summary>
            /// DataTable calls this each time it builds a row, so NewRow always returns a
            /// DataTable1Row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DataTable1Row(builder); }

            /// <summary>
            /// Clone and Copy build their result through this, so the copy is again a
            /// DataTable1DataTable with typed rows.
            /// </summary>
            protected override DataTable CreateInstance() { return new DataTable1DataTable(); }
        }

        public partial class DataTable1Row : DataRow
        {
            internal DataTable1Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Casting DBNull.Value to string throws InvalidCastException, so call IsHSCodeNull
            /// first on any row that may hold a null. The same applies to every getter below.
            /// </summary>
            public string HSCode { get { return (string)this["HSCode"]; } set { this["HSCode"] = value; } }

            public bool IsHSCodeNull() { return IsNull("HSCode"); }

            public void SetHSCodeNull() { this["HSCode"] = DBNull.Value; }

            public string Unit { get { return (string)this["Unit"]; } set { this["Unit"] = value; } }

            public bool IsUnitNull() { return IsNull("Unit"); }

            public void SetUnitNull() { this["Unit"] = DBNull.Value; }

            public string Tax { get { return (string)this["Tax"]; } set { this["Tax"] = value; } }

            public bool IsTaxNull() { return IsNull("Tax"); }

            public void SetTaxNull() { this["Tax"] = DBNull.Value; }

            /// <summary>
            /// Unboxing DBNull.Value to int throws, so a null DrawbackTax has to be checked with
            /// IsDrawbackTaxNull before it is read.
            /// </summary>
            public int DrawbackTax { get { return (int)this["DrawbackTax"]; } set { this["DrawbackTax"] = value; } }

            public bool IsDrawbackTaxNull() { return IsNull("DrawbackTax"); }

            public void SetDrawbackTaxNull() { this["DrawbackTax"] = DBNull.Value; }

            /// <summary>
            /// The column stores DateTime values, so startDT needs the same IsstartDTNull check
            /// before reading, and so does endDT.
            /// </summary>
            public System.DateTime startDT { get { return (System.DateTime)this["startDT"]; } set { this["startDT"] = value; } }

            public bool IsstartDTNull() { return IsNull("startDT"); }

            public void SetstartDTNull() { this["startDT"] = DBNull.Value; }

            public System.DateTime endDT { get { return (System.DateTime)this["endDT"]; } set { this["endDT"] = value; } }

            public bool IsendDTNull() { return IsNull("endDT"); }

            public void SetendDTNull() { this["endDT"] = DBNull.Value; }

        }

    }
}
