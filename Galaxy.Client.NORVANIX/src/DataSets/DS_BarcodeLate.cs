/*
 * Builds a DataSet with one table of six string columns and gives it typed access. The constructor
 * creates the table, registers it in Tables and keeps it for the property. The table overrides row
 * creation, so every row is a vi_条码不及时Row and the casts in the indexer and enumerator hold. Row
 * getters cast their column value to string and need a non-null value. Null checks and setters
 * mark a column as DBNull.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_BarcodeLate (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_BarcodeLate : DataSet
    {
        /// <summary>
        /// Holds the instance that is also in Tables, so changes made through either one are seen
        /// by the other.
        /// </summary>
        private vi_条码不及时DataTable _tvi_条码不及时;

        public DS_BarcodeLate()
        {
            this.DataSetName = "DS_BarcodeLate";
            _tvi_条码不及时 = new vi_条码不及时DataTable();
            // Registering the table lets DataSet-level calls such as Clear, AcceptChanges or XML
            // writing cover it.
            this.Tables.Add(_tvi_条码不及时);
        }

        public vi_条码不及时DataTable vi_条码不及时 { get { return _tvi_条码不及时; } }

        public partial class vi_条码不及时DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_条码不及时Row>
        {
            /// <summary>
            /// Every Column property and row accessor below looks its column up by the exact names
            /// added here.
            /// </summary>
            public vi_条码不及时DataTable() : base("vi_条码不及时")
            {
                Columns.Add("ID", typeof(string));
                Columns.Add("InvoiceNO", typeof(string));
                Columns.Add("CSMID", typeof(string));
                // This column is a plain string, so stored text is returned as it is, with no
                // parsing or format check.
                Columns.Add("发票导入日期", typeof(string));
                Columns.Add("业务", typeof(string));
                Columns.Add("仓库", typeof(string));
            }

            /// <summary>
            /// Mirrors Rows.Count.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn InvoiceNOColumn { get { return Columns["InvoiceNO"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn 发票导入日期Column { get { return Columns["发票导入日期"]; } }

            public DataColumn 业务Column { get { return Columns["业务"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            /// <summary>
            /// Fails in Rows for an index outside 0 to Count - 1.
            /// </summary>
            public vi_条码不及时Row this[int index] { get { return (vi_条码不及时Row)Rows[index]; } }

            /// <summary>
            /// The new row is detached and all of its columns are DBNull until set. It joins the
            /// table only through Addvi_条码不及时Row.
            /// </summary>
            public vi_条码不及时Row Newvi_条码不及时Row() { return (vi_条码不及时Row)NewRow(); }

            public void Addvi_条码不及时Row(vi_条码不及时Row row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove drops the row outright, so no Deleted state remains to be accepted or
            /// rejected later.
            /// </summary>
            public void Removevi_条码不及时Row(vi_条码不及时Row row) { Rows.Remove(row); }

            /// <summary>
            /// Yields each row cast to the typed class, on demand.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_条码不及时Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_条码不及时Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_条码不及时Row); }

            /// <summary>
            /// Every row created by NewRow or by loading passes through here, which guarantees the
            /// casts in the indexer and enumerator succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_条码不及时Row(builder); }

            /// <summary>
            /// Clone and Copy call this, so a copy is the same typed table with the same six
            /// columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_条码不及时DataTable(); }
        }

        public partial class vi_条码不及时Row : DataRow
        {
            /// <summary>
            /// Internal, so only the table's NewRowFromBuilder creates rows.
            /// </summary>
            internal vi_条码不及时Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The cast to string throws InvalidCastException when the column holds DBNull, so
            /// check IsIDNull first. Every property in this class works the same way.
            /// </summary>
            public string ID { get { return (string)this["ID"]; } set { this["ID"] = value; } }

            public bool IsIDNull() { return IsNull("ID"); }

            /// <summary>
            /// After this call IsIDNull returns true, and the ID getter throws until a string is
            /// assigned.
            /// </summary>
            public void SetIDNull() { this["ID"] = DBNull.Value; }

            public string InvoiceNO { get { return (string)this["InvoiceNO"]; } set { this["InvoiceNO"] = value; } }

            public bool IsInvoiceNONull() { return IsNull("InvoiceNO"); }

            public void SetInvoiceNONull() { this["InvoiceNO"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string 发票导入日期 { get { return (string)this["发票导入日期"]; } set { this["发票导入日期"] = value; } }

            public bool Is发票导入日期Null() { return IsNull("发票导入日期"); }

            public void Set发票导入日期Null() { this["发票导入日期"] = DBNull.Value; }

            public string 业务 { get { return (string)this["业务"]; } set { this["业务"] = value; } }

            public bool Is业务Null() { return IsNull("业务"); }

            public void Set业务Null() { this["业务"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

        }

    }
}
