/*
 * Defines a typed DataSet named DS_ItemB that has one table, vi_海关帐册B, with four string columns.
 * The table's overrides make every row it builds a vi_海关帐册BRow, which is what lets the indexer,
 * the enumerator and NewRow hand back typed rows. Each property of the row reads or writes its
 * column by name, and the IsXNull and SetXNull pairs test for DBNull or store it.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_ItemB (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_ItemB : DataSet
    {
        /// <summary>
        /// The only table in the set; it is created in the constructor and the vi_海关帐册B property
        /// returns it.
        /// </summary>
        private vi_海关帐册BDataTable _tvi_海关帐册B;

        public DS_ItemB()
        {
            this.DataSetName = "DS_ItemB";
            _tvi_海关帐册B = new vi_海关帐册BDataTable();
            this.Tables.Add(_tvi_海关帐册B);
        }

        public vi_海关帐册BDataTable vi_海关帐册B { get { return _tvi_海关帐册B; } }

        public partial class vi_海关帐册BDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_海关帐册BRow>
        {
            public vi_海关帐册BDataTable() : base("vi_海关帐册B")
            {
                // Article_3 is added first, ahead of 项号, Article_1 and Article_2. Any positional
                // access such as ItemArray therefore puts Article_3 at ordinal 0.
                Columns.Add("Article_3", typeof(string));
                // 项号 is a string here, so sorting by it orders text: "12" comes before "3".
                Columns.Add("项号", typeof(string));
                Columns.Add("Article_1", typeof(string));
                Columns.Add("Article_2", typeof(string));
            }

            /// <summary>
            /// Rows.Count, which includes rows marked Deleted until their changes are accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn Article_3Column { get { return Columns["Article_3"]; } }

            public DataColumn 项号Column { get { return Columns["项号"]; } }

            public DataColumn Article_1Column { get { return Columns["Article_1"]; } }

            public DataColumn Article_2Column { get { return Columns["Article_2"]; } }

            public vi_海关帐册BRow this[int index] { get { return (vi_海关帐册BRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row that Count and the enumerator do not see until it is added.
            /// </summary>
            public vi_海关帐册BRow Newvi_海关帐册BRow() { return (vi_海关帐册BRow)NewRow(); }

            /// <summary>
            /// The row must be a detached row from this table; adding a row that is already added
            /// throws.
            /// </summary>
            public void Addvi_海关帐册BRow(vi_海关帐册BRow row) { Rows.Add(row); }

            /// <summary>
            /// Deletes nothing in any pending sense; the row simply leaves Rows.
            /// </summary>
            public void Removevi_海关帐册BRow(vi_海关帐册BRow row) { Rows.Remove(row); }

            /// <summary>
            /// Enumerates Rows directly; changing the collection mid-loop throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_海关帐册BRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_海关帐册BRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_海关帐册BRow); }

            /// <summary>
            /// DataTable calls this for every new row, which makes the casts to vi_海关帐册BRow valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_海关帐册BRow(builder); }

            /// <summary>
            /// Lets Clone and Copy return a vi_海关帐册BDataTable with typed rows.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_海关帐册BDataTable(); }
        }

        public partial class vi_海关帐册BRow : DataRow
        {
            internal vi_海关帐册BRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Throws InvalidCastException on DBNull; test IsArticle_3Null first. The same applies
            /// to every getter in this row.
            /// </summary>
            public string Article_3 { get { return (string)this["Article_3"]; } set { this["Article_3"] = value; } }

            public bool IsArticle_3Null() { return IsNull("Article_3"); }

            public void SetArticle_3Null() { this["Article_3"] = DBNull.Value; }

            public string 项号 { get { return (string)this["项号"]; } set { this["项号"] = value; } }

            public bool Is项号Null() { return IsNull("项号"); }

            public void Set项号Null() { this["项号"] = DBNull.Value; }

            public string Article_1 { get { return (string)this["Article_1"]; } set { this["Article_1"] = value; } }

            public bool IsArticle_1Null() { return IsNull("Article_1"); }

            public void SetArticle_1Null() { this["Article_1"] = DBNull.Value; }

            public string Article_2 { get { return (string)this["Article_2"]; } set { this["Article_2"] = value; } }

            public bool IsArticle_2Null() { return IsNull("Article_2"); }

            public void SetArticle_2Null() { this["Article_2"] = DBNull.Value; }

        }

    }
}
