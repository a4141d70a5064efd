/*
 * Defines a DataSet with one table, FinCustomBill, of 13 string columns, plus typed column and row
 * accessors. The DataSet constructor creates the table and adds it to Tables, so the table is
 * ready once the set exists. The table's overrides make each created or cloned row a
 * FinCustomBillRow, which the indexer, the enumerator and the add and remove helpers cast to.
 * Because every column is string, QTY, UnitPrice and Amount are stored as text and must be parsed
 * before any arithmetic.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DSFinCustomBill (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DSFinCustomBill : DataSet
    {
        /// <summary>
        /// Assigned in the constructor. It is Tables[0] and the same object the FinCustomBill
        /// property returns.
        /// </summary>
        private FinCustomBillDataTable _tFinCustomBill;

        public DSFinCustomBill()
        {
            // WriteXml uses DataSetName as the root element of this set's XML.
            this.DataSetName = "DSFinCustomBill";
            _tFinCustomBill = new FinCustomBillDataTable();
            this.Tables.Add(_tFinCustomBill);
        }

        public FinCustomBillDataTable FinCustomBill { get { return _tFinCustomBill; } }

        public partial class FinCustomBillDataTable : DataTable, System.Collections.Generic.IEnumerable<FinCustomBillRow>
        {
            /// <summary>
            /// TableName "FinCustomBill" is the key for Tables lookup and names each row element in
            /// XML. The adds below set ItemArray positions, from ArticleNo at 0 to P at 12.
            /// </summary>
            public FinCustomBillDataTable() : base("FinCustomBill")
            {
                Columns.Add("ArticleNo", typeof(string));
                Columns.Add("CountryofOrigin", typeof(string));
                Columns.Add("HSCode", typeof(string));
                Columns.Add("Description_EN", typeof(string));
                Columns.Add("Description_CH", typeof(string));
                Columns.Add("QTY", typeof(string));
                Columns.Add("NW", typeof(string));
                Columns.Add("UnitPrice", typeof(string));
                // Nothing here ties Amount to QTY and UnitPrice. With QTY "3" and UnitPrice
                // "12.50", a caller must parse both, multiply to get 37.5, and store that as text
                // for Amount to agree.
                Columns.Add("Amount", typeof(string));
                Columns.Add("GW", typeof(string));
                Columns.Add("SupplierID", typeof(string));
                Columns.Add("ID", typeof(string));
                Columns.Add("P", typeof(string));
            }

            /// <summary>
            /// Counts rows in every state except Detached, so a deleted row still counts until
            /// AcceptChanges.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn ArticleNoColumn { get { return Columns["ArticleNo"]; } }

            public DataColumn CountryofOriginColumn { get { return Columns["CountryofOrigin"]; } }

            public DataColumn HSCodeColumn { get { return Columns["HSCode"]; } }

            public DataColumn Description_ENColumn { get { return Columns["Description_EN"]; } }

            public DataColumn Description_CHColumn { get { return Columns["Description_CH"]; } }

            public DataColumn QTYColumn { get { return Columns["QTY"]; } }

            public DataColumn NWColumn { get { return Columns["NW"]; } }

            public DataColumn UnitPriceColumn { get { return Columns["UnitPrice"]; } }

            public DataColumn AmountColumn { get { return Columns["Amount"]; } }

            public DataColumn GWColumn { get { return Columns["GW"]; } }

            public DataColumn SupplierIDColumn { get { return Columns["SupplierID"]; } }

            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn PColumn { get { return Columns["P"]; } }

            /// <summary>
            /// Throws IndexOutOfRangeException outside 0 to Count − 1. Deleted rows are returned,
            /// but their fields cannot be read.
            /// </summary>
            public FinCustomBillRow this[int index] { get { return (FinCustomBillRow)Rows[index]; } }

            /// <summary>
            /// Returns a Detached row with all 13 columns DBNull. This table has no overload that
            /// takes every value, so callers set the properties and then call AddFinCustomBillRow.
            /// </summary>
            public FinCustomBillRow NewFinCustomBillRow() { return (FinCustomBillRow)NewRow(); }

            public void AddFinCustomBillRow(FinCustomBillRow row) { Rows.Add(row); }

            /// <summary>
            /// Removing discards the row at once rather than marking it Deleted, so no deletion
            /// remains for a DataAdapter to apply.
            /// </summary>
            public void RemoveFinCustomBillRow(FinCustomBillRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields rows lazily from the live collection, Deleted ones included.
            /// </summary>
            public System.Collections.Generic.IEnumerator<FinCustomBillRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (FinCustomBillRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(FinCustomBillRow); }

            /// <summary>
            /// All rows this table creates, by NewRow, Load, ImportRow or a fill, come from here,
            /// which keeps the FinCustomBillRow casts valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FinCustomBillRow(builder); }

            /// <summary>
            /// Makes Clone and Copy return a FinCustomBillDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new FinCustomBillDataTable(); }
        }

        public partial class FinCustomBillRow : DataRow
        {
            internal FinCustomBillRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Throws InvalidCastException if the column holds DBNull, as it does on a fresh row.
            /// Test IsArticleNoNull first when a row may be incomplete.
            /// </summary>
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

            public string NW { get { return (string)this["NW"]; } set { this["NW"] = value; } }

            public bool IsNWNull() { return IsNull("NW"); }

            public void SetNWNull() { this["NW"] = DBNull.Value; }

            public string UnitPrice { get { return (string)this["UnitPrice"]; } set { this["UnitPrice"] = value; } }

            public bool IsUnitPriceNull() { return IsNull("UnitPrice"); }

            public void SetUnitPriceNull() { this["UnitPrice"] = DBNull.Value; }

            public string Amount { get { return (string)this["Amount"]; } set { this["Amount"] = value; } }

            public bool IsAmountNull() { return IsNull("Amount"); }

            public void SetAmountNull() { this["Amount"] = DBNull.Value; }

            public string GW { get { return (string)this["GW"]; } set { this["GW"] = value; } }

            public bool IsGWNull() { return IsNull("GW"); }

            public void SetGWNull() { this["GW"] = DBNull.Value; }

            public string SupplierID { get { return (string)this["SupplierID"]; } set { this["SupplierID"] = value; } }

            public bool IsSupplierIDNull() { return IsNull("SupplierID"); }

            public void SetSupplierIDNull() { this["SupplierID"] = DBNull.Value; }

            public string ID { get { return (string)this["ID"]; } set { this["ID"] = value; } }

            public bool IsIDNull() { return IsNull("ID"); }

            public void SetIDNull() { this["ID"] = DBNull.Value; }

            /// <summary>
            /// P is the last column, at position 12. Its accessors follow the same cast-and-store
            /// pattern, so reading it before a value is set throws.
            /// </summary>
            public string P { get { return (string)this["P"]; } set { this["P"] = value; } }

            public bool IsPNull() { return IsNull("P"); }

            public void SetPNull() { this["P"] = DBNull.Value; }

        }

    }
}
