/*
 * Holds one in-memory table, vi_ESW_海关库存_按货号, inside a DataSet and gives typed access to it. The
 * DataSet constructor builds the table once and registers it. The table constructor fixes six
 * columns by name and type, and the row class reads and writes those columns by the same names.
 * Callers create rows with Newvi_ESW_海关库存_按货号Row, fill them, then add them. Reads cast straight to
 * string or decimal, so a null cell must be checked with the matching Is…Null method first.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_vi_ESW_WH_Art (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_vi_ESW_WH_Art : DataSet
    {
        /// <summary>
        /// The single table instance; the property returns this same object, so every caller shares
        /// its rows.
        /// </summary>
        private vi_ESW_海关库存_按货号DataTable _tvi_ESW_海关库存_按货号;

        public DS_vi_ESW_WH_Art()
        {
            this.DataSetName = "DS_vi_ESW_WH_Art";
            _tvi_ESW_海关库存_按货号 = new vi_ESW_海关库存_按货号DataTable();
            // Registering the table ties it to this DataSet, so Tables["vi_ESW_海关库存_按货号"] and the
            // property reach the same table.
            this.Tables.Add(_tvi_ESW_海关库存_按货号);
        }

        public vi_ESW_海关库存_按货号DataTable vi_ESW_海关库存_按货号 { get { return _tvi_ESW_海关库存_按货号; } }

        public partial class vi_ESW_海关库存_按货号DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_ESW_海关库存_按货号Row>
        {
            /// <summary>
            /// Column order here is the order ItemArray uses, so a caller filling rows by array
            /// must follow it, with 货号 first and 出库单证时间 last.
            /// </summary>
            public vi_ESW_海关库存_按货号DataTable() : base("vi_ESW_海关库存_按货号")
            {
                Columns.Add("货号", typeof(string));
                Columns.Add("帐册数量", typeof(decimal));
                Columns.Add("宜家数量", typeof(decimal));
                Columns.Add("帐册数量按宜家单位", typeof(decimal));
                Columns.Add("宜家数量按宜家单位", typeof(decimal));
                // 出库单证时间 is held as text, not as a date, so sorting or filtering on it compares
                // strings.
                Columns.Add("出库单证时间", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn 货号Column { get { return Columns["货号"]; } }

            public DataColumn 帐册数量Column { get { return Columns["帐册数量"]; } }

            public DataColumn 宜家数量Column { get { return Columns["宜家数量"]; } }

            public DataColumn 帐册数量按宜家单位Column { get { return Columns["帐册数量按宜家单位"]; } }

            public DataColumn 宜家数量按宜家单位Column { get { return Columns["宜家数量按宜家单位"]; } }

            public DataColumn 出库单证时间Column { get { return Columns["出库单证时间"]; } }

            /// <summary>
            /// Indexes Rows directly, so an index outside 0 to Count-1 throws from Rows.
            /// </summary>
            public vi_ESW_海关库存_按货号Row this[int index] { get { return (vi_ESW_海关库存_按货号Row)Rows[index]; } }

            /// <summary>
            /// The row comes back detached; it belongs to the table only after
            /// Addvi_ESW_海关库存_按货号Row.
            /// </summary>
            public vi_ESW_海关库存_按货号Row Newvi_ESW_海关库存_按货号Row() { return (vi_ESW_海关库存_按货号Row)NewRow(); }

            public void Addvi_ESW_海关库存_按货号Row(vi_ESW_海关库存_按货号Row row) { Rows.Add(row); }

            public void Removevi_ESW_海关库存_按货号Row(vi_ESW_海关库存_按货号Row row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<vi_ESW_海关库存_按货号Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_ESW_海关库存_按货号Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_ESW_海关库存_按货号Row); }

            /// <summary>
            /// NewRow calls this override, which is why every row of this table can be cast to
            /// vi_ESW_海关库存_按货号Row in the indexer and enumerator.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ESW_海关库存_按货号Row(builder); }

            protected override DataTable CreateInstance() { return new vi_ESW_海关库存_按货号DataTable(); }
        }

        public partial class vi_ESW_海关库存_按货号Row : DataRow
        {
            internal vi_ESW_海关库存_按货号Row(DataRowBuilder rb) : base(rb) { }

            public string 货号 { get { return (string)this["货号"]; } set { this["货号"] = value; } }

            public bool Is货号Null() { return IsNull("货号"); }

            public void Set货号Null() { this["货号"] = DBNull.Value; }

            /// <summary>
            /// The unboxing cast throws InvalidCastException when the cell holds DBNull, so check
            /// Is帐册数量Null before reading; the same holds for the other decimal properties below.
            /// </summary>
            public decimal 帐册数量 { get { return (decimal)this["帐册数量"]; } set { this["帐册数量"] = value; } }

            public bool Is帐册数量Null() { return IsNull("帐册数量"); }

            public void Set帐册数量Null() { this["帐册数量"] = DBNull.Value; }

            public decimal 宜家数量 { get { return (decimal)this["宜家数量"]; } set { this["宜家数量"] = value; } }

            public bool Is宜家数量Null() { return IsNull("宜家数量"); }

            public void Set宜家数量Null() { this["宜家数量"] = DBNull.Value; }

            public decimal 帐册数量按宜家单位 { get { return (decimal)this["帐册数量按宜家单位"]; } set { this["帐册数量按宜家单位"] = value; } }

            public bool Is帐册数量按宜家单位Null() { return IsNull("帐册数量按宜家单位"); }

            public void Set帐册数量按宜家单位Null() { this["帐册数量按宜家单位"] = DBNull.Value; }

            public decimal 宜家数量按宜家单位 { get { return (decimal)this["宜家数量按宜家单位"]; } set { this["宜家数量按宜家单位"] = value; } }

            public bool Is宜家数量按宜家单位Null() { return IsNull("宜家数量按宜家单位"); }

            public void Set宜家数量按宜家单位Null() { this["宜家数量按宜家单位"] = DBNull.Value; }

            public string 出库单证时间 { get { return (string)this["出库单证时间"]; } set { this["出库单证时间"] = value; } }

            public bool Is出库单证时间Null() { return IsNull("出库单证时间"); }

            public void Set出库单证时间Null() { this["出库单证时间"] = DBNull.Value; }

        }

    }
}
