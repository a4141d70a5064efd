/*
 * Builds a DataSet whose only table, vi_Item_品名重复, has five string columns reached through typed
 * row properties. The DataSet constructor creates the table and adds it to Tables, and the
 * vi_Item_品名重复 property returns that same instance. Rows come from Newvi_Item_品名重复Row and join the
 * table through Addvi_Item_品名重复Row. The GetRowType and NewRowFromBuilder overrides make every row
 * a vi_Item_品名重复Row, which the indexer and enumerator casts rely on.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_Problem_Item (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_Problem_Item : DataSet
    {
        /// <summary>
        /// Set once in the constructor; the same object that Tables holds.
        /// </summary>
        private vi_Item_品名重复DataTable _tvi_Item_品名重复;

        public DS_Problem_Item()
        {
            this.DataSetName = "DS_Problem_Item";
            _tvi_Item_品名重复 = new vi_Item_品名重复DataTable();
            // A table can belong to only one DataSet, so this Add is done exactly once, here.
            this.Tables.Add(_tvi_Item_品名重复);
        }

        public vi_Item_品名重复DataTable vi_Item_品名重复 { get { return _tvi_Item_品名重复; } }

        public partial class vi_Item_品名重复DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_Item_品名重复Row>
        {
            /// <summary>
            /// The name given to the base constructor is the key for Tables lookups.
            /// </summary>
            public vi_Item_品名重复DataTable() : base("vi_Item_品名重复")
            {
                // Columns are added in ItemArray order, with no DefaultValue, so each cell of a
                // new row holds DBNull until it is set.
                Columns.Add("货号", typeof(string));
                Columns.Add("帐册", typeof(string));
                Columns.Add("Deseription_CH", typeof(string));
                Columns.Add("Deseription_Name_CH", typeof(string));
                Columns.Add("项号", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn 货号Column { get { return Columns["货号"]; } }

            public DataColumn 帐册Column { get { return Columns["帐册"]; } }

            public DataColumn Deseription_CHColumn { get { return Columns["Deseription_CH"]; } }

            public DataColumn Deseription_Name_CHColumn { get { return Columns["Deseription_Name_CH"]; } }

            public DataColumn 项号Column { get { return Columns["项号"]; } }

            /// <summary>
            /// The cast relies on NewRowFromBuilder; an index outside 0..Count-1 throws.
            /// </summary>
            public vi_Item_品名重复Row this[int index] { get { return (vi_Item_品名重复Row)Rows[index]; } }

            /// <summary>
            /// The row returned is detached and has this table's columns.
            /// </summary>
            public vi_Item_品名重复Row Newvi_Item_品名重复Row() { return (vi_Item_品名重复Row)NewRow(); }

            /// <summary>
            /// Throws for a row that is already attached or that belongs to another table.
            /// </summary>
            public void Addvi_Item_品名重复Row(vi_Item_品名重复Row row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove discards the row instead of marking it Deleted.
            /// </summary>
            public void Removevi_Item_品名重复Row(vi_Item_品名重复Row row) { Rows.Remove(row); }

            /// <summary>
            /// Lazily yields each row cast to vi_Item_品名重复Row, in Rows order.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_Item_品名重复Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_Item_品名重复Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_Item_品名重复Row); }

            /// <summary>
            /// Together with GetRowType, this makes NewRow return the typed row class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_Item_品名重复Row(builder); }

            /// <summary>
            /// Clone and Copy use this, so a copied table keeps the typed rows.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_Item_品名重复DataTable(); }
        }

        public partial class vi_Item_品名重复Row : DataRow
        {
            /// <summary>
            /// Internal, so rows can only be created through the table.
            /// </summary>
            internal vi_Item_品名重复Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The string getter throws InvalidCastException on DBNull; call Is货号Null before
            /// reading.
            /// </summary>
            public string 货号 { get { return (string)this["货号"]; } set { this["货号"] = value; } }

            public bool Is货号Null() { return IsNull("货号"); }

            public void Set货号Null() { this["货号"] = DBNull.Value; }

            public string 帐册 { get { return (string)this["帐册"]; } set { this["帐册"] = value; } }

            public bool Is帐册Null() { return IsNull("帐册"); }

            public void Set帐册Null() { this["帐册"] = DBNull.Value; }

            /// <summary>
            /// The column names Deseription_CH and Deseription_Name_CH must be spelled exactly as
            /// in Columns.Add, because every accessor looks its column up by that string.
            /// </summary>
            public string Deseription_CH { get { return (string)this["Deseription_CH"]; } set { this["Deseription_CH"] = value; } }

            public bool IsDeseription_CHNull() { return IsNull("Deseription_CH"); }

            public void SetDeseription_CHNull() { this["Deseription_CH"] = DBNull.Value; }

            public string Deseription_Name_CH { get { return (string)this["Deseription_Name_CH"]; } set { this["Deseription_Name_CH"] = value; } }

            public bool IsDeseription_Name_CHNull() { return IsNull("Deseription_Name_CH"); }

            public void SetDeseription_Name_CHNull() { this["Deseription_Name_CH"] = DBNull.Value; }

            public string 项号 { get { return (string)this["项号"]; } set { this["项号"] = value; } }

            public bool Is项号Null() { return IsNull("项号"); }

            /// <summary>
            /// Writes DBNull.Value, after which Is项号Null returns true and the 项号 getter throws.
            /// </summary>
            public void Set项号Null() { this["项号"] = DBNull.Value; }

        }

    }
}
