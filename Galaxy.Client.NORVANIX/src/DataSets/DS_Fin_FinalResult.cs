/*
 * Defines a DataSet with two tables. The first, vi_Fin_Result4, has twenty-seven columns that are
 * all strings except the short 退税率. The second, Total, pairs a string 发票ID with an int S. The
 * constructor creates both tables and adds vi_Fin_Result4 first, so they sit at Tables[0] and
 * Tables[1] and can also be reached through the typed properties. Each table overrides DataTable's
 * row factory so its rows are of its own row class, which the typed indexers, New...Row methods
 * and enumerators rely on when they cast. No relation or constraint links the two tables, so each
 * can be filled and read on its own. Rows read and write columns by name, with Is...Null and
 * Set...Null pairs for DBNull.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_Fin_FinalResult (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_Fin_FinalResult : DataSet
    {
        /// <summary>
        /// Created and registered in the constructor; vi_Fin_Result4 returns this instance
        /// directly.
        /// </summary>
        private vi_Fin_Result4DataTable _tvi_Fin_Result4;
        /// <summary>
        /// The second table, added after vi_Fin_Result4, so it is Tables[1].
        /// </summary>
        private TotalDataTable _tTotal;

        public DS_Fin_FinalResult()
        {
            // Used as the root element name in XML written from this DataSet.
            this.DataSetName = "DS_Fin_FinalResult";
            _tvi_Fin_Result4 = new vi_Fin_Result4DataTable();
            this.Tables.Add(_tvi_Fin_Result4);
            _tTotal = new TotalDataTable();
            // Once added, both tables belong to this DataSet, and neither can be added to another
            // DataSet as it stands.
            this.Tables.Add(_tTotal);
        }

        public vi_Fin_Result4DataTable vi_Fin_Result4 { get { return _tvi_Fin_Result4; } }

        public TotalDataTable Total { get { return _tTotal; } }

        public partial class vi_Fin_Result4DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_Fin_Result4Row>
        {
            /// <summary>
            /// "vi_Fin_Result4" is the name for Tables lookups and the element name of each row in
            /// XML.
            /// </summary>
            public vi_Fin_Result4DataTable() : base("vi_Fin_Result4")
            {
                // New rows start with DBNull in all 27 columns, because no column sets a default
                // or disallows nulls.
                Columns.Add("发票ID", typeof(string));
                Columns.Add("条码ID", typeof(string));
                Columns.Add("关联号", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("海关编码", typeof(string));
                Columns.Add("项号", typeof(string));
                Columns.Add("报关单号", typeof(string));
                Columns.Add("商品名称", typeof(string));
                Columns.Add("单位", typeof(string));
                Columns.Add("出口日期", typeof(string));
                Columns.Add("核销单号", typeof(string));
                // Money, quantity and tax columns hold strings, so a sort on 税额 compares text and
                // puts "5.00" after "12.00".
                Columns.Add("美元离岸价", typeof(string));
                Columns.Add("商品代码", typeof(string));
                Columns.Add("数量", typeof(string));
                Columns.Add("发票代码", typeof(string));
                Columns.Add("发票号码", typeof(string));
                Columns.Add("进货凭证号", typeof(string));
                Columns.Add("发票开票日期", typeof(string));
                Columns.Add("计税金额", typeof(string));
                Columns.Add("税额", typeof(string));
                Columns.Add("税价合计", typeof(string));
                Columns.Add("Bookingrate", typeof(string));
                // The only non-string column in this table; its values must fit a short, from
                // -32768 to 32767, and a sort on it is numeric.
                Columns.Add("退税率", typeof(short));
                Columns.Add("ShowID", typeof(string));
                // Stored as a string like the rest, so ordering on it is by text and "10" sorts
                // before "9".
                Columns.Add("关联号Int", typeof(string));
                // ArticleNo is declared with no typed column or row member, so code reaches it by
                // name, as row["ArticleNo"].
                Columns.Add("ArticleNo", typeof(string));
            }

            /// <summary>
            /// Mirrors Rows.Count, so rows that are deleted but not yet accepted are still counted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Resolves the column by name on each call rather than caching it.
            /// </summary>
            public DataColumn 发票IDColumn { get { return Columns["发票ID"]; } }

            public DataColumn 条码IDColumn { get { return Columns["条码ID"]; } }

            public DataColumn 关联号Column { get { return Columns["关联号"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn 海关编码Column { get { return Columns["海关编码"]; } }

            public DataColumn 项号Column { get { return Columns["项号"]; } }

            public DataColumn 报关单号Column { get { return Columns["报关单号"]; } }

            public DataColumn 商品名称Column { get { return Columns["商品名称"]; } }

            public DataColumn 单位Column { get { return Columns["单位"]; } }

            public DataColumn 出口日期Column { get { return Columns["出口日期"]; } }

            public DataColumn 核销单号Column { get { return Columns["核销单号"]; } }

            public DataColumn 美元离岸价Column { get { return Columns["美元离岸价"]; } }

            public DataColumn 商品代码Column { get { return Columns["商品代码"]; } }

            public DataColumn 数量Column { get { return Columns["数量"]; } }

            public DataColumn 发票代码Column { get { return Columns["发票代码"]; } }

            public DataColumn 发票号码Column { get { return Columns["发票号码"]; } }

            public DataColumn 进货凭证号Column { get { return Columns["进货凭证号"]; } }

            public DataColumn 发票开票日期Column { get { return Columns["发票开票日期"]; } }

            public DataColumn 计税金额Column { get { return Columns["计税金额"]; } }

            public DataColumn 税额Column { get { return Columns["税额"]; } }

            public DataColumn 税价合计Column { get { return Columns["税价合计"]; } }

            public DataColumn BookingrateColumn { get { return Columns["Bookingrate"]; } }

            public DataColumn 退税率Column { get { return Columns["退税率"]; } }

            public DataColumn ShowIDColumn { get { return Columns["ShowID"]; } }

            public DataColumn 关联号IntColumn { get { return Columns["关联号Int"]; } }

            /// <summary>
            /// The cast depends on NewRowFromBuilder below; an index outside 0..Count-1 throws.
            /// </summary>
            public vi_Fin_Result4Row this[int index] { get { return (vi_Fin_Result4Row)Rows[index]; } }

            /// <summary>
            /// The returned row is detached and all DBNull; it joins Rows and Count only through
            /// Addvi_Fin_Result4Row.
            /// </summary>
            public vi_Fin_Result4Row Newvi_Fin_Result4Row() { return (vi_Fin_Result4Row)NewRow(); }

            /// <summary>
            /// Throws if the row already belongs to a table, so each row can be added once.
            /// </summary>
            public void Addvi_Fin_Result4Row(vi_Fin_Result4Row row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove detaches the row outright rather than leaving it in the Deleted state.
            /// </summary>
            public void Removevi_Fin_Result4Row(vi_Fin_Result4Row row) { Rows.Remove(row); }

            /// <summary>
            /// Walks Rows lazily and casts each entry; finish iterating before adding or removing
            /// rows.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_Fin_Result4Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_Fin_Result4Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// The row class DataTable uses when it allocates arrays of this table's rows.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_Fin_Result4Row); }

            /// <summary>
            /// Every row created for this table comes from here, whether through NewRow, a load or
            /// a copy.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_Fin_Result4Row(builder); }

            /// <summary>
            /// Used by Clone and Copy so the result is a vi_Fin_Result4DataTable with its typed
            /// members.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_Fin_Result4DataTable(); }
        }

        public partial class vi_Fin_Result4Row : DataRow
        {
            /// <summary>
            /// Internal constructor: outside the assembly, rows are obtained through
            /// Newvi_Fin_Result4Row.
            /// </summary>
            internal vi_Fin_Result4Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Casting DBNull to string throws InvalidCastException, so test Is发票IDNull before
            /// reading; the same holds for every string getter in this row.
            /// </summary>
            public string 发票ID { get { return (string)this["发票ID"]; } set { this["发票ID"] = value; } }

            public bool Is发票IDNull() { return IsNull("发票ID"); }

            public void Set发票IDNull() { this["发票ID"] = DBNull.Value; }

            public string 条码ID { get { return (string)this["条码ID"]; } set { this["条码ID"] = value; } }

            public bool Is条码IDNull() { return IsNull("条码ID"); }

            public void Set条码IDNull() { this["条码ID"] = DBNull.Value; }

            public string 关联号 { get { return (string)this["关联号"]; } set { this["关联号"] = value; } }

            public bool Is关联号Null() { return IsNull("关联号"); }

            public void Set关联号Null() { this["关联号"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string 海关编码 { get { return (string)this["海关编码"]; } set { this["海关编码"] = value; } }

            public bool Is海关编码Null() { return IsNull("海关编码"); }

            public void Set海关编码Null() { this["海关编码"] = DBNull.Value; }

            public string 项号 { get { return (string)this["项号"]; } set { this["项号"] = value; } }

            public bool Is项号Null() { return IsNull("项号"); }

            public void Set项号Null() { this["项号"] = DBNull.Value; }

            public string 报关单号 { get { return (string)this["报关单号"]; } set { this["报关单号"] = value; } }

            public bool Is报关单号Null() { return IsNull("报关单号"); }

            public void Set报关单号Null() { this["报关单号"] = DBNull.Value; }

            public string 商品名称 { get { return (string)this["商品名称"]; } set { this["商品名称"] = value; } }

            public bool Is商品名称Null() { return IsNull("商品名称"); }

            public void Set商品名称Null() { this["商品名称"] = DBNull.Value; }

            public string 单位 { get { return (string)this["单位"]; } set { this["单位"] = value; } }

            public bool Is单位Null() { return IsNull("单位"); }

            public void Set单位Null() { this["单位"] = DBNull.Value; }

            public string 出口日期 { get { return (string)this["出口日期"]; } set { this["出口日期"] = value; } }

            public bool Is出口日期Null() { return IsNull("出口日期"); }

            public void Set出口日期Null() { this["出口日期"] = DBNull.Value; }

            public string 核销单号 { get { return (string)this["核销单号"]; } set { this["核销单号"] = value; } }

            public bool Is核销单号Null() { return IsNull("核销单号"); }

            public void Set核销单号Null() { this["核销单号"] = DBNull.Value; }

            public string 美元离岸价 { get { return (string)this["美元离岸价"]; } set { this["美元离岸价"] = value; } }

            public bool Is美元离岸价Null() { return IsNull("美元离岸价"); }

            public void Set美元离岸价Null() { this["美元离岸价"] = DBNull.Value; }

            public string 商品代码 { get { return (string)this["商品代码"]; } set { this["商品代码"] = value; } }

            public bool Is商品代码Null() { return IsNull("商品代码"); }

            public void Set商品代码Null() { this["商品代码"] = DBNull.Value; }

            public string 数量 { get { return (string)this["数量"]; } set { this["数量"] = value; } }

            public bool Is数量Null() { return IsNull("数量"); }

            public void Set数量Null() { this["数量"] = DBNull.Value; }

            public string 发票代码 { get { return (string)this["发票代码"]; } set { this["发票代码"] = value; } }

            public bool Is发票代码Null() { return IsNull("发票代码"); }

            public void Set发票代码Null() { this["发票代码"] = DBNull.Value; }

            public string 发票号码 { get { return (string)this["发票号码"]; } set { this["发票号码"] = value; } }

            public bool Is发票号码Null() { return IsNull("发票号码"); }

            public void Set发票号码Null() { this["发票号码"] = DBNull.Value; }

            public string 进货凭证号 { get { return (string)this["进货凭证号"]; } set { this["进货凭证号"] = value; } }

            public bool Is进货凭证号Null() { return IsNull("进货凭证号"); }

            public void Set进货凭证号Null() { this["进货凭证号"] = DBNull.Value; }

            public string 发票开票日期 { get { return (string)this["发票开票日期"]; } set { this["发票开票日期"] = value; } }

            public bool Is发票开票日期Null() { return IsNull("发票开票日期"); }

            public void Set发票开票日期Null() { this["发票开票日期"] = DBNull.Value; }

            public string 计税金额 { get { return (string)this["计税金额"]; } set { this["计税金额"] = value; } }

            public bool Is计税金额Null() { return IsNull("计税金额"); }

            public void Set计税金额Null() { this["计税金额"] = DBNull.Value; }

            public string 税额 { get { return (string)this["税额"]; } set { this["税额"] = value; } }

            public bool Is税额Null() { return IsNull("税额"); }

            public void Set税额Null() { this["税额"] = DBNull.Value; }

            public string 税价合计 { get { return (string)this["税价合计"]; } set { this["税价合计"] = value; } }

            public bool Is税价合计Null() { return IsNull("税价合计"); }

            public void Set税价合计Null() { this["税价合计"] = DBNull.Value; }

            public string Bookingrate { get { return (string)this["Bookingrate"]; } set { this["Bookingrate"] = value; } }

            public bool IsBookingrateNull() { return IsNull("Bookingrate"); }

            public void SetBookingrateNull() { this["Bookingrate"] = DBNull.Value; }

            /// <summary>
            /// Unboxes the stored value as short; if the column holds DBNull this throws
            /// InvalidCastException, so call Is退税率Null first.
            /// </summary>
            public short 退税率 { get { return (short)this["退税率"]; } set { this["退税率"] = value; } }

            public bool Is退税率Null() { return IsNull("退税率"); }

            /// <summary>
            /// After this call Is退税率Null returns true, and the 退税率 getter throws until a short is
            /// assigned again.
            /// </summary>
            public void Set退税率Null() { this["退税率"] = DBNull.Value; }

            public string ShowID { get { return (string)this["ShowID"]; } set { this["ShowID"] = value; } }

            public bool IsShowIDNull() { return IsNull("ShowID"); }

            public void SetShowIDNull() { this["ShowID"] = DBNull.Value; }

            /// <summary>
            /// Returns the stored string unparsed; convert it before comparing values as numbers.
            /// </summary>
            public string 关联号Int { get { return (string)this["关联号Int"]; } set { this["关联号Int"] = value; } }

            public bool Is关联号IntNull() { return IsNull("关联号Int"); }

            public void Set关联号IntNull() { this["关联号Int"] = DBNull.Value; }

        }

        public partial class TotalDataTable : DataTable, System.Collections.Generic.IEnumerable<TotalRow>
        {
            /// <summary>
            /// "Total" is the name used for Tables lookups and XML output.
            /// </summary>
            public TotalDataTable() : base("Total")
            {
                // 发票ID is a string here as in vi_Fin_Result4, so values from the two tables
                // compare directly as strings without conversion.
                Columns.Add("发票ID", typeof(string));
                // S is the only int column in this DataSet; a new row holds DBNull here, not 0.
                Columns.Add("S", typeof(int));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn 发票IDColumn { get { return Columns["发票ID"]; } }

            public DataColumn SColumn { get { return Columns["S"]; } }

            /// <summary>
            /// The cast to TotalRow works because NewRowFromBuilder builds every row; an
            /// out-of-range index throws.
            /// </summary>
            public TotalRow this[int index] { get { return (TotalRow)Rows[index]; } }

            /// <summary>
            /// The row stays detached until AddTotalRow is called, and both of its columns start as
            /// DBNull.
            /// </summary>
            public TotalRow NewTotalRow() { return (TotalRow)NewRow(); }

            public void AddTotalRow(TotalRow row) { Rows.Add(row); }

            /// <summary>
            /// Detaches the row rather than leaving it Deleted.
            /// </summary>
            public void RemoveTotalRow(TotalRow row) { Rows.Remove(row); }

            /// <summary>
            /// Casts each row of Rows lazily; Rows must not change while the loop runs.
            /// </summary>
            public System.Collections.Generic.IEnumerator<TotalRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (TotalRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(TotalRow); }

            /// <summary>
            /// The only place this table's rows are constructed, which makes the TotalRow casts
            /// above succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TotalRow(builder); }

            /// <summary>
            /// Clone and Copy return a TotalDataTable through this method.
            /// </summary>
            protected override DataTable CreateInstance() { return new TotalDataTable(); }
        }

        public partial class TotalRow : DataRow
        {
            /// <summary>
            /// Outside the assembly, rows of Total are created through NewTotalRow rather than
            /// directly.
            /// </summary>
            internal TotalRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Throws InvalidCastException when 发票ID holds DBNull; check Is发票IDNull first.
            /// </summary>
            public string 发票ID { get { return (string)this["发票ID"]; } set { this["发票ID"] = value; } }

            public bool Is发票IDNull() { return IsNull("发票ID"); }

            public void Set发票IDNull() { this["发票ID"] = DBNull.Value; }

            /// <summary>
            /// Unboxes an int, so on a row whose S was never set this throws InvalidCastException;
            /// test IsSNull before reading a fresh row.
            /// </summary>
            public int S { get { return (int)this["S"]; } set { this["S"] = value; } }

            public bool IsSNull() { return IsNull("S"); }

            /// <summary>
            /// Stores DBNull, so IsSNull becomes true and the S getter throws until an int is set
            /// again.
            /// </summary>
            public void SetSNull() { this["S"] = DBNull.Value; }

        }

    }
}
