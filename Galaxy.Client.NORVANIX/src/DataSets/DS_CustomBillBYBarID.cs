/*
 * Builds a DataSet named DS_CustomBillBYBarID that holds two empty tables and gives typed access
 * to them. Each table class fixes its columns in its constructor and builds every row as its own
 * row class through NewRowFromBuilder. Each row class reads and writes fields by column name with
 * a cast. Rows enter either through the New…Row and Add…Row pair or through ordinary DataTable
 * loading, and both paths end in NewRowFromBuilder, so every row in these tables has the typed
 * class. Nothing is read from a database here; the tables stay empty until callers fill them.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_CustomBillBYBarID (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_CustomBillBYBarID : DataSet
    {
        /// <summary>
        /// Each table is created once in the constructor and put into Tables, and the public
        /// property returns this same instance, so rows added through the property belong to the
        /// DataSet.
        /// </summary>
        private v_报关单库存状态确认DataTable _tv_报关单库存状态确认;
        private vi_报关单明细BYBarIDDataTable _tvi_报关单明细BYBarID;

        /// <summary>
        /// Tables.Add files each table under its TableName and throws DuplicateNameException on a
        /// repeated name. The two names differ, so both adds succeed on a new set.
        /// </summary>
        public DS_CustomBillBYBarID()
        {
            // DataSetName names the set, for example as the root element when it is written to
            // XML; it plays no part in looking up a table.
            this.DataSetName = "DS_CustomBillBYBarID";
            _tv_报关单库存状态确认 = new v_报关单库存状态确认DataTable();
            this.Tables.Add(_tv_报关单库存状态确认);
            _tvi_报关单明细BYBarID = new vi_报关单明细BYBarIDDataTable();
            this.Tables.Add(_tvi_报关单明细BYBarID);
        }

        public v_报关单库存状态确认DataTable v_报关单库存状态确认 { get { return _tv_报关单库存状态确认; } }

        public vi_报关单明细BYBarIDDataTable vi_报关单明细BYBarID { get { return _tvi_报关单明细BYBarID; } }

        public partial class v_报关单库存状态确认DataTable : DataTable, System.Collections.Generic.IEnumerable<v_报关单库存状态确认Row>
        {
            /// <summary>
            /// base(name) sets TableName, which is the key for this table in the DataSet's Tables.
            /// Columns are added in this order, which is also the index order of ItemArray. No
            /// column turns off AllowDBNull or sets a default, so a new row starts with DBNull in
            /// every field.
            /// </summary>
            public v_报关单库存状态确认DataTable() : base("v_报关单库存状态确认")
            {
                // 条码流水号 is the only int column, and the two …时间 columns are DateTime; the rest
                // hold text.
                Columns.Add("条码流水号", typeof(int));
                Columns.Add("海关条码", typeof(string));
                Columns.Add("海关库存确认", typeof(string));
                Columns.Add("海关库存确认时间", typeof(System.DateTime));
                Columns.Add("IKEA库存确认", typeof(string));
                Columns.Add("IKEA库存确认时间", typeof(System.DateTime));
            }

            /// <summary>
            /// Count reads Rows.Count on each call, so it still counts rows marked Deleted until
            /// AcceptChanges takes them out.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each column accessor looks its name up in Columns on every call, and the string
            /// indexer returns null rather than throwing for a name it does not hold.
            /// </summary>
            public DataColumn 条码流水号Column { get { return Columns["条码流水号"]; } }

            public DataColumn 海关条码Column { get { return Columns["海关条码"]; } }

            public DataColumn 海关库存确认Column { get { return Columns["海关库存确认"]; } }

            public DataColumn 海关库存确认时间Column { get { return Columns["海关库存确认时间"]; } }

            public DataColumn IKEA库存确认Column { get { return Columns["IKEA库存确认"]; } }

            public DataColumn IKEA库存确认时间Column { get { return Columns["IKEA库存确认时间"]; } }

            /// <summary>
            /// The cast holds because this table builds rows only through NewRowFromBuilder. An
            /// index outside 0..Count-1 throws IndexOutOfRangeException from Rows.
            /// </summary>
            public v_报关单库存状态确认Row this[int index] { get { return (v_报关单库存状态确认Row)Rows[index]; } }

            /// <summary>
            /// NewRow returns a detached row with DBNull in every field. The row is not in Rows
            /// until it is passed to Addv_报关单库存状态确认Row, and if it is never added it is simply
            /// dropped.
            /// </summary>
            public v_报关单库存状态确认Row Newv_报关单库存状态确认Row() { return (v_报关单库存状态确认Row)NewRow(); }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this table or to
            /// another one.
            /// </summary>
            public void Addv_报关单库存状态确认Row(v_报关单库存状态确认Row row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove deletes the row and accepts that change in one step, so no Deleted row
            /// is left behind for a later update to pick up.
            /// </summary>
            public void Removev_报关单库存状态确认Row(v_报关单库存状态确认Row row) { Rows.Remove(row); }

            /// <summary>
            /// A DataTable by itself is not enumerable, so foreach over this table uses this
            /// method. Rows are cast one at a time as the loop reaches them. A row in Deleted state
            /// is still yielded, and reading its fields throws DeletedRowInaccessibleException.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_报关单库存状态确认Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_报关单库存状态确认Row)r; }

            /// <summary>
            /// IEnumerable&lt;T&gt; requires the non-generic form too, and it forwards to the typed
            /// enumerator.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// GetRowType reports the row class to the base table, which uses it when it builds row
            /// arrays.
            /// </summary>
            protected override Type GetRowType() { return typeof(v_报关单库存状态确认Row); }

            /// <summary>
            /// Every row the table creates, whether from NewRow, Load or an adapter fill, is
            /// constructed here. This is what lets the indexer, the enumerator and
            /// Newv_报关单库存状态确认Row cast safely.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_报关单库存状态确认Row(builder); }

            /// <summary>
            /// Clone and Copy create their result through CreateInstance, so a copied table is
            /// still this typed class.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_报关单库存状态确认DataTable(); }
        }

        public partial class v_报关单库存状态确认Row : DataRow
        {
            /// <summary>
            /// The constructor is internal and needs a DataRowBuilder, so rows come only from the
            /// table through NewRowFromBuilder.
            /// </summary>
            internal v_报关单库存状态确认Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter unboxes the stored object and throws InvalidCastException when the field
            /// is DBNull, so a row that may be empty needs Is条码流水号Null checked first. The setter
            /// goes through the column's type conversion.
            /// </summary>
            public int 条码流水号 { get { return (int)this["条码流水号"]; } set { this["条码流水号"] = value; } }

            public bool Is条码流水号Null() { return IsNull("条码流水号"); }

            /// <summary>
            /// Set…Null stores DBNull.Value. After that the matching Is…Null returns true and the
            /// getter throws until a value is set again.
            /// </summary>
            public void Set条码流水号Null() { this["条码流水号"] = DBNull.Value; }

            /// <summary>
            /// String getters here also throw on DBNull instead of returning null; test with the
            /// matching Is…Null method first.
            /// </summary>
            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public bool Is海关条码Null() { return IsNull("海关条码"); }

            public void Set海关条码Null() { this["海关条码"] = DBNull.Value; }

            public string 海关库存确认 { get { return (string)this["海关库存确认"]; } set { this["海关库存确认"] = value; } }

            public bool Is海关库存确认Null() { return IsNull("海关库存确认"); }

            public void Set海关库存确认Null() { this["海关库存确认"] = DBNull.Value; }

            /// <summary>
            /// DateTime fields follow the same rule: DBNull cannot be unboxed to DateTime, so an
            /// unset 海关库存确认时间 throws here.
            /// </summary>
            public System.DateTime 海关库存确认时间 { get { return (System.DateTime)this["海关库存确认时间"]; } set { this["海关库存确认时间"] = value; } }

            public bool Is海关库存确认时间Null() { return IsNull("海关库存确认时间"); }

            public void Set海关库存确认时间Null() { this["海关库存确认时间"] = DBNull.Value; }

            public string IKEA库存确认 { get { return (string)this["IKEA库存确认"]; } set { this["IKEA库存确认"] = value; } }

            public bool IsIKEA库存确认Null() { return IsNull("IKEA库存确认"); }

            public void SetIKEA库存确认Null() { this["IKEA库存确认"] = DBNull.Value; }

            public System.DateTime IKEA库存确认时间 { get { return (System.DateTime)this["IKEA库存确认时间"]; } set { this["IKEA库存确认时间"] = value; } }

            public bool IsIKEA库存确认时间Null() { return IsNull("IKEA库存确认时间"); }

            public void SetIKEA库存确认时间Null() { this["IKEA库存确认时间"] = DBNull.Value; }

        }

        public partial class vi_报关单明细BYBarIDDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_报关单明细BYBarIDRow>
        {
            /// <summary>
            /// All twelve columns are typed string, and they are added in this order, which is
            /// ItemArray order; a new row has DBNull in each field.
            /// </summary>
            public vi_报关单明细BYBarIDDataTable() : base("vi_报关单明细BYBarID")
            {
                Columns.Add("DT_No", typeof(string));
                Columns.Add("ArticleNo", typeof(string));
                Columns.Add("HSCode", typeof(string));
                Columns.Add("Description", typeof(string));
                Columns.Add("Spec", typeof(string));
                // QTY, NW, UnitPrice, Amount and GW hold text like every other column, so a
                // DataView sort on one of them compares strings: "10" orders before "9".
                // Arithmetic needs the values parsed first.
                Columns.Add("QTY", typeof(string));
                Columns.Add("NW", typeof(string));
                Columns.Add("UnitPrice", typeof(string));
                Columns.Add("Amount", typeof(string));
                Columns.Add("GW", typeof(string));
                Columns.Add("CountryofOrigin", typeof(string));
                Columns.Add("KBookID", typeof(string));
            }

            /// <summary>
            /// Counts rows marked Deleted as well, until AcceptChanges removes them.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Returns null instead of throwing if the name is not in Columns.
            /// </summary>
            public DataColumn DT_NoColumn { get { return Columns["DT_No"]; } }

            public DataColumn ArticleNoColumn { get { return Columns["ArticleNo"]; } }

            public DataColumn HSCodeColumn { get { return Columns["HSCode"]; } }

            public DataColumn DescriptionColumn { get { return Columns["Description"]; } }

            public DataColumn SpecColumn { get { return Columns["Spec"]; } }

            public DataColumn QTYColumn { get { return Columns["QTY"]; } }

            public DataColumn NWColumn { get { return Columns["NW"]; } }

            public DataColumn UnitPriceColumn { get { return Columns["UnitPrice"]; } }

            public DataColumn AmountColumn { get { return Columns["Amount"]; } }

            public DataColumn GWColumn { get { return Columns["GW"]; } }

            public DataColumn CountryofOriginColumn { get { return Columns["CountryofOrigin"]; } }

            public DataColumn KBookIDColumn { get { return Columns["KBookID"]; } }

            /// <summary>
            /// Throws IndexOutOfRangeException outside 0..Count-1. The cast holds because
            /// NewRowFromBuilder builds only this row class.
            /// </summary>
            public vi_报关单明细BYBarIDRow this[int index] { get { return (vi_报关单明细BYBarIDRow)Rows[index]; } }

            /// <summary>
            /// The row is detached with all fields DBNull until Addvi_报关单明细BYBarIDRow puts it in
            /// Rows.
            /// </summary>
            public vi_报关单明细BYBarIDRow Newvi_报关单明细BYBarIDRow() { return (vi_报关单明细BYBarIDRow)NewRow(); }

            public void Addvi_报关单明细BYBarIDRow(vi_报关单明细BYBarIDRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row at once rather than leaving it marked Deleted.
            /// </summary>
            public void Removevi_报关单明细BYBarIDRow(vi_报关单明细BYBarIDRow row) { Rows.Remove(row); }

            /// <summary>
            /// Lazy: each row is cast when it is reached. Deleted rows are still yielded but throw
            /// when their fields are read.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_报关单明细BYBarIDRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_报关单明细BYBarIDRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_报关单明细BYBarIDRow); }

            /// <summary>
            /// Every row this table makes is built here, which keeps the typed casts valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_报关单明细BYBarIDRow(builder); }

            protected override DataTable CreateInstance() { return new vi_报关单明细BYBarIDDataTable(); }
        }

        public partial class vi_报关单明细BYBarIDRow : DataRow
        {
            internal vi_报关单明细BYBarIDRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Each getter casts to string and throws InvalidCastException on DBNull, so optional
            /// fields need IsDT_NoNull or its sibling checked first.
            /// </summary>
            public string DT_No { get { return (string)this["DT_No"]; } set { this["DT_No"] = value; } }

            public bool IsDT_NoNull() { return IsNull("DT_No"); }

            /// <summary>
            /// Writes DBNull.Value, which every column here accepts because AllowDBNull keeps its
            /// default of true.
            /// </summary>
            public void SetDT_NoNull() { this["DT_No"] = DBNull.Value; }

            public string ArticleNo { get { return (string)this["ArticleNo"]; } set { this["ArticleNo"] = value; } }

            public bool IsArticleNoNull() { return IsNull("ArticleNo"); }

            public void SetArticleNoNull() { this["ArticleNo"] = DBNull.Value; }

            public string HSCode { get { return (string)this["HSCode"]; } set { this["HSCode"] = value; } }

            public bool IsHSCodeNull() { return IsNull("HSCode"); }

            public void SetHSCodeNull() { this["HSCode"] = DBNull.Value; }

            public string Description { get { return (string)this["Description"]; } set { this["Description"] = value; } }

            public bool IsDescriptionNull() { return IsNull("Description"); }

            public void SetDescriptionNull() { this["Description"] = DBNull.Value; }

            public string Spec { get { return (string)this["Spec"]; } set { this["Spec"] = value; } }

            public bool IsSpecNull() { return IsNull("Spec"); }

            public void SetSpecNull() { this["Spec"] = DBNull.Value; }

            public string QTY { get { return (string)this["QTY"]; } set { this["QTY"] = value; } }

            public bool IsQTYNull() { return IsNull("QTY"); }

            public void SetQTYNull() { this["QTY"] = DBNull.Value; }

            public string NW { get { return (string)this["NW"]; } set { this["NW"] = value; } }

            public bool IsNWNull() { return IsNull("NW"); }

            public void SetNWNull() { this["NW"] = DBNull.Value; }

            public string UnitPrice { get { return (string)this["UnitPrice"]; } set { this["UnitPrice"] = value; } }

            public bool IsUnitPriceNull() { return IsNull("UnitPrice"); }

            public void SetUnitPriceNull() { this["UnitPrice"] = DBNull.Value; }

            public string Amount { get { return (string)this["Amount"]; } set { this["Amount"] = value; } }

            public bool IsAmountNull() { return IsNull("Amount"); }

            public void SetAmountNull() { this["Amount"] = DBNull.Value; }

            public string GW { get { return (string)this["GW"]; } set { this["GW"] = value; } }

            public bool IsGWNull() { return IsNull("GW"); }

            public void SetGWNull() { this["GW"] = DBNull.Value; }

            public string CountryofOrigin { get { return (string)this["CountryofOrigin"]; } set { this["CountryofOrigin"] = value; } }

            public bool IsCountryofOriginNull() { return IsNull("CountryofOrigin"); }

            public void SetCountryofOriginNull() { this["CountryofOrigin"] = DBNull.Value; }

            public string KBookID { get { return (string)this["KBookID"]; } set { this["KBookID"] = value; } }

            public bool IsKBookIDNull() { return IsNull("KBookID"); }

            public void SetKBookIDNull() { this["KBookID"] = DBNull.Value; }

        }

    }
}
