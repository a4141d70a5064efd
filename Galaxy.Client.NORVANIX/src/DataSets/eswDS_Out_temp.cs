/*
 * Holds four related in-memory tables, bill, bill_dt, DT_SUP and bill_dt_from, and the relations
 * that link them. DT_SUP links to bill through sup, bill to bill_dt through ID and billID, and
 * bill_dt to bill_dt_from through bill_dt_id. The constructor creates and registers the tables,
 * then adds the relations without constraints, so keys are neither checked nor cascaded. Rows are
 * added top-down through the Add…Row overloads that take a parent row, which copy the parent's key
 * into the child. The row classes then walk the links by relation name with GetParentRow and
 * GetChildRows.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet eswDS_Out_temp (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class eswDS_Out_temp : DataSet
    {
        /// <summary>
        /// The table fields are assigned in the constructor and returned by the matching
        /// properties, so every caller shares these four instances.
        /// </summary>
        private billDataTable _tbill;
        private bill_dtDataTable _tbill_dt;
        private DT_SUPDataTable _tDT_SUP;
        private bill_dt_fromDataTable _tbill_dt_from;

        public eswDS_Out_temp()
        {
            this.DataSetName = "eswDS_Out_temp";
            // The tables must be in Tables before the relations at the end are added, because a
            // DataRelation can only be added to the DataSet that holds both of its tables.
            _tbill = new billDataTable();
            this.Tables.Add(_tbill);
            _tbill_dt = new bill_dtDataTable();
            this.Tables.Add(_tbill_dt);
            _tDT_SUP = new DT_SUPDataTable();
            this.Tables.Add(_tDT_SUP);
            _tbill_dt_from = new bill_dt_fromDataTable();
            this.Tables.Add(_tbill_dt_from);
            // The last argument false means no UniqueConstraint on the parent column and no
            // ForeignKeyConstraint on the child. Duplicate sup values in DT_SUP, bill rows whose
            // sup matches no DT_SUP row, and orphaned child rows are all accepted, and changing or
            // deleting a parent leaves its children untouched.
            this.Relations.Add(new DataRelation("FK_DT_CSM_bill", _tDT_SUP.Columns["sup"], _tbill.Columns["sup"], false));
            // DataRelation needs parent and child columns of the same type: ID and billID are both
            // int, as are the two bill_dt_id columns below, and both sup columns are string.
            this.Relations.Add(new DataRelation("FK_bill_bill_dt", _tbill.Columns["ID"], _tbill_dt.Columns["billID"], false));
            // These relation names are the keys the row classes pass to Relations[...]; renaming
            // one here breaks those lookups.
            this.Relations.Add(new DataRelation("FK_bill_dt_bill_dt_from", _tbill_dt.Columns["bill_dt_id"], _tbill_dt_from.Columns["bill_dt_id"], false));
        }

        /// <summary>
        /// Returns the same table that is registered in Tables under the name bill.
        /// </summary>
        public billDataTable bill { get { return _tbill; } }

        public bill_dtDataTable bill_dt { get { return _tbill_dt; } }

        public DT_SUPDataTable DT_SUP { get { return _tDT_SUP; } }

        public bill_dt_fromDataTable bill_dt_from { get { return _tbill_dt_from; } }

        public partial class billDataTable : DataTable, System.Collections.Generic.IEnumerable<billRow>
        {
            public billDataTable() : base("bill")
            {
                // ID is filled by the table: with seed 1 and the default step 1, the first new row
                // gets 1, the next 2, and so on, counted per table instance.
                DataColumn cID = Columns.Add("ID", typeof(int));
                cID.AutoIncrement = true;
                cID.AutoIncrementSeed = 1;
                Columns.Add("Bar18", typeof(string));
                Columns.Add("TradeCategory", typeof(string));
                Columns.Add("sup", typeof(string));
                Columns.Add("candel", typeof(int));
                Columns.Add("cur", typeof(string));
                // rate is stored as double, so a value such as 0.1 is held with binary rounding.
                Columns.Add("rate", typeof(double));
                Columns.Add("shipmentORctn", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn Bar18Column { get { return Columns["Bar18"]; } }

            public DataColumn TradeCategoryColumn { get { return Columns["TradeCategory"]; } }

            public DataColumn supColumn { get { return Columns["sup"]; } }

            public DataColumn candelColumn { get { return Columns["candel"]; } }

            public DataColumn curColumn { get { return Columns["cur"]; } }

            public DataColumn rateColumn { get { return Columns["rate"]; } }

            public DataColumn shipmentORctnColumn { get { return Columns["shipmentORctn"]; } }

            public billRow this[int index] { get { return (billRow)Rows[index]; } }

            public billRow NewbillRow() { return (billRow)NewRow(); }

            public void AddbillRow(billRow row) { Rows.Add(row); }

            /// <summary>
            /// Builds the row by position, in the column order ID, Bar18, TradeCategory, sup,
            /// candel, cur, rate, shipmentORctn. A null entry leaves that column as NewRow set it,
            /// so ID keeps its auto-increment value and, with no parent, sup stays DBNull. Example:
            /// the first call on an empty table with a DT_SUP row whose sup is S1 gives ID 1 and
            /// sup S1.
            /// </summary>
            public billRow AddbillRow(string Bar18, string TradeCategory, DT_SUPRow parentDT_SUPByFK_DT_CSM_bill, int candel, string cur, double rate, string shipmentORctn)
            {
                billRow row = (billRow)NewRow();
                object[] values = new object[] { null, Bar18, TradeCategory, null, candel, cur, rate, shipmentORctn };
                // Only the parent's sup is copied and the link rests on that value alone; a later
                // change to the parent's sup does not reach this row, since the relation has no
                // constraint to cascade it.
                if (parentDT_SUPByFK_DT_CSM_bill != null) values[3] = parentDT_SUPByFK_DT_CSM_bill["sup"];
                // This array must stay in step with the column list; an entry in the wrong slot
                // lands in the wrong column or fails its type conversion.
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// The row is dropped at once, and its bill_dt children stay in place because the
            /// relation carries no foreign-key constraint.
            /// </summary>
            public void RemovebillRow(billRow row) { Rows.Remove(row); }

            /// <summary>
            /// Enumerates Rows in stored order and casts each one to billRow; this works because
            /// NewRowFromBuilder below builds every row of this table as billRow.
            /// </summary>
            public System.Collections.Generic.IEnumerator<billRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (billRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(billRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new billRow(builder); }

            /// <summary>
            /// Returns a fresh billDataTable when DataTable needs a new table of this kind, as in
            /// Clone or Copy.
            /// </summary>
            protected override DataTable CreateInstance() { return new billDataTable(); }
        }

        public partial class billRow : DataRow
        {
            internal billRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// ID is normally set by auto-increment; assigning it by hand does not update billID in
            /// bill_dt rows that already point to the old value.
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

            public string sup { get { return (string)this["sup"]; } set { this["sup"] = value; } }

            public bool IssupNull() { return IsNull("sup"); }

            public void SetsupNull() { this["sup"] = DBNull.Value; }

            public int candel { get { return (int)this["candel"]; } set { this["candel"] = value; } }

            public bool IscandelNull() { return IsNull("candel"); }

            public void SetcandelNull() { this["candel"] = DBNull.Value; }

            public string cur { get { return (string)this["cur"]; } set { this["cur"] = value; } }

            public bool IscurNull() { return IsNull("cur"); }

            public void SetcurNull() { this["cur"] = DBNull.Value; }

            public double rate { get { return (double)this["rate"]; } set { this["rate"] = value; } }

            public bool IsrateNull() { return IsNull("rate"); }

            public void SetrateNull() { this["rate"] = DBNull.Value; }

            public string shipmentORctn { get { return (string)this["shipmentORctn"]; } set { this["shipmentORctn"] = value; } }

            public bool IsshipmentORctnNull() { return IsNull("shipmentORctn"); }

            public void SetshipmentORctnNull() { this["shipmentORctn"] = DBNull.Value; }

            /// <summary>
            /// Finds the DT_SUP row whose sup equals this row's sup through the named relation, and
            /// returns null when none matches.
            /// </summary>
            public DT_SUPRow DT_SUPRow { get { return (DT_SUPRow)GetParentRow(Table.DataSet.Relations["FK_DT_CSM_bill"]); } }

            /// <summary>
            /// Returns the bill_dt rows whose billID equals this row's ID, or an empty array when
            /// there are none; the cast to bill_dtRow[] holds because bill_dtDataTable reports
            /// bill_dtRow as its row type.
            /// </summary>
            public bill_dtRow[] Getbill_dtRows() { return (bill_dtRow[])GetChildRows(Table.DataSet.Relations["FK_bill_bill_dt"]); }

        }

        public partial class bill_dtDataTable : DataTable, System.Collections.Generic.IEnumerable<bill_dtRow>
        {
            public bill_dtDataTable() : base("bill_dt")
            {
                // bill_dt_id counts from 1 per table instance, like bill.ID, and is the key that
                // bill_dt_from rows point to.
                DataColumn cbill_dt_id = Columns.Add("bill_dt_id", typeof(int));
                cbill_dt_id.AutoIncrement = true;
                cbill_dt_id.AutoIncrementSeed = 1;
                // billID is the child side of FK_bill_bill_dt; it carries a bill row's ID and has
                // no auto value of its own.
                Columns.Add("billID", typeof(int));
                Columns.Add("sup", typeof(string));
                Columns.Add("art", typeof(string));
                Columns.Add("g_name", typeof(string));
                Columns.Add("g_modal", typeof(string));
                Columns.Add("qty", typeof(double));
                Columns.Add("c_qty", typeof(double));
                Columns.Add("NW", typeof(double));
                Columns.Add("GW", typeof(double));
                Columns.Add("price", typeof(double));
                Columns.Add("Vol", typeof(double));
                Columns.Add("hs", typeof(string));
                Columns.Add("Unit", typeof(string));
                Columns.Add("essential", typeof(string));
                // amount is an expression column computed within the row. For example, qty 3 and
                // price 2.5 give 7.5, and if either is DBNull the result is DBNull. It is
                // recomputed whenever qty or price changes.
                Columns.Add("amount", typeof(double), "qty*price");
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn bill_dt_idColumn { get { return Columns["bill_dt_id"]; } }

            public DataColumn billIDColumn { get { return Columns["billID"]; } }

            public DataColumn supColumn { get { return Columns["sup"]; } }

            public DataColumn artColumn { get { return Columns["art"]; } }

            public DataColumn g_nameColumn { get { return Columns["g_name"]; } }

            public DataColumn g_modalColumn { get { return Columns["g_modal"]; } }

            public DataColumn qtyColumn { get { return Columns["qty"]; } }

            public DataColumn c_qtyColumn { get { return Columns["c_qty"]; } }

            public DataColumn NWColumn { get { return Columns["NW"]; } }

            public DataColumn GWColumn { get { return Columns["GW"]; } }

            public DataColumn priceColumn { get { return Columns["price"]; } }

            public DataColumn VolColumn { get { return Columns["Vol"]; } }

            public DataColumn hsColumn { get { return Columns["hs"]; } }

            public DataColumn UnitColumn { get { return Columns["Unit"]; } }

            public DataColumn essentialColumn { get { return Columns["essential"]; } }

            public DataColumn amountColumn { get { return Columns["amount"]; } }

            public bill_dtRow this[int index] { get { return (bill_dtRow)Rows[index]; } }

            public bill_dtRow Newbill_dtRow() { return (bill_dtRow)NewRow(); }

            /// <summary>
            /// Adds a row the caller filled in; billID must already hold the parent's ID for
            /// billRow and Getbill_dtRows to see the link.
            /// </summary>
            public void Addbill_dtRow(bill_dtRow row) { Rows.Add(row); }

            /// <summary>
            /// Takes every column except the two keys and amount. The array runs bill_dt_id,
            /// billID, sup through essential, then amount. bill_dt_id and amount stay null so the
            /// auto-increment value and the expression are kept, and billID is copied from the
            /// parent's ID when a parent is given, else left DBNull.
            /// </summary>
            public bill_dtRow Addbill_dtRow(billRow parentbillByFK_bill_bill_dt, string sup, string art, string g_name, string g_modal, double qty, double c_qty, double NW, double GW, double price, double Vol, string hs, string Unit, string essential)
            {
                bill_dtRow row = (bill_dtRow)NewRow();
                object[] values = new object[] { null, null, sup, art, g_name, g_modal, qty, c_qty, NW, GW, price, Vol, hs, Unit, essential, null };
                // The billID copied is the parent's ID at this moment; later changes to that ID
                // are not carried to this row.
                if (parentbillByFK_bill_bill_dt != null) values[1] = parentbillByFK_bill_bill_dt["ID"];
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

            public double price { get { return (double)this["price"]; } set { this["price"] = value; } }

            public bool IspriceNull() { return IsNull("price"); }

            public void SetpriceNull() { this["price"] = DBNull.Value; }

            public double Vol { get { return (double)this["Vol"]; } set { this["Vol"] = value; } }

            public bool IsVolNull() { return IsNull("Vol"); }

            public void SetVolNull() { this["Vol"] = DBNull.Value; }

            public string hs { get { return (string)this["hs"]; } set { this["hs"] = value; } }

            public bool IshsNull() { return IsNull("hs"); }

            public void SethsNull() { this["hs"] = DBNull.Value; }

            public string Unit { get { return (string)this["Unit"]; } set { this["Unit"] = value; } }

            public bool IsUnitNull() { return IsNull("Unit"); }

            public void SetUnitNull() { this["Unit"] = DBNull.Value; }

            public string essential { get { return (string)this["essential"]; } set { this["essential"] = value; } }

            public bool IsessentialNull() { return IsNull("essential"); }

            public void SetessentialNull() { this["essential"] = DBNull.Value; }

            /// <summary>
            /// Reads the computed qty*price; the double cast fails on DBNull, so check IsamountNull
            /// when qty or price may be missing.
            /// </summary>
            public double amount { get { return (double)this["amount"]; } set { this["amount"] = value; } }

            public bool IsamountNull() { return IsNull("amount"); }

            public void SetamountNull() { this["amount"] = DBNull.Value; }

            /// <summary>
            /// Looks up the bill row whose ID matches billID through FK_bill_bill_dt, and returns
            /// null when no bill row matches.
            /// </summary>
            public billRow billRow { get { return (billRow)GetParentRow(Table.DataSet.Relations["FK_bill_bill_dt"]); } }

            /// <summary>
            /// Child bill_dt_from rows share this row's bill_dt_id; the typed array cast depends on
            /// bill_dt_fromDataTable's GetRowType.
            /// </summary>
            public bill_dt_fromRow[] Getbill_dt_fromRows() { return (bill_dt_fromRow[])GetChildRows(Table.DataSet.Relations["FK_bill_dt_bill_dt_from"]); }

        }

        public partial class DT_SUPDataTable : DataTable, System.Collections.Generic.IEnumerable<DT_SUPRow>
        {
            /// <summary>
            /// DT_SUP has no key of its own; sup is the value bill rows match on, and nothing stops
            /// two DT_SUP rows from sharing it.
            /// </summary>
            public DT_SUPDataTable() : base("DT_SUP")
            {
                Columns.Add("sup", typeof(string));
                Columns.Add("UserID", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            public DataColumn supColumn { get { return Columns["sup"]; } }

            public DataColumn UserIDColumn { get { return Columns["UserID"]; } }

            public DT_SUPRow this[int index] { get { return (DT_SUPRow)Rows[index]; } }

            public DT_SUPRow NewDT_SUPRow() { return (DT_SUPRow)NewRow(); }

            public void AddDT_SUPRow(DT_SUPRow row) { Rows.Add(row); }

            /// <summary>
            /// Values go in column order, sup then UserID; a null entry leaves that column DBNull.
            /// </summary>
            public DT_SUPRow AddDT_SUPRow(string sup, string UserID)
            {
                DT_SUPRow row = (DT_SUPRow)NewRow();
                object[] values = new object[] { sup, UserID };
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }

            public void RemoveDT_SUPRow(DT_SUPRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<DT_SUPRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (DT_SUPRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(DT_SUPRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DT_SUPRow(builder); }

            protected override DataTable CreateInstance() { return new DT_SUPDataTable(); }
        }

        public partial class DT_SUPRow : DataRow
        {
            internal DT_SUPRow(DataRowBuilder rb) : base(rb) { }

            public string sup { get { return (string)this["sup"]; } set { this["sup"] = value; } }

            public bool IssupNull() { return IsNull("sup"); }

            public void SetsupNull() { this["sup"] = DBNull.Value; }

            public string UserID { get { return (string)this["UserID"]; } set { this["UserID"] = value; } }

            public bool IsUserIDNull() { return IsNull("UserID"); }

            public void SetUserIDNull() { this["UserID"] = DBNull.Value; }

            /// <summary>
            /// Gets every bill row whose sup equals this row's sup; the link is by value only, so
            /// bill rows added before or after this one are found alike.
            /// </summary>
            public billRow[] GetbillRows() { return (billRow[])GetChildRows(Table.DataSet.Relations["FK_DT_CSM_bill"]); }

        }

        public partial class bill_dt_fromDataTable : DataTable, System.Collections.Generic.IEnumerable<bill_dt_fromRow>
        {
            public bill_dt_fromDataTable() : base("bill_dt_from")
            {
                // from_id is this table's own counter, starting at 1, while bill_dt_id below is
                // the link to bill_dt.
                DataColumn cfrom_id = Columns.Add("from_id", typeof(int));
                cfrom_id.AutoIncrement = true;
                cfrom_id.AutoIncrementSeed = 1;
                Columns.Add("bill_dt_id", typeof(int));
                Columns.Add("sup", typeof(string));
                Columns.Add("art", typeof(string));
                Columns.Add("qty", typeof(double));
                Columns.Add("c_qty", typeof(double));
                Columns.Add("csm", typeof(string));
                Columns.Add("shipmentORctn", typeof(string));
                // in_dt_from_id is a plain int with no relation in this DataSet, so nothing checks
                // that the number it holds exists anywhere.
                Columns.Add("in_dt_from_id", typeof(int));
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

            public DataColumn in_dt_from_idColumn { get { return Columns["in_dt_from_id"]; } }

            public bill_dt_fromRow this[int index] { get { return (bill_dt_fromRow)Rows[index]; } }

            public bill_dt_fromRow Newbill_dt_fromRow() { return (bill_dt_fromRow)NewRow(); }

            public void Addbill_dt_fromRow(bill_dt_fromRow row) { Rows.Add(row); }

            /// <summary>
            /// The array follows the columns from_id, bill_dt_id, sup, art, qty, c_qty, csm,
            /// shipmentORctn, in_dt_from_id. from_id stays null for its auto value, and bill_dt_id
            /// is taken from the parent's bill_dt_id when a parent is passed. Example: the first
            /// row added under a bill_dt row with bill_dt_id 4 gets from_id 1 and bill_dt_id 4.
            /// </summary>
            public bill_dt_fromRow Addbill_dt_fromRow(bill_dtRow parentbill_dtByFK_bill_dt_bill_dt_from, string sup, string art, double qty, double c_qty, string csm, string shipmentORctn, int in_dt_from_id)
            {
                bill_dt_fromRow row = (bill_dt_fromRow)NewRow();
                object[] values = new object[] { null, null, sup, art, qty, c_qty, csm, shipmentORctn, in_dt_from_id };
                if (parentbill_dtByFK_bill_dt_bill_dt_from != null) values[1] = parentbill_dtByFK_bill_dt_bill_dt_from["bill_dt_id"];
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

            public int in_dt_from_id { get { return (int)this["in_dt_from_id"]; } set { this["in_dt_from_id"] = value; } }

            public bool Isin_dt_from_idNull() { return IsNull("in_dt_from_id"); }

            public void Setin_dt_from_idNull() { this["in_dt_from_id"] = DBNull.Value; }

            /// <summary>
            /// Walks FK_bill_dt_bill_dt_from back to the bill_dt row. With billRow on that row and
            /// DT_SUPRow on bill, a caller can climb from a source line to its supplier row, and
            /// each step is null if the key has no match.
            /// </summary>
            public bill_dtRow bill_dtRow { get { return (bill_dtRow)GetParentRow(Table.DataSet.Relations["FK_bill_dt_bill_dt_from"]); } }

        }

    }
}
