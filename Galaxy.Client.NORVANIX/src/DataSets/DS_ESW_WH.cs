/*
 * Defines a DataSet named DS_ESW_WH with a single empty table, vi_ESW_Item, whose twenty-four
 * columns all hold text, and typed access to it. The table class declares the columns, builds
 * every row as a vi_ESW_ItemRow and enumerates rows already typed. The row class turns each column
 * into a string property plus an Is…Null test and a Set…Null writer. Rows enter through
 * Newvi_ESW_ItemRow followed by Addvi_ESW_ItemRow, or through ordinary DataTable loading, and are
 * read back through the indexer or a foreach over the table.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_ESW_WH (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_ESW_WH : DataSet
    {
        /// <summary>
        /// The constructor creates this table once and adds it to Tables, and the vi_ESW_Item
        /// property returns the same instance, so rows added through the property belong to the
        /// DataSet.
        /// </summary>
        private vi_ESW_ItemDataTable _tvi_ESW_Item;

        public DS_ESW_WH()
        {
            // DataSetName names the set, for example as the root element when it is written to
            // XML; the table is still found by its own TableName.
            this.DataSetName = "DS_ESW_WH";
            _tvi_ESW_Item = new vi_ESW_ItemDataTable();
            this.Tables.Add(_tvi_ESW_Item);
        }

        public vi_ESW_ItemDataTable vi_ESW_Item { get { return _tvi_ESW_Item; } }

        public partial class vi_ESW_ItemDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_ESW_ItemRow>
        {
            /// <summary>
            /// base(name) sets TableName to vi_ESW_Item. Columns are added in this order, which is
            /// the index order of ItemArray. None turns off AllowDBNull or sets a default, so a new
            /// row has DBNull in all twenty-four fields.
            /// </summary>
            public vi_ESW_ItemDataTable() : base("vi_ESW_Item")
            {
                Columns.Add("报关单明细ID", typeof(string));
                Columns.Add("入库报关单明细组成ID", typeof(string));
                Columns.Add("货号", typeof(string));
                Columns.Add("供应商", typeof(string));
                Columns.Add("品名", typeof(string));
                Columns.Add("规格", typeof(string));
                Columns.Add("商品编码", typeof(string));
                // 法定申报数量, 单价, 总价 and 毛重 are typed string like every other column. A DataView sort
                // or RowFilter comparison on one of them compares text, so "10" orders before "9",
                // and numeric use needs the value parsed first.
                Columns.Add("法定申报数量", typeof(string));
                Columns.Add("单位", typeof(string));
                Columns.Add("宜家单位数量", typeof(string));
                Columns.Add("单价", typeof(string));
                Columns.Add("总价", typeof(string));
                Columns.Add("毛重", typeof(string));
                Columns.Add("币制", typeof(string));
                Columns.Add("入库海关条码", typeof(string));
                Columns.Add("CSMID", typeof(string));
                // 进库单证日期 and the …时间 columns below are strings too, so under sorting they order by
                // their text form rather than as dates.
                Columns.Add("进库单证日期", typeof(string));
                Columns.Add("出库单证时间", typeof(string));
                Columns.Add("入库帐册确认时间", typeof(string));
                Columns.Add("入库仓库确认时间", typeof(string));
                Columns.Add("出库帐册确认时间", typeof(string));
                Columns.Add("出库海关条码", typeof(string));
                Columns.Add("入库运号", typeof(string));
                Columns.Add("出库箱号", typeof(string));
            }

            /// <summary>
            /// Reads Rows.Count each time, which includes rows marked Deleted until AcceptChanges
            /// removes them.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each accessor looks its name up in Columns on every call; the string indexer returns
            /// null rather than throwing when the name is absent.
            /// </summary>
            public DataColumn 报关单明细IDColumn { get { return Columns["报关单明细ID"]; } }

            public DataColumn 入库报关单明细组成IDColumn { get { return Columns["入库报关单明细组成ID"]; } }

            public DataColumn 货号Column { get { return Columns["货号"]; } }

            public DataColumn 供应商Column { get { return Columns["供应商"]; } }

            public DataColumn 品名Column { get { return Columns["品名"]; } }

            public DataColumn 规格Column { get { return Columns["规格"]; } }

            public DataColumn 商品编码Column { get { return Columns["商品编码"]; } }

            public DataColumn 法定申报数量Column { get { return Columns["法定申报数量"]; } }

            public DataColumn 单位Column { get { return Columns["单位"]; } }

            public DataColumn 宜家单位数量Column { get { return Columns["宜家单位数量"]; } }

            public DataColumn 单价Column { get { return Columns["单价"]; } }

            public DataColumn 总价Column { get { return Columns["总价"]; } }

            public DataColumn 毛重Column { get { return Columns["毛重"]; } }

            public DataColumn 币制Column { get { return Columns["币制"]; } }

            public DataColumn 入库海关条码Column { get { return Columns["入库海关条码"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn 进库单证日期Column { get { return Columns["进库单证日期"]; } }

            public DataColumn 出库单证时间Column { get { return Columns["出库单证时间"]; } }

            public DataColumn 入库帐册确认时间Column { get { return Columns["入库帐册确认时间"]; } }

            public DataColumn 入库仓库确认时间Column { get { return Columns["入库仓库确认时间"]; } }

            public DataColumn 出库帐册确认时间Column { get { return Columns["出库帐册确认时间"]; } }

            public DataColumn 出库海关条码Column { get { return Columns["出库海关条码"]; } }

            public DataColumn 入库运号Column { get { return Columns["入库运号"]; } }

            public DataColumn 出库箱号Column { get { return Columns["出库箱号"]; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder builds only vi_ESW_ItemRow. An index
            /// outside 0..Count-1 throws IndexOutOfRangeException.
            /// </summary>
            public vi_ESW_ItemRow this[int index] { get { return (vi_ESW_ItemRow)Rows[index]; } }

            /// <summary>
            /// NewRow gives a detached row with every field DBNull. It is not in Rows until
            /// Addvi_ESW_ItemRow is called, and a row that is never added is dropped.
            /// </summary>
            public vi_ESW_ItemRow Newvi_ESW_ItemRow() { return (vi_ESW_ItemRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this or another
            /// table.
            /// </summary>
            public void Addvi_ESW_ItemRow(vi_ESW_ItemRow row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove deletes and accepts in one step, so the row is gone from Rows and no
            /// Deleted row is left for a later update.
            /// </summary>
            public void Removevi_ESW_ItemRow(vi_ESW_ItemRow row) { Rows.Remove(row); }

            /// <summary>
            /// A DataTable by itself is not enumerable, so foreach over this table uses this
            /// method. Each row is cast as the loop reaches it. Rows in Deleted state are still
            /// yielded, and reading their fields throws DeletedRowInaccessibleException.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_ESW_ItemRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_ESW_ItemRow)r; }

            /// <summary>
            /// IEnumerable&lt;T&gt; requires the non-generic form as well, and it forwards to the
            /// typed enumerator.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Reports the row class to the base table, which uses it when it builds row arrays.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_ESW_ItemRow); }

            /// <summary>
            /// Every row this table creates, from NewRow, Load or an adapter fill, is constructed
            /// here. That is what keeps the casts in the indexer, enumerator and Newvi_ESW_ItemRow
            /// valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ESW_ItemRow(builder); }

            /// <summary>
            /// Clone and Copy create their result through CreateInstance, so a copied table keeps
            /// this typed class.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_ESW_ItemDataTable(); }
        }

        public partial class vi_ESW_ItemRow : DataRow
        {
            /// <summary>
            /// Internal and builder-based, so only the table can create rows, through
            /// NewRowFromBuilder.
            /// </summary>
            internal vi_ESW_ItemRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Each getter in this class casts the stored object to string and throws
            /// InvalidCastException when the field is DBNull; it never returns null for an empty
            /// field. Code that reads a field which may be unset calls the matching Is…Null first.
            /// </summary>
            public string 报关单明细ID { get { return (string)this["报关单明细ID"]; } set { this["报关单明细ID"] = value; } }

            public bool Is报关单明细IDNull() { return IsNull("报关单明细ID"); }

            /// <summary>
            /// Each Set…Null writes DBNull.Value, which every column accepts. Afterwards the
            /// matching Is…Null returns true and the getter throws until a value is set again.
            /// </summary>
            public void Set报关单明细IDNull() { this["报关单明细ID"] = DBNull.Value; }

            public string 入库报关单明细组成ID { get { return (string)this["入库报关单明细组成ID"]; } set { this["入库报关单明细组成ID"] = value; } }

            public bool Is入库报关单明细组成IDNull() { return IsNull("入库报关单明细组成ID"); }

            public void Set入库报关单明细组成IDNull() { this["入库报关单明细组成ID"] = DBNull.Value; }

            public string 货号 { get { return (string)this["货号"]; } set { this["货号"] = value; } }

            public bool Is货号Null() { return IsNull("货号"); }

            public void Set货号Null() { this["货号"] = DBNull.Value; }

            public string 供应商 { get { return (string)this["供应商"]; } set { this["供应商"] = value; } }

            public bool Is供应商Null() { return IsNull("供应商"); }

            public void Set供应商Null() { this["供应商"] = DBNull.Value; }

            public string 品名 { get { return (string)this["品名"]; } set { this["品名"] = value; } }

            public bool Is品名Null() { return IsNull("品名"); }

            public void Set品名Null() { this["品名"] = DBNull.Value; }

            public string 规格 { get { return (string)this["规格"]; } set { this["规格"] = value; } }

            public bool Is规格Null() { return IsNull("规格"); }

            public void Set规格Null() { this["规格"] = DBNull.Value; }

            public string 商品编码 { get { return (string)this["商品编码"]; } set { this["商品编码"] = value; } }

            public bool Is商品编码Null() { return IsNull("商品编码"); }

            public void Set商品编码Null() { this["商品编码"] = DBNull.Value; }

            public string 法定申报数量 { get { return (string)this["法定申报数量"]; } set { this["法定申报数量"] = value; } }

            public bool Is法定申报数量Null() { return IsNull("法定申报数量"); }

            public void Set法定申报数量Null() { this["法定申报数量"] = DBNull.Value; }

            public string 单位 { get { return (string)this["单位"]; } set { this["单位"] = value; } }

            public bool Is单位Null() { return IsNull("单位"); }

            public void Set单位Null() { this["单位"] = DBNull.Value; }

            public string 宜家单位数量 { get { return (string)this["宜家单位数量"]; } set { this["宜家单位数量"] = value; } }

            public bool Is宜家单位数量Null() { return IsNull("宜家单位数量"); }

            public void Set宜家单位数量Null() { this["宜家单位数量"] = DBNull.Value; }

            public string 单价 { get { return (string)this["单价"]; } set { this["单价"] = value; } }

            public bool Is单价Null() { return IsNull("单价"); }

            public void Set单价Null() { this["单价"] = DBNull.Value; }

            public string 总价 { get { return (string)this["总价"]; } set { this["总价"] = value; } }

            public bool Is总价Null() { return IsNull("总价"); }

            public void Set总价Null() { this["总价"] = DBNull.Value; }

            public string 毛重 { get { return (string)this["毛重"]; } set { this["毛重"] = value; } }

            public bool Is毛重Null() { return IsNull("毛重"); }

            public void Set毛重Null() { this["毛重"] = DBNull.Value; }

            public string 币制 { get { return (string)this["币制"]; } set { this["币制"] = value; } }

            public bool Is币制Null() { return IsNull("币制"); }

            public void Set币制Null() { this["币制"] = DBNull.Value; }

            /// <summary>
            /// 入库海关条码 and 出库海关条码 are separate columns, and writing one leaves the other unchanged.
            /// </summary>
            public string 入库海关条码 { get { return (string)this["入库海关条码"]; } set { this["入库海关条码"] = value; } }

            public bool Is入库海关条码Null() { return IsNull("入库海关条码"); }

            public void Set入库海关条码Null() { this["入库海关条码"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string 进库单证日期 { get { return (string)this["进库单证日期"]; } set { this["进库单证日期"] = value; } }

            public bool Is进库单证日期Null() { return IsNull("进库单证日期"); }

            public void Set进库单证日期Null() { this["进库单证日期"] = DBNull.Value; }

            public string 出库单证时间 { get { return (string)this["出库单证时间"]; } set { this["出库单证时间"] = value; } }

            public bool Is出库单证时间Null() { return IsNull("出库单证时间"); }

            public void Set出库单证时间Null() { this["出库单证时间"] = DBNull.Value; }

            public string 入库帐册确认时间 { get { return (string)this["入库帐册确认时间"]; } set { this["入库帐册确认时间"] = value; } }

            public bool Is入库帐册确认时间Null() { return IsNull("入库帐册确认时间"); }

            public void Set入库帐册确认时间Null() { this["入库帐册确认时间"] = DBNull.Value; }

            public string 入库仓库确认时间 { get { return (string)this["入库仓库确认时间"]; } set { this["入库仓库确认时间"] = value; } }

            public bool Is入库仓库确认时间Null() { return IsNull("入库仓库确认时间"); }

            public void Set入库仓库确认时间Null() { this["入库仓库确认时间"] = DBNull.Value; }

            public string 出库帐册确认时间 { get { return (string)this["出库帐册确认时间"]; } set { this["出库帐册确认时间"] = value; } }

            public bool Is出库帐册确认时间Null() { return IsNull("出库帐册确认时间"); }

            public void Set出库帐册确认时间Null() { this["出库帐册确认时间"] = DBNull.Value; }

            public string 出库海关条码 { get { return (string)this["出库海关条码"]; } set { this["出库海关条码"] = value; } }

            public bool Is出库海关条码Null() { return IsNull("出库海关条码"); }

            public void Set出库海关条码Null() { this["出库海关条码"] = DBNull.Value; }

            public string 入库运号 { get { return (string)this["入库运号"]; } set { this["入库运号"] = value; } }

            public bool Is入库运号Null() { return IsNull("入库运号"); }

            public void Set入库运号Null() { this["入库运号"] = DBNull.Value; }

            public string 出库箱号 { get { return (string)this["出库箱号"]; } set { this["出库箱号"] = value; } }

            public bool Is出库箱号Null() { return IsNull("出库箱号"); }

            public void Set出库箱号Null() { this["出库箱号"] = DBNull.Value; }

        }

    }
}
