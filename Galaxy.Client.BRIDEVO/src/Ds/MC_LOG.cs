/*
 * Builds a DataSet named MC_LOG that holds one table, vi_MC_Log, with ten columns: FORM_E_ID is an
 * int, FORM_E_Date is a DateTime, two quantity columns are decimal and the rest are strings. The
 * set's constructor creates the table once, keeps it in a field and registers it in Tables. The
 * table's row-factory overrides make every row a vi_MC_LogRow, and that row's typed properties
 * read and write the columns by the same string names used in the constructor. The table also
 * exposes its rows by index and through foreach.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet MC_LOG (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class MC_LOG : DataSet
    {
        /// <summary>
        /// Created once in the constructor, and the vi_MC_Log property always returns this same
        /// instance.
        /// </summary>
        private vi_MC_LogDataTable _tvi_MC_Log;

        public MC_LOG()
        {
            this.DataSetName = "MC_LOG";
            _tvi_MC_Log = new vi_MC_LogDataTable();
            this.Tables.Add(_tvi_MC_Log);
        }

        public vi_MC_LogDataTable vi_MC_Log { get { return _tvi_MC_Log; } }

        public partial class vi_MC_LogDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_MC_LogRow>
        {
            /// <summary>
            /// The name passed to base becomes TableName and is the key the set's Tables collection
            /// uses to find this table.
            /// </summary>
            public vi_MC_LogDataTable() : base("vi_MC_Log")
            {
                // This int key column holds DBNull until a value is set, and the typed getter
                // below cannot read it in that state.
                Columns.Add("FORM_E_ID", typeof(int));
                Columns.Add("FORM_E_No", typeof(string));
                Columns.Add("FORM_E_Date", typeof(DateTime));
                Columns.Add("Supplier", typeof(string));
                Columns.Add("Origin", typeof(string));
                Columns.Add("Article", typeof(string));
                // Column names in Chinese characters serve as-is both as column keys and inside
                // member names. The string passed to Columns.Add, the matching Column accessor and
                // the row property must all stay exactly the same.
                Columns.Add("FORM_E_备案单位数量", typeof(decimal));
                Columns.Add("换单数量", typeof(decimal));
                Columns.Add("海关条码", typeof(string));
                Columns.Add("MC编号", typeof(string));
            }

            /// <summary>
            /// Rows.Count also includes rows that are marked Deleted until changes are accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn FORM_E_IDColumn { get { return Columns["FORM_E_ID"]; } }

            public DataColumn FORM_E_NoColumn { get { return Columns["FORM_E_No"]; } }

            public DataColumn FORM_E_DateColumn { get { return Columns["FORM_E_Date"]; } }

            public DataColumn SupplierColumn { get { return Columns["Supplier"]; } }

            public DataColumn OriginColumn { get { return Columns["Origin"]; } }

            public DataColumn ArticleColumn { get { return Columns["Article"]; } }

            public DataColumn FORM_E_备案单位数量Column { get { return Columns["FORM_E_备案单位数量"]; } }

            public DataColumn 换单数量Column { get { return Columns["换单数量"]; } }

            public DataColumn 海关条码Column { get { return Columns["海关条码"]; } }

            public DataColumn MC编号Column { get { return Columns["MC编号"]; } }

            /// <summary>
            /// The cast succeeds because NewRowFromBuilder only ever creates vi_MC_LogRow objects
            /// for this table.
            /// </summary>
            public vi_MC_LogRow this[int index] { get { return (vi_MC_LogRow)Rows[index]; } }

            public vi_MC_LogRow Newvi_MC_LogRow() { return (vi_MC_LogRow)NewRow(); }

            /// <summary>
            /// The row must come from this table's Newvi_MC_LogRow and must not already be
            /// attached. Rows.Add throws for a row that already belongs to a table.
            /// </summary>
            public void Addvi_MC_LogRow(vi_MC_LogRow row) { Rows.Add(row); }

            public void Removevi_MC_LogRow(vi_MC_LogRow row) { Rows.Remove(row); }

            /// <summary>
            /// Walks Rows as it stands, so rows marked Deleted are yielded too, and reading their
            /// fields throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_MC_LogRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_MC_LogRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// GetRowType and NewRowFromBuilder must agree on the row type, or the casts throughout
            /// this table fail.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_MC_LogRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_MC_LogRow(builder); }

            /// <summary>
            /// Clone and Copy call CreateInstance to get an empty table of the same class, with its
            /// columns rebuilt by the constructor.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_MC_LogDataTable(); }
        }

        public partial class vi_MC_LogRow : DataRow
        {
            internal vi_MC_LogRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Unboxing DBNull to int throws InvalidCastException, so a caller reading a row that
            /// might lack an ID must check IsFORM_E_IDNull first.
            /// </summary>
            public int FORM_E_ID { get { return (int)this["FORM_E_ID"]; } set { this["FORM_E_ID"] = value; } }

            public bool IsFORM_E_IDNull() { return IsNull("FORM_E_ID"); }

            public void SetFORM_E_IDNull() { this["FORM_E_ID"] = DBNull.Value; }

            public string FORM_E_No { get { return (string)this["FORM_E_No"]; } set { this["FORM_E_No"] = value; } }

            public bool IsFORM_E_NoNull() { return IsNull("FORM_E_No"); }

            public void SetFORM_E_NoNull() { this["FORM_E_No"] = DBNull.Value; }

            /// <summary>
            /// The DateTime getter has the same limit. An empty date is DBNull rather than a
            /// default DateTime, so IsFORM_E_DateNull has to be checked.
            /// </summary>
            public DateTime FORM_E_Date { get { return (DateTime)this["FORM_E_Date"]; } set { this["FORM_E_Date"] = value; } }

            public bool IsFORM_E_DateNull() { return IsNull("FORM_E_Date"); }

            public void SetFORM_E_DateNull() { this["FORM_E_Date"] = DBNull.Value; }

            public string Supplier { get { return (string)this["Supplier"]; } set { this["Supplier"] = value; } }

            public bool IsSupplierNull() { return IsNull("Supplier"); }

            public void SetSupplierNull() { this["Supplier"] = DBNull.Value; }

            public string Origin { get { return (string)this["Origin"]; } set { this["Origin"] = value; } }

            public bool IsOriginNull() { return IsNull("Origin"); }

            public void SetOriginNull() { this["Origin"] = DBNull.Value; }

            public string Article { get { return (string)this["Article"]; } set { this["Article"] = value; } }

            public bool IsArticleNull() { return IsNull("Article"); }

            public void SetArticleNull() { this["Article"] = DBNull.Value; }

            /// <summary>
            /// The two decimal quantity properties cast straight from the stored object and throw
            /// on DBNull.
            /// </summary>
            public decimal FORM_E_备案单位数量 { get { return (decimal)this["FORM_E_备案单位数量"]; } set { this["FORM_E_备案单位数量"] = value; } }

            public bool IsFORM_E_备案单位数量Null() { return IsNull("FORM_E_备案单位数量"); }

            public void SetFORM_E_备案单位数量Null() { this["FORM_E_备案单位数量"] = DBNull.Value; }

            public decimal 换单数量 { get { return (decimal)this["换单数量"]; } set { this["换单数量"] = value; } }

            public bool Is换单数量Null() { return IsNull("换单数量"); }

            public void Set换单数量Null() { this["换单数量"] = DBNull.Value; }

            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public bool Is海关条码Null() { return IsNull("海关条码"); }

            public void Set海关条码Null() { this["海关条码"] = DBNull.Value; }

            /// <summary>
            /// MC编号 is a string, so a missing value comes back through IsMC编号Null rather than as an
            /// empty string.
            /// </summary>
            public string MC编号 { get { return (string)this["MC编号"]; } set { this["MC编号"] = value; } }

            public bool IsMC编号Null() { return IsNull("MC编号"); }

            public void SetMC编号Null() { this["MC编号"] = DBNull.Value; }

        }

    }
}
