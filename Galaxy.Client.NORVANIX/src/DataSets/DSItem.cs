/*
 * Builds an in-memory DataSet of three typed tables: one item table and two child tables that
 * callers fill and read through typed members instead of string column names. The constructor
 * creates each table, and each table's own constructor fixes its column names and types. The
 * constructor adds the tables to the set and only then links them with two relations on the
 * composite key K帐册项号 plus 帐册. Each table overrides the DataTable row factory so every row it
 * makes is its nested row class, which is what lets the indexers, enumerators and child-row arrays
 * cast safely. Row properties read and write by column name and throw on DBNull, so callers check
 * the matching Is...Null method first.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DSItem (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DSItem : DataSet
    {
        /// <summary>
        /// The public table properties return these same instances that were added to Tables.
        /// Reassigning a field would leave Tables and both relations still pointing at the old
        /// table.
        /// </summary>
        private vi_NORVANIX_Item_ShowDataTable _tvi_NORVANIX_Item_Show;
        private Item2ArticleNoDataTable _tItem2ArticleNo;
        private vi_NORVANIX_Item_Log_ShowDataTable _tvi_NORVANIX_Item_Log_Show;

        /// <summary>
        /// Order matters here. The relations look up columns by name on tables that must already be
        /// in this DataSet. Adding a relation throws if a table is not yet in Tables, or if a
        /// column lookup returned null because a name differs from the one in the table
        /// constructor.
        /// </summary>
        public DSItem()
        {
            this.DataSetName = "DSItem";
            _tvi_NORVANIX_Item_Show = new vi_NORVANIX_Item_ShowDataTable();
            this.Tables.Add(_tvi_NORVANIX_Item_Show);
            _tItem2ArticleNo = new Item2ArticleNoDataTable();
            this.Tables.Add(_tItem2ArticleNo);
            _tvi_NORVANIX_Item_Log_Show = new vi_NORVANIX_Item_Log_ShowDataTable();
            this.Tables.Add(_tvi_NORVANIX_Item_Log_Show);
            // Links each item row to its Item2ArticleNo rows by the pair (K帐册项号, 帐册), so a child
            // belongs to a parent only when both values match: parent (12, "A") and child (12,
            // "B") are not related. The final false creates no unique constraint on the parent key
            // and no foreign key on the child. Duplicate parent keys and orphan children are
            // therefore accepted, and deleting a parent does not cascade. Paired columns must keep
            // the same data types or the DataRelation constructor throws.
            this.Relations.Add(new DataRelation("vi_NORVANIX_Item_Show_Item2ArticleNo", new DataColumn[] { _tvi_NORVANIX_Item_Show.Columns["K帐册项号"], _tvi_NORVANIX_Item_Show.Columns["帐册"] }, new DataColumn[] { _tItem2ArticleNo.Columns["K帐册项号"], _tItem2ArticleNo.Columns["帐册"] }, false));
            // Uses the same composite key and the same no-constraint choice for the log table, so
            // one item row can own both kinds of child rows at once. Both relation names are the
            // strings the row accessors pass to Relations[...] and must stay identical to them.
            this.Relations.Add(new DataRelation("vi_NORVANIX_Item_Show_vi_NORVANIX_Item_Log_Show", new DataColumn[] { _tvi_NORVANIX_Item_Show.Columns["K帐册项号"], _tvi_NORVANIX_Item_Show.Columns["帐册"] }, new DataColumn[] { _tvi_NORVANIX_Item_Log_Show.Columns["K帐册项号"], _tvi_NORVANIX_Item_Log_Show.Columns["帐册"] }, false));
        }

        /// <summary>
        /// Returns the instance created in the constructor, so it is never null after construction.
        /// </summary>
        public vi_NORVANIX_Item_ShowDataTable vi_NORVANIX_Item_Show { get { return _tvi_NORVANIX_Item_Show; } }

        public Item2ArticleNoDataTable Item2ArticleNo { get { return _tItem2ArticleNo; } }

        public vi_NORVANIX_Item_Log_ShowDataTable vi_NORVANIX_Item_Log_Show { get { return _tvi_NORVANIX_Item_Log_Show; } }

        public partial class vi_NORVANIX_Item_ShowDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_NORVANIX_Item_ShowRow>
        {
            /// <summary>
            /// The base constructor sets TableName, which the DataSet uses to tell its tables
            /// apart. Columns are added in a fixed order, so access by index follows it: K帐册项号 is
            /// at 0 and 科斯达规格 at 18.
            /// </summary>
            public vi_NORVANIX_Item_ShowDataTable() : base("vi_NORVANIX_Item_Show")
            {
                // K帐册项号 is the only int column here. Together with 帐册 it forms the parent side of
                // both relations, and changing its type breaks the pairing with the child tables'
                // int columns.
                Columns.Add("K帐册项号", typeof(int));
                Columns.Add("ArticleNo", typeof(string));
                Columns.Add("规格", typeof(string));
                Columns.Add("品名", typeof(string));
                Columns.Add("HSCode", typeof(string));
                Columns.Add("进口和内销禁用型号", typeof(string));
                // This column has neither a column property nor a typed row property, so it is
                // reached only through the string indexer, as row["原进口报关单号(直接进口)"].
                Columns.Add("原进口报关单号(直接进口)", typeof(string));
                Columns.Add("计量单位", typeof(string));
                Columns.Add("币制", typeof(string));
                Columns.Add("检验检疫条件", typeof(string));
                Columns.Add("海关监管条件", typeof(string));
                Columns.Add("检验检疫项目", typeof(string));
                Columns.Add("帐册", typeof(string));
                Columns.Add("仓库", typeof(string));
                Columns.Add("备注", typeof(string));
                Columns.Add("完整规格", typeof(string));
                // This is the only DateTime column and it has no default value, so a new row holds
                // DBNull here until one is assigned.
                Columns.Add("录入日期", typeof(System.DateTime));
                Columns.Add("单位转换系数", typeof(string));
                Columns.Add("科斯达规格", typeof(string));
            }

            /// <summary>
            /// Mirrors Rows.Count, so rows marked Deleted are still counted until AcceptChanges is
            /// called.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each column property looks the name up on every call instead of caching the
            /// DataColumn. If a name here stops matching a column added above, the lookup yields
            /// null rather than throwing.
            /// </summary>
            public DataColumn K帐册项号Column { get { return Columns["K帐册项号"]; } }

            public DataColumn ArticleNoColumn { get { return Columns["ArticleNo"]; } }

            public DataColumn 规格Column { get { return Columns["规格"]; } }

            public DataColumn 品名Column { get { return Columns["品名"]; } }

            public DataColumn HSCodeColumn { get { return Columns["HSCode"]; } }

            public DataColumn 进口和内销禁用型号Column { get { return Columns["进口和内销禁用型号"]; } }

            public DataColumn 计量单位Column { get { return Columns["计量单位"]; } }

            public DataColumn 币制Column { get { return Columns["币制"]; } }

            public DataColumn 检验检疫条件Column { get { return Columns["检验检疫条件"]; } }

            public DataColumn 海关监管条件Column { get { return Columns["海关监管条件"]; } }

            public DataColumn 检验检疫项目Column { get { return Columns["检验检疫项目"]; } }

            public DataColumn 帐册Column { get { return Columns["帐册"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn 备注Column { get { return Columns["备注"]; } }

            public DataColumn 完整规格Column { get { return Columns["完整规格"]; } }

            public DataColumn 录入日期Column { get { return Columns["录入日期"]; } }

            public DataColumn 单位转换系数Column { get { return Columns["单位转换系数"]; } }

            public DataColumn 科斯达规格Column { get { return Columns["科斯达规格"]; } }

            /// <summary>
            /// The cast always succeeds for rows in this table because NewRowFromBuilder builds
            /// only this row type. An index outside 0..Count-1 throws from Rows.
            /// </summary>
            public vi_NORVANIX_Item_ShowRow this[int index] { get { return (vi_NORVANIX_Item_ShowRow)Rows[index]; } }

            /// <summary>
            /// NewRow returns a detached row with this table's schema and DBNull in every field. It
            /// is not in Rows until Addvi_NORVANIX_Item_ShowRow is called.
            /// </summary>
            public vi_NORVANIX_Item_ShowRow Newvi_NORVANIX_Item_ShowRow() { return (vi_NORVANIX_Item_ShowRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws if the row already belongs to this table or to another one.
            /// </summary>
            public void Addvi_NORVANIX_Item_ShowRow(vi_NORVANIX_Item_ShowRow row) { Rows.Add(row); }

            /// <summary>
            /// DataRowCollection.Remove deletes the row and accepts that change at once. No Deleted
            /// row remains for a later adapter update to send.
            /// </summary>
            public void Removevi_NORVANIX_Item_ShowRow(vi_NORVANIX_Item_ShowRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields rows lazily from the live Rows collection, so adding or removing rows inside
            /// a foreach over this table breaks the enumeration.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_NORVANIX_Item_ShowRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_NORVANIX_Item_ShowRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// DataTable uses this type when it allocates row arrays. That is why the arrays
            /// returned by GetChildRows can be cast to the typed row arrays on the row classes.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_NORVANIX_Item_ShowRow); }

            /// <summary>
            /// DataTable calls this for every new row, including rows created while loading or
            /// merging, so every row in this table is the typed row class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_NORVANIX_Item_ShowRow(builder); }

            /// <summary>
            /// Called when the table is cloned or copied, so the copy keeps the typed class and its
            /// accessors instead of becoming a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_NORVANIX_Item_ShowDataTable(); }
        }

        public partial class vi_NORVANIX_Item_ShowRow : DataRow
        {
            /// <summary>
            /// Internal, so rows come only from the table's factory; the builder binds the row to
            /// that table's columns.
            /// </summary>
            internal vi_NORVANIX_Item_ShowRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter unboxes directly, so it throws InvalidCastException when the field holds
            /// DBNull; call IsK帐册项号Null first.
            /// </summary>
            public int K帐册项号 { get { return (int)this["K帐册项号"]; } set { this["K帐册项号"] = value; } }

            public bool IsK帐册项号Null() { return IsNull("K帐册项号"); }

            /// <summary>
            /// Writing DBNull clears the field. After this, the typed getter above throws until a
            /// value is set again.
            /// </summary>
            public void SetK帐册项号Null() { this["K帐册项号"] = DBNull.Value; }

            public string ArticleNo { get { return (string)this["ArticleNo"]; } set { this["ArticleNo"] = value; } }

            public bool IsArticleNoNull() { return IsNull("ArticleNo"); }

            public void SetArticleNoNull() { this["ArticleNo"] = DBNull.Value; }

            public string 规格 { get { return (string)this["规格"]; } set { this["规格"] = value; } }

            public bool Is规格Null() { return IsNull("规格"); }

            public void Set规格Null() { this["规格"] = DBNull.Value; }

            public string 品名 { get { return (string)this["品名"]; } set { this["品名"] = value; } }

            public bool Is品名Null() { return IsNull("品名"); }

            public void Set品名Null() { this["品名"] = DBNull.Value; }

            public string HSCode { get { return (string)this["HSCode"]; } set { this["HSCode"] = value; } }

            public bool IsHSCodeNull() { return IsNull("HSCode"); }

            public void SetHSCodeNull() { this["HSCode"] = DBNull.Value; }

            public string 进口和内销禁用型号 { get { return (string)this["进口和内销禁用型号"]; } set { this["进口和内销禁用型号"] = value; } }

            public bool Is进口和内销禁用型号Null() { return IsNull("进口和内销禁用型号"); }

            public void Set进口和内销禁用型号Null() { this["进口和内销禁用型号"] = DBNull.Value; }

            public string 计量单位 { get { return (string)this["计量单位"]; } set { this["计量单位"] = value; } }

            public bool Is计量单位Null() { return IsNull("计量单位"); }

            public void Set计量单位Null() { this["计量单位"] = DBNull.Value; }

            public string 币制 { get { return (string)this["币制"]; } set { this["币制"] = value; } }

            public bool Is币制Null() { return IsNull("币制"); }

            public void Set币制Null() { this["币制"] = DBNull.Value; }

            public string 检验检疫条件 { get { return (string)this["检验检疫条件"]; } set { this["检验检疫条件"] = value; } }

            public bool Is检验检疫条件Null() { return IsNull("检验检疫条件"); }

            public void Set检验检疫条件Null() { this["检验检疫条件"] = DBNull.Value; }

            public string 海关监管条件 { get { return (string)this["海关监管条件"]; } set { this["海关监管条件"] = value; } }

            public bool Is海关监管条件Null() { return IsNull("海关监管条件"); }

            public void Set海关监管条件Null() { this["海关监管条件"] = DBNull.Value; }

            public string 检验检疫项目 { get { return (string)this["检验检疫项目"]; } set { this["检验检疫项目"] = value; } }

            public bool Is检验检疫项目Null() { return IsNull("检验检疫项目"); }

            public void Set检验检疫项目Null() { this["检验检疫项目"] = DBNull.Value; }

            /// <summary>
            /// 帐册 is the string half of the relation key. Changing it on a parent row changes which
            /// children the Get...Rows methods return, because children are found by matching
            /// values, not by stored links.
            /// </summary>
            public string 帐册 { get { return (string)this["帐册"]; } set { this["帐册"] = value; } }

            public bool Is帐册Null() { return IsNull("帐册"); }

            public void Set帐册Null() { this["帐册"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }

            public bool Is备注Null() { return IsNull("备注"); }

            public void Set备注Null() { this["备注"] = DBNull.Value; }

            public string 完整规格 { get { return (string)this["完整规格"]; } set { this["完整规格"] = value; } }

            public bool Is完整规格Null() { return IsNull("完整规格"); }

            public void Set完整规格Null() { this["完整规格"] = DBNull.Value; }

            /// <summary>
            /// Unboxes to DateTime, so reading a row with no 录入日期 throws. Guard the read with
            /// Is录入日期Null.
            /// </summary>
            public System.DateTime 录入日期 { get { return (System.DateTime)this["录入日期"]; } set { this["录入日期"] = value; } }

            public bool Is录入日期Null() { return IsNull("录入日期"); }

            public void Set录入日期Null() { this["录入日期"] = DBNull.Value; }

            public string 单位转换系数 { get { return (string)this["单位转换系数"]; } set { this["单位转换系数"] = value; } }

            public bool Is单位转换系数Null() { return IsNull("单位转换系数"); }

            public void Set单位转换系数Null() { this["单位转换系数"] = DBNull.Value; }

            public string 科斯达规格 { get { return (string)this["科斯达规格"]; } set { this["科斯达规格"] = value; } }

            public bool Is科斯达规格Null() { return IsNull("科斯达规格"); }

            public void Set科斯达规格Null() { this["科斯达规格"] = DBNull.Value; }

            /// <summary>
            /// Dereferences Table.DataSet and finds the relation by name, so the row's table must
            /// belong to a DSItem. Returns the Item2ArticleNo rows whose K帐册项号 and 帐册 both equal
            /// this row's, or an empty array when none match.
            /// </summary>
            public Item2ArticleNoRow[] GetItem2ArticleNoRows() { return (Item2ArticleNoRow[])GetChildRows(Table.DataSet.Relations["vi_NORVANIX_Item_Show_Item2ArticleNo"]); }

            /// <summary>
            /// Same lookup over the log relation. A log row whose key pair matches no item row is
            /// accepted, because constraints are off, but no item row ever returns it here.
            /// </summary>
            public vi_NORVANIX_Item_Log_ShowRow[] Getvi_NORVANIX_Item_Log_ShowRows() { return (vi_NORVANIX_Item_Log_ShowRow[])GetChildRows(Table.DataSet.Relations["vi_NORVANIX_Item_Show_vi_NORVANIX_Item_Log_Show"]); }

        }

        public partial class Item2ArticleNoDataTable : DataTable, System.Collections.Generic.IEnumerable<Item2ArticleNoRow>
        {
            /// <summary>
            /// Holds only the two relation key columns plus ArticleNo, so one item can map to
            /// several ArticleNo values through several rows.
            /// </summary>
            public Item2ArticleNoDataTable() : base("Item2ArticleNo")
            {
                // Must stay typed int so it pairs with the parent's K帐册项号 in the relation.
                Columns.Add("K帐册项号", typeof(int));
                Columns.Add("ArticleNo", typeof(string));
                Columns.Add("帐册", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn K帐册项号Column { get { return Columns["K帐册项号"]; } }

            public DataColumn ArticleNoColumn { get { return Columns["ArticleNo"]; } }

            public DataColumn 帐册Column { get { return Columns["帐册"]; } }

            public Item2ArticleNoRow this[int index] { get { return (Item2ArticleNoRow)Rows[index]; } }

            public Item2ArticleNoRow NewItem2ArticleNoRow() { return (Item2ArticleNoRow)NewRow(); }

            public void AddItem2ArticleNoRow(Item2ArticleNoRow row) { Rows.Add(row); }

            public void RemoveItem2ArticleNoRow(Item2ArticleNoRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<Item2ArticleNoRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (Item2ArticleNoRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Keeps typed array allocation for this table, which the cast in GetItem2ArticleNoRows
            /// relies on.
            /// </summary>
            protected override Type GetRowType() { return typeof(Item2ArticleNoRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Item2ArticleNoRow(builder); }

            protected override DataTable CreateInstance() { return new Item2ArticleNoDataTable(); }
        }

        public partial class Item2ArticleNoRow : DataRow
        {
            internal Item2ArticleNoRow(DataRowBuilder rb) : base(rb) { }

            public int K帐册项号 { get { return (int)this["K帐册项号"]; } set { this["K帐册项号"] = value; } }

            public bool IsK帐册项号Null() { return IsNull("K帐册项号"); }

            public void SetK帐册项号Null() { this["K帐册项号"] = DBNull.Value; }

            /// <summary>
            /// This ArticleNo is a separate column from the item table's own ArticleNo, and nothing
            /// here keeps the two in step.
            /// </summary>
            public string ArticleNo { get { return (string)this["ArticleNo"]; } set { this["ArticleNo"] = value; } }

            public bool IsArticleNoNull() { return IsNull("ArticleNo"); }

            public void SetArticleNoNull() { this["ArticleNo"] = DBNull.Value; }

            public string 帐册 { get { return (string)this["帐册"]; } set { this["帐册"] = value; } }

            public bool Is帐册Null() { return IsNull("帐册"); }

            public void Set帐册Null() { this["帐册"] = DBNull.Value; }

            /// <summary>
            /// Finds the item row with the same K帐册项号 and 帐册. Returns null when either key value is
            /// DBNull or when no item row matches, which can happen because the relation has no
            /// foreign key constraint.
            /// </summary>
            public vi_NORVANIX_Item_ShowRow vi_NORVANIX_Item_ShowRow { get { return (vi_NORVANIX_Item_ShowRow)GetParentRow(Table.DataSet.Relations["vi_NORVANIX_Item_Show_Item2ArticleNo"]); } }

        }

        public partial class vi_NORVANIX_Item_Log_ShowDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_NORVANIX_Item_Log_ShowRow>
        {
            /// <summary>
            /// LogID comes first, so every shared column sits one position later than in the item
            /// table. This table also carries 取消日期 and has no 仓库, 备注, 录入日期, 单位转换系数 or 科斯达规格.
            /// </summary>
            public vi_NORVANIX_Item_Log_ShowDataTable() : base("vi_NORVANIX_Item_Log_Show")
            {
                Columns.Add("LogID", typeof(int));
                // Must stay int to match the parent's K帐册项号 in the second relation.
                Columns.Add("K帐册项号", typeof(int));
                Columns.Add("ArticleNo", typeof(string));
                Columns.Add("规格", typeof(string));
                Columns.Add("品名", typeof(string));
                Columns.Add("HSCode", typeof(string));
                Columns.Add("进口和内销禁用型号", typeof(string));
                Columns.Add("原进口报关单号(直接进口)", typeof(string));
                Columns.Add("计量单位", typeof(string));
                Columns.Add("币制", typeof(string));
                Columns.Add("检验检疫条件", typeof(string));
                Columns.Add("海关监管条件", typeof(string));
                Columns.Add("检验检疫项目", typeof(string));
                // A DateTime column with no default, so new rows hold DBNull here until it is set.
                Columns.Add("取消日期", typeof(System.DateTime));
                Columns.Add("帐册", typeof(string));
                Columns.Add("完整规格", typeof(string));
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted but not yet accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn LogIDColumn { get { return Columns["LogID"]; } }

            public DataColumn K帐册项号Column { get { return Columns["K帐册项号"]; } }

            public DataColumn ArticleNoColumn { get { return Columns["ArticleNo"]; } }

            public DataColumn 规格Column { get { return Columns["规格"]; } }

            public DataColumn 品名Column { get { return Columns["品名"]; } }

            public DataColumn HSCodeColumn { get { return Columns["HSCode"]; } }

            public DataColumn 进口和内销禁用型号Column { get { return Columns["进口和内销禁用型号"]; } }

            public DataColumn 计量单位Column { get { return Columns["计量单位"]; } }

            public DataColumn 币制Column { get { return Columns["币制"]; } }

            public DataColumn 检验检疫条件Column { get { return Columns["检验检疫条件"]; } }

            public DataColumn 海关监管条件Column { get { return Columns["海关监管条件"]; } }

            public DataColumn 检验检疫项目Column { get { return Columns["检验检疫项目"]; } }

            public DataColumn 取消日期Column { get { return Columns["取消日期"]; } }

            public DataColumn 帐册Column { get { return Columns["帐册"]; } }

            public DataColumn 完整规格Column { get { return Columns["完整规格"]; } }

            /// <summary>
            /// The cast is safe because this table's factory builds only
            /// vi_NORVANIX_Item_Log_ShowRow.
            /// </summary>
            public vi_NORVANIX_Item_Log_ShowRow this[int index] { get { return (vi_NORVANIX_Item_Log_ShowRow)Rows[index]; } }

            public vi_NORVANIX_Item_Log_ShowRow Newvi_NORVANIX_Item_Log_ShowRow() { return (vi_NORVANIX_Item_Log_ShowRow)NewRow(); }

            public void Addvi_NORVANIX_Item_Log_ShowRow(vi_NORVANIX_Item_Log_ShowRow row) { Rows.Add(row); }

            public void Removevi_NORVANIX_Item_Log_ShowRow(vi_NORVANIX_Item_Log_ShowRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<vi_NORVANIX_Item_Log_ShowRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_NORVANIX_Item_Log_ShowRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_NORVANIX_Item_Log_ShowRow); }

            /// <summary>
            /// Every row this table creates, whether added directly or loaded, is the typed log
            /// row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_NORVANIX_Item_Log_ShowRow(builder); }

            protected override DataTable CreateInstance() { return new vi_NORVANIX_Item_Log_ShowDataTable(); }
        }

        public partial class vi_NORVANIX_Item_Log_ShowRow : DataRow
        {
            internal vi_NORVANIX_Item_Log_ShowRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// LogID has no primary key, unique constraint or auto-increment set on it, so nothing
            /// in this table keeps its values distinct.
            /// </summary>
            public int LogID { get { return (int)this["LogID"]; } set { this["LogID"] = value; } }

            public bool IsLogIDNull() { return IsNull("LogID"); }

            public void SetLogIDNull() { this["LogID"] = DBNull.Value; }

            public int K帐册项号 { get { return (int)this["K帐册项号"]; } set { this["K帐册项号"] = value; } }

            public bool IsK帐册项号Null() { return IsNull("K帐册项号"); }

            public void SetK帐册项号Null() { this["K帐册项号"] = DBNull.Value; }

            public string ArticleNo { get { return (string)this["ArticleNo"]; } set { this["ArticleNo"] = value; } }

            public bool IsArticleNoNull() { return IsNull("ArticleNo"); }

            public void SetArticleNoNull() { this["ArticleNo"] = DBNull.Value; }

            public string 规格 { get { return (string)this["规格"]; } set { this["规格"] = value; } }

            public bool Is规格Null() { return IsNull("规格"); }

            public void Set规格Null() { this["规格"] = DBNull.Value; }

            public string 品名 { get { return (string)this["品名"]; } set { this["品名"] = value; } }

            public bool Is品名Null() { return IsNull("品名"); }

            public void Set品名Null() { this["品名"] = DBNull.Value; }

            public string HSCode { get { return (string)this["HSCode"]; } set { this["HSCode"] = value; } }

            public bool IsHSCodeNull() { return IsNull("HSCode"); }

            public void SetHSCodeNull() { this["HSCode"] = DBNull.Value; }

            public string 进口和内销禁用型号 { get { return (string)this["进口和内销禁用型号"]; } set { this["进口和内销禁用型号"] = value; } }

            public bool Is进口和内销禁用型号Null() { return IsNull("进口和内销禁用型号"); }

            public void Set进口和内销禁用型号Null() { this["进口和内销禁用型号"] = DBNull.Value; }

            public string 计量单位 { get { return (string)this["计量单位"]; } set { this["计量单位"] = value; } }

            public bool Is计量单位Null() { return IsNull("计量单位"); }

            public void Set计量单位Null() { this["计量单位"] = DBNull.Value; }

            public string 币制 { get { return (string)this["币制"]; } set { this["币制"] = value; } }

            public bool Is币制Null() { return IsNull("币制"); }

            public void Set币制Null() { this["币制"] = DBNull.Value; }

            public string 检验检疫条件 { get { return (string)this["检验检疫条件"]; } set { this["检验检疫条件"] = value; } }

            public bool Is检验检疫条件Null() { return IsNull("检验检疫条件"); }

            public void Set检验检疫条件Null() { this["检验检疫条件"] = DBNull.Value; }

            public string 海关监管条件 { get { return (string)this["海关监管条件"]; } set { this["海关监管条件"] = value; } }

            public bool Is海关监管条件Null() { return IsNull("海关监管条件"); }

            public void Set海关监管条件Null() { this["海关监管条件"] = DBNull.Value; }

            public string 检验检疫项目 { get { return (string)this["检验检疫项目"]; } set { this["检验检疫项目"] = value; } }

            public bool Is检验检疫项目Null() { return IsNull("检验检疫项目"); }

            public void Set检验检疫项目Null() { this["检验检疫项目"] = DBNull.Value; }

            /// <summary>
            /// Throws on DBNull like the other typed getters, so check Is取消日期Null first.
            /// </summary>
            public System.DateTime 取消日期 { get { return (System.DateTime)this["取消日期"]; } set { this["取消日期"] = value; } }

            public bool Is取消日期Null() { return IsNull("取消日期"); }

            public void Set取消日期Null() { this["取消日期"] = DBNull.Value; }

            public string 帐册 { get { return (string)this["帐册"]; } set { this["帐册"] = value; } }

            public bool Is帐册Null() { return IsNull("帐册"); }

            public void Set帐册Null() { this["帐册"] = DBNull.Value; }

            public string 完整规格 { get { return (string)this["完整规格"]; } set { this["完整规格"] = value; } }

            public bool Is完整规格Null() { return IsNull("完整规格"); }

            public void Set完整规格Null() { this["完整规格"] = DBNull.Value; }

            /// <summary>
            /// Returns the item row that owns this log row through the second relation, or null
            /// when no item has the same K帐册项号 and 帐册.
            /// </summary>
            public vi_NORVANIX_Item_ShowRow vi_NORVANIX_Item_ShowRow { get { return (vi_NORVANIX_Item_ShowRow)GetParentRow(Table.DataSet.Relations["vi_NORVANIX_Item_Show_vi_NORVANIX_Item_Log_Show"]); } }

        }

    }
}
