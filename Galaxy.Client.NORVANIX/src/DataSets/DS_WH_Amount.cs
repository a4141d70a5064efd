/*
 * Defines a DataSet holding a single table of ten text columns, with typed access to the table,
 * its columns and its rows. The constructor creates the table once and registers it, and the
 * property at 22 always hands back that same instance. Rows come from the table's own factory
 * methods, so every row it holds is the typed row class. Every cell is read and written as a
 * string, and a DBNull cell has to be checked with its Is…Null method before it is read.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_WH_Amount (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DS_WH_Amount : DataSet
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so callers holding the table
        /// reference keep seeing the rows this DataSet holds.
        /// </summary>
        private vi_库存进价金额报表_进出4DataTable _tvi_库存进价金额报表_进出4;

        /// <summary>
        /// The table has to be added to Tables as well as stored in the field, otherwise it would
        /// have no DataSet and would not travel with this object when it is merged, copied or
        /// serialized.
        /// </summary>
        public DS_WH_Amount()
        {
            this.DataSetName = "DS_WH_Amount";
            _tvi_库存进价金额报表_进出4 = new vi_库存进价金额报表_进出4DataTable();
            this.Tables.Add(_tvi_库存进价金额报表_进出4);
        }

        public vi_库存进价金额报表_进出4DataTable vi_库存进价金额报表_进出4 { get { return _tvi_库存进价金额报表_进出4; } }

        public partial class vi_库存进价金额报表_进出4DataTable : DataTable, System.Collections.Generic.IEnumerable<vi_库存进价金额报表_进出4Row>
        {
            public vi_库存进价金额报表_进出4DataTable() : base("vi_库存进价金额报表_进出4")
            {
                // Every column is typed string, including 余量 and 库存进价金额, so sorting or summing
                // them compares text; "10" sorts before "9" unless the value is parsed first.
                Columns.Add("帐册项号", typeof(string));
                Columns.Add("货号", typeof(string));
                Columns.Add("规格", typeof(string));
                Columns.Add("品名", typeof(string));
                Columns.Add("HSCode", typeof(string));
                Columns.Add("进口和内销禁用型号", typeof(string));
                Columns.Add("余量", typeof(string));
                Columns.Add("库存进价金额", typeof(string));
                Columns.Add("帐册", typeof(string));
                Columns.Add("币种", typeof(string));
            }

            /// <summary>
            /// Counts every row in Rows, including rows whose RowState is Deleted after a call to
            /// Delete.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each accessor looks the column up by name on every call and returns null if no
            /// column of that name exists in the table.
            /// </summary>
            public DataColumn 帐册项号Column { get { return Columns["帐册项号"]; } }

            public DataColumn 货号Column { get { return Columns["货号"]; } }

            public DataColumn 规格Column { get { return Columns["规格"]; } }

            public DataColumn 品名Column { get { return Columns["品名"]; } }

            public DataColumn HSCodeColumn { get { return Columns["HSCode"]; } }

            public DataColumn 进口和内销禁用型号Column { get { return Columns["进口和内销禁用型号"]; } }

            public DataColumn 余量Column { get { return Columns["余量"]; } }

            public DataColumn 库存进价金额Column { get { return Columns["库存进价金额"]; } }

            public DataColumn 帐册Column { get { return Columns["帐册"]; } }

            public DataColumn 币种Column { get { return Columns["币种"]; } }

            /// <summary>
            /// Casts the row at that position; an index outside 0 to Count - 1 throws rather than
            /// returning null.
            /// </summary>
            public vi_库存进价金额报表_进出4Row this[int index] { get { return (vi_库存进价金额报表_进出4Row)Rows[index]; } }

            /// <summary>
            /// The new row is detached and takes no part in Count or enumeration until it is passed
            /// to the add method.
            /// </summary>
            public vi_库存进价金额报表_进出4Row Newvi_库存进价金额报表_进出4Row() { return (vi_库存进价金额报表_进出4Row)NewRow(); }

            /// <summary>
            /// Adding a row that already belongs to a table throws.
            /// </summary>
            public void Addvi_库存进价金额报表_进出4Row(vi_库存进价金额报表_进出4Row row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove takes the row out at once instead of marking it Deleted, so a later
            /// adapter update sends no delete for it.
            /// </summary>
            public void Removevi_库存进价金额报表_进出4Row(vi_库存进价金额报表_进出4Row row) { Rows.Remove(row); }

            /// <summary>
            /// Yields rows in Rows order; the cast cannot fail because the two overrides below make
            /// the table build only this row type.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_库存进价金额报表_进出4Row> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_库存进价金额报表_进出4Row)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Tells the base DataTable which class to use when it creates row arrays, so typed row
            /// arrays can be cast.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_库存进价金额报表_进出4Row); }

            /// <summary>
            /// Called by NewRow and when rows are loaded, which is how every row in this table
            /// becomes the typed class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_库存进价金额报表_进出4Row(builder); }

            /// <summary>
            /// Clone and Copy go through this method, so copies keep the typed table class and its
            /// columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_库存进价金额报表_进出4DataTable(); }
        }

        public partial class vi_库存进价金额报表_进出4Row : DataRow
        {
            /// <summary>
            /// Internal, so rows can only be obtained from the table's factory methods.
            /// </summary>
            internal vi_库存进价金额报表_进出4Row(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter casts the cell directly, so a DBNull cell throws InvalidCastException;
            /// call Is帐册项号Null first.
            /// </summary>
            public string 帐册项号 { get { return (string)this["帐册项号"]; } set { this["帐册项号"] = value; } }

            public bool Is帐册项号Null() { return IsNull("帐册项号"); }

            /// <summary>
            /// Stores DBNull rather than a null or empty string, which is what the matching Is…Null
            /// method tests for.
            /// </summary>
            public void Set帐册项号Null() { this["帐册项号"] = DBNull.Value; }

            public string 货号 { get { return (string)this["货号"]; } set { this["货号"] = value; } }

            public bool Is货号Null() { return IsNull("货号"); }

            public void Set货号Null() { this["货号"] = DBNull.Value; }

            public string 规格 { get { return (string)this["规格"]; } set { this["规格"] = value; } }

            public bool Is规格Null() { return IsNull("规格"); }

            public void Set规格Null() { this["规格"] = DBNull.Value; }

            public string 品名 { get { return (string)this["品名"]; } set { this["品名"] = value; } }

            public bool Is品名Null() { return IsNull("品名"); }

            public void Set品名Null() { this["品名"] = DBNull.Value; }

            public string HSCode { get { return (string)this["HSCode"]; } set { this["HSCode"] = value; } }

            public bool IsHSCodeNull() { return IsNull("HSCode"); }

            public void SetHSCodeNull() { this["HSCode"] = DBNull.Value; }

            public string 进口和内销禁用型号 { get { return (string)this["进口和内销禁用型号"]; } set { this["进口和内销禁用型号"] = value; } }

            public bool Is进口和内销禁用型号Null() { return IsNull("进口和内销禁用型号"); }

            public void Set进口和内销禁用型号Null() { this["进口和内销禁用型号"] = DBNull.Value; }

            /// <summary>
            /// 余量 is held as text like the other columns, so a caller that needs a number has to
            /// parse it.
            /// </summary>
            public string 余量 { get { return (string)this["余量"]; } set { this["余量"] = value; } }

            public bool Is余量Null() { return IsNull("余量"); }

            public void Set余量Null() { this["余量"] = DBNull.Value; }

            public string 库存进价金额 { get { return (string)this["库存进价金额"]; } set { this["库存进价金额"] = value; } }

            public bool Is库存进价金额Null() { return IsNull("库存进价金额"); }

            public void Set库存进价金额Null() { this["库存进价金额"] = DBNull.Value; }

            public string 帐册 { get { return (string)this["帐册"]; } set { this["帐册"] = value; } }

            public bool Is帐册Null() { return IsNull("帐册"); }

            public void Set帐册Null() { this["帐册"] = DBNull.Value; }

            public string 币种 { get { return (string)this["币种"]; } set { this["币种"] = value; } }

            public bool Is币种Null() { return IsNull("币种"); }

            public void Set币种Null() { this["币种"] = DBNull.Value; }

        }

    }
}
