/*
 * Defines a DataSet named DS_ESW_OutLoadingList holding one empty LoadingList table, which has
 * four text columns and a decimal Carton, with typed rows. Besides the usual path of
 * NewLoadingListRow followed by the row-taking AddLoadingListRow, a second AddLoadingListRow
 * builds, fills and adds a row from field values in one call. That overload relies on the column
 * order set in the table constructor. Ordinary DataTable loading also produces LoadingListRow
 * instances through NewRowFromBuilder.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_ESW_OutLoadingList (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_ESW_OutLoadingList : DataSet
    {
        /// <summary>
        /// Created once in the constructor and added to Tables; the LoadingList property returns
        /// this instance.
        /// </summary>
        private LoadingListDataTable _tLoadingList;

        public DS_ESW_OutLoadingList()
        {
            this.DataSetName = "DS_ESW_OutLoadingList";
            _tLoadingList = new LoadingListDataTable();
            this.Tables.Add(_tLoadingList);
        }

        public LoadingListDataTable LoadingList { get { return _tLoadingList; } }

        public partial class LoadingListDataTable : DataTable, System.Collections.Generic.IEnumerable<LoadingListRow>
        {
            /// <summary>
            /// Columns are added in the order Csm, ArtNo, Sup, Carton, status. The value overload
            /// of AddLoadingListRow fills ItemArray by position, so reordering these lines would
            /// put values into the wrong columns.
            /// </summary>
            public LoadingListDataTable() : base("LoadingList")
            {
                Columns.Add("Csm", typeof(string));
                Columns.Add("ArtNo", typeof(string));
                Columns.Add("Sup", typeof(string));
                // Carton is the only non-string column; reading it unboxes a decimal.
                Columns.Add("Carton", typeof(decimal));
                Columns.Add("status", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn CsmColumn { get { return Columns["Csm"]; } }

            public DataColumn ArtNoColumn { get { return Columns["ArtNo"]; } }

            public DataColumn SupColumn { get { return Columns["Sup"]; } }

            public DataColumn CartonColumn { get { return Columns["Carton"]; } }

            public DataColumn statusColumn { get { return Columns["status"]; } }

            /// <summary>
            /// Throws IndexOutOfRangeException outside 0..Count-1.
            /// </summary>
            public LoadingListRow this[int index] { get { return (LoadingListRow)Rows[index]; } }

            public LoadingListRow NewLoadingListRow() { return (LoadingListRow)NewRow(); }

            public void AddLoadingListRow(LoadingListRow row) { Rows.Add(row); }

            /// <summary>
            /// Example: AddLoadingListRow("C1", "A1", "S1", 12m, "s") returns a row whose Carton is
            /// 12 and which is already in Rows. ItemArray treats a null argument as no value given,
            /// so that column keeps its default, which is DBNull here.
            /// </summary>
            public LoadingListRow AddLoadingListRow(string Csm, string ArtNo, string Sup, decimal Carton, string status)
            {
                LoadingListRow row = (LoadingListRow)NewRow();
                object[] values = new object[] { Csm, ArtNo, Sup, Carton, status };
                // ItemArray is set while the row is still detached, and Rows.Add runs only after
                // it succeeds. If a value cannot be converted to its column type, this line throws
                // and the row is never added.
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Deletes and accepts in one step, so no Deleted row remains.
            /// </summary>
            public void RemoveLoadingListRow(LoadingListRow row) { Rows.Remove(row); }

            /// <summary>
            /// Deleted rows are still yielded and throw when read.
            /// </summary>
            public System.Collections.Generic.IEnumerator<LoadingListRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (LoadingListRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(LoadingListRow); }

            /// <summary>
            /// Every row the table makes is built here, which keeps the cast in the value overload
            /// valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new LoadingListRow(builder); }

            protected override DataTable CreateInstance() { return new LoadingListDataTable(); }
        }

        public partial class LoadingListRow : DataRow
        {
            internal LoadingListRow(DataRowBuilder rb) : base(rb) { }

            public string Csm { get { return (string)this["Csm"]; } set { this["Csm"] = value; } }

            public bool IsCsmNull() { return IsNull("Csm"); }

            public void SetCsmNull() { this["Csm"] = DBNull.Value; }

            public string ArtNo { get { return (string)this["ArtNo"]; } set { this["ArtNo"] = value; } }

            public bool IsArtNoNull() { return IsNull("ArtNo"); }

            public void SetArtNoNull() { this["ArtNo"] = DBNull.Value; }

            public string Sup { get { return (string)this["Sup"]; } set { this["Sup"] = value; } }

            public bool IsSupNull() { return IsNull("Sup"); }

            public void SetSupNull() { this["Sup"] = DBNull.Value; }

            /// <summary>
            /// Throws InvalidCastException if Carton is DBNull; test IsCartonNull first.
            /// </summary>
            public decimal Carton { get { return (decimal)this["Carton"]; } set { this["Carton"] = value; } }

            public bool IsCartonNull() { return IsNull("Carton"); }

            public void SetCartonNull() { this["Carton"] = DBNull.Value; }

            public string status { get { return (string)this["status"]; } set { this["status"] = value; } }

            public bool IsstatusNull() { return IsNull("status"); }

            public void SetstatusNull() { this["status"] = DBNull.Value; }

        }

    }
}
