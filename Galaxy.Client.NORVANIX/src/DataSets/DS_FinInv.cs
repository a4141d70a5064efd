/*
 * Builds a DataSet with one table, vi_FinInv, whose nine columns are all strings, and wraps it in
 * typed table and row classes. The constructor creates the table and adds it to Tables, so the
 * vi_FinInv property and Tables["vi_FinInv"] give back the same object. The table overrides
 * DataTable's row-factory hooks, so every row it creates is a vi_FinInvRow, and its indexer and
 * enumerator rely on that when they cast. Each row property reads or writes its column by name and
 * has an Is...Null / Set...Null pair for DBNull.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_FinInv (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_FinInv : DataSet
    {
        /// <summary>
        /// Holds the same table instance the constructor adds to Tables; the typed property returns
        /// this field instead of looking the table up by name.
        /// </summary>
        private vi_FinInvDataTable _tvi_FinInv;

        public DS_FinInv()
        {
            // DataSetName becomes the root element name when the DataSet is written as XML.
            this.DataSetName = "DS_FinInv";
            _tvi_FinInv = new vi_FinInvDataTable();
            // Once registered here the table belongs to this DataSet, and adding it to a second
            // DataSet would throw.
            this.Tables.Add(_tvi_FinInv);
        }

        public vi_FinInvDataTable vi_FinInv { get { return _tvi_FinInv; } }

        public partial class vi_FinInvDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_FinInvRow>
        {
            /// <summary>
            /// The base name "vi_FinInv" is the key for Tables lookups and the element name in XML
            /// output.
            /// </summary>
            public vi_FinInvDataTable() : base("vi_FinInv")
            {
                // No column sets AllowDBNull or a default, so a new row holds DBNull in every
                // column until each one is assigned.
                Columns.Add("ID", typeof(string));
                Columns.Add("关联号", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("CSMID", typeof(string));
                // Amounts and dates are stored as strings, so a sort compares text: "100" orders
                // before "20".
                Columns.Add("金额小计", typeof(string));
                Columns.Add("导入日期", typeof(string));
                Columns.Add("进货凭证号", typeof(string));
                Columns.Add("发票开票日期", typeof(string));
                Columns.Add("Bookingrate", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn 关联号Column { get { return Columns["关联号"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn 金额小计Column { get { return Columns["金额小计"]; } }

            public DataColumn 导入日期Column { get { return Columns["导入日期"]; } }

            public DataColumn 进货凭证号Column { get { return Columns["进货凭证号"]; } }

            public DataColumn 发票开票日期Column { get { return Columns["发票开票日期"]; } }

            public DataColumn BookingrateColumn { get { return Columns["Bookingrate"]; } }

            /// <summary>
            /// The cast works because NewRowFromBuilder creates every row of this table; an index
            /// outside 0..Count-1 throws from Rows.
            /// </summary>
            public vi_FinInvRow this[int index] { get { return (vi_FinInvRow)Rows[index]; } }

            /// <summary>
            /// The new row is detached and does not count toward Count or enumeration until
            /// Addvi_FinInvRow is called.
            /// </summary>
            public vi_FinInvRow Newvi_FinInvRow() { return (vi_FinInvRow)NewRow(); }

            public void Addvi_FinInvRow(vi_FinInvRow row) { Rows.Add(row); }

            /// <summary>
            /// Removing detaches the row instead of marking it Deleted, so a later update sees no
            /// change for it.
            /// </summary>
            public void Removevi_FinInvRow(vi_FinInvRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields from the live Rows collection lazily, so add or remove rows only after the
            /// loop ends.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_FinInvRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_FinInvRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_FinInvRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_FinInvRow(builder); }

            /// <summary>
            /// Lets Clone and Copy return a vi_FinInvDataTable rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_FinInvDataTable(); }
        }

        public partial class vi_FinInvRow : DataRow
        {
            internal vi_FinInvRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// A column holding DBNull makes the string cast throw InvalidCastException, so check
            /// IsIDNull first; every getter below follows the same rule.
            /// </summary>
            public string ID { get { return (string)this["ID"]; } set { this["ID"] = value; } }

            public bool IsIDNull() { return IsNull("ID"); }

            public void SetIDNull() { this["ID"] = DBNull.Value; }

            public string 关联号 { get { return (string)this["关联号"]; } set { this["关联号"] = value; } }

            public bool Is关联号Null() { return IsNull("关联号"); }

            public void Set关联号Null() { this["关联号"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string 金额小计 { get { return (string)this["金额小计"]; } set { this["金额小计"] = value; } }

            public bool Is金额小计Null() { return IsNull("金额小计"); }

            public void Set金额小计Null() { this["金额小计"] = DBNull.Value; }

            public string 导入日期 { get { return (string)this["导入日期"]; } set { this["导入日期"] = value; } }

            public bool Is导入日期Null() { return IsNull("导入日期"); }

            public void Set导入日期Null() { this["导入日期"] = DBNull.Value; }

            public string 进货凭证号 { get { return (string)this["进货凭证号"]; } set { this["进货凭证号"] = value; } }

            public bool Is进货凭证号Null() { return IsNull("进货凭证号"); }

            public void Set进货凭证号Null() { this["进货凭证号"] = DBNull.Value; }

            public string 发票开票日期 { get { return (string)this["发票开票日期"]; } set { this["发票开票日期"] = value; } }

            public bool Is发票开票日期Null() { return IsNull("发票开票日期"); }

            public void Set发票开票日期Null() { this["发票开票日期"] = DBNull.Value; }

            public string Bookingrate { get { return (string)this["Bookingrate"]; } set { this["Bookingrate"] = value; } }

            public bool IsBookingrateNull() { return IsNull("Bookingrate"); }

            public void SetBookingrateNull() { this["Bookingrate"] = DBNull.Value; }

        }

    }
}
