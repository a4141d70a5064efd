/*
 * Defines a DataSet named DS_ESW_Art_history with a single empty table, Art_history, that has five
 * text columns. The table class fixes the columns and makes each row an Art_historyRow. The row
 * class exposes each column as a string property with a matching null test and null writer. Rows
 * enter through NewArt_historyRow followed by AddArt_historyRow, or through ordinary DataTable
 * loading, and foreach over the table yields them already cast.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_ESW_Art_history (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_ESW_Art_history : DataSet
    {
        /// <summary>
        /// Created once in the constructor and added to Tables; the Art_history property returns
        /// this same instance.
        /// </summary>
        private Art_historyDataTable _tArt_history;

        public DS_ESW_Art_history()
        {
            this.DataSetName = "DS_ESW_Art_history";
            _tArt_history = new Art_historyDataTable();
            this.Tables.Add(_tArt_history);
        }

        public Art_historyDataTable Art_history { get { return _tArt_history; } }

        public partial class Art_historyDataTable : DataTable, System.Collections.Generic.IEnumerable<Art_historyRow>
        {
            /// <summary>
            /// All five columns are strings that allow DBNull and have no default, so a fresh row
            /// is DBNull throughout. Column order here is ItemArray order.
            /// </summary>
            public Art_historyDataTable() : base("Art_history")
            {
                Columns.Add("g_name", typeof(string));
                Columns.Add("g_modal", typeof(string));
                Columns.Add("hs", typeof(string));
                Columns.Add("Unit", typeof(string));
                Columns.Add("essential", typeof(string));
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges removes them.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn g_nameColumn { get { return Columns["g_name"]; } }

            public DataColumn g_modalColumn { get { return Columns["g_modal"]; } }

            public DataColumn hsColumn { get { return Columns["hs"]; } }

            public DataColumn UnitColumn { get { return Columns["Unit"]; } }

            public DataColumn essentialColumn { get { return Columns["essential"]; } }

            /// <summary>
            /// Throws IndexOutOfRangeException outside 0..Count-1.
            /// </summary>
            public Art_historyRow this[int index] { get { return (Art_historyRow)Rows[index]; } }

            /// <summary>
            /// Detached until AddArt_historyRow is called; a row that is never added is dropped.
            /// </summary>
            public Art_historyRow NewArt_historyRow() { return (Art_historyRow)NewRow(); }

            public void AddArt_historyRow(Art_historyRow row) { Rows.Add(row); }

            /// <summary>
            /// Takes the row out at once instead of leaving it marked Deleted.
            /// </summary>
            public void RemoveArt_historyRow(Art_historyRow row) { Rows.Remove(row); }

            /// <summary>
            /// Deleted rows are still yielded, and reading their fields throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<Art_historyRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (Art_historyRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(Art_historyRow); }

            /// <summary>
            /// All rows this table creates come from here, so the casts to Art_historyRow elsewhere
            /// succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Art_historyRow(builder); }

            protected override DataTable CreateInstance() { return new Art_historyDataTable(); }
        }

        public partial class Art_historyRow : DataRow
        {
            internal Art_historyRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Getters throw InvalidCastException on DBNull; check the matching Is…Null method
            /// first.
            /// </summary>
            public string g_name { get { return (string)this["g_name"]; } set { this["g_name"] = value; } }

            public bool Isg_nameNull() { return IsNull("g_name"); }

            public void Setg_nameNull() { this["g_name"] = DBNull.Value; }

            public string g_modal { get { return (string)this["g_modal"]; } set { this["g_modal"] = value; } }

            public bool Isg_modalNull() { return IsNull("g_modal"); }

            public void Setg_modalNull() { this["g_modal"] = DBNull.Value; }

            public string hs { get { return (string)this["hs"]; } set { this["hs"] = value; } }

            public bool IshsNull() { return IsNull("hs"); }

            public void SethsNull() { this["hs"] = DBNull.Value; }

            public string Unit { get { return (string)this["Unit"]; } set { this["Unit"] = value; } }

            public bool IsUnitNull() { return IsNull("Unit"); }

            public void SetUnitNull() { this["Unit"] = DBNull.Value; }

            public string essential { get { return (string)this["essential"]; } set { this["essential"] = value; } }

            public bool IsessentialNull() { return IsNull("essential"); }

            public void SetessentialNull() { this["essential"] = DBNull.Value; }

        }

    }
}
