/*
 * Defines a DataSet named WBK holding eleven typed tables, each a DataTable subclass paired with a
 * DataRow subclass. The constructor creates all of them once, adds them to Tables, and exposes
 * them through read-only properties. Each table overrides GetRowType, NewRowFromBuilder and
 * CreateInstance so that every row it builds, and every clone, is of its typed class; that is what
 * makes the casts in its indexer, New…Row and enumerator hold. Typed row properties cast the
 * stored value, so a DBNull cell throws and the matching Is…Null check must come first.
 * t_bgcz_dbd, t_bgcz_dbdmx, WBK_IGD_HEAD and WBK_IGD_LIST declare no columns.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.WBKProcess
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet WBK (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class WBK : DataSet
    {
        /// <summary>
        /// Each field holds the single table made in the constructor. The fields are never
        /// reassigned, so a property always returns the very table that sits in Tables.
        /// </summary>
        private T_EPZ_DELIVERY_OUTDataTable _tT_EPZ_DELIVERY_OUT;
        private T_EPZ_DELIVERY_OUT_DETAILDataTable _tT_EPZ_DELIVERY_OUT_DETAIL;
        private WBK_PDE_HEADDataTable _tWBK_PDE_HEAD;
        private WBK_PDE_LISTDataTable _tWBK_PDE_LIST;
        private t_bgcz_dbdDataTable _tt_bgcz_dbd;
        private t_bgcz_dbdmxDataTable _tt_bgcz_dbdmx;
        private WBK_TEN_HEADDataTable _tWBK_TEN_HEAD;
        private WBK_TEN_LISTDataTable _tWBK_TEN_LIST;
        private WBK_IGD_HEADDataTable _tWBK_IGD_HEAD;
        private WBK_IGD_LISTDataTable _tWBK_IGD_LIST;
        private WBK_MRGDataTable _tWBK_MRG;

        /// <summary>
        /// Tables are added in a fixed order, so Tables[0] is T_EPZ_DELIVERY_OUT and Tables[10] is
        /// WBK_MRG. Every table name differs, which Tables.Add requires: a repeated name would
        /// throw.
        /// </summary>
        public WBK()
        {
            // DataSetName is the root element name when the set is written to or read from XML.
            this.DataSetName = "WBK";
            _tT_EPZ_DELIVERY_OUT = new T_EPZ_DELIVERY_OUTDataTable();
            this.Tables.Add(_tT_EPZ_DELIVERY_OUT);
            _tT_EPZ_DELIVERY_OUT_DETAIL = new T_EPZ_DELIVERY_OUT_DETAILDataTable();
            this.Tables.Add(_tT_EPZ_DELIVERY_OUT_DETAIL);
            _tWBK_PDE_HEAD = new WBK_PDE_HEADDataTable();
            this.Tables.Add(_tWBK_PDE_HEAD);
            _tWBK_PDE_LIST = new WBK_PDE_LISTDataTable();
            this.Tables.Add(_tWBK_PDE_LIST);
            _tt_bgcz_dbd = new t_bgcz_dbdDataTable();
            this.Tables.Add(_tt_bgcz_dbd);
            _tt_bgcz_dbdmx = new t_bgcz_dbdmxDataTable();
            this.Tables.Add(_tt_bgcz_dbdmx);
            _tWBK_TEN_HEAD = new WBK_TEN_HEADDataTable();
            this.Tables.Add(_tWBK_TEN_HEAD);
            _tWBK_TEN_LIST = new WBK_TEN_LISTDataTable();
            this.Tables.Add(_tWBK_TEN_LIST);
            _tWBK_IGD_HEAD = new WBK_IGD_HEADDataTable();
            this.Tables.Add(_tWBK_IGD_HEAD);
            _tWBK_IGD_LIST = new WBK_IGD_LISTDataTable();
            this.Tables.Add(_tWBK_IGD_LIST);
            _tWBK_MRG = new WBK_MRGDataTable();
            this.Tables.Add(_tWBK_MRG);
        }

        /// <summary>
        /// Returns the constructor's table. Nothing is created lazily, so the property is never
        /// null.
        /// </summary>
        public T_EPZ_DELIVERY_OUTDataTable T_EPZ_DELIVERY_OUT { get { return _tT_EPZ_DELIVERY_OUT; } }

        public T_EPZ_DELIVERY_OUT_DETAILDataTable T_EPZ_DELIVERY_OUT_DETAIL { get { return _tT_EPZ_DELIVERY_OUT_DETAIL; } }

        public WBK_PDE_HEADDataTable WBK_PDE_HEAD { get { return _tWBK_PDE_HEAD; } }

        public WBK_PDE_LISTDataTable WBK_PDE_LIST { get { return _tWBK_PDE_LIST; } }

        /// <summary>
        /// Returns a table that starts without columns, so its rows hold nothing until columns are
        /// added to it.
        /// </summary>
        public t_bgcz_dbdDataTable t_bgcz_dbd { get { return _tt_bgcz_dbd; } }

        public t_bgcz_dbdmxDataTable t_bgcz_dbdmx { get { return _tt_bgcz_dbdmx; } }

        public WBK_TEN_HEADDataTable WBK_TEN_HEAD { get { return _tWBK_TEN_HEAD; } }

        public WBK_TEN_LISTDataTable WBK_TEN_LIST { get { return _tWBK_TEN_LIST; } }

        public WBK_IGD_HEADDataTable WBK_IGD_HEAD { get { return _tWBK_IGD_HEAD; } }

        public WBK_IGD_LISTDataTable WBK_IGD_LIST { get { return _tWBK_IGD_LIST; } }

        /// <summary>
        /// The table of COP_G_NO to G_NO rows. Like the other properties, it returns the same
        /// instance on every call.
        /// </summary>
        public WBK_MRGDataTable WBK_MRG { get { return _tWBK_MRG; } }

        public partial class T_EPZ_DELIVERY_OUTDataTable : DataTable, System.Collections.Generic.IEnumerable<T_EPZ_DELIVERY_OUTRow>
        {
            /// <summary>
            /// base(name) sets TableName, the key under which WBK.Tables finds this table. Only
            /// DELIVERY_TIME is a DateTime; every other column holds strings. No primary key or
            /// constraint is set, so rows sharing a DELIVERY_NO are all accepted and every column
            /// accepts DBNull.
            /// </summary>
            public T_EPZ_DELIVERY_OUTDataTable() : base("T_EPZ_DELIVERY_OUT")
            {
                Columns.Add("DELIVERY_NO", typeof(string));
                Columns.Add("DELIVERY_TIME", typeof(DateTime));
                Columns.Add("ORGANIZATION_CODE", typeof(string));
                Columns.Add("MANUFACTURER_NO", typeof(string));
                Columns.Add("TELLERA_TYPE", typeof(string));
                Columns.Add("OLD_DELIVERY_NO", typeof(string));
                Columns.Add("OUT_TYPE", typeof(string));
            }

            /// <summary>
            /// Count is Rows.Count, so rows marked Deleted by DataRow.Delete still count until the
            /// changes are accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Column accessors look the column up by name on every call. They return null if that
            /// column has been taken out of Columns.
            /// </summary>
            public DataColumn DELIVERY_NOColumn { get { return Columns["DELIVERY_NO"]; } }

            public DataColumn DELIVERY_TIMEColumn { get { return Columns["DELIVERY_TIME"]; } }

            public DataColumn ORGANIZATION_CODEColumn { get { return Columns["ORGANIZATION_CODE"]; } }

            public DataColumn MANUFACTURER_NOColumn { get { return Columns["MANUFACTURER_NO"]; } }

            public DataColumn TELLERA_TYPEColumn { get { return Columns["TELLERA_TYPE"]; } }

            public DataColumn OLD_DELIVERY_NOColumn { get { return Columns["OLD_DELIVERY_NO"]; } }

            public DataColumn OUT_TYPEColumn { get { return Columns["OUT_TYPE"]; } }

            /// <summary>
            /// Casts the row at that position. An index outside 0 to Count-1 throws from Rows.
            /// </summary>
            public T_EPZ_DELIVERY_OUTRow this[int index] { get { return (T_EPZ_DELIVERY_OUTRow)Rows[index]; } }

            /// <summary>
            /// The new row has this table's columns, all DBNull, and stays detached until
            /// AddT_EPZ_DELIVERY_OUTRow adds it. The cast holds because NewRow goes through
            /// NewRowFromBuilder.
            /// </summary>
            public T_EPZ_DELIVERY_OUTRow NewT_EPZ_DELIVERY_OUTRow() { return (T_EPZ_DELIVERY_OUTRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws if the row already belongs to a table, so a row can be added once
            /// and only to the table that made it.
            /// </summary>
            public void AddT_EPZ_DELIVERY_OUTRow(T_EPZ_DELIVERY_OUTRow row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove takes the row out at once, unlike DataRow.Delete, so no Deleted row is
            /// left behind for a later update to act on.
            /// </summary>
            public void RemoveT_EPZ_DELIVERY_OUTRow(T_EPZ_DELIVERY_OUTRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields each row of Rows with a cast. Adding or removing rows while the loop runs
            /// makes the enumeration throw.
            /// </summary>
            public System.Collections.Generic.IEnumerator<T_EPZ_DELIVERY_OUTRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (T_EPZ_DELIVERY_OUTRow)r; }

            /// <summary>
            /// The non-generic enumerator forwards to the typed one, so a foreach over either
            /// interface yields the same rows in the same order.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Tells DataTable which row class it holds. It works together with NewRowFromBuilder
            /// just below.
            /// </summary>
            protected override Type GetRowType() { return typeof(T_EPZ_DELIVERY_OUTRow); }

            /// <summary>
            /// DataTable calls this whenever it creates a row itself, for example in NewRow, so
            /// every row of this table is a T_EPZ_DELIVERY_OUTRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_EPZ_DELIVERY_OUTRow(builder); }

            /// <summary>
            /// Clone and Copy create their new table through this, so a clone of this table is
            /// again a T_EPZ_DELIVERY_OUTDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new T_EPZ_DELIVERY_OUTDataTable(); }
        }

        public partial class T_EPZ_DELIVERY_OUTRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so rows come only from the table's NewRowFromBuilder
            /// with the builder DataTable passes in.
            /// </summary>
            internal T_EPZ_DELIVERY_OUTRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Reading casts the stored object, so a DBNull DELIVERY_NO throws
            /// InvalidCastException; check IsDELIVERY_NONull first. Writing goes straight into the
            /// column.
            /// </summary>
            public string DELIVERY_NO { get { return (string)this["DELIVERY_NO"]; } set { this["DELIVERY_NO"] = value; } }

            /// <summary>
            /// IsNull is true for DBNull, which includes the value of a column never set on a new
            /// row.
            /// </summary>
            public bool IsDELIVERY_NONull() { return IsNull("DELIVERY_NO"); }

            /// <summary>
            /// Stores DBNull, which IsDELIVERY_NONull then reports. An empty string, by contrast,
            /// counts as a value.
            /// </summary>
            public void SetDELIVERY_NONull() { this["DELIVERY_NO"] = DBNull.Value; }

            /// <summary>
            /// Unboxes to DateTime, so an unset DELIVERY_TIME throws on read while
            /// IsDELIVERY_TIMENull returns true.
            /// </summary>
            public DateTime DELIVERY_TIME { get { return (DateTime)this["DELIVERY_TIME"]; } set { this["DELIVERY_TIME"] = value; } }

            public bool IsDELIVERY_TIMENull() { return IsNull("DELIVERY_TIME"); }

            public void SetDELIVERY_TIMENull() { this["DELIVERY_TIME"] = DBNull.Value; }

            public string ORGANIZATION_CODE { get { return (string)this["ORGANIZATION_CODE"]; } set { this["ORGANIZATION_CODE"] = value; } }

            public bool IsORGANIZATION_CODENull() { return IsNull("ORGANIZATION_CODE"); }

            public void SetORGANIZATION_CODENull() { this["ORGANIZATION_CODE"] = DBNull.Value; }

            public string MANUFACTURER_NO { get { return (string)this["MANUFACTURER_NO"]; } set { this["MANUFACTURER_NO"] = value; } }

            public bool IsMANUFACTURER_NONull() { return IsNull("MANUFACTURER_NO"); }

            public void SetMANUFACTURER_NONull() { this["MANUFACTURER_NO"] = DBNull.Value; }

            public string TELLERA_TYPE { get { return (string)this["TELLERA_TYPE"]; } set { this["TELLERA_TYPE"] = value; } }

            public bool IsTELLERA_TYPENull() { return IsNull("TELLERA_TYPE"); }

            public void SetTELLERA_TYPENull() { this["TELLERA_TYPE"] = DBNull.Value; }

            /// <summary>
            /// A string column like DELIVERY_NO. No link between the two is kept in this class.
            /// </summary>
            public string OLD_DELIVERY_NO { get { return (string)this["OLD_DELIVERY_NO"]; } set { this["OLD_DELIVERY_NO"] = value; } }

            public bool IsOLD_DELIVERY_NONull() { return IsNull("OLD_DELIVERY_NO"); }

            public void SetOLD_DELIVERY_NONull() { this["OLD_DELIVERY_NO"] = DBNull.Value; }

            public string OUT_TYPE { get { return (string)this["OUT_TYPE"]; } set { this["OUT_TYPE"] = value; } }

            public bool IsOUT_TYPENull() { return IsNull("OUT_TYPE"); }

            public void SetOUT_TYPENull() { this["OUT_TYPE"] = DBNull.Value; }

        }

        public partial class T_EPZ_DELIVERY_OUT_DETAILDataTable : DataTable, System.Collections.Generic.IEnumerable<T_EPZ_DELIVERY_OUT_DETAILRow>
        {
            /// <summary>
            /// Detail lines are tied to a delivery only by equal DELIVERY_NO text; no DataRelation
            /// joins them to T_EPZ_DELIVERY_OUT. QTY_1, QTY_4, WEIGHT and NET_WEIGHT are decimal,
            /// UNIT_PRICE and TRADE_TOTAL are double, and the rest are strings.
            /// </summary>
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
                Columns.Add("QTY_4", typeof(decimal));
                Columns.Add("G_NO", typeof(string));
                Columns.Add("UNIT_PRICE", typeof(double));
                Columns.Add("TRADE_CURR", typeof(string));
                Columns.Add("TRADE_TOTAL", typeof(double));
                Columns.Add("WEIGHT", typeof(decimal));
                Columns.Add("NET_WEIGHT", typeof(decimal));
                Columns.Add("ORIGIN_COUNTRY", typeof(string));
            }

            /// <summary>
            /// Counts the detail rows of all deliveries together. There is no per-delivery count
            /// here.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Returns the column that carries the delivery number each line belongs to. It is
            /// looked up by name on each call.
            /// </summary>
            public DataColumn DELIVERY_NOColumn { get { return Columns["DELIVERY_NO"]; } }

            public DataColumn DELIVERY_DETAIL_NOColumn { get { return Columns["DELIVERY_DETAIL_NO"]; } }

            public DataColumn MATERIAL_IDColumn { get { return Columns["MATERIAL_ID"]; } }

            public DataColumn G_NAMEColumn { get { return Columns["G_NAME"]; } }

            public DataColumn G_UNITColumn { get { return Columns["G_UNIT"]; } }

            public DataColumn COP_G_NOColumn { get { return Columns["COP_G_NO"]; } }

            public DataColumn CODE_TColumn { get { return Columns["CODE_T"]; } }

            public DataColumn CODE_SColumn { get { return Columns["CODE_S"]; } }

            public DataColumn QTY_1Column { get { return Columns["QTY_1"]; } }

            public DataColumn QTY_4Column { get { return Columns["QTY_4"]; } }

            public DataColumn G_NOColumn { get { return Columns["G_NO"]; } }

            public DataColumn UNIT_PRICEColumn { get { return Columns["UNIT_PRICE"]; } }

            public DataColumn TRADE_CURRColumn { get { return Columns["TRADE_CURR"]; } }

            public DataColumn TRADE_TOTALColumn { get { return Columns["TRADE_TOTAL"]; } }

            public DataColumn WEIGHTColumn { get { return Columns["WEIGHT"]; } }

            public DataColumn NET_WEIGHTColumn { get { return Columns["NET_WEIGHT"]; } }

            public DataColumn ORIGIN_COUNTRYColumn { get { return Columns["ORIGIN_COUNTRY"]; } }

            /// <summary>
            /// Casts the row at that position. Rows keep the order they were added in, not any
            /// order by DELIVERY_NO.
            /// </summary>
            public T_EPZ_DELIVERY_OUT_DETAILRow this[int index] { get { return (T_EPZ_DELIVERY_OUT_DETAILRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row with every column DBNull. It joins the table only through
            /// AddT_EPZ_DELIVERY_OUT_DETAILRow.
            /// </summary>
            public T_EPZ_DELIVERY_OUT_DETAILRow NewT_EPZ_DELIVERY_OUT_DETAILRow() { return (T_EPZ_DELIVERY_OUT_DETAILRow)NewRow(); }

            /// <summary>
            /// A row already in a table cannot be added again; Rows.Add throws for it.
            /// </summary>
            public void AddT_EPZ_DELIVERY_OUT_DETAILRow(T_EPZ_DELIVERY_OUT_DETAILRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row outright, leaving no Deleted row for an update to send.
            /// </summary>
            public void RemoveT_EPZ_DELIVERY_OUT_DETAILRow(T_EPZ_DELIVERY_OUT_DETAILRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields typed rows in table order. Changing Rows during the loop breaks the
            /// enumeration.
            /// </summary>
            public System.Collections.Generic.IEnumerator<T_EPZ_DELIVERY_OUT_DETAILRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (T_EPZ_DELIVERY_OUT_DETAILRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Paired with NewRowFromBuilder so that DataTable builds T_EPZ_DELIVERY_OUT_DETAILRow
            /// objects.
            /// </summary>
            protected override Type GetRowType() { return typeof(T_EPZ_DELIVERY_OUT_DETAILRow); }

            /// <summary>
            /// Every row this table creates goes through here, which is why the casts elsewhere in
            /// the table succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_EPZ_DELIVERY_OUT_DETAILRow(builder); }

            /// <summary>
            /// Keeps the typed class across Clone and Copy.
            /// </summary>
            protected override DataTable CreateInstance() { return new T_EPZ_DELIVERY_OUT_DETAILDataTable(); }
        }

        public partial class T_EPZ_DELIVERY_OUT_DETAILRow : DataRow
        {
            /// <summary>
            /// Built only by the table, through NewRowFromBuilder.
            /// </summary>
            internal T_EPZ_DELIVERY_OUT_DETAILRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Throws InvalidCastException on a DBNull value; IsDELIVERY_NONull is the guard.
            /// </summary>
            public string DELIVERY_NO { get { return (string)this["DELIVERY_NO"]; } set { this["DELIVERY_NO"] = value; } }

            public bool IsDELIVERY_NONull() { return IsNull("DELIVERY_NO"); }

            public void SetDELIVERY_NONull() { this["DELIVERY_NO"] = DBNull.Value; }

            public string DELIVERY_DETAIL_NO { get { return (string)this["DELIVERY_DETAIL_NO"]; } set { this["DELIVERY_DETAIL_NO"] = value; } }

            public bool IsDELIVERY_DETAIL_NONull() { return IsNull("DELIVERY_DETAIL_NO"); }

            public void SetDELIVERY_DETAIL_NONull() { this["DELIVERY_DETAIL_NO"] = DBNull.Value; }

            public string MATERIAL_ID { get { return (string)this["MATERIAL_ID"]; } set { this["MATERIAL_ID"] = value; } }

            public bool IsMATERIAL_IDNull() { return IsNull("MATERIAL_ID"); }

            public void SetMATERIAL_IDNull() { this["MATERIAL_ID"] = DBNull.Value; }

            public string G_NAME { get { return (string)this["G_NAME"]; } set { this["G_NAME"] = value; } }

            public bool IsG_NAMENull() { return IsNull("G_NAME"); }

            public void SetG_NAMENull() { this["G_NAME"] = DBNull.Value; }

            public string G_UNIT { get { return (string)this["G_UNIT"]; } set { this["G_UNIT"] = value; } }

            public bool IsG_UNITNull() { return IsNull("G_UNIT"); }

            public void SetG_UNITNull() { this["G_UNIT"] = DBNull.Value; }

            public string COP_G_NO { get { return (string)this["COP_G_NO"]; } set { this["COP_G_NO"] = value; } }

            public bool IsCOP_G_NONull() { return IsNull("COP_G_NO"); }

            public void SetCOP_G_NONull() { this["COP_G_NO"] = DBNull.Value; }

            public string CODE_T { get { return (string)this["CODE_T"]; } set { this["CODE_T"] = value; } }

            public bool IsCODE_TNull() { return IsNull("CODE_T"); }

            public void SetCODE_TNull() { this["CODE_T"] = DBNull.Value; }

            public string CODE_S { get { return (string)this["CODE_S"]; } set { this["CODE_S"] = value; } }

            public bool IsCODE_SNull() { return IsNull("CODE_S"); }

            public void SetCODE_SNull() { this["CODE_S"] = DBNull.Value; }

            /// <summary>
            /// Unboxes to decimal; a DBNull QTY_1 throws, so check IsQTY_1Null before reading.
            /// </summary>
            public decimal QTY_1 { get { return (decimal)this["QTY_1"]; } set { this["QTY_1"] = value; } }

            public bool IsQTY_1Null() { return IsNull("QTY_1"); }

            public void SetQTY_1Null() { this["QTY_1"] = DBNull.Value; }

            public decimal QTY_4 { get { return (decimal)this["QTY_4"]; } set { this["QTY_4"] = value; } }

            public bool IsQTY_4Null() { return IsNull("QTY_4"); }

            public void SetQTY_4Null() { this["QTY_4"] = DBNull.Value; }

            public string G_NO { get { return (string)this["G_NO"]; } set { this["G_NO"] = value; } }

            public bool IsG_NONull() { return IsNull("G_NO"); }

            public void SetG_NONull() { this["G_NO"] = DBNull.Value; }

            /// <summary>
            /// UNIT_PRICE and TRADE_TOTAL are double, so they carry binary floating-point rounding
            /// that the decimal quantity and weight columns do not: 0.1 stored here is the nearest
            /// double, not exactly 0.1.
            /// </summary>
            public double UNIT_PRICE { get { return (double)this["UNIT_PRICE"]; } set { this["UNIT_PRICE"] = value; } }

            public bool IsUNIT_PRICENull() { return IsNull("UNIT_PRICE"); }

            public void SetUNIT_PRICENull() { this["UNIT_PRICE"] = DBNull.Value; }

            public string TRADE_CURR { get { return (string)this["TRADE_CURR"]; } set { this["TRADE_CURR"] = value; } }

            public bool IsTRADE_CURRNull() { return IsNull("TRADE_CURR"); }

            public void SetTRADE_CURRNull() { this["TRADE_CURR"] = DBNull.Value; }

            /// <summary>
            /// Holds whatever value is set. This class does not compute it from QTY_1 and
            /// UNIT_PRICE.
            /// </summary>
            public double TRADE_TOTAL { get { return (double)this["TRADE_TOTAL"]; } set { this["TRADE_TOTAL"] = value; } }

            public bool IsTRADE_TOTALNull() { return IsNull("TRADE_TOTAL"); }

            public void SetTRADE_TOTALNull() { this["TRADE_TOTAL"] = DBNull.Value; }

            /// <summary>
            /// WEIGHT and NET_WEIGHT are decimal and are read and written independently; nothing
            /// here keeps NET_WEIGHT at or below WEIGHT.
            /// </summary>
            public decimal WEIGHT { get { return (decimal)this["WEIGHT"]; } set { this["WEIGHT"] = value; } }

            public bool IsWEIGHTNull() { return IsNull("WEIGHT"); }

            public void SetWEIGHTNull() { this["WEIGHT"] = DBNull.Value; }

            public decimal NET_WEIGHT { get { return (decimal)this["NET_WEIGHT"]; } set { this["NET_WEIGHT"] = value; } }

            public bool IsNET_WEIGHTNull() { return IsNull("NET_WEIGHT"); }

            public void SetNET_WEIGHTNull() { this["NET_WEIGHT"] = DBNull.Value; }

            public string ORIGIN_COUNTRY { get { return (string)this["ORIGIN_COUNTRY"]; } set { this["ORIGIN_COUNTRY"] = value; } }

            public bool IsORIGIN_COUNTRYNull() { return IsNull("ORIGIN_COUNTRY"); }

            public void SetORIGIN_COUNTRYNull() { this["ORIGIN_COUNTRY"] = DBNull.Value; }

        }

        public partial class WBK_PDE_HEADDataTable : DataTable, System.Collections.Generic.IEnumerable<WBK_PDE_HEADRow>
        {
            /// <summary>
            /// Every column is a string, dates included. I_E_DATE and D_DATE keep whatever text is
            /// written, and no date format is enforced.
            /// </summary>
            public WBK_PDE_HEADDataTable() : base("WBK_PDE_HEAD")
            {
                Columns.Add("WBOOK_NO", typeof(string));
                Columns.Add("TRADE_CO", typeof(string));
                Columns.Add("OWNER_CODE", typeof(string));
                Columns.Add("I_E_DATE", typeof(string));
                Columns.Add("D_DATE", typeof(string));
                Columns.Add("WBOOK_TYPE", typeof(string));
                Columns.Add("ACTION_DIR", typeof(string));
            }

            /// <summary>
            /// The number of rows in Rows, Deleted ones included until changes are accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Returns the WBOOK_NO column, which is the text that list lines in WBK_PDE_LIST share
            /// with their head.
            /// </summary>
            public DataColumn WBOOK_NOColumn { get { return Columns["WBOOK_NO"]; } }

            public DataColumn TRADE_COColumn { get { return Columns["TRADE_CO"]; } }

            public DataColumn OWNER_CODEColumn { get { return Columns["OWNER_CODE"]; } }

            public DataColumn I_E_DATEColumn { get { return Columns["I_E_DATE"]; } }

            public DataColumn D_DATEColumn { get { return Columns["D_DATE"]; } }

            public DataColumn WBOOK_TYPEColumn { get { return Columns["WBOOK_TYPE"]; } }

            public DataColumn ACTION_DIRColumn { get { return Columns["ACTION_DIR"]; } }

            /// <summary>
            /// Casts the row at that position. An index past Count-1 throws.
            /// </summary>
            public WBK_PDE_HEADRow this[int index] { get { return (WBK_PDE_HEADRow)Rows[index]; } }

            /// <summary>
            /// The row comes back detached with all columns DBNull until AddWBK_PDE_HEADRow adds
            /// it.
            /// </summary>
            public WBK_PDE_HEADRow NewWBK_PDE_HEADRow() { return (WBK_PDE_HEADRow)NewRow(); }

            /// <summary>
            /// Adding a row that already belongs to a table throws.
            /// </summary>
            public void AddWBK_PDE_HEADRow(WBK_PDE_HEADRow row) { Rows.Add(row); }

            /// <summary>
            /// Takes the row out of Rows at once, not as a Deleted mark.
            /// </summary>
            public void RemoveWBK_PDE_HEADRow(WBK_PDE_HEADRow row) { Rows.Remove(row); }

            /// <summary>
            /// Enumerates typed rows. Rows must not be added or removed during the loop.
            /// </summary>
            public System.Collections.Generic.IEnumerator<WBK_PDE_HEADRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (WBK_PDE_HEADRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Names the typed row class for DataTable, alongside NewRowFromBuilder.
            /// </summary>
            protected override Type GetRowType() { return typeof(WBK_PDE_HEADRow); }

            /// <summary>
            /// Every row this table creates is a WBK_PDE_HEADRow, which keeps the casts valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WBK_PDE_HEADRow(builder); }

            /// <summary>
            /// Makes Clone and Copy return this typed table class.
            /// </summary>
            protected override DataTable CreateInstance() { return new WBK_PDE_HEADDataTable(); }
        }

        public partial class WBK_PDE_HEADRow : DataRow
        {
            /// <summary>
            /// Only the table creates these rows.
            /// </summary>
            internal WBK_PDE_HEADRow(DataRowBuilder rb) : base(rb) { }

            public string WBOOK_NO { get { return (string)this["WBOOK_NO"]; } set { this["WBOOK_NO"] = value; } }

            public bool IsWBOOK_NONull() { return IsNull("WBOOK_NO"); }

            public void SetWBOOK_NONull() { this["WBOOK_NO"] = DBNull.Value; }

            public string TRADE_CO { get { return (string)this["TRADE_CO"]; } set { this["TRADE_CO"] = value; } }

            public bool IsTRADE_CONull() { return IsNull("TRADE_CO"); }

            public void SetTRADE_CONull() { this["TRADE_CO"] = DBNull.Value; }

            public string OWNER_CODE { get { return (string)this["OWNER_CODE"]; } set { this["OWNER_CODE"] = value; } }

            public bool IsOWNER_CODENull() { return IsNull("OWNER_CODE"); }

            public void SetOWNER_CODENull() { this["OWNER_CODE"] = DBNull.Value; }

            /// <summary>
            /// I_E_DATE is text, so comparing or sorting it works on characters: only a
            /// fixed-width, year-first form orders the same way as the dates do.
            /// </summary>
            public string I_E_DATE { get { return (string)this["I_E_DATE"]; } set { this["I_E_DATE"] = value; } }

            public bool IsI_E_DATENull() { return IsNull("I_E_DATE"); }

            public void SetI_E_DATENull() { this["I_E_DATE"] = DBNull.Value; }

            /// <summary>
            /// D_DATE is also text, with the same rule as I_E_DATE. A DBNull value throws on read.
            /// </summary>
            public string D_DATE { get { return (string)this["D_DATE"]; } set { this["D_DATE"] = value; } }

            public bool IsD_DATENull() { return IsNull("D_DATE"); }

            public void SetD_DATENull() { this["D_DATE"] = DBNull.Value; }

            public string WBOOK_TYPE { get { return (string)this["WBOOK_TYPE"]; } set { this["WBOOK_TYPE"] = value; } }

            public bool IsWBOOK_TYPENull() { return IsNull("WBOOK_TYPE"); }

            public void SetWBOOK_TYPENull() { this["WBOOK_TYPE"] = DBNull.Value; }

            public string ACTION_DIR { get { return (string)this["ACTION_DIR"]; } set { this["ACTION_DIR"] = value; } }

            public bool IsACTION_DIRNull() { return IsNull("ACTION_DIR"); }

            public void SetACTION_DIRNull() { this["ACTION_DIR"] = DBNull.Value; }

        }

        public partial class WBK_PDE_LISTDataTable : DataTable, System.Collections.Generic.IEnumerable<WBK_PDE_LISTRow>
        {
            /// <summary>
            /// List lines tie to a head by WBOOK_NO text only; no relation is declared. All
            /// eighteen columns, quantities and prices included, are strings.
            /// </summary>
            public WBK_PDE_LISTDataTable() : base("WBK_PDE_LIST")
            {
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
                Columns.Add("UNIT_1", typeof(string));
                Columns.Add("UNIT_2", typeof(string));
                Columns.Add("QTY_2", typeof(string));
                Columns.Add("DECL_PRICE", typeof(string));
                Columns.Add("TRADE_TOTAL", typeof(string));
                Columns.Add("TRADE_CURR", typeof(string));
            }

            /// <summary>
            /// Counts list lines across every WBOOK_NO together.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn WBOOK_NOColumn { get { return Columns["WBOOK_NO"]; } }

            public DataColumn G_NOColumn { get { return Columns["G_NO"]; } }

            public DataColumn COP_G_NOColumn { get { return Columns["COP_G_NO"]; } }

            public DataColumn CONTR_ITEMColumn { get { return Columns["CONTR_ITEM"]; } }

            public DataColumn CODE_TColumn { get { return Columns["CODE_T"]; } }

            public DataColumn CODE_SColumn { get { return Columns["CODE_S"]; } }

            public DataColumn G_NAMEColumn { get { return Columns["G_NAME"]; } }

            public DataColumn G_MODELColumn { get { return Columns["G_MODEL"]; } }

            public DataColumn ORIGIN_COUNTRYColumn { get { return Columns["ORIGIN_COUNTRY"]; } }

            public DataColumn G_QTYColumn { get { return Columns["G_QTY"]; } }

            public DataColumn G_UNITColumn { get { return Columns["G_UNIT"]; } }

            public DataColumn QTY_1Column { get { return Columns["QTY_1"]; } }

            public DataColumn UNIT_1Column { get { return Columns["UNIT_1"]; } }

            public DataColumn UNIT_2Column { get { return Columns["UNIT_2"]; } }

            public DataColumn QTY_2Column { get { return Columns["QTY_2"]; } }

            public DataColumn DECL_PRICEColumn { get { return Columns["DECL_PRICE"]; } }

            public DataColumn TRADE_TOTALColumn { get { return Columns["TRADE_TOTAL"]; } }

            public DataColumn TRADE_CURRColumn { get { return Columns["TRADE_CURR"]; } }

            /// <summary>
            /// Casts the row at that position. The order is insertion order, not G_NO order.
            /// </summary>
            public WBK_PDE_LISTRow this[int index] { get { return (WBK_PDE_LISTRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row with every column DBNull. AddWBK_PDE_LISTRow puts it in the
            /// table.
            /// </summary>
            public WBK_PDE_LISTRow NewWBK_PDE_LISTRow() { return (WBK_PDE_LISTRow)NewRow(); }

            /// <summary>
            /// A row can join only one table, once.
            /// </summary>
            public void AddWBK_PDE_LISTRow(WBK_PDE_LISTRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row from Rows immediately.
            /// </summary>
            public void RemoveWBK_PDE_LISTRow(WBK_PDE_LISTRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields typed rows in table order. Do not modify Rows meanwhile.
            /// </summary>
            public System.Collections.Generic.IEnumerator<WBK_PDE_LISTRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (WBK_PDE_LISTRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Declares WBK_PDE_LISTRow as the row class.
            /// </summary>
            protected override Type GetRowType() { return typeof(WBK_PDE_LISTRow); }

            /// <summary>
            /// All rows the table creates are built here as WBK_PDE_LISTRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WBK_PDE_LISTRow(builder); }

            /// <summary>
            /// Clones stay WBK_PDE_LISTDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new WBK_PDE_LISTDataTable(); }
        }

        public partial class WBK_PDE_LISTRow : DataRow
        {
            /// <summary>
            /// Constructed only by the table.
            /// </summary>
            internal WBK_PDE_LISTRow(DataRowBuilder rb) : base(rb) { }

            public string WBOOK_NO { get { return (string)this["WBOOK_NO"]; } set { this["WBOOK_NO"] = value; } }

            public bool IsWBOOK_NONull() { return IsNull("WBOOK_NO"); }

            public void SetWBOOK_NONull() { this["WBOOK_NO"] = DBNull.Value; }

            public string G_NO { get { return (string)this["G_NO"]; } set { this["G_NO"] = value; } }

            public bool IsG_NONull() { return IsNull("G_NO"); }

            public void SetG_NONull() { this["G_NO"] = DBNull.Value; }

            public string COP_G_NO { get { return (string)this["COP_G_NO"]; } set { this["COP_G_NO"] = value; } }

            public bool IsCOP_G_NONull() { return IsNull("COP_G_NO"); }

            public void SetCOP_G_NONull() { this["COP_G_NO"] = DBNull.Value; }

            public string CONTR_ITEM { get { return (string)this["CONTR_ITEM"]; } set { this["CONTR_ITEM"] = value; } }

            public bool IsCONTR_ITEMNull() { return IsNull("CONTR_ITEM"); }

            public void SetCONTR_ITEMNull() { this["CONTR_ITEM"] = DBNull.Value; }

            public string CODE_T { get { return (string)this["CODE_T"]; } set { this["CODE_T"] = value; } }

            public bool IsCODE_TNull() { return IsNull("CODE_T"); }

            public void SetCODE_TNull() { this["CODE_T"] = DBNull.Value; }

            public string CODE_S { get { return (string)this["CODE_S"]; } set { this["CODE_S"] = value; } }

            public bool IsCODE_SNull() { return IsNull("CODE_S"); }

            public void SetCODE_SNull() { this["CODE_S"] = DBNull.Value; }

            public string G_NAME { get { return (string)this["G_NAME"]; } set { this["G_NAME"] = value; } }

            public bool IsG_NAMENull() { return IsNull("G_NAME"); }

            public void SetG_NAMENull() { this["G_NAME"] = DBNull.Value; }

            public string G_MODEL { get { return (string)this["G_MODEL"]; } set { this["G_MODEL"] = value; } }

            public bool IsG_MODELNull() { return IsNull("G_MODEL"); }

            public void SetG_MODELNull() { this["G_MODEL"] = DBNull.Value; }

            public string ORIGIN_COUNTRY { get { return (string)this["ORIGIN_COUNTRY"]; } set { this["ORIGIN_COUNTRY"] = value; } }

            public bool IsORIGIN_COUNTRYNull() { return IsNull("ORIGIN_COUNTRY"); }

            public void SetORIGIN_COUNTRYNull() { this["ORIGIN_COUNTRY"] = DBNull.Value; }

            public string G_QTY { get { return (string)this["G_QTY"]; } set { this["G_QTY"] = value; } }

            public bool IsG_QTYNull() { return IsNull("G_QTY"); }

            public void SetG_QTYNull() { this["G_QTY"] = DBNull.Value; }

            public string G_UNIT { get { return (string)this["G_UNIT"]; } set { this["G_UNIT"] = value; } }

            public bool IsG_UNITNull() { return IsNull("G_UNIT"); }

            public void SetG_UNITNull() { this["G_UNIT"] = DBNull.Value; }

            /// <summary>
            /// Unlike QTY_1 of T_EPZ_DELIVERY_OUT_DETAIL, which is decimal, this QTY_1 is text, so
            /// copying between the two needs a conversion.
            /// </summary>
            public string QTY_1 { get { return (string)this["QTY_1"]; } set { this["QTY_1"] = value; } }

            public bool IsQTY_1Null() { return IsNull("QTY_1"); }

            public void SetQTY_1Null() { this["QTY_1"] = DBNull.Value; }

            public string UNIT_1 { get { return (string)this["UNIT_1"]; } set { this["UNIT_1"] = value; } }

            public bool IsUNIT_1Null() { return IsNull("UNIT_1"); }

            public void SetUNIT_1Null() { this["UNIT_1"] = DBNull.Value; }

            public string UNIT_2 { get { return (string)this["UNIT_2"]; } set { this["UNIT_2"] = value; } }

            public bool IsUNIT_2Null() { return IsNull("UNIT_2"); }

            public void SetUNIT_2Null() { this["UNIT_2"] = DBNull.Value; }

            public string QTY_2 { get { return (string)this["QTY_2"]; } set { this["QTY_2"] = value; } }

            public bool IsQTY_2Null() { return IsNull("QTY_2"); }

            public void SetQTY_2Null() { this["QTY_2"] = DBNull.Value; }

            /// <summary>
            /// DECL_PRICE is held as text, and no parsing or rounding happens in this class.
            /// </summary>
            public string DECL_PRICE { get { return (string)this["DECL_PRICE"]; } set { this["DECL_PRICE"] = value; } }

            public bool IsDECL_PRICENull() { return IsNull("DECL_PRICE"); }

            public void SetDECL_PRICENull() { this["DECL_PRICE"] = DBNull.Value; }

            /// <summary>
            /// TRADE_TOTAL is text too; any sum over list lines must parse each value first and
            /// handle DBNull separately.
            /// </summary>
            public string TRADE_TOTAL { get { return (string)this["TRADE_TOTAL"]; } set { this["TRADE_TOTAL"] = value; } }

            public bool IsTRADE_TOTALNull() { return IsNull("TRADE_TOTAL"); }

            public void SetTRADE_TOTALNull() { this["TRADE_TOTAL"] = DBNull.Value; }

            public string TRADE_CURR { get { return (string)this["TRADE_CURR"]; } set { this["TRADE_CURR"] = value; } }

            public bool IsTRADE_CURRNull() { return IsNull("TRADE_CURR"); }

            public void SetTRADE_CURRNull() { this["TRADE_CURR"] = DBNull.Value; }

        }

        public partial class t_bgcz_dbdDataTable : DataTable, System.Collections.Generic.IEnumerable<t_bgcz_dbdRow>
        {
            /// <summary>
            /// Declares no columns, so rows carry no values until columns are added, for example by
            /// a DataAdapter.Fill, which adds missing columns by default.
            /// </summary>
            public t_bgcz_dbdDataTable() : base("t_bgcz_dbd")
            {
            }

            /// <summary>
            /// Works with or without columns; it counts rows only.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Casts the row at that position. An index past Count-1 throws.
            /// </summary>
            public t_bgcz_dbdRow this[int index] { get { return (t_bgcz_dbdRow)Rows[index]; } }

            /// <summary>
            /// On a table with no columns the new row has an empty ItemArray; it gains values only
            /// once columns exist.
            /// </summary>
            public t_bgcz_dbdRow Newt_bgcz_dbdRow() { return (t_bgcz_dbdRow)NewRow(); }

            /// <summary>
            /// Rows.Add rejects a row that already belongs to a table.
            /// </summary>
            public void Addt_bgcz_dbdRow(t_bgcz_dbdRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row outright rather than marking it Deleted.
            /// </summary>
            public void Removet_bgcz_dbdRow(t_bgcz_dbdRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields typed rows; Rows must not change during the loop.
            /// </summary>
            public System.Collections.Generic.IEnumerator<t_bgcz_dbdRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (t_bgcz_dbdRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Names t_bgcz_dbdRow as the row class.
            /// </summary>
            protected override Type GetRowType() { return typeof(t_bgcz_dbdRow); }

            /// <summary>
            /// Rows created by the table are t_bgcz_dbdRow, which the casts above rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_bgcz_dbdRow(builder); }

            /// <summary>
            /// Clones keep the t_bgcz_dbdDataTable class, along with whatever columns have been
            /// added by then.
            /// </summary>
            protected override DataTable CreateInstance() { return new t_bgcz_dbdDataTable(); }
        }

        public partial class t_bgcz_dbdRow : DataRow
        {
            /// <summary>
            /// No typed properties. Values are read by name, for example row["x"], which throws
            /// ArgumentException for a column the table lacks.
            /// </summary>
            internal t_bgcz_dbdRow(DataRowBuilder rb) : base(rb) { }

        }

        public partial class t_bgcz_dbdmxDataTable : DataTable, System.Collections.Generic.IEnumerable<t_bgcz_dbdmxRow>
        {
            /// <summary>
            /// Starts without columns, like t_bgcz_dbd. No relation between the two tables is
            /// declared here.
            /// </summary>
            public t_bgcz_dbdmxDataTable() : base("t_bgcz_dbdmx")
            {
            }

            /// <summary>
            /// Counts rows, including Deleted ones not yet accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Casts the row at that position.
            /// </summary>
            public t_bgcz_dbdmxRow this[int index] { get { return (t_bgcz_dbdmxRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row with only the columns present at the time of the call.
            /// </summary>
            public t_bgcz_dbdmxRow Newt_bgcz_dbdmxRow() { return (t_bgcz_dbdmxRow)NewRow(); }

            /// <summary>
            /// Adds a row made by this table; a row from elsewhere throws.
            /// </summary>
            public void Addt_bgcz_dbdmxRow(t_bgcz_dbdmxRow row) { Rows.Add(row); }

            /// <summary>
            /// Takes the row out of Rows at once.
            /// </summary>
            public void Removet_bgcz_dbdmxRow(t_bgcz_dbdmxRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields typed rows in insertion order.
            /// </summary>
            public System.Collections.Generic.IEnumerator<t_bgcz_dbdmxRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (t_bgcz_dbdmxRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Names t_bgcz_dbdmxRow as the row class.
            /// </summary>
            protected override Type GetRowType() { return typeof(t_bgcz_dbdmxRow); }

            /// <summary>
            /// Builds every row as t_bgcz_dbdmxRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new t_bgcz_dbdmxRow(builder); }

            /// <summary>
            /// Clone and Copy keep this class.
            /// </summary>
            protected override DataTable CreateInstance() { return new t_bgcz_dbdmxDataTable(); }
        }

        public partial class t_bgcz_dbdmxRow : DataRow
        {
            /// <summary>
            /// No typed accessors. Reading by column name is the only way in.
            /// </summary>
            internal t_bgcz_dbdmxRow(DataRowBuilder rb) : base(rb) { }

        }

        public partial class WBK_TEN_HEADDataTable : DataTable, System.Collections.Generic.IEnumerable<WBK_TEN_HEADRow>
        {
            /// <summary>
            /// Besides the usual members, this table offers an AddWBK_TEN_HEADRow that takes the
            /// three values directly.
            /// </summary>
            public WBK_TEN_HEADDataTable() : base("WBK_TEN_HEAD")
            {
                Columns.Add("EMS_NO", typeof(string));
                Columns.Add("DECLARE_DATE", typeof(string));
                Columns.Add("NOTE", typeof(string));
            }

            /// <summary>
            /// The number of head rows currently in Rows.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Builds, fills and adds a row in one call and returns it. A null argument becomes
            /// DBNull, so AddWBK_TEN_HEADRow("E1", null, null) gives a row for which
            /// IsDECLARE_DATENull and IsNOTENull are true. Other values are assigned as passed.
            /// </summary>
            public WBK_TEN_HEADRow AddWBK_TEN_HEADRow(object EMS_NO, object DECLARE_DATE, object NOTE)
            {
                WBK_TEN_HEADRow row = NewWBK_TEN_HEADRow();
                row["EMS_NO"] = EMS_NO ?? DBNull.Value;
                row["DECLARE_DATE"] = DECLARE_DATE ?? DBNull.Value;
                row["NOTE"] = NOTE ?? DBNull.Value;
                // The row is added only after all three columns are set, so a failing assignment
                // leaves the table unchanged.
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Looks EMS_NO up by name on each call; returns null if it has been removed.
            /// </summary>
            public DataColumn EMS_NOColumn { get { return Columns["EMS_NO"]; } }

            public DataColumn DECLARE_DATEColumn { get { return Columns["DECLARE_DATE"]; } }

            public DataColumn NOTEColumn { get { return Columns["NOTE"]; } }

            /// <summary>
            /// Casts the row at that position.
            /// </summary>
            public WBK_TEN_HEADRow this[int index] { get { return (WBK_TEN_HEADRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row with all three columns DBNull.
            /// </summary>
            public WBK_TEN_HEADRow NewWBK_TEN_HEADRow() { return (WBK_TEN_HEADRow)NewRow(); }

            /// <summary>
            /// This overload takes a row that is already filled. A call with one argument resolves
            /// here; a call with three resolves to the value-based overload.
            /// </summary>
            public void AddWBK_TEN_HEADRow(WBK_TEN_HEADRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row immediately, with no Deleted row left behind.
            /// </summary>
            public void RemoveWBK_TEN_HEADRow(WBK_TEN_HEADRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields typed rows in table order.
            /// </summary>
            public System.Collections.Generic.IEnumerator<WBK_TEN_HEADRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (WBK_TEN_HEADRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Names WBK_TEN_HEADRow as the row class.
            /// </summary>
            protected override Type GetRowType() { return typeof(WBK_TEN_HEADRow); }

            /// <summary>
            /// Every created row is a WBK_TEN_HEADRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WBK_TEN_HEADRow(builder); }

            /// <summary>
            /// Clone and Copy keep this class.
            /// </summary>
            protected override DataTable CreateInstance() { return new WBK_TEN_HEADDataTable(); }
        }

        public partial class WBK_TEN_HEADRow : DataRow
        {
            /// <summary>
            /// Built only by the table.
            /// </summary>
            internal WBK_TEN_HEADRow(DataRowBuilder rb) : base(rb) { }

            public string EMS_NO { get { return (string)this["EMS_NO"]; } set { this["EMS_NO"] = value; } }

            public bool IsEMS_NONull() { return IsNull("EMS_NO"); }

            public void SetEMS_NONull() { this["EMS_NO"] = DBNull.Value; }

            /// <summary>
            /// DECLARE_DATE is text. A DBNull value, as left by a null argument to the value-based
            /// add, throws on read.
            /// </summary>
            public string DECLARE_DATE { get { return (string)this["DECLARE_DATE"]; } set { this["DECLARE_DATE"] = value; } }

            public bool IsDECLARE_DATENull() { return IsNull("DECLARE_DATE"); }

            public void SetDECLARE_DATENull() { this["DECLARE_DATE"] = DBNull.Value; }

            /// <summary>
            /// NOTE throws on read when DBNull; IsNOTENull is the check.
            /// </summary>
            public string NOTE { get { return (string)this["NOTE"]; } set { this["NOTE"] = value; } }

            public bool IsNOTENull() { return IsNull("NOTE"); }

            public void SetNOTENull() { this["NOTE"] = DBNull.Value; }

        }

        public partial class WBK_TEN_LISTDataTable : DataTable, System.Collections.Generic.IEnumerable<WBK_TEN_LISTRow>
        {
            /// <summary>
            /// Fourteen string columns, in the same order as the parameters of the value-based
            /// AddWBK_TEN_LISTRow.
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
                Columns.Add("DECL_PRICE", typeof(string));
                Columns.Add("G_F_TIME", typeof(string));
                Columns.Add("G_CATEGORY", typeof(string));
                Columns.Add("NOTE", typeof(string));
            }

            /// <summary>
            /// The number of list rows currently in Rows.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Arguments map to columns by position. All of them are object, so two values passed
            /// in the wrong order still compile and land in the wrong columns. Null becomes DBNull,
            /// and the row is added only after every column is set.
            /// </summary>
            public WBK_TEN_LISTRow AddWBK_TEN_LISTRow(object COP_G_NO, object G_NO, object WH_LOC, object G_QTY, object G_UNIT, object CODE_T, object CODE_S, object G_NAME, object G_MODEL, object ORIGIN_COUNTRY, object DECL_PRICE, object G_F_TIME, object G_CATEGORY, object NOTE)
            {
                WBK_TEN_LISTRow row = NewWBK_TEN_LISTRow();
                row["COP_G_NO"] = COP_G_NO ?? DBNull.Value;
                row["G_NO"] = G_NO ?? DBNull.Value;
                row["WH_LOC"] = WH_LOC ?? DBNull.Value;
                row["G_QTY"] = G_QTY ?? DBNull.Value;
                row["G_UNIT"] = G_UNIT ?? DBNull.Value;
                row["CODE_T"] = CODE_T ?? DBNull.Value;
                row["CODE_S"] = CODE_S ?? DBNull.Value;
                row["G_NAME"] = G_NAME ?? DBNull.Value;
                row["G_MODEL"] = G_MODEL ?? DBNull.Value;
                row["ORIGIN_COUNTRY"] = ORIGIN_COUNTRY ?? DBNull.Value;
                row["DECL_PRICE"] = DECL_PRICE ?? DBNull.Value;
                row["G_F_TIME"] = G_F_TIME ?? DBNull.Value;
                row["G_CATEGORY"] = G_CATEGORY ?? DBNull.Value;
                row["NOTE"] = NOTE ?? DBNull.Value;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Returns the COP_G_NO column by name.
            /// </summary>
            public DataColumn COP_G_NOColumn { get { return Columns["COP_G_NO"]; } }

            public DataColumn G_NOColumn { get { return Columns["G_NO"]; } }

            public DataColumn WH_LOCColumn { get { return Columns["WH_LOC"]; } }

            public DataColumn G_QTYColumn { get { return Columns["G_QTY"]; } }

            public DataColumn G_UNITColumn { get { return Columns["G_UNIT"]; } }

            public DataColumn CODE_TColumn { get { return Columns["CODE_T"]; } }

            public DataColumn CODE_SColumn { get { return Columns["CODE_S"]; } }

            public DataColumn G_NAMEColumn { get { return Columns["G_NAME"]; } }

            public DataColumn G_MODELColumn { get { return Columns["G_MODEL"]; } }

            public DataColumn ORIGIN_COUNTRYColumn { get { return Columns["ORIGIN_COUNTRY"]; } }

            public DataColumn DECL_PRICEColumn { get { return Columns["DECL_PRICE"]; } }

            public DataColumn G_F_TIMEColumn { get { return Columns["G_F_TIME"]; } }

            public DataColumn G_CATEGORYColumn { get { return Columns["G_CATEGORY"]; } }

            public DataColumn NOTEColumn { get { return Columns["NOTE"]; } }

            /// <summary>
            /// Casts the row at that position.
            /// </summary>
            public WBK_TEN_LISTRow this[int index] { get { return (WBK_TEN_LISTRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row with all fourteen columns DBNull.
            /// </summary>
            public WBK_TEN_LISTRow NewWBK_TEN_LISTRow() { return (WBK_TEN_LISTRow)NewRow(); }

            /// <summary>
            /// Adds a prepared row. Value arguments go to the fourteen-parameter overload instead.
            /// </summary>
            public void AddWBK_TEN_LISTRow(WBK_TEN_LISTRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row at once.
            /// </summary>
            public void RemoveWBK_TEN_LISTRow(WBK_TEN_LISTRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields typed rows in table order.
            /// </summary>
            public System.Collections.Generic.IEnumerator<WBK_TEN_LISTRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (WBK_TEN_LISTRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Names WBK_TEN_LISTRow as the row class.
            /// </summary>
            protected override Type GetRowType() { return typeof(WBK_TEN_LISTRow); }

            /// <summary>
            /// Every created row is a WBK_TEN_LISTRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WBK_TEN_LISTRow(builder); }

            /// <summary>
            /// Clone and Copy keep this class.
            /// </summary>
            protected override DataTable CreateInstance() { return new WBK_TEN_LISTDataTable(); }
        }

        public partial class WBK_TEN_LISTRow : DataRow
        {
            /// <summary>
            /// Built only by the table.
            /// </summary>
            internal WBK_TEN_LISTRow(DataRowBuilder rb) : base(rb) { }

            public string COP_G_NO { get { return (string)this["COP_G_NO"]; } set { this["COP_G_NO"] = value; } }

            public bool IsCOP_G_NONull() { return IsNull("COP_G_NO"); }

            public void SetCOP_G_NONull() { this["COP_G_NO"] = DBNull.Value; }

            public string G_NO { get { return (string)this["G_NO"]; } set { this["G_NO"] = value; } }

            public bool IsG_NONull() { return IsNull("G_NO"); }

            public void SetG_NONull() { this["G_NO"] = DBNull.Value; }

            public string WH_LOC { get { return (string)this["WH_LOC"]; } set { this["WH_LOC"] = value; } }

            public bool IsWH_LOCNull() { return IsNull("WH_LOC"); }

            public void SetWH_LOCNull() { this["WH_LOC"] = DBNull.Value; }

            /// <summary>
            /// G_QTY is text, like every column here. A DBNull value throws on read.
            /// </summary>
            public string G_QTY { get { return (string)this["G_QTY"]; } set { this["G_QTY"] = value; } }

            public bool IsG_QTYNull() { return IsNull("G_QTY"); }

            public void SetG_QTYNull() { this["G_QTY"] = DBNull.Value; }

            public string G_UNIT { get { return (string)this["G_UNIT"]; } set { this["G_UNIT"] = value; } }

            public bool IsG_UNITNull() { return IsNull("G_UNIT"); }

            public void SetG_UNITNull() { this["G_UNIT"] = DBNull.Value; }

            public string CODE_T { get { return (string)this["CODE_T"]; } set { this["CODE_T"] = value; } }

            public bool IsCODE_TNull() { return IsNull("CODE_T"); }

            public void SetCODE_TNull() { this["CODE_T"] = DBNull.Value; }

            public string CODE_S { get { return (string)this["CODE_S"]; } set { this["CODE_S"] = value; } }

            public bool IsCODE_SNull() { return IsNull("CODE_S"); }

            public void SetCODE_SNull() { this["CODE_S"] = DBNull.Value; }

            public string G_NAME { get { return (string)this["G_NAME"]; } set { this["G_NAME"] = value; } }

            public bool IsG_NAMENull() { return IsNull("G_NAME"); }

            public void SetG_NAMENull() { this["G_NAME"] = DBNull.Value; }

            public string G_MODEL { get { return (string)this["G_MODEL"]; } set { this["G_MODEL"] = value; } }

            public bool IsG_MODELNull() { return IsNull("G_MODEL"); }

            public void SetG_MODELNull() { this["G_MODEL"] = DBNull.Value; }

            public string ORIGIN_COUNTRY { get { return (string)this["ORIGIN_COUNTRY"]; } set { this["ORIGIN_COUNTRY"] = value; } }

            public bool IsORIGIN_COUNTRYNull() { return IsNull("ORIGIN_COUNTRY"); }

            public void SetORIGIN_COUNTRYNull() { this["ORIGIN_COUNTRY"] = DBNull.Value; }

            public string DECL_PRICE { get { return (string)this["DECL_PRICE"]; } set { this["DECL_PRICE"] = value; } }

            public bool IsDECL_PRICENull() { return IsNull("DECL_PRICE"); }

            public void SetDECL_PRICENull() { this["DECL_PRICE"] = DBNull.Value; }

            /// <summary>
            /// G_F_TIME is text as well, with no date format enforced.
            /// </summary>
            public string G_F_TIME { get { return (string)this["G_F_TIME"]; } set { this["G_F_TIME"] = value; } }

            public bool IsG_F_TIMENull() { return IsNull("G_F_TIME"); }

            public void SetG_F_TIMENull() { this["G_F_TIME"] = DBNull.Value; }

            public string G_CATEGORY { get { return (string)this["G_CATEGORY"]; } set { this["G_CATEGORY"] = value; } }

            public bool IsG_CATEGORYNull() { return IsNull("G_CATEGORY"); }

            public void SetG_CATEGORYNull() { this["G_CATEGORY"] = DBNull.Value; }

            public string NOTE { get { return (string)this["NOTE"]; } set { this["NOTE"] = value; } }

            public bool IsNOTENull() { return IsNull("NOTE"); }

            public void SetNOTENull() { this["NOTE"] = DBNull.Value; }

        }

        public partial class WBK_IGD_HEADDataTable : DataTable, System.Collections.Generic.IEnumerable<WBK_IGD_HEADRow>
        {
            /// <summary>
            /// No columns are declared; rows hold values only after columns are added to the table.
            /// </summary>
            public WBK_IGD_HEADDataTable() : base("WBK_IGD_HEAD")
            {
            }

            /// <summary>
            /// Counts rows regardless of columns.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Casts the row at that position.
            /// </summary>
            public WBK_IGD_HEADRow this[int index] { get { return (WBK_IGD_HEADRow)Rows[index]; } }

            /// <summary>
            /// The new row has as many values as the table has columns at that moment, possibly
            /// none.
            /// </summary>
            public WBK_IGD_HEADRow NewWBK_IGD_HEADRow() { return (WBK_IGD_HEADRow)NewRow(); }

            /// <summary>
            /// Adds a row made by this table; adding it a second time throws.
            /// </summary>
            public void AddWBK_IGD_HEADRow(WBK_IGD_HEADRow row) { Rows.Add(row); }

            /// <summary>
            /// Takes the row out of Rows.
            /// </summary>
            public void RemoveWBK_IGD_HEADRow(WBK_IGD_HEADRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields typed rows. Each one's ItemArray is empty while the table has no columns.
            /// </summary>
            public System.Collections.Generic.IEnumerator<WBK_IGD_HEADRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (WBK_IGD_HEADRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Names WBK_IGD_HEADRow as the row class.
            /// </summary>
            protected override Type GetRowType() { return typeof(WBK_IGD_HEADRow); }

            /// <summary>
            /// Every created row is a WBK_IGD_HEADRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WBK_IGD_HEADRow(builder); }

            /// <summary>
            /// Clone and Copy keep this class.
            /// </summary>
            protected override DataTable CreateInstance() { return new WBK_IGD_HEADDataTable(); }
        }

        public partial class WBK_IGD_HEADRow : DataRow
        {
            /// <summary>
            /// No typed properties; values are read by column name.
            /// </summary>
            internal WBK_IGD_HEADRow(DataRowBuilder rb) : base(rb) { }

        }

        public partial class WBK_IGD_LISTDataTable : DataTable, System.Collections.Generic.IEnumerable<WBK_IGD_LISTRow>
        {
            /// <summary>
            /// Starts without columns, like WBK_IGD_HEAD. No relation ties the two together.
            /// </summary>
            public WBK_IGD_LISTDataTable() : base("WBK_IGD_LIST")
            {
            }

            /// <summary>
            /// Counts rows regardless of columns.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Casts the row at that position.
            /// </summary>
            public WBK_IGD_LISTRow this[int index] { get { return (WBK_IGD_LISTRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row sized to the current columns.
            /// </summary>
            public WBK_IGD_LISTRow NewWBK_IGD_LISTRow() { return (WBK_IGD_LISTRow)NewRow(); }

            /// <summary>
            /// Rows.Add rejects a row that already belongs to a table.
            /// </summary>
            public void AddWBK_IGD_LISTRow(WBK_IGD_LISTRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row outright.
            /// </summary>
            public void RemoveWBK_IGD_LISTRow(WBK_IGD_LISTRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields typed rows in insertion order.
            /// </summary>
            public System.Collections.Generic.IEnumerator<WBK_IGD_LISTRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (WBK_IGD_LISTRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Names WBK_IGD_LISTRow as the row class.
            /// </summary>
            protected override Type GetRowType() { return typeof(WBK_IGD_LISTRow); }

            /// <summary>
            /// Every created row is a WBK_IGD_LISTRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WBK_IGD_LISTRow(builder); }

            /// <summary>
            /// Clone and Copy keep this class.
            /// </summary>
            protected override DataTable CreateInstance() { return new WBK_IGD_LISTDataTable(); }
        }

        public partial class WBK_IGD_LISTRow : DataRow
        {
            /// <summary>
            /// No typed accessors, so values go through the column-name indexer.
            /// </summary>
            internal WBK_IGD_LISTRow(DataRowBuilder rb) : base(rb) { }

        }

        public partial class WBK_MRGDataTable : DataTable, System.Collections.Generic.IEnumerable<WBK_MRGRow>
        {
            /// <summary>
            /// No key is set, so one COP_G_NO may appear in several rows, and a lookup by COP_G_NO
            /// must choose among them.
            /// </summary>
            public WBK_MRGDataTable() : base("WBK_MRG")
            {
                // the merge relation of the account book: part number (COP_G_NO) to merged item (G_NO) with its HS code,
                // name, model and declared unit
                Columns.Add("COP_G_NO", typeof(string));
                Columns.Add("G_NO", typeof(string));
                // A single CODE_TS column here, where the list tables keep CODE_T and CODE_S as
                // separate columns.
                Columns.Add("CODE_TS", typeof(string));
                Columns.Add("G_NAME", typeof(string));
                Columns.Add("G_MODEL", typeof(string));
                Columns.Add("UNIT", typeof(string));
            }

            /// <summary>
            /// The number of mapping rows, including Deleted ones until changes are accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Casts the row at that position.
            /// </summary>
            public WBK_MRGRow this[int index] { get { return (WBK_MRGRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row with all six columns DBNull.
            /// </summary>
            public WBK_MRGRow NewWBK_MRGRow() { return (WBK_MRGRow)NewRow(); }

            /// <summary>
            /// Adds a row made by this table, once.
            /// </summary>
            public void AddWBK_MRGRow(WBK_MRGRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row immediately.
            /// </summary>
            public void RemoveWBK_MRGRow(WBK_MRGRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields typed rows in insertion order, not sorted by COP_G_NO.
            /// </summary>
            public System.Collections.Generic.IEnumerator<WBK_MRGRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (WBK_MRGRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Names WBK_MRGRow as the row class.
            /// </summary>
            protected override Type GetRowType() { return typeof(WBK_MRGRow); }

            /// <summary>
            /// Every created row is a WBK_MRGRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WBK_MRGRow(builder); }

            /// <summary>
            /// Clone and Copy keep this class.
            /// </summary>
            protected override DataTable CreateInstance() { return new WBK_MRGDataTable(); }
        }

        public partial class WBK_MRGRow : DataRow
        {
            /// <summary>
            /// Exposes no typed properties. The six columns are read by name, for example
            /// row["G_NO"], which returns DBNull when unset.
            /// </summary>
            internal WBK_MRGRow(DataRowBuilder rb) : base(rb) { }

        }

    }
}
