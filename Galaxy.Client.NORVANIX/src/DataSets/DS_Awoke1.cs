/*
 * Builds a DataSet with one table of six text columns and exposes it through typed table and row
 * classes. The constructor creates the table, adds it to Tables and keeps the same instance for
 * the property. The table overrides row creation so that every row is the typed row class, which
 * the casts in its indexer, enumerator and New method rely on. All six columns hold strings, so
 * nothing parses or checks their values. A getter must not be called while its column holds
 * DBNull.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_Awoke1 (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_Awoke1 : DataSet
    {
        /// <summary>
        /// The same instance that the constructor adds to Tables and that the property returns.
        /// </summary>
        private vi_奉贤进库已入海关未入宜家仓库DataTable _tvi_奉贤进库已入海关未入宜家仓库;

        public DS_Awoke1()
        {
            this.DataSetName = "DS_Awoke1";
            _tvi_奉贤进库已入海关未入宜家仓库 = new vi_奉贤进库已入海关未入宜家仓库DataTable();
            this.Tables.Add(_tvi_奉贤进库已入海关未入宜家仓库);
        }

        public vi_奉贤进库已入海关未入宜家仓库DataTable vi_奉贤进库已入海关未入宜家仓库 { get { return _tvi_奉贤进库已入海关未入宜家仓库; } }

        public partial class vi_奉贤进库已入海关未入宜家仓库DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_奉贤进库已入海关未入宜家仓库Row>
        {
            /// <summary>
            /// The string passed to base is the table's name inside the DataSet. The column names
            /// added below must match, character for character, the strings used by the Column
            /// properties and row accessors.
            /// </summary>
            public vi_奉贤进库已入海关未入宜家仓库DataTable() : base("vi_奉贤进库已入海关未入宜家仓库")
            {
                Columns.Add("业务类别", typeof(string));
                Columns.Add("仓库", typeof(string));
                Columns.Add("IKEAWHCheck", typeof(string));
                Columns.Add("海关条码", typeof(string));
                Columns.Add("入海关帐册确认", typeof(string));
                // Declared as string like the rest, so sorting or filtering on this column
                // compares characters, not parsed values.
                Columns.Add("入海关帐册确认时间", typeof(string));
            }

            /// <summary>
            /// Equals Rows.Count, so it is zero before any row is added.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn 仓库Column { get { return Columns["仓库"]; } }

            public DataColumn IKEAWHCheckColumn { get { return Columns["IKEAWHCheck"]; } }

            public DataColumn 海关条码Column { get { return Columns["海关条码"]; } }

            public DataColumn 入海关帐册确认Column { get { return Columns["入海关帐册确认"]; } }

            public DataColumn 入海关帐册确认时间Column { get { return Columns["入海关帐册确认时间"]; } }

            /// <summary>
            /// An out-of-range index fails in Rows before the cast.
            /// </summary>
            public vi_奉贤进库已入海关未入宜家仓库Row this[int index] { get { return (vi_奉贤进库已入海关未入宜家仓库Row)Rows[index]; } }

            /// <summary>
            /// Returns a detached row whose six columns start as DBNull. The row becomes part of
            /// the table only after it is passed to the Add method below.
            /// </summary>
            public vi_奉贤进库已入海关未入宜家仓库Row Newvi_奉贤进库已入海关未入宜家仓库Row() { return (vi_奉贤进库已入海关未入宜家仓库Row)NewRow(); }

            public void Addvi_奉贤进库已入海关未入宜家仓库Row(vi_奉贤进库已入海关未入宜家仓库Row row) { Rows.Add(row); }

            /// <summary>
            /// Takes the row out of Rows outright instead of marking it Deleted, so no pending
            /// deletion is recorded.
            /// </summary>
            public void Removevi_奉贤进库已入海关未入宜家仓库Row(vi_奉贤进库已入海关未入宜家仓库Row row) { Rows.Remove(row); }

            /// <summary>
            /// Casts each row lazily as the loop advances; the non-generic overload below returns
            /// this same enumerator.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_奉贤进库已入海关未入宜家仓库Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_奉贤进库已入海关未入宜家仓库Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_奉贤进库已入海关未入宜家仓库Row); }

            /// <summary>
            /// Makes NewRow and row loading produce the typed row class, which the casts in the
            /// indexer and enumerator depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_奉贤进库已入海关未入宜家仓库Row(builder); }

            /// <summary>
            /// Clone and Copy use this, so a copy keeps this type and its six columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_奉贤进库已入海关未入宜家仓库DataTable(); }
        }

        public partial class vi_奉贤进库已入海关未入宜家仓库Row : DataRow
        {
            /// <summary>
            /// Internal, so rows come only from the table's NewRowFromBuilder.
            /// </summary>
            internal vi_奉贤进库已入海关未入宜家仓库Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter casts to string, so reading DBNull throws InvalidCastException; call the
            /// matching Is...Null method first. This applies to every property in this class.
            /// </summary>
            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            /// <summary>
            /// Writing DBNull.Value makes Is业务类别Null return true until a string is assigned again.
            /// </summary>
            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            public string 仓库 { get { return (string)this["仓库"]; } set { this["仓库"] = value; } }

            public bool Is仓库Null() { return IsNull("仓库"); }

            public void Set仓库Null() { this["仓库"] = DBNull.Value; }

            public string IKEAWHCheck { get { return (string)this["IKEAWHCheck"]; } set { this["IKEAWHCheck"] = value; } }

            public bool IsIKEAWHCheckNull() { return IsNull("IKEAWHCheck"); }

            public void SetIKEAWHCheckNull() { this["IKEAWHCheck"] = DBNull.Value; }

            public string 海关条码 { get { return (string)this["海关条码"]; } set { this["海关条码"] = value; } }

            public bool Is海关条码Null() { return IsNull("海关条码"); }

            public void Set海关条码Null() { this["海关条码"] = DBNull.Value; }

            public string 入海关帐册确认 { get { return (string)this["入海关帐册确认"]; } set { this["入海关帐册确认"] = value; } }

            public bool Is入海关帐册确认Null() { return IsNull("入海关帐册确认"); }

            public void Set入海关帐册确认Null() { this["入海关帐册确认"] = DBNull.Value; }

            public string 入海关帐册确认时间 { get { return (string)this["入海关帐册确认时间"]; } set { this["入海关帐册确认时间"] = value; } }

            public bool Is入海关帐册确认时间Null() { return IsNull("入海关帐册确认时间"); }

            public void Set入海关帐册确认时间Null() { this["入海关帐册确认时间"] = DBNull.Value; }

        }

    }
}
