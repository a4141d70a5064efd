/*
 * Defines a DataSet of four tables linked in a chain of one-to-many relations, with typed access
 * to each table, its columns and its rows. The constructor must build and add all four tables
 * before the relations can be created, because each relation joins columns of tables that already
 * belong to this DataSet. Each row class reads its cells through typed casts and uses the named
 * relations to move to its parent or child rows. A caller walks from a vi_esw row down through
 * vi_esw_BarBill and vi_ESW_BarBill_Detail to vi_ESW_BarBill_Detail_From, or back up the chain the
 * same way.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_esw (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_esw : DataSet
    {
        /// <summary>
        /// The four fields are assigned once in the constructor and returned as they are by the
        /// properties, so callers always share the same table objects.
        /// </summary>
        private vi_eswDataTable _tvi_esw;
        private vi_esw_BarBillDataTable _tvi_esw_BarBill;
        private vi_ESW_BarBill_DetailDataTable _tvi_ESW_BarBill_Detail;
        private vi_ESW_BarBill_Detail_FromDataTable _tvi_ESW_BarBill_Detail_From;

        /// <summary>
        /// The order matters: the DataRelation objects below take columns from tables already in
        /// Tables, and adding a relation whose tables are not in this DataSet throws.
        /// </summary>
        public DS_esw()
        {
            this.DataSetName = "DS_esw";
            _tvi_esw = new vi_eswDataTable();
            this.Tables.Add(_tvi_esw);
            _tvi_esw_BarBill = new vi_esw_BarBillDataTable();
            this.Tables.Add(_tvi_esw_BarBill);
            _tvi_ESW_BarBill_Detail = new vi_ESW_BarBill_DetailDataTable();
            this.Tables.Add(_tvi_ESW_BarBill_Detail);
            _tvi_ESW_BarBill_Detail_From = new vi_ESW_BarBill_Detail_FromDataTable();
            this.Tables.Add(_tvi_ESW_BarBill_Detail_From);
            // The false argument means no unique or foreign key constraints are created, so parent
            // keys may repeat and child rows may hold a key with no matching parent; children are
            // matched only by equal values, so a vi_esw row with esw流水号 5 sees every
            // vi_esw_BarBill row whose esw流水号 is 5.
            this.Relations.Add(new DataRelation("FK_vi_esw_vi_esw_BarBill", _tvi_esw.Columns["esw流水号"], _tvi_esw_BarBill.Columns["esw流水号"], false));
            // Links vi_esw_BarBill to vi_ESW_BarBill_Detail on 报关单流水号; like the other relations it
            // creates no constraint, so deleting a parent leaves its detail rows in place.
            this.Relations.Add(new DataRelation("FK_vi_esw_BarBill_vi_ESW_BarBill_Detail", _tvi_esw_BarBill.Columns["报关单流水号"], _tvi_ESW_BarBill_Detail.Columns["报关单流水号"], false));
            // The key changes name across this relation: the parent's 报关明细ID is matched against
            // the child's eswBarDtID column.
            this.Relations.Add(new DataRelation("FK_vi_ESW_BarBill_Detail_vi_ESW_BarBill_Detail_From", _tvi_ESW_BarBill_Detail.Columns["报关明细ID"], _tvi_ESW_BarBill_Detail_From.Columns["eswBarDtID"], false));
        }

        public vi_eswDataTable vi_esw { get { return _tvi_esw; } }

        public vi_esw_BarBillDataTable vi_esw_BarBill { get { return _tvi_esw_BarBill; } }

        public vi_ESW_BarBill_DetailDataTable vi_ESW_BarBill_Detail { get { return _tvi_ESW_BarBill_Detail; } }

        public vi_ESW_BarBill_Detail_FromDataTable vi_ESW_BarBill_Detail_From { get { return _tvi_ESW_BarBill_Detail_From; } }

        public partial class vi_eswDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_eswRow>
        {
            public vi_eswDataTable() : base("vi_esw")
            {
                // esw流水号 is an int column, and it is the parent key of the first relation;
                // changing its type would break that relation, because the related columns must
                // have the same type.
                Columns.Add("esw流水号", typeof(int));
                Columns.Add("业务方向", typeof(string));
                Columns.Add("供应商", typeof(string));
                // Date and number columns are typed here, unlike the all-string tables elsewhere,
                // so getters return DateTime, int or decimal and sorting is numeric or
                // chronological.
                Columns.Add("单据日期", typeof(System.DateTime));
                Columns.Add("单证制作", typeof(string));
                Columns.Add("制作时间", typeof(System.DateTime));
                Columns.Add("报关单数", typeof(int));
                Columns.Add("商品总数", typeof(decimal));
                Columns.Add("海关条码", typeof(string));
            }

            /// <summary>
            /// Includes rows marked Deleted but not yet accepted, since it simply returns
            /// Rows.Count.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Resolved by name on each call; a missing column gives null rather than an exception.
            /// </summary>
            public DataColumn esw流水号Column { get { return Columns["esw流水号"]; } }

            public DataColumn 业务方向Column { get { return Columns["业务方向"]; } }

            public DataColumn 供应商Column { get { return Columns["供应商"]; } }

            public DataColumn 单据日期Column { get { return Columns["单据日期"]; } }

            public DataColumn 单证制作Column { get { return Columns["单证制作"]; } }

            public DataColumn 制作时间Column { get { return Columns["制作时间"]; } }

            public DataColumn 报关单数Column { get { return Columns["报关单数"]; } }

            public DataColumn 商品总数Column { get { return Columns["商品总数"]; } }

            public DataColumn 海关条码Column { get { return Columns["海关条码"]; } }

            /// <summary>
            /// An index outside 0 to Count - 1 throws; the cast is sound because only typed rows
            /// are ever created in this table.
            /// </summary>
            public vi_eswRow this[int index] { get { return (vi_eswRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row whose cells all start as DBNull, so the typed getters throw
            /// until values are assigned.
            /// </summary>
            public vi_eswRow Newvi_eswRow() { return (vi_eswRow)NewRow(); }

            public void Addvi_eswRow(vi_eswRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row at once rather than marking it Deleted; its child rows in
            /// vi_esw_BarBill stay, since the relation has no constraint.
            /// </summary>
            public void Removevi_eswRow(vi_eswRow row) { Rows.Remove(row); }

            /// <summary>
            /// Enumerates Rows in their current order, casting each one to the typed class.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_eswRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_eswRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// This type is used when the base class creates row arrays, which is why the DataRow[]
            /// returned by GetChildRows can be cast to the typed array in the row classes.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_eswRow); }

            /// <summary>
            /// Every NewRow and every load creates rows through this override.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_eswRow(builder); }

            /// <summary>
            /// Keeps Clone and Copy returning this typed table rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_eswDataTable(); }
        }

        public partial class vi_eswRow : DataRow
        {
            internal vi_eswRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Unboxes the cell; a DBNull value throws InvalidCastException, so check Isesw流水号Null
            /// before reading a key that may be missing.
            /// </summary>
            public int esw流水号 { get { return (int)this["esw流水号"]; } set { this["esw流水号"] = value; } }

            public bool Isesw流水号Null() { return IsNull("esw流水号"); }

            public void Setesw流水号Null() { this["esw流水号"] = DBNull.Value; }

            public string 业务方向 { get { return (string)this["业务方向"]; } set { this["业务方向"] = value; } }

            public bool Is业务方向Null() { return IsNull("业务方向"); }

            public void Set业务方向Null() { this["业务方向"] = DBNull.Value; }

            public string 供应商 { get { return (string)this["供应商"]; } set { this["供应商"] = value; } }

            public bool Is供应商Null() { return IsNull("供应商"); }

            public void Set供应商Null() { this["供应商"] = DBNull.Value; }

            /// <summary>
            /// A DBNull date throws on read rather than returning DateTime.MinValue.
            /// </summary>
            public System.DateTime 单据日期 { get { return (System.DateTime)this["单据日期"]; } set { this["单据日期"] = value; } }

            public bool Is单据日期Null() { return IsNull("单据日期"); }

            public void Set单据日期Null() { this["单据日期"] = DBNull.Value; }

            public string 单证制作 { get { return (string)this["单证制作"]; } set { this["单证制作"] = value; } }

            public bool Is单证制作Null() { return IsNull("单证制作"); }

            public void Set单证制作Null() { this["单证制作"] = DBNull.Value; }

            public System.DateTime 制作时间 { get { return (System.DateTime)this["制作时间"]; } set { this["制作时间"] = value; } }

            public bool Is制作时间Null() { return IsNull("制作时间"); }

            public void Set制作时间Null() { this["制作时间"] = DBNull.Value; }

            public int 报关单数 { get { return (int)this["报关单数"]; } set { this["报关单数"] = value; } }

            public bool Is报关单数Null() { return IsNull("报关单数"); }

            public void Set报关单数Null() { this["报关单数"] = DBNull.Value; }

            /// <summary>
            /// decimal, not string, so the value can be summed directly.
            /// </summary>
            public decimal 商品总数 { get { return (decimal)this["商品总数"]; } set { this["商品总数"] = value; } }

            public bool Is商品总数Null() { return IsNull("商品总数"); }

            public void Set商品总数Null() { this["商品总数"] = DBNull.Value; }

            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public bool Is海关条码Null() { return IsNull("海关条码"); }

            public void Set海关条码Null() { this["海关条码"] = DBNull.Value; }

            /// <summary>
            /// Finds the relation by name through the row's table and its DataSet, so the row's
            /// table must still belong to a DataSet that has this relation; with no matching
            /// children it returns an empty array, not null.
            /// </summary>
            public vi_esw_BarBillRow[] Getvi_esw_BarBillRows() { return (vi_esw_BarBillRow[])GetChildRows(Table.DataSet.Relations["FK_vi_esw_vi_esw_BarBill"]); }

        }

        public partial class vi_esw_BarBillDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_esw_BarBillRow>
        {
            /// <summary>
            /// 报关单流水号 is this table's key towards vi_ESW_BarBill_Detail, and esw流水号 points back to
            /// vi_esw.
            /// </summary>
            public vi_esw_BarBillDataTable() : base("vi_esw_BarBill")
            {
                Columns.Add("报关单流水号", typeof(int));
                Columns.Add("esw流水号", typeof(int));
                Columns.Add("贸易方式", typeof(string));
                Columns.Add("海关条码", typeof(string));
                // The two time columns are DateTime, so a row without one of these times holds
                // DBNull and the typed getter throws.
                Columns.Add("条码录入时间", typeof(System.DateTime));
                Columns.Add("海关帐册确认时间", typeof(System.DateTime));
                Columns.Add("申请号", typeof(string));
                Columns.Add("商品总数", typeof(decimal));
                Columns.Add("件数", typeof(decimal));
                Columns.Add("shipmentORctn", typeof(string));
            }

            /// <summary>
            /// Same as the other tables: a raw Rows.Count that ignores RowState.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 报关单流水号Column { get { return Columns["报关单流水号"]; } }

            public DataColumn esw流水号Column { get { return Columns["esw流水号"]; } }

            public DataColumn 贸易方式Column { get { return Columns["贸易方式"]; } }

            public DataColumn 海关条码Column { get { return Columns["海关条码"]; } }

            public DataColumn 条码录入时间Column { get { return Columns["条码录入时间"]; } }

            public DataColumn 海关帐册确认时间Column { get { return Columns["海关帐册确认时间"]; } }

            public DataColumn 申请号Column { get { return Columns["申请号"]; } }

            public DataColumn 商品总数Column { get { return Columns["商品总数"]; } }

            public DataColumn 件数Column { get { return Columns["件数"]; } }

            public DataColumn shipmentORctnColumn { get { return Columns["shipmentORctn"]; } }

            /// <summary>
            /// The typed cast relies on GetRowType and NewRowFromBuilder below, which make this
            /// table create only vi_esw_BarBillRow.
            /// </summary>
            public vi_esw_BarBillRow this[int index] { get { return (vi_esw_BarBillRow)Rows[index]; } }

            public vi_esw_BarBillRow Newvi_esw_BarBillRow() { return (vi_esw_BarBillRow)NewRow(); }

            /// <summary>
            /// The row becomes visible to the relations once added; if its esw流水号 is DBNull or
            /// matches no vi_esw row, it simply has no parent.
            /// </summary>
            public void Addvi_esw_BarBillRow(vi_esw_BarBillRow row) { Rows.Add(row); }

            /// <summary>
            /// Detail rows pointing at this row's 报关单流水号 are not removed with it.
            /// </summary>
            public void Removevi_esw_BarBillRow(vi_esw_BarBillRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<vi_esw_BarBillRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_esw_BarBillRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Makes arrays built for this table typed, which the cast in Getvi_esw_BarBillRows
            /// depends on.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_esw_BarBillRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_esw_BarBillRow(builder); }

            protected override DataTable CreateInstance() { return new vi_esw_BarBillDataTable(); }
        }

        public partial class vi_esw_BarBillRow : DataRow
        {
            internal vi_esw_BarBillRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The int key read by the second relation; DBNull here throws on read and leaves the
            /// row with no detail rows.
            /// </summary>
            public int 报关单流水号 { get { return (int)this["报关单流水号"]; } set { this["报关单流水号"] = value; } }

            public bool Is报关单流水号Null() { return IsNull("报关单流水号"); }

            public void Set报关单流水号Null() { this["报关单流水号"] = DBNull.Value; }

            public int esw流水号 { get { return (int)this["esw流水号"]; } set { this["esw流水号"] = value; } }

            public bool Isesw流水号Null() { return IsNull("esw流水号"); }

            public void Setesw流水号Null() { this["esw流水号"] = DBNull.Value; }

            public string 贸易方式 { get { return (string)this["贸易方式"]; } set { this["贸易方式"] = value; } }

            public bool Is贸易方式Null() { return IsNull("贸易方式"); }

            public void Set贸易方式Null() { this["贸易方式"] = DBNull.Value; }

            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public bool Is海关条码Null() { return IsNull("海关条码"); }

            public void Set海关条码Null() { this["海关条码"] = DBNull.Value; }

            public System.DateTime 条码录入时间 { get { return (System.DateTime)this["条码录入时间"]; } set { this["条码录入时间"] = value; } }

            public bool Is条码录入时间Null() { return IsNull("条码录入时间"); }

            public void Set条码录入时间Null() { this["条码录入时间"] = DBNull.Value; }

            public System.DateTime 海关帐册确认时间 { get { return (System.DateTime)this["海关帐册确认时间"]; } set { this["海关帐册确认时间"] = value; } }

            public bool Is海关帐册确认时间Null() { return IsNull("海关帐册确认时间"); }

            public void Set海关帐册确认时间Null() { this["海关帐册确认时间"] = DBNull.Value; }

            public string 申请号 { get { return (string)this["申请号"]; } set { this["申请号"] = value; } }

            public bool Is申请号Null() { return IsNull("申请号"); }

            public void Set申请号Null() { this["申请号"] = DBNull.Value; }

            /// <summary>
            /// Stored per header as decimal; nothing in this DataSet checks it against the sum of
            /// the detail Qty values.
            /// </summary>
            public decimal 商品总数 { get { return (decimal)this["商品总数"]; } set { this["商品总数"] = value; } }

            public bool Is商品总数Null() { return IsNull("商品总数"); }

            public void Set商品总数Null() { this["商品总数"] = DBNull.Value; }

            public decimal 件数 { get { return (decimal)this["件数"]; } set { this["件数"] = value; } }

            public bool Is件数Null() { return IsNull("件数"); }

            public void Set件数Null() { this["件数"] = DBNull.Value; }

            public string shipmentORctn { get { return (string)this["shipmentORctn"]; } set { this["shipmentORctn"] = value; } }

            public bool IsshipmentORctnNull() { return IsNull("shipmentORctn"); }

            public void SetshipmentORctnNull() { this["shipmentORctn"] = DBNull.Value; }

            /// <summary>
            /// Returns null when no vi_esw row has a matching esw流水号, so callers must check before
            /// using it.
            /// </summary>
            public vi_eswRow vi_eswRow { get { return (vi_eswRow)GetParentRow(Table.DataSet.Relations["FK_vi_esw_vi_esw_BarBill"]); } }

            /// <summary>
            /// Collects every detail row whose 报关单流水号 equals this row's, or an empty array if there
            /// are none.
            /// </summary>
            public vi_ESW_BarBill_DetailRow[] Getvi_ESW_BarBill_DetailRows() { return (vi_ESW_BarBill_DetailRow[])GetChildRows(Table.DataSet.Relations["FK_vi_esw_BarBill_vi_ESW_BarBill_Detail"]); }

        }

        public partial class vi_ESW_BarBill_DetailDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_ESW_BarBill_DetailRow>
        {
            /// <summary>
            /// 报关明细ID is the parent key of the third relation, and 报关单流水号 links each detail back to
            /// its header.
            /// </summary>
            public vi_ESW_BarBill_DetailDataTable() : base("vi_ESW_BarBill_Detail")
            {
                Columns.Add("报关明细ID", typeof(int));
                Columns.Add("报关单流水号", typeof(int));
                Columns.Add("ArticleNo", typeof(string));
                Columns.Add("supplier", typeof(string));
                Columns.Add("g_name", typeof(string));
                Columns.Add("g_modal", typeof(string));
                // Price, Qty and amount are separate decimal columns; amount is never computed
                // from Price and Qty in this DataSet.
                Columns.Add("Price", typeof(decimal));
                Columns.Add("Qty", typeof(decimal));
                Columns.Add("amount", typeof(decimal));
                Columns.Add("GW", typeof(decimal));
                Columns.Add("NW", typeof(decimal));
                Columns.Add("Vol", typeof(decimal));
                Columns.Add("hs", typeof(string));
                Columns.Add("c_Qty", typeof(decimal));
                Columns.Add("Unit", typeof(string));
                Columns.Add("essential", typeof(string));
            }

            /// <summary>
            /// Counts every row regardless of RowState.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 报关明细IDColumn { get { return Columns["报关明细ID"]; } }

            public DataColumn 报关单流水号Column { get { return Columns["报关单流水号"]; } }

            public DataColumn ArticleNoColumn { get { return Columns["ArticleNo"]; } }

            public DataColumn supplierColumn { get { return Columns["supplier"]; } }

            public DataColumn g_nameColumn { get { return Columns["g_name"]; } }

            public DataColumn g_modalColumn { get { return Columns["g_modal"]; } }

            public DataColumn PriceColumn { get { return Columns["Price"]; } }

            public DataColumn QtyColumn { get { return Columns["Qty"]; } }

            public DataColumn amountColumn { get { return Columns["amount"]; } }

            public DataColumn GWColumn { get { return Columns["GW"]; } }

            public DataColumn NWColumn { get { return Columns["NW"]; } }

            public DataColumn VolColumn { get { return Columns["Vol"]; } }

            public DataColumn hsColumn { get { return Columns["hs"]; } }

            public DataColumn c_QtyColumn { get { return Columns["c_Qty"]; } }

            public DataColumn UnitColumn { get { return Columns["Unit"]; } }

            public DataColumn essentialColumn { get { return Columns["essential"]; } }

            /// <summary>
            /// Indexes the typed rows of this table; a bad index throws.
            /// </summary>
            public vi_ESW_BarBill_DetailRow this[int index] { get { return (vi_ESW_BarBill_DetailRow)Rows[index]; } }

            /// <summary>
            /// The new row starts all DBNull and detached, with no parent until it is added with a
            /// matching 报关单流水号.
            /// </summary>
            public vi_ESW_BarBill_DetailRow Newvi_ESW_BarBill_DetailRow() { return (vi_ESW_BarBill_DetailRow)NewRow(); }

            public void Addvi_ESW_BarBill_DetailRow(vi_ESW_BarBill_DetailRow row) { Rows.Add(row); }

            /// <summary>
            /// Leaves any vi_ESW_BarBill_Detail_From rows that point at this row's 报关明细ID in place.
            /// </summary>
            public void Removevi_ESW_BarBill_DetailRow(vi_ESW_BarBill_DetailRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<vi_ESW_BarBill_DetailRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_ESW_BarBill_DetailRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Supplies the typed row class for array creation, which Getvi_ESW_BarBill_DetailRows
            /// relies on.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_ESW_BarBill_DetailRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ESW_BarBill_DetailRow(builder); }

            protected override DataTable CreateInstance() { return new vi_ESW_BarBill_DetailDataTable(); }
        }

        public partial class vi_ESW_BarBill_DetailRow : DataRow
        {
            internal vi_ESW_BarBill_DetailRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Matched against eswBarDtID in vi_ESW_BarBill_Detail_From by the third relation.
            /// </summary>
            public int 报关明细ID { get { return (int)this["报关明细ID"]; } set { this["报关明细ID"] = value; } }

            public bool Is报关明细IDNull() { return IsNull("报关明细ID"); }

            public void Set报关明细IDNull() { this["报关明细ID"] = DBNull.Value; }

            public int 报关单流水号 { get { return (int)this["报关单流水号"]; } set { this["报关单流水号"] = value; } }

            public bool Is报关单流水号Null() { return IsNull("报关单流水号"); }

            public void Set报关单流水号Null() { this["报关单流水号"] = DBNull.Value; }

            public string ArticleNo { get { return (string)this["ArticleNo"]; } set { this["ArticleNo"] = value; } }

            public bool IsArticleNoNull() { return IsNull("ArticleNo"); }

            public void SetArticleNoNull() { this["ArticleNo"] = DBNull.Value; }

            public string supplier { get { return (string)this["supplier"]; } set { this["supplier"] = value; } }

            public bool IssupplierNull() { return IsNull("supplier"); }

            public void SetsupplierNull() { this["supplier"] = DBNull.Value; }

            public string g_name { get { return (string)this["g_name"]; } set { this["g_name"] = value; } }

            public bool Isg_nameNull() { return IsNull("g_name"); }

            public void Setg_nameNull() { this["g_name"] = DBNull.Value; }

            public string g_modal { get { return (string)this["g_modal"]; } set { this["g_modal"] = value; } }

            public bool Isg_modalNull() { return IsNull("g_modal"); }

            public void Setg_modalNull() { this["g_modal"] = DBNull.Value; }

            /// <summary>
            /// decimal unboxing throws on DBNull, as it does for every numeric column in this
            /// table.
            /// </summary>
            public decimal Price { get { return (decimal)this["Price"]; } set { this["Price"] = value; } }

            public bool IsPriceNull() { return IsNull("Price"); }

            public void SetPriceNull() { this["Price"] = DBNull.Value; }

            public decimal Qty { get { return (decimal)this["Qty"]; } set { this["Qty"] = value; } }

            public bool IsQtyNull() { return IsNull("Qty"); }

            public void SetQtyNull() { this["Qty"] = DBNull.Value; }

            public decimal amount { get { return (decimal)this["amount"]; } set { this["amount"] = value; } }

            public bool IsamountNull() { return IsNull("amount"); }

            public void SetamountNull() { this["amount"] = DBNull.Value; }

            public decimal GW { get { return (decimal)this["GW"]; } set { this["GW"] = value; } }

            public bool IsGWNull() { return IsNull("GW"); }

            public void SetGWNull() { this["GW"] = DBNull.Value; }

            public decimal NW { get { return (decimal)this["NW"]; } set { this["NW"] = value; } }

            public bool IsNWNull() { return IsNull("NW"); }

            public void SetNWNull() { this["NW"] = DBNull.Value; }

            public decimal Vol { get { return (decimal)this["Vol"]; } set { this["Vol"] = value; } }

            public bool IsVolNull() { return IsNull("Vol"); }

            public void SetVolNull() { this["Vol"] = DBNull.Value; }

            public string hs { get { return (string)this["hs"]; } set { this["hs"] = value; } }

            public bool IshsNull() { return IsNull("hs"); }

            public void SethsNull() { this["hs"] = DBNull.Value; }

            /// <summary>
            /// c_Qty and Qty are read from different columns, and the code never converts one into
            /// the other.
            /// </summary>
            public decimal c_Qty { get { return (decimal)this["c_Qty"]; } set { this["c_Qty"] = value; } }

            public bool Isc_QtyNull() { return IsNull("c_Qty"); }

            public void Setc_QtyNull() { this["c_Qty"] = DBNull.Value; }

            public string Unit { get { return (string)this["Unit"]; } set { this["Unit"] = value; } }

            public bool IsUnitNull() { return IsNull("Unit"); }

            public void SetUnitNull() { this["Unit"] = DBNull.Value; }

            public string essential { get { return (string)this["essential"]; } set { this["essential"] = value; } }

            public bool IsessentialNull() { return IsNull("essential"); }

            public void SetessentialNull() { this["essential"] = DBNull.Value; }

            /// <summary>
            /// Null when no header row carries this row's 报关单流水号.
            /// </summary>
            public vi_esw_BarBillRow vi_esw_BarBillRow { get { return (vi_esw_BarBillRow)GetParentRow(Table.DataSet.Relations["FK_vi_esw_BarBill_vi_ESW_BarBill_Detail"]); } }

            /// <summary>
            /// Returns the rows whose eswBarDtID equals this row's 报关明细ID; empty, not null, when
            /// none match.
            /// </summary>
            public vi_ESW_BarBill_Detail_FromRow[] Getvi_ESW_BarBill_Detail_FromRows() { return (vi_ESW_BarBill_Detail_FromRow[])GetChildRows(Table.DataSet.Relations["FK_vi_ESW_BarBill_Detail_vi_ESW_BarBill_Detail_From"]); }

        }

        public partial class vi_ESW_BarBill_Detail_FromDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_ESW_BarBill_Detail_FromRow>
        {
            /// <summary>
            /// eswBarDtID is the child key of the third relation; the esw流水号 column here is not
            /// used by any relation.
            /// </summary>
            public vi_ESW_BarBill_Detail_FromDataTable() : base("vi_ESW_BarBill_Detail_From")
            {
                // The column name esw_BarBill_Dt_FormID is used as written, and the typed
                // accessors below follow it.
                Columns.Add("esw_BarBill_Dt_FormID", typeof(int));
                Columns.Add("eswBarDtID", typeof(int));
                Columns.Add("supplier", typeof(string));
                Columns.Add("ArticleNo", typeof(string));
                Columns.Add("Qty", typeof(decimal));
                Columns.Add("c_Qty", typeof(decimal));
                Columns.Add("CSMID", typeof(string));
                // in_dt_from_id is a plain int column with no relation in this DataSet.
                Columns.Add("in_dt_from_id", typeof(int));
                Columns.Add("in_WHConfirmTime", typeof(System.DateTime));
                Columns.Add("Carton", typeof(decimal));
                Columns.Add("esw流水号", typeof(int));
            }

            /// <summary>
            /// Includes Deleted rows still pending acceptance.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn esw_BarBill_Dt_FormIDColumn { get { return Columns["esw_BarBill_Dt_FormID"]; } }

            public DataColumn eswBarDtIDColumn { get { return Columns["eswBarDtID"]; } }

            public DataColumn supplierColumn { get { return Columns["supplier"]; } }

            public DataColumn ArticleNoColumn { get { return Columns["ArticleNo"]; } }

            public DataColumn QtyColumn { get { return Columns["Qty"]; } }

            public DataColumn c_QtyColumn { get { return Columns["c_Qty"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn in_dt_from_idColumn { get { return Columns["in_dt_from_id"]; } }

            public DataColumn in_WHConfirmTimeColumn { get { return Columns["in_WHConfirmTime"]; } }

            public DataColumn CartonColumn { get { return Columns["Carton"]; } }

            public DataColumn esw流水号Column { get { return Columns["esw流水号"]; } }

            /// <summary>
            /// Casts the row at the given position; out-of-range indexes throw.
            /// </summary>
            public vi_ESW_BarBill_Detail_FromRow this[int index] { get { return (vi_ESW_BarBill_Detail_FromRow)Rows[index]; } }

            public vi_ESW_BarBill_Detail_FromRow Newvi_ESW_BarBill_Detail_FromRow() { return (vi_ESW_BarBill_Detail_FromRow)NewRow(); }

            /// <summary>
            /// Once added, the row is reachable from its detail row only if their eswBarDtID and
            /// 报关明细ID values are equal.
            /// </summary>
            public void Addvi_ESW_BarBill_Detail_FromRow(vi_ESW_BarBill_Detail_FromRow row) { Rows.Add(row); }

            public void Removevi_ESW_BarBill_Detail_FromRow(vi_ESW_BarBill_Detail_FromRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<vi_ESW_BarBill_Detail_FromRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_ESW_BarBill_Detail_FromRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Gives the row type for typed array creation, which the cast in
            /// Getvi_ESW_BarBill_Detail_FromRows relies on.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_ESW_BarBill_Detail_FromRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ESW_BarBill_Detail_FromRow(builder); }

            protected override DataTable CreateInstance() { return new vi_ESW_BarBill_Detail_FromDataTable(); }
        }

        public partial class vi_ESW_BarBill_Detail_FromRow : DataRow
        {
            internal vi_ESW_BarBill_Detail_FromRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// An int key read by unboxing, so a DBNull cell throws here.
            /// </summary>
            public int esw_BarBill_Dt_FormID { get { return (int)this["esw_BarBill_Dt_FormID"]; } set { this["esw_BarBill_Dt_FormID"] = value; } }

            public bool Isesw_BarBill_Dt_FormIDNull() { return IsNull("esw_BarBill_Dt_FormID"); }

            public void Setesw_BarBill_Dt_FormIDNull() { this["esw_BarBill_Dt_FormID"] = DBNull.Value; }

            /// <summary>
            /// This is the value the third relation compares with 报关明细ID; DBNull leaves the row
            /// without a parent.
            /// </summary>
            public int eswBarDtID { get { return (int)this["eswBarDtID"]; } set { this["eswBarDtID"] = value; } }

            public bool IseswBarDtIDNull() { return IsNull("eswBarDtID"); }

            public void SeteswBarDtIDNull() { this["eswBarDtID"] = DBNull.Value; }

            public string supplier { get { return (string)this["supplier"]; } set { this["supplier"] = value; } }

            public bool IssupplierNull() { return IsNull("supplier"); }

            public void SetsupplierNull() { this["supplier"] = DBNull.Value; }

            public string ArticleNo { get { return (string)this["ArticleNo"]; } set { this["ArticleNo"] = value; } }

            public bool IsArticleNoNull() { return IsNull("ArticleNo"); }

            public void SetArticleNoNull() { this["ArticleNo"] = DBNull.Value; }

            public decimal Qty { get { return (decimal)this["Qty"]; } set { this["Qty"] = value; } }

            public bool IsQtyNull() { return IsNull("Qty"); }

            public void SetQtyNull() { this["Qty"] = DBNull.Value; }

            public decimal c_Qty { get { return (decimal)this["c_Qty"]; } set { this["c_Qty"] = value; } }

            public bool Isc_QtyNull() { return IsNull("c_Qty"); }

            public void Setc_QtyNull() { this["c_Qty"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public int in_dt_from_id { get { return (int)this["in_dt_from_id"]; } set { this["in_dt_from_id"] = value; } }

            public bool Isin_dt_from_idNull() { return IsNull("in_dt_from_id"); }

            public void Setin_dt_from_idNull() { this["in_dt_from_id"] = DBNull.Value; }

            /// <summary>
            /// A row with no time recorded holds DBNull, so test Isin_WHConfirmTimeNull before
            /// reading.
            /// </summary>
            public System.DateTime in_WHConfirmTime { get { return (System.DateTime)this["in_WHConfirmTime"]; } set { this["in_WHConfirmTime"] = value; } }

            public bool Isin_WHConfirmTimeNull() { return IsNull("in_WHConfirmTime"); }

            public void Setin_WHConfirmTimeNull() { this["in_WHConfirmTime"] = DBNull.Value; }

            public decimal Carton { get { return (decimal)this["Carton"]; } set { this["Carton"] = value; } }

            public bool IsCartonNull() { return IsNull("Carton"); }

            public void SetCartonNull() { this["Carton"] = DBNull.Value; }

            /// <summary>
            /// Held on this row as a plain value; to reach the vi_esw row through the relations, go
            /// up via vi_ESW_BarBill_DetailRow and vi_esw_BarBillRow instead.
            /// </summary>
            public int esw流水号 { get { return (int)this["esw流水号"]; } set { this["esw流水号"] = value; } }

            public bool Isesw流水号Null() { return IsNull("esw流水号"); }

            public void Setesw流水号Null() { this["esw流水号"] = DBNull.Value; }

            /// <summary>
            /// Returns null when no detail row has a 报关明细ID equal to this row's eswBarDtID.
            /// </summary>
            public vi_ESW_BarBill_DetailRow vi_ESW_BarBill_DetailRow { get { return (vi_ESW_BarBill_DetailRow)GetParentRow(Table.DataSet.Relations["FK_vi_ESW_BarBill_Detail_vi_ESW_BarBill_Detail_From"]); } }

        }

    }
}
