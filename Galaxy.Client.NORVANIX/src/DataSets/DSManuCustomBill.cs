/*
 * Builds a DataSet that holds one table of twelve text columns and wraps it in strongly typed
 * table and row classes. The constructor creates the table, adds it to Tables and keeps the same
 * instance for the property. The table overrides row creation so that every row it makes is a
 * ManuCustomBillRow, which is what lets the casts in its indexer, enumerator and
 * NewManuCustomBillRow succeed. Every value, including quantities, prices and weights, is stored
 * as a string. A row's getter needs a non-null value before it can be read.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DSManuCustomBill (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DSManuCustomBill : DataSet
    {
        /// <summary>
        /// This is the same instance that the constructor adds to Tables, so the property and the
        /// DataSet's Tables collection refer to one object.
        /// </summary>
        private ManuCustomBillDataTable _tManuCustomBill;

        public DSManuCustomBill()
        {
            this.DataSetName = "DSManuCustomBill";
            _tManuCustomBill = new ManuCustomBillDataTable();
            // Adding the table to Tables makes it part of the DataSet, so DataSet-wide calls such
            // as Clear, AcceptChanges or XML writing reach it.
            this.Tables.Add(_tManuCustomBill);
        }

        public ManuCustomBillDataTable ManuCustomBill { get { return _tManuCustomBill; } }

        public partial class ManuCustomBillDataTable : DataTable, System.Collections.Generic.IEnumerable<ManuCustomBillRow>
        {
            /// <summary>
            /// The column names added below are the keys that every Column property and row
            /// accessor looks up, so renaming a column here means renaming the matching strings
            /// too.
            /// </summary>
            public ManuCustomBillDataTable() : base("ManuCustomBill")
            {
                Columns.Add("ID", typeof(string));
                Columns.Add("ArticleNo", typeof(string));
                Columns.Add("CountryofOrigin", typeof(string));
                Columns.Add("HSCode", typeof(string));
                Columns.Add("Description_EN", typeof(string));
                Columns.Add("Description_CH", typeof(string));
                // QTY, UnitPrice, Amount, NW and GW are typed as string, so nothing checks that
                // they are numeric. Sorting or filtering on them compares text, for example "10"
                // sorts before "9".
                Columns.Add("QTY", typeof(string));
                Columns.Add("UnitPrice", typeof(string));
                Columns.Add("Amount", typeof(string));
                Columns.Add("NW", typeof(string));
                Columns.Add("GW", typeof(string));
                Columns.Add("SupplierID", typeof(string));
            }

            /// <summary>
            /// Mirrors Rows.Count, so it is zero for a new table.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn ArticleNoColumn { get { return Columns["ArticleNo"]; } }

            public DataColumn CountryofOriginColumn { get { return Columns["CountryofOrigin"]; } }

            public DataColumn HSCodeColumn { get { return Columns["HSCode"]; } }

            public DataColumn Description_ENColumn { get { return Columns["Description_EN"]; } }

            public DataColumn Description_CHColumn { get { return Columns["Description_CH"]; } }

            public DataColumn QTYColumn { get { return Columns["QTY"]; } }

            public DataColumn UnitPriceColumn { get { return Columns["UnitPrice"]; } }

            public DataColumn AmountColumn { get { return Columns["Amount"]; } }

            public DataColumn NWColumn { get { return Columns["NW"]; } }

            public DataColumn GWColumn { get { return Columns["GW"]; } }

            public DataColumn SupplierIDColumn { get { return Columns["SupplierID"]; } }

            /// <summary>
            /// An index outside 0 to Count - 1 fails in the Rows collection before the cast is
            /// reached.
            /// </summary>
            public ManuCustomBillRow this[int index] { get { return (ManuCustomBillRow)Rows[index]; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder below, so the cast always holds. The returned
            /// row is detached, every column holds DBNull until set, and it joins the table only
            /// after AddManuCustomBillRow.
            /// </summary>
            public ManuCustomBillRow NewManuCustomBillRow() { return (ManuCustomBillRow)NewRow(); }

            /// <summary>
            /// Rows.Add attaches the row and marks it Added. Adding a row that already belongs to a
            /// table throws.
            /// </summary>
            public void AddManuCustomBillRow(ManuCustomBillRow row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove takes the row out of the collection entirely rather than marking it
            /// Deleted, so the removal is not kept as a pending change.
            /// </summary>
            public void RemoveManuCustomBillRow(ManuCustomBillRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields rows lazily from Rows, casting each one. The non-generic GetEnumerator below
            /// delegates here, so both forms yield the same typed rows.
            /// </summary>
            public System.Collections.Generic.IEnumerator<ManuCustomBillRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (ManuCustomBillRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Tells the base DataTable which row class it holds, which it uses when it creates
            /// arrays of rows.
            /// </summary>
            protected override Type GetRowType() { return typeof(ManuCustomBillRow); }

            /// <summary>
            /// NewRow and row loading both create rows through this method, so every row in Rows is
            /// a ManuCustomBillRow. Without this override the base class would build plain DataRows
            /// and the casts above would fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ManuCustomBillRow(builder); }

            /// <summary>
            /// Clone and Copy call CreateInstance, so a copy is again this typed table with the
            /// twelve columns from the constructor.
            /// </summary>
            protected override DataTable CreateInstance() { return new ManuCustomBillDataTable(); }
        }

        public partial class ManuCustomBillRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so rows are created only by the table's
            /// NewRowFromBuilder, which supplies the builder.
            /// </summary>
            internal ManuCustomBillRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter casts the stored object to string, so reading a DBNull value throws
            /// InvalidCastException; check IsIDNull first. The same holds for every property in
            /// this class.
            /// </summary>
            public string ID { get { return (string)this["ID"]; } set { this["ID"] = value; } }

            /// <summary>
            /// This is true both after SetIDNull and for a new row whose ID was never assigned.
            /// </summary>
            public bool IsIDNull() { return IsNull("ID"); }

            /// <summary>
            /// Storing DBNull.Value makes IsIDNull return true until a string is assigned again.
            /// </summary>
            public void SetIDNull() { this["ID"] = DBNull.Value; }

            public string ArticleNo { get { return (string)this["ArticleNo"]; } set { this["ArticleNo"] = value; } }

            public bool IsArticleNoNull() { return IsNull("ArticleNo"); }

            public void SetArticleNoNull() { this["ArticleNo"] = DBNull.Value; }

            public string CountryofOrigin { get { return (string)this["CountryofOrigin"]; } set { this["CountryofOrigin"] = value; } }

            public bool IsCountryofOriginNull() { return IsNull("CountryofOrigin"); }

            public void SetCountryofOriginNull() { this["CountryofOrigin"] = DBNull.Value; }

            public string HSCode { get { return (string)this["HSCode"]; } set { this["HSCode"] = value; } }

            public bool IsHSCodeNull() { return IsNull("HSCode"); }

            public void SetHSCodeNull() { this["HSCode"] = DBNull.Value; }

            public string Description_EN { get { return (string)this["Description_EN"]; } set { this["Description_EN"] = value; } }

            public bool IsDescription_ENNull() { return IsNull("Description_EN"); }

            public void SetDescription_ENNull() { this["Description_EN"] = DBNull.Value; }

            public string Description_CH { get { return (string)this["Description_CH"]; } set { this["Description_CH"] = value; } }

            public bool IsDescription_CHNull() { return IsNull("Description_CH"); }

            public void SetDescription_CHNull() { this["Description_CH"] = DBNull.Value; }

            public string QTY { get { return (string)this["QTY"]; } set { this["QTY"] = value; } }

            public bool IsQTYNull() { return IsNull("QTY"); }

            public void SetQTYNull() { this["QTY"] = DBNull.Value; }

            public string UnitPrice { get { return (string)this["UnitPrice"]; } set { this["UnitPrice"] = value; } }

            public bool IsUnitPriceNull() { return IsNull("UnitPrice"); }

            public void SetUnitPriceNull() { this["UnitPrice"] = DBNull.Value; }

            public string Amount { get { return (string)this["Amount"]; } set { this["Amount"] = value; } }

            public bool IsAmountNull() { return IsNull("Amount"); }

            public void SetAmountNull() { this["Amount"] = DBNull.Value; }

            public string NW { get { return (string)this["NW"]; } set { this["NW"] = value; } }

            public bool IsNWNull() { return IsNull("NW"); }

            public void SetNWNull() { this["NW"] = DBNull.Value; }

            public string GW { get { return (string)this["GW"]; } set { this["GW"] = value; } }

            public bool IsGWNull() { return IsNull("GW"); }

            public void SetGWNull() { this["GW"] = DBNull.Value; }

            public string SupplierID { get { return (string)this["SupplierID"]; } set { this["SupplierID"] = value; } }

            public bool IsSupplierIDNull() { return IsNull("SupplierID"); }

            public void SetSupplierIDNull() { this["SupplierID"] = DBNull.Value; }

        }

    }
}
