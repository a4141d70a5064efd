/*
 * Defines a DataSet with two tables, WBK_INOUT_LIST and WBK_INOUT_HEAD, each with its own typed
 * table and row class. The constructor creates both and adds LIST before HEAD, keeping each in a
 * field that its table property returns. No relation or constraint links the tables, so a list row
 * carries no reference to a head row. Each table overrides DataTable's row factory, which is why
 * its indexer, enumerator and New...Row method can cast rows to the matching row class.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet WBK_INOUT (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class WBK_INOUT : DataSet
    {
        private WBK_INOUT_LISTDataTable _tWBK_INOUT_LIST;
        private WBK_INOUT_HEADDataTable _tWBK_INOUT_HEAD;

        public WBK_INOUT()
        {
            this.DataSetName = "WBK_INOUT";
            _tWBK_INOUT_LIST = new WBK_INOUT_LISTDataTable();
            // Add order sets the index in Tables: WBK_INOUT_LIST is Tables[0] and WBK_INOUT_HEAD,
            // added next, is Tables[1].
            this.Tables.Add(_tWBK_INOUT_LIST);
            _tWBK_INOUT_HEAD = new WBK_INOUT_HEADDataTable();
            this.Tables.Add(_tWBK_INOUT_HEAD);
        }

        public WBK_INOUT_LISTDataTable WBK_INOUT_LIST { get { return _tWBK_INOUT_LIST; } }

        public WBK_INOUT_HEADDataTable WBK_INOUT_HEAD { get { return _tWBK_INOUT_HEAD; } }

        public partial class WBK_INOUT_LISTDataTable : DataTable, System.Collections.Generic.IEnumerable<WBK_INOUT_LISTRow>
        {
            public WBK_INOUT_LISTDataTable() : base("WBK_INOUT_LIST")
            {
                // Columns sit in this order for ItemArray and other positional access.
                Columns.Add("COP_G_NO", typeof(string));
                Columns.Add("Product_No", typeof(string));
                // In_Qty is the only numeric column. Out_Qty, Domestic_Qty and both date columns
                // are strings and hold whatever text is stored.
                Columns.Add("In_Qty", typeof(double));
                Columns.Add("Out_Qty", typeof(string));
                Columns.Add("Domestic_Qty", typeof(string));
                Columns.Add("Check_No", typeof(string));
                Columns.Add("Entry_Date", typeof(string));
                Columns.Add("Out_Date", typeof(string));
            }

            /// <summary>
            /// Counts all rows in Rows, including Deleted ones not yet accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Only the three quantity columns get accessors. COP_G_NO, Product_No, Check_No and
            /// the dates are reached with Columns[name] or row[name].
            /// </summary>
            public DataColumn In_QtyColumn { get { return Columns["In_Qty"]; } }

            public DataColumn Out_QtyColumn { get { return Columns["Out_Qty"]; } }

            public DataColumn Domestic_QtyColumn { get { return Columns["Domestic_Qty"]; } }

            /// <summary>
            /// Throws IndexOutOfRangeException for an index below 0 or at or past Count.
            /// </summary>
            public WBK_INOUT_LISTRow this[int index] { get { return (WBK_INOUT_LISTRow)Rows[index]; } }

            /// <summary>
            /// The row is created detached, with all columns DBNull, and joins the table only
            /// through AddWBK_INOUT_LISTRow.
            /// </summary>
            public WBK_INOUT_LISTRow NewWBK_INOUT_LISTRow() { return (WBK_INOUT_LISTRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to a table.
            /// </summary>
            public void AddWBK_INOUT_LISTRow(WBK_INOUT_LISTRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row immediately instead of marking it Deleted, so no pending deletion
            /// remains.
            /// </summary>
            public void RemoveWBK_INOUT_LISTRow(WBK_INOUT_LISTRow row) { Rows.Remove(row); }

            /// <summary>
            /// Each cast holds because NewRowFromBuilder creates every row in this table as a
            /// WBK_INOUT_LISTRow.
            /// </summary>
            public System.Collections.Generic.IEnumerator<WBK_INOUT_LISTRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (WBK_INOUT_LISTRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(WBK_INOUT_LISTRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WBK_INOUT_LISTRow(builder); }

            /// <summary>
            /// DataTable uses this when cloning or copying, so a copy is again a
            /// WBK_INOUT_LISTDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new WBK_INOUT_LISTDataTable(); }
        }

        public partial class WBK_INOUT_LISTRow : DataRow
        {
            internal WBK_INOUT_LISTRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// In_Qty reads back as double. A DBNull value throws InvalidCastException on the cast,
            /// so test IsIn_QtyNull before reading.
            /// </summary>
            public double In_Qty { get { return (double)this["In_Qty"]; } set { this["In_Qty"] = value; } }

            public bool IsIn_QtyNull() { return IsNull("In_Qty"); }

            public void SetIn_QtyNull() { this["In_Qty"] = DBNull.Value; }

            /// <summary>
            /// Out_Qty is a string column, so the caller must parse it before any arithmetic.
            /// DBNull throws here just as it does for In_Qty.
            /// </summary>
            public string Out_Qty { get { return (string)this["Out_Qty"]; } set { this["Out_Qty"] = value; } }

            public bool IsOut_QtyNull() { return IsNull("Out_Qty"); }

            public void SetOut_QtyNull() { this["Out_Qty"] = DBNull.Value; }

            /// <summary>
            /// Domestic_Qty also returns text, not a number.
            /// </summary>
            public string Domestic_Qty { get { return (string)this["Domestic_Qty"]; } set { this["Domestic_Qty"] = value; } }

            public bool IsDomestic_QtyNull() { return IsNull("Domestic_Qty"); }

            public void SetDomestic_QtyNull() { this["Domestic_Qty"] = DBNull.Value; }

        }

        public partial class WBK_INOUT_HEADDataTable : DataTable, System.Collections.Generic.IEnumerable<WBK_INOUT_HEADRow>
        {
            public WBK_INOUT_HEADDataTable() : base("WBK_INOUT_HEAD")
            {
                // All three head columns, RDATE included, are strings. No key is set, so duplicate
                // head rows are accepted.
                Columns.Add("RDATE", typeof(string));
                Columns.Add("Trade_Code", typeof(string));
                Columns.Add("NOTE", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Looked up by name on each call, like every accessor in these tables.
            /// </summary>
            public DataColumn RDATEColumn { get { return Columns["RDATE"]; } }

            public DataColumn Trade_CodeColumn { get { return Columns["Trade_Code"]; } }

            public DataColumn NOTEColumn { get { return Columns["NOTE"]; } }

            public WBK_INOUT_HEADRow this[int index] { get { return (WBK_INOUT_HEADRow)Rows[index]; } }

            /// <summary>
            /// The new row is detached until AddWBK_INOUT_HEADRow adds it.
            /// </summary>
            public WBK_INOUT_HEADRow NewWBK_INOUT_HEADRow() { return (WBK_INOUT_HEADRow)NewRow(); }

            public void AddWBK_INOUT_HEADRow(WBK_INOUT_HEADRow row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove leaves no Deleted row behind for a later update.
            /// </summary>
            public void RemoveWBK_INOUT_HEADRow(WBK_INOUT_HEADRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<WBK_INOUT_HEADRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (WBK_INOUT_HEADRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(WBK_INOUT_HEADRow); }

            /// <summary>
            /// Makes every row of this table a WBK_INOUT_HEADRow, so the casts above never fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WBK_INOUT_HEADRow(builder); }

            protected override DataTable CreateInstance() { return new WBK_INOUT_HEADDataTable(); }
        }

        public partial class WBK_INOUT_HEADRow : DataRow
        {
            internal WBK_INOUT_HEADRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// A DBNull RDATE throws InvalidCastException here, so call IsRDATENull first.
            /// Trade_Code and NOTE below behave the same way.
            /// </summary>
            public string RDATE { get { return (string)this["RDATE"]; } set { this["RDATE"] = value; } }

            public bool IsRDATENull() { return IsNull("RDATE"); }

            public void SetRDATENull() { this["RDATE"] = DBNull.Value; }

            public string Trade_Code { get { return (string)this["Trade_Code"]; } set { this["Trade_Code"] = value; } }

            public bool IsTrade_CodeNull() { return IsNull("Trade_Code"); }

            public void SetTrade_CodeNull() { this["Trade_Code"] = DBNull.Value; }

            public string NOTE { get { return (string)this["NOTE"]; } set { this["NOTE"] = value; } }

            public bool IsNOTENull() { return IsNull("NOTE"); }

            public void SetNOTENull() { this["NOTE"] = DBNull.Value; }

        }

    }
}
