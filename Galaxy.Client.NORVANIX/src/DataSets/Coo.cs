/*
 * Builds a typed DataSet with a single table, vi_Coo_Report, whose 26 columns are defined in code,
 * and rows that expose each column as a typed property. The set's constructor creates the table
 * once and registers it in Tables, and the vi_Coo_Report property returns that same instance. The
 * table overrides DataTable's row-factory hooks, so every row it creates, loads or clones is a
 * vi_Coo_ReportRow. Callers read a cell through its row property after checking the paired IsXNull
 * method, clear a cell with SetXNull, and reach rows by index or by foreach.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet Coo (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class Coo : DataSet
    {
        /// <summary>
        /// The constructor assigns this field. The vi_Coo_Report property returns the field and
        /// does not look the table up in Tables by name, so the property and Tables agree only
        /// while the table stays in Tables.
        /// </summary>
        private vi_Coo_ReportDataTable _tvi_Coo_Report;

        public Coo()
        {
            // DataSetName becomes the root element name when the set is written with WriteXml.
            this.DataSetName = "Coo";
            _tvi_Coo_Report = new vi_Coo_ReportDataTable();
            // Adding the table sets its DataSet property to this set. A table can belong to only
            // one DataSet, so adding this instance to another set throws.
            this.Tables.Add(_tvi_Coo_Report);
        }

        public vi_Coo_ReportDataTable vi_Coo_Report { get { return _tvi_Coo_Report; } }

        public partial class vi_Coo_ReportDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_Coo_ReportRow>
        {
            /// <summary>
            /// Passing the name to the base constructor sets TableName, which is the key for
            /// Tables["vi_Coo_Report"] and for adapter table mappings.
            /// </summary>
            public vi_Coo_ReportDataTable() : base("vi_Coo_Report")
            {
                // Ordinals follow the order of these Add calls: FORM_E_ID is column 0 and 品名 is
                // column 25. Any code that uses ItemArray or positional indexes depends on this
                // order.
                Columns.Add("FORM_E_ID", typeof(int));
                Columns.Add("原产地证号", typeof(string));
                // This column is typed DateTime, so a string assigned to it is converted on store,
                // and a value that cannot be converted makes the assignment throw
                // ArgumentException.
                Columns.Add("原产地证签发日期", typeof(System.DateTime));
                Columns.Add("供应商号", typeof(string));
                Columns.Add("原产国", typeof(string));
                Columns.Add("货号", typeof(string));
                // The constructor sets no column Expression, so the table does not keep the
                // quantity columns in step with one another; each value stays as it was stored.
                Columns.Add("进口数量", typeof(decimal));
                Columns.Add("备案数量", typeof(decimal));
                Columns.Add("进口单位", typeof(string));
                Columns.Add("备案单位", typeof(string));
                Columns.Add("已用数量", typeof(decimal));
                Columns.Add("结余数量", typeof(decimal));
                Columns.Add("FORM_E_DT_ID", typeof(int));
                Columns.Add("CSM", typeof(string));
                Columns.Add("Container", typeof(string));
                Columns.Add("HSCode", typeof(string));
                Columns.Add("核销", typeof(string));
                // 核销时间 is stored as text, unlike the DateTime columns. Sorting or filtering on it
                // therefore compares strings character by character, not as dates.
                Columns.Add("核销时间", typeof(string));
                Columns.Add("有效期", typeof(int));
                Columns.Add("IKEA正本FormE收到", typeof(System.DateTime));
                Columns.Add("报关行正本FormE收到", typeof(System.DateTime));
                Columns.Add("保税进仓报关单号", typeof(string));
                Columns.Add("InvID", typeof(int));
                Columns.Add("录入人", typeof(string));
                Columns.Add("可用确认人", typeof(string));
                Columns.Add("品名", typeof(string));
            }

            /// <summary>
            /// Count returns Rows.Count, which still includes rows marked Deleted until
            /// AcceptChanges runs. For example, a table of 3 rows with one row deleted still
            /// reports 3.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each column accessor looks up its column by name on every call and caches nothing.
            /// The string indexer returns null when no column has that name, so after a rename or
            /// removal the accessor returns null instead of throwing.
            /// </summary>
            public DataColumn FORM_E_IDColumn { get { return Columns["FORM_E_ID"]; } }

            public DataColumn 原产地证号Column { get { return Columns["原产地证号"]; } }

            public DataColumn 原产地证签发日期Column { get { return Columns["原产地证签发日期"]; } }

            public DataColumn 供应商号Column { get { return Columns["供应商号"]; } }

            public DataColumn 原产国Column { get { return Columns["原产国"]; } }

            public DataColumn 货号Column { get { return Columns["货号"]; } }

            public DataColumn 进口数量Column { get { return Columns["进口数量"]; } }

            public DataColumn 备案数量Column { get { return Columns["备案数量"]; } }

            public DataColumn 进口单位Column { get { return Columns["进口单位"]; } }

            public DataColumn 备案单位Column { get { return Columns["备案单位"]; } }

            public DataColumn 已用数量Column { get { return Columns["已用数量"]; } }

            public DataColumn 结余数量Column { get { return Columns["结余数量"]; } }

            public DataColumn FORM_E_DT_IDColumn { get { return Columns["FORM_E_DT_ID"]; } }

            public DataColumn CSMColumn { get { return Columns["CSM"]; } }

            public DataColumn ContainerColumn { get { return Columns["Container"]; } }

            public DataColumn HSCodeColumn { get { return Columns["HSCode"]; } }

            public DataColumn 核销Column { get { return Columns["核销"]; } }

            public DataColumn 核销时间Column { get { return Columns["核销时间"]; } }

            public DataColumn 有效期Column { get { return Columns["有效期"]; } }

            public DataColumn IKEA正本FormE收到Column { get { return Columns["IKEA正本FormE收到"]; } }

            public DataColumn 报关行正本FormE收到Column { get { return Columns["报关行正本FormE收到"]; } }

            public DataColumn 保税进仓报关单号Column { get { return Columns["保税进仓报关单号"]; } }

            public DataColumn InvIDColumn { get { return Columns["InvID"]; } }

            public DataColumn 录入人Column { get { return Columns["录入人"]; } }

            public DataColumn 可用确认人Column { get { return Columns["可用确认人"]; } }

            public DataColumn 品名Column { get { return Columns["品名"]; } }

            /// <summary>
            /// With 3 rows, this[0] through this[2] are valid and this[3] throws
            /// IndexOutOfRangeException. The cast holds because NewRowFromBuilder makes every row
            /// of this table a vi_Coo_ReportRow.
            /// </summary>
            public vi_Coo_ReportRow this[int index] { get { return (vi_Coo_ReportRow)Rows[index]; } }

            /// <summary>
            /// NewRow returns a detached row whose cells hold their column defaults, which are
            /// DBNull here because no DefaultValue is set. The row is not in the table until
            /// Addvi_Coo_ReportRow is called.
            /// </summary>
            public vi_Coo_ReportRow Newvi_Coo_ReportRow() { return (vi_Coo_ReportRow)NewRow(); }

            /// <summary>
            /// Rows.Add puts the row in Added state, so a later AcceptChanges or adapter update
            /// treats it as new. It throws if the row already belongs to this table or to another
            /// one.
            /// </summary>
            public void Addvi_Coo_ReportRow(vi_Coo_ReportRow row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove takes the row out at once and leaves no Deleted row behind, so a data
            /// adapter update issues no delete for it. row.Delete() is the call that records a
            /// removal.
            /// </summary>
            public void Removevi_Coo_ReportRow(vi_Coo_ReportRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields each entry of Rows lazily, cast to the typed row. Deleted rows are yielded
            /// too, and reading a property on one of them throws DeletedRowInaccessibleException.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_Coo_ReportRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_Coo_ReportRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// This override works together with NewRowFromBuilder and CreateInstance to make
            /// DataTable produce typed objects. NewRow, Rows.Add(object[]), Load and adapter Fill
            /// all build rows through NewRowFromBuilder, and Clone and Copy start from
            /// CreateInstance.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_Coo_ReportRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_Coo_ReportRow(builder); }

            protected override DataTable CreateInstance() { return new vi_Coo_ReportDataTable(); }
        }

        public partial class vi_Coo_ReportRow : DataRow
        {
            /// <summary>
            /// The constructor is internal and needs a DataRowBuilder, which only DataTable
            /// supplies, so rows come only from the table's NewRow path.
            /// </summary>
            internal vi_Coo_ReportRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Each getter casts the stored object directly. A DBNull cell makes the cast throw
            /// InvalidCastException, so call IsFORM_E_IDNull first whenever the cell may be empty.
            /// </summary>
            public int FORM_E_ID { get { return (int)this["FORM_E_ID"]; } set { this["FORM_E_ID"] = value; } }

            public bool IsFORM_E_IDNull() { return IsNull("FORM_E_ID"); }

            /// <summary>
            /// Storing DBNull.Value is the only way to clear this cell, because the int setter
            /// cannot take null.
            /// </summary>
            public void SetFORM_E_IDNull() { this["FORM_E_ID"] = DBNull.Value; }

            public string 原产地证号 { get { return (string)this["原产地证号"]; } set { this["原产地证号"] = value; } }

            public bool Is原产地证号Null() { return IsNull("原产地证号"); }

            public void Set原产地证号Null() { this["原产地证号"] = DBNull.Value; }

            public System.DateTime 原产地证签发日期 { get { return (System.DateTime)this["原产地证签发日期"]; } set { this["原产地证签发日期"] = value; } }

            public bool Is原产地证签发日期Null() { return IsNull("原产地证签发日期"); }

            public void Set原产地证签发日期Null() { this["原产地证签发日期"] = DBNull.Value; }

            public string 供应商号 { get { return (string)this["供应商号"]; } set { this["供应商号"] = value; } }

            public bool Is供应商号Null() { return IsNull("供应商号"); }

            public void Set供应商号Null() { this["供应商号"] = DBNull.Value; }

            public string 原产国 { get { return (string)this["原产国"]; } set { this["原产国"] = value; } }

            public bool Is原产国Null() { return IsNull("原产国"); }

            public void Set原产国Null() { this["原产国"] = DBNull.Value; }

            public string 货号 { get { return (string)this["货号"]; } set { this["货号"] = value; } }

            public bool Is货号Null() { return IsNull("货号"); }

            public void Set货号Null() { this["货号"] = DBNull.Value; }

            /// <summary>
            /// Setting a property on an Unchanged row moves it to Modified and raises
            /// ColumnChanging and ColumnChanged on the table.
            /// </summary>
            public decimal 进口数量 { get { return (decimal)this["进口数量"]; } set { this["进口数量"] = value; } }

            public bool Is进口数量Null() { return IsNull("进口数量"); }

            public void Set进口数量Null() { this["进口数量"] = DBNull.Value; }

            public decimal 备案数量 { get { return (decimal)this["备案数量"]; } set { this["备案数量"] = value; } }

            public bool Is备案数量Null() { return IsNull("备案数量"); }

            public void Set备案数量Null() { this["备案数量"] = DBNull.Value; }

            public string 进口单位 { get { return (string)this["进口单位"]; } set { this["进口单位"] = value; } }

            public bool Is进口单位Null() { return IsNull("进口单位"); }

            public void Set进口单位Null() { this["进口单位"] = DBNull.Value; }

            public string 备案单位 { get { return (string)this["备案单位"]; } set { this["备案单位"] = value; } }

            public bool Is备案单位Null() { return IsNull("备案单位"); }

            public void Set备案单位Null() { this["备案单位"] = DBNull.Value; }

            public decimal 已用数量 { get { return (decimal)this["已用数量"]; } set { this["已用数量"] = value; } }

            public bool Is已用数量Null() { return IsNull("已用数量"); }

            public void Set已用数量Null() { this["已用数量"] = DBNull.Value; }

            /// <summary>
            /// 结余数量 is stored as supplied; nothing on the row derives it from 进口数量, 备案数量 or 已用数量.
            /// </summary>
            public decimal 结余数量 { get { return (decimal)this["结余数量"]; } set { this["结余数量"] = value; } }

            public bool Is结余数量Null() { return IsNull("结余数量"); }

            public void Set结余数量Null() { this["结余数量"] = DBNull.Value; }

            public int FORM_E_DT_ID { get { return (int)this["FORM_E_DT_ID"]; } set { this["FORM_E_DT_ID"] = value; } }

            public bool IsFORM_E_DT_IDNull() { return IsNull("FORM_E_DT_ID"); }

            public void SetFORM_E_DT_IDNull() { this["FORM_E_DT_ID"] = DBNull.Value; }

            public string CSM { get { return (string)this["CSM"]; } set { this["CSM"] = value; } }

            public bool IsCSMNull() { return IsNull("CSM"); }

            public void SetCSMNull() { this["CSM"] = DBNull.Value; }

            public string Container { get { return (string)this["Container"]; } set { this["Container"] = value; } }

            public bool IsContainerNull() { return IsNull("Container"); }

            public void SetContainerNull() { this["Container"] = DBNull.Value; }

            public string HSCode { get { return (string)this["HSCode"]; } set { this["HSCode"] = value; } }

            public bool IsHSCodeNull() { return IsNull("HSCode"); }

            public void SetHSCodeNull() { this["HSCode"] = DBNull.Value; }

            public string 核销 { get { return (string)this["核销"]; } set { this["核销"] = value; } }

            public bool Is核销Null() { return IsNull("核销"); }

            public void Set核销Null() { this["核销"] = DBNull.Value; }

            public string 核销时间 { get { return (string)this["核销时间"]; } set { this["核销时间"] = value; } }

            public bool Is核销时间Null() { return IsNull("核销时间"); }

            public void Set核销时间Null() { this["核销时间"] = DBNull.Value; }

            public int 有效期 { get { return (int)this["有效期"]; } set { this["有效期"] = value; } }

            public bool Is有效期Null() { return IsNull("有效期"); }

            public void Set有效期Null() { this["有效期"] = DBNull.Value; }

            public System.DateTime IKEA正本FormE收到 { get { return (System.DateTime)this["IKEA正本FormE收到"]; } set { this["IKEA正本FormE收到"] = value; } }

            public bool IsIKEA正本FormE收到Null() { return IsNull("IKEA正本FormE收到"); }

            public void SetIKEA正本FormE收到Null() { this["IKEA正本FormE收到"] = DBNull.Value; }

            public System.DateTime 报关行正本FormE收到 { get { return (System.DateTime)this["报关行正本FormE收到"]; } set { this["报关行正本FormE收到"] = value; } }

            public bool Is报关行正本FormE收到Null() { return IsNull("报关行正本FormE收到"); }

            public void Set报关行正本FormE收到Null() { this["报关行正本FormE收到"] = DBNull.Value; }

            public string 保税进仓报关单号 { get { return (string)this["保税进仓报关单号"]; } set { this["保税进仓报关单号"] = value; } }

            public bool Is保税进仓报关单号Null() { return IsNull("保税进仓报关单号"); }

            public void Set保税进仓报关单号Null() { this["保税进仓报关单号"] = DBNull.Value; }

            public int InvID { get { return (int)this["InvID"]; } set { this["InvID"] = value; } }

            public bool IsInvIDNull() { return IsNull("InvID"); }

            public void SetInvIDNull() { this["InvID"] = DBNull.Value; }

            public string 录入人 { get { return (string)this["录入人"]; } set { this["录入人"] = value; } }

            public bool Is录入人Null() { return IsNull("录入人"); }

            public void Set录入人Null() { this["录入人"] = DBNull.Value; }

            public string 可用确认人 { get { return (string)this["可用确认人"]; } set { this["可用确认人"] = value; } }

            public bool Is可用确认人Null() { return IsNull("可用确认人"); }

            public void Set可用确认人Null() { this["可用确认人"] = DBNull.Value; }

            /// <summary>
            /// String setters accept any length, because the constructor sets no MaxLength on these
            /// columns.
            /// </summary>
            public string 品名 { get { return (string)this["品名"]; } set { this["品名"] = value; } }

            public bool Is品名Null() { return IsNull("品名"); }

            public void Set品名Null() { this["品名"] = DBNull.Value; }

        }

    }
}
