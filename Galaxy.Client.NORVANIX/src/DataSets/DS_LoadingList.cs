/*
 * Defines a typed DataSet named DS_LoadingList with one table, vi_LoadingList, made of fifteen
 * columns. Every column is a string, including ID, Qty, Vol, GW, NW and AddTime, so values come
 * back as text and the caller has to parse them. The table's overrides make every row a
 * vi_LoadingListRow, whose properties read and write columns by name and whose IsXNull and
 * SetXNull methods test for DBNull or store it. Rows are created detached, filled, then added;
 * removal takes them out of Rows entirely.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_LoadingList (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_LoadingList : DataSet
    {
        /// <summary>
        /// Created in the constructor and returned by the vi_LoadingList property for the life of
        /// the set.
        /// </summary>
        private vi_LoadingListDataTable _tvi_LoadingList;

        public DS_LoadingList()
        {
            this.DataSetName = "DS_LoadingList";
            _tvi_LoadingList = new vi_LoadingListDataTable();
            this.Tables.Add(_tvi_LoadingList);
        }

        public vi_LoadingListDataTable vi_LoadingList { get { return _tvi_LoadingList; } }

        public partial class vi_LoadingListDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_LoadingListRow>
        {
            public vi_LoadingListDataTable() : base("vi_LoadingList")
            {
                // ID is a string column here, so it compares and sorts as text: "100" comes before
                // "99".
                Columns.Add("ID", typeof(string));
                Columns.Add("ShipmentID", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("SealNo", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("仓库", typeof(string));
                Columns.Add("业务类别", typeof(string));
                // Qty, Vol, GW, NW and CTENS are strings, so they must be parsed before they are
                // summed or compared by size.
                Columns.Add("Qty", typeof(string));
                Columns.Add("Vol", typeof(string));
                Columns.Add("GW", typeof(string));
                Columns.Add("NW", typeof(string));
                Columns.Add("CTENS", typeof(string));
                Columns.Add("导入人", typeof(string));
                Columns.Add("AddUserID", typeof(string));
                // AddTime is a string column, so it orders as text rather than as a date.
                Columns.Add("AddTime", typeof(string));
            }

            /// <summary>
            /// Reads Rows.Count, so rows marked Deleted but not yet accepted are still counted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn ShipmentIDColumn { get { return Columns["ShipmentID"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn SealNoColumn { get { return Columns["SealNo"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn QtyColumn { get { return Columns["Qty"]; } }

            public DataColumn VolColumn { get { return Columns["Vol"]; } }

            public DataColumn GWColumn { get { return Columns["GW"]; } }

            public DataColumn NWColumn { get { return Columns["NW"]; } }

            public DataColumn CTENSColumn { get { return Columns["CTENS"]; } }

            public DataColumn 导入人Column { get { return Columns["导入人"]; } }

            public DataColumn AddUserIDColumn { get { return Columns["AddUserID"]; } }

            public DataColumn AddTimeColumn { get { return Columns["AddTime"]; } }

            /// <summary>
            /// Casts the row at this position; an out-of-range index throws.
            /// </summary>
            public vi_LoadingListRow this[int index] { get { return (vi_LoadingListRow)Rows[index]; } }

            /// <summary>
            /// The returned row is detached and is not counted or enumerated until
            /// Addvi_LoadingListRow is called.
            /// </summary>
            public vi_LoadingListRow Newvi_LoadingListRow() { return (vi_LoadingListRow)NewRow(); }

            /// <summary>
            /// Accepts only a detached row created by this table; a second add or a row from
            /// another table throws.
            /// </summary>
            public void Addvi_LoadingListRow(vi_LoadingListRow row) { Rows.Add(row); }

            /// <summary>
            /// Takes the row out of Rows rather than marking it Deleted.
            /// </summary>
            public void Removevi_LoadingListRow(vi_LoadingListRow row) { Rows.Remove(row); }

            /// <summary>
            /// Walks the live Rows collection; modifying it during the loop throws
            /// InvalidOperationException.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_LoadingListRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_LoadingListRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Together with NewRowFromBuilder, this ensures every row the table creates is a
            /// vi_LoadingListRow.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_LoadingListRow); }

            /// <summary>
            /// This override is what makes the casts in the indexer, Newvi_LoadingListRow and the
            /// enumerator valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_LoadingListRow(builder); }

            /// <summary>
            /// Clone and Copy create their new table through this, so copies keep the typed table
            /// and typed rows.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_LoadingListDataTable(); }
        }

        public partial class vi_LoadingListRow : DataRow
        {
            internal vi_LoadingListRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Casting DBNull.Value to string throws InvalidCastException, so check IsIDNull before
            /// reading; every getter in this row behaves the same way.
            /// </summary>
            public string ID { get { return (string)this["ID"]; } set { this["ID"] = value; } }

            public bool IsIDNull() { return IsNull("ID"); }

            public void SetIDNull() { this["ID"] = DBNull.Value; }

            public string ShipmentID { get { return (string)this["ShipmentID"]; } set { this["ShipmentID"] = value; } }

            public bool IsShipmentIDNull() { return IsNull("ShipmentID"); }

            public void SetShipmentIDNull() { this["ShipmentID"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string SealNo { get { return (string)this["SealNo"]; } set { this["SealNo"] = value; } }

            public bool IsSealNoNull() { return IsNull("SealNo"); }

            public void SetSealNoNull() { this["SealNo"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            /// <summary>
            /// Returns the stored text unchanged, so a value of "12" is the string "12" and still
            /// has to be parsed before any arithmetic.
            /// </summary>
            public string Qty { get { return (string)this["Qty"]; } set { this["Qty"] = value; } }

            public bool IsQtyNull() { return IsNull("Qty"); }

            public void SetQtyNull() { this["Qty"] = DBNull.Value; }

            public string Vol { get { return (string)this["Vol"]; } set { this["Vol"] = value; } }

            public bool IsVolNull() { return IsNull("Vol"); }

            public void SetVolNull() { this["Vol"] = DBNull.Value; }

            public string GW { get { return (string)this["GW"]; } set { this["GW"] = value; } }

            public bool IsGWNull() { return IsNull("GW"); }

            public void SetGWNull() { this["GW"] = DBNull.Value; }

            public string NW { get { return (string)this["NW"]; } set { this["NW"] = value; } }

            public bool IsNWNull() { return IsNull("NW"); }

            public void SetNWNull() { this["NW"] = DBNull.Value; }

            public string CTENS { get { return (string)this["CTENS"]; } set { this["CTENS"] = value; } }

            public bool IsCTENSNull() { return IsNull("CTENS"); }

            public void SetCTENSNull() { this["CTENS"] = DBNull.Value; }

            public string 导入人 { get { return (string)this["导入人"]; } set { this["导入人"] = value; } }

            public bool Is导入人Null() { return IsNull("导入人"); }

            public void Set导入人Null() { this["导入人"] = DBNull.Value; }

            public string AddUserID { get { return (string)this["AddUserID"]; } set { this["AddUserID"] = value; } }

            public bool IsAddUserIDNull() { return IsNull("AddUserID"); }

            public void SetAddUserIDNull() { this["AddUserID"] = DBNull.Value; }

            /// <summary>
            /// The setter stores whatever string it is given, so a date written here keeps the
            /// format of the string that was set.
            /// </summary>
            public string AddTime { get { return (string)this["AddTime"]; } set { this["AddTime"] = value; } }

            public bool IsAddTimeNull() { return IsNull("AddTime"); }

            public void SetAddTimeNull() { this["AddTime"] = DBNull.Value; }

        }

    }
}
