/*
 * Builds a DataSet named LoadingList that holds one table, List, with nine columns: qty and
 * usedqty are double and the other seven are text. The set's constructor creates that table once
 * and adds it to Tables, so the List property and Tables always hold the same instance.
 * ListDataTable overrides the row-factory hooks so that every row made through NewRow, NewListRow
 * or AddListRow is a ListRow. ListRow's typed properties then read and write those same columns by
 * name, and the table can be walked with foreach as ListRow values.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet LoadingList (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class LoadingList : DataSet
    {
        /// <summary>
        /// Set only in the constructor, which also adds it to Tables. If this field were replaced,
        /// List would no longer match the table in Tables.
        /// </summary>
        private ListDataTable _tList;

        public LoadingList()
        {
            this.DataSetName = "LoadingList";
            _tList = new ListDataTable();
            this.Tables.Add(_tList);
        }

        public ListDataTable List { get { return _tList; } }

        public partial class ListDataTable : DataTable, System.Collections.Generic.IEnumerable<ListRow>
        {
            /// <summary>
            /// base("List") sets TableName, which is the key under which the set's Tables
            /// collection finds this table. Every column name added here must match, exactly, the
            /// strings that the Column accessors and the ListRow properties below index by.
            /// </summary>
            public ListDataTable() : base("List")
            {
                Columns.Add("vol", typeof(string));
                // qty and usedqty are the only numeric columns. gw, nw, vol and ctens are stored
                // as strings, so any arithmetic on them needs parsing first.
                Columns.Add("qty", typeof(double));
                Columns.Add("gw", typeof(string));
                Columns.Add("nw", typeof(string));
                Columns.Add("ctens", typeof(string));
                Columns.Add("usedqty", typeof(double));
                Columns.Add("sup", typeof(string));
                Columns.Add("art", typeof(string));
                Columns.Add("CustomBill_ID", typeof(string));
            }

            /// <summary>
            /// Returns Rows.Count, which also counts rows that are marked Deleted but not yet
            /// accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Takes its arguments in a different order from the columns: art comes first and
            /// CustomBill_ID last. A null argument is stored as DBNull.Value, so the matching
            /// Is...Null check returns true for it. The row stays detached while all nine values
            /// are set, so if an assignment fails, nothing is added to the table.
            /// </summary>
            public ListRow AddListRow(object art, object sup, object qty, object gw, object nw, object vol, object ctens, object usedqty, object CustomBill_ID)
            {
                ListRow row = NewListRow();
                row["art"] = art ?? DBNull.Value;
                row["sup"] = sup ?? DBNull.Value;
                row["qty"] = qty ?? DBNull.Value;
                row["gw"] = gw ?? DBNull.Value;
                row["nw"] = nw ?? DBNull.Value;
                row["vol"] = vol ?? DBNull.Value;
                row["ctens"] = ctens ?? DBNull.Value;
                row["usedqty"] = usedqty ?? DBNull.Value;
                row["CustomBill_ID"] = CustomBill_ID ?? DBNull.Value;
                // Attaches the filled row. Only from this point does the row count in Count and
                // appear in enumeration.
                Rows.Add(row);
                return row;
            }

            public DataColumn volColumn { get { return Columns["vol"]; } }

            public DataColumn qtyColumn { get { return Columns["qty"]; } }

            public DataColumn gwColumn { get { return Columns["gw"]; } }

            public DataColumn nwColumn { get { return Columns["nw"]; } }

            public DataColumn ctensColumn { get { return Columns["ctens"]; } }

            public DataColumn usedqtyColumn { get { return Columns["usedqty"]; } }

            public DataColumn supColumn { get { return Columns["sup"]; } }

            public DataColumn artColumn { get { return Columns["art"]; } }

            /// <summary>
            /// The member is named Bill_IDColumn, but the column it returns is CustomBill_ID.
            /// </summary>
            public DataColumn Bill_IDColumn { get { return Columns["CustomBill_ID"]; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder builds every row of this table as a
            /// ListRow.
            /// </summary>
            public ListRow this[int index] { get { return (ListRow)Rows[index]; } }

            public ListRow NewListRow() { return (ListRow)NewRow(); }

            public void AddListRow(ListRow row) { Rows.Add(row); }

            public void RemoveListRow(ListRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields every entry in Rows, including rows marked Deleted, and reading a field of
            /// such a row throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<ListRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (ListRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Together with NewRowFromBuilder, this makes NewRow produce ListRow objects. Without
            /// both overrides, the casts in the indexer, NewListRow and GetEnumerator would fail.
            /// </summary>
            protected override Type GetRowType() { return typeof(ListRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ListRow(builder); }

            /// <summary>
            /// Clone and Copy call CreateInstance, so copies are also ListDataTable instances with
            /// their columns rebuilt by the constructor.
            /// </summary>
            protected override DataTable CreateInstance() { return new ListDataTable(); }
        }

        public partial class ListRow : DataRow
        {
            internal ListRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter casts directly, so reading it while the column holds DBNull throws
            /// InvalidCastException. Call IsvolNull first.
            /// </summary>
            public string vol { get { return (string)this["vol"]; } set { this["vol"] = value; } }

            public bool IsvolNull() { return IsNull("vol"); }

            public void SetvolNull() { this["vol"] = DBNull.Value; }

            /// <summary>
            /// The double properties qty and usedqty fail the same way on DBNull, because DBNull
            /// cannot be unboxed to double.
            /// </summary>
            public double qty { get { return (double)this["qty"]; } set { this["qty"] = value; } }

            public bool IsqtyNull() { return IsNull("qty"); }

            public void SetqtyNull() { this["qty"] = DBNull.Value; }

            public string gw { get { return (string)this["gw"]; } set { this["gw"] = value; } }

            public bool IsgwNull() { return IsNull("gw"); }

            public void SetgwNull() { this["gw"] = DBNull.Value; }

            public string nw { get { return (string)this["nw"]; } set { this["nw"] = value; } }

            public bool IsnwNull() { return IsNull("nw"); }

            public void SetnwNull() { this["nw"] = DBNull.Value; }

            public string ctens { get { return (string)this["ctens"]; } set { this["ctens"] = value; } }

            public bool IsctensNull() { return IsNull("ctens"); }

            public void SetctensNull() { this["ctens"] = DBNull.Value; }

            public double usedqty { get { return (double)this["usedqty"]; } set { this["usedqty"] = value; } }

            public bool IsusedqtyNull() { return IsNull("usedqty"); }

            public void SetusedqtyNull() { this["usedqty"] = DBNull.Value; }

            public string sup { get { return (string)this["sup"]; } set { this["sup"] = value; } }

            public bool IssupNull() { return IsNull("sup"); }

            public void SetsupNull() { this["sup"] = DBNull.Value; }

            public string art { get { return (string)this["art"]; } set { this["art"] = value; } }

            public bool IsartNull() { return IsNull("art"); }

            public void SetartNull() { this["art"] = DBNull.Value; }

            /// <summary>
            /// This property keeps the column's full name, but its null helpers are named
            /// IsBill_IDNull and SetBill_IDNull.
            /// </summary>
            public string CustomBill_ID { get { return (string)this["CustomBill_ID"]; } set { this["CustomBill_ID"] = value; } }

            public bool IsBill_IDNull() { return IsNull("CustomBill_ID"); }

            public void SetBill_IDNull() { this["CustomBill_ID"] = DBNull.Value; }

        }

    }
}
