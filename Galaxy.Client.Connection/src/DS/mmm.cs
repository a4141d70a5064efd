// Stands in for the typed DataSet mmm (mmm.xsd, not in the repo): the 3M declaration head (mmmHead) and its goods lines
// (mmmItem) with the columns, in the order, that Form_Analysis, Form_swift and Form_3M bind, fill by position and read.
using System;
using System.Data;

namespace Galaxy.Client.Connection.DS
{
    /// <summary>
    /// Holds two related tables, mmmHead and mmmItem, and gives typed access to their rows. The
    /// constructor builds both tables, adds them to Tables, and only then links items to heads
    /// through HeadID with a DataRelation that also installs a foreign-key constraint. Both tables
    /// key rows on an auto-increment Int32 counting down from -1 and override row creation so rows
    /// come out typed. Row properties read through a private GetValue that throws
    /// StrongTypingException on DBNull, so callers test Is...Null first. Head rows must be added
    /// before the items that point to them.
    /// </summary>
    public class mmm : DataSet
    {
        /// <summary>
        /// These fields hold the same table objects that are registered in Tables, and the mmmHead
        /// and mmmItem properties return them.
        /// </summary>
        private mmmHeadDataTable tablemmmHead;
        private mmmItemDataTable tablemmmItem;

        public mmm()
        {
            this.DataSetName = "mmm";
            // DataSet uses this XML namespace when it writes or reads XML and its schema, so XML
            // written here and XML read back must agree on it.
            this.Namespace = "http://tempuri.org/mmm.xsd";
            this.tablemmmHead = new mmmHeadDataTable();
            this.tablemmmItem = new mmmItemDataTable();
            this.Tables.Add(this.tablemmmHead);
            // Both tables must be in Tables before the relation is added, because Relations.Add
            // needs parent and child columns from tables of this DataSet.
            this.Tables.Add(this.tablemmmItem);
            // This overload of Relations.Add also creates constraints. HeadID in mmmHead must be
            // unique, and every non-null mmmItem.HeadID must match a head row, or adding or
            // changing the item throws. The foreign key's default rules cascade, so deleting a
            // head row deletes its items and changing a head's HeadID rewrites theirs. For
            // example, renumbering head -1 to 57 moves its items from HeadID -1 to 57.
            this.Relations.Add("FK_mmmItem_mmmHead", this.tablemmmHead.Columns["HeadID"], this.tablemmmItem.Columns["HeadID"]);
        }

        /// <summary>
        /// Returns the stored field, so callers get the typed table without casting
        /// Tables["mmmHead"].
        /// </summary>
        public mmmHeadDataTable mmmHead { get { return this.tablemmmHead; } }

        public mmmItemDataTable mmmItem { get { return this.tablemmmItem; } }

        public class mmmHeadDataTable : DataTable
        {
            public mmmHeadDataTable()
            {
                this.TableName = "mmmHead";
                // Ordinals follow these Add calls across 51 columns: HeadID at 0, XmlID at 1,
                // PRE_ENTRY_ID at 2, and so on to PIECE_NUM at 50. Positional reads or fills must
                // use the same order, and inserting a column shifts every later ordinal.
                this.Columns.Add("HeadID", typeof(System.Int32));
                this.Columns.Add("XmlID", typeof(System.Int32));
                this.Columns.Add("PRE_ENTRY_ID", typeof(System.String));
                this.Columns.Add("TRADE_NAME", typeof(System.String));
                this.Columns.Add("OWNER_NAME", typeof(System.String));
                this.Columns.Add("TRADE_MODE", typeof(System.String));
                this.Columns.Add("CUT_MODE", typeof(System.String));
                this.Columns.Add("TRADE_COUNTRY", typeof(System.String));
                this.Columns.Add("I_E_PORT", typeof(System.String));
                this.Columns.Add("TRANS_MODE", typeof(System.String));
                this.Columns.Add("CONTR_NO", typeof(System.String));
                this.Columns.Add("PACK_NO", typeof(System.Int32));
                this.Columns.Add("I_E_DATE", typeof(System.DateTime));
                this.Columns.Add("I_E_FLAG", typeof(System.String));
                this.Columns.Add("ENTRY_ID", typeof(System.String));
                this.Columns.Add("NOTE_S", typeof(System.String));
                this.Columns.Add("DISTINATE_PORT", typeof(System.String));
                this.Columns.Add("FEE_MARK", typeof(System.String));
                this.Columns.Add("FEE_CURR", typeof(System.String));
                // FEE_RATE reads back as decimal, while INSUR_RATE and OTHER_RATE further down are
                // String columns and read back as text.
                this.Columns.Add("FEE_RATE", typeof(System.Decimal));
                this.Columns.Add("TRAF_MODE", typeof(System.String));
                this.Columns.Add("GROSS_WT", typeof(System.Decimal));
                this.Columns.Add("BUYER", typeof(System.String));
                this.Columns.Add("SELLER", typeof(System.String));
                this.Columns.Add("INVOICE_DATE", typeof(System.DateTime));
                this.Columns.Add("MANUAL_NO", typeof(System.String));
                this.Columns.Add("D_DATE", typeof(System.DateTime));
                this.Columns.Add("TRADE_CO", typeof(System.String));
                this.Columns.Add("OWNER_CODE", typeof(System.String));
                this.Columns.Add("AGENT_CODE", typeof(System.String));
                this.Columns.Add("AGENT_NAME", typeof(System.String));
                this.Columns.Add("TRAF_NAME", typeof(System.String));
                this.Columns.Add("VOYAGE_NO", typeof(System.String));
                this.Columns.Add("FREIGHT_NO", typeof(System.String));
                this.Columns.Add("BILL_NO", typeof(System.String));
                this.Columns.Add("IN_RATIO", typeof(System.String));
                this.Columns.Add("PAY_WAY", typeof(System.String));
                this.Columns.Add("LICENSE_NO", typeof(System.String));
                this.Columns.Add("DISTRICT_CODE", typeof(System.String));
                this.Columns.Add("APPR_NO", typeof(System.String));
                this.Columns.Add("INSUR_MARK", typeof(System.String));
                this.Columns.Add("INSUR_RATE", typeof(System.String));
                this.Columns.Add("INSUR_CURR", typeof(System.String));
                this.Columns.Add("OTHER_MARK", typeof(System.String));
                this.Columns.Add("OTHER_RATE", typeof(System.String));
                this.Columns.Add("OTHER_CURR", typeof(System.String));
                this.Columns.Add("WRAP_TYPE", typeof(System.String));
                this.Columns.Add("NET_WT", typeof(System.String));
                this.Columns.Add("EX_SOURCE", typeof(System.String));
                this.Columns.Add("DEL_ORDER", typeof(System.String));
                this.Columns.Add("PIECE_NUM", typeof(System.Int32));
                // Seed -1 and step -1 hand new rows HeadID -1, -2, -3 and so on. Keys made in this
                // table therefore stay negative and apart from any positive keys loaded into it.
                this.Columns["HeadID"].AutoIncrement = true;
                this.Columns["HeadID"].AutoIncrementSeed = -1;
                this.Columns["HeadID"].AutoIncrementStep = -1;
                // The primary key makes HeadID unique and non-null. A duplicate raises
                // ConstraintException, and mmmHead.Rows.Find(id) can locate a head row by its key.
                this.PrimaryKey = new DataColumn[] { this.Columns["HeadID"] };
            }

            /// <summary>
            /// Row count, 0 for an empty table. Rows marked Deleted still count until AcceptChanges
            /// removes them.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder builds mmmHeadRow. The row stays detached
            /// until AddmmmHeadRow adds it, and only then do the key and relation constraints check
            /// it.
            /// </summary>
            public mmmHeadRow NewmmmHeadRow() { return (mmmHeadRow)this.NewRow(); }

            /// <summary>
            /// Rows.Add checks the primary key, so a repeated HeadID throws here. A row that
            /// already belongs to a table also throws.
            /// </summary>
            public void AddmmmHeadRow(mmmHeadRow row) { this.Rows.Add(row); }

            /// <summary>
            /// GetRowType and NewRowFromBuilder together make DataTable create mmmHeadRow objects.
            /// Without them rows would be plain DataRow, and the cast in NewmmmHeadRow would throw
            /// InvalidCastException.
            /// </summary>
            protected override Type GetRowType() { return typeof(mmmHeadRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new mmmHeadRow(builder); }
        }

        public class mmmItemDataTable : DataTable
        {
            public mmmItemDataTable()
            {
                this.TableName = "mmmItem";
                // Fifteen columns with ordinals ItemID 0, HeadID 1, CODE_T 2, ART_NO 3, G_NAME 4,
                // G_MODEL 5, ORIGIN_COUNTRY 6, G_QTY 7, and so on to DESCRIPTION 14. Positional
                // fills rely on this order.
                this.Columns.Add("ItemID", typeof(System.Int32));
                // This HeadID is a plain Int32, not auto-increment. It is the child side of
                // FK_mmmItem_mmmHead, so before the item is added it must be copied from an
                // existing head row's HeadID or left DBNull.
                this.Columns.Add("HeadID", typeof(System.Int32));
                this.Columns.Add("CODE_T", typeof(System.String));
                this.Columns.Add("ART_NO", typeof(System.String));
                this.Columns.Add("G_NAME", typeof(System.String));
                this.Columns.Add("G_MODEL", typeof(System.String));
                this.Columns.Add("ORIGIN_COUNTRY", typeof(System.String));
                // G_QTY, the two weights, DECL_PRICE and TRADE_TOTAL are Decimal, so their getters
                // unbox with (decimal), and reading any of them when DBNull throws.
                this.Columns.Add("G_QTY", typeof(System.Decimal));
                this.Columns.Add("G_UNIT", typeof(System.String));
                this.Columns.Add("ART_WEI_NET", typeof(System.Decimal));
                this.Columns.Add("ART_WEI_GRO", typeof(System.Decimal));
                this.Columns.Add("DECL_PRICE", typeof(System.Decimal));
                this.Columns.Add("TRADE_TOTAL", typeof(System.Decimal));
                this.Columns.Add("TRADE_CURR", typeof(System.String));
                this.Columns.Add("DESCRIPTION", typeof(System.String));
                // Same countdown as HeadID: new items get ItemID -1, -2, -3, using a counter
                // separate from the head table's.
                this.Columns["ItemID"].AutoIncrement = true;
                this.Columns["ItemID"].AutoIncrementSeed = -1;
                this.Columns["ItemID"].AutoIncrementStep = -1;
                // ItemID is the key, so several items can share one HeadID while each ItemID stays
                // unique.
                this.PrimaryKey = new DataColumn[] { this.Columns["ItemID"] };
            }

            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Returns a detached mmmItemRow. Set HeadID to a head row's key before AddmmmItemRow,
            /// because the relation's constraint is checked when the row is added.
            /// </summary>
            public mmmItemRow NewmmmItemRow() { return (mmmItemRow)this.NewRow(); }

            /// <summary>
            /// Rows.Add throws when the item's HeadID matches no head row or its ItemID repeats. A
            /// DBNull HeadID passes the foreign-key check.
            /// </summary>
            public void AddmmmItemRow(mmmItemRow row) { this.Rows.Add(row); }

            /// <summary>
            /// Same pair of overrides as in mmmHeadDataTable, here producing mmmItemRow.
            /// </summary>
            protected override Type GetRowType() { return typeof(mmmItemRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new mmmItemRow(builder); }
        }

        public class mmmHeadRow : DataRow
        {
            /// <summary>
            /// Internal, so head rows come only from mmmHeadDataTable through DataRowBuilder.
            /// </summary>
            internal mmmHeadRow(DataRowBuilder rb) : base(rb) { }

            public int HeadID
            {
                // Unboxes with (int), which matches the Int32 column. Items store this value in
                // their own HeadID to point at this row.
                get { return (int)GetValue("HeadID"); }
                // Changing HeadID on a head row that has items cascades the new value to those
                // items through the relation's update rule. The new value must still be unique.
                set { this["HeadID"] = value; }
            }

            public bool IsHeadIDNull() { return this.IsNull("HeadID"); }

            public int XmlID
            {
                get { return (int)GetValue("XmlID"); }
                set { this["XmlID"] = value; }
            }

            public bool IsXmlIDNull() { return this.IsNull("XmlID"); }

            public string PRE_ENTRY_ID
            {
                get { return (string)GetValue("PRE_ENTRY_ID"); }
                set { this["PRE_ENTRY_ID"] = value; }
            }

            public bool IsPRE_ENTRY_IDNull() { return this.IsNull("PRE_ENTRY_ID"); }

            public string TRADE_NAME
            {
                get { return (string)GetValue("TRADE_NAME"); }
                set { this["TRADE_NAME"] = value; }
            }

            public bool IsTRADE_NAMENull() { return this.IsNull("TRADE_NAME"); }

            public string OWNER_NAME
            {
                get { return (string)GetValue("OWNER_NAME"); }
                set { this["OWNER_NAME"] = value; }
            }

            public bool IsOWNER_NAMENull() { return this.IsNull("OWNER_NAME"); }

            public string TRADE_MODE
            {
                get { return (string)GetValue("TRADE_MODE"); }
                set { this["TRADE_MODE"] = value; }
            }

            public bool IsTRADE_MODENull() { return this.IsNull("TRADE_MODE"); }

            public string CUT_MODE
            {
                get { return (string)GetValue("CUT_MODE"); }
                set { this["CUT_MODE"] = value; }
            }

            public bool IsCUT_MODENull() { return this.IsNull("CUT_MODE"); }

            public string TRADE_COUNTRY
            {
                get { return (string)GetValue("TRADE_COUNTRY"); }
                set { this["TRADE_COUNTRY"] = value; }
            }

            public bool IsTRADE_COUNTRYNull() { return this.IsNull("TRADE_COUNTRY"); }

            public string I_E_PORT
            {
                get { return (string)GetValue("I_E_PORT"); }
                set { this["I_E_PORT"] = value; }
            }

            public bool IsI_E_PORTNull() { return this.IsNull("I_E_PORT"); }

            public string TRANS_MODE
            {
                get { return (string)GetValue("TRANS_MODE"); }
                set { this["TRANS_MODE"] = value; }
            }

            public bool IsTRANS_MODENull() { return this.IsNull("TRANS_MODE"); }

            public string CONTR_NO
            {
                get { return (string)GetValue("CONTR_NO"); }
                set { this["CONTR_NO"] = value; }
            }

            public bool IsCONTR_NONull() { return this.IsNull("CONTR_NO"); }

            public int PACK_NO
            {
                get { return (int)GetValue("PACK_NO"); }
                set { this["PACK_NO"] = value; }
            }

            public bool IsPACK_NONull() { return this.IsNull("PACK_NO"); }

            /// <summary>
            /// The DateTime getters I_E_DATE, INVOICE_DATE and D_DATE throw StrongTypingException
            /// on DBNull. Display code that may meet empty dates should check IsI_E_DATENull() and
            /// its siblings first.
            /// </summary>
            public DateTime I_E_DATE
            {
                get { return (DateTime)GetValue("I_E_DATE"); }
                set { this["I_E_DATE"] = value; }
            }

            public bool IsI_E_DATENull() { return this.IsNull("I_E_DATE"); }

            public string I_E_FLAG
            {
                get { return (string)GetValue("I_E_FLAG"); }
                set { this["I_E_FLAG"] = value; }
            }

            public bool IsI_E_FLAGNull() { return this.IsNull("I_E_FLAG"); }

            public string ENTRY_ID
            {
                get { return (string)GetValue("ENTRY_ID"); }
                set { this["ENTRY_ID"] = value; }
            }

            public bool IsENTRY_IDNull() { return this.IsNull("ENTRY_ID"); }

            public string NOTE_S
            {
                get { return (string)GetValue("NOTE_S"); }
                set { this["NOTE_S"] = value; }
            }

            public bool IsNOTE_SNull() { return this.IsNull("NOTE_S"); }

            public string DISTINATE_PORT
            {
                get { return (string)GetValue("DISTINATE_PORT"); }
                set { this["DISTINATE_PORT"] = value; }
            }

            public bool IsDISTINATE_PORTNull() { return this.IsNull("DISTINATE_PORT"); }

            public string FEE_MARK
            {
                get { return (string)GetValue("FEE_MARK"); }
                set { this["FEE_MARK"] = value; }
            }

            public bool IsFEE_MARKNull() { return this.IsNull("FEE_MARK"); }

            public string FEE_CURR
            {
                get { return (string)GetValue("FEE_CURR"); }
                set { this["FEE_CURR"] = value; }
            }

            public bool IsFEE_CURRNull() { return this.IsNull("FEE_CURR"); }

            public decimal FEE_RATE
            {
                get { return (decimal)GetValue("FEE_RATE"); }
                set { this["FEE_RATE"] = value; }
            }

            public bool IsFEE_RATENull() { return this.IsNull("FEE_RATE"); }

            public string TRAF_MODE
            {
                get { return (string)GetValue("TRAF_MODE"); }
                set { this["TRAF_MODE"] = value; }
            }

            public bool IsTRAF_MODENull() { return this.IsNull("TRAF_MODE"); }

            public decimal GROSS_WT
            {
                get { return (decimal)GetValue("GROSS_WT"); }
                set { this["GROSS_WT"] = value; }
            }

            public bool IsGROSS_WTNull() { return this.IsNull("GROSS_WT"); }

            public string BUYER
            {
                get { return (string)GetValue("BUYER"); }
                set { this["BUYER"] = value; }
            }

            public bool IsBUYERNull() { return this.IsNull("BUYER"); }

            public string SELLER
            {
                get { return (string)GetValue("SELLER"); }
                set { this["SELLER"] = value; }
            }

            public bool IsSELLERNull() { return this.IsNull("SELLER"); }

            public DateTime INVOICE_DATE
            {
                get { return (DateTime)GetValue("INVOICE_DATE"); }
                set { this["INVOICE_DATE"] = value; }
            }

            public bool IsINVOICE_DATENull() { return this.IsNull("INVOICE_DATE"); }

            public string MANUAL_NO
            {
                get { return (string)GetValue("MANUAL_NO"); }
                set { this["MANUAL_NO"] = value; }
            }

            public bool IsMANUAL_NONull() { return this.IsNull("MANUAL_NO"); }

            public DateTime D_DATE
            {
                get { return (DateTime)GetValue("D_DATE"); }
                set { this["D_DATE"] = value; }
            }

            public bool IsD_DATENull() { return this.IsNull("D_DATE"); }

            public string TRADE_CO
            {
                get { return (string)GetValue("TRADE_CO"); }
                set { this["TRADE_CO"] = value; }
            }

            public bool IsTRADE_CONull() { return this.IsNull("TRADE_CO"); }

            public string OWNER_CODE
            {
                get { return (string)GetValue("OWNER_CODE"); }
                set { this["OWNER_CODE"] = value; }
            }

            public bool IsOWNER_CODENull() { return this.IsNull("OWNER_CODE"); }

            public string AGENT_CODE
            {
                get { return (string)GetValue("AGENT_CODE"); }
                set { this["AGENT_CODE"] = value; }
            }

            public bool IsAGENT_CODENull() { return this.IsNull("AGENT_CODE"); }

            public string AGENT_NAME
            {
                get { return (string)GetValue("AGENT_NAME"); }
                set { this["AGENT_NAME"] = value; }
            }

            public bool IsAGENT_NAMENull() { return this.IsNull("AGENT_NAME"); }

            public string TRAF_NAME
            {
                get { return (string)GetValue("TRAF_NAME"); }
                set { this["TRAF_NAME"] = value; }
            }

            public bool IsTRAF_NAMENull() { return this.IsNull("TRAF_NAME"); }

            public string VOYAGE_NO
            {
                get { return (string)GetValue("VOYAGE_NO"); }
                set { this["VOYAGE_NO"] = value; }
            }

            public bool IsVOYAGE_NONull() { return this.IsNull("VOYAGE_NO"); }

            public string FREIGHT_NO
            {
                get { return (string)GetValue("FREIGHT_NO"); }
                set { this["FREIGHT_NO"] = value; }
            }

            public bool IsFREIGHT_NONull() { return this.IsNull("FREIGHT_NO"); }

            public string BILL_NO
            {
                get { return (string)GetValue("BILL_NO"); }
                set { this["BILL_NO"] = value; }
            }

            public bool IsBILL_NONull() { return this.IsNull("BILL_NO"); }

            public string IN_RATIO
            {
                get { return (string)GetValue("IN_RATIO"); }
                set { this["IN_RATIO"] = value; }
            }

            public bool IsIN_RATIONull() { return this.IsNull("IN_RATIO"); }

            public string PAY_WAY
            {
                get { return (string)GetValue("PAY_WAY"); }
                set { this["PAY_WAY"] = value; }
            }

            public bool IsPAY_WAYNull() { return this.IsNull("PAY_WAY"); }

            public string LICENSE_NO
            {
                get { return (string)GetValue("LICENSE_NO"); }
                set { this["LICENSE_NO"] = value; }
            }

            public bool IsLICENSE_NONull() { return this.IsNull("LICENSE_NO"); }

            public string DISTRICT_CODE
            {
                get { return (string)GetValue("DISTRICT_CODE"); }
                set { this["DISTRICT_CODE"] = value; }
            }

            public bool IsDISTRICT_CODENull() { return this.IsNull("DISTRICT_CODE"); }

            public string APPR_NO
            {
                get { return (string)GetValue("APPR_NO"); }
                set { this["APPR_NO"] = value; }
            }

            public bool IsAPPR_NONull() { return this.IsNull("APPR_NO"); }

            public string INSUR_MARK
            {
                get { return (string)GetValue("INSUR_MARK"); }
                set { this["INSUR_MARK"] = value; }
            }

            public bool IsINSUR_MARKNull() { return this.IsNull("INSUR_MARK"); }

            public string INSUR_RATE
            {
                get { return (string)GetValue("INSUR_RATE"); }
                set { this["INSUR_RATE"] = value; }
            }

            public bool IsINSUR_RATENull() { return this.IsNull("INSUR_RATE"); }

            public string INSUR_CURR
            {
                get { return (string)GetValue("INSUR_CURR"); }
                set { this["INSUR_CURR"] = value; }
            }

            public bool IsINSUR_CURRNull() { return this.IsNull("INSUR_CURR"); }

            public string OTHER_MARK
            {
                get { return (string)GetValue("OTHER_MARK"); }
                set { this["OTHER_MARK"] = value; }
            }

            public bool IsOTHER_MARKNull() { return this.IsNull("OTHER_MARK"); }

            public string OTHER_RATE
            {
                get { return (string)GetValue("OTHER_RATE"); }
                set { this["OTHER_RATE"] = value; }
            }

            public bool IsOTHER_RATENull() { return this.IsNull("OTHER_RATE"); }

            public string OTHER_CURR
            {
                get { return (string)GetValue("OTHER_CURR"); }
                set { this["OTHER_CURR"] = value; }
            }

            public bool IsOTHER_CURRNull() { return this.IsNull("OTHER_CURR"); }

            public string WRAP_TYPE
            {
                get { return (string)GetValue("WRAP_TYPE"); }
                set { this["WRAP_TYPE"] = value; }
            }

            public bool IsWRAP_TYPENull() { return this.IsNull("WRAP_TYPE"); }

            /// <summary>
            /// NET_WT returns text although GROSS_WT returns decimal, so a caller comparing or
            /// summing the two must convert NET_WT first.
            /// </summary>
            public string NET_WT
            {
                get { return (string)GetValue("NET_WT"); }
                set { this["NET_WT"] = value; }
            }

            public bool IsNET_WTNull() { return this.IsNull("NET_WT"); }

            public string EX_SOURCE
            {
                get { return (string)GetValue("EX_SOURCE"); }
                set { this["EX_SOURCE"] = value; }
            }

            public bool IsEX_SOURCENull() { return this.IsNull("EX_SOURCE"); }

            public string DEL_ORDER
            {
                get { return (string)GetValue("DEL_ORDER"); }
                set { this["DEL_ORDER"] = value; }
            }

            public bool IsDEL_ORDERNull() { return this.IsNull("DEL_ORDER"); }

            /// <summary>
            /// PIECE_NUM is the last head column, at ordinal 50.
            /// </summary>
            public int PIECE_NUM
            {
                get { return (int)GetValue("PIECE_NUM"); }
                set { this["PIECE_NUM"] = value; }
            }

            public bool IsPIECE_NUMNull() { return this.IsNull("PIECE_NUM"); }

            // A null value throws like a generated typed row does.
            private object GetValue(string strColumn)
            {
                // The message names the column and the table. For example, reading a DBNull
                // BILL_NO gives "The value for column 'BILL_NO' in table 'mmmHead' is DBNull."
                if (this.IsNull(strColumn))
                    throw new StrongTypingException("The value for column '" + strColumn + "' in table '" + this.Table.TableName + "' is DBNull.", null);
                // Returns the boxed cell. Each property's cast must match the column type exactly,
                // for example (int) for PACK_NO and (decimal) for GROSS_WT.
                return this[strColumn];
            }
        }

        public class mmmItemRow : DataRow
        {
            /// <summary>
            /// Internal, so item rows come only from mmmItemDataTable through DataRowBuilder.
            /// </summary>
            internal mmmItemRow(DataRowBuilder rb) : base(rb) { }

            public int ItemID
            {
                get { return (int)GetValue("ItemID"); }
                set { this["ItemID"] = value; }
            }

            public bool IsItemIDNull() { return this.IsNull("ItemID"); }

            public int HeadID
            {
                get { return (int)GetValue("HeadID"); }
                // Setting HeadID on an item that is already in the table is checked against
                // mmmHead at once, so the new value must be an existing head key or DBNull.
                set { this["HeadID"] = value; }
            }

            /// <summary>
            /// Returns true for an item not linked to any head. Such a row passes the foreign-key
            /// check but belongs to no head.
            /// </summary>
            public bool IsHeadIDNull() { return this.IsNull("HeadID"); }

            public string CODE_T
            {
                get { return (string)GetValue("CODE_T"); }
                set { this["CODE_T"] = value; }
            }

            public bool IsCODE_TNull() { return this.IsNull("CODE_T"); }

            public string ART_NO
            {
                get { return (string)GetValue("ART_NO"); }
                set { this["ART_NO"] = value; }
            }

            public bool IsART_NONull() { return this.IsNull("ART_NO"); }

            public string G_NAME
            {
                get { return (string)GetValue("G_NAME"); }
                set { this["G_NAME"] = value; }
            }

            public bool IsG_NAMENull() { return this.IsNull("G_NAME"); }

            public string G_MODEL
            {
                get { return (string)GetValue("G_MODEL"); }
                set { this["G_MODEL"] = value; }
            }

            public bool IsG_MODELNull() { return this.IsNull("G_MODEL"); }

            public string ORIGIN_COUNTRY
            {
                get { return (string)GetValue("ORIGIN_COUNTRY"); }
                set { this["ORIGIN_COUNTRY"] = value; }
            }

            public bool IsORIGIN_COUNTRYNull() { return this.IsNull("ORIGIN_COUNTRY"); }

            public decimal G_QTY
            {
                get { return (decimal)GetValue("G_QTY"); }
                set { this["G_QTY"] = value; }
            }

            public bool IsG_QTYNull() { return this.IsNull("G_QTY"); }

            public string G_UNIT
            {
                get { return (string)GetValue("G_UNIT"); }
                set { this["G_UNIT"] = value; }
            }

            public bool IsG_UNITNull() { return this.IsNull("G_UNIT"); }

            public decimal ART_WEI_NET
            {
                get { return (decimal)GetValue("ART_WEI_NET"); }
                set { this["ART_WEI_NET"] = value; }
            }

            public bool IsART_WEI_NETNull() { return this.IsNull("ART_WEI_NET"); }

            public decimal ART_WEI_GRO
            {
                get { return (decimal)GetValue("ART_WEI_GRO"); }
                set { this["ART_WEI_GRO"] = value; }
            }

            public bool IsART_WEI_GRONull() { return this.IsNull("ART_WEI_GRO"); }

            public decimal DECL_PRICE
            {
                get { return (decimal)GetValue("DECL_PRICE"); }
                set { this["DECL_PRICE"] = value; }
            }

            public bool IsDECL_PRICENull() { return this.IsNull("DECL_PRICE"); }

            /// <summary>
            /// TRADE_TOTAL is stored as given; nothing in this table derives it from G_QTY and
            /// DECL_PRICE.
            /// </summary>
            public decimal TRADE_TOTAL
            {
                get { return (decimal)GetValue("TRADE_TOTAL"); }
                set { this["TRADE_TOTAL"] = value; }
            }

            public bool IsTRADE_TOTALNull() { return this.IsNull("TRADE_TOTAL"); }

            public string TRADE_CURR
            {
                get { return (string)GetValue("TRADE_CURR"); }
                set { this["TRADE_CURR"] = value; }
            }

            public bool IsTRADE_CURRNull() { return this.IsNull("TRADE_CURR"); }

            public string DESCRIPTION
            {
                get { return (string)GetValue("DESCRIPTION"); }
                set { this["DESCRIPTION"] = value; }
            }

            public bool IsDESCRIPTIONNull() { return this.IsNull("DESCRIPTION"); }

            // A null value throws like a generated typed row does.
            private object GetValue(string strColumn)
            {
                // Same DBNull rule as in the head row. Reading a DBNull G_NAME throws with table
                // 'mmmItem' in the message.
                if (this.IsNull(strColumn))
                    throw new StrongTypingException("The value for column '" + strColumn + "' in table '" + this.Table.TableName + "' is DBNull.", null);
                // The boxed value comes back unchanged, and the (decimal), (int) or (string) cast
                // in the calling property unboxes it.
                return this[strColumn];
            }
        }
    }
}
