/*
 * Defines a DataSet with two tables, In_Out_Bill and In_Out_Detail, along with their typed table
 * and row classes. The constructor adds Bill first and Detail second, and the two properties
 * return those instances. Bill numbers its new rows through an auto-increment Bill_ID. The
 * AddIn_Out_DetailRow overload that takes a bill row copies that Bill_ID into the detail, and this
 * copy is the only link between the tables. No DataRelation or constraint is declared, so the copy
 * does not follow later changes to the bill's ID.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet coo_UpdateImport (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class coo_UpdateImport : DataSet
    {
        private In_Out_BillDataTable _tIn_Out_Bill;
        private In_Out_DetailDataTable _tIn_Out_Detail;

        public coo_UpdateImport()
        {
            this.DataSetName = "coo_UpdateImport";
            _tIn_Out_Bill = new In_Out_BillDataTable();
            // Bill is added before Detail, so they are Tables[0] and Tables[1].
            this.Tables.Add(_tIn_Out_Bill);
            _tIn_Out_Detail = new In_Out_DetailDataTable();
            this.Tables.Add(_tIn_Out_Detail);
        }

        public In_Out_BillDataTable In_Out_Bill { get { return _tIn_Out_Bill; } }

        public In_Out_DetailDataTable In_Out_Detail { get { return _tIn_Out_Detail; } }

        public partial class In_Out_BillDataTable : DataTable, System.Collections.Generic.IEnumerable<In_Out_BillRow>
        {
            public In_Out_BillDataTable() : base("In_Out_Bill")
            {
                // the catalog's In_Out_Bill in its order: Form_Coo adds its rows as they are read (select *) and new
                // bills as (Bill_ID, InvID, Bill_No, OrderNO, Bill_Type, Status)
                Columns.Add("Bill_ID", typeof(int));
                Columns.Add("InvID", typeof(int));
                Columns.Add("Bill_No", typeof(string));
                // OrderNO is an int column, while Bill_No, Bill_Type and Status are strings.
                Columns.Add("OrderNO", typeof(int));
                Columns.Add("Bill_Type", typeof(string));
                Columns.Add("Status", typeof(string));
                Columns.Add("BLNO", typeof(string));
                Columns.Add("NoticeNo", typeof(string));
                Columns.Add("建议书编号", typeof(string));
                // With AutoIncrement on and the default seed 0 and step 1, each new row gets the
                // next number, so the first new row of an empty table gets 0 and the next gets 1.
                // Bill_ID is not a key, so duplicate values are not rejected.
                Columns["Bill_ID"].AutoIncrement = true;
            }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Only Bill_ID and OrderNO get accessors. The other columns are reached with
            /// Columns[name] or row[name].
            /// </summary>
            public DataColumn Bill_IDColumn { get { return Columns["Bill_ID"]; } }

            public DataColumn OrderNOColumn { get { return Columns["OrderNO"]; } }

            public In_Out_BillRow this[int index] { get { return (In_Out_BillRow)Rows[index]; } }

            /// <summary>
            /// NewRow fills Bill_ID from the auto-increment counter when the row is created, so the
            /// ID is known before the row is added.
            /// </summary>
            public In_Out_BillRow NewIn_Out_BillRow() { return (In_Out_BillRow)NewRow(); }

            public void AddIn_Out_BillRow(In_Out_BillRow row) { Rows.Add(row); }

            /// <summary>
            /// Rows.Remove drops the bill outright, and any detail rows holding its Bill_ID stay as
            /// they are.
            /// </summary>
            public void RemoveIn_Out_BillRow(In_Out_BillRow row) { Rows.Remove(row); }

            /// <summary>
            /// Each cast holds because NewRowFromBuilder creates every row as an In_Out_BillRow.
            /// </summary>
            public System.Collections.Generic.IEnumerator<In_Out_BillRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (In_Out_BillRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(In_Out_BillRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new In_Out_BillRow(builder); }

            protected override DataTable CreateInstance() { return new In_Out_BillDataTable(); }
        }

        public partial class In_Out_BillRow : DataRow
        {
            internal In_Out_BillRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Every new row gets a counter value here, so this getter throws InvalidCastException
            /// only after SetBill_IDNull or a fill that left it DBNull.
            /// </summary>
            public int Bill_ID { get { return (int)this["Bill_ID"]; } set { this["Bill_ID"] = value; } }

            public bool IsBill_IDNull() { return IsNull("Bill_ID"); }

            public void SetBill_IDNull() { this["Bill_ID"] = DBNull.Value; }

            /// <summary>
            /// OrderNO has no default, so it reads DBNull until set, and the getter then throws
            /// InvalidCastException. Test IsOrderNONull first.
            /// </summary>
            public int OrderNO { get { return (int)this["OrderNO"]; } set { this["OrderNO"] = value; } }

            public bool IsOrderNONull() { return IsNull("OrderNO"); }

            public void SetOrderNONull() { this["OrderNO"] = DBNull.Value; }

        }

        public partial class In_Out_DetailDataTable : DataTable, System.Collections.Generic.IEnumerable<In_Out_DetailRow>
        {
            public In_Out_DetailDataTable() : base("In_Out_Detail")
            {
                // in the order of Form_Coo's query (IODetail_ID, Bill_ID, FORM_E_ID)
                Columns.Add("IODetail_ID", typeof(int));
                Columns.Add("Bill_ID", typeof(int));
                // FORM_E_ID is a string, while the two ID columns are int.
                Columns.Add("FORM_E_ID", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Builds, fills and adds a detail in one call. A null IODetail_ID or FORM_E_ID becomes
            /// DBNull, and Bill_ID is read from the parent at this moment, so a bill with Bill_ID 7
            /// yields a detail with Bill_ID 7. A null parent throws NullReferenceException before
            /// anything is added.
            /// </summary>
            public In_Out_DetailRow AddIn_Out_DetailRow(object IODetail_ID, In_Out_BillRow parentIn_Out_Bill, object FORM_E_ID)
            {
                In_Out_DetailRow row = NewIn_Out_DetailRow();
                // A value that cannot be stored in the int column makes this assignment throw
                // ArgumentException.
                row["IODetail_ID"] = IODetail_ID ?? DBNull.Value;
                row["Bill_ID"] = parentIn_Out_Bill["Bill_ID"];
                row["FORM_E_ID"] = FORM_E_ID ?? DBNull.Value;
                // The row is added only after all three values are set, so a failed assignment
                // leaves the table unchanged.
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Looked up by name on each call.
            /// </summary>
            public DataColumn FORM_E_IDColumn { get { return Columns["FORM_E_ID"]; } }

            public DataColumn IODetail_IDColumn { get { return Columns["IODetail_ID"]; } }

            public DataColumn Bill_IDColumn { get { return Columns["Bill_ID"]; } }

            public In_Out_DetailRow this[int index] { get { return (In_Out_DetailRow)Rows[index]; } }

            /// <summary>
            /// The new detail is detached, with all three columns DBNull until set.
            /// </summary>
            public In_Out_DetailRow NewIn_Out_DetailRow() { return (In_Out_DetailRow)NewRow(); }

            /// <summary>
            /// This overload adds a row the caller has already filled, without the null mapping or
            /// the parent copy done above.
            /// </summary>
            public void AddIn_Out_DetailRow(In_Out_DetailRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row immediately rather than marking it Deleted.
            /// </summary>
            public void RemoveIn_Out_DetailRow(In_Out_DetailRow row) { Rows.Remove(row); }

            public System.Collections.Generic.IEnumerator<In_Out_DetailRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (In_Out_DetailRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(In_Out_DetailRow); }

            /// <summary>
            /// Makes every row of this table an In_Out_DetailRow, which the indexer and enumerator
            /// rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new In_Out_DetailRow(builder); }

            protected override DataTable CreateInstance() { return new In_Out_DetailDataTable(); }
        }

        public partial class In_Out_DetailRow : DataRow
        {
            internal In_Out_DetailRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// FORM_E_ID returns text. A DBNull value, such as one stored for a null argument
            /// above, throws InvalidCastException here.
            /// </summary>
            public string FORM_E_ID { get { return (string)this["FORM_E_ID"]; } set { this["FORM_E_ID"] = value; } }

            public bool IsFORM_E_IDNull() { return IsNull("FORM_E_ID"); }

            public void SetFORM_E_IDNull() { this["FORM_E_ID"] = DBNull.Value; }

            /// <summary>
            /// The getter throws when IODetail_ID was passed as null and stored as DBNull, so test
            /// IsIODetail_IDNull first.
            /// </summary>
            public int IODetail_ID { get { return (int)this["IODetail_ID"]; } set { this["IODetail_ID"] = value; } }

            public bool IsIODetail_IDNull() { return IsNull("IODetail_ID"); }

            public void SetIODetail_IDNull() { this["IODetail_ID"] = DBNull.Value; }

            /// <summary>
            /// Holds a copy of the bill's Bill_ID taken when the row was filled, not a live link to
            /// that bill.
            /// </summary>
            public int Bill_ID { get { return (int)this["Bill_ID"]; } set { this["Bill_ID"] = value; } }

            public bool IsBill_IDNull() { return IsNull("Bill_ID"); }

            public void SetBill_IDNull() { this["Bill_ID"] = DBNull.Value; }

        }

    }
}
