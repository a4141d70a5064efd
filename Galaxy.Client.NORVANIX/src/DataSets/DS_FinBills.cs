/*
 * Builds a DataSet with one table, vi_FinExportBills, whose ten columns are all strings, including
 * the amount columns 报关单金额 and 金额差异. The table has no primary key and no relations. Its class
 * defines the columns in its constructor and overrides the DataTable row factories. NewRow,
 * indexing and enumeration therefore all yield vi_FinExportBillsRow, whose properties cast each
 * cell to string and come with Is…Null and Set…Null helpers.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_FinBills (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_FinBills : DataSet
    {
        private vi_FinExportBillsDataTable _tvi_FinExportBills;

        public DS_FinBills()
        {
            this.DataSetName = "DS_FinBills";
            _tvi_FinExportBills = new vi_FinExportBillsDataTable();
            this.Tables.Add(_tvi_FinExportBills);
        }

        public vi_FinExportBillsDataTable vi_FinExportBills { get { return _tvi_FinExportBills; } }

        public partial class vi_FinExportBillsDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_FinExportBillsRow>
        {
            /// <summary>
            /// No primary key is set, so Rows.Find throws MissingPrimaryKeyException and rows with
            /// the same 条码ID can coexist.
            /// </summary>
            public vi_FinExportBillsDataTable() : base("vi_FinExportBills")
            {
                // Positional access follows this order: 条码ID is column 0 and 金额差异 column 9.
                Columns.Add("条码ID", typeof(string));
                Columns.Add("发票ID", typeof(string));
                Columns.Add("关联号", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("报关单序号", typeof(string));
                Columns.Add("报关单号", typeof(string));
                // Amounts are kept as text, so callers parse them before doing arithmetic. Sorting
                // compares characters, so "100" sorts before "9".
                Columns.Add("报关单金额", typeof(string));
                Columns.Add("龙图出口美金数", typeof(string));
                Columns.Add("金额差异", typeof(string));
            }

            /// <summary>
            /// Counts Deleted rows too, since Rows keeps them until AcceptChanges.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 条码IDColumn { get { return Columns["条码ID"]; } }

            public DataColumn 发票IDColumn { get { return Columns["发票ID"]; } }

            public DataColumn 关联号Column { get { return Columns["关联号"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn 报关单序号Column { get { return Columns["报关单序号"]; } }

            public DataColumn 报关单号Column { get { return Columns["报关单号"]; } }

            public DataColumn 报关单金额Column { get { return Columns["报关单金额"]; } }

            public DataColumn 龙图出口美金数Column { get { return Columns["龙图出口美金数"]; } }

            public DataColumn 金额差异Column { get { return Columns["金额差异"]; } }

            public vi_FinExportBillsRow this[int index] { get { return (vi_FinExportBillsRow)Rows[index]; } }

            /// <summary>
            /// The new row is detached and every cell is DBNull; it joins the table only through
            /// Addvi_FinExportBillsRow.
            /// </summary>
            public vi_FinExportBillsRow Newvi_FinExportBillsRow() { return (vi_FinExportBillsRow)NewRow(); }

            public void Addvi_FinExportBillsRow(vi_FinExportBillsRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row at once, as Delete then AcceptChanges, with no Deleted state left
            /// behind.
            /// </summary>
            public void Removevi_FinExportBillsRow(vi_FinExportBillsRow row) { Rows.Remove(row); }

            /// <summary>
            /// Deleted rows are still yielded here, and reading their fields throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_FinExportBillsRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_FinExportBillsRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_FinExportBillsRow); }

            /// <summary>
            /// DataTable builds every row through this, so the casts in the indexer and
            /// Newvi_FinExportBillsRow hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_FinExportBillsRow(builder); }

            /// <summary>
            /// Clone and Copy call this, so copied tables keep the typed class.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_FinExportBillsDataTable(); }
        }

        public partial class vi_FinExportBillsRow : DataRow
        {
            internal vi_FinExportBillsRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Casting a DBNull cell to string throws InvalidCastException, so check Is条码IDNull
            /// first.
            /// </summary>
            public string 条码ID { get { return (string)this["条码ID"]; } set { this["条码ID"] = value; } }

            public bool Is条码IDNull() { return IsNull("条码ID"); }

            /// <summary>
            /// Stores DBNull.Value. After that, Is条码IDNull returns true and the 条码ID getter throws
            /// until a string is assigned.
            /// </summary>
            public void Set条码IDNull() { this["条码ID"] = DBNull.Value; }

            public string 发票ID { get { return (string)this["发票ID"]; } set { this["发票ID"] = value; } }

            public bool Is发票IDNull() { return IsNull("发票ID"); }

            public void Set发票IDNull() { this["发票ID"] = DBNull.Value; }

            public string 关联号 { get { return (string)this["关联号"]; } set { this["关联号"] = value; } }

            public bool Is关联号Null() { return IsNull("关联号"); }

            public void Set关联号Null() { this["关联号"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string 报关单序号 { get { return (string)this["报关单序号"]; } set { this["报关单序号"] = value; } }

            public bool Is报关单序号Null() { return IsNull("报关单序号"); }

            public void Set报关单序号Null() { this["报关单序号"] = DBNull.Value; }

            public string 报关单号 { get { return (string)this["报关单号"]; } set { this["报关单号"] = value; } }

            public bool Is报关单号Null() { return IsNull("报关单号"); }

            public void Set报关单号Null() { this["报关单号"] = DBNull.Value; }

            public string 报关单金额 { get { return (string)this["报关单金额"]; } set { this["报关单金额"] = value; } }

            public bool Is报关单金额Null() { return IsNull("报关单金额"); }

            public void Set报关单金额Null() { this["报关单金额"] = DBNull.Value; }

            public string 龙图出口美金数 { get { return (string)this["龙图出口美金数"]; } set { this["龙图出口美金数"] = value; } }

            public bool Is龙图出口美金数Null() { return IsNull("龙图出口美金数"); }

            public void Set龙图出口美金数Null() { this["龙图出口美金数"] = DBNull.Value; }

            /// <summary>
            /// Like every other column in this table, the difference is read back as the stored
            /// string, with no numeric conversion.
            /// </summary>
            public string 金额差异 { get { return (string)this["金额差异"]; } set { this["金额差异"] = value; } }

            public bool Is金额差异Null() { return IsNull("金额差异"); }

            public void Set金额差异Null() { this["金额差异"] = DBNull.Value; }

        }

    }
}
