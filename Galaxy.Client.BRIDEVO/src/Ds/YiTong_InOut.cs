/*
 * Defines a DataSet with one table, vi_进出明细, keyed on IODetail_ID, plus typed table and row
 * classes over it. The constructor builds the table with thirty columns and a primary key, adds it
 * to Tables, and the vi_进出明细 property returns that instance. The key lets FindByIODetail_ID look a
 * row up by ID and stops two rows from sharing one ID. Typed properties cover the first eleven
 * columns, and the grid columns after them have none.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet YiTong_InOut (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class YiTong_InOut : DataSet
    {
        private vi_进出明细DataTable _tvi_进出明细;

        public YiTong_InOut()
        {
            // Names the DataSet, the root name used when it is written as XML.
            this.DataSetName = "YiTong_InOut";
            _tvi_进出明细 = new vi_进出明细DataTable();
            this.Tables.Add(_tvi_进出明细);
        }

        public vi_进出明细DataTable vi_进出明细 { get { return _tvi_进出明细; } }

        public partial class vi_进出明细DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_进出明细Row>
        {
            public vi_进出明细DataTable() : base("vi_进出明细")
            {
                Columns.Add("Article", typeof(string));
                Columns.Add("品名", typeof(string));
                // 发票日期 is a DateTime, while 仓库确认时间 and 海关确认时间 are strings, so their getters return
                // text.
                Columns.Add("发票日期", typeof(DateTime));
                Columns.Add("IODetail_ID", typeof(int));
                Columns.Add("编号", typeof(int));
                Columns.Add("仓库确认时间", typeof(string));
                // 数量, 仓库结余, 海关结余 and 金额 are decimal columns, so values are read back as decimal,
                // not double.
                Columns.Add("数量", typeof(decimal));
                Columns.Add("仓库结余", typeof(decimal));
                Columns.Add("海关确认时间", typeof(string));
                Columns.Add("海关结余", typeof(decimal));
                Columns.Add("序号", typeof(int));
                // the columns the screen's grid shows
                Columns.Add("发票号", typeof(string));
                Columns.Add("CSM", typeof(string));
                Columns.Add("币种", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("ShipmentID", typeof(string));
                Columns.Add("业务", typeof(string));
                Columns.Add("JobNo", typeof(string));
                Columns.Add("出入库单据号", typeof(string));
                Columns.Add("建议书编号", typeof(string));
                Columns.Add("CONTR_ITEM", typeof(string));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("HSCode", typeof(string));
                Columns.Add("HSCode2", typeof(string));
                Columns.Add("海关条码", typeof(string));
                Columns.Add("内销进口海关条码", typeof(string));
                Columns.Add("商检", typeof(string));
                Columns.Add("法检", typeof(string));
                Columns.Add("CIQ13", typeof(string));
                Columns.Add("商检通关单号", typeof(string));
                // Setting PrimaryKey makes IODetail_ID unique and disallows DBNull in it. Adding a
                // second row with the same ID throws ConstraintException, and a row with no ID
                // cannot be added.
                PrimaryKey = new DataColumn[] { Columns["IODetail_ID"] };
            }

            /// <summary>
            /// Rows marked Deleted still count until AcceptChanges.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Rows.Find searches the primary key index and returns null when no row has that ID,
            /// so callers must test the result. For example, FindByIODetail_ID(42) on a table
            /// without ID 42 yields null.
            /// </summary>
            public vi_进出明细Row FindByIODetail_ID(int IODetail_ID) { return (vi_进出明细Row)Rows.Find(IODetail_ID); }

            /// <summary>
            /// Accessors exist only for the first eleven columns. The grid columns from 发票号 on are
            /// reached with Columns[name] or row[name].
            /// </summary>
            public DataColumn ArticleColumn { get { return Columns["Article"]; } }

            public DataColumn 品名Column { get { return Columns["品名"]; } }

            public DataColumn 发票日期Column { get { return Columns["发票日期"]; } }

            public DataColumn IODetail_IDColumn { get { return Columns["IODetail_ID"]; } }

            public DataColumn 编号Column { get { return Columns["编号"]; } }

            public DataColumn 仓库确认时间Column { get { return Columns["仓库确认时间"]; } }

            public DataColumn 数量Column { get { return Columns["数量"]; } }

            public DataColumn 仓库结余Column { get { return Columns["仓库结余"]; } }

            public DataColumn 海关确认时间Column { get { return Columns["海关确认时间"]; } }

            public DataColumn 海关结余Column { get { return Columns["海关结余"]; } }

            public DataColumn 序号Column { get { return Columns["序号"]; } }

            /// <summary>
            /// An index outside 0 to Count - 1 throws IndexOutOfRangeException.
            /// </summary>
            public vi_进出明细Row this[int index] { get { return (vi_进出明细Row)Rows[index]; } }

            /// <summary>
            /// The new row is detached with IODetail_ID DBNull. It needs an unused IODetail_ID
            /// before Addvi_进出明细Row, or the key check throws.
            /// </summary>
            public vi_进出明细Row Newvi_进出明细Row() { return (vi_进出明细Row)NewRow(); }

            public void Addvi_进出明细Row(vi_进出明细Row row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove takes the row out at once and leaves no Deleted row for a later update.
            /// </summary>
            public void Removevi_进出明细Row(vi_进出明细Row row) { Rows.Remove(row); }

            /// <summary>
            /// Yields the rows in Rows order, each cast to vi_进出明细Row.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_进出明细Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_进出明细Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_进出明细Row); }

            /// <summary>
            /// Every row this table creates is a vi_进出明细Row, which is why the casts in the indexer,
            /// enumerator and finder hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_进出明细Row(builder); }

            /// <summary>
            /// Used by DataTable when cloning or copying, so copies keep this class.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_进出明细DataTable(); }
        }

        public partial class vi_进出明细Row : DataRow
        {
            internal vi_进出明细Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Article and 品名 return strings. DBNull throws InvalidCastException on the cast, so
            /// test the matching Is...Null method first.
            /// </summary>
            public string Article { get { return (string)this["Article"]; } set { this["Article"] = value; } }

            public bool IsArticleNull() { return IsNull("Article"); }

            public void SetArticleNull() { this["Article"] = DBNull.Value; }

            public string 品名 { get { return (string)this["品名"]; } set { this["品名"] = value; } }

            public bool Is品名Null() { return IsNull("品名"); }

            public void Set品名Null() { this["品名"] = DBNull.Value; }

            /// <summary>
            /// 发票日期 comes back as DateTime. A DBNull value throws InvalidCastException, so check
            /// Is发票日期Null first.
            /// </summary>
            public DateTime 发票日期 { get { return (DateTime)this["发票日期"]; } set { this["发票日期"] = value; } }

            public bool Is发票日期Null() { return IsNull("发票日期"); }

            public void Set发票日期Null() { this["发票日期"] = DBNull.Value; }

            /// <summary>
            /// The primary key keeps DBNull out of this column for rows in the table. This getter
            /// can fail on a detached row whose ID was never set.
            /// </summary>
            public int IODetail_ID { get { return (int)this["IODetail_ID"]; } set { this["IODetail_ID"] = value; } }

            public bool IsIODetail_IDNull() { return IsNull("IODetail_ID"); }

            /// <summary>
            /// Because the key column disallows DBNull, a row in the table cannot keep a null
            /// IODetail_ID.
            /// </summary>
            public void SetIODetail_IDNull() { this["IODetail_ID"] = DBNull.Value; }

            public int 编号 { get { return (int)this["编号"]; } set { this["编号"] = value; } }

            public bool Is编号Null() { return IsNull("编号"); }

            public void Set编号Null() { this["编号"] = DBNull.Value; }

            public string 仓库确认时间 { get { return (string)this["仓库确认时间"]; } set { this["仓库确认时间"] = value; } }

            public bool Is仓库确认时间Null() { return IsNull("仓库确认时间"); }

            public void Set仓库确认时间Null() { this["仓库确认时间"] = DBNull.Value; }

            /// <summary>
            /// 数量 is cast to decimal. A DBNull value throws InvalidCastException, as do the two 结余
            /// getters.
            /// </summary>
            public decimal 数量 { get { return (decimal)this["数量"]; } set { this["数量"] = value; } }

            public bool Is数量Null() { return IsNull("数量"); }

            public void Set数量Null() { this["数量"] = DBNull.Value; }

            public decimal 仓库结余 { get { return (decimal)this["仓库结余"]; } set { this["仓库结余"] = value; } }

            public bool Is仓库结余Null() { return IsNull("仓库结余"); }

            public void Set仓库结余Null() { this["仓库结余"] = DBNull.Value; }

            public string 海关确认时间 { get { return (string)this["海关确认时间"]; } set { this["海关确认时间"] = value; } }

            public bool Is海关确认时间Null() { return IsNull("海关确认时间"); }

            public void Set海关确认时间Null() { this["海关确认时间"] = DBNull.Value; }

            public decimal 海关结余 { get { return (decimal)this["海关结余"]; } set { this["海关结余"] = value; } }

            public bool Is海关结余Null() { return IsNull("海关结余"); }

            public void Set海关结余Null() { this["海关结余"] = DBNull.Value; }

            /// <summary>
            /// 序号 is an int. Check Is序号Null before reading, since DBNull cannot be cast to int.
            /// </summary>
            public int 序号 { get { return (int)this["序号"]; } set { this["序号"] = value; } }

            public bool Is序号Null() { return IsNull("序号"); }

            public void Set序号Null() { this["序号"] = DBNull.Value; }

        }

    }
}
