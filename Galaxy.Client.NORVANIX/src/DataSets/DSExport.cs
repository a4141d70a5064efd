/*
 * Builds a typed DataSet with a single table, vi_Export, whose eleven columns are all typed
 * string, including the ones whose names suggest dates or counts. Typed row properties, each with
 * an IsXNull/SetXNull pair, sit over them. The constructor creates the table and registers it in
 * Tables. The table's factory overrides make every row it creates, loads or clones a vi_ExportRow.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DSExport (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DSExport : DataSet
    {
        /// <summary>
        /// The constructor assigns this field, and the vi_Export property returns it without
        /// looking in Tables.
        /// </summary>
        private vi_ExportDataTable _tvi_Export;

        public DSExport()
        {
            // DataSetName becomes the root element name in XML written from this set.
            this.DataSetName = "DSExport";
            _tvi_Export = new vi_ExportDataTable();
            this.Tables.Add(_tvi_Export);
        }

        public vi_ExportDataTable vi_Export { get { return _tvi_Export; } }

        public partial class vi_ExportDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_ExportRow>
        {
            /// <summary>
            /// The base constructor sets TableName, which is how Tables["vi_Export"] and adapter
            /// mappings locate this table.
            /// </summary>
            public vi_ExportDataTable() : base("vi_Export")
            {
                // ID is column 0, and the ordinals run in Add order up to 报关单数 at 10. ID is a
                // string, and the constructor sets no PrimaryKey, so duplicate IDs are accepted
                // and Rows.Find throws MissingPrimaryKeyException.
                Columns.Add("ID", typeof(string));
                Columns.Add("JobNo", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("ShipmentID", typeof(string));
                Columns.Add("发票号", typeof(string));
                // 发票日期 is text, so sorting or filtering compares it character by character; for
                // example "2" sorts after "10".
                Columns.Add("发票日期", typeof(string));
                Columns.Add("CSMNO", typeof(string));
                Columns.Add("出口报关单号", typeof(string));
                Columns.Add("录入日期", typeof(string));
                Columns.Add("仓库", typeof(string));
                // 报关单数 is also text, so a sort compares its digits as characters and "9" sorts
                // after "10".
                Columns.Add("报关单数", typeof(string));
            }

            /// <summary>
            /// Counts rows still marked Deleted until AcceptChanges runs.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each column accessor re-reads Columns by name and returns null if the column is
            /// gone.
            /// </summary>
            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn JobNoColumn { get { return Columns["JobNo"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn ShipmentIDColumn { get { return Columns["ShipmentID"]; } }

            public DataColumn 发票号Column { get { return Columns["发票号"]; } }

            public DataColumn 发票日期Column { get { return Columns["发票日期"]; } }

            public DataColumn CSMNOColumn { get { return Columns["CSMNO"]; } }

            public DataColumn 出口报关单号Column { get { return Columns["出口报关单号"]; } }

            public DataColumn 录入日期Column { get { return Columns["录入日期"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn 报关单数Column { get { return Columns["报关单数"]; } }

            /// <summary>
            /// Index must lie from 0 to Count - 1, otherwise the call throws
            /// IndexOutOfRangeException.
            /// </summary>
            public vi_ExportRow this[int index] { get { return (vi_ExportRow)Rows[index]; } }

            /// <summary>
            /// The new row is detached, with every cell DBNull until it is set.
            /// </summary>
            public vi_ExportRow Newvi_ExportRow() { return (vi_ExportRow)NewRow(); }

            /// <summary>
            /// Adds the row in Added state; throws if the row already belongs to a table.
            /// </summary>
            public void Addvi_ExportRow(vi_ExportRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row without leaving a Deleted entry, so an adapter update issues no
            /// delete for it.
            /// </summary>
            public void Removevi_ExportRow(vi_ExportRow row) { Rows.Remove(row); }

            /// <summary>
            /// Casts each entry of Rows lazily, deleted rows included.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_ExportRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_ExportRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Works with NewRowFromBuilder so that NewRow, Load and Fill all produce vi_ExportRow
            /// instances.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_ExportRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ExportRow(builder); }

            /// <summary>
            /// Lets Clone and Copy return a vi_ExportDataTable rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_ExportDataTable(); }
        }

        public partial class vi_ExportRow : DataRow
        {
            /// <summary>
            /// Only DataTable can supply a DataRowBuilder, so rows are made through NewRow.
            /// </summary>
            internal vi_ExportRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The string cast throws InvalidCastException when the cell is DBNull; call IsIDNull
            /// first when the cell may be empty.
            /// </summary>
            public string ID { get { return (string)this["ID"]; } set { this["ID"] = value; } }

            public bool IsIDNull() { return IsNull("ID"); }

            /// <summary>
            /// Writing DBNull.Value is how the cell is cleared.
            /// </summary>
            public void SetIDNull() { this["ID"] = DBNull.Value; }

            public string JobNo { get { return (string)this["JobNo"]; } set { this["JobNo"] = value; } }

            public bool IsJobNoNull() { return IsNull("JobNo"); }

            public void SetJobNoNull() { this["JobNo"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string ShipmentID { get { return (string)this["ShipmentID"]; } set { this["ShipmentID"] = value; } }

            public bool IsShipmentIDNull() { return IsNull("ShipmentID"); }

            public void SetShipmentIDNull() { this["ShipmentID"] = DBNull.Value; }

            public string 发票号 { get { return (string)this["发票号"]; } set { this["发票号"] = value; } }

            public bool Is发票号Null() { return IsNull("发票号"); }

            public void Set发票号Null() { this["发票号"] = DBNull.Value; }

            /// <summary>
            /// Stored and returned as the same string; no date parsing happens on read or write.
            /// </summary>
            public string 发票日期 { get { return (string)this["发票日期"]; } set { this["发票日期"] = value; } }

            public bool Is发票日期Null() { return IsNull("发票日期"); }

            public void Set发票日期Null() { this["发票日期"] = DBNull.Value; }

            public string CSMNO { get { return (string)this["CSMNO"]; } set { this["CSMNO"] = value; } }

            public bool IsCSMNONull() { return IsNull("CSMNO"); }

            public void SetCSMNONull() { this["CSMNO"] = DBNull.Value; }

            public string 出口报关单号 { get { return (string)this["出口报关单号"]; } set { this["出口报关单号"] = value; } }

            public bool Is出口报关单号Null() { return IsNull("出口报关单号"); }

            public void Set出口报关单号Null() { this["出口报关单号"] = DBNull.Value; }

            /// <summary>
            /// 录入日期 is text as well, so it has the same character-by-character ordering as 发票日期.
            /// </summary>
            public string 录入日期 { get { return (string)this["录入日期"]; } set { this["录入日期"] = value; } }

            public bool Is录入日期Null() { return IsNull("录入日期"); }

            public void Set录入日期Null() { this["录入日期"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            /// <summary>
            /// Any setter on an Unchanged row marks it Modified and raises the table's
            /// column-change events.
            /// </summary>
            public string 报关单数 { get { return (string)this["报关单数"]; } set { this["报关单数"] = value; } }

            public bool Is报关单数Null() { return IsNull("报关单数"); }

            public void Set报关单数Null() { this["报关单数"] = DBNull.Value; }

        }

    }
}
