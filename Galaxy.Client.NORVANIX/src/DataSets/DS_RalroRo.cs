/*
 * Builds a DataSet holding one table, DTRalroRo, with seven columns: text columns, decimal Price
 * and Qty, and a DateTime ExportDate. The constructor creates the table and registers it, and the
 * DTRalroRo property returns that same instance. Rows can be added in two ways: NewDTRalroRoRow,
 * then setting properties, then AddDTRalroRoRow(row); or the value overload, which builds and
 * attaches a row in one call. The GetRowType and NewRowFromBuilder overrides keep every row a
 * DTRalroRoRow, so the casts elsewhere hold.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_RalroRo (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_RalroRo : DataSet
    {
        private DTRalroRoDataTable _tDTRalroRo;

        public DS_RalroRo()
        {
            this.DataSetName = "DS_RalroRo";
            _tDTRalroRo = new DTRalroRoDataTable();
            // The single registration of the table; adding it again would throw, since the table
            // already belongs to this set.
            this.Tables.Add(_tDTRalroRo);
        }

        public DTRalroRoDataTable DTRalroRo { get { return _tDTRalroRo; } }

        public partial class DTRalroRoDataTable : DataTable, System.Collections.Generic.IEnumerable<DTRalroRoRow>
        {
            /// <summary>
            /// The base constructor sets the table name that is the key in Tables.
            /// </summary>
            public DTRalroRoDataTable() : base("DTRalroRo")
            {
                // This Columns.Add order is what the value overload of AddDTRalroRoRow depends on:
                // positions 0 to 6 are LTNo, Price, CAV, HSCode, Qty, ExportDate, FN.
                Columns.Add("LTNo", typeof(string));
                Columns.Add("Price", typeof(decimal));
                Columns.Add("CAV", typeof(string));
                Columns.Add("HSCode", typeof(string));
                Columns.Add("Qty", typeof(decimal));
                // A DateTime column, so its getter returns a DateTime and throws when the cell is
                // DBNull.
                Columns.Add("ExportDate", typeof(System.DateTime));
                Columns.Add("FN", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each column property looks up its name on every call and returns null for a name
            /// that does not match.
            /// </summary>
            public DataColumn LTNoColumn { get { return Columns["LTNo"]; } }

            public DataColumn PriceColumn { get { return Columns["Price"]; } }

            public DataColumn CAVColumn { get { return Columns["CAV"]; } }

            public DataColumn HSCodeColumn { get { return Columns["HSCode"]; } }

            public DataColumn QtyColumn { get { return Columns["Qty"]; } }

            public DataColumn ExportDateColumn { get { return Columns["ExportDate"]; } }

            public DataColumn FNColumn { get { return Columns["FN"]; } }

            /// <summary>
            /// Valid for indexes 0 to Count-1 only.
            /// </summary>
            public DTRalroRoRow this[int index] { get { return (DTRalroRoRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row that is not in Rows until it has been added.
            /// </summary>
            public DTRalroRoRow NewDTRalroRoRow() { return (DTRalroRoRow)NewRow(); }

            /// <summary>
            /// Throws if the row is already attached or comes from another table.
            /// </summary>
            public void AddDTRalroRoRow(DTRalroRoRow row) { Rows.Add(row); }

            /// <summary>
            /// Builds, fills and attaches a row in one call, then returns it so the caller can keep
            /// using it.
            /// </summary>
            public DTRalroRoRow AddDTRalroRoRow(string LTNo, decimal Price, string CAV, string HSCode, decimal Qty, System.DateTime ExportDate, string FN)
            {
                DTRalroRoRow row = (DTRalroRoRow)NewRow();
                // ItemArray assigns by position, not by name, so this array must follow the
                // Columns.Add order. For example, AddDTRalroRoRow("L1", 2.5m, "C", "H", 4m, d,
                // "F") puts 2.5 in Price at index 1 and 4 in Qty at index 4.
                object[] values = new object[] { LTNo, Price, CAV, HSCode, Qty, ExportDate, FN };
                row.ItemArray = values;
                // The row is added only after ItemArray has been set, so if that assignment
                // throws, the table is left unchanged.
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Removes the row outright rather than marking it Deleted.
            /// </summary>
            public void RemoveDTRalroRoRow(DTRalroRoRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields the rows lazily in Rows order, each one cast to DTRalroRoRow.
            /// </summary>
            public System.Collections.Generic.IEnumerator<DTRalroRoRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (DTRalroRoRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(DTRalroRoRow); }

            /// <summary>
            /// Builds the typed row that NewRow returns; it must agree with GetRowType.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DTRalroRoRow(builder); }

            /// <summary>
            /// Clone and Copy call this, so copies keep the typed rows.
            /// </summary>
            protected override DataTable CreateInstance() { return new DTRalroRoDataTable(); }
        }

        public partial class DTRalroRoRow : DataRow
        {
            /// <summary>
            /// Internal, so rows can only be created through the table's builder.
            /// </summary>
            internal DTRalroRoRow(DataRowBuilder rb) : base(rb) { }

            public string LTNo { get { return (string)this["LTNo"]; } set { this["LTNo"] = value; } }

            public bool IsLTNoNull() { return IsNull("LTNo"); }

            public void SetLTNoNull() { this["LTNo"] = DBNull.Value; }

            /// <summary>
            /// The decimal cast throws on DBNull, so call IsPriceNull before reading a price that
            /// may never have been set.
            /// </summary>
            public decimal Price { get { return (decimal)this["Price"]; } set { this["Price"] = value; } }

            public bool IsPriceNull() { return IsNull("Price"); }

            public void SetPriceNull() { this["Price"] = DBNull.Value; }

            public string CAV { get { return (string)this["CAV"]; } set { this["CAV"] = value; } }

            public bool IsCAVNull() { return IsNull("CAV"); }

            public void SetCAVNull() { this["CAV"] = DBNull.Value; }

            public string HSCode { get { return (string)this["HSCode"]; } set { this["HSCode"] = value; } }

            public bool IsHSCodeNull() { return IsNull("HSCode"); }

            public void SetHSCodeNull() { this["HSCode"] = DBNull.Value; }

            public decimal Qty { get { return (decimal)this["Qty"]; } set { this["Qty"] = value; } }

            public bool IsQtyNull() { return IsNull("Qty"); }

            public void SetQtyNull() { this["Qty"] = DBNull.Value; }

            /// <summary>
            /// The DateTime getter throws on an unset cell just as the decimal getters do;
            /// SetExportDateNull is the only way to clear the cell again.
            /// </summary>
            public System.DateTime ExportDate { get { return (System.DateTime)this["ExportDate"]; } set { this["ExportDate"] = value; } }

            public bool IsExportDateNull() { return IsNull("ExportDate"); }

            public void SetExportDateNull() { this["ExportDate"] = DBNull.Value; }

            public string FN { get { return (string)this["FN"]; } set { this["FN"] = value; } }

            public bool IsFNNull() { return IsNull("FN"); }

            /// <summary>
            /// Writes DBNull.Value, after which the FN getter throws until a value is assigned.
            /// </summary>
            public void SetFNNull() { this["FN"] = DBNull.Value; }

        }

    }
}
