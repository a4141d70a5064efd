/*
 * Keeps a single table, vi_流动证明申请记录, of twenty-two text columns inside a DataSet, and wraps each
 * column with a typed accessor, a null test and a null setter. The DataSet constructor creates and
 * registers the table once. Callers reach it through the property, add rows made by
 * Newvi_流动证明申请记录Row, and read cells through the row properties. Every column is typed string, so
 * quantities, prices and dates are stored and compared as text. Any read of a DBNull cell through
 * a property throws unless the matching Is…Null check runs first.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet FORM_E_Balance (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class FORM_E_Balance : DataSet
    {
        /// <summary>
        /// Created in the constructor; the property returns this field, the same object held in
        /// Tables.
        /// </summary>
        private vi_流动证明申请记录DataTable _tvi_流动证明申请记录;

        public FORM_E_Balance()
        {
            this.DataSetName = "FORM_E_Balance";
            _tvi_流动证明申请记录 = new vi_流动证明申请记录DataTable();
            // Adding to Tables places the table in this DataSet, so DataSet-level operations such
            // as Clear act on it as well.
            this.Tables.Add(_tvi_流动证明申请记录);
        }

        public vi_流动证明申请记录DataTable vi_流动证明申请记录 { get { return _tvi_流动证明申请记录; } }

        public partial class vi_流动证明申请记录DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_流动证明申请记录Row>
        {
            /// <summary>
            /// The base constructor sets TableName; the columns below are added in the order
            /// ItemArray and positional access use.
            /// </summary>
            public vi_流动证明申请记录DataTable() : base("vi_流动证明申请记录")
            {
                Columns.Add("原产地证号", typeof(string));
                Columns.Add("原产地证签发日期", typeof(string));
                Columns.Add("供应商号", typeof(string));
                Columns.Add("原产国", typeof(string));
                Columns.Add("货号", typeof(string));
                Columns.Add("进口单位", typeof(string));
                Columns.Add("流动证明号", typeof(string));
                // 出口数量 is a string column, so in a DataView sort on it a quantity such as "10"
                // comes before "9".
                Columns.Add("出口数量", typeof(string));
                Columns.Add("出口报关单", typeof(string));
                Columns.Add("装箱日期", typeof(string));
                Columns.Add("集装箱", typeof(string));
                Columns.Add("收货人商场", typeof(string));
                Columns.Add("指运国", typeof(string));
                Columns.Add("出口分拨中心", typeof(string));
                Columns.Add("仓库", typeof(string));
                Columns.Add("出口报关单2", typeof(string));
                // HSCODE and the names around it must match the strings used by the Column
                // properties and row accessors below, which look columns up by name.
                Columns.Add("HSCODE", typeof(string));
                Columns.Add("FORM_E_ID", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("发票ID", typeof(string));
                // 进口单价 and 内销单价 are text as well, so arithmetic on them needs the caller to parse
                // them first.
                Columns.Add("进口单价", typeof(string));
                Columns.Add("内销单价", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each Column property looks its column up by name on every call; Columns["name"]
            /// returns null if the name is absent, so a renamed column shows up here as null, not
            /// as an error.
            /// </summary>
            public DataColumn 原产地证号Column { get { return Columns["原产地证号"]; } }

            public DataColumn 原产地证签发日期Column { get { return Columns["原产地证签发日期"]; } }

            public DataColumn 供应商号Column { get { return Columns["供应商号"]; } }

            public DataColumn 原产国Column { get { return Columns["原产国"]; } }

            public DataColumn 货号Column { get { return Columns["货号"]; } }

            public DataColumn 进口单位Column { get { return Columns["进口单位"]; } }

            public DataColumn 流动证明号Column { get { return Columns["流动证明号"]; } }

            public DataColumn 出口数量Column { get { return Columns["出口数量"]; } }

            public DataColumn 出口报关单Column { get { return Columns["出口报关单"]; } }

            public DataColumn 装箱日期Column { get { return Columns["装箱日期"]; } }

            public DataColumn 集装箱Column { get { return Columns["集装箱"]; } }

            public DataColumn 收货人商场Column { get { return Columns["收货人商场"]; } }

            public DataColumn 指运国Column { get { return Columns["指运国"]; } }

            public DataColumn 出口分拨中心Column { get { return Columns["出口分拨中心"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn 出口报关单2Column { get { return Columns["出口报关单2"]; } }

            public DataColumn HSCODEColumn { get { return Columns["HSCODE"]; } }

            public DataColumn FORM_E_IDColumn { get { return Columns["FORM_E_ID"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn 发票IDColumn { get { return Columns["发票ID"]; } }

            public DataColumn 进口单价Column { get { return Columns["进口单价"]; } }

            public DataColumn 内销单价Column { get { return Columns["内销单价"]; } }

            /// <summary>
            /// Casts the row at this position; an index outside 0 to Count-1 throws from Rows.
            /// </summary>
            public vi_流动证明申请记录Row this[int index] { get { return (vi_流动证明申请记录Row)Rows[index]; } }

            /// <summary>
            /// NewRow returns a row built by NewRowFromBuilder below, with every column DBNull and
            /// not yet in Rows; it must be passed to Addvi_流动证明申请记录Row to be kept.
            /// </summary>
            public vi_流动证明申请记录Row Newvi_流动证明申请记录Row() { return (vi_流动证明申请记录Row)NewRow(); }

            public void Addvi_流动证明申请记录Row(vi_流动证明申请记录Row row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove takes the row out of the collection at once rather than leaving it
            /// marked deleted.
            /// </summary>
            public void Removevi_流动证明申请记录Row(vi_流动证明申请记录Row row) { Rows.Remove(row); }

            /// <summary>
            /// Yields each row already cast to the typed row, so a foreach over the table gives
            /// typed rows without a cast.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_流动证明申请记录Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_流动证明申请记录Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Tells DataTable which class its rows have; together with NewRowFromBuilder it keeps
            /// the casts in the indexer and enumerator valid.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_流动证明申请记录Row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_流动证明申请记录Row(builder); }

            /// <summary>
            /// DataTable calls this when it needs a new table of the same kind, as when cloning or
            /// copying.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_流动证明申请记录DataTable(); }
        }

        public partial class vi_流动证明申请记录Row : DataRow
        {
            internal vi_流动证明申请记录Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Reading through this property throws InvalidCastException when the cell is DBNull;
            /// Is原产地证号Null is the guard and Set原产地证号Null clears the cell, and every column below
            /// follows the same pattern.
            /// </summary>
            public string 原产地证号 { get { return (string)this["原产地证号"]; } set { this["原产地证号"] = value; } }

            public bool Is原产地证号Null() { return IsNull("原产地证号"); }

            public void Set原产地证号Null() { this["原产地证号"] = DBNull.Value; }

            /// <summary>
            /// 原产地证签发日期 and 装箱日期 are text, so any date ordering on them depends on the string
            /// format the caller stores.
            /// </summary>
            public string 原产地证签发日期 { get { return (string)this["原产地证签发日期"]; } set { this["原产地证签发日期"] = value; } }

            public bool Is原产地证签发日期Null() { return IsNull("原产地证签发日期"); }

            public void Set原产地证签发日期Null() { this["原产地证签发日期"] = DBNull.Value; }

            public string 供应商号 { get { return (string)this["供应商号"]; } set { this["供应商号"] = value; } }

            public bool Is供应商号Null() { return IsNull("供应商号"); }

            public void Set供应商号Null() { this["供应商号"] = DBNull.Value; }

            public string 原产国 { get { return (string)this["原产国"]; } set { this["原产国"] = value; } }

            public bool Is原产国Null() { return IsNull("原产国"); }

            public void Set原产国Null() { this["原产国"] = DBNull.Value; }

            public string 货号 { get { return (string)this["货号"]; } set { this["货号"] = value; } }

            public bool Is货号Null() { return IsNull("货号"); }

            public void Set货号Null() { this["货号"] = DBNull.Value; }

            public string 进口单位 { get { return (string)this["进口单位"]; } set { this["进口单位"] = value; } }

            public bool Is进口单位Null() { return IsNull("进口单位"); }

            public void Set进口单位Null() { this["进口单位"] = DBNull.Value; }

            public string 流动证明号 { get { return (string)this["流动证明号"]; } set { this["流动证明号"] = value; } }

            public bool Is流动证明号Null() { return IsNull("流动证明号"); }

            public void Set流动证明号Null() { this["流动证明号"] = DBNull.Value; }

            public string 出口数量 { get { return (string)this["出口数量"]; } set { this["出口数量"] = value; } }

            public bool Is出口数量Null() { return IsNull("出口数量"); }

            public void Set出口数量Null() { this["出口数量"] = DBNull.Value; }

            public string 出口报关单 { get { return (string)this["出口报关单"]; } set { this["出口报关单"] = value; } }

            public bool Is出口报关单Null() { return IsNull("出口报关单"); }

            public void Set出口报关单Null() { this["出口报关单"] = DBNull.Value; }

            public string 装箱日期 { get { return (string)this["装箱日期"]; } set { this["装箱日期"] = value; } }

            public bool Is装箱日期Null() { return IsNull("装箱日期"); }

            public void Set装箱日期Null() { this["装箱日期"] = DBNull.Value; }

            public string 集装箱 { get { return (string)this["集装箱"]; } set { this["集装箱"] = value; } }

            public bool Is集装箱Null() { return IsNull("集装箱"); }

            public void Set集装箱Null() { this["集装箱"] = DBNull.Value; }

            public string 收货人商场 { get { return (string)this["收货人商场"]; } set { this["收货人商场"] = value; } }

            public bool Is收货人商场Null() { return IsNull("收货人商场"); }

            public void Set收货人商场Null() { this["收货人商场"] = DBNull.Value; }

            public string 指运国 { get { return (string)this["指运国"]; } set { this["指运国"] = value; } }

            public bool Is指运国Null() { return IsNull("指运国"); }

            public void Set指运国Null() { this["指运国"] = DBNull.Value; }

            public string 出口分拨中心 { get { return (string)this["出口分拨中心"]; } set { this["出口分拨中心"] = value; } }

            public bool Is出口分拨中心Null() { return IsNull("出口分拨中心"); }

            public void Set出口分拨中心Null() { this["出口分拨中心"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            public string 出口报关单2 { get { return (string)this["出口报关单2"]; } set { this["出口报关单2"] = value; } }

            public bool Is出口报关单2Null() { return IsNull("出口报关单2"); }

            public void Set出口报关单2Null() { this["出口报关单2"] = DBNull.Value; }

            public string HSCODE { get { return (string)this["HSCODE"]; } set { this["HSCODE"] = value; } }

            public bool IsHSCODENull() { return IsNull("HSCODE"); }

            public void SetHSCODENull() { this["HSCODE"] = DBNull.Value; }

            /// <summary>
            /// FORM_E_ID, CSMID and 发票ID are text too, so comparing one with a number needs a
            /// conversion by the caller first.
            /// </summary>
            public string FORM_E_ID { get { return (string)this["FORM_E_ID"]; } set { this["FORM_E_ID"] = value; } }

            public bool IsFORM_E_IDNull() { return IsNull("FORM_E_ID"); }

            public void SetFORM_E_IDNull() { this["FORM_E_ID"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string 发票ID { get { return (string)this["发票ID"]; } set { this["发票ID"] = value; } }

            public bool Is发票IDNull() { return IsNull("发票ID"); }

            public void Set发票IDNull() { this["发票ID"] = DBNull.Value; }

            public string 进口单价 { get { return (string)this["进口单价"]; } set { this["进口单价"] = value; } }

            public bool Is进口单价Null() { return IsNull("进口单价"); }

            public void Set进口单价Null() { this["进口单价"] = DBNull.Value; }

            public string 内销单价 { get { return (string)this["内销单价"]; } set { this["内销单价"] = value; } }

            public bool Is内销单价Null() { return IsNull("内销单价"); }

            public void Set内销单价Null() { this["内销单价"] = DBNull.Value; }

        }

    }
}
