/*
 * Builds a DataSet of two tables joined by a named DataRelation on the int column 报关单明细ID: a
 * summary table, vi_ESW_海关库存, and a detail table, vi_ESW_海关库存_明细, whose rows repeat that key. The
 * constructor adds both tables before the relation. The row classes resolve the relation by name
 * to list a summary row's details or to reach a detail row's summary. Typed properties cast cells
 * straight to string, decimal or int, so each column's declared type and its getter's cast must
 * stay in step.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_ESW_海关库存 (its .xsd is not in the repo): the tables, columns and
    /// members 036's code uses.
    /// </summary>
    public partial class DS_ESW_海关库存 : DataSet
    {
        /// <summary>
        /// Set once in the constructor and returned unchanged by the two table properties, so
        /// callers and the Tables collection share the same instances.
        /// </summary>
        private vi_ESW_海关库存DataTable _tvi_ESW_海关库存;
        private vi_ESW_海关库存_明细DataTable _tvi_ESW_海关库存_明细;

        public DS_ESW_海关库存()
        {
            this.DataSetName = "DS_ESW_海关库存";
            _tvi_ESW_海关库存 = new vi_ESW_海关库存DataTable();
            this.Tables.Add(_tvi_ESW_海关库存);
            _tvi_ESW_海关库存_明细 = new vi_ESW_海关库存_明细DataTable();
            this.Tables.Add(_tvi_ESW_海关库存_明细);
            // Added only after both tables are in Tables, because Relations.Add requires both to
            // belong to this DataSet. With createConstraints false, 报关单明细ID need not be unique in
            // the summary table, and detail rows need no matching summary row. Matching is by
            // equal int value: a summary row with 报关单明细ID 7 owns every detail row whose 报关单明细ID is
            // 7.
            this.Relations.Add(new DataRelation("FK_vi_ESW_海关库存_vi_ESW_海关库存_明细", _tvi_ESW_海关库存.Columns["报关单明细ID"], _tvi_ESW_海关库存_明细.Columns["报关单明细ID"], false));
        }

        public vi_ESW_海关库存DataTable vi_ESW_海关库存 { get { return _tvi_ESW_海关库存; } }

        public vi_ESW_海关库存_明细DataTable vi_ESW_海关库存_明细 { get { return _tvi_ESW_海关库存_明细; } }

        public partial class vi_ESW_海关库存DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_ESW_海关库存Row>
        {
            /// <summary>
            /// Columns are added in this order, and positional access such as Columns[0] or
            /// ItemArray follows it: 货号 is index 0, 报关单明细ID index 6 and 入库申请号 index 9.
            /// </summary>
            public vi_ESW_海关库存DataTable() : base("vi_ESW_海关库存")
            {
                Columns.Add("货号", typeof(string));
                Columns.Add("供应商", typeof(string));
                Columns.Add("品名", typeof(string));
                Columns.Add("单位", typeof(string));
                // The two quantity columns are decimal, and their getters unbox straight to
                // decimal. Changing a column type here without changing its getter would make
                // every read throw.
                Columns.Add("帐册数量", typeof(decimal));
                Columns.Add("宜家数量", typeof(decimal));
                // Must stay int to match 报关单明细ID in the detail table. A DataRelation needs parent
                // and child key columns of the same type, and adding it fails otherwise.
                Columns.Add("报关单明细ID", typeof(int));
                Columns.Add("商品编码", typeof(string));
                Columns.Add("规格", typeof(string));
                Columns.Add("入库申请号", typeof(string));
            }

            /// <summary>
            /// Includes rows marked Deleted, because Rows keeps them until AcceptChanges.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 货号Column { get { return Columns["货号"]; } }

            public DataColumn 供应商Column { get { return Columns["供应商"]; } }

            public DataColumn 品名Column { get { return Columns["品名"]; } }

            public DataColumn 单位Column { get { return Columns["单位"]; } }

            public DataColumn 帐册数量Column { get { return Columns["帐册数量"]; } }

            public DataColumn 宜家数量Column { get { return Columns["宜家数量"]; } }

            /// <summary>
            /// Columns[string] returns null for an unknown name. If the column were renamed in the
            /// constructor, this handle would silently become null rather than throw.
            /// </summary>
            public DataColumn 报关单明细IDColumn { get { return Columns["报关单明细ID"]; } }

            public DataColumn 商品编码Column { get { return Columns["商品编码"]; } }

            public DataColumn 规格Column { get { return Columns["规格"]; } }

            public DataColumn 入库申请号Column { get { return Columns["入库申请号"]; } }

            /// <summary>
            /// An index outside 0 to Count-1 throws IndexOutOfRangeException from Rows.
            /// </summary>
            public vi_ESW_海关库存Row this[int index] { get { return (vi_ESW_海关库存Row)Rows[index]; } }

            public vi_ESW_海关库存Row Newvi_ESW_海关库存Row() { return (vi_ESW_海关库存Row)NewRow(); }

            /// <summary>
            /// Rows.Add throws ArgumentException for a row that already belongs to a table, this
            /// one included, so each new row is added once.
            /// </summary>
            public void Addvi_ESW_海关库存Row(vi_ESW_海关库存Row row) { Rows.Add(row); }

            public void Removevi_ESW_海关库存Row(vi_ESW_海关库存Row row) { Rows.Remove(row); }

            /// <summary>
            /// Enumerates Rows in order, cast to the typed class. Deleted rows are included, and
            /// reading their fields throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_ESW_海关库存Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_ESW_海关库存Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_ESW_海关库存Row); }

            /// <summary>
            /// DataTable calls this for every row it creates, so NewRow and loaded rows are always
            /// vi_ESW_海关库存Row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ESW_海关库存Row(builder); }

            /// <summary>
            /// Clone and Copy obtain their result table through this method, so copies stay typed.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_ESW_海关库存DataTable(); }
        }

        public partial class vi_ESW_海关库存Row : DataRow
        {
            internal vi_ESW_海关库存Row(DataRowBuilder rb) : base(rb) { }

            public string 货号 { get { return (string)this["货号"]; } set { this["货号"] = value; } }

            public bool Is货号Null() { return IsNull("货号"); }

            public void Set货号Null() { this["货号"] = DBNull.Value; }

            public string 供应商 { get { return (string)this["供应商"]; } set { this["供应商"] = value; } }

            public bool Is供应商Null() { return IsNull("供应商"); }

            public void Set供应商Null() { this["供应商"] = DBNull.Value; }

            public string 品名 { get { return (string)this["品名"]; } set { this["品名"] = value; } }

            public bool Is品名Null() { return IsNull("品名"); }

            public void Set品名Null() { this["品名"] = DBNull.Value; }

            public string 单位 { get { return (string)this["单位"]; } set { this["单位"] = value; } }

            public bool Is单位Null() { return IsNull("单位"); }

            public void Set单位Null() { this["单位"] = DBNull.Value; }

            /// <summary>
            /// Unboxes the cell to decimal, and a DBNull cell throws InvalidCastException. Check
            /// Is帐册数量Null before reading a row that may lack the value.
            /// </summary>
            public decimal 帐册数量 { get { return (decimal)this["帐册数量"]; } set { this["帐册数量"] = value; } }

            public bool Is帐册数量Null() { return IsNull("帐册数量"); }

            public void Set帐册数量Null() { this["帐册数量"] = DBNull.Value; }

            public decimal 宜家数量 { get { return (decimal)this["宜家数量"]; } set { this["宜家数量"] = value; } }

            public bool Is宜家数量Null() { return IsNull("宜家数量"); }

            public void Set宜家数量Null() { this["宜家数量"] = DBNull.Value; }

            /// <summary>
            /// No DefaultValue is set, so a fresh row holds DBNull here and this getter throws
            /// until a key is assigned. That key decides which detail rows Getvi_ESW_海关库存_明细Rows
            /// returns.
            /// </summary>
            public int 报关单明细ID { get { return (int)this["报关单明细ID"]; } set { this["报关单明细ID"] = value; } }

            public bool Is报关单明细IDNull() { return IsNull("报关单明细ID"); }

            public void Set报关单明细IDNull() { this["报关单明细ID"] = DBNull.Value; }

            public string 商品编码 { get { return (string)this["商品编码"]; } set { this["商品编码"] = value; } }

            public bool Is商品编码Null() { return IsNull("商品编码"); }

            public void Set商品编码Null() { this["商品编码"] = DBNull.Value; }

            public string 规格 { get { return (string)this["规格"]; } set { this["规格"] = value; } }

            public bool Is规格Null() { return IsNull("规格"); }

            public void Set规格Null() { this["规格"] = DBNull.Value; }

            public string 入库申请号 { get { return (string)this["入库申请号"]; } set { this["入库申请号"] = value; } }

            public bool Is入库申请号Null() { return IsNull("入库申请号"); }

            public void Set入库申请号Null() { this["入库申请号"] = DBNull.Value; }

            /// <summary>
            /// Collects detail rows whose 报关单明细ID equals this row's. For example, a summary row
            /// with 7 and detail rows keyed 7, 7 and 8 gives an array of two. With no match it
            /// gives an empty array, never null.
            /// </summary>
            public vi_ESW_海关库存_明细Row[] Getvi_ESW_海关库存_明细Rows() { return (vi_ESW_海关库存_明细Row[])GetChildRows(Table.DataSet.Relations["FK_vi_ESW_海关库存_vi_ESW_海关库存_明细"]); }

        }

        public partial class vi_ESW_海关库存_明细DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_ESW_海关库存_明细Row>
        {
            public vi_ESW_海关库存_明细DataTable() : base("vi_ESW_海关库存_明细")
            {
                // The key column again, also int so the relation's column types agree.
                Columns.Add("报关单明细ID", typeof(int));
                // Declared int, and its getter unboxes to int, so assigning a value the column
                // cannot convert to int fails on write rather than on read.
                Columns.Add("入库报关单明细组成ID", typeof(int));
                // The only decimal column in the detail table; its getter casts directly, so a
                // DBNull value must be tested with Is法定申报数量Null.
                Columns.Add("法定申报数量", typeof(decimal));
                Columns.Add("入库海关条码", typeof(string));
                Columns.Add("CSMID", typeof(string));
                // This and the remaining date and time columns are strings, so they keep whatever
                // text was loaded, and comparisons on them are textual.
                Columns.Add("进库单证日期", typeof(string));
                Columns.Add("出库单证时间", typeof(string));
                Columns.Add("入库帐册确认时间", typeof(string));
                Columns.Add("入库仓库确认时间", typeof(string));
                Columns.Add("出库帐册确认时间", typeof(string));
                Columns.Add("出库海关条码", typeof(string));
                Columns.Add("入库运号", typeof(string));
                Columns.Add("出库箱号", typeof(string));
                Columns.Add("出库申请号", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn 报关单明细IDColumn { get { return Columns["报关单明细ID"]; } }

            public DataColumn 入库报关单明细组成IDColumn { get { return Columns["入库报关单明细组成ID"]; } }

            public DataColumn 法定申报数量Column { get { return Columns["法定申报数量"]; } }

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

            public DataColumn 出库申请号Column { get { return Columns["出库申请号"]; } }

            public vi_ESW_海关库存_明细Row this[int index] { get { return (vi_ESW_海关库存_明细Row)Rows[index]; } }

            /// <summary>
            /// Gives a detached row whose key is DBNull until set. Until it is added and given a
            /// 报关单明细ID, it has no summary row through the relation.
            /// </summary>
            public vi_ESW_海关库存_明细Row Newvi_ESW_海关库存_明细Row() { return (vi_ESW_海关库存_明细Row)NewRow(); }

            public void Addvi_ESW_海关库存_明细Row(vi_ESW_海关库存_明细Row row) { Rows.Add(row); }

            /// <summary>
            /// Removal is immediate, as Delete plus AcceptChanges, so the row simply disappears
            /// from its summary row's child list.
            /// </summary>
            public void Removevi_ESW_海关库存_明细Row(vi_ESW_海关库存_明细Row row) { Rows.Remove(row); }

            /// <summary>
            /// Deleted rows still appear here and throw when their fields are read.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_ESW_海关库存_明细Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_ESW_海关库存_明细Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_ESW_海关库存_明细Row); }

            /// <summary>
            /// This override is what lets NewRow, and the arrays GetChildRows returns, hold
            /// vi_ESW_海关库存_明细Row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ESW_海关库存_明细Row(builder); }

            protected override DataTable CreateInstance() { return new vi_ESW_海关库存_明细DataTable(); }
        }

        public partial class vi_ESW_海关库存_明细Row : DataRow
        {
            internal vi_ESW_海关库存_明细Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// This getter throws on a DBNull key. Is报关单明细IDNull tells whether the row can be
            /// linked to a summary row at all.
            /// </summary>
            public int 报关单明细ID { get { return (int)this["报关单明细ID"]; } set { this["报关单明细ID"] = value; } }

            public bool Is报关单明细IDNull() { return IsNull("报关单明细ID"); }

            public void Set报关单明细IDNull() { this["报关单明细ID"] = DBNull.Value; }

            public int 入库报关单明细组成ID { get { return (int)this["入库报关单明细组成ID"]; } set { this["入库报关单明细组成ID"] = value; } }

            public bool Is入库报关单明细组成IDNull() { return IsNull("入库报关单明细组成ID"); }

            public void Set入库报关单明细组成IDNull() { this["入库报关单明细组成ID"] = DBNull.Value; }

            /// <summary>
            /// Unboxes to decimal; a DBNull cell throws InvalidCastException.
            /// </summary>
            public decimal 法定申报数量 { get { return (decimal)this["法定申报数量"]; } set { this["法定申报数量"] = value; } }

            public bool Is法定申报数量Null() { return IsNull("法定申报数量"); }

            public void Set法定申报数量Null() { this["法定申报数量"] = DBNull.Value; }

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

            public string 出库申请号 { get { return (string)this["出库申请号"]; } set { this["出库申请号"] = value; } }

            public bool Is出库申请号Null() { return IsNull("出库申请号"); }

            public void Set出库申请号Null() { this["出库申请号"] = DBNull.Value; }

            /// <summary>
            /// Looks up the summary row with the same 报关单明细ID. Returns null when none exists, which
            /// the unconstrained relation allows.
            /// </summary>
            public vi_ESW_海关库存Row vi_ESW_海关库存Row { get { return (vi_ESW_海关库存Row)GetParentRow(Table.DataSet.Relations["FK_vi_ESW_海关库存_vi_ESW_海关库存_明细"]); } }

        }

    }
}
