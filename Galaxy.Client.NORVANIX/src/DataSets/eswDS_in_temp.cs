/*
 * Builds an in-memory DataSet of four tables chained as sup, bill, bill_dt and bill_dt_from, where
 * each link matches a parent key column to a child column of the same name or of the parent's ID.
 * The relations are added without constraints, so rows can be added in any order, a child may
 * point at a missing parent, and removing a parent never touches its children. Each table's typed
 * add helpers copy the parent's key into the child's link column. Each typed row reads its parent
 * or children back through the relations by name. The typed getters cast the raw cell value, so a
 * null column must be checked with its Is...Null method before it is read.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet eswDS_in_temp (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class eswDS_in_temp : DataSet
    {
        /// <summary>
        /// One instance of each table is created in the constructor and kept here for the DataSet's
        /// lifetime; the public properties below return these same objects, so code that holds a
        /// table reference sees every later change.
        /// </summary>
        private supDataTable _tsup;
        private billDataTable _tbill;
        private bill_dtDataTable _tbill_dt;
        private bill_dt_fromDataTable _tbill_dt_from;

        /// <summary>
        /// All four tables must be in Tables before any relation is added, because a DataRelation
        /// can only join tables that belong to the same DataSet.
        /// </summary>
        public eswDS_in_temp()
        {
            this.DataSetName = "eswDS_in_temp";
            _tsup = new supDataTable();
            this.Tables.Add(_tsup);
            _tbill = new billDataTable();
            this.Tables.Add(_tbill);
            _tbill_dt = new bill_dtDataTable();
            this.Tables.Add(_tbill_dt);
            _tbill_dt_from = new bill_dt_fromDataTable();
            this.Tables.Add(_tbill_dt_from);
            // The final false means no ForeignKeyConstraint or UniqueConstraint is created, so a
            // bill whose sup has no sup row is accepted. Each pair of joined columns must have the
            // same type (string with string, int with int), or the DataRelation constructor
            // throws.
            this.Relations.Add(new DataRelation("sup_bill", _tsup.Columns["sup"], _tbill.Columns["sup"], false));
            // Links a bill row's auto-numbered ID to bill_dt.billID; because bill has no primary
            // key or unique constraint, the ID's uniqueness rests only on its auto-increment.
            this.Relations.Add(new DataRelation("bill_bill_dt", _tbill.Columns["ID"], _tbill_dt.Columns["billID"], false));
            // Links bill_dt.bill_dt_id to the column of the same name in bill_dt_from, giving the
            // third level of the chain.
            this.Relations.Add(new DataRelation("bill_dt_bill_dt_from", _tbill_dt.Columns["bill_dt_id"], _tbill_dt_from.Columns["bill_dt_id"], false));
        }

        /// <summary>
        /// The relation names used above are looked up again by string in the row accessors, so
        /// renaming one here without changing those lookups makes them fail.
        /// </summary>
        public supDataTable sup { get { return _tsup; } }

        public billDataTable bill { get { return _tbill; } }

        public bill_dtDataTable bill_dt { get { return _tbill_dt; } }

        public bill_dt_fromDataTable bill_dt_from { get { return _tbill_dt_from; } }

        public partial class supDataTable : DataTable, System.Collections.Generic.IEnumerable<supRow>
        {
            /// <summary>
            /// The table name passed to the base constructor is what Tables and any XML written
            /// from the DataSet use to identify this table.
            /// </summary>
            public supDataTable() : base("sup")
            {
                Columns.Add("sup", typeof(string));
                Columns.Add("UserID", typeof(string));
                // Making sup the primary key also makes it unique and non-null, so adding a second
                // row with the same sup throws ConstraintException and a null sup throws
                // NoNullAllowedException. Comparisons follow the table's CaseSensitive setting,
                // which defaults to false, so "ABC" and "abc" count as the same key.
                PrimaryKey = new DataColumn[] { Columns["sup"] };
            }

            /// <summary>
            /// A plain row count; it includes rows whose RowState is Deleted until changes are
            /// accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn supColumn { get { return Columns["sup"]; } }

            public DataColumn UserIDColumn { get { return Columns["UserID"]; } }

            /// <summary>
            /// Casts whatever row is at that position; an index outside 0..Count-1 throws from the
            /// underlying row collection.
            /// </summary>
            public supRow this[int index] { get { return (supRow)Rows[index]; } }

            /// <summary>
            /// The cast works because NewRow builds rows through NewRowFromBuilder below; the row
            /// is detached until it is passed to AddsupRow.
            /// </summary>
            public supRow NewsupRow() { return (supRow)NewRow(); }

            public void AddsupRow(supRow row) { Rows.Add(row); }

            /// <summary>
            /// Builds, fills and adds in one step, so the primary key rules above apply at the
            /// Rows.Add call and a duplicate sup leaves the table unchanged.
            /// </summary>
            public supRow AddsupRow(string sup, string UserID)
            {
                supRow row = (supRow)NewRow();
                // The array order must match the column order set in the constructor, because
                // ItemArray assigns by position.
                object[] values = new object[] { sup, UserID };
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Uses the primary key index, so it is case-insensitive like the key itself and
            /// returns null when no row matches.
            /// </summary>
            public supRow FindBysup(string sup) { return (supRow)Rows.Find(new object[] { sup }); }

            public void RemovesupRow(supRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields the existing row objects lazily in row-collection order, so foreach over the
            /// table gives typed rows without a cast at the call site.
            /// </summary>
            public System.Collections.Generic.IEnumerator<supRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (supRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// GetChildRows and similar calls build their result arrays with this type, which is
            /// what lets the (billRow[])-style casts in the row classes succeed.
            /// </summary>
            protected override Type GetRowType() { return typeof(supRow); }

            /// <summary>
            /// Every row this table creates, through NewRow or when loading data, becomes a supRow
            /// here.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new supRow(builder); }

            /// <summary>
            /// Clone and Copy call this, so a copied table is still a supDataTable with the same
            /// columns; such a copy belongs to no DataSet.
            /// </summary>
            protected override DataTable CreateInstance() { return new supDataTable(); }
        }

        public partial class supRow : DataRow
        {
            /// <summary>
            /// Only the owning table constructs rows, through NewRowFromBuilder, which keeps every
            /// row tied to its table's schema.
            /// </summary>
            internal supRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Casts the raw cell, so reading a column that holds DBNull throws
            /// InvalidCastException; check IssupNull first.
            /// </summary>
            public string sup { get { return (string)this["sup"]; } set { this["sup"] = value; } }

            public bool IssupNull() { return IsNull("sup"); }

            /// <summary>
            /// On this table the call always throws, because the primary key column does not allow
            /// null.
            /// </summary>
            public void SetsupNull() { this["sup"] = DBNull.Value; }

            public string UserID { get { return (string)this["UserID"]; } set { this["UserID"] = value; } }

            public bool IsUserIDNull() { return IsNull("UserID"); }

            public void SetUserIDNull() { this["UserID"] = DBNull.Value; }

            /// <summary>
            /// Matches bill rows whose sup equals this row's sup under the table's case rules;
            /// Table.DataSet is null when the table is outside this DataSet, and the lookup then
            /// throws NullReferenceException.
            /// </summary>
            public billRow[] GetbillRows() { return (billRow[])GetChildRows(Table.DataSet.Relations["sup_bill"]); }

        }

        public partial class billDataTable : DataTable, System.Collections.Generic.IEnumerable<billRow>
        {
            public billDataTable() : base("bill")
            {
                // ID is filled by the table itself: with seed 1 and the default step of 1, the
                // first three bills get 1, 2 and 3, and after removing row 2 the next bill gets 4,
                // because removed numbers are never reused.
                DataColumn cID = Columns.Add("ID", typeof(int));
                cID.AutoIncrement = true;
                cID.AutoIncrementSeed = 1;
                Columns.Add("Bar18", typeof(string));
                Columns.Add("TradeCategory", typeof(string));
                // Holds the parent sup key; nothing checks that a matching sup row exists, because
                // the relation has no constraint.
                Columns.Add("sup", typeof(string));
                Columns.Add("candel", typeof(int));
                Columns.Add("cur", typeof(string));
                Columns.Add("rate", typeof(double));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn Bar18Column { get { return Columns["Bar18"]; } }

            public DataColumn TradeCategoryColumn { get { return Columns["TradeCategory"]; } }

            public DataColumn supColumn { get { return Columns["sup"]; } }

            public DataColumn candelColumn { get { return Columns["candel"]; } }

            public DataColumn curColumn { get { return Columns["cur"]; } }

            public DataColumn rateColumn { get { return Columns["rate"]; } }

            public billRow this[int index] { get { return (billRow)Rows[index]; } }

            public billRow NewbillRow() { return (billRow)NewRow(); }

            public void AddbillRow(billRow row) { Rows.Add(row); }

            /// <summary>
            /// The parent sup row supplies the sup value; passing null leaves sup as DBNull, and
            /// the bill then has no parent.
            /// </summary>
            public billRow AddbillRow(string Bar18, string TradeCategory, supRow parentsupBysup_bill, int candel, string cur, double rate)
            {
                billRow row = (billRow)NewRow();
                // The first null leaves ID to its auto-increment value, because a null entry in
                // ItemArray keeps the column's current value. The null at index 3 is overwritten
                // below when a parent is given.
                object[] values = new object[] { null, Bar18, TradeCategory, null, candel, cur, rate };
                // Index 3 is the sup column in the constructor's order; adding or reordering
                // columns means changing both this index and the array.
                if (parentsupBysup_bill != null) values[3] = parentsupBysup_bill["sup"];
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }

            public void RemovebillRow(billRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<billRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (billRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(billRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new billRow(builder); }

            protected override DataTable CreateInstance() { return new billDataTable(); }
        }

        public partial class billRow : DataRow
        {
            internal billRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Setting ID by hand is allowed, but bill_dt rows keep the old billID because nothing
            /// cascades, so they lose their parent link.
            /// </summary>
            public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }

            public bool IsIDNull() { return IsNull("ID"); }

            public void SetIDNull() { this["ID"] = DBNull.Value; }

            public string Bar18 { get { return (string)this["Bar18"]; } set { this["Bar18"] = value; } }

            public bool IsBar18Null() { return IsNull("Bar18"); }

            public void SetBar18Null() { this["Bar18"] = DBNull.Value; }

            public string TradeCategory { get { return (string)this["TradeCategory"]; } set { this["TradeCategory"] = value; } }

            public bool IsTradeCategoryNull() { return IsNull("TradeCategory"); }

            public void SetTradeCategoryNull() { this["TradeCategory"] = DBNull.Value; }

            /// <summary>
            /// Changing sup moves the bill to whichever sup row now matches, or to none.
            /// </summary>
            public string sup { get { return (string)this["sup"]; } set { this["sup"] = value; } }

            public bool IssupNull() { return IsNull("sup"); }

            public void SetsupNull() { this["sup"] = DBNull.Value; }

            /// <summary>
            /// candel is stored as int; reading it while it is DBNull throws, like every typed
            /// getter here.
            /// </summary>
            public int candel { get { return (int)this["candel"]; } set { this["candel"] = value; } }

            public bool IscandelNull() { return IsNull("candel"); }

            public void SetcandelNull() { this["candel"] = DBNull.Value; }

            public string cur { get { return (string)this["cur"]; } set { this["cur"] = value; } }

            public bool IscurNull() { return IsNull("cur"); }

            public void SetcurNull() { this["cur"] = DBNull.Value; }

            /// <summary>
            /// rate is a double, so values read back keep binary floating-point rounding.
            /// </summary>
            public double rate { get { return (double)this["rate"]; } set { this["rate"] = value; } }

            public bool IsrateNull() { return IsNull("rate"); }

            public void SetrateNull() { this["rate"] = DBNull.Value; }

            /// <summary>
            /// Returns null when sup is DBNull or no sup row has that key; since sup has a primary
            /// key there is at most one match.
            /// </summary>
            public supRow supRow { get { return (supRow)GetParentRow(Table.DataSet.Relations["sup_bill"]); } }

            /// <summary>
            /// Returns every bill_dt row whose billID equals this bill's ID, as a bill_dtRow array
            /// because of the child table's GetRowType.
            /// </summary>
            public bill_dtRow[] Getbill_dtRows() { return (bill_dtRow[])GetChildRows(Table.DataSet.Relations["bill_bill_dt"]); }

        }

        public partial class bill_dtDataTable : DataTable, System.Collections.Generic.IEnumerable<bill_dtRow>
        {
            public bill_dtDataTable() : base("bill_dt")
            {
                // Numbered the same way as bill.ID, starting at 1 for this table alone, so a
                // bill_dt_id and a bill ID can hold the same number without any link between them.
                DataColumn cbill_dt_id = Columns.Add("bill_dt_id", typeof(int));
                cbill_dt_id.AutoIncrement = true;
                cbill_dt_id.AutoIncrementSeed = 1;
                // The link to bill.ID; DBNull means the row belongs to no bill.
                Columns.Add("billID", typeof(int));
                // This sup is stored separately from the parent bill's sup and is not copied from
                // it; the two can differ.
                Columns.Add("sup", typeof(string));
                Columns.Add("art", typeof(string));
                Columns.Add("g_name", typeof(string));
                Columns.Add("g_modal", typeof(string));
                Columns.Add("essential", typeof(string));
                Columns.Add("qty", typeof(double));
                Columns.Add("c_qty", typeof(double));
                Columns.Add("NW", typeof(double));
                Columns.Add("GW", typeof(double));
                Columns.Add("amount", typeof(double));
                Columns.Add("Vol", typeof(double));
                Columns.Add("hs", typeof(string));
                Columns.Add("Unit", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn bill_dt_idColumn { get { return Columns["bill_dt_id"]; } }

            public DataColumn billIDColumn { get { return Columns["billID"]; } }

            public DataColumn supColumn { get { return Columns["sup"]; } }

            public DataColumn artColumn { get { return Columns["art"]; } }

            public DataColumn g_nameColumn { get { return Columns["g_name"]; } }

            public DataColumn g_modalColumn { get { return Columns["g_modal"]; } }

            public DataColumn essentialColumn { get { return Columns["essential"]; } }

            public DataColumn qtyColumn { get { return Columns["qty"]; } }

            public DataColumn c_qtyColumn { get { return Columns["c_qty"]; } }

            public DataColumn NWColumn { get { return Columns["NW"]; } }

            public DataColumn GWColumn { get { return Columns["GW"]; } }

            public DataColumn amountColumn { get { return Columns["amount"]; } }

            public DataColumn VolColumn { get { return Columns["Vol"]; } }

            public DataColumn hsColumn { get { return Columns["hs"]; } }

            public DataColumn UnitColumn { get { return Columns["Unit"]; } }

            public bill_dtRow this[int index] { get { return (bill_dtRow)Rows[index]; } }

            public bill_dtRow Newbill_dtRow() { return (bill_dtRow)NewRow(); }

            public void Addbill_dtRow(bill_dtRow row) { Rows.Add(row); }

            /// <summary>
            /// Unlike the bill helper, sup is passed in directly and only billID comes from the
            /// parent row.
            /// </summary>
            public bill_dtRow Addbill_dtRow(billRow parentbillBybill_bill_dt, string sup, string art, string g_name, string g_modal, string essential, double qty, double c_qty, double NW, double GW, double amount, double Vol, string hs, string Unit)
            {
                bill_dtRow row = (bill_dtRow)NewRow();
                // Fifteen values for fifteen columns in constructor order; the leading nulls keep
                // the auto-increment bill_dt_id and leave billID as DBNull unless a parent is
                // given.
                object[] values = new object[] { null, null, sup, art, g_name, g_modal, essential, qty, c_qty, NW, GW, amount, Vol, hs, Unit };
                // Reads the parent's ID cell as it is at this moment; if that ID is changed later,
                // this row keeps the old number.
                if (parentbillBybill_bill_dt != null) values[1] = parentbillBybill_bill_dt["ID"];
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }

            public void Removebill_dtRow(bill_dtRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<bill_dtRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (bill_dtRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(bill_dtRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new bill_dtRow(builder); }

            protected override DataTable CreateInstance() { return new bill_dtDataTable(); }
        }

        public partial class bill_dtRow : DataRow
        {
            internal bill_dtRow(DataRowBuilder rb) : base(rb) { }

            public int bill_dt_id { get { return (int)this["bill_dt_id"]; } set { this["bill_dt_id"] = value; } }

            public bool Isbill_dt_idNull() { return IsNull("bill_dt_id"); }

            public void Setbill_dt_idNull() { this["bill_dt_id"] = DBNull.Value; }

            public int billID { get { return (int)this["billID"]; } set { this["billID"] = value; } }

            public bool IsbillIDNull() { return IsNull("billID"); }

            public void SetbillIDNull() { this["billID"] = DBNull.Value; }

            public string sup { get { return (string)this["sup"]; } set { this["sup"] = value; } }

            public bool IssupNull() { return IsNull("sup"); }

            public void SetsupNull() { this["sup"] = DBNull.Value; }

            public string art { get { return (string)this["art"]; } set { this["art"] = value; } }

            public bool IsartNull() { return IsNull("art"); }

            public void SetartNull() { this["art"] = DBNull.Value; }

            public string g_name { get { return (string)this["g_name"]; } set { this["g_name"] = value; } }

            public bool Isg_nameNull() { return IsNull("g_name"); }

            public void Setg_nameNull() { this["g_name"] = DBNull.Value; }

            public string g_modal { get { return (string)this["g_modal"]; } set { this["g_modal"] = value; } }

            public bool Isg_modalNull() { return IsNull("g_modal"); }

            public void Setg_modalNull() { this["g_modal"] = DBNull.Value; }

            public string essential { get { return (string)this["essential"]; } set { this["essential"] = value; } }

            public bool IsessentialNull() { return IsNull("essential"); }

            public void SetessentialNull() { this["essential"] = DBNull.Value; }

            public double qty { get { return (double)this["qty"]; } set { this["qty"] = value; } }

            public bool IsqtyNull() { return IsNull("qty"); }

            public void SetqtyNull() { this["qty"] = DBNull.Value; }

            public double c_qty { get { return (double)this["c_qty"]; } set { this["c_qty"] = value; } }

            public bool Isc_qtyNull() { return IsNull("c_qty"); }

            public void Setc_qtyNull() { this["c_qty"] = DBNull.Value; }

            public double NW { get { return (double)this["NW"]; } set { this["NW"] = value; } }

            public bool IsNWNull() { return IsNull("NW"); }

            public void SetNWNull() { this["NW"] = DBNull.Value; }

            public double GW { get { return (double)this["GW"]; } set { this["GW"] = value; } }

            public bool IsGWNull() { return IsNull("GW"); }

            public void SetGWNull() { this["GW"] = DBNull.Value; }

            public double amount { get { return (double)this["amount"]; } set { this["amount"] = value; } }

            public bool IsamountNull() { return IsNull("amount"); }

            public void SetamountNull() { this["amount"] = DBNull.Value; }

            public double Vol { get { return (double)this["Vol"]; } set { this["Vol"] = value; } }

            public bool IsVolNull() { return IsNull("Vol"); }

            public void SetVolNull() { this["Vol"] = DBNull.Value; }

            public string hs { get { return (string)this["hs"]; } set { this["hs"] = value; } }

            public bool IshsNull() { return IsNull("hs"); }

            public void SethsNull() { this["hs"] = DBNull.Value; }

            public string Unit { get { return (string)this["Unit"]; } set { this["Unit"] = value; } }

            public bool IsUnitNull() { return IsNull("Unit"); }

            public void SetUnitNull() { this["Unit"] = DBNull.Value; }

            /// <summary>
            /// Returns null when billID is DBNull or no bill row carries that ID.
            /// </summary>
            public billRow billRow { get { return (billRow)GetParentRow(Table.DataSet.Relations["bill_bill_dt"]); } }

            /// <summary>
            /// Finds bill_dt_from rows by equal bill_dt_id, so rows added with no parent never show
            /// up here.
            /// </summary>
            public bill_dt_fromRow[] Getbill_dt_fromRows() { return (bill_dt_fromRow[])GetChildRows(Table.DataSet.Relations["bill_dt_bill_dt_from"]); }

        }

        public partial class bill_dt_fromDataTable : DataTable, System.Collections.Generic.IEnumerable<bill_dt_fromRow>
        {
            public bill_dt_fromDataTable() : base("bill_dt_from")
            {
                // from_id numbers this table's rows from 1 on its own; no relation uses it, so it
                // only tells rows apart.
                DataColumn cfrom_id = Columns.Add("from_id", typeof(int));
                cfrom_id.AutoIncrement = true;
                cfrom_id.AutoIncrementSeed = 1;
                // The link to bill_dt.bill_dt_id, filled from the parent by the add helper below.
                Columns.Add("bill_dt_id", typeof(int));
                Columns.Add("sup", typeof(string));
                Columns.Add("art", typeof(string));
                Columns.Add("qty", typeof(double));
                Columns.Add("c_qty", typeof(double));
                Columns.Add("csm", typeof(string));
                Columns.Add("shipmentORctn", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn from_idColumn { get { return Columns["from_id"]; } }

            public DataColumn bill_dt_idColumn { get { return Columns["bill_dt_id"]; } }

            public DataColumn supColumn { get { return Columns["sup"]; } }

            public DataColumn artColumn { get { return Columns["art"]; } }

            public DataColumn qtyColumn { get { return Columns["qty"]; } }

            public DataColumn c_qtyColumn { get { return Columns["c_qty"]; } }

            public DataColumn csmColumn { get { return Columns["csm"]; } }

            public DataColumn shipmentORctnColumn { get { return Columns["shipmentORctn"]; } }

            public bill_dt_fromRow this[int index] { get { return (bill_dt_fromRow)Rows[index]; } }

            public bill_dt_fromRow Newbill_dt_fromRow() { return (bill_dt_fromRow)NewRow(); }

            public void Addbill_dt_fromRow(bill_dt_fromRow row) { Rows.Add(row); }

            /// <summary>
            /// Only bill_dt_id comes from the parent; sup and art are taken as given and are not
            /// checked against the parent bill_dt row.
            /// </summary>
            public bill_dt_fromRow Addbill_dt_fromRow(bill_dtRow parentbill_dtBybill_dt_bill_dt_from, string sup, string art, double qty, double c_qty, string csm, string shipmentORctn)
            {
                bill_dt_fromRow row = (bill_dt_fromRow)NewRow();
                // Eight values in constructor order; a length that differs from the column count
                // makes ItemArray throw ArgumentException.
                object[] values = new object[] { null, null, sup, art, qty, c_qty, csm, shipmentORctn };
                // Index 1 is the bill_dt_id column; when the parent is null it stays DBNull and
                // the row has no parent.
                if (parentbill_dtBybill_dt_bill_dt_from != null) values[1] = parentbill_dtBybill_dt_bill_dt_from["bill_dt_id"];
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }

            public void Removebill_dt_fromRow(bill_dt_fromRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<bill_dt_fromRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (bill_dt_fromRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(bill_dt_fromRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new bill_dt_fromRow(builder); }

            protected override DataTable CreateInstance() { return new bill_dt_fromDataTable(); }
        }

        public partial class bill_dt_fromRow : DataRow
        {
            internal bill_dt_fromRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Like the other generated ids, it can be overwritten, but the table only checks its
            /// int type, not uniqueness.
            /// </summary>
            public int from_id { get { return (int)this["from_id"]; } set { this["from_id"] = value; } }

            public bool Isfrom_idNull() { return IsNull("from_id"); }

            public void Setfrom_idNull() { this["from_id"] = DBNull.Value; }

            public int bill_dt_id { get { return (int)this["bill_dt_id"]; } set { this["bill_dt_id"] = value; } }

            public bool Isbill_dt_idNull() { return IsNull("bill_dt_id"); }

            public void Setbill_dt_idNull() { this["bill_dt_id"] = DBNull.Value; }

            public string sup { get { return (string)this["sup"]; } set { this["sup"] = value; } }

            public bool IssupNull() { return IsNull("sup"); }

            public void SetsupNull() { this["sup"] = DBNull.Value; }

            public string art { get { return (string)this["art"]; } set { this["art"] = value; } }

            public bool IsartNull() { return IsNull("art"); }

            public void SetartNull() { this["art"] = DBNull.Value; }

            public double qty { get { return (double)this["qty"]; } set { this["qty"] = value; } }

            public bool IsqtyNull() { return IsNull("qty"); }

            public void SetqtyNull() { this["qty"] = DBNull.Value; }

            public double c_qty { get { return (double)this["c_qty"]; } set { this["c_qty"] = value; } }

            public bool Isc_qtyNull() { return IsNull("c_qty"); }

            public void Setc_qtyNull() { this["c_qty"] = DBNull.Value; }

            public string csm { get { return (string)this["csm"]; } set { this["csm"] = value; } }

            public bool IscsmNull() { return IsNull("csm"); }

            public void SetcsmNull() { this["csm"] = DBNull.Value; }

            public string shipmentORctn { get { return (string)this["shipmentORctn"]; } set { this["shipmentORctn"] = value; } }

            public bool IsshipmentORctnNull() { return IsNull("shipmentORctn"); }

            public void SetshipmentORctnNull() { this["shipmentORctn"] = DBNull.Value; }

            /// <summary>
            /// Walks one level up the chain; from here, bill_dtRow.billRow and then billRow.supRow
            /// reach the top, and each step returns null where a link is missing.
            /// </summary>
            public bill_dtRow bill_dtRow { get { return (bill_dtRow)GetParentRow(Table.DataSet.Relations["bill_dt_bill_dt_from"]); } }

        }

    }
}
