/*
 * Builds a DataSet named MonthlySummary that holds one table, vi_Fin_MonthlySummary, with nine
 * columns. All of them are strings except Amount, which is decimal. The set's constructor creates
 * the table once and adds it to Tables, and the property returns that same instance. The table's
 * overrides ensure that every row it creates is a vi_Fin_MonthlySummaryRow, whose properties map
 * one-to-one onto the columns by name. Rows can be reached by index, through foreach, or through
 * the per-column accessors.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet MonthlySummary (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class MonthlySummary : DataSet
    {
        /// <summary>
        /// Assigned only in the constructor, so the property and Tables always refer to the same
        /// table.
        /// </summary>
        private vi_Fin_MonthlySummaryDataTable _tvi_Fin_MonthlySummary;

        public MonthlySummary()
        {
            this.DataSetName = "MonthlySummary";
            _tvi_Fin_MonthlySummary = new vi_Fin_MonthlySummaryDataTable();
            this.Tables.Add(_tvi_Fin_MonthlySummary);
        }

        public vi_Fin_MonthlySummaryDataTable vi_Fin_MonthlySummary { get { return _tvi_Fin_MonthlySummary; } }

        public partial class vi_Fin_MonthlySummaryDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_Fin_MonthlySummaryRow>
        {
            /// <summary>
            /// base sets TableName, which is the lookup key within the set's Tables.
            /// </summary>
            public vi_Fin_MonthlySummaryDataTable() : base("vi_Fin_MonthlySummary")
            {
                Columns.Add("业务类别", typeof(string));
                Columns.Add("ContractNo", typeof(string));
                Columns.Add("关联号", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("海关条码", typeof(string));
                // 报关单数 is declared as a string column even though its name suggests a count, so
                // callers get text back, not a number.
                Columns.Add("报关单数", typeof(string));
                // Amount is the only decimal column. DISCUS_Amount, declared below, is stored as a
                // string, so comparing or summing the two needs conversion.
                Columns.Add("Amount", typeof(decimal));
                Columns.Add("DISCUS_Amount", typeof(string));
            }

            /// <summary>
            /// Matches Rows.Count, which keeps counting Deleted rows until AcceptChanges runs.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn ContractNoColumn { get { return Columns["ContractNo"]; } }

            public DataColumn 关联号Column { get { return Columns["关联号"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn 海关条码Column { get { return Columns["海关条码"]; } }

            public DataColumn 报关单数Column { get { return Columns["报关单数"]; } }

            public DataColumn AmountColumn { get { return Columns["Amount"]; } }

            public DataColumn DISCUS_AmountColumn { get { return Columns["DISCUS_Amount"]; } }

            /// <summary>
            /// The cast is valid because this table builds all of its rows through
            /// NewRowFromBuilder.
            /// </summary>
            public vi_Fin_MonthlySummaryRow this[int index] { get { return (vi_Fin_MonthlySummaryRow)Rows[index]; } }

            public vi_Fin_MonthlySummaryRow Newvi_Fin_MonthlySummaryRow() { return (vi_Fin_MonthlySummaryRow)NewRow(); }

            /// <summary>
            /// Adds a row created by Newvi_Fin_MonthlySummaryRow. A row that is already attached to
            /// a table causes Rows.Add to throw.
            /// </summary>
            public void Addvi_Fin_MonthlySummaryRow(vi_Fin_MonthlySummaryRow row) { Rows.Add(row); }

            /// <summary>
            /// Removing a row detaches it at once. This differs from DataRow.Delete, which only
            /// marks the row.
            /// </summary>
            public void Removevi_Fin_MonthlySummaryRow(vi_Fin_MonthlySummaryRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields the rows in Rows order, including rows marked Deleted, and reading fields
            /// from those rows throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_Fin_MonthlySummaryRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_Fin_MonthlySummaryRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Paired with NewRowFromBuilder, this makes NewRow return the typed row. If either
            /// override is dropped, every cast to vi_Fin_MonthlySummaryRow here breaks.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_Fin_MonthlySummaryRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_Fin_MonthlySummaryRow(builder); }

            /// <summary>
            /// Clone and Copy create their table through CreateInstance, which runs the constructor
            /// and so gets the same nine columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_Fin_MonthlySummaryDataTable(); }
        }

        public partial class vi_Fin_MonthlySummaryRow : DataRow
        {
            internal vi_Fin_MonthlySummaryRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The string getters cast directly, so a DBNull value throws InvalidCastException
            /// rather than returning null. Check Is业务类别Null first.
            /// </summary>
            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            public string ContractNo { get { return (string)this["ContractNo"]; } set { this["ContractNo"] = value; } }

            public bool IsContractNoNull() { return IsNull("ContractNo"); }

            public void SetContractNoNull() { this["ContractNo"] = DBNull.Value; }

            public string 关联号 { get { return (string)this["关联号"]; } set { this["关联号"] = value; } }

            public bool Is关联号Null() { return IsNull("关联号"); }

            public void Set关联号Null() { this["关联号"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public bool Is海关条码Null() { return IsNull("海关条码"); }

            public void Set海关条码Null() { this["海关条码"] = DBNull.Value; }

            public string 报关单数 { get { return (string)this["报关单数"]; } set { this["报关单数"] = value; } }

            public bool Is报关单数Null() { return IsNull("报关单数"); }

            public void Set报关单数Null() { this["报关单数"] = DBNull.Value; }

            /// <summary>
            /// Amount unboxes to decimal and throws on DBNull, so IsAmountNull must be checked
            /// before summing.
            /// </summary>
            public decimal Amount { get { return (decimal)this["Amount"]; } set { this["Amount"] = value; } }

            public bool IsAmountNull() { return IsNull("Amount"); }

            public void SetAmountNull() { this["Amount"] = DBNull.Value; }

            /// <summary>
            /// Because this column holds text, setting it to a number stores that number's string
            /// form.
            /// </summary>
            public string DISCUS_Amount { get { return (string)this["DISCUS_Amount"]; } set { this["DISCUS_Amount"] = value; } }

            public bool IsDISCUS_AmountNull() { return IsNull("DISCUS_Amount"); }

            public void SetDISCUS_AmountNull() { this["DISCUS_Amount"] = DBNull.Value; }

        }

    }
}
