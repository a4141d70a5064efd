/*
 * Holds per-page print data in a DataSet with one table, "Page", whose nine columns store a page
 * number, text fields and float size and coordinates. The table overrides row creation so that
 * every row it makes is a PageRow, which lets the indexer, NewPageRow and the enumerator cast rows
 * safely. PageRow wraps each column in a typed property and in IsXNull and SetXNull helpers. Rows
 * are added either all at once through AddPageRow with nine values, or by calling NewPageRow,
 * setting its properties and then passing it to AddPageRow.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DSPrint (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class DSPrint : DataSet
    {
        /// <summary>
        /// The only table in the set. It is created once in the constructor, and Page always
        /// returns this same instance.
        /// </summary>
        private PageDataTable _tPage;

        public DSPrint()
        {
            this.DataSetName = "DSPrint";
            _tPage = new PageDataTable();
            // Registering the table puts it in the set's Tables collection, so operations on the
            // whole set reach it.
            this.Tables.Add(_tPage);
        }

        public PageDataTable Page { get { return _tPage; } }

        public partial class PageDataTable : DataTable, System.Collections.Generic.IEnumerable<PageRow>
        {
            /// <summary>
            /// The base call names the table "Page". Every accessor below looks columns up by these
            /// exact strings, so renaming a column means changing it everywhere here.
            /// </summary>
            public PageDataTable() : base("Page")
            {
                Columns.Add("Page", typeof(int));
                Columns.Add("Categoty", typeof(string));
                Columns.Add("Context", typeof(string));
                Columns.Add("Font", typeof(string));
                Columns.Add("Size", typeof(float));
                Columns.Add("x1", typeof(float));
                Columns.Add("y1", typeof(float));
                Columns.Add("x2", typeof(float));
                Columns.Add("y2", typeof(float));
            }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// A null argument becomes DBNull, so AddPageRow(1, null, "a", null, 10f, 0f, 0f, 5f,
            /// 5f) yields a row where IsCategotyNull() and IsFontNull() are true. A value the
            /// column cannot convert makes the indexer throw before the row is added.
            /// </summary>
            public PageRow AddPageRow(object Page, object Categoty, object Context, object Font, object Size, object x1, object y1, object x2, object y2)
            {
                PageRow row = NewPageRow();
                row["Page"] = Page ?? DBNull.Value;
                row["Categoty"] = Categoty ?? DBNull.Value;
                row["Context"] = Context ?? DBNull.Value;
                row["Font"] = Font ?? DBNull.Value;
                row["Size"] = Size ?? DBNull.Value;
                row["x1"] = x1 ?? DBNull.Value;
                row["y1"] = y1 ?? DBNull.Value;
                row["x2"] = x2 ?? DBNull.Value;
                row["y2"] = y2 ?? DBNull.Value;
                Rows.Add(row);
                return row;
            }

            public DataColumn PageColumn { get { return Columns["Page"]; } }

            public DataColumn CategotyColumn { get { return Columns["Categoty"]; } }

            public DataColumn ContextColumn { get { return Columns["Context"]; } }

            public DataColumn FontColumn { get { return Columns["Font"]; } }

            public DataColumn SizeColumn { get { return Columns["Size"]; } }

            public DataColumn x1Column { get { return Columns["x1"]; } }

            public DataColumn y1Column { get { return Columns["y1"]; } }

            public DataColumn x2Column { get { return Columns["x2"]; } }

            public DataColumn y2Column { get { return Columns["y2"]; } }

            /// <summary>
            /// The cast holds only because of the row-type overrides below. An index outside 0 to
            /// Count-1 throws.
            /// </summary>
            public PageRow this[int index] { get { return (PageRow)Rows[index]; } }

            public PageRow NewPageRow() { return (PageRow)NewRow(); }

            /// <summary>
            /// The row should come from this table's NewPageRow. Adding a row that already belongs
            /// to a table throws.
            /// </summary>
            public void AddPageRow(PageRow row) { Rows.Add(row); }

            public void RemovePageRow(PageRow row) { Rows.Remove(row); }

            /// <summary>
            /// Rows are yielded lazily, one at a time, as the loop advances.
            /// </summary>
            public System.Collections.Generic.IEnumerator<PageRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (PageRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// GetRowType and NewRowFromBuilder together make NewRow build PageRow objects. Without
            /// them, the casts in NewPageRow, the indexer and the enumerator would fail.
            /// </summary>
            protected override Type GetRowType() { return typeof(PageRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PageRow(builder); }

            /// <summary>
            /// Clone and Copy call this, so copied tables keep their columns and their typed rows.
            /// </summary>
            protected override DataTable CreateInstance() { return new PageDataTable(); }
        }

        public partial class PageRow : DataRow
        {
            internal PageRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter unboxes the stored value. If the cell holds DBNull it throws
            /// InvalidCastException, so check IsPageNull() first. The same applies to every typed
            /// property below.
            /// </summary>
            public int Page { get { return (int)this["Page"]; } set { this["Page"] = value; } }

            public bool IsPageNull() { return IsNull("Page"); }

            public void SetPageNull() { this["Page"] = DBNull.Value; }

            public string Categoty { get { return (string)this["Categoty"]; } set { this["Categoty"] = value; } }

            public bool IsCategotyNull() { return IsNull("Categoty"); }

            public void SetCategotyNull() { this["Categoty"] = DBNull.Value; }

            public string Context { get { return (string)this["Context"]; } set { this["Context"] = value; } }

            public bool IsContextNull() { return IsNull("Context"); }

            public void SetContextNull() { this["Context"] = DBNull.Value; }

            public string Font { get { return (string)this["Font"]; } set { this["Font"] = value; } }

            public bool IsFontNull() { return IsNull("Font"); }

            public void SetFontNull() { this["Font"] = DBNull.Value; }

            /// <summary>
            /// The column is typed float, so a value read here is a float even when the row was
            /// filled through AddPageRow with a convertible value.
            /// </summary>
            public float Size { get { return (float)this["Size"]; } set { this["Size"] = value; } }

            public bool IsSizeNull() { return IsNull("Size"); }

            public void SetSizeNull() { this["Size"] = DBNull.Value; }

            public float x1 { get { return (float)this["x1"]; } set { this["x1"] = value; } }

            public bool Isx1Null() { return IsNull("x1"); }

            public void Setx1Null() { this["x1"] = DBNull.Value; }

            public float y1 { get { return (float)this["y1"]; } set { this["y1"] = value; } }

            public bool Isy1Null() { return IsNull("y1"); }

            public void Sety1Null() { this["y1"] = DBNull.Value; }

            public float x2 { get { return (float)this["x2"]; } set { this["x2"] = value; } }

            public bool Isx2Null() { return IsNull("x2"); }

            public void Setx2Null() { this["x2"] = DBNull.Value; }

            public float y2 { get { return (float)this["y2"]; } set { this["y2"] = value; } }

            public bool Isy2Null() { return IsNull("y2"); }

            public void Sety2Null() { this["y2"] = DBNull.Value; }

        }

    }
}
