/*
 * Builds a DataSet with a single table, vi_MonthlySummary, whose fourteen columns are created in
 * the table constructor and read or written through typed row properties. The DataSet constructor
 * creates the table and registers it, so the table is ready before any caller fills it. Callers
 * get a blank row from Newvi_MonthlySummaryRow, set its properties, attach it with
 * Addvi_MonthlySummaryRow, and read rows back through the indexer or foreach. Row typing depends
 * on the GetRowType and NewRowFromBuilder overrides: every row this table produces is a
 * vi_MonthlySummaryRow, which is why the casts in the accessors succeed. Each column name string
 * is the shared key between the Columns.Add calls and the lookups in the row properties.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_MonthlySummary (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_MonthlySummary : DataSet
    {
        /// <summary>
        /// Set once in the constructor and never reassigned; it is the same instance held in
        /// Tables, so rows reached through either path are the same rows.
        /// </summary>
        private vi_MonthlySummaryDataTable _tvi_MonthlySummary;

        public DS_MonthlySummary()
        {
            // DataSetName is used as the root element name when the set is written as XML.
            this.DataSetName = "DS_MonthlySummary";
            _tvi_MonthlySummary = new vi_MonthlySummaryDataTable();
            // After this call, Tables["vi_MonthlySummary"] and the vi_MonthlySummary property
            // return the same object; a table can belong to only one DataSet, so adding it a
            // second time would throw.
            this.Tables.Add(_tvi_MonthlySummary);
        }

        public vi_MonthlySummaryDataTable vi_MonthlySummary { get { return _tvi_MonthlySummary; } }

        public partial class vi_MonthlySummaryDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_MonthlySummaryRow>
        {
            /// <summary>
            /// The name passed to the base constructor is the key for Tables lookups and the
            /// table's element name in XML.
            /// </summary>
            public vi_MonthlySummaryDataTable() : base("vi_MonthlySummary")
            {
                // Columns are added in a fixed order, and that order is the position order used by
                // ItemArray; no AllowDBNull or DefaultValue is set, so every column accepts DBNull
                // and a new row starts with DBNull in every cell.
                Columns.Add("海关条码流水号", typeof(int));
                Columns.Add("发票流水号", typeof(int));
                Columns.Add("关联号", typeof(string));
                Columns.Add("CSM", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("ShipmentID", typeof(string));
                Columns.Add("ContractNo", typeof(string));
                Columns.Add("海关条码", typeof(string));
                Columns.Add("仓库", typeof(string));
                Columns.Add("业务类别", typeof(string));
                Columns.Add("海关条码序号", typeof(int));
                // Amount and DiscusAmount are decimal columns, so values assigned through the row
                // properties are stored as decimal rather than double.
                Columns.Add("Amount", typeof(decimal));
                Columns.Add("DiscusAmount", typeof(decimal));
                Columns.Add("报关单数", typeof(int));
            }

            /// <summary>
            /// Reads Rows.Count on every call rather than caching it.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each column property looks its column up by name on every call; the name must match
            /// the Columns.Add string, and an unknown name makes the collection indexer return null
            /// instead of throwing.
            /// </summary>
            public DataColumn 海关条码流水号Column { get { return Columns["海关条码流水号"]; } }

            public DataColumn 发票流水号Column { get { return Columns["发票流水号"]; } }

            public DataColumn 关联号Column { get { return Columns["关联号"]; } }

            public DataColumn CSMColumn { get { return Columns["CSM"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn ShipmentIDColumn { get { return Columns["ShipmentID"]; } }

            public DataColumn ContractNoColumn { get { return Columns["ContractNo"]; } }

            public DataColumn 海关条码Column { get { return Columns["海关条码"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn 海关条码序号Column { get { return Columns["海关条码序号"]; } }

            public DataColumn AmountColumn { get { return Columns["Amount"]; } }

            public DataColumn DiscusAmountColumn { get { return Columns["DiscusAmount"]; } }

            public DataColumn 报关单数Column { get { return Columns["报关单数"]; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder only builds vi_MonthlySummaryRow. Valid
            /// indexes run from 0 to Count-1; for example, with three rows this[2] is the last row
            /// and this[3] throws.
            /// </summary>
            public vi_MonthlySummaryRow this[int index] { get { return (vi_MonthlySummaryRow)Rows[index]; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the result is a detached
            /// vi_MonthlySummaryRow with this table's columns; it stays outside Rows until
            /// Addvi_MonthlySummaryRow is called.
            /// </summary>
            public vi_MonthlySummaryRow Newvi_MonthlySummaryRow() { return (vi_MonthlySummaryRow)NewRow(); }

            /// <summary>
            /// Rows.Add attaches the row and marks it Added; a row created by a different table, or
            /// a row that has already been added, makes Rows.Add throw.
            /// </summary>
            public void Addvi_MonthlySummaryRow(vi_MonthlySummaryRow row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove drops the row from the collection outright instead of marking it
            /// Deleted, so later change tracking does not see it.
            /// </summary>
            public void Removevi_MonthlySummaryRow(vi_MonthlySummaryRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields the rows lazily in Rows order and casts each one, so each row is read only
            /// when the caller advances.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_MonthlySummaryRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_MonthlySummaryRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// GetRowType and NewRowFromBuilder must name the same class: the first tells DataTable
            /// what type its rows are, and the second constructs them.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_MonthlySummaryRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_MonthlySummaryRow(builder); }

            /// <summary>
            /// Clone and Copy call CreateInstance to make the new table, so copies keep these
            /// columns and the typed row class.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_MonthlySummaryDataTable(); }
        }

        public partial class vi_MonthlySummaryRow : DataRow
        {
            /// <summary>
            /// Internal, so rows are created only through NewRowFromBuilder, which supplies the
            /// builder that binds the row to its table.
            /// </summary>
            internal vi_MonthlySummaryRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter casts the stored object straight to int, so on a DBNull cell the cast
            /// throws InvalidCastException; call Is海关条码流水号Null first.
            /// </summary>
            public int 海关条码流水号 { get { return (int)this["海关条码流水号"]; } set { this["海关条码流水号"] = value; } }

            public bool Is海关条码流水号Null() { return IsNull("海关条码流水号"); }

            /// <summary>
            /// The int setter cannot take null, so writing DBNull.Value here is the only way to
            /// clear this column.
            /// </summary>
            public void Set海关条码流水号Null() { this["海关条码流水号"] = DBNull.Value; }

            public int 发票流水号 { get { return (int)this["发票流水号"]; } set { this["发票流水号"] = value; } }

            public bool Is发票流水号Null() { return IsNull("发票流水号"); }

            public void Set发票流水号Null() { this["发票流水号"] = DBNull.Value; }

            /// <summary>
            /// The string cast does not turn DBNull into null; it throws just as the int getters
            /// do, so the Is…Null check is needed for text columns too.
            /// </summary>
            public string 关联号 { get { return (string)this["关联号"]; } set { this["关联号"] = value; } }

            public bool Is关联号Null() { return IsNull("关联号"); }

            public void Set关联号Null() { this["关联号"] = DBNull.Value; }

            public string CSM { get { return (string)this["CSM"]; } set { this["CSM"] = value; } }

            public bool IsCSMNull() { return IsNull("CSM"); }

            public void SetCSMNull() { this["CSM"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string ShipmentID { get { return (string)this["ShipmentID"]; } set { this["ShipmentID"] = value; } }

            public bool IsShipmentIDNull() { return IsNull("ShipmentID"); }

            public void SetShipmentIDNull() { this["ShipmentID"] = DBNull.Value; }

            public string ContractNo { get { return (string)this["ContractNo"]; } set { this["ContractNo"] = value; } }

            public bool IsContractNoNull() { return IsNull("ContractNo"); }

            public void SetContractNoNull() { this["ContractNo"] = DBNull.Value; }

            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public bool Is海关条码Null() { return IsNull("海关条码"); }

            public void Set海关条码Null() { this["海关条码"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            /// <summary>
            /// Like the other int columns, 海关条码序号 throws on read when the cell still holds the
            /// DBNull every new row starts with.
            /// </summary>
            public int 海关条码序号 { get { return (int)this["海关条码序号"]; } set { this["海关条码序号"] = value; } }

            public bool Is海关条码序号Null() { return IsNull("海关条码序号"); }

            public void Set海关条码序号Null() { this["海关条码序号"] = DBNull.Value; }

            /// <summary>
            /// Cast to decimal, so reading an unset Amount throws; SetAmountNull is the only way to
            /// clear it once a value has been set.
            /// </summary>
            public decimal Amount { get { return (decimal)this["Amount"]; } set { this["Amount"] = value; } }

            public bool IsAmountNull() { return IsNull("Amount"); }

            public void SetAmountNull() { this["Amount"] = DBNull.Value; }

            public decimal DiscusAmount { get { return (decimal)this["DiscusAmount"]; } set { this["DiscusAmount"] = value; } }

            public bool IsDiscusAmountNull() { return IsNull("DiscusAmount"); }

            public void SetDiscusAmountNull() { this["DiscusAmount"] = DBNull.Value; }

            /// <summary>
            /// 报关单数 follows the same int pattern: check Is报关单数Null before reading, and clear it
            /// with Set报关单数Null.
            /// </summary>
            public int 报关单数 { get { return (int)this["报关单数"]; } set { this["报关单数"] = value; } }

            public bool Is报关单数Null() { return IsNull("报关单数"); }

            public void Set报关单数Null() { this["报关单数"] = DBNull.Value; }

        }

    }
}
