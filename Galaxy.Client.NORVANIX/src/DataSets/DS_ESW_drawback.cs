/*
 * Builds a DataSet of two text-only tables, vi_ESW_可退税 and vi_ESW_可退税_对应出口报关单, joined on their
 * shared 海关条码 column by a named DataRelation. The constructor adds both tables and then the
 * relation. The row classes look that relation up by name to go from a parent row to its child
 * rows and back. Each table class overrides the DataTable row factories, so every row it creates
 * or returns is its own typed row class.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_ESW_drawback (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_ESW_drawback : DataSet
    {
        /// <summary>
        /// Held in fields so the property getters always return the same instances that the
        /// constructor added to Tables; nothing reassigns them afterwards.
        /// </summary>
        private vi_ESW_可退税DataTable _tvi_ESW_可退税;
        private vi_ESW_可退税_对应出口报关单DataTable _tvi_ESW_可退税_对应出口报关单;

        public DS_ESW_drawback()
        {
            this.DataSetName = "DS_ESW_drawback";
            _tvi_ESW_可退税 = new vi_ESW_可退税DataTable();
            this.Tables.Add(_tvi_ESW_可退税);
            _tvi_ESW_可退税_对应出口报关单 = new vi_ESW_可退税_对应出口报关单DataTable();
            this.Tables.Add(_tvi_ESW_可退税_对应出口报关单);
            // Added last because Relations.Add rejects tables that do not yet belong to this
            // DataSet. The false argument creates no unique or foreign-key constraint. Duplicate
            // 海关条码 values in the parent table are therefore accepted, and so are child rows with
            // no matching parent; the relation only pairs rows with equal key values.
            this.Relations.Add(new DataRelation("FK_vi_ESW_可退税_vi_ESW_可退税_对应出口报关单", _tvi_ESW_可退税.Columns["海关条码"], _tvi_ESW_可退税_对应出口报关单.Columns["海关条码"], false));
        }

        public vi_ESW_可退税DataTable vi_ESW_可退税 { get { return _tvi_ESW_可退税; } }

        public vi_ESW_可退税_对应出口报关单DataTable vi_ESW_可退税_对应出口报关单 { get { return _tvi_ESW_可退税_对应出口报关单; } }

        public partial class vi_ESW_可退税DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_ESW_可退税Row>
        {
            public vi_ESW_可退税DataTable() : base("vi_ESW_可退税")
            {
                Columns.Add("进库单证日期", typeof(string));
                Columns.Add("海关条码", typeof(string));
                Columns.Add("供应商", typeof(string));
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted that stay there until
            /// AcceptChanges.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 进库单证日期Column { get { return Columns["进库单证日期"]; } }

            public DataColumn 海关条码Column { get { return Columns["海关条码"]; } }

            public DataColumn 供应商Column { get { return Columns["供应商"]; } }

            public vi_ESW_可退税Row this[int index] { get { return (vi_ESW_可退税Row)Rows[index]; } }

            /// <summary>
            /// The row is detached: it has this table's columns but joins the table only through
            /// Addvi_ESW_可退税Row. The cast holds because NewRowFromBuilder builds the typed class.
            /// </summary>
            public vi_ESW_可退税Row Newvi_ESW_可退税Row() { return (vi_ESW_可退税Row)NewRow(); }

            public void Addvi_ESW_可退税Row(vi_ESW_可退税Row row) { Rows.Add(row); }

            public void Removevi_ESW_可退税Row(vi_ESW_可退税Row row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<vi_ESW_可退税Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_ESW_可退税Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// DataTable uses this type when it allocates row arrays, such as those GetParentRows
            /// returns, so casts to vi_ESW_可退税Row[] succeed.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_ESW_可退税Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ESW_可退税Row(builder); }

            protected override DataTable CreateInstance() { return new vi_ESW_可退税DataTable(); }
        }

        public partial class vi_ESW_可退税Row : DataRow
        {
            internal vi_ESW_可退税Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// A DBNull cell cannot be cast to string and throws InvalidCastException, so check
            /// Is进库单证日期Null first when the column may be empty.
            /// </summary>
            public string 进库单证日期 { get { return (string)this["进库单证日期"]; } set { this["进库单证日期"] = value; } }

            public bool Is进库单证日期Null() { return IsNull("进库单证日期"); }

            public void Set进库单证日期Null() { this["进库单证日期"] = DBNull.Value; }

            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public bool Is海关条码Null() { return IsNull("海关条码"); }

            public void Set海关条码Null() { this["海关条码"] = DBNull.Value; }

            public string 供应商 { get { return (string)this["供应商"]; } set { this["供应商"] = value; } }

            public bool Is供应商Null() { return IsNull("供应商"); }

            public void Set供应商Null() { this["供应商"] = DBNull.Value; }

            /// <summary>
            /// Returns every child-table row whose 海关条码 equals this row's, through the relation
            /// registered in the constructor. For example, a parent with 海关条码 "X" and two child
            /// rows holding "X" gives an array of length 2, and no match gives an empty array. The
            /// array cast works because the child table's GetRowType names its row class.
            /// </summary>
            public vi_ESW_可退税_对应出口报关单Row[] Getvi_ESW_可退税_对应出口报关单Rows() { return (vi_ESW_可退税_对应出口报关单Row[])GetChildRows(Table.DataSet.Relations["FK_vi_ESW_可退税_vi_ESW_可退税_对应出口报关单"]); }

        }

        public partial class vi_ESW_可退税_对应出口报关单DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_ESW_可退税_对应出口报关单Row>
        {
            public vi_ESW_可退税_对应出口报关单DataTable() : base("vi_ESW_可退税_对应出口报关单")
            {
                Columns.Add("海关条码", typeof(string));
                Columns.Add("出库报关单", typeof(string));
                Columns.Add("出库报关单时间", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn 海关条码Column { get { return Columns["海关条码"]; } }

            public DataColumn 出库报关单Column { get { return Columns["出库报关单"]; } }

            public DataColumn 出库报关单时间Column { get { return Columns["出库报关单时间"]; } }

            public vi_ESW_可退税_对应出口报关单Row this[int index] { get { return (vi_ESW_可退税_对应出口报关单Row)Rows[index]; } }

            public vi_ESW_可退税_对应出口报关单Row Newvi_ESW_可退税_对应出口报关单Row() { return (vi_ESW_可退税_对应出口报关单Row)NewRow(); }

            public void Addvi_ESW_可退税_对应出口报关单Row(vi_ESW_可退税_对应出口报关单Row row) { Rows.Add(row); }

            public void Removevi_ESW_可退税_对应出口报关单Row(vi_ESW_可退税_对应出口报关单Row row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<vi_ESW_可退税_对应出口报关单Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_ESW_可退税_对应出口报关单Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_ESW_可退税_对应出口报关单Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ESW_可退税_对应出口报关单Row(builder); }

            protected override DataTable CreateInstance() { return new vi_ESW_可退税_对应出口报关单DataTable(); }
        }

        public partial class vi_ESW_可退税_对应出口报关单Row : DataRow
        {
            internal vi_ESW_可退税_对应出口报关单Row(DataRowBuilder rb) : base(rb) { }

            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public bool Is海关条码Null() { return IsNull("海关条码"); }

            public void Set海关条码Null() { this["海关条码"] = DBNull.Value; }

            public string 出库报关单 { get { return (string)this["出库报关单"]; } set { this["出库报关单"] = value; } }

            public bool Is出库报关单Null() { return IsNull("出库报关单"); }

            public void Set出库报关单Null() { this["出库报关单"] = DBNull.Value; }

            public string 出库报关单时间 { get { return (string)this["出库报关单时间"]; } set { this["出库报关单时间"] = value; } }

            public bool Is出库报关单时间Null() { return IsNull("出库报关单时间"); }

            public void Set出库报关单时间Null() { this["出库报关单时间"] = DBNull.Value; }

            /// <summary>
            /// Follows the same relation upward. A child whose 海关条码 matches no parent row gets
            /// null, which the unconstrained relation permits.
            /// </summary>
            public vi_ESW_可退税Row vi_ESW_可退税Row { get { return (vi_ESW_可退税Row)GetParentRow(Table.DataSet.Relations["FK_vi_ESW_可退税_vi_ESW_可退税_对应出口报关单"]); } }

        }

    }
}
