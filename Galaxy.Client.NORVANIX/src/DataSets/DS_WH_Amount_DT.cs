/*
 * Defines a DataSet holding a single eighteen-column table in which every column is text, with
 * typed access to the table, its columns and its rows. The constructor builds the table once and
 * registers it with the DataSet, and the table's overrides make NewRow and loading produce the
 * typed row class, which the indexer and the enumerator then cast to. Each row exposes one
 * property per column plus an Is…Null test and a Set…Null method. The typed getters throw on
 * DBNull, so the test has to come first.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_WH_Amount_DT (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_WH_Amount_DT : DataSet
    {
        /// <summary>
        /// Assigned once in the constructor and exposed unchanged by the property at 170, so every
        /// caller shares this table and its rows.
        /// </summary>
        private vi_库存进价金额报表_出2DataTable _tvi_库存进价金额报表_出2;

        public DS_WH_Amount_DT()
        {
            // The DataSetName is written into the root element whenever this DataSet is serialized
            // to XML.
            this.DataSetName = "DS_WH_Amount_DT";
            _tvi_库存进价金额报表_出2 = new vi_库存进价金额报表_出2DataTable();
            // Registering the table makes it part of this DataSet, so it is included in Merge,
            // Copy, Clear and XML output.
            this.Tables.Add(_tvi_库存进价金额报表_出2);
        }

        public vi_库存进价金额报表_出2DataTable vi_库存进价金额报表_出2 { get { return _tvi_库存进价金额报表_出2; } }

        public partial class vi_库存进价金额报表_出2DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_库存进价金额报表_出2Row>
        {
            public vi_库存进价金额报表_出2DataTable() : base("vi_库存进价金额报表_出2")
            {
                // Columns are added in this order, which fixes their ordinal positions for code
                // that reads cells by index.
                Columns.Add("帐册", typeof(string));
                Columns.Add("帐册项号", typeof(string));
                Columns.Add("进库货号", typeof(string));
                Columns.Add("入库发票ID", typeof(string));
                Columns.Add("入库海关条码", typeof(string));
                Columns.Add("入库ContainerNo", typeof(string));
                Columns.Add("入库CSMID", typeof(string));
                // 入库单价, 入库数量 and 出库数量 are declared as strings, so a price or quantity such as
                // "1.50" comes back as text and has to be parsed before any arithmetic.
                Columns.Add("入库单价", typeof(string));
                Columns.Add("入库数量", typeof(string));
                Columns.Add("出口业务类别", typeof(string));
                Columns.Add("出库CSMID", typeof(string));
                Columns.Add("出库ContainerNo", typeof(string));
                Columns.Add("出库发票ID", typeof(string));
                Columns.Add("出库海关条码", typeof(string));
                Columns.Add("出库数量", typeof(string));
                Columns.Add("出库货号", typeof(string));
                // FromDetailID is also typed string here, so comparing it with an integer key
                // needs a conversion on one side.
                Columns.Add("FromDetailID", typeof(string));
                Columns.Add("余量", typeof(string));
            }

            /// <summary>
            /// Rows.Count includes rows marked Deleted but not yet accepted, so this can exceed the
            /// number of rows a view shows.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each property resolves the column by name on each call, giving null rather than an
            /// exception if that name is absent.
            /// </summary>
            public DataColumn 帐册Column { get { return Columns["帐册"]; } }

            public DataColumn 帐册项号Column { get { return Columns["帐册项号"]; } }

            public DataColumn 进库货号Column { get { return Columns["进库货号"]; } }

            public DataColumn 入库发票IDColumn { get { return Columns["入库发票ID"]; } }

            public DataColumn 入库海关条码Column { get { return Columns["入库海关条码"]; } }

            public DataColumn 入库ContainerNoColumn { get { return Columns["入库ContainerNo"]; } }

            public DataColumn 入库CSMIDColumn { get { return Columns["入库CSMID"]; } }

            public DataColumn 入库单价Column { get { return Columns["入库单价"]; } }

            public DataColumn 入库数量Column { get { return Columns["入库数量"]; } }

            public DataColumn 出口业务类别Column { get { return Columns["出口业务类别"]; } }

            public DataColumn 出库CSMIDColumn { get { return Columns["出库CSMID"]; } }

            public DataColumn 出库ContainerNoColumn { get { return Columns["出库ContainerNo"]; } }

            public DataColumn 出库发票IDColumn { get { return Columns["出库发票ID"]; } }

            public DataColumn 出库海关条码Column { get { return Columns["出库海关条码"]; } }

            public DataColumn 出库数量Column { get { return Columns["出库数量"]; } }

            public DataColumn 出库货号Column { get { return Columns["出库货号"]; } }

            public DataColumn FromDetailIDColumn { get { return Columns["FromDetailID"]; } }

            public DataColumn 余量Column { get { return Columns["余量"]; } }

            /// <summary>
            /// Throws for a position outside the row range; the cast holds because
            /// NewRowFromBuilder only ever produces this row class.
            /// </summary>
            public vi_库存进价金额报表_出2Row this[int index] { get { return (vi_库存进价金额报表_出2Row)Rows[index]; } }

            /// <summary>
            /// NewRow fills each cell with the column default, DBNull here since no defaults are
            /// set, and returns a row that is still detached.
            /// </summary>
            public vi_库存进价金额报表_出2Row Newvi_库存进价金额报表_出2Row() { return (vi_库存进价金额报表_出2Row)NewRow(); }

            /// <summary>
            /// The row is only counted and enumerated once it has been added; a row already in any
            /// table cannot be added again.
            /// </summary>
            public void Addvi_库存进价金额报表_出2Row(vi_库存进价金额报表_出2Row row) { Rows.Add(row); }

            /// <summary>
            /// Remove drops the row and its changes at once instead of marking it Deleted, so no
            /// delete is recorded for a later update.
            /// </summary>
            public void Removevi_库存进价金额报表_出2Row(vi_库存进价金额报表_出2Row row) { Rows.Remove(row); }

            /// <summary>
            /// Walks Rows in their current order and yields each row cast to the typed class; this
            /// is what lets callers run foreach and LINQ over the table directly.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_库存进价金额报表_出2Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_库存进价金额报表_出2Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Gives the base class the row type for the arrays it builds, for example those
            /// returned by Select.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_库存进价金额报表_出2Row); }

            /// <summary>
            /// Every row the table creates passes through here, which keeps all of its rows typed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_库存进价金额报表_出2Row(builder); }

            /// <summary>
            /// Returning the typed class makes Clone and Copy produce this table type, with its
            /// column accessors, rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_库存进价金额报表_出2DataTable(); }
        }

        public partial class vi_库存进价金额报表_出2Row : DataRow
        {
            /// <summary>
            /// Internal construction keeps row creation inside the table, which supplies the
            /// builder.
            /// </summary>
            internal vi_库存进价金额报表_出2Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Reading a DBNull cell through this getter throws InvalidCastException, so test
            /// Is帐册Null first when a value may be missing.
            /// </summary>
            public string 帐册 { get { return (string)this["帐册"]; } set { this["帐册"] = value; } }

            public bool Is帐册Null() { return IsNull("帐册"); }

            /// <summary>
            /// Puts DBNull in the cell; a later read through the typed getter will throw until a
            /// string is assigned again.
            /// </summary>
            public void Set帐册Null() { this["帐册"] = DBNull.Value; }

            public string 帐册项号 { get { return (string)this["帐册项号"]; } set { this["帐册项号"] = value; } }

            public bool Is帐册项号Null() { return IsNull("帐册项号"); }

            public void Set帐册项号Null() { this["帐册项号"] = DBNull.Value; }

            public string 进库货号 { get { return (string)this["进库货号"]; } set { this["进库货号"] = value; } }

            public bool Is进库货号Null() { return IsNull("进库货号"); }

            public void Set进库货号Null() { this["进库货号"] = DBNull.Value; }

            public string 入库发票ID { get { return (string)this["入库发票ID"]; } set { this["入库发票ID"] = value; } }

            public bool Is入库发票IDNull() { return IsNull("入库发票ID"); }

            public void Set入库发票IDNull() { this["入库发票ID"] = DBNull.Value; }

            public string 入库海关条码 { get { return (string)this["入库海关条码"]; } set { this["入库海关条码"] = value; } }

            public bool Is入库海关条码Null() { return IsNull("入库海关条码"); }

            public void Set入库海关条码Null() { this["入库海关条码"] = DBNull.Value; }

            public string 入库ContainerNo { get { return (string)this["入库ContainerNo"]; } set { this["入库ContainerNo"] = value; } }

            public bool Is入库ContainerNoNull() { return IsNull("入库ContainerNo"); }

            public void Set入库ContainerNoNull() { this["入库ContainerNo"] = DBNull.Value; }

            public string 入库CSMID { get { return (string)this["入库CSMID"]; } set { this["入库CSMID"] = value; } }

            public bool Is入库CSMIDNull() { return IsNull("入库CSMID"); }

            public void Set入库CSMIDNull() { this["入库CSMID"] = DBNull.Value; }

            /// <summary>
            /// Although it is named as a unit price, the value is text; "12.5" has to be parsed
            /// before multiplying by 入库数量.
            /// </summary>
            public string 入库单价 { get { return (string)this["入库单价"]; } set { this["入库单价"] = value; } }

            public bool Is入库单价Null() { return IsNull("入库单价"); }

            public void Set入库单价Null() { this["入库单价"] = DBNull.Value; }

            public string 入库数量 { get { return (string)this["入库数量"]; } set { this["入库数量"] = value; } }

            public bool Is入库数量Null() { return IsNull("入库数量"); }

            public void Set入库数量Null() { this["入库数量"] = DBNull.Value; }

            public string 出口业务类别 { get { return (string)this["出口业务类别"]; } set { this["出口业务类别"] = value; } }

            public bool Is出口业务类别Null() { return IsNull("出口业务类别"); }

            public void Set出口业务类别Null() { this["出口业务类别"] = DBNull.Value; }

            public string 出库CSMID { get { return (string)this["出库CSMID"]; } set { this["出库CSMID"] = value; } }

            public bool Is出库CSMIDNull() { return IsNull("出库CSMID"); }

            public void Set出库CSMIDNull() { this["出库CSMID"] = DBNull.Value; }

            public string 出库ContainerNo { get { return (string)this["出库ContainerNo"]; } set { this["出库ContainerNo"] = value; } }

            public bool Is出库ContainerNoNull() { return IsNull("出库ContainerNo"); }

            public void Set出库ContainerNoNull() { this["出库ContainerNo"] = DBNull.Value; }

            public string 出库发票ID { get { return (string)this["出库发票ID"]; } set { this["出库发票ID"] = value; } }

            public bool Is出库发票IDNull() { return IsNull("出库发票ID"); }

            public void Set出库发票IDNull() { this["出库发票ID"] = DBNull.Value; }

            public string 出库海关条码 { get { return (string)this["出库海关条码"]; } set { this["出库海关条码"] = value; } }

            public bool Is出库海关条码Null() { return IsNull("出库海关条码"); }

            public void Set出库海关条码Null() { this["出库海关条码"] = DBNull.Value; }

            /// <summary>
            /// Quantities are strings here, so comparing 出库数量 with 入库数量 as text orders "100" before
            /// "20".
            /// </summary>
            public string 出库数量 { get { return (string)this["出库数量"]; } set { this["出库数量"] = value; } }

            public bool Is出库数量Null() { return IsNull("出库数量"); }

            public void Set出库数量Null() { this["出库数量"] = DBNull.Value; }

            public string 出库货号 { get { return (string)this["出库货号"]; } set { this["出库货号"] = value; } }

            public bool Is出库货号Null() { return IsNull("出库货号"); }

            public void Set出库货号Null() { this["出库货号"] = DBNull.Value; }

            /// <summary>
            /// Keeps a key as text; it is not linked to any other table, since this DataSet defines
            /// no relations.
            /// </summary>
            public string FromDetailID { get { return (string)this["FromDetailID"]; } set { this["FromDetailID"] = value; } }

            public bool IsFromDetailIDNull() { return IsNull("FromDetailID"); }

            public void SetFromDetailIDNull() { this["FromDetailID"] = DBNull.Value; }

            /// <summary>
            /// 余量 is a string like the other columns, so totals over it need parsing on each row.
            /// </summary>
            public string 余量 { get { return (string)this["余量"]; } set { this["余量"] = value; } }

            public bool Is余量Null() { return IsNull("余量"); }

            public void Set余量Null() { this["余量"] = DBNull.Value; }

        }

    }
}
