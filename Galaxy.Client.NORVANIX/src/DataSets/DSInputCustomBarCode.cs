/*
 * Defines a DataSet with one table, v_Input_CustomBarCode, of ten string columns, several with
 * Chinese names, plus typed column and row accessors. The DataSet constructor creates the table
 * and adds it to Tables. Through the table's overrides, every row it creates or clones is a
 * v_Input_CustomBarCodeRow, so the indexer and the enumerator cast directly. Column and row
 * properties reach their columns by the exact strings used in Columns.Add, so each pair of strings
 * must match character for character.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DSInputCustomBarCode (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DSInputCustomBarCode : DataSet
    {
        /// <summary>
        /// Assigned in the constructor and returned by v_Input_CustomBarCode. It is Tables[0].
        /// </summary>
        private v_Input_CustomBarCodeDataTable _tv_Input_CustomBarCode;

        public DSInputCustomBarCode()
        {
            // WriteXml uses this name as the root element.
            this.DataSetName = "DSInputCustomBarCode";
            _tv_Input_CustomBarCode = new v_Input_CustomBarCodeDataTable();
            this.Tables.Add(_tv_Input_CustomBarCode);
        }

        public v_Input_CustomBarCodeDataTable v_Input_CustomBarCode { get { return _tv_Input_CustomBarCode; } }

        public partial class v_Input_CustomBarCodeDataTable : DataTable, System.Collections.Generic.IEnumerable<v_Input_CustomBarCodeRow>
        {
            /// <summary>
            /// TableName also names each row element in XML. Chinese characters are valid in XML
            /// names, so the Chinese column names below are written as element names unchanged.
            /// </summary>
            public v_Input_CustomBarCodeDataTable() : base("v_Input_CustomBarCode")
            {
                // ItemArray order follows these adds: BarID is at position 0 and 商检通关单号 is at
                // position 9.
                Columns.Add("BarID", typeof(string));
                Columns.Add("ArticleNo", typeof(string));
                Columns.Add("Deseription_CH", typeof(string));
                Columns.Add("报关金额", typeof(string));
                Columns.Add("海关条码", typeof(string));
                Columns.Add("条码录入时间", typeof(string));
                Columns.Add("CustomCheck", typeof(string));
                Columns.Add("IKEAWHCheck", typeof(string));
                Columns.Add("内销进口海关条码", typeof(string));
                Columns.Add("商检通关单号", typeof(string));
            }

            /// <summary>
            /// Includes Deleted rows until AcceptChanges and excludes Detached ones.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn BarIDColumn { get { return Columns["BarID"]; } }

            public DataColumn ArticleNoColumn { get { return Columns["ArticleNo"]; } }

            public DataColumn Deseription_CHColumn { get { return Columns["Deseription_CH"]; } }

            public DataColumn 报关金额Column { get { return Columns["报关金额"]; } }

            public DataColumn 海关条码Column { get { return Columns["海关条码"]; } }

            public DataColumn 条码录入时间Column { get { return Columns["条码录入时间"]; } }

            public DataColumn CustomCheckColumn { get { return Columns["CustomCheck"]; } }

            public DataColumn IKEAWHCheckColumn { get { return Columns["IKEAWHCheck"]; } }

            public DataColumn 内销进口海关条码Column { get { return Columns["内销进口海关条码"]; } }

            public DataColumn 商检通关单号Column { get { return Columns["商检通关单号"]; } }

            /// <summary>
            /// An out-of-range index throws IndexOutOfRangeException.
            /// </summary>
            public v_Input_CustomBarCodeRow this[int index] { get { return (v_Input_CustomBarCodeRow)Rows[index]; } }

            /// <summary>
            /// The returned row is Detached, with every column DBNull, until
            /// Addv_Input_CustomBarCodeRow puts it in Rows.
            /// </summary>
            public v_Input_CustomBarCodeRow Newv_Input_CustomBarCodeRow() { return (v_Input_CustomBarCodeRow)NewRow(); }

            public void Addv_Input_CustomBarCodeRow(v_Input_CustomBarCodeRow row) { Rows.Add(row); }

            /// <summary>
            /// The row is removed and the change accepted at once, so it ends Detached rather than
            /// Deleted.
            /// </summary>
            public void Removev_Input_CustomBarCodeRow(v_Input_CustomBarCodeRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<v_Input_CustomBarCodeRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_Input_CustomBarCodeRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_Input_CustomBarCodeRow); }

            /// <summary>
            /// Factory for every row this table creates, including rows from Load, ImportRow and
            /// fills.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_Input_CustomBarCodeRow(builder); }

            /// <summary>
            /// Clone and Copy return this typed table.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_Input_CustomBarCodeDataTable(); }
        }

        public partial class v_Input_CustomBarCodeRow : DataRow
        {
            internal v_Input_CustomBarCodeRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Throws InvalidCastException while BarID is DBNull; check IsBarIDNull first.
            /// </summary>
            public string BarID { get { return (string)this["BarID"]; } set { this["BarID"] = value; } }

            public bool IsBarIDNull() { return IsNull("BarID"); }

            public void SetBarIDNull() { this["BarID"] = DBNull.Value; }

            public string ArticleNo { get { return (string)this["ArticleNo"]; } set { this["ArticleNo"] = value; } }

            public bool IsArticleNoNull() { return IsNull("ArticleNo"); }

            public void SetArticleNoNull() { this["ArticleNo"] = DBNull.Value; }

            /// <summary>
            /// The string "Deseription_CH" must match its Columns.Add entry exactly. A mismatch
            /// would make this indexer throw ArgumentException.
            /// </summary>
            public string Deseription_CH { get { return (string)this["Deseription_CH"]; } set { this["Deseription_CH"] = value; } }

            public bool IsDeseription_CHNull() { return IsNull("Deseription_CH"); }

            public void SetDeseription_CHNull() { this["Deseription_CH"] = DBNull.Value; }

            public string 报关金额 { get { return (string)this["报关金额"]; } set { this["报关金额"] = value; } }

            public bool Is报关金额Null() { return IsNull("报关金额"); }

            public void Set报关金额Null() { this["报关金额"] = DBNull.Value; }

            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public bool Is海关条码Null() { return IsNull("海关条码"); }

            public void Set海关条码Null() { this["海关条码"] = DBNull.Value; }

            public string 条码录入时间 { get { return (string)this["条码录入时间"]; } set { this["条码录入时间"] = value; } }

            public bool Is条码录入时间Null() { return IsNull("条码录入时间"); }

            public void Set条码录入时间Null() { this["条码录入时间"] = DBNull.Value; }

            /// <summary>
            /// CustomCheck holds whatever string is stored; this class does not validate it, and
            /// setting it on an Unchanged row moves the row to Modified.
            /// </summary>
            public string CustomCheck { get { return (string)this["CustomCheck"]; } set { this["CustomCheck"] = value; } }

            public bool IsCustomCheckNull() { return IsNull("CustomCheck"); }

            public void SetCustomCheckNull() { this["CustomCheck"] = DBNull.Value; }

            public string IKEAWHCheck { get { return (string)this["IKEAWHCheck"]; } set { this["IKEAWHCheck"] = value; } }

            public bool IsIKEAWHCheckNull() { return IsNull("IKEAWHCheck"); }

            public void SetIKEAWHCheckNull() { this["IKEAWHCheck"] = DBNull.Value; }

            public string 内销进口海关条码 { get { return (string)this["内销进口海关条码"]; } set { this["内销进口海关条码"] = value; } }

            public bool Is内销进口海关条码Null() { return IsNull("内销进口海关条码"); }

            public void Set内销进口海关条码Null() { this["内销进口海关条码"] = DBNull.Value; }

            /// <summary>
            /// This is the last column, at position 9. The getter throws InvalidCastException until
            /// a value is stored.
            /// </summary>
            public string 商检通关单号 { get { return (string)this["商检通关单号"]; } set { this["商检通关单号"] = value; } }

            public bool Is商检通关单号Null() { return IsNull("商检通关单号"); }

            public void Set商检通关单号Null() { this["商检通关单号"] = DBNull.Value; }

        }

    }
}
