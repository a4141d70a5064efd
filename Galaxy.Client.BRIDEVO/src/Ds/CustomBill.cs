/*
 * Defines an in-memory DataSet named CustomBill with two tables, v_报关单Head and v_报关单Detail, joined
 * on CustomBill_ID by one named DataRelation. Each table builds its columns in its constructor and
 * overrides the row factory, so every row it creates is the matching typed row class; the table's
 * indexer, NewXxxRow and enumerator cast to that class and depend on it. Row properties read and
 * write their column by name. The getters cast the stored object, so a DBNull value has to be
 * checked with the IsXxxNull method before it is read.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet CustomBill (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class CustomBill : DataSet
    {
        /// <summary>
        /// These fields keep references to the same table objects the constructor adds to Tables,
        /// so the table properties return them without a lookup by name.
        /// </summary>
        private v_报关单HeadDataTable _tv_报关单Head;
        private v_报关单DetailDataTable _tv_报关单Detail;

        public CustomBill()
        {
            // DataSetName is the name the DataSet reports and the root element name when it is
            // written as XML.
            this.DataSetName = "CustomBill";
            _tv_报关单Head = new v_报关单HeadDataTable();
            this.Tables.Add(_tv_报关单Head);
            _tv_报关单Detail = new v_报关单DetailDataTable();
            this.Tables.Add(_tv_报关单Detail);
            // This must come after both tables are in Tables, because a DataRelation needs its
            // columns to belong to tables of the same DataSet. The last argument, false, creates
            // no UniqueConstraint on the head column and no ForeignKeyConstraint on the detail
            // column. Duplicate head IDs and detail rows whose CustomBill_ID matches no head are
            // therefore both accepted, while a head row can still reach its details through
            // GetChildRows with this relation name.
            this.Relations.Add(new DataRelation("v_报关单Head_v_报关单Detail", _tv_报关单Head.Columns["CustomBill_ID"], _tv_报关单Detail.Columns["CustomBill_ID"], false));
        }

        public v_报关单HeadDataTable v_报关单Head { get { return _tv_报关单Head; } }

        public v_报关单DetailDataTable v_报关单Detail { get { return _tv_报关单Detail; } }

        public partial class v_报关单HeadDataTable : DataTable, System.Collections.Generic.IEnumerable<v_报关单HeadRow>
        {
            /// <summary>
            /// The constructor creates every column, so each instance, including one made by
            /// CreateInstance, starts with the full schema. There is no primary key, and every
            /// column accepts DBNull. Columns without a typed accessor below, such as 关联号 or 仓库,
            /// are reached through the row indexer by name.
            /// </summary>
            public v_报关单HeadDataTable() : base("v_报关单Head")
            {
                Columns.Add("CustomBill_ID", typeof(string));
                Columns.Add("业务类别", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("关税", typeof(decimal));
                Columns.Add("增税", typeof(decimal));
                Columns.Add("消费税", typeof(decimal));
                Columns.Add("内销进口海关条码", typeof(string));
                Columns.Add("财务付税JobNo", typeof(string));
                Columns.Add("财务付税时间", typeof(DateTime));
                Columns.Add("内销经营单位", typeof(string));
                Columns.Add("完税金额", typeof(string));
                Columns.Add("宜家确认", typeof(string));
                Columns.Add("宜家确认时间", typeof(DateTime));
                Columns.Add("关联号", typeof(string));
                Columns.Add("ContractNo", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("ShipmentID", typeof(string));
                Columns.Add("JobNo", typeof(string));
                Columns.Add("发票ID", typeof(string));
                Columns.Add("海关条码", typeof(string));
                Columns.Add("海关条码录入时间", typeof(DateTime));
                Columns.Add("商检通关单号", typeof(string));
                Columns.Add("海关确认", typeof(string));
                Columns.Add("海关确认时间", typeof(DateTime));
                Columns.Add("内销进口EDI放行", typeof(string));
                Columns.Add("内销进口EDI放行时间", typeof(DateTime));
                Columns.Add("关务付税确认", typeof(string));
                Columns.Add("关务付税确认时间", typeof(DateTime));
                Columns.Add("memo", typeof(string));
                Columns.Add("仓库", typeof(string));
            }

            /// <summary>
            /// Counts Rows, which includes rows marked Deleted until AcceptChanges is called.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each column property looks the column up by name on every call and returns null if
            /// that name is no longer in Columns.
            /// </summary>
            public DataColumn CustomBill_IDColumn { get { return Columns["CustomBill_ID"]; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn 关税Column { get { return Columns["关税"]; } }

            public DataColumn 增税Column { get { return Columns["增税"]; } }

            public DataColumn 消费税Column { get { return Columns["消费税"]; } }

            public DataColumn 内销进口海关条码Column { get { return Columns["内销进口海关条码"]; } }

            public DataColumn 财务付税JobNoColumn { get { return Columns["财务付税JobNo"]; } }

            public DataColumn 财务付税时间Column { get { return Columns["财务付税时间"]; } }

            public DataColumn 内销经营单位Column { get { return Columns["内销经营单位"]; } }

            public DataColumn 完税金额Column { get { return Columns["完税金额"]; } }

            public DataColumn 宜家确认Column { get { return Columns["宜家确认"]; } }

            /// <summary>
            /// Throws IndexOutOfRangeException unless index is between 0 and Count - 1. The cast
            /// always holds because NewRowFromBuilder builds every row of this table.
            /// </summary>
            public v_报关单HeadRow this[int index] { get { return (v_报关单HeadRow)Rows[index]; } }

            /// <summary>
            /// The new row is detached: its columns hold DBNull, and it is not in Rows until
            /// Addv_报关单HeadRow or Rows.Add is called.
            /// </summary>
            public v_报关单HeadRow Newv_报关单HeadRow() { return (v_报关单HeadRow)NewRow(); }

            public void Addv_报关单HeadRow(v_报关单HeadRow row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove takes the row out at once instead of marking it Deleted, so no deletion
            /// remains for a later update to send.
            /// </summary>
            public void Removev_报关单HeadRow(v_报关单HeadRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields the rows of Rows in their current order, including rows marked Deleted;
            /// reading a typed property of such a row throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_报关单HeadRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_报关单HeadRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// GetRowType and NewRowFromBuilder together make NewRow, and rows the framework
            /// creates while loading data, instances of v_报关单HeadRow.
            /// </summary>
            protected override Type GetRowType() { return typeof(v_报关单HeadRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_报关单HeadRow(builder); }

            /// <summary>
            /// Tables the framework creates as copies of this one are of this class and start with
            /// its columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_报关单HeadDataTable(); }
        }

        public partial class v_报关单HeadRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so rows come only from the table's NewRowFromBuilder
            /// and always belong to a v_报关单HeadDataTable.
            /// </summary>
            internal v_报关单HeadRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter casts the stored object, so when the column holds DBNull it throws
            /// InvalidCastException; call IsCustomBill_IDNull first. The setter goes through the
            /// column, which rejects a value that cannot be converted to its type.
            /// </summary>
            public string CustomBill_ID { get { return (string)this["CustomBill_ID"]; } set { this["CustomBill_ID"] = value; } }

            public bool IsCustomBill_IDNull() { return IsNull("CustomBill_ID"); }

            public void SetCustomBill_IDNull() { this["CustomBill_ID"] = DBNull.Value; }

            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            /// <summary>
            /// The decimal cast unboxes the stored value, so a DBNull in 关税 throws instead of
            /// returning 0. The same holds for 增税 and 消费税.
            /// </summary>
            public decimal 关税 { get { return (decimal)this["关税"]; } set { this["关税"] = value; } }

            public bool Is关税Null() { return IsNull("关税"); }

            public void Set关税Null() { this["关税"] = DBNull.Value; }

            public decimal 增税 { get { return (decimal)this["增税"]; } set { this["增税"] = value; } }

            public bool Is增税Null() { return IsNull("增税"); }

            public void Set增税Null() { this["增税"] = DBNull.Value; }

            public decimal 消费税 { get { return (decimal)this["消费税"]; } set { this["消费税"] = value; } }

            public bool Is消费税Null() { return IsNull("消费税"); }

            public void Set消费税Null() { this["消费税"] = DBNull.Value; }

            public string 内销进口海关条码 { get { return (string)this["内销进口海关条码"]; } set { this["内销进口海关条码"] = value; } }

            public bool Is内销进口海关条码Null() { return IsNull("内销进口海关条码"); }

            public void Set内销进口海关条码Null() { this["内销进口海关条码"] = DBNull.Value; }

            public string 财务付税JobNo { get { return (string)this["财务付税JobNo"]; } set { this["财务付税JobNo"] = value; } }

            public bool Is财务付税JobNoNull() { return IsNull("财务付税JobNo"); }

            public void Set财务付税JobNoNull() { this["财务付税JobNo"] = DBNull.Value; }

            /// <summary>
            /// A DateTime column holding DBNull makes this getter throw; check Is财务付税时间Null before
            /// reading.
            /// </summary>
            public DateTime 财务付税时间 { get { return (DateTime)this["财务付税时间"]; } set { this["财务付税时间"] = value; } }

            public bool Is财务付税时间Null() { return IsNull("财务付税时间"); }

            public void Set财务付税时间Null() { this["财务付税时间"] = DBNull.Value; }

            public string 内销经营单位 { get { return (string)this["内销经营单位"]; } set { this["内销经营单位"] = value; } }

            public bool Is内销经营单位Null() { return IsNull("内销经营单位"); }

            public void Set内销经营单位Null() { this["内销经营单位"] = DBNull.Value; }

            public string 完税金额 { get { return (string)this["完税金额"]; } set { this["完税金额"] = value; } }

            public bool Is完税金额Null() { return IsNull("完税金额"); }

            public void Set完税金额Null() { this["完税金额"] = DBNull.Value; }

            public string 宜家确认 { get { return (string)this["宜家确认"]; } set { this["宜家确认"] = value; } }

            public bool Is宜家确认Null() { return IsNull("宜家确认"); }

            public void Set宜家确认Null() { this["宜家确认"] = DBNull.Value; }

        }

        public partial class v_报关单DetailDataTable : DataTable, System.Collections.Generic.IEnumerable<v_报关单DetailRow>
        {
            /// <summary>
            /// 报关单明细号 is an int column without AutoIncrement, so whoever adds a detail row supplies
            /// it. CustomBill_ID here is the child side of the DataSet's relation.
            /// </summary>
            public v_报关单DetailDataTable() : base("v_报关单Detail")
            {
                Columns.Add("报关单明细号", typeof(int));
                Columns.Add("CustomBill_ID", typeof(string));
                Columns.Add("CONTR_ITEM", typeof(string));
                Columns.Add("NAMEOWN", typeof(string));
                Columns.Add("G_NAME", typeof(string));
                Columns.Add("CODE_T", typeof(string));
                Columns.Add("CODE_S", typeof(string));
                Columns.Add("G_UNIT", typeof(string));
                Columns.Add("GW", typeof(decimal));
                Columns.Add("NW", typeof(decimal));
                Columns.Add("price", typeof(decimal));
                Columns.Add("Qty", typeof(decimal));
                Columns.Add("Amount", typeof(decimal));
                Columns.Add("CountryofOrigin", typeof(string));
                Columns.Add("CIQ1", typeof(string));
                Columns.Add("CIQ2", typeof(string));
                Columns.Add("CIQ_Condition", typeof(string));
                Columns.Add("VOL", typeof(decimal));
                Columns.Add("Ctens", typeof(decimal));
                Columns.Add("完税金额", typeof(decimal));
                Columns.Add("关税", typeof(decimal));
                Columns.Add("增税", typeof(decimal));
                Columns.Add("关税税率", typeof(decimal));
                Columns.Add("增值税率", typeof(decimal));
                Columns.Add("正常关税税率", typeof(decimal));
                Columns.Add("正常关税", typeof(decimal));
                Columns.Add("正常增税", typeof(decimal));
                Columns.Add("东盟关税税率", typeof(decimal));
                Columns.Add("东盟关税", typeof(decimal));
                Columns.Add("东盟增税", typeof(decimal));
                Columns.Add("消费税", typeof(decimal));
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges, like the head table's Count.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 报关单明细号Column { get { return Columns["报关单明细号"]; } }

            public DataColumn CustomBill_IDColumn { get { return Columns["CustomBill_ID"]; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder builds every row as v_报关单DetailRow; an
            /// index outside 0 to Count - 1 throws.
            /// </summary>
            public v_报关单DetailRow this[int index] { get { return (v_报关单DetailRow)Rows[index]; } }

            public v_报关单DetailRow Newv_报关单DetailRow() { return (v_报关单DetailRow)NewRow(); }

            public void Addv_报关单DetailRow(v_报关单DetailRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row immediately rather than marking it Deleted.
            /// </summary>
            public void Removev_报关单DetailRow(v_报关单DetailRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields every row in Rows, Deleted ones included.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_报关单DetailRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_报关单DetailRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_报关单DetailRow); }

            /// <summary>
            /// Makes NewRow and loaded rows v_报关单DetailRow instances, which the casts above depend
            /// on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_报关单DetailRow(builder); }

            protected override DataTable CreateInstance() { return new v_报关单DetailDataTable(); }
        }

        public partial class v_报关单DetailRow : DataRow
        {
            /// <summary>
            /// Only the table's row factory calls this constructor.
            /// </summary>
            internal v_报关单DetailRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Unboxing DBNull to int throws, so check Is报关单明细号Null first.
            /// </summary>
            public int 报关单明细号 { get { return (int)this["报关单明细号"]; } set { this["报关单明细号"] = value; } }

            public bool Is报关单明细号Null() { return IsNull("报关单明细号"); }

            public void Set报关单明细号Null() { this["报关单明细号"] = DBNull.Value; }

            /// <summary>
            /// Setting this value decides which head row, if any, GetChildRows on the relation will
            /// match; no constraint checks that such a head exists.
            /// </summary>
            public string CustomBill_ID { get { return (string)this["CustomBill_ID"]; } set { this["CustomBill_ID"] = value; } }

            public bool IsCustomBill_IDNull() { return IsNull("CustomBill_ID"); }

            public void SetCustomBill_IDNull() { this["CustomBill_ID"] = DBNull.Value; }

        }

    }
}
