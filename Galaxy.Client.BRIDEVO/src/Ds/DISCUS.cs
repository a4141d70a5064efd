/*
 * Defines an in-memory DataSet named DISCUS holding five tables: FX, Invoice, In_Out_Bill,
 * In_Out_Detail and In_Out_Detail_CSMID. No DataRelation or constraint joins them. Instead, each
 * AddXxxRow overload that takes a parent row copies the parent's key value into the new row, which
 * forms the chain Invoice InvID to In_Out_Bill, In_Out_Bill Bill_ID to In_Out_Detail, and
 * In_Out_Detail IODetail_ID to In_Out_Detail_CSMID. Bill_ID and IODetail_ID are numbered by
 * AutoIncrement, so a parent row must be added before its children can copy its key. FX stands
 * alone as a flat table.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DISCUS (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class DISCUS : DataSet
    {
        /// <summary>
        /// These fields keep the table objects the constructor adds to Tables, so each table
        /// property returns the same instance every time without a lookup by name.
        /// </summary>
        private FXDataTable _tFX;
        private In_Out_BillDataTable _tIn_Out_Bill;
        private In_Out_DetailDataTable _tIn_Out_Detail;
        private In_Out_Detail_CSMIDDataTable _tIn_Out_Detail_CSMID;
        private InvoiceDataTable _tInvoice;

        /// <summary>
        /// Tables are added in this order and no relations are created, so Tables[index] follows
        /// this order rather than the parent chain. Reaching a table through its property or its
        /// name does not depend on that order.
        /// </summary>
        public DISCUS()
        {
            this.DataSetName = "DISCUS";
            _tFX = new FXDataTable();
            this.Tables.Add(_tFX);
            _tIn_Out_Bill = new In_Out_BillDataTable();
            this.Tables.Add(_tIn_Out_Bill);
            _tIn_Out_Detail = new In_Out_DetailDataTable();
            this.Tables.Add(_tIn_Out_Detail);
            _tIn_Out_Detail_CSMID = new In_Out_Detail_CSMIDDataTable();
            this.Tables.Add(_tIn_Out_Detail_CSMID);
            _tInvoice = new InvoiceDataTable();
            this.Tables.Add(_tInvoice);
        }

        public FXDataTable FX { get { return _tFX; } }

        public In_Out_BillDataTable In_Out_Bill { get { return _tIn_Out_Bill; } }

        public In_Out_DetailDataTable In_Out_Detail { get { return _tIn_Out_Detail; } }

        public In_Out_Detail_CSMIDDataTable In_Out_Detail_CSMID { get { return _tIn_Out_Detail_CSMID; } }

        public InvoiceDataTable Invoice { get { return _tInvoice; } }

        public partial class FXDataTable : DataTable, System.Collections.Generic.IEnumerable<FXRow>
        {
            /// <summary>
            /// FX has no AutoIncrement column, no primary key and no unique constraint, so
            /// identical rows can be added any number of times. Every column accepts DBNull.
            /// </summary>
            public FXDataTable() : base("FX")
            {
                Columns.Add("INVO_NO", typeof(string));
                Columns.Add("CSM_NO", typeof(string));
                Columns.Add("Currency", typeof(string));
                Columns.Add("JOB_NO", typeof(string));
                Columns.Add("SellCode", typeof(string));
                Columns.Add("ReceiverNo", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("ART_NO", typeof(string));
                Columns.Add("SUP_NO", typeof(string));
                Columns.Add("原产国", typeof(string));
                Columns.Add("NET", typeof(decimal));
                Columns.Add("QTY", typeof(decimal));
                Columns.Add("GRO", typeof(decimal));
                Columns.Add("Amount", typeof(decimal));
                Columns.Add("Price", typeof(decimal));
                Columns.Add("VOL", typeof(decimal));
                Columns.Add("ART_NAME_MAIN", typeof(string));
                Columns.Add("Remark", typeof(string));
                Columns.Add("CONTR_ITEM", typeof(string));
                Columns.Add("warehouse", typeof(string));
                Columns.Add("Grade", typeof(string));
                Columns.Add("book_code", typeof(string));
            }

            /// <summary>
            /// Rows.Count, which includes rows marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Arguments are assigned by column name, so the parameter order, which differs from
            /// the column order, is the only order a caller must follow. A null argument becomes
            /// DBNull. Any other object is converted by the column to its type, so the int 3 passed
            /// as QTY is stored as 3m, and a value that cannot be converted makes that assignment
            /// throw.
            /// </summary>
            public FXRow AddFXRow(object INVO_NO, object CSM_NO, object Currency, object JOB_NO, object SellCode, object ART_NO, object SUP_NO, object ReceiverNo, object ContainerNo, object ART_NAME_MAIN, object Price, object QTY, object NET, object GRO, object VOL, object Amount, object Remark, object 原产国, object CONTR_ITEM, object warehouse, object Grade, object book_code)
            {
                FXRow row = NewFXRow();
                row["INVO_NO"] = INVO_NO ?? DBNull.Value;
                row["CSM_NO"] = CSM_NO ?? DBNull.Value;
                row["Currency"] = Currency ?? DBNull.Value;
                row["JOB_NO"] = JOB_NO ?? DBNull.Value;
                row["SellCode"] = SellCode ?? DBNull.Value;
                row["ART_NO"] = ART_NO ?? DBNull.Value;
                row["SUP_NO"] = SUP_NO ?? DBNull.Value;
                row["ReceiverNo"] = ReceiverNo ?? DBNull.Value;
                row["ContainerNo"] = ContainerNo ?? DBNull.Value;
                row["ART_NAME_MAIN"] = ART_NAME_MAIN ?? DBNull.Value;
                row["Price"] = Price ?? DBNull.Value;
                row["QTY"] = QTY ?? DBNull.Value;
                row["NET"] = NET ?? DBNull.Value;
                row["GRO"] = GRO ?? DBNull.Value;
                row["VOL"] = VOL ?? DBNull.Value;
                row["Amount"] = Amount ?? DBNull.Value;
                row["Remark"] = Remark ?? DBNull.Value;
                row["原产国"] = 原产国 ?? DBNull.Value;
                row["CONTR_ITEM"] = CONTR_ITEM ?? DBNull.Value;
                row["warehouse"] = warehouse ?? DBNull.Value;
                row["Grade"] = Grade ?? DBNull.Value;
                row["book_code"] = book_code ?? DBNull.Value;
                // The row is added only after every field has been set, so an assignment that
                // throws leaves Rows unchanged.
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Each column property looks its column up by name on every call and returns null if
            /// that name is not in Columns.
            /// </summary>
            public DataColumn INVO_NOColumn { get { return Columns["INVO_NO"]; } }

            public DataColumn CSM_NOColumn { get { return Columns["CSM_NO"]; } }

            public DataColumn CurrencyColumn { get { return Columns["Currency"]; } }

            public DataColumn JOB_NOColumn { get { return Columns["JOB_NO"]; } }

            public DataColumn SellCodeColumn { get { return Columns["SellCode"]; } }

            public DataColumn ReceiverNoColumn { get { return Columns["ReceiverNo"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn ART_NOColumn { get { return Columns["ART_NO"]; } }

            public DataColumn SUP_NOColumn { get { return Columns["SUP_NO"]; } }

            public DataColumn 原产国Column { get { return Columns["原产国"]; } }

            public DataColumn NETColumn { get { return Columns["NET"]; } }

            public DataColumn QTYColumn { get { return Columns["QTY"]; } }

            public DataColumn GROColumn { get { return Columns["GRO"]; } }

            public DataColumn AmountColumn { get { return Columns["Amount"]; } }

            public DataColumn PriceColumn { get { return Columns["Price"]; } }

            public DataColumn VOLColumn { get { return Columns["VOL"]; } }

            public DataColumn ART_NAME_MAINColumn { get { return Columns["ART_NAME_MAIN"]; } }

            public DataColumn RemarkColumn { get { return Columns["Remark"]; } }

            public DataColumn CONTR_ITEMColumn { get { return Columns["CONTR_ITEM"]; } }

            public DataColumn warehouseColumn { get { return Columns["warehouse"]; } }

            public DataColumn GradeColumn { get { return Columns["Grade"]; } }

            public DataColumn book_codeColumn { get { return Columns["book_code"]; } }

            /// <summary>
            /// Throws IndexOutOfRangeException outside 0 to Count - 1. The cast holds because
            /// NewRowFromBuilder builds every row as FXRow.
            /// </summary>
            public FXRow this[int index] { get { return (FXRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row whose columns are all DBNull; it joins the table only when
            /// added.
            /// </summary>
            public FXRow NewFXRow() { return (FXRow)NewRow(); }

            /// <summary>
            /// This overload takes a prepared row, which must come from this table's NewFXRow and
            /// not already be in Rows; otherwise Rows.Add throws.
            /// </summary>
            public void AddFXRow(FXRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row at once instead of marking it Deleted, so no deletion is recorded.
            /// </summary>
            public void RemoveFXRow(FXRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields the rows of Rows in order, Deleted ones included; reading a typed property of
            /// a Deleted row throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<FXRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (FXRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// GetRowType and NewRowFromBuilder make NewRow, and rows created while loading, FXRow
            /// instances, which the casts in this table rely on.
            /// </summary>
            protected override Type GetRowType() { return typeof(FXRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FXRow(builder); }

            /// <summary>
            /// Copies of this table that the framework creates are FXDataTable instances and start
            /// with its columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new FXDataTable(); }
        }

        public partial class FXRow : DataRow
        {
            /// <summary>
            /// Internal, so FX rows come only from the table's row factory.
            /// </summary>
            internal FXRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter casts the stored object and throws InvalidCastException when the column
            /// holds DBNull. Call IsINVO_NONull first, as with every other property of this row.
            /// </summary>
            public string INVO_NO { get { return (string)this["INVO_NO"]; } set { this["INVO_NO"] = value; } }

            public bool IsINVO_NONull() { return IsNull("INVO_NO"); }

            public void SetINVO_NONull() { this["INVO_NO"] = DBNull.Value; }

            public string CSM_NO { get { return (string)this["CSM_NO"]; } set { this["CSM_NO"] = value; } }

            public bool IsCSM_NONull() { return IsNull("CSM_NO"); }

            public void SetCSM_NONull() { this["CSM_NO"] = DBNull.Value; }

            public string Currency { get { return (string)this["Currency"]; } set { this["Currency"] = value; } }

            public bool IsCurrencyNull() { return IsNull("Currency"); }

            public void SetCurrencyNull() { this["Currency"] = DBNull.Value; }

            public string JOB_NO { get { return (string)this["JOB_NO"]; } set { this["JOB_NO"] = value; } }

            public bool IsJOB_NONull() { return IsNull("JOB_NO"); }

            public void SetJOB_NONull() { this["JOB_NO"] = DBNull.Value; }

            public string SellCode { get { return (string)this["SellCode"]; } set { this["SellCode"] = value; } }

            public bool IsSellCodeNull() { return IsNull("SellCode"); }

            public void SetSellCodeNull() { this["SellCode"] = DBNull.Value; }

            public string ReceiverNo { get { return (string)this["ReceiverNo"]; } set { this["ReceiverNo"] = value; } }

            public bool IsReceiverNoNull() { return IsNull("ReceiverNo"); }

            public void SetReceiverNoNull() { this["ReceiverNo"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string ART_NO { get { return (string)this["ART_NO"]; } set { this["ART_NO"] = value; } }

            public bool IsART_NONull() { return IsNull("ART_NO"); }

            public void SetART_NONull() { this["ART_NO"] = DBNull.Value; }

            public string SUP_NO { get { return (string)this["SUP_NO"]; } set { this["SUP_NO"] = value; } }

            public bool IsSUP_NONull() { return IsNull("SUP_NO"); }

            public void SetSUP_NONull() { this["SUP_NO"] = DBNull.Value; }

            public string 原产国 { get { return (string)this["原产国"]; } set { this["原产国"] = value; } }

            public bool Is原产国Null() { return IsNull("原产国"); }

            public void Set原产国Null() { this["原产国"] = DBNull.Value; }

            /// <summary>
            /// The decimal getters unbox the stored value, so a DBNull in NET, QTY, GRO, Amount,
            /// Price or VOL throws rather than reading as 0.
            /// </summary>
            public decimal NET { get { return (decimal)this["NET"]; } set { this["NET"] = value; } }

            public bool IsNETNull() { return IsNull("NET"); }

            public void SetNETNull() { this["NET"] = DBNull.Value; }

            public decimal QTY { get { return (decimal)this["QTY"]; } set { this["QTY"] = value; } }

            public bool IsQTYNull() { return IsNull("QTY"); }

            public void SetQTYNull() { this["QTY"] = DBNull.Value; }

            public decimal GRO { get { return (decimal)this["GRO"]; } set { this["GRO"] = value; } }

            public bool IsGRONull() { return IsNull("GRO"); }

            public void SetGRONull() { this["GRO"] = DBNull.Value; }

            public decimal Amount { get { return (decimal)this["Amount"]; } set { this["Amount"] = value; } }

            public bool IsAmountNull() { return IsNull("Amount"); }

            public void SetAmountNull() { this["Amount"] = DBNull.Value; }

            public decimal Price { get { return (decimal)this["Price"]; } set { this["Price"] = value; } }

            public bool IsPriceNull() { return IsNull("Price"); }

            public void SetPriceNull() { this["Price"] = DBNull.Value; }

            public decimal VOL { get { return (decimal)this["VOL"]; } set { this["VOL"] = value; } }

            public bool IsVOLNull() { return IsNull("VOL"); }

            public void SetVOLNull() { this["VOL"] = DBNull.Value; }

            public string ART_NAME_MAIN { get { return (string)this["ART_NAME_MAIN"]; } set { this["ART_NAME_MAIN"] = value; } }

            public bool IsART_NAME_MAINNull() { return IsNull("ART_NAME_MAIN"); }

            public void SetART_NAME_MAINNull() { this["ART_NAME_MAIN"] = DBNull.Value; }

            public string Remark { get { return (string)this["Remark"]; } set { this["Remark"] = value; } }

            public bool IsRemarkNull() { return IsNull("Remark"); }

            public void SetRemarkNull() { this["Remark"] = DBNull.Value; }

            public string CONTR_ITEM { get { return (string)this["CONTR_ITEM"]; } set { this["CONTR_ITEM"] = value; } }

            public bool IsCONTR_ITEMNull() { return IsNull("CONTR_ITEM"); }

            public void SetCONTR_ITEMNull() { this["CONTR_ITEM"] = DBNull.Value; }

            public string warehouse { get { return (string)this["warehouse"]; } set { this["warehouse"] = value; } }

            public bool IswarehouseNull() { return IsNull("warehouse"); }

            public void SetwarehouseNull() { this["warehouse"] = DBNull.Value; }

            public string Grade { get { return (string)this["Grade"]; } set { this["Grade"] = value; } }

            public bool IsGradeNull() { return IsNull("Grade"); }

            public void SetGradeNull() { this["Grade"] = DBNull.Value; }

            public string book_code { get { return (string)this["book_code"]; } set { this["book_code"] = value; } }

            public bool Isbook_codeNull() { return IsNull("book_code"); }

            public void Setbook_codeNull() { this["book_code"] = DBNull.Value; }

        }

        public partial class In_Out_BillDataTable : DataTable, System.Collections.Generic.IEnumerable<In_Out_BillRow>
        {
            /// <summary>
            /// Bill_ID is the key the detail rows copy. CONTR_ITEMs has no typed accessor and is
            /// read or written through the row indexer by name.
            /// </summary>
            public In_Out_BillDataTable() : base("In_Out_Bill")
            {
                Columns.Add("InvID", typeof(int));
                Columns.Add("Bill_No", typeof(string));
                Columns.Add("OrderNO", typeof(string));
                Columns.Add("Bill_Type", typeof(string));
                Columns.Add("Status", typeof(string));
                Columns.Add("Bill_ID", typeof(int));
                // the distinct items the import has put on the bill (Form_DISCUS counts them up from 0)
                Columns.Add("CONTR_ITEMs", typeof(int)).DefaultValue = 0;
                // Bill_ID is numbered by the column with the default seed 0 and step 1, so the
                // first bill gets 0 and the next gets 1. The table has no unique constraint on
                // Bill_ID, so a value set by hand is not checked against the generated ones.
                Columns["Bill_ID"].AutoIncrement = true;
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// InvID is read from parentInvoice by name, so a null parentInvoice throws
            /// NullReferenceException, and an invoice whose InvID is DBNull gives the bill DBNull.
            /// With no relation, a later change to the invoice's InvID is not carried to the bill.
            /// Bill_ID comes from AutoIncrement, and CONTR_ITEMs starts at its default of 0.
            /// </summary>
            public In_Out_BillRow AddIn_Out_BillRow(InvoiceRow parentInvoice, object Bill_No, object OrderNO, object Bill_Type, object Status)
            {
                In_Out_BillRow row = NewIn_Out_BillRow();
                row["InvID"] = parentInvoice["InvID"];
                row["Bill_No"] = Bill_No ?? DBNull.Value;
                row["OrderNO"] = OrderNO ?? DBNull.Value;
                row["Bill_Type"] = Bill_Type ?? DBNull.Value;
                row["Status"] = Status ?? DBNull.Value;
                // Once the row is added, Bill_ID holds its generated number, which
                // AddIn_Out_DetailRow copies into each detail row of this bill.
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// The column whose value links a bill to its invoice, by equal value only.
            /// </summary>
            public DataColumn InvIDColumn { get { return Columns["InvID"]; } }

            public DataColumn Bill_NoColumn { get { return Columns["Bill_No"]; } }

            public DataColumn OrderNOColumn { get { return Columns["OrderNO"]; } }

            public DataColumn Bill_TypeColumn { get { return Columns["Bill_Type"]; } }

            public DataColumn StatusColumn { get { return Columns["Status"]; } }

            /// <summary>
            /// The generated key column; detail rows store the same number in their own Bill_ID.
            /// </summary>
            public DataColumn Bill_IDColumn { get { return Columns["Bill_ID"]; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder builds every row as In_Out_BillRow.
            /// </summary>
            public In_Out_BillRow this[int index] { get { return (In_Out_BillRow)Rows[index]; } }

            /// <summary>
            /// The new row already has its CONTR_ITEMs default but is detached until it is added.
            /// </summary>
            public In_Out_BillRow NewIn_Out_BillRow() { return (In_Out_BillRow)NewRow(); }

            /// <summary>
            /// The row must come from this table's NewIn_Out_BillRow and not already be in Rows.
            /// </summary>
            public void AddIn_Out_BillRow(In_Out_BillRow row) { Rows.Add(row); }

            /// <summary>
            /// Removing a bill leaves its detail rows in place, since nothing links them but the
            /// copied Bill_ID.
            /// </summary>
            public void RemoveIn_Out_BillRow(In_Out_BillRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields every row in Rows, including Deleted ones.
            /// </summary>
            public System.Collections.Generic.IEnumerator<In_Out_BillRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (In_Out_BillRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(In_Out_BillRow); }

            /// <summary>
            /// Makes every row of this table an In_Out_BillRow, which the casts above depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new In_Out_BillRow(builder); }

            protected override DataTable CreateInstance() { return new In_Out_BillDataTable(); }
        }

        public partial class In_Out_BillRow : DataRow
        {
            /// <summary>
            /// Only the table's row factory creates bill rows.
            /// </summary>
            internal In_Out_BillRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Unboxing DBNull to int throws, so check IsInvIDNull first.
            /// </summary>
            public int InvID { get { return (int)this["InvID"]; } set { this["InvID"] = value; } }

            public bool IsInvIDNull() { return IsNull("InvID"); }

            public void SetInvIDNull() { this["InvID"] = DBNull.Value; }

            public string Bill_No { get { return (string)this["Bill_No"]; } set { this["Bill_No"] = value; } }

            public bool IsBill_NoNull() { return IsNull("Bill_No"); }

            public void SetBill_NoNull() { this["Bill_No"] = DBNull.Value; }

            public string OrderNO { get { return (string)this["OrderNO"]; } set { this["OrderNO"] = value; } }

            public bool IsOrderNONull() { return IsNull("OrderNO"); }

            public void SetOrderNONull() { this["OrderNO"] = DBNull.Value; }

            public string Bill_Type { get { return (string)this["Bill_Type"]; } set { this["Bill_Type"] = value; } }

            public bool IsBill_TypeNull() { return IsNull("Bill_Type"); }

            public void SetBill_TypeNull() { this["Bill_Type"] = DBNull.Value; }

            public string Status { get { return (string)this["Status"]; } set { this["Status"] = value; } }

            public bool IsStatusNull() { return IsNull("Status"); }

            public void SetStatusNull() { this["Status"] = DBNull.Value; }

            /// <summary>
            /// Reads the generated key. Setting it by hand detaches the bill from details that
            /// copied the old value, because they keep their own copy.
            /// </summary>
            public int Bill_ID { get { return (int)this["Bill_ID"]; } set { this["Bill_ID"] = value; } }

            public bool IsBill_IDNull() { return IsNull("Bill_ID"); }

            public void SetBill_IDNull() { this["Bill_ID"] = DBNull.Value; }

        }

        public partial class In_Out_DetailDataTable : DataTable, System.Collections.Generic.IEnumerable<In_Out_DetailRow>
        {
            /// <summary>
            /// Qty, Price, Amount, their Original counterparts, Scale, NW, GW, VOL and Ctens are
            /// string columns. A number stored in them is kept as its text, so any arithmetic has
            /// to parse it first.
            /// </summary>
            public In_Out_DetailDataTable() : base("In_Out_Detail")
            {
                Columns.Add("Bill_ID", typeof(int));
                Columns.Add("SupplierID", typeof(string));
                Columns.Add("CountryofOrigin", typeof(string));
                Columns.Add("Article", typeof(string));
                Columns.Add("IODetail_ID", typeof(int));
                Columns.Add("ItemID", typeof(string));
                Columns.Add("CONTR_ITEM", typeof(string));
                Columns.Add("CODE_T", typeof(string));
                Columns.Add("CODE_S", typeof(string));
                Columns.Add("Art_Name_Main", typeof(string));
                Columns.Add("Art_Name", typeof(string));
                Columns.Add("Inv_Name", typeof(string));
                Columns.Add("Spec", typeof(string));
                Columns.Add("G_NAME", typeof(string));
                Columns.Add("NAMEOWN", typeof(string));
                Columns.Add("Qty", typeof(string));
                Columns.Add("Price", typeof(string));
                Columns.Add("Amount", typeof(string));
                Columns.Add("OriginalQty", typeof(string));
                Columns.Add("OriginalPrice", typeof(string));
                Columns.Add("OriginalAmount", typeof(string));
                Columns.Add("Scale", typeof(string));
                Columns.Add("NW", typeof(string));
                Columns.Add("GW", typeof(string));
                Columns.Add("VOL", typeof(string));
                Columns.Add("Ctens", typeof(string));
                Columns.Add("Grade", typeof(string));
                Columns.Add("C_NAMEOWN", typeof(string));
                // the 10-digit HS code, as the catalog keeps it (Form_DISCUS finds the luxury lines by it)
                Columns.Add("HSCode", typeof(string), "ISNULL(CODE_T, '') + ISNULL(CODE_S, '')");
                // IODetail_ID counts from 0 in steps of 1 and is not a parameter of
                // AddIn_Out_DetailRow. It is the value the In_Out_Detail_CSMID rows copy.
                Columns["IODetail_ID"].AutoIncrement = true;
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Bill_ID is copied from parentIn_Out_Bill, so the bill must already exist, and a null
            /// bill throws NullReferenceException. Arguments are matched to columns by name, so
            /// only the parameter order matters to a caller. A null argument becomes DBNull, and
            /// every other value is stored in its string column as text, except Bill_ID.
            /// </summary>
            public In_Out_DetailRow AddIn_Out_DetailRow(In_Out_BillRow parentIn_Out_Bill, object ItemID, object CONTR_ITEM, object SupplierID, object Article, object CODE_T, object CODE_S, object Art_Name_Main, object Art_Name, object Inv_Name, object Spec, object G_NAME, object NAMEOWN, object Qty, object Price, object Amount, object OriginalQty, object OriginalPrice, object OriginalAmount, object Scale, object NW, object GW, object VOL, object Ctens, object CountryofOrigin, object Grade, object C_NAMEOWN)
            {
                In_Out_DetailRow row = NewIn_Out_DetailRow();
                row["Bill_ID"] = parentIn_Out_Bill["Bill_ID"];
                row["ItemID"] = ItemID ?? DBNull.Value;
                row["CONTR_ITEM"] = CONTR_ITEM ?? DBNull.Value;
                row["SupplierID"] = SupplierID ?? DBNull.Value;
                row["Article"] = Article ?? DBNull.Value;
                row["CODE_T"] = CODE_T ?? DBNull.Value;
                row["CODE_S"] = CODE_S ?? DBNull.Value;
                row["Art_Name_Main"] = Art_Name_Main ?? DBNull.Value;
                row["Art_Name"] = Art_Name ?? DBNull.Value;
                row["Inv_Name"] = Inv_Name ?? DBNull.Value;
                row["Spec"] = Spec ?? DBNull.Value;
                row["G_NAME"] = G_NAME ?? DBNull.Value;
                row["NAMEOWN"] = NAMEOWN ?? DBNull.Value;
                row["Qty"] = Qty ?? DBNull.Value;
                row["Price"] = Price ?? DBNull.Value;
                row["Amount"] = Amount ?? DBNull.Value;
                row["OriginalQty"] = OriginalQty ?? DBNull.Value;
                row["OriginalPrice"] = OriginalPrice ?? DBNull.Value;
                row["OriginalAmount"] = OriginalAmount ?? DBNull.Value;
                row["Scale"] = Scale ?? DBNull.Value;
                row["NW"] = NW ?? DBNull.Value;
                row["GW"] = GW ?? DBNull.Value;
                row["VOL"] = VOL ?? DBNull.Value;
                row["Ctens"] = Ctens ?? DBNull.Value;
                row["CountryofOrigin"] = CountryofOrigin ?? DBNull.Value;
                row["Grade"] = Grade ?? DBNull.Value;
                row["C_NAMEOWN"] = C_NAMEOWN ?? DBNull.Value;
                // After Add, the row's IODetail_ID holds its generated number, and HSCode is
                // computed from the codes just set.
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// The column holding the copied bill key; the value is only matched, with no relation
            /// enforcing it.
            /// </summary>
            public DataColumn Bill_IDColumn { get { return Columns["Bill_ID"]; } }

            public DataColumn SupplierIDColumn { get { return Columns["SupplierID"]; } }

            public DataColumn CountryofOriginColumn { get { return Columns["CountryofOrigin"]; } }

            public DataColumn ArticleColumn { get { return Columns["Article"]; } }

            /// <summary>
            /// The generated key of a detail row.
            /// </summary>
            public DataColumn IODetail_IDColumn { get { return Columns["IODetail_ID"]; } }

            public DataColumn ItemIDColumn { get { return Columns["ItemID"]; } }

            public DataColumn CONTR_ITEMColumn { get { return Columns["CONTR_ITEM"]; } }

            /// <summary>
            /// CODE_T and CODE_S feed the HSCode expression, so a change to either changes HSCode.
            /// </summary>
            public DataColumn CODE_TColumn { get { return Columns["CODE_T"]; } }

            public DataColumn CODE_SColumn { get { return Columns["CODE_S"]; } }

            public DataColumn Art_Name_MainColumn { get { return Columns["Art_Name_Main"]; } }

            public DataColumn Art_NameColumn { get { return Columns["Art_Name"]; } }

            public DataColumn Inv_NameColumn { get { return Columns["Inv_Name"]; } }

            public DataColumn SpecColumn { get { return Columns["Spec"]; } }

            public DataColumn G_NAMEColumn { get { return Columns["G_NAME"]; } }

            public DataColumn NAMEOWNColumn { get { return Columns["NAMEOWN"]; } }

            public DataColumn QtyColumn { get { return Columns["Qty"]; } }

            public DataColumn PriceColumn { get { return Columns["Price"]; } }

            public DataColumn AmountColumn { get { return Columns["Amount"]; } }

            public DataColumn OriginalQtyColumn { get { return Columns["OriginalQty"]; } }

            public DataColumn OriginalPriceColumn { get { return Columns["OriginalPrice"]; } }

            public DataColumn OriginalAmountColumn { get { return Columns["OriginalAmount"]; } }

            public DataColumn ScaleColumn { get { return Columns["Scale"]; } }

            public DataColumn NWColumn { get { return Columns["NW"]; } }

            public DataColumn GWColumn { get { return Columns["GW"]; } }

            public DataColumn VOLColumn { get { return Columns["VOL"]; } }

            public DataColumn CtensColumn { get { return Columns["Ctens"]; } }

            public DataColumn GradeColumn { get { return Columns["Grade"]; } }

            public DataColumn C_NAMEOWNColumn { get { return Columns["C_NAMEOWN"]; } }

            /// <summary>
            /// The cast holds because every row of this table is built by NewRowFromBuilder.
            /// </summary>
            public In_Out_DetailRow this[int index] { get { return (In_Out_DetailRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row that already has its IODetail_ID; HSCode reads as the joined
            /// codes once they are set.
            /// </summary>
            public In_Out_DetailRow NewIn_Out_DetailRow() { return (In_Out_DetailRow)NewRow(); }

            /// <summary>
            /// The row must come from this table and not already be in Rows.
            /// </summary>
            public void AddIn_Out_DetailRow(In_Out_DetailRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row at once. Its In_Out_Detail_CSMID rows stay, since they hold only a
            /// copy of IODetail_ID.
            /// </summary>
            public void RemoveIn_Out_DetailRow(In_Out_DetailRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields every row of Rows, including rows marked Deleted.
            /// </summary>
            public System.Collections.Generic.IEnumerator<In_Out_DetailRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (In_Out_DetailRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(In_Out_DetailRow); }

            /// <summary>
            /// Makes every row an In_Out_DetailRow for the casts above.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new In_Out_DetailRow(builder); }

            /// <summary>
            /// Copies made by the framework are In_Out_DetailDataTable instances and start with its
            /// columns, including the HSCode expression.
            /// </summary>
            protected override DataTable CreateInstance() { return new In_Out_DetailDataTable(); }
        }

        public partial class In_Out_DetailRow : DataRow
        {
            /// <summary>
            /// Only the table's row factory creates detail rows.
            /// </summary>
            internal In_Out_DetailRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Unboxing DBNull to int throws, so check IsBill_IDNull first.
            /// </summary>
            public int Bill_ID { get { return (int)this["Bill_ID"]; } set { this["Bill_ID"] = value; } }

            public bool IsBill_IDNull() { return IsNull("Bill_ID"); }

            public void SetBill_IDNull() { this["Bill_ID"] = DBNull.Value; }

            public string SupplierID { get { return (string)this["SupplierID"]; } set { this["SupplierID"] = value; } }

            public bool IsSupplierIDNull() { return IsNull("SupplierID"); }

            public void SetSupplierIDNull() { this["SupplierID"] = DBNull.Value; }

            public string CountryofOrigin { get { return (string)this["CountryofOrigin"]; } set { this["CountryofOrigin"] = value; } }

            public bool IsCountryofOriginNull() { return IsNull("CountryofOrigin"); }

            public void SetCountryofOriginNull() { this["CountryofOrigin"] = DBNull.Value; }

            public string Article { get { return (string)this["Article"]; } set { this["Article"] = value; } }

            public bool IsArticleNull() { return IsNull("Article"); }

            public void SetArticleNull() { this["Article"] = DBNull.Value; }

            /// <summary>
            /// Reads the generated key that In_Out_Detail_CSMID rows copy.
            /// </summary>
            public int IODetail_ID { get { return (int)this["IODetail_ID"]; } set { this["IODetail_ID"] = value; } }

            public bool IsIODetail_IDNull() { return IsNull("IODetail_ID"); }

            public void SetIODetail_IDNull() { this["IODetail_ID"] = DBNull.Value; }

            public string ItemID { get { return (string)this["ItemID"]; } set { this["ItemID"] = value; } }

            public bool IsItemIDNull() { return IsNull("ItemID"); }

            public void SetItemIDNull() { this["ItemID"] = DBNull.Value; }

            public string CONTR_ITEM { get { return (string)this["CONTR_ITEM"]; } set { this["CONTR_ITEM"] = value; } }

            public bool IsCONTR_ITEMNull() { return IsNull("CONTR_ITEM"); }

            public void SetCONTR_ITEMNull() { this["CONTR_ITEM"] = DBNull.Value; }

            public string CODE_T { get { return (string)this["CODE_T"]; } set { this["CODE_T"] = value; } }

            public bool IsCODE_TNull() { return IsNull("CODE_T"); }

            public void SetCODE_TNull() { this["CODE_T"] = DBNull.Value; }

            public string CODE_S { get { return (string)this["CODE_S"]; } set { this["CODE_S"] = value; } }

            public bool IsCODE_SNull() { return IsNull("CODE_S"); }

            public void SetCODE_SNull() { this["CODE_S"] = DBNull.Value; }

            public string Art_Name_Main { get { return (string)this["Art_Name_Main"]; } set { this["Art_Name_Main"] = value; } }

            public bool IsArt_Name_MainNull() { return IsNull("Art_Name_Main"); }

            public void SetArt_Name_MainNull() { this["Art_Name_Main"] = DBNull.Value; }

            public string Art_Name { get { return (string)this["Art_Name"]; } set { this["Art_Name"] = value; } }

            public bool IsArt_NameNull() { return IsNull("Art_Name"); }

            public void SetArt_NameNull() { this["Art_Name"] = DBNull.Value; }

            public string Inv_Name { get { return (string)this["Inv_Name"]; } set { this["Inv_Name"] = value; } }

            public bool IsInv_NameNull() { return IsNull("Inv_Name"); }

            public void SetInv_NameNull() { this["Inv_Name"] = DBNull.Value; }

            public string Spec { get { return (string)this["Spec"]; } set { this["Spec"] = value; } }

            public bool IsSpecNull() { return IsNull("Spec"); }

            public void SetSpecNull() { this["Spec"] = DBNull.Value; }

            public string G_NAME { get { return (string)this["G_NAME"]; } set { this["G_NAME"] = value; } }

            public bool IsG_NAMENull() { return IsNull("G_NAME"); }

            public void SetG_NAMENull() { this["G_NAME"] = DBNull.Value; }

            public string NAMEOWN { get { return (string)this["NAMEOWN"]; } set { this["NAMEOWN"] = value; } }

            public bool IsNAMEOWNNull() { return IsNull("NAMEOWN"); }

            public void SetNAMEOWNNull() { this["NAMEOWN"] = DBNull.Value; }

            /// <summary>
            /// Returns the stored text rather than a number, and throws InvalidCastException when
            /// the column holds DBNull.
            /// </summary>
            public string Qty { get { return (string)this["Qty"]; } set { this["Qty"] = value; } }

            public bool IsQtyNull() { return IsNull("Qty"); }

            public void SetQtyNull() { this["Qty"] = DBNull.Value; }

            public string Price { get { return (string)this["Price"]; } set { this["Price"] = value; } }

            public bool IsPriceNull() { return IsNull("Price"); }

            public void SetPriceNull() { this["Price"] = DBNull.Value; }

            public string Amount { get { return (string)this["Amount"]; } set { this["Amount"] = value; } }

            public bool IsAmountNull() { return IsNull("Amount"); }

            public void SetAmountNull() { this["Amount"] = DBNull.Value; }

            public string OriginalQty { get { return (string)this["OriginalQty"]; } set { this["OriginalQty"] = value; } }

            public bool IsOriginalQtyNull() { return IsNull("OriginalQty"); }

            public void SetOriginalQtyNull() { this["OriginalQty"] = DBNull.Value; }

            public string OriginalPrice { get { return (string)this["OriginalPrice"]; } set { this["OriginalPrice"] = value; } }

            public bool IsOriginalPriceNull() { return IsNull("OriginalPrice"); }

            public void SetOriginalPriceNull() { this["OriginalPrice"] = DBNull.Value; }

            public string OriginalAmount { get { return (string)this["OriginalAmount"]; } set { this["OriginalAmount"] = value; } }

            public bool IsOriginalAmountNull() { return IsNull("OriginalAmount"); }

            public void SetOriginalAmountNull() { this["OriginalAmount"] = DBNull.Value; }

            public string Scale { get { return (string)this["Scale"]; } set { this["Scale"] = value; } }

            public bool IsScaleNull() { return IsNull("Scale"); }

            public void SetScaleNull() { this["Scale"] = DBNull.Value; }

            public string NW { get { return (string)this["NW"]; } set { this["NW"] = value; } }

            public bool IsNWNull() { return IsNull("NW"); }

            public void SetNWNull() { this["NW"] = DBNull.Value; }

            public string GW { get { return (string)this["GW"]; } set { this["GW"] = value; } }

            public bool IsGWNull() { return IsNull("GW"); }

            public void SetGWNull() { this["GW"] = DBNull.Value; }

            public string VOL { get { return (string)this["VOL"]; } set { this["VOL"] = value; } }

            public bool IsVOLNull() { return IsNull("VOL"); }

            public void SetVOLNull() { this["VOL"] = DBNull.Value; }

            public string Ctens { get { return (string)this["Ctens"]; } set { this["Ctens"] = value; } }

            public bool IsCtensNull() { return IsNull("Ctens"); }

            public void SetCtensNull() { this["Ctens"] = DBNull.Value; }

            public string Grade { get { return (string)this["Grade"]; } set { this["Grade"] = value; } }

            public bool IsGradeNull() { return IsNull("Grade"); }

            public void SetGradeNull() { this["Grade"] = DBNull.Value; }

            public string C_NAMEOWN { get { return (string)this["C_NAMEOWN"]; } set { this["C_NAMEOWN"] = value; } }

            public bool IsC_NAMEOWNNull() { return IsNull("C_NAMEOWN"); }

            public void SetC_NAMEOWNNull() { this["C_NAMEOWN"] = DBNull.Value; }

        }

        public partial class In_Out_Detail_CSMIDDataTable : DataTable, System.Collections.Generic.IEnumerable<In_Out_Detail_CSMIDRow>
        {
            /// <summary>
            /// No key spans IODetail_ID and CSMID, so adding the same pair twice gives two rows,
            /// and a total for a detail line has to sum them.
            /// </summary>
            public In_Out_Detail_CSMIDDataTable() : base("In_Out_Detail_CSMID")
            {
                Columns.Add("Qty", typeof(decimal));
                Columns.Add("IODetail_ID", typeof(int));
                Columns.Add("CSMID", typeof(string));
            }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// The parameter named CSM_NO is stored in the column CSMID. IODetail_ID is copied from
            /// the given detail row, so a null parent throws NullReferenceException. A Qty that is
            /// not null is converted to decimal by the column.
            /// </summary>
            public In_Out_Detail_CSMIDRow AddIn_Out_Detail_CSMIDRow(In_Out_DetailRow parentIn_Out_Detail, object CSM_NO, object Qty)
            {
                In_Out_Detail_CSMIDRow row = NewIn_Out_Detail_CSMIDRow();
                row["IODetail_ID"] = parentIn_Out_Detail["IODetail_ID"];
                row["CSMID"] = CSM_NO ?? DBNull.Value;
                row["Qty"] = Qty ?? DBNull.Value;
                Rows.Add(row);
                return row;
            }

            public DataColumn QtyColumn { get { return Columns["Qty"]; } }

            public DataColumn IODetail_IDColumn { get { return Columns["IODetail_ID"]; } }

            /// <summary>
            /// Named CSM_NOColumn, but it returns the column called CSMID.
            /// </summary>
            public DataColumn CSM_NOColumn { get { return Columns["CSMID"]; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder builds every row of this table.
            /// </summary>
            public In_Out_Detail_CSMIDRow this[int index] { get { return (In_Out_Detail_CSMIDRow)Rows[index]; } }

            public In_Out_Detail_CSMIDRow NewIn_Out_Detail_CSMIDRow() { return (In_Out_Detail_CSMIDRow)NewRow(); }

            public void AddIn_Out_Detail_CSMIDRow(In_Out_Detail_CSMIDRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row immediately instead of marking it Deleted.
            /// </summary>
            public void RemoveIn_Out_Detail_CSMIDRow(In_Out_Detail_CSMIDRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields every row in Rows, including Deleted ones.
            /// </summary>
            public System.Collections.Generic.IEnumerator<In_Out_Detail_CSMIDRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (In_Out_Detail_CSMIDRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(In_Out_Detail_CSMIDRow); }

            /// <summary>
            /// Makes every row an In_Out_Detail_CSMIDRow for the casts above.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new In_Out_Detail_CSMIDRow(builder); }

            protected override DataTable CreateInstance() { return new In_Out_Detail_CSMIDDataTable(); }
        }

        public partial class In_Out_Detail_CSMIDRow : DataRow
        {
            /// <summary>
            /// Only the table's row factory creates these rows.
            /// </summary>
            internal In_Out_Detail_CSMIDRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Unboxing DBNull to decimal throws, so check IsQtyNull first.
            /// </summary>
            public decimal Qty { get { return (decimal)this["Qty"]; } set { this["Qty"] = value; } }

            public bool IsQtyNull() { return IsNull("Qty"); }

            public void SetQtyNull() { this["Qty"] = DBNull.Value; }

            public int IODetail_ID { get { return (int)this["IODetail_ID"]; } set { this["IODetail_ID"] = value; } }

            public bool IsIODetail_IDNull() { return IsNull("IODetail_ID"); }

            public void SetIODetail_IDNull() { this["IODetail_ID"] = DBNull.Value; }

            /// <summary>
            /// Reads and writes the column CSMID under the property name CSM_NO, and so do the null
            /// helpers below.
            /// </summary>
            public string CSM_NO { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSM_NONull() { return IsNull("CSMID"); }

            public void SetCSM_NONull() { this["CSMID"] = DBNull.Value; }

        }

        public partial class InvoiceDataTable : DataTable, System.Collections.Generic.IEnumerable<InvoiceRow>
        {
            /// <summary>
            /// InvID is a plain int column without AutoIncrement, so whoever adds an invoice must
            /// set it before In_Out_Bill rows copy it. There is no primary key, so duplicate InvID
            /// values are accepted.
            /// </summary>
            public InvoiceDataTable() : base("Invoice")
            {
                Columns.Add("InvID", typeof(int));
                Columns.Add("InvoiceNo", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("Currency", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("JobNo", typeof(string));
                Columns.Add("DISCUSFile", typeof(string));
                Columns.Add("warehouse", typeof(string));
                Columns.Add("AddUserID", typeof(Guid));
                Columns.Add("SellCode", typeof(string));
                Columns.Add("BusinessCategory", typeof(string));
                Columns.Add("ReceiverNo", typeof(string));
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataColumn InvIDColumn { get { return Columns["InvID"]; } }

            public DataColumn InvoiceNoColumn { get { return Columns["InvoiceNo"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn CurrencyColumn { get { return Columns["Currency"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn JobNoColumn { get { return Columns["JobNo"]; } }

            public DataColumn DISCUSFileColumn { get { return Columns["DISCUSFile"]; } }

            public DataColumn warehouseColumn { get { return Columns["warehouse"]; } }

            public DataColumn AddUserIDColumn { get { return Columns["AddUserID"]; } }

            public DataColumn SellCodeColumn { get { return Columns["SellCode"]; } }

            public DataColumn BusinessCategoryColumn { get { return Columns["BusinessCategory"]; } }

            public DataColumn ReceiverNoColumn { get { return Columns["ReceiverNo"]; } }

            /// <summary>
            /// The cast holds because every row comes from NewRowFromBuilder.
            /// </summary>
            public InvoiceRow this[int index] { get { return (InvoiceRow)Rows[index]; } }

            /// <summary>
            /// Invoice has no AddInvoiceRow overload that takes field values, so a row comes from
            /// here, has its properties set, and then goes to AddInvoiceRow.
            /// </summary>
            public InvoiceRow NewInvoiceRow() { return (InvoiceRow)NewRow(); }

            /// <summary>
            /// The row must come from this table's NewInvoiceRow and not already be in Rows.
            /// </summary>
            public void AddInvoiceRow(InvoiceRow row) { Rows.Add(row); }

            /// <summary>
            /// Bills that copied this invoice's InvID stay in In_Out_Bill.
            /// </summary>
            public void RemoveInvoiceRow(InvoiceRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields every row in Rows, Deleted ones included.
            /// </summary>
            public System.Collections.Generic.IEnumerator<InvoiceRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (InvoiceRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(InvoiceRow); }

            /// <summary>
            /// Makes every row an InvoiceRow for the casts above.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new InvoiceRow(builder); }

            protected override DataTable CreateInstance() { return new InvoiceDataTable(); }
        }

        public partial class InvoiceRow : DataRow
        {
            /// <summary>
            /// Only the table's row factory creates invoice rows.
            /// </summary>
            internal InvoiceRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// This is the value AddIn_Out_BillRow copies. Reading it while the column holds DBNull
            /// throws.
            /// </summary>
            public int InvID { get { return (int)this["InvID"]; } set { this["InvID"] = value; } }

            public bool IsInvIDNull() { return IsNull("InvID"); }

            public void SetInvIDNull() { this["InvID"] = DBNull.Value; }

            public string InvoiceNo { get { return (string)this["InvoiceNo"]; } set { this["InvoiceNo"] = value; } }

            public bool IsInvoiceNoNull() { return IsNull("InvoiceNo"); }

            public void SetInvoiceNoNull() { this["InvoiceNo"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string Currency { get { return (string)this["Currency"]; } set { this["Currency"] = value; } }

            public bool IsCurrencyNull() { return IsNull("Currency"); }

            public void SetCurrencyNull() { this["Currency"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string JobNo { get { return (string)this["JobNo"]; } set { this["JobNo"] = value; } }

            public bool IsJobNoNull() { return IsNull("JobNo"); }

            public void SetJobNoNull() { this["JobNo"] = DBNull.Value; }

            public string DISCUSFile { get { return (string)this["DISCUSFile"]; } set { this["DISCUSFile"] = value; } }

            public bool IsDISCUSFileNull() { return IsNull("DISCUSFile"); }

            public void SetDISCUSFileNull() { this["DISCUSFile"] = DBNull.Value; }

            public string warehouse { get { return (string)this["warehouse"]; } set { this["warehouse"] = value; } }

            public bool IswarehouseNull() { return IsNull("warehouse"); }

            public void SetwarehouseNull() { this["warehouse"] = DBNull.Value; }

            /// <summary>
            /// AddUserID is a Guid column. Unboxing DBNull throws, so check IsAddUserIDNull first.
            /// </summary>
            public Guid AddUserID { get { return (Guid)this["AddUserID"]; } set { this["AddUserID"] = value; } }

            public bool IsAddUserIDNull() { return IsNull("AddUserID"); }

            public void SetAddUserIDNull() { this["AddUserID"] = DBNull.Value; }

            public string SellCode { get { return (string)this["SellCode"]; } set { this["SellCode"] = value; } }

            public bool IsSellCodeNull() { return IsNull("SellCode"); }

            public void SetSellCodeNull() { this["SellCode"] = DBNull.Value; }

            public string BusinessCategory { get { return (string)this["BusinessCategory"]; } set { this["BusinessCategory"] = value; } }

            public bool IsBusinessCategoryNull() { return IsNull("BusinessCategory"); }

            public void SetBusinessCategoryNull() { this["BusinessCategory"] = DBNull.Value; }

            public string ReceiverNo { get { return (string)this["ReceiverNo"]; } set { this["ReceiverNo"] = value; } }

            public bool IsReceiverNoNull() { return IsNull("ReceiverNo"); }

            public void SetReceiverNoNull() { this["ReceiverNo"] = DBNull.Value; }

        }

    }
}
