/*
 * Defines a DataSet with one table, v_库存_料号级, and typed table and row classes over it. The
 * constructor creates the table once and adds it to Tables. The v_库存_料号级 property returns that
 * same instance, so every caller shares one table. The table overrides DataTable's row factory, so
 * NewRow and every row it holds are v_库存_料号级Row objects. That is what lets its indexer, enumerator
 * and Newv_库存_料号级Row cast without failing. Only five of its ten columns get typed properties.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet Stock_Art (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class Stock_Art : DataSet
    {
        /// <summary>
        /// Set once in the constructor and never replaced.
        /// </summary>
        private v_库存_料号级DataTable _tv_库存_料号级;

        public Stock_Art()
        {
            this.DataSetName = "Stock_Art";
            _tv_库存_料号级 = new v_库存_料号级DataTable();
            // Adding the table to Tables lets it be found by name and brings it under the
            // DataSet's Clear, AcceptChanges and serialization.
            this.Tables.Add(_tv_库存_料号级);
        }

        public v_库存_料号级DataTable v_库存_料号级 { get { return _tv_库存_料号级; } }

        public partial class v_库存_料号级DataTable : DataTable, System.Collections.Generic.IEnumerable<v_库存_料号级Row>
        {
            public v_库存_料号级DataTable() : base("v_库存_料号级")
            {
                // Column order follows these adds, so positional access such as ItemArray runs
                // from 项号归并号 at 0 to 仓库 at 9.
                Columns.Add("项号归并号", typeof(int));
                Columns.Add("料号", typeof(string));
                Columns.Add("亿通数量", typeof(double));
                Columns.Add("海关数量", typeof(double));
                Columns.Add("宜家数量", typeof(double));
                // the columns the screen's grid shows
                Columns.Add("品名", typeof(string));
                Columns.Add("英文品名", typeof(string));
                Columns.Add("规格", typeof(string));
                Columns.Add("单位", typeof(string));
                Columns.Add("仓库", typeof(string));
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted but not yet accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each column accessor looks its column up by name on every call. The grid columns
            /// have no accessor and are reached with Columns[name].
            /// </summary>
            public DataColumn 项号归并号Column { get { return Columns["项号归并号"]; } }

            public DataColumn 料号Column { get { return Columns["料号"]; } }

            public DataColumn 亿通数量Column { get { return Columns["亿通数量"]; } }

            public DataColumn 海关数量Column { get { return Columns["海关数量"]; } }

            public DataColumn 宜家数量Column { get { return Columns["宜家数量"]; } }

            /// <summary>
            /// Throws IndexOutOfRangeException when index is negative or not below Count.
            /// </summary>
            public v_库存_料号级Row this[int index] { get { return (v_库存_料号级Row)Rows[index]; } }

            /// <summary>
            /// The new row stays detached, with unset columns DBNull, until Addv_库存_料号级Row is
            /// called.
            /// </summary>
            public v_库存_料号级Row Newv_库存_料号级Row() { return (v_库存_料号级Row)NewRow(); }

            public void Addv_库存_料号级Row(v_库存_料号级Row row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove drops the row at once instead of marking it Deleted, so no deletion is
            /// left for a later update to apply.
            /// </summary>
            public void Removev_库存_料号级Row(v_库存_料号级Row row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<v_库存_料号级Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_库存_料号级Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_库存_料号级Row); }

            /// <summary>
            /// Every row the table creates comes from here, which is why the casts to v_库存_料号级Row
            /// in the indexer and enumerator hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_库存_料号级Row(builder); }

            protected override DataTable CreateInstance() { return new v_库存_料号级DataTable(); }
        }

        public partial class v_库存_料号级Row : DataRow
        {
            internal v_库存_料号级Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Reading a null 项号归并号 casts DBNull to int and throws InvalidCastException, so call
            /// Is项号归并号Null first. Every property below behaves the same way.
            /// </summary>
            public int 项号归并号 { get { return (int)this["项号归并号"]; } set { this["项号归并号"] = value; } }

            public bool Is项号归并号Null() { return IsNull("项号归并号"); }

            public void Set项号归并号Null() { this["项号归并号"] = DBNull.Value; }

            public string 料号 { get { return (string)this["料号"]; } set { this["料号"] = value; } }

            public bool Is料号Null() { return IsNull("料号"); }

            public void Set料号Null() { this["料号"] = DBNull.Value; }

            public double 亿通数量 { get { return (double)this["亿通数量"]; } set { this["亿通数量"] = value; } }

            public bool Is亿通数量Null() { return IsNull("亿通数量"); }

            public void Set亿通数量Null() { this["亿通数量"] = DBNull.Value; }

            public double 海关数量 { get { return (double)this["海关数量"]; } set { this["海关数量"] = value; } }

            public bool Is海关数量Null() { return IsNull("海关数量"); }

            public void Set海关数量Null() { this["海关数量"] = DBNull.Value; }

            public double 宜家数量 { get { return (double)this["宜家数量"]; } set { this["宜家数量"] = value; } }

            public bool Is宜家数量Null() { return IsNull("宜家数量"); }

            public void Set宜家数量Null() { this["宜家数量"] = DBNull.Value; }

        }

    }
}
