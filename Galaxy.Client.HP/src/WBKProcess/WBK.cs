// Hand-written stand-in for Galaxy.Client.HP's typed DataSet WBK (its .xsd is not in the repo): the electronic account book messages
// (WBK_TEN, WBK_PDE) and the delivery-out MDB tables, with the columns Galaxy.Client.HP's code and the MDB/XML writers use.
using System;
using System.Collections;
using System.Data;

namespace Galaxy.Client.HP.WBKProcess
{
    /// <summary>
    /// 电子帐册报文数据集：WBK_TEN（企业内部流水号）、WBK_PDE（帐册进出）、T_EPZ_DELIVERY_OUT（出区单，写入 QYSJ.mdb）
    /// </summary>
    public partial class WBK : DataSet
    {
        /// <summary>
        /// Each field holds the one table instance the constructor adds to Tables, so the typed
        /// property and Tables["name"] return the same object, and rows added through either are
        /// seen by both.
        /// </summary>
        private WBK_TEN_HEADDataTable _WBK_TEN_HEAD;
        private WBK_TEN_LISTDataTable _WBK_TEN_LIST;
        private WBK_PDE_HEADDataTable _WBK_PDE_HEAD;
        private WBK_PDE_LISTDataTable _WBK_PDE_LIST;
        private T_EPZ_DELIVERY_OUTDataTable _T_EPZ_DELIVERY_OUT;
        private T_EPZ_DELIVERY_OUT_DETAILDataTable _T_EPZ_DELIVERY_OUT_DETAIL;

        /// <summary>
        /// Builds all six tables and their columns before any row can be added. No DataRelation,
        /// primary key or constraint is defined. WBK_PDE_HEAD and WBK_PDE_LIST share WBOOK_NO, and
        /// T_EPZ_DELIVERY_OUT and its detail table share DELIVERY_NO, but rows are matched only by
        /// whatever code fills them, and duplicate keys are accepted.
        /// </summary>
        public WBK()
        {
            // DataSetName becomes the root element name when the set is written with WriteXml.
            this.DataSetName = "WBK";
            _WBK_TEN_HEAD = new WBK_TEN_HEADDataTable();
            this.Tables.Add(_WBK_TEN_HEAD);
            _WBK_TEN_LIST = new WBK_TEN_LISTDataTable();
            this.Tables.Add(_WBK_TEN_LIST);
            _WBK_PDE_HEAD = new WBK_PDE_HEADDataTable();
            this.Tables.Add(_WBK_PDE_HEAD);
            _WBK_PDE_LIST = new WBK_PDE_LISTDataTable();
            this.Tables.Add(_WBK_PDE_LIST);
            _T_EPZ_DELIVERY_OUT = new T_EPZ_DELIVERY_OUTDataTable();
            this.Tables.Add(_T_EPZ_DELIVERY_OUT);
            _T_EPZ_DELIVERY_OUT_DETAIL = new T_EPZ_DELIVERY_OUT_DETAILDataTable();
            this.Tables.Add(_T_EPZ_DELIVERY_OUT_DETAIL);
        }

        /// <summary>
        /// The accessors are read-only, but the tables they return are mutable and shared with
        /// Tables.
        /// </summary>
        public WBK_TEN_HEADDataTable WBK_TEN_HEAD { get { return _WBK_TEN_HEAD; } }
        public WBK_TEN_LISTDataTable WBK_TEN_LIST { get { return _WBK_TEN_LIST; } }
        public WBK_PDE_HEADDataTable WBK_PDE_HEAD { get { return _WBK_PDE_HEAD; } }
        public WBK_PDE_LISTDataTable WBK_PDE_LIST { get { return _WBK_PDE_LIST; } }
        public T_EPZ_DELIVERY_OUTDataTable T_EPZ_DELIVERY_OUT { get { return _T_EPZ_DELIVERY_OUT; } }
        public T_EPZ_DELIVERY_OUT_DETAILDataTable T_EPZ_DELIVERY_OUT_DETAIL { get { return _T_EPZ_DELIVERY_OUT_DETAIL; } }

        /// <summary>
        /// Three string columns. No AllowDBNull setting or default value is given, so every column
        /// accepts DBNull. Every table in this set follows the same pattern: Count, an int indexer,
        /// an enumerator, two row factories and three overrides that keep rows typed.
        /// </summary>
        public class WBK_TEN_HEADDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// The name passed to the base constructor is the key under Tables and the element name
            /// each row gets in the set's XML.
            /// </summary>
            public WBK_TEN_HEADDataTable() : base("WBK_TEN_HEAD")
            {
                Columns.Add("TRADE_CO", typeof(string));
                Columns.Add("D_DATE", typeof(string));
                Columns.Add("MEMO", typeof(string));
            }

            /// <summary>
            /// Mirrors Rows.Count, which also counts rows marked Deleted until AcceptChanges
            /// removes them.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// The index is a position in Rows, and an out-of-range index throws
            /// IndexOutOfRangeException. The cast succeeds because NewRowFromBuilder makes every
            /// row of this table a WBK_TEN_HEADRow.
            /// </summary>
            public WBK_TEN_HEADRow this[int index] { get { return (WBK_TEN_HEADRow)Rows[index]; } }

            /// <summary>
            /// Lets foreach walk the table directly; items come back typed as object and need a
            /// cast to the row class.
            /// </summary>
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            /// <summary>
            /// The returned row is detached and counts only after it is added; its columns all
            /// start as DBNull.
            /// </summary>
            public WBK_TEN_HEADRow NewWBK_TEN_HEADRow() { return (WBK_TEN_HEADRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws if the row already belongs to this or another table, so pass only a
            /// fresh row from NewWBK_TEN_HEADRow.
            /// </summary>
            public void AddWBK_TEN_HEADRow(WBK_TEN_HEADRow row) { Rows.Add(row); }

            /// <summary>
            /// Creates, fills and adds the row in one step and returns it; for example, calling it
            /// with ("a", "b", "c") raises Count by one and stores TRADE_CO "a", D_DATE "b" and
            /// MEMO "c".
            /// </summary>
            public WBK_TEN_HEADRow AddWBK_TEN_HEADRow(string TRADE_CO, string D_DATE, string MEMO)
            {
                WBK_TEN_HEADRow row = NewWBK_TEN_HEADRow();
                row["TRADE_CO"] = TRADE_CO;
                row["D_DATE"] = D_DATE;
                row["MEMO"] = MEMO;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Clone and Copy create the new table through CreateInstance, so they return this
            /// typed class rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new WBK_TEN_HEADDataTable(); }

            /// <summary>
            /// Must name the same class NewRowFromBuilder creates, because DataTable uses it to
            /// type the arrays of rows it hands out.
            /// </summary>
            protected override Type GetRowType() { return typeof(WBK_TEN_HEADRow); }

            /// <summary>
            /// NewRow goes through this hook, which is what makes every row a WBK_TEN_HEADRow;
            /// without it, the casts in NewWBK_TEN_HEADRow and in the indexer would throw
            /// InvalidCastException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WBK_TEN_HEADRow(builder); }
        }

        /// <summary>
        /// The constructor is internal, so rows of this class come only from the table's NewRow
        /// path.
        /// </summary>
        public class WBK_TEN_HEADRow : DataRow
        {
            internal WBK_TEN_HEADRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each getter casts the stored value, so reading a column that still holds DBNull
            /// throws InvalidCastException; call the matching IsNull method first. The same holds
            /// for every typed row property in this set.
            /// </summary>
            public string TRADE_CO { get { return (string)this["TRADE_CO"]; } set { this["TRADE_CO"] = value; } }
            public bool IsTRADE_CONull() { return IsNull("TRADE_CO"); }

            public string D_DATE { get { return (string)this["D_DATE"]; } set { this["D_DATE"] = value; } }
            public bool IsD_DATENull() { return IsNull("D_DATE"); }

            public string MEMO { get { return (string)this["MEMO"]; } set { this["MEMO"] = value; } }
            public bool IsMEMONull() { return IsNull("MEMO"); }
        }

        /// <summary>
        /// Fourteen string columns. G_QTY and G_F_TIME are text here too, so any number or time
        /// formatting is up to the code that fills them.
        /// </summary>
        public class WBK_TEN_LISTDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// The order of the columns added here is their ordinal order for row[int] access and
            /// for ItemArray.
            /// </summary>
            public WBK_TEN_LISTDataTable() : base("WBK_TEN_LIST")
            {
                Columns.Add("COP_G_NO", typeof(string));
                Columns.Add("G_NO", typeof(string));
                Columns.Add("WH_LOC", typeof(string));
                Columns.Add("G_QTY", typeof(string));
                Columns.Add("G_UNIT", typeof(string));
                Columns.Add("CODE_T", typeof(string));
                Columns.Add("CODE_S", typeof(string));
                Columns.Add("G_NAME", typeof(string));
                Columns.Add("G_MODEL", typeof(string));
                Columns.Add("ORIGIN_COUNTRY", typeof(string));
                Columns.Add("NOTE", typeof(string));
                Columns.Add("G_F_TIME", typeof(string));
                Columns.Add("G_CATEGORY", typeof(string));
                Columns.Add("NOTE2", typeof(string));
            }

            /// <summary>
            /// Like every Count in this set, this includes rows marked Deleted until changes are
            /// accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Throws IndexOutOfRangeException outside 0 to Count - 1.
            /// </summary>
            public WBK_TEN_LISTRow this[int index] { get { return (WBK_TEN_LISTRow)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public WBK_TEN_LISTRow NewWBK_TEN_LISTRow() { return (WBK_TEN_LISTRow)NewRow(); }

            /// <summary>
            /// Throws if the row is already in a table, including a row created by another table's
            /// NewRow.
            /// </summary>
            public void AddWBK_TEN_LISTRow(WBK_TEN_LISTRow row) { Rows.Add(row); }

            /// <summary>
            /// Arguments are assigned by name in signature order. Every parameter is a string, so
            /// swapping two neighbours such as G_QTY and G_UNIT still compiles and stores each
            /// value in the other's column.
            /// </summary>
            public WBK_TEN_LISTRow AddWBK_TEN_LISTRow(string COP_G_NO, string G_NO, string WH_LOC, string G_QTY, string G_UNIT, string CODE_T, string CODE_S, string G_NAME, string G_MODEL, string ORIGIN_COUNTRY, string NOTE, string G_F_TIME, string G_CATEGORY, string NOTE2)
            {
                WBK_TEN_LISTRow row = NewWBK_TEN_LISTRow();
                row["COP_G_NO"] = COP_G_NO;
                row["G_NO"] = G_NO;
                row["WH_LOC"] = WH_LOC;
                row["G_QTY"] = G_QTY;
                row["G_UNIT"] = G_UNIT;
                row["CODE_T"] = CODE_T;
                row["CODE_S"] = CODE_S;
                row["G_NAME"] = G_NAME;
                row["G_MODEL"] = G_MODEL;
                row["ORIGIN_COUNTRY"] = ORIGIN_COUNTRY;
                row["NOTE"] = NOTE;
                row["G_F_TIME"] = G_F_TIME;
                row["G_CATEGORY"] = G_CATEGORY;
                row["NOTE2"] = NOTE2;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Keeps clones and copies of the table typed as WBK_TEN_LISTDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new WBK_TEN_LISTDataTable(); }

            protected override Type GetRowType() { return typeof(WBK_TEN_LISTRow); }

            /// <summary>
            /// Keeps every row a WBK_TEN_LISTRow, which the casts in the indexer and in
            /// NewWBK_TEN_LISTRow depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WBK_TEN_LISTRow(builder); }
        }

        /// <summary>
        /// Exposes the fourteen columns as string properties, each paired with an IsNull check.
        /// </summary>
        public class WBK_TEN_LISTRow : DataRow
        {
            internal WBK_TEN_LISTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Reading throws InvalidCastException while the column is DBNull; test IsCOP_G_NONull
            /// first.
            /// </summary>
            public string COP_G_NO { get { return (string)this["COP_G_NO"]; } set { this["COP_G_NO"] = value; } }
            public bool IsCOP_G_NONull() { return IsNull("COP_G_NO"); }

            public string G_NO { get { return (string)this["G_NO"]; } set { this["G_NO"] = value; } }
            public bool IsG_NONull() { return IsNull("G_NO"); }

            public string WH_LOC { get { return (string)this["WH_LOC"]; } set { this["WH_LOC"] = value; } }
            public bool IsWH_LOCNull() { return IsNull("WH_LOC"); }

            /// <summary>
            /// G_QTY is held as text, so arithmetic needs a parse by the caller, and an empty
            /// string is not DBNull.
            /// </summary>
            public string G_QTY { get { return (string)this["G_QTY"]; } set { this["G_QTY"] = value; } }
            public bool IsG_QTYNull() { return IsNull("G_QTY"); }

            public string G_UNIT { get { return (string)this["G_UNIT"]; } set { this["G_UNIT"] = value; } }
            public bool IsG_UNITNull() { return IsNull("G_UNIT"); }

            public string CODE_T { get { return (string)this["CODE_T"]; } set { this["CODE_T"] = value; } }
            public bool IsCODE_TNull() { return IsNull("CODE_T"); }

            public string CODE_S { get { return (string)this["CODE_S"]; } set { this["CODE_S"] = value; } }
            public bool IsCODE_SNull() { return IsNull("CODE_S"); }

            public string G_NAME { get { return (string)this["G_NAME"]; } set { this["G_NAME"] = value; } }
            public bool IsG_NAMENull() { return IsNull("G_NAME"); }

            public string G_MODEL { get { return (string)this["G_MODEL"]; } set { this["G_MODEL"] = value; } }
            public bool IsG_MODELNull() { return IsNull("G_MODEL"); }

            public string ORIGIN_COUNTRY { get { return (string)this["ORIGIN_COUNTRY"]; } set { this["ORIGIN_COUNTRY"] = value; } }
            public bool IsORIGIN_COUNTRYNull() { return IsNull("ORIGIN_COUNTRY"); }

            public string NOTE { get { return (string)this["NOTE"]; } set { this["NOTE"] = value; } }
            public bool IsNOTENull() { return IsNull("NOTE"); }

            public string G_F_TIME { get { return (string)this["G_F_TIME"]; } set { this["G_F_TIME"] = value; } }
            public bool IsG_F_TIMENull() { return IsNull("G_F_TIME"); }

            public string G_CATEGORY { get { return (string)this["G_CATEGORY"]; } set { this["G_CATEGORY"] = value; } }
            public bool IsG_CATEGORYNull() { return IsNull("G_CATEGORY"); }

            public string NOTE2 { get { return (string)this["NOTE2"]; } set { this["NOTE2"] = value; } }
            public bool IsNOTE2Null() { return IsNull("NOTE2"); }
        }

        /// <summary>
        /// Seven string columns. WBOOK_NO also appears in WBK_PDE_LIST, and rows of the two tables
        /// belong together only when that text is equal.
        /// </summary>
        public class WBK_PDE_HEADDataTable : DataTable, IEnumerable
        {
            public WBK_PDE_HEADDataTable() : base("WBK_PDE_HEAD")
            {
                Columns.Add("WBOOK_NO", typeof(string));
                Columns.Add("TRADE_CO", typeof(string));
                Columns.Add("OWNER_CODE", typeof(string));
                // I_E_DATE and D_DATE are strings, not DateTime, so no date check happens when
                // they are set.
                Columns.Add("I_E_DATE", typeof(string));
                Columns.Add("D_DATE", typeof(string));
                Columns.Add("WBOOK_TYPE", typeof(string));
                Columns.Add("ACTION_DIR", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public WBK_PDE_HEADRow this[int index] { get { return (WBK_PDE_HEADRow)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public WBK_PDE_HEADRow NewWBK_PDE_HEADRow() { return (WBK_PDE_HEADRow)NewRow(); }

            public void AddWBK_PDE_HEADRow(WBK_PDE_HEADRow row) { Rows.Add(row); }

            /// <summary>
            /// Seven string arguments are assigned in column order, and the filled row is added
            /// before it is returned.
            /// </summary>
            public WBK_PDE_HEADRow AddWBK_PDE_HEADRow(string WBOOK_NO, string TRADE_CO, string OWNER_CODE, string I_E_DATE, string D_DATE, string WBOOK_TYPE, string ACTION_DIR)
            {
                WBK_PDE_HEADRow row = NewWBK_PDE_HEADRow();
                row["WBOOK_NO"] = WBOOK_NO;
                row["TRADE_CO"] = TRADE_CO;
                row["OWNER_CODE"] = OWNER_CODE;
                row["I_E_DATE"] = I_E_DATE;
                row["D_DATE"] = D_DATE;
                row["WBOOK_TYPE"] = WBOOK_TYPE;
                row["ACTION_DIR"] = ACTION_DIR;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Keeps clones and copies of the table typed as WBK_PDE_HEADDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new WBK_PDE_HEADDataTable(); }

            protected override Type GetRowType() { return typeof(WBK_PDE_HEADRow); }

            /// <summary>
            /// Keeps every row a WBK_PDE_HEADRow, which the casts in the indexer and in
            /// NewWBK_PDE_HEADRow depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WBK_PDE_HEADRow(builder); }
        }

        /// <summary>
        /// Exposes the seven head columns as string properties, each paired with an IsNull check.
        /// </summary>
        public class WBK_PDE_HEADRow : DataRow
        {
            internal WBK_PDE_HEADRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Throws InvalidCastException while WBOOK_NO is DBNull; test IsWBOOK_NONull first.
            /// </summary>
            public string WBOOK_NO { get { return (string)this["WBOOK_NO"]; } set { this["WBOOK_NO"] = value; } }
            public bool IsWBOOK_NONull() { return IsNull("WBOOK_NO"); }

            public string TRADE_CO { get { return (string)this["TRADE_CO"]; } set { this["TRADE_CO"] = value; } }
            public bool IsTRADE_CONull() { return IsNull("TRADE_CO"); }

            public string OWNER_CODE { get { return (string)this["OWNER_CODE"]; } set { this["OWNER_CODE"] = value; } }
            public bool IsOWNER_CODENull() { return IsNull("OWNER_CODE"); }

            public string I_E_DATE { get { return (string)this["I_E_DATE"]; } set { this["I_E_DATE"] = value; } }
            public bool IsI_E_DATENull() { return IsNull("I_E_DATE"); }

            public string D_DATE { get { return (string)this["D_DATE"]; } set { this["D_DATE"] = value; } }
            public bool IsD_DATENull() { return IsNull("D_DATE"); }

            public string WBOOK_TYPE { get { return (string)this["WBOOK_TYPE"]; } set { this["WBOOK_TYPE"] = value; } }
            public bool IsWBOOK_TYPENull() { return IsNull("WBOOK_TYPE"); }

            public string ACTION_DIR { get { return (string)this["ACTION_DIR"]; } set { this["ACTION_DIR"] = value; } }
            public bool IsACTION_DIRNull() { return IsNull("ACTION_DIR"); }
        }

        /// <summary>
        /// Sixteen string columns, including numeric-looking ones such as G_QTY, QTY_1, DECL_PRICE
        /// and TRADE_TOTAL. A list row links to a WBK_PDE_HEAD row only by an equal WBOOK_NO
        /// string.
        /// </summary>
        public class WBK_PDE_LISTDataTable : DataTable, IEnumerable
        {
            public WBK_PDE_LISTDataTable() : base("WBK_PDE_LIST")
            {
                // WBOOK_NO is the first column here, and it is the only way a list row finds its
                // head.
                Columns.Add("WBOOK_NO", typeof(string));
                Columns.Add("G_NO", typeof(string));
                Columns.Add("COP_G_NO", typeof(string));
                Columns.Add("CONTR_ITEM", typeof(string));
                Columns.Add("CODE_T", typeof(string));
                Columns.Add("CODE_S", typeof(string));
                Columns.Add("G_NAME", typeof(string));
                Columns.Add("G_MODEL", typeof(string));
                Columns.Add("ORIGIN_COUNTRY", typeof(string));
                Columns.Add("G_QTY", typeof(string));
                Columns.Add("G_UNIT", typeof(string));
                Columns.Add("QTY_1", typeof(string));
                Columns.Add("UNIT_2", typeof(string));
                Columns.Add("DECL_PRICE", typeof(string));
                Columns.Add("TRADE_TOTAL", typeof(string));
                Columns.Add("TRADE_CURR", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public WBK_PDE_LISTRow this[int index] { get { return (WBK_PDE_LISTRow)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public WBK_PDE_LISTRow NewWBK_PDE_LISTRow() { return (WBK_PDE_LISTRow)NewRow(); }

            public void AddWBK_PDE_LISTRow(WBK_PDE_LISTRow row) { Rows.Add(row); }

            /// <summary>
            /// Sixteen positional string arguments go into the columns of the same names. All
            /// parameters share one type, so the compiler does not catch arguments given in the
            /// wrong order.
            /// </summary>
            public WBK_PDE_LISTRow AddWBK_PDE_LISTRow(string WBOOK_NO, string G_NO, string COP_G_NO, string CONTR_ITEM, string CODE_T, string CODE_S, string G_NAME, string G_MODEL, string ORIGIN_COUNTRY, string G_QTY, string G_UNIT, string QTY_1, string UNIT_2, string DECL_PRICE, string TRADE_TOTAL, string TRADE_CURR)
            {
                WBK_PDE_LISTRow row = NewWBK_PDE_LISTRow();
                row["WBOOK_NO"] = WBOOK_NO;
                row["G_NO"] = G_NO;
                row["COP_G_NO"] = COP_G_NO;
                row["CONTR_ITEM"] = CONTR_ITEM;
                row["CODE_T"] = CODE_T;
                row["CODE_S"] = CODE_S;
                row["G_NAME"] = G_NAME;
                row["G_MODEL"] = G_MODEL;
                row["ORIGIN_COUNTRY"] = ORIGIN_COUNTRY;
                row["G_QTY"] = G_QTY;
                row["G_UNIT"] = G_UNIT;
                row["QTY_1"] = QTY_1;
                row["UNIT_2"] = UNIT_2;
                row["DECL_PRICE"] = DECL_PRICE;
                row["TRADE_TOTAL"] = TRADE_TOTAL;
                row["TRADE_CURR"] = TRADE_CURR;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Keeps clones and copies of the table typed as WBK_PDE_LISTDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new WBK_PDE_LISTDataTable(); }

            protected override Type GetRowType() { return typeof(WBK_PDE_LISTRow); }

            /// <summary>
            /// Keeps every row a WBK_PDE_LISTRow, which the casts in the indexer and in
            /// NewWBK_PDE_LISTRow depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WBK_PDE_LISTRow(builder); }
        }

        /// <summary>
        /// Exposes the sixteen list columns as string properties, each paired with an IsNull check.
        /// </summary>
        public class WBK_PDE_LISTRow : DataRow
        {
            internal WBK_PDE_LISTRow(DataRowBuilder builder) : base(builder) { }

            public string WBOOK_NO { get { return (string)this["WBOOK_NO"]; } set { this["WBOOK_NO"] = value; } }
            public bool IsWBOOK_NONull() { return IsNull("WBOOK_NO"); }

            public string G_NO { get { return (string)this["G_NO"]; } set { this["G_NO"] = value; } }
            public bool IsG_NONull() { return IsNull("G_NO"); }

            public string COP_G_NO { get { return (string)this["COP_G_NO"]; } set { this["COP_G_NO"] = value; } }
            public bool IsCOP_G_NONull() { return IsNull("COP_G_NO"); }

            public string CONTR_ITEM { get { return (string)this["CONTR_ITEM"]; } set { this["CONTR_ITEM"] = value; } }
            public bool IsCONTR_ITEMNull() { return IsNull("CONTR_ITEM"); }

            public string CODE_T { get { return (string)this["CODE_T"]; } set { this["CODE_T"] = value; } }
            public bool IsCODE_TNull() { return IsNull("CODE_T"); }

            public string CODE_S { get { return (string)this["CODE_S"]; } set { this["CODE_S"] = value; } }
            public bool IsCODE_SNull() { return IsNull("CODE_S"); }

            public string G_NAME { get { return (string)this["G_NAME"]; } set { this["G_NAME"] = value; } }
            public bool IsG_NAMENull() { return IsNull("G_NAME"); }

            public string G_MODEL { get { return (string)this["G_MODEL"]; } set { this["G_MODEL"] = value; } }
            public bool IsG_MODELNull() { return IsNull("G_MODEL"); }

            public string ORIGIN_COUNTRY { get { return (string)this["ORIGIN_COUNTRY"]; } set { this["ORIGIN_COUNTRY"] = value; } }
            public bool IsORIGIN_COUNTRYNull() { return IsNull("ORIGIN_COUNTRY"); }

            public string G_QTY { get { return (string)this["G_QTY"]; } set { this["G_QTY"] = value; } }
            public bool IsG_QTYNull() { return IsNull("G_QTY"); }

            public string G_UNIT { get { return (string)this["G_UNIT"]; } set { this["G_UNIT"] = value; } }
            public bool IsG_UNITNull() { return IsNull("G_UNIT"); }

            public string QTY_1 { get { return (string)this["QTY_1"]; } set { this["QTY_1"] = value; } }
            public bool IsQTY_1Null() { return IsNull("QTY_1"); }

            public string UNIT_2 { get { return (string)this["UNIT_2"]; } set { this["UNIT_2"] = value; } }
            public bool IsUNIT_2Null() { return IsNull("UNIT_2"); }

            /// <summary>
            /// DECL_PRICE is text; any total or price arithmetic must parse it, and the table does
            /// not check it against TRADE_TOTAL or G_QTY.
            /// </summary>
            public string DECL_PRICE { get { return (string)this["DECL_PRICE"]; } set { this["DECL_PRICE"] = value; } }
            public bool IsDECL_PRICENull() { return IsNull("DECL_PRICE"); }

            public string TRADE_TOTAL { get { return (string)this["TRADE_TOTAL"]; } set { this["TRADE_TOTAL"] = value; } }
            public bool IsTRADE_TOTALNull() { return IsNull("TRADE_TOTAL"); }

            public string TRADE_CURR { get { return (string)this["TRADE_CURR"]; } set { this["TRADE_CURR"] = value; } }
            public bool IsTRADE_CURRNull() { return IsNull("TRADE_CURR"); }
        }

        /// <summary>
        /// Unlike the message tables, this one has typed columns: DELIVERY_TIME is DateTime and
        /// WEIGHT is decimal, while the rest are strings.
        /// </summary>
        public class T_EPZ_DELIVERY_OUTDataTable : DataTable, IEnumerable
        {
            public T_EPZ_DELIVERY_OUTDataTable() : base("T_EPZ_DELIVERY_OUT")
            {
                Columns.Add("DELIVERY_NO", typeof(string));
                // Values set through row["DELIVERY_TIME"] are converted to DateTime, so a string
                // that cannot be read as a date throws when it is assigned.
                Columns.Add("DELIVERY_TIME", typeof(DateTime));
                Columns.Add("ORGANIZATION_CODE", typeof(string));
                Columns.Add("MANUFACTURER_NO", typeof(string));
                Columns.Add("TELLERA_TYPE", typeof(string));
                // WEIGHT holds decimal values; text assigned through the indexer is converted, and
                // text that does not convert throws.
                Columns.Add("WEIGHT", typeof(decimal));
                Columns.Add("MEMO", typeof(string));
                Columns.Add("STATUS", typeof(string));
                Columns.Add("OLD_DELIVERY_NO", typeof(string));
                Columns.Add("OUT_TYPE", typeof(string));
                Columns.Add("MANUAL_NO_OUT", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public T_EPZ_DELIVERY_OUTRow this[int index] { get { return (T_EPZ_DELIVERY_OUTRow)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public T_EPZ_DELIVERY_OUTRow NewT_EPZ_DELIVERY_OUTRow() { return (T_EPZ_DELIVERY_OUTRow)NewRow(); }

            public void AddT_EPZ_DELIVERY_OUTRow(T_EPZ_DELIVERY_OUTRow row) { Rows.Add(row); }

            /// <summary>
            /// DELIVERY_TIME and WEIGHT are value-type parameters, so this overload can never leave
            /// them DBNull. To keep them empty, build the row with NewT_EPZ_DELIVERY_OUTRow, set
            /// only the other properties, and add it with the one-argument overload.
            /// </summary>
            public T_EPZ_DELIVERY_OUTRow AddT_EPZ_DELIVERY_OUTRow(string DELIVERY_NO, DateTime DELIVERY_TIME, string ORGANIZATION_CODE, string MANUFACTURER_NO, string TELLERA_TYPE, decimal WEIGHT, string MEMO, string STATUS, string OLD_DELIVERY_NO, string OUT_TYPE, string MANUAL_NO_OUT)
            {
                T_EPZ_DELIVERY_OUTRow row = NewT_EPZ_DELIVERY_OUTRow();
                row["DELIVERY_NO"] = DELIVERY_NO;
                row["DELIVERY_TIME"] = DELIVERY_TIME;
                row["ORGANIZATION_CODE"] = ORGANIZATION_CODE;
                row["MANUFACTURER_NO"] = MANUFACTURER_NO;
                row["TELLERA_TYPE"] = TELLERA_TYPE;
                row["WEIGHT"] = WEIGHT;
                row["MEMO"] = MEMO;
                row["STATUS"] = STATUS;
                row["OLD_DELIVERY_NO"] = OLD_DELIVERY_NO;
                row["OUT_TYPE"] = OUT_TYPE;
                row["MANUAL_NO_OUT"] = MANUAL_NO_OUT;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Keeps clones and copies of the table typed as T_EPZ_DELIVERY_OUTDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new T_EPZ_DELIVERY_OUTDataTable(); }

            protected override Type GetRowType() { return typeof(T_EPZ_DELIVERY_OUTRow); }

            /// <summary>
            /// Keeps every row a T_EPZ_DELIVERY_OUTRow, which the casts in the indexer and in
            /// NewT_EPZ_DELIVERY_OUTRow depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_EPZ_DELIVERY_OUTRow(builder); }
        }

        /// <summary>
        /// Exposes the header columns with their own types: DateTime for DELIVERY_TIME, decimal for
        /// WEIGHT and string for the rest.
        /// </summary>
        public class T_EPZ_DELIVERY_OUTRow : DataRow
        {
            internal T_EPZ_DELIVERY_OUTRow(DataRowBuilder builder) : base(builder) { }

            public string DELIVERY_NO { get { return (string)this["DELIVERY_NO"]; } set { this["DELIVERY_NO"] = value; } }
            public bool IsDELIVERY_NONull() { return IsNull("DELIVERY_NO"); }

            /// <summary>
            /// The getter unboxes to DateTime, so a DBNull value throws InvalidCastException; test
            /// IsDELIVERY_TIMENull first.
            /// </summary>
            public DateTime DELIVERY_TIME { get { return (DateTime)this["DELIVERY_TIME"]; } set { this["DELIVERY_TIME"] = value; } }
            public bool IsDELIVERY_TIMENull() { return IsNull("DELIVERY_TIME"); }

            public string ORGANIZATION_CODE { get { return (string)this["ORGANIZATION_CODE"]; } set { this["ORGANIZATION_CODE"] = value; } }
            public bool IsORGANIZATION_CODENull() { return IsNull("ORGANIZATION_CODE"); }

            public string MANUFACTURER_NO { get { return (string)this["MANUFACTURER_NO"]; } set { this["MANUFACTURER_NO"] = value; } }
            public bool IsMANUFACTURER_NONull() { return IsNull("MANUFACTURER_NO"); }

            public string TELLERA_TYPE { get { return (string)this["TELLERA_TYPE"]; } set { this["TELLERA_TYPE"] = value; } }
            public bool IsTELLERA_TYPENull() { return IsNull("TELLERA_TYPE"); }

            /// <summary>
            /// Unboxes to decimal and throws while WEIGHT is DBNull; a stored 0 reads as 0 and
            /// IsWEIGHTNull returns false.
            /// </summary>
            public decimal WEIGHT { get { return (decimal)this["WEIGHT"]; } set { this["WEIGHT"] = value; } }
            public bool IsWEIGHTNull() { return IsNull("WEIGHT"); }

            public string MEMO { get { return (string)this["MEMO"]; } set { this["MEMO"] = value; } }
            public bool IsMEMONull() { return IsNull("MEMO"); }

            public string STATUS { get { return (string)this["STATUS"]; } set { this["STATUS"] = value; } }
            public bool IsSTATUSNull() { return IsNull("STATUS"); }

            public string OLD_DELIVERY_NO { get { return (string)this["OLD_DELIVERY_NO"]; } set { this["OLD_DELIVERY_NO"] = value; } }
            public bool IsOLD_DELIVERY_NONull() { return IsNull("OLD_DELIVERY_NO"); }

            public string OUT_TYPE { get { return (string)this["OUT_TYPE"]; } set { this["OUT_TYPE"] = value; } }
            public bool IsOUT_TYPENull() { return IsNull("OUT_TYPE"); }

            public string MANUAL_NO_OUT { get { return (string)this["MANUAL_NO_OUT"]; } set { this["MANUAL_NO_OUT"] = value; } }
            public bool IsMANUAL_NO_OUTNull() { return IsNull("MANUAL_NO_OUT"); }
        }

        /// <summary>
        /// Eighteen columns mix decimal (QTY_1, NET_WEIGHT, WEIGHT, QTY_4), double (TRADE_TOTAL,
        /// UNIT_PRICE) and string. A detail row belongs to a T_EPZ_DELIVERY_OUT row only through an
        /// equal DELIVERY_NO.
        /// </summary>
        public class T_EPZ_DELIVERY_OUT_DETAILDataTable : DataTable, IEnumerable
        {
            public T_EPZ_DELIVERY_OUT_DETAILDataTable() : base("T_EPZ_DELIVERY_OUT_DETAIL")
            {
                Columns.Add("DELIVERY_NO", typeof(string));
                Columns.Add("DELIVERY_DETAIL_NO", typeof(string));
                Columns.Add("MATERIAL_ID", typeof(string));
                Columns.Add("G_NAME", typeof(string));
                Columns.Add("G_UNIT", typeof(string));
                Columns.Add("COP_G_NO", typeof(string));
                Columns.Add("CODE_T", typeof(string));
                Columns.Add("CODE_S", typeof(string));
                Columns.Add("QTY_1", typeof(decimal));
                Columns.Add("NET_WEIGHT", typeof(decimal));
                Columns.Add("WEIGHT", typeof(decimal));
                Columns.Add("ORIGIN_COUNTRY", typeof(string));
                Columns.Add("G_NO", typeof(string));
                Columns.Add("PRD_VERSION", typeof(string));
                // TRADE_TOTAL and UNIT_PRICE are double while the quantity columns are decimal. C#
                // has no implicit conversion between the two, so combining them needs a cast, as
                // in (double)QTY_1 * UNIT_PRICE.
                Columns.Add("TRADE_TOTAL", typeof(double));
                Columns.Add("TRADE_CURR", typeof(string));
                Columns.Add("UNIT_PRICE", typeof(double));
                Columns.Add("QTY_4", typeof(decimal));
            }

            public int Count { get { return Rows.Count; } }

            public T_EPZ_DELIVERY_OUT_DETAILRow this[int index] { get { return (T_EPZ_DELIVERY_OUT_DETAILRow)Rows[index]; } }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public T_EPZ_DELIVERY_OUT_DETAILRow NewT_EPZ_DELIVERY_OUT_DETAILRow() { return (T_EPZ_DELIVERY_OUT_DETAILRow)NewRow(); }

            public void AddT_EPZ_DELIVERY_OUT_DETAILRow(T_EPZ_DELIVERY_OUT_DETAILRow row) { Rows.Add(row); }

            /// <summary>
            /// All six numeric parameters are value types, so every row added this way gets
            /// concrete numbers. A 0 is stored as 0, not as DBNull, and IsQTY_1Null then returns
            /// false.
            /// </summary>
            public T_EPZ_DELIVERY_OUT_DETAILRow AddT_EPZ_DELIVERY_OUT_DETAILRow(string DELIVERY_NO, string DELIVERY_DETAIL_NO, string MATERIAL_ID, string G_NAME, string G_UNIT, string COP_G_NO, string CODE_T, string CODE_S, decimal QTY_1, decimal NET_WEIGHT, decimal WEIGHT, string ORIGIN_COUNTRY, string G_NO, string PRD_VERSION, double TRADE_TOTAL, string TRADE_CURR, double UNIT_PRICE, decimal QTY_4)
            {
                T_EPZ_DELIVERY_OUT_DETAILRow row = NewT_EPZ_DELIVERY_OUT_DETAILRow();
                row["DELIVERY_NO"] = DELIVERY_NO;
                row["DELIVERY_DETAIL_NO"] = DELIVERY_DETAIL_NO;
                row["MATERIAL_ID"] = MATERIAL_ID;
                row["G_NAME"] = G_NAME;
                row["G_UNIT"] = G_UNIT;
                row["COP_G_NO"] = COP_G_NO;
                row["CODE_T"] = CODE_T;
                row["CODE_S"] = CODE_S;
                row["QTY_1"] = QTY_1;
                row["NET_WEIGHT"] = NET_WEIGHT;
                row["WEIGHT"] = WEIGHT;
                row["ORIGIN_COUNTRY"] = ORIGIN_COUNTRY;
                row["G_NO"] = G_NO;
                row["PRD_VERSION"] = PRD_VERSION;
                row["TRADE_TOTAL"] = TRADE_TOTAL;
                row["TRADE_CURR"] = TRADE_CURR;
                row["UNIT_PRICE"] = UNIT_PRICE;
                row["QTY_4"] = QTY_4;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Keeps clones and copies of the table typed as T_EPZ_DELIVERY_OUT_DETAILDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new T_EPZ_DELIVERY_OUT_DETAILDataTable(); }

            protected override Type GetRowType() { return typeof(T_EPZ_DELIVERY_OUT_DETAILRow); }

            /// <summary>
            /// Keeps every row a T_EPZ_DELIVERY_OUT_DETAILRow, which the casts in the indexer and
            /// in NewT_EPZ_DELIVERY_OUT_DETAILRow depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_EPZ_DELIVERY_OUT_DETAILRow(builder); }
        }

        /// <summary>
        /// Exposes the eighteen detail columns with their column types, each paired with an IsNull
        /// check.
        /// </summary>
        public class T_EPZ_DELIVERY_OUT_DETAILRow : DataRow
        {
            internal T_EPZ_DELIVERY_OUT_DETAILRow(DataRowBuilder builder) : base(builder) { }

            public string DELIVERY_NO { get { return (string)this["DELIVERY_NO"]; } set { this["DELIVERY_NO"] = value; } }
            public bool IsDELIVERY_NONull() { return IsNull("DELIVERY_NO"); }

            public string DELIVERY_DETAIL_NO { get { return (string)this["DELIVERY_DETAIL_NO"]; } set { this["DELIVERY_DETAIL_NO"] = value; } }
            public bool IsDELIVERY_DETAIL_NONull() { return IsNull("DELIVERY_DETAIL_NO"); }

            public string MATERIAL_ID { get { return (string)this["MATERIAL_ID"]; } set { this["MATERIAL_ID"] = value; } }
            public bool IsMATERIAL_IDNull() { return IsNull("MATERIAL_ID"); }

            public string G_NAME { get { return (string)this["G_NAME"]; } set { this["G_NAME"] = value; } }
            public bool IsG_NAMENull() { return IsNull("G_NAME"); }

            public string G_UNIT { get { return (string)this["G_UNIT"]; } set { this["G_UNIT"] = value; } }
            public bool IsG_UNITNull() { return IsNull("G_UNIT"); }

            public string COP_G_NO { get { return (string)this["COP_G_NO"]; } set { this["COP_G_NO"] = value; } }
            public bool IsCOP_G_NONull() { return IsNull("COP_G_NO"); }

            public string CODE_T { get { return (string)this["CODE_T"]; } set { this["CODE_T"] = value; } }
            public bool IsCODE_TNull() { return IsNull("CODE_T"); }

            public string CODE_S { get { return (string)this["CODE_S"]; } set { this["CODE_S"] = value; } }
            public bool IsCODE_SNull() { return IsNull("CODE_S"); }

            /// <summary>
            /// Unboxes to decimal and throws InvalidCastException while QTY_1 is DBNull, for
            /// example on a row made with NewT_EPZ_DELIVERY_OUT_DETAILRow whose QTY_1 was never
            /// set.
            /// </summary>
            public decimal QTY_1 { get { return (decimal)this["QTY_1"]; } set { this["QTY_1"] = value; } }
            public bool IsQTY_1Null() { return IsNull("QTY_1"); }

            public decimal NET_WEIGHT { get { return (decimal)this["NET_WEIGHT"]; } set { this["NET_WEIGHT"] = value; } }
            public bool IsNET_WEIGHTNull() { return IsNull("NET_WEIGHT"); }

            public decimal WEIGHT { get { return (decimal)this["WEIGHT"]; } set { this["WEIGHT"] = value; } }
            public bool IsWEIGHTNull() { return IsNull("WEIGHT"); }

            public string ORIGIN_COUNTRY { get { return (string)this["ORIGIN_COUNTRY"]; } set { this["ORIGIN_COUNTRY"] = value; } }
            public bool IsORIGIN_COUNTRYNull() { return IsNull("ORIGIN_COUNTRY"); }

            public string G_NO { get { return (string)this["G_NO"]; } set { this["G_NO"] = value; } }
            public bool IsG_NONull() { return IsNull("G_NO"); }

            public string PRD_VERSION { get { return (string)this["PRD_VERSION"]; } set { this["PRD_VERSION"] = value; } }
            public bool IsPRD_VERSIONNull() { return IsNull("PRD_VERSION"); }

            /// <summary>
            /// The getter unboxes to double, not decimal; reading a DBNull TRADE_TOTAL throws, so
            /// test IsTRADE_TOTALNull first.
            /// </summary>
            public double TRADE_TOTAL { get { return (double)this["TRADE_TOTAL"]; } set { this["TRADE_TOTAL"] = value; } }
            public bool IsTRADE_TOTALNull() { return IsNull("TRADE_TOTAL"); }

            public string TRADE_CURR { get { return (string)this["TRADE_CURR"]; } set { this["TRADE_CURR"] = value; } }
            public bool IsTRADE_CURRNull() { return IsNull("TRADE_CURR"); }

            public double UNIT_PRICE { get { return (double)this["UNIT_PRICE"]; } set { this["UNIT_PRICE"] = value; } }
            public bool IsUNIT_PRICENull() { return IsNull("UNIT_PRICE"); }

            /// <summary>
            /// QTY_4 is a decimal like QTY_1; it throws on DBNull in the same way.
            /// </summary>
            public decimal QTY_4 { get { return (decimal)this["QTY_4"]; } set { this["QTY_4"] = value; } }
            public bool IsQTY_4Null() { return IsNull("QTY_4"); }
        }
    }

}
