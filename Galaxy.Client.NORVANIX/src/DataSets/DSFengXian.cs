/*
 * Defines a DataSet with one table, Invoice, whose 30 string columns are added in a set order and
 * reached through typed column and row accessors. The DataSet constructor builds the table and
 * registers it, so the table and its columns exist as soon as a DSFengXian does. The table's
 * overrides make every new, loaded or cloned row an InvoiceRow, which lets the indexer, the
 * enumerator and the add and remove helpers cast without checks. Each row property reads or writes
 * one column by name, and each column has a pair of methods to test for or store DBNull.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DSFengXian (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DSFengXian : DataSet
    {
        /// <summary>
        /// Assigned in the constructor and returned by Invoice. It is the only entry in Tables, so
        /// Tables[0], Tables["Invoice"] and this field all reach the same table.
        /// </summary>
        private InvoiceDataTable _tInvoice;

        public DSFengXian()
        {
            // WriteXml and GetXml use DataSetName as the root element name, so changing it changes
            // the shape of the XML.
            this.DataSetName = "DSFengXian";
            _tInvoice = new InvoiceDataTable();
            this.Tables.Add(_tInvoice);
        }

        public InvoiceDataTable Invoice { get { return _tInvoice; } }

        public partial class InvoiceDataTable : DataTable, System.Collections.Generic.IEnumerable<InvoiceRow>
        {
            /// <summary>
            /// base("Invoice") sets TableName, which is the key for Tables["Invoice"] and the
            /// element name of each row in XML. All columns are string, so numbers and dates are
            /// kept as text and sort as text: in a DataView sorted on any column, "100" comes
            /// before "99".
            /// </summary>
            public InvoiceDataTable() : base("Invoice")
            {
                // The order of these adds is the order of ItemArray and of the values array in the
                // many-parameter AddInvoiceRow. F1 precedes F0, there is no F3, F4, F16 or F30 to
                // F33, and BU_CODE_SELL sits at zero-based position 14. Inserting, dropping or
                // moving a line shifts every later position.
                Columns.Add("F1", typeof(string));
                Columns.Add("F0", typeof(string));
                Columns.Add("F2", typeof(string));
                Columns.Add("F5", typeof(string));
                Columns.Add("F6", typeof(string));
                Columns.Add("F7", typeof(string));
                Columns.Add("F8", typeof(string));
                Columns.Add("F9", typeof(string));
                Columns.Add("F10", typeof(string));
                Columns.Add("F11", typeof(string));
                Columns.Add("F12", typeof(string));
                Columns.Add("F13", typeof(string));
                Columns.Add("F14", typeof(string));
                Columns.Add("F15", typeof(string));
                Columns.Add("BU_CODE_SELL", typeof(string));
                Columns.Add("F17", typeof(string));
                Columns.Add("F18", typeof(string));
                Columns.Add("F19", typeof(string));
                Columns.Add("F20", typeof(string));
                Columns.Add("F21", typeof(string));
                Columns.Add("F22", typeof(string));
                Columns.Add("F23", typeof(string));
                Columns.Add("F24", typeof(string));
                Columns.Add("F25", typeof(string));
                Columns.Add("F26", typeof(string));
                Columns.Add("F27", typeof(string));
                Columns.Add("F28", typeof(string));
                Columns.Add("F29", typeof(string));
                Columns.Add("F34", typeof(string));
                Columns.Add("F35", typeof(string));
            }

            /// <summary>
            /// Reads Rows.Count on each call. Rows marked Deleted still count until AcceptChanges,
            /// and rows from NewInvoiceRow count only once they are added: three added rows with
            /// one of them deleted still give 3.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each column property looks its column up by name on every call. A name that no
            /// longer matches a Columns.Add entry yields null rather than an exception, so the
            /// failure shows up later, wherever the column is used.
            /// </summary>
            public DataColumn F1Column { get { return Columns["F1"]; } }

            public DataColumn F0Column { get { return Columns["F0"]; } }

            public DataColumn F2Column { get { return Columns["F2"]; } }

            public DataColumn F5Column { get { return Columns["F5"]; } }

            public DataColumn F6Column { get { return Columns["F6"]; } }

            public DataColumn F7Column { get { return Columns["F7"]; } }

            public DataColumn F8Column { get { return Columns["F8"]; } }

            public DataColumn F9Column { get { return Columns["F9"]; } }

            public DataColumn F10Column { get { return Columns["F10"]; } }

            public DataColumn F11Column { get { return Columns["F11"]; } }

            public DataColumn F12Column { get { return Columns["F12"]; } }

            public DataColumn F13Column { get { return Columns["F13"]; } }

            public DataColumn F14Column { get { return Columns["F14"]; } }

            public DataColumn F15Column { get { return Columns["F15"]; } }

            public DataColumn BU_CODE_SELLColumn { get { return Columns["BU_CODE_SELL"]; } }

            public DataColumn F17Column { get { return Columns["F17"]; } }

            public DataColumn F18Column { get { return Columns["F18"]; } }

            public DataColumn F19Column { get { return Columns["F19"]; } }

            public DataColumn F20Column { get { return Columns["F20"]; } }

            public DataColumn F21Column { get { return Columns["F21"]; } }

            public DataColumn F22Column { get { return Columns["F22"]; } }

            public DataColumn F23Column { get { return Columns["F23"]; } }

            public DataColumn F24Column { get { return Columns["F24"]; } }

            public DataColumn F25Column { get { return Columns["F25"]; } }

            public DataColumn F26Column { get { return Columns["F26"]; } }

            public DataColumn F27Column { get { return Columns["F27"]; } }

            public DataColumn F28Column { get { return Columns["F28"]; } }

            public DataColumn F29Column { get { return Columns["F29"]; } }

            public DataColumn F34Column { get { return Columns["F34"]; } }

            public DataColumn F35Column { get { return Columns["F35"]; } }

            /// <summary>
            /// An index below zero or not below Count throws IndexOutOfRangeException. A Deleted
            /// row is returned like any other, but reading its fields throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            public InvoiceRow this[int index] { get { return (InvoiceRow)Rows[index]; } }

            /// <summary>
            /// The new row is Detached with every column DBNull. It stays out of Rows, Count and
            /// enumeration until it is passed to AddInvoiceRow.
            /// </summary>
            public InvoiceRow NewInvoiceRow() { return (InvoiceRow)NewRow(); }

            /// <summary>
            /// The row enters Rows in the Added state. Adding the same row twice, or a row that
            /// belongs to another table, throws ArgumentException.
            /// </summary>
            public void AddInvoiceRow(InvoiceRow row) { Rows.Add(row); }

            /// <summary>
            /// The thirty arguments go into the values array in the constructor's column order, and
            /// ItemArray copies them by position. Each argument reaches the column of its name only
            /// because both lists share that order.
            /// </summary>
            public InvoiceRow AddInvoiceRow(string F1, string F0, string F2, string F5, string F6, string F7, string F8, string F9, string F10, string F11, string F12, string F13, string F14, string F15, string BU_CODE_SELL, string F17, string F18, string F19, string F20, string F21, string F22, string F23, string F24, string F25, string F26, string F27, string F28, string F29, string F34, string F35)
            {
                InvoiceRow row = (InvoiceRow)NewRow();
                // Entry i goes to Columns[i]. F1, F0, F2 and F5 through F15 fill positions 0 to
                // 13, so the fifteenth argument, BU_CODE_SELL, is entry 14 and lands in
                // Columns[14], the BU_CODE_SELL column.
                object[] values = new object[] { F1, F0, F2, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15, BU_CODE_SELL, F17, F18, F19, F20, F21, F22, F23, F24, F25, F26, F27, F28, F29, F34, F35 };
                // Values are written while the row is still Detached, so Rows does not hold it
                // half filled. An array longer than the column count would throw ArgumentException
                // here, before Rows.Add runs.
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Rows.Remove deletes the row and accepts that change at once. The row therefore
            /// leaves as Detached instead of staying as Deleted, and a later DataAdapter update has
            /// no deletion to send for it; calling Delete on the row keeps the change pending.
            /// </summary>
            public void RemoveInvoiceRow(InvoiceRow row) { Rows.Remove(row); }

            /// <summary>
            /// Lazily walks the live Rows collection, casting each row as the loop reaches it.
            /// Deleted rows are yielded too, so check RowState before reading fields.
            /// </summary>
            public System.Collections.Generic.IEnumerator<InvoiceRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (InvoiceRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(InvoiceRow); }

            /// <summary>
            /// Every row the table creates, whether through NewRow, Load, ImportRow or a
            /// DataAdapter fill, comes from this factory. Without it, rows would be plain DataRow
            /// objects and the casts in this class would throw InvalidCastException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new InvoiceRow(builder); }

            /// <summary>
            /// Clone and Copy create their new table here, so they return an InvoiceDataTable whose
            /// rows are InvoiceRow objects.
            /// </summary>
            protected override DataTable CreateInstance() { return new InvoiceDataTable(); }
        }

        public partial class InvoiceRow : DataRow
        {
            internal InvoiceRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter casts the stored object to string, so it throws InvalidCastException
            /// while the column holds DBNull, as it does on every new row; check IsF1Null first.
            /// Setting a value on an Unchanged row moves the row to Modified.
            /// </summary>
            public string F1 { get { return (string)this["F1"]; } set { this["F1"] = value; } }

            public bool IsF1Null() { return IsNull("F1"); }

            /// <summary>
            /// After this call IsF1Null returns true, and the F1 getter throws until a string is
            /// stored again.
            /// </summary>
            public void SetF1Null() { this["F1"] = DBNull.Value; }

            public string F0 { get { return (string)this["F0"]; } set { this["F0"] = value; } }

            public bool IsF0Null() { return IsNull("F0"); }

            public void SetF0Null() { this["F0"] = DBNull.Value; }

            public string F2 { get { return (string)this["F2"]; } set { this["F2"] = value; } }

            public bool IsF2Null() { return IsNull("F2"); }

            public void SetF2Null() { this["F2"] = DBNull.Value; }

            public string F5 { get { return (string)this["F5"]; } set { this["F5"] = value; } }

            public bool IsF5Null() { return IsNull("F5"); }

            public void SetF5Null() { this["F5"] = DBNull.Value; }

            public string F6 { get { return (string)this["F6"]; } set { this["F6"] = value; } }

            public bool IsF6Null() { return IsNull("F6"); }

            public void SetF6Null() { this["F6"] = DBNull.Value; }

            public string F7 { get { return (string)this["F7"]; } set { this["F7"] = value; } }

            public bool IsF7Null() { return IsNull("F7"); }

            public void SetF7Null() { this["F7"] = DBNull.Value; }

            public string F8 { get { return (string)this["F8"]; } set { this["F8"] = value; } }

            public bool IsF8Null() { return IsNull("F8"); }

            public void SetF8Null() { this["F8"] = DBNull.Value; }

            public string F9 { get { return (string)this["F9"]; } set { this["F9"] = value; } }

            public bool IsF9Null() { return IsNull("F9"); }

            public void SetF9Null() { this["F9"] = DBNull.Value; }

            public string F10 { get { return (string)this["F10"]; } set { this["F10"] = value; } }

            public bool IsF10Null() { return IsNull("F10"); }

            public void SetF10Null() { this["F10"] = DBNull.Value; }

            public string F11 { get { return (string)this["F11"]; } set { this["F11"] = value; } }

            public bool IsF11Null() { return IsNull("F11"); }

            public void SetF11Null() { this["F11"] = DBNull.Value; }

            public string F12 { get { return (string)this["F12"]; } set { this["F12"] = value; } }

            public bool IsF12Null() { return IsNull("F12"); }

            public void SetF12Null() { this["F12"] = DBNull.Value; }

            public string F13 { get { return (string)this["F13"]; } set { this["F13"] = value; } }

            public bool IsF13Null() { return IsNull("F13"); }

            public void SetF13Null() { this["F13"] = DBNull.Value; }

            public string F14 { get { return (string)this["F14"]; } set { this["F14"] = value; } }

            public bool IsF14Null() { return IsNull("F14"); }

            public void SetF14Null() { this["F14"] = DBNull.Value; }

            public string F15 { get { return (string)this["F15"]; } set { this["F15"] = value; } }

            public bool IsF15Null() { return IsNull("F15"); }

            public void SetF15Null() { this["F15"] = DBNull.Value; }

            /// <summary>
            /// Follows the same pattern as the numbered columns and sits between F15 and F17, both
            /// in the table and in the AddInvoiceRow parameters. Pair reads with IsBU_CODE_SELLNull
            /// when the value may be missing.
            /// </summary>
            public string BU_CODE_SELL { get { return (string)this["BU_CODE_SELL"]; } set { this["BU_CODE_SELL"] = value; } }

            public bool IsBU_CODE_SELLNull() { return IsNull("BU_CODE_SELL"); }

            public void SetBU_CODE_SELLNull() { this["BU_CODE_SELL"] = DBNull.Value; }

            public string F17 { get { return (string)this["F17"]; } set { this["F17"] = value; } }

            public bool IsF17Null() { return IsNull("F17"); }

            public void SetF17Null() { this["F17"] = DBNull.Value; }

            public string F18 { get { return (string)this["F18"]; } set { this["F18"] = value; } }

            public bool IsF18Null() { return IsNull("F18"); }

            public void SetF18Null() { this["F18"] = DBNull.Value; }

            public string F19 { get { return (string)this["F19"]; } set { this["F19"] = value; } }

            public bool IsF19Null() { return IsNull("F19"); }

            public void SetF19Null() { this["F19"] = DBNull.Value; }

            public string F20 { get { return (string)this["F20"]; } set { this["F20"] = value; } }

            public bool IsF20Null() { return IsNull("F20"); }

            public void SetF20Null() { this["F20"] = DBNull.Value; }

            public string F21 { get { return (string)this["F21"]; } set { this["F21"] = value; } }

            public bool IsF21Null() { return IsNull("F21"); }

            public void SetF21Null() { this["F21"] = DBNull.Value; }

            public string F22 { get { return (string)this["F22"]; } set { this["F22"] = value; } }

            public bool IsF22Null() { return IsNull("F22"); }

            public void SetF22Null() { this["F22"] = DBNull.Value; }

            public string F23 { get { return (string)this["F23"]; } set { this["F23"] = value; } }

            public bool IsF23Null() { return IsNull("F23"); }

            public void SetF23Null() { this["F23"] = DBNull.Value; }

            public string F24 { get { return (string)this["F24"]; } set { this["F24"] = value; } }

            public bool IsF24Null() { return IsNull("F24"); }

            public void SetF24Null() { this["F24"] = DBNull.Value; }

            public string F25 { get { return (string)this["F25"]; } set { this["F25"] = value; } }

            public bool IsF25Null() { return IsNull("F25"); }

            public void SetF25Null() { this["F25"] = DBNull.Value; }

            public string F26 { get { return (string)this["F26"]; } set { this["F26"] = value; } }

            public bool IsF26Null() { return IsNull("F26"); }

            public void SetF26Null() { this["F26"] = DBNull.Value; }

            public string F27 { get { return (string)this["F27"]; } set { this["F27"] = value; } }

            public bool IsF27Null() { return IsNull("F27"); }

            public void SetF27Null() { this["F27"] = DBNull.Value; }

            public string F28 { get { return (string)this["F28"]; } set { this["F28"] = value; } }

            public bool IsF28Null() { return IsNull("F28"); }

            public void SetF28Null() { this["F28"] = DBNull.Value; }

            public string F29 { get { return (string)this["F29"]; } set { this["F29"] = value; } }

            public bool IsF29Null() { return IsNull("F29"); }

            public void SetF29Null() { this["F29"] = DBNull.Value; }

            public string F34 { get { return (string)this["F34"]; } set { this["F34"] = value; } }

            public bool IsF34Null() { return IsNull("F34"); }

            public void SetF34Null() { this["F34"] = DBNull.Value; }

            /// <summary>
            /// F35 is the last column, the thirtieth ItemArray entry and the last AddInvoiceRow
            /// argument. A column added after it would also need a property here and a parameter
            /// appended to AddInvoiceRow.
            /// </summary>
            public string F35 { get { return (string)this["F35"]; } set { this["F35"] = value; } }

            public bool IsF35Null() { return IsNull("F35"); }

            public void SetF35Null() { this["F35"] = DBNull.Value; }

        }

    }
}
