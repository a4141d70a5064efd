/*
 * Defines a DataSet with three string-only tables, vi_Invoice, vi_Domestic and vi_Inbound, each
 * with its own typed table and row classes. The DataSet constructor builds and registers them in
 * that order, so they are Tables[0], Tables[1] and Tables[2] and exist as soon as the set does.
 * Each table routes row creation and cloning through its overrides, which lets its indexer,
 * enumerator and add helpers cast to its row class. No keys or relations are declared, so columns
 * that share a name across tables, such as ID, JobNo, 发票号 or CSMNO, do not link rows; matching
 * them is up to the caller.
 */
using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DSInv (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.NORVANIX's code uses.
    /// </summary>
    public partial class DSInv : DataSet
    {
        /// <summary>
        /// There is one field per table, each assigned in the constructor and returned by the
        /// matching property, so a property and its Tables entry are the same object.
        /// </summary>
        private vi_InvoiceDataTable _tvi_Invoice;
        private vi_DomesticDataTable _tvi_Domestic;
        private vi_InboundDataTable _tvi_Inbound;

        /// <summary>
        /// The three tables are created and added one after another. Each has a distinct TableName,
        /// so none of the adds hits the DuplicateNameException that Tables.Add raises for a
        /// repeated name.
        /// </summary>
        public DSInv()
        {
            // WriteXml uses DataSetName as the root element, and rows of the three tables are
            // written beneath it as vi_Invoice, vi_Domestic and vi_Inbound elements.
            this.DataSetName = "DSInv";
            _tvi_Invoice = new vi_InvoiceDataTable();
            // Added first, so vi_Invoice is Tables[0]; code that reaches tables by position
            // depends on this order.
            this.Tables.Add(_tvi_Invoice);
            _tvi_Domestic = new vi_DomesticDataTable();
            this.Tables.Add(_tvi_Domestic);
            _tvi_Inbound = new vi_InboundDataTable();
            // Added last, so vi_Inbound is Tables[2].
            this.Tables.Add(_tvi_Inbound);
        }

        /// <summary>
        /// Returns the field, which is the same object as Tables["vi_Invoice"].
        /// </summary>
        public vi_InvoiceDataTable vi_Invoice { get { return _tvi_Invoice; } }

        public vi_DomesticDataTable vi_Domestic { get { return _tvi_Domestic; } }

        public vi_InboundDataTable vi_Inbound { get { return _tvi_Inbound; } }

        public partial class vi_InvoiceDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_InvoiceRow>
        {
            /// <summary>
            /// TableName vi_Invoice is the key for Tables lookup and names each row element in XML.
            /// The 20 adds below set ItemArray positions, from ID at 0 to JobNo at 19. Every column
            /// is string, so any value is stored and compared as text whatever type the caller has
            /// in mind.
            /// </summary>
            public vi_InvoiceDataTable() : base("vi_Invoice")
            {
                Columns.Add("ID", typeof(string));
                Columns.Add("InvoiceNO", typeof(string));
                // InvDate is text, so sorts and comparisons order characters rather than dates.
                // Whether that matches date order depends on the format callers store, which
                // nothing here enforces.
                Columns.Add("InvDate", typeof(string));
                Columns.Add("CSMID", typeof(string));
                Columns.Add("ReceiverNO", typeof(string));
                Columns.Add("InvFrom", typeof(string));
                Columns.Add("InvTo", typeof(string));
                Columns.Add("BLNo", typeof(string));
                Columns.Add("VVNo", typeof(string));
                Columns.Add("Currency", typeof(string));
                // Packages, GW and NW are text too: a DataView sorted on Packages puts "100"
                // before "99", and totals need each value parsed first.
                Columns.Add("Packages", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                // ShipmentID also appears in vi_Domestic, but only as a column with the same name;
                // nothing here relates the two tables.
                Columns.Add("ShipmentID", typeof(string));
                Columns.Add("GW", typeof(string));
                Columns.Add("NW", typeof(string));
                Columns.Add("BusinessCategory", typeof(string));
                // 导入人 and 申报状态 are plain string columns. Chinese names work both as DataColumn
                // names and as XML element names without encoding.
                Columns.Add("导入人", typeof(string));
                Columns.Add("ToCountry", typeof(string));
                Columns.Add("申报状态", typeof(string));
                Columns.Add("JobNo", typeof(string));
            }

            /// <summary>
            /// Evaluated from Rows on each call, so it includes Deleted rows until AcceptChanges
            /// and leaves out Detached rows from Newvi_InvoiceRow.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Column properties look up their column by name each time. A name that drifts from
            /// its Columns.Add entry returns null here instead of throwing.
            /// </summary>
            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn InvoiceNOColumn { get { return Columns["InvoiceNO"]; } }

            public DataColumn InvDateColumn { get { return Columns["InvDate"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn ReceiverNOColumn { get { return Columns["ReceiverNO"]; } }

            public DataColumn InvFromColumn { get { return Columns["InvFrom"]; } }

            public DataColumn InvToColumn { get { return Columns["InvTo"]; } }

            public DataColumn BLNoColumn { get { return Columns["BLNo"]; } }

            public DataColumn VVNoColumn { get { return Columns["VVNo"]; } }

            public DataColumn CurrencyColumn { get { return Columns["Currency"]; } }

            public DataColumn PackagesColumn { get { return Columns["Packages"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn ShipmentIDColumn { get { return Columns["ShipmentID"]; } }

            public DataColumn GWColumn { get { return Columns["GW"]; } }

            public DataColumn NWColumn { get { return Columns["NW"]; } }

            public DataColumn BusinessCategoryColumn { get { return Columns["BusinessCategory"]; } }

            public DataColumn 导入人Column { get { return Columns["导入人"]; } }

            public DataColumn ToCountryColumn { get { return Columns["ToCountry"]; } }

            public DataColumn 申报状态Column { get { return Columns["申报状态"]; } }

            public DataColumn JobNoColumn { get { return Columns["JobNo"]; } }

            /// <summary>
            /// The cast holds because this table's factory makes every row a vi_InvoiceRow. An
            /// index outside 0 to Count − 1 throws IndexOutOfRangeException.
            /// </summary>
            public vi_InvoiceRow this[int index] { get { return (vi_InvoiceRow)Rows[index]; } }

            /// <summary>
            /// The row starts Detached with all 20 columns DBNull, and is not part of the table's
            /// data until Addvi_InvoiceRow is called.
            /// </summary>
            public vi_InvoiceRow Newvi_InvoiceRow() { return (vi_InvoiceRow)NewRow(); }

            /// <summary>
            /// Puts the row into Rows in the Added state. A row already in this table or in another
            /// one makes Rows.Add throw ArgumentException.
            /// </summary>
            public void Addvi_InvoiceRow(vi_InvoiceRow row) { Rows.Add(row); }

            /// <summary>
            /// Remove deletes and accepts in one step, so the row ends Detached and leaves no
            /// Deleted row behind for a DataAdapter update. Calling Delete on the row itself keeps
            /// the deletion pending.
            /// </summary>
            public void Removevi_InvoiceRow(vi_InvoiceRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields each row lazily from the live collection, including Deleted rows, whose
            /// fields throw DeletedRowInaccessibleException when read; check RowState first.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_InvoiceRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_InvoiceRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// DataTable uses this type for the row arrays it builds, so Select results can be cast
            /// to vi_InvoiceRow[].
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_InvoiceRow); }

            /// <summary>
            /// Rows made by NewRow, Load, ImportRow or a DataAdapter fill all come from this
            /// factory. That is what keeps the casts in the indexer, the enumerator and
            /// Newvi_InvoiceRow valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_InvoiceRow(builder); }

            /// <summary>
            /// Clone and Copy build their result here, so they return a vi_InvoiceDataTable whose
            /// rows are vi_InvoiceRow objects.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_InvoiceDataTable(); }
        }

        public partial class vi_InvoiceRow : DataRow
        {
            /// <summary>
            /// Internal, and only DataTable supplies a DataRowBuilder, so callers obtain rows
            /// through Newvi_InvoiceRow.
            /// </summary>
            internal vi_InvoiceRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter casts the stored object to string and throws InvalidCastException while
            /// ID is DBNull, as it is on a new row. The setter stores the string and moves an
            /// Unchanged row to Modified.
            /// </summary>
            public string ID { get { return (string)this["ID"]; } set { this["ID"] = value; } }

            public bool IsIDNull() { return IsNull("ID"); }

            /// <summary>
            /// After this call IsIDNull returns true, and the ID getter throws until a string is
            /// stored again.
            /// </summary>
            public void SetIDNull() { this["ID"] = DBNull.Value; }

            public string InvoiceNO { get { return (string)this["InvoiceNO"]; } set { this["InvoiceNO"] = value; } }

            public bool IsInvoiceNONull() { return IsNull("InvoiceNO"); }

            public void SetInvoiceNONull() { this["InvoiceNO"] = DBNull.Value; }

            /// <summary>
            /// Returns the stored text with no date parsing. A caller that needs a DateTime must
            /// parse it and handle text that does not parse.
            /// </summary>
            public string InvDate { get { return (string)this["InvDate"]; } set { this["InvDate"] = value; } }

            public bool IsInvDateNull() { return IsNull("InvDate"); }

            public void SetInvDateNull() { this["InvDate"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            public string ReceiverNO { get { return (string)this["ReceiverNO"]; } set { this["ReceiverNO"] = value; } }

            public bool IsReceiverNONull() { return IsNull("ReceiverNO"); }

            public void SetReceiverNONull() { this["ReceiverNO"] = DBNull.Value; }

            public string InvFrom { get { return (string)this["InvFrom"]; } set { this["InvFrom"] = value; } }

            public bool IsInvFromNull() { return IsNull("InvFrom"); }

            public void SetInvFromNull() { this["InvFrom"] = DBNull.Value; }

            public string InvTo { get { return (string)this["InvTo"]; } set { this["InvTo"] = value; } }

            public bool IsInvToNull() { return IsNull("InvTo"); }

            public void SetInvToNull() { this["InvTo"] = DBNull.Value; }

            public string BLNo { get { return (string)this["BLNo"]; } set { this["BLNo"] = value; } }

            public bool IsBLNoNull() { return IsNull("BLNo"); }

            public void SetBLNoNull() { this["BLNo"] = DBNull.Value; }

            public string VVNo { get { return (string)this["VVNo"]; } set { this["VVNo"] = value; } }

            public bool IsVVNoNull() { return IsNull("VVNo"); }

            public void SetVVNoNull() { this["VVNo"] = DBNull.Value; }

            public string Currency { get { return (string)this["Currency"]; } set { this["Currency"] = value; } }

            public bool IsCurrencyNull() { return IsNull("Currency"); }

            public void SetCurrencyNull() { this["Currency"] = DBNull.Value; }

            public string Packages { get { return (string)this["Packages"]; } set { this["Packages"] = value; } }

            public bool IsPackagesNull() { return IsNull("Packages"); }

            public void SetPackagesNull() { this["Packages"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string ShipmentID { get { return (string)this["ShipmentID"]; } set { this["ShipmentID"] = value; } }

            public bool IsShipmentIDNull() { return IsNull("ShipmentID"); }

            public void SetShipmentIDNull() { this["ShipmentID"] = DBNull.Value; }

            public string GW { get { return (string)this["GW"]; } set { this["GW"] = value; } }

            public bool IsGWNull() { return IsNull("GW"); }

            public void SetGWNull() { this["GW"] = DBNull.Value; }

            public string NW { get { return (string)this["NW"]; } set { this["NW"] = value; } }

            public bool IsNWNull() { return IsNull("NW"); }

            public void SetNWNull() { this["NW"] = DBNull.Value; }

            public string BusinessCategory { get { return (string)this["BusinessCategory"]; } set { this["BusinessCategory"] = value; } }

            public bool IsBusinessCategoryNull() { return IsNull("BusinessCategory"); }

            public void SetBusinessCategoryNull() { this["BusinessCategory"] = DBNull.Value; }

            public string 导入人 { get { return (string)this["导入人"]; } set { this["导入人"] = value; } }

            public bool Is导入人Null() { return IsNull("导入人"); }

            public void Set导入人Null() { this["导入人"] = DBNull.Value; }

            public string ToCountry { get { return (string)this["ToCountry"]; } set { this["ToCountry"] = value; } }

            public bool IsToCountryNull() { return IsNull("ToCountry"); }

            public void SetToCountryNull() { this["ToCountry"] = DBNull.Value; }

            /// <summary>
            /// 申报状态 holds whatever string is stored; this class keeps no list of allowed values.
            /// </summary>
            public string 申报状态 { get { return (string)this["申报状态"]; } set { this["申报状态"] = value; } }

            public bool Is申报状态Null() { return IsNull("申报状态"); }

            public void Set申报状态Null() { this["申报状态"] = DBNull.Value; }

            /// <summary>
            /// JobNo is the last column, at position 19, so it is the last entry of ItemArray.
            /// </summary>
            public string JobNo { get { return (string)this["JobNo"]; } set { this["JobNo"] = value; } }

            public bool IsJobNoNull() { return IsNull("JobNo"); }

            public void SetJobNoNull() { this["JobNo"] = DBNull.Value; }

        }

        public partial class vi_DomesticDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_DomesticRow>
        {
            /// <summary>
            /// vi_Domestic has 29 string columns, from ID at position 0 through 报关单数2 at 28.
            /// Several names, among them JobNo, 发票号, 体积 and 集齐文件, also occur in vi_Inbound, but
            /// each table holds its own values and nothing copies between them.
            /// </summary>
            public vi_DomesticDataTable() : base("vi_Domestic")
            {
                Columns.Add("ID", typeof(string));
                Columns.Add("JobNo", typeof(string));
                // ShipmentID matches a column name in vi_Invoice; it is not a declared relation.
                Columns.Add("ShipmentID", typeof(string));
                Columns.Add("发票号", typeof(string));
                Columns.Add("发票日期", typeof(string));
                Columns.Add("CSMNO", typeof(string));
                Columns.Add("商场代码", typeof(string));
                Columns.Add("进口报关单号", typeof(string));
                Columns.Add("出口报关单号", typeof(string));
                Columns.Add("体积", typeof(string));
                Columns.Add("DISPATCH", typeof(string));
                Columns.Add("DISCUS信息", typeof(string));
                Columns.Add("集齐文件", typeof(string));
                Columns.Add("审批", typeof(string));
                Columns.Add("商检报检时间", typeof(string));
                Columns.Add("海关申报", typeof(string));
                Columns.Add("EDI放行", typeof(string));
                Columns.Add("出税单", typeof(string));
                Columns.Add("付税时间", typeof(string));
                Columns.Add("海关查验", typeof(string));
                Columns.Add("放行", typeof(string));
                Columns.Add("商检查验", typeof(string));
                Columns.Add("DC要求发货时间", typeof(string));
                Columns.Add("实际发货时间", typeof(string));
                // 报关天数 is stored, not derived: nothing in this table computes it from other
                // columns, and as text "10" sorts before "9".
                Columns.Add("报关天数", typeof(string));
                Columns.Add("备注", typeof(string));
                Columns.Add("录入日期", typeof(string));
                // 报关单数 and 报关单数2 are separate columns with separate accessors, so writing one
                // leaves the other unchanged.
                Columns.Add("报关单数", typeof(string));
                Columns.Add("报关单数2", typeof(string));
            }

            /// <summary>
            /// Counts rows in every state except Detached.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Like the other column properties, this looks its column up by name each time and
            /// returns null if the name no longer matches an add.
            /// </summary>
            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn JobNoColumn { get { return Columns["JobNo"]; } }

            public DataColumn ShipmentIDColumn { get { return Columns["ShipmentID"]; } }

            public DataColumn 发票号Column { get { return Columns["发票号"]; } }

            public DataColumn 发票日期Column { get { return Columns["发票日期"]; } }

            public DataColumn CSMNOColumn { get { return Columns["CSMNO"]; } }

            public DataColumn 商场代码Column { get { return Columns["商场代码"]; } }

            public DataColumn 进口报关单号Column { get { return Columns["进口报关单号"]; } }

            public DataColumn 出口报关单号Column { get { return Columns["出口报关单号"]; } }

            public DataColumn 体积Column { get { return Columns["体积"]; } }

            public DataColumn DISPATCHColumn { get { return Columns["DISPATCH"]; } }

            public DataColumn DISCUS信息Column { get { return Columns["DISCUS信息"]; } }

            public DataColumn 集齐文件Column { get { return Columns["集齐文件"]; } }

            public DataColumn 审批Column { get { return Columns["审批"]; } }

            public DataColumn 商检报检时间Column { get { return Columns["商检报检时间"]; } }

            public DataColumn 海关申报Column { get { return Columns["海关申报"]; } }

            public DataColumn EDI放行Column { get { return Columns["EDI放行"]; } }

            public DataColumn 出税单Column { get { return Columns["出税单"]; } }

            public DataColumn 付税时间Column { get { return Columns["付税时间"]; } }

            public DataColumn 海关查验Column { get { return Columns["海关查验"]; } }

            public DataColumn 放行Column { get { return Columns["放行"]; } }

            public DataColumn 商检查验Column { get { return Columns["商检查验"]; } }

            public DataColumn DC要求发货时间Column { get { return Columns["DC要求发货时间"]; } }

            public DataColumn 实际发货时间Column { get { return Columns["实际发货时间"]; } }

            public DataColumn 报关天数Column { get { return Columns["报关天数"]; } }

            public DataColumn 备注Column { get { return Columns["备注"]; } }

            public DataColumn 录入日期Column { get { return Columns["录入日期"]; } }

            public DataColumn 报关单数Column { get { return Columns["报关单数"]; } }

            public DataColumn 报关单数2Column { get { return Columns["报关单数2"]; } }

            /// <summary>
            /// Casts the row at that position; an out-of-range index throws
            /// IndexOutOfRangeException.
            /// </summary>
            public vi_DomesticRow this[int index] { get { return (vi_DomesticRow)Rows[index]; } }

            /// <summary>
            /// Returns a Detached vi_DomesticRow with all 29 columns DBNull.
            /// </summary>
            public vi_DomesticRow Newvi_DomesticRow() { return (vi_DomesticRow)NewRow(); }

            /// <summary>
            /// Adds the row in the Added state; adding the same row a second time throws
            /// ArgumentException.
            /// </summary>
            public void Addvi_DomesticRow(vi_DomesticRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row and accepts the change at once, leaving the row Detached rather than
            /// Deleted.
            /// </summary>
            public void Removevi_DomesticRow(vi_DomesticRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields rows lazily, Deleted ones included.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_DomesticRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_DomesticRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// This type is the element type for row arrays such as Select results.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_DomesticRow); }

            /// <summary>
            /// Factory that makes every row of this table a vi_DomesticRow, whether it comes from
            /// NewRow, Load, ImportRow or a fill.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_DomesticRow(builder); }

            /// <summary>
            /// Lets Clone and Copy return a vi_DomesticDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_DomesticDataTable(); }
        }

        public partial class vi_DomesticRow : DataRow
        {
            /// <summary>
            /// Internal; other code gets vi_DomesticRow objects from Newvi_DomesticRow rather than
            /// constructing them.
            /// </summary>
            internal vi_DomesticRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Throws InvalidCastException while ID is DBNull. This ID column is separate from the
            /// ID columns of the other two tables.
            /// </summary>
            public string ID { get { return (string)this["ID"]; } set { this["ID"] = value; } }

            public bool IsIDNull() { return IsNull("ID"); }

            public void SetIDNull() { this["ID"] = DBNull.Value; }

            public string JobNo { get { return (string)this["JobNo"]; } set { this["JobNo"] = value; } }

            public bool IsJobNoNull() { return IsNull("JobNo"); }

            public void SetJobNoNull() { this["JobNo"] = DBNull.Value; }

            public string ShipmentID { get { return (string)this["ShipmentID"]; } set { this["ShipmentID"] = value; } }

            public bool IsShipmentIDNull() { return IsNull("ShipmentID"); }

            public void SetShipmentIDNull() { this["ShipmentID"] = DBNull.Value; }

            /// <summary>
            /// 发票号 exists in vi_Inbound too. This accessor reads only this row's own column, and
            /// the cast throws while the value is DBNull.
            /// </summary>
            public string 发票号 { get { return (string)this["发票号"]; } set { this["发票号"] = value; } }

            public bool Is发票号Null() { return IsNull("发票号"); }

            public void Set发票号Null() { this["发票号"] = DBNull.Value; }

            public string 发票日期 { get { return (string)this["发票日期"]; } set { this["发票日期"] = value; } }

            public bool Is发票日期Null() { return IsNull("发票日期"); }

            public void Set发票日期Null() { this["发票日期"] = DBNull.Value; }

            public string CSMNO { get { return (string)this["CSMNO"]; } set { this["CSMNO"] = value; } }

            public bool IsCSMNONull() { return IsNull("CSMNO"); }

            public void SetCSMNONull() { this["CSMNO"] = DBNull.Value; }

            public string 商场代码 { get { return (string)this["商场代码"]; } set { this["商场代码"] = value; } }

            public bool Is商场代码Null() { return IsNull("商场代码"); }

            public void Set商场代码Null() { this["商场代码"] = DBNull.Value; }

            public string 进口报关单号 { get { return (string)this["进口报关单号"]; } set { this["进口报关单号"] = value; } }

            public bool Is进口报关单号Null() { return IsNull("进口报关单号"); }

            public void Set进口报关单号Null() { this["进口报关单号"] = DBNull.Value; }

            public string 出口报关单号 { get { return (string)this["出口报关单号"]; } set { this["出口报关单号"] = value; } }

            public bool Is出口报关单号Null() { return IsNull("出口报关单号"); }

            public void Set出口报关单号Null() { this["出口报关单号"] = DBNull.Value; }

            public string 体积 { get { return (string)this["体积"]; } set { this["体积"] = value; } }

            public bool Is体积Null() { return IsNull("体积"); }

            public void Set体积Null() { this["体积"] = DBNull.Value; }

            public string DISPATCH { get { return (string)this["DISPATCH"]; } set { this["DISPATCH"] = value; } }

            public bool IsDISPATCHNull() { return IsNull("DISPATCH"); }

            public void SetDISPATCHNull() { this["DISPATCH"] = DBNull.Value; }

            public string DISCUS信息 { get { return (string)this["DISCUS信息"]; } set { this["DISCUS信息"] = value; } }

            public bool IsDISCUS信息Null() { return IsNull("DISCUS信息"); }

            public void SetDISCUS信息Null() { this["DISCUS信息"] = DBNull.Value; }

            public string 集齐文件 { get { return (string)this["集齐文件"]; } set { this["集齐文件"] = value; } }

            public bool Is集齐文件Null() { return IsNull("集齐文件"); }

            public void Set集齐文件Null() { this["集齐文件"] = DBNull.Value; }

            public string 审批 { get { return (string)this["审批"]; } set { this["审批"] = value; } }

            public bool Is审批Null() { return IsNull("审批"); }

            public void Set审批Null() { this["审批"] = DBNull.Value; }

            public string 商检报检时间 { get { return (string)this["商检报检时间"]; } set { this["商检报检时间"] = value; } }

            public bool Is商检报检时间Null() { return IsNull("商检报检时间"); }

            public void Set商检报检时间Null() { this["商检报检时间"] = DBNull.Value; }

            public string 海关申报 { get { return (string)this["海关申报"]; } set { this["海关申报"] = value; } }

            public bool Is海关申报Null() { return IsNull("海关申报"); }

            public void Set海关申报Null() { this["海关申报"] = DBNull.Value; }

            /// <summary>
            /// Names that mix Latin and Chinese characters are valid C# identifiers and column
            /// names, so EDI放行 needs no special handling.
            /// </summary>
            public string EDI放行 { get { return (string)this["EDI放行"]; } set { this["EDI放行"] = value; } }

            public bool IsEDI放行Null() { return IsNull("EDI放行"); }

            public void SetEDI放行Null() { this["EDI放行"] = DBNull.Value; }

            public string 出税单 { get { return (string)this["出税单"]; } set { this["出税单"] = value; } }

            public bool Is出税单Null() { return IsNull("出税单"); }

            public void Set出税单Null() { this["出税单"] = DBNull.Value; }

            public string 付税时间 { get { return (string)this["付税时间"]; } set { this["付税时间"] = value; } }

            public bool Is付税时间Null() { return IsNull("付税时间"); }

            public void Set付税时间Null() { this["付税时间"] = DBNull.Value; }

            public string 海关查验 { get { return (string)this["海关查验"]; } set { this["海关查验"] = value; } }

            public bool Is海关查验Null() { return IsNull("海关查验"); }

            public void Set海关查验Null() { this["海关查验"] = DBNull.Value; }

            public string 放行 { get { return (string)this["放行"]; } set { this["放行"] = value; } }

            public bool Is放行Null() { return IsNull("放行"); }

            public void Set放行Null() { this["放行"] = DBNull.Value; }

            public string 商检查验 { get { return (string)this["商检查验"]; } set { this["商检查验"] = value; } }

            public bool Is商检查验Null() { return IsNull("商检查验"); }

            public void Set商检查验Null() { this["商检查验"] = DBNull.Value; }

            /// <summary>
            /// Same cast-and-store pattern; the getter throws InvalidCastException until a value is
            /// set.
            /// </summary>
            public string DC要求发货时间 { get { return (string)this["DC要求发货时间"]; } set { this["DC要求发货时间"] = value; } }

            public bool IsDC要求发货时间Null() { return IsNull("DC要求发货时间"); }

            public void SetDC要求发货时间Null() { this["DC要求发货时间"] = DBNull.Value; }

            public string 实际发货时间 { get { return (string)this["实际发货时间"]; } set { this["实际发货时间"] = value; } }

            public bool Is实际发货时间Null() { return IsNull("实际发货时间"); }

            public void Set实际发货时间Null() { this["实际发货时间"] = DBNull.Value; }

            /// <summary>
            /// Reading 报关天数 returns text. Compare it numerically only after parsing, since "10" and
            /// "9" order the other way as strings.
            /// </summary>
            public string 报关天数 { get { return (string)this["报关天数"]; } set { this["报关天数"] = value; } }

            public bool Is报关天数Null() { return IsNull("报关天数"); }

            public void Set报关天数Null() { this["报关天数"] = DBNull.Value; }

            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }

            public bool Is备注Null() { return IsNull("备注"); }

            public void Set备注Null() { this["备注"] = DBNull.Value; }

            public string 录入日期 { get { return (string)this["录入日期"]; } set { this["录入日期"] = value; } }

            public bool Is录入日期Null() { return IsNull("录入日期"); }

            public void Set录入日期Null() { this["录入日期"] = DBNull.Value; }

            public string 报关单数 { get { return (string)this["报关单数"]; } set { this["报关单数"] = value; } }

            public bool Is报关单数Null() { return IsNull("报关单数"); }

            public void Set报关单数Null() { this["报关单数"] = DBNull.Value; }

            /// <summary>
            /// This is the last column, at position 28. Clearing it with Set报关单数2Null leaves 报关单数
            /// untouched.
            /// </summary>
            public string 报关单数2 { get { return (string)this["报关单数2"]; } set { this["报关单数2"] = value; } }

            public bool Is报关单数2Null() { return IsNull("报关单数2"); }

            public void Set报关单数2Null() { this["报关单数2"] = DBNull.Value; }

        }

        public partial class vi_InboundDataTable : DataTable, System.Collections.Generic.IEnumerable<vi_InboundRow>
        {
            /// <summary>
            /// vi_Inbound is the widest table, with 44 string columns from ID at position 0 to
            /// 报关单数2 at 43. Its adds set ItemArray order, and SellCode and FORMETime sit at
            /// positions 41 and 42, after the Chinese-named columns.
            /// </summary>
            public vi_InboundDataTable() : base("vi_Inbound")
            {
                Columns.Add("ID", typeof(string));
                Columns.Add("JobNo", typeof(string));
                Columns.Add("发票号", typeof(string));
                Columns.Add("发票日期", typeof(string));
                Columns.Add("CSMNO", typeof(string));
                Columns.Add("起运港", typeof(string));
                Columns.Add("装船日", typeof(string));
                Columns.Add("运单号", typeof(string));
                Columns.Add("箱号", typeof(string));
                // OLD封号 and NEW封号 are two separate columns; nothing here copies a value from one
                // to the other.
                Columns.Add("OLD封号", typeof(string));
                Columns.Add("NEW封号", typeof(string));
                Columns.Add("箱型", typeof(string));
                Columns.Add("船公司", typeof(string));
                Columns.Add("报关单号", typeof(string));
                Columns.Add("体积", typeof(string));
                Columns.Add("停靠港", typeof(string));
                Columns.Add("DISCUS信息", typeof(string));
                Columns.Add("提单", typeof(string));
                Columns.Add("包装证明", typeof(string));
                Columns.Add("缺省包装种类", typeof(string));
                Columns.Add("合同", typeof(string));
                Columns.Add("集齐文件", typeof(string));
                // ETA and ATA are stored as text like the rest, so comparing them as dates
                // requires parsing both first.
                Columns.Add("ETA", typeof(string));
                Columns.Add("ATA", typeof(string));
                Columns.Add("换单", typeof(string));
                Columns.Add("预录入", typeof(string));
                Columns.Add("审批", typeof(string));
                Columns.Add("报检时间", typeof(string));
                Columns.Add("报检单号", typeof(string));
                Columns.Add("查验点", typeof(string));
                Columns.Add("商检查验", typeof(string));
                Columns.Add("申报时间", typeof(string));
                Columns.Add("一放", typeof(string));
                Columns.Add("海关查验", typeof(string));
                Columns.Add("二放", typeof(string));
                Columns.Add("实际到货时间", typeof(string));
                Columns.Add("备注", typeof(string));
                Columns.Add("录入日期", typeof(string));
                // 币种 and 金额 are independent string columns. This class neither converts nor
                // validates 金额, so arithmetic on it needs parsing.
                Columns.Add("币种", typeof(string));
                Columns.Add("金额", typeof(string));
                Columns.Add("报关单数", typeof(string));
                Columns.Add("SellCode", typeof(string));
                Columns.Add("FORMETime", typeof(string));
                Columns.Add("报关单数2", typeof(string));
            }

            /// <summary>
            /// Counts every row in Rows, including Deleted ones until AcceptChanges.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Looked up by name on each call, like the other column properties, and returns null
            /// on a name mismatch.
            /// </summary>
            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn JobNoColumn { get { return Columns["JobNo"]; } }

            public DataColumn 发票号Column { get { return Columns["发票号"]; } }

            public DataColumn 发票日期Column { get { return Columns["发票日期"]; } }

            public DataColumn CSMNOColumn { get { return Columns["CSMNO"]; } }

            public DataColumn 起运港Column { get { return Columns["起运港"]; } }

            public DataColumn 装船日Column { get { return Columns["装船日"]; } }

            public DataColumn 运单号Column { get { return Columns["运单号"]; } }

            public DataColumn 箱号Column { get { return Columns["箱号"]; } }

            public DataColumn OLD封号Column { get { return Columns["OLD封号"]; } }

            public DataColumn NEW封号Column { get { return Columns["NEW封号"]; } }

            public DataColumn 箱型Column { get { return Columns["箱型"]; } }

            public DataColumn 船公司Column { get { return Columns["船公司"]; } }

            public DataColumn 报关单号Column { get { return Columns["报关单号"]; } }

            public DataColumn 体积Column { get { return Columns["体积"]; } }

            public DataColumn 停靠港Column { get { return Columns["停靠港"]; } }

            public DataColumn DISCUS信息Column { get { return Columns["DISCUS信息"]; } }

            public DataColumn 提单Column { get { return Columns["提单"]; } }

            public DataColumn 包装证明Column { get { return Columns["包装证明"]; } }

            public DataColumn 缺省包装种类Column { get { return Columns["缺省包装种类"]; } }

            public DataColumn 合同Column { get { return Columns["合同"]; } }

            public DataColumn 集齐文件Column { get { return Columns["集齐文件"]; } }

            public DataColumn ETAColumn { get { return Columns["ETA"]; } }

            public DataColumn ATAColumn { get { return Columns["ATA"]; } }

            public DataColumn 换单Column { get { return Columns["换单"]; } }

            public DataColumn 预录入Column { get { return Columns["预录入"]; } }

            public DataColumn 审批Column { get { return Columns["审批"]; } }

            public DataColumn 报检时间Column { get { return Columns["报检时间"]; } }

            public DataColumn 报检单号Column { get { return Columns["报检单号"]; } }

            public DataColumn 查验点Column { get { return Columns["查验点"]; } }

            public DataColumn 商检查验Column { get { return Columns["商检查验"]; } }

            public DataColumn 申报时间Column { get { return Columns["申报时间"]; } }

            public DataColumn 一放Column { get { return Columns["一放"]; } }

            public DataColumn 海关查验Column { get { return Columns["海关查验"]; } }

            public DataColumn 二放Column { get { return Columns["二放"]; } }

            public DataColumn 实际到货时间Column { get { return Columns["实际到货时间"]; } }

            public DataColumn 备注Column { get { return Columns["备注"]; } }

            public DataColumn 录入日期Column { get { return Columns["录入日期"]; } }

            public DataColumn 币种Column { get { return Columns["币种"]; } }

            public DataColumn 金额Column { get { return Columns["金额"]; } }

            public DataColumn 报关单数Column { get { return Columns["报关单数"]; } }

            public DataColumn SellCodeColumn { get { return Columns["SellCode"]; } }

            public DataColumn FORMETimeColumn { get { return Columns["FORMETime"]; } }

            public DataColumn 报关单数2Column { get { return Columns["报关单数2"]; } }

            /// <summary>
            /// Casts the row at that index; outside 0 to Count − 1 it throws
            /// IndexOutOfRangeException.
            /// </summary>
            public vi_InboundRow this[int index] { get { return (vi_InboundRow)Rows[index]; } }

            /// <summary>
            /// Returns a Detached row with all 44 columns DBNull; it joins the table only through
            /// Addvi_InboundRow.
            /// </summary>
            public vi_InboundRow Newvi_InboundRow() { return (vi_InboundRow)NewRow(); }

            /// <summary>
            /// Adds the row in the Added state; a row that belongs to another table throws
            /// ArgumentException.
            /// </summary>
            public void Addvi_InboundRow(vi_InboundRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row and accepts the change in one step, so the deletion is not kept for
            /// a later update.
            /// </summary>
            public void Removevi_InboundRow(vi_InboundRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields rows lazily from the live collection, Deleted ones included.
            /// </summary>
            public System.Collections.Generic.IEnumerator<vi_InboundRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (vi_InboundRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(vi_InboundRow); }

            /// <summary>
            /// Every row this table creates passes through here, so each one is a vi_InboundRow and
            /// the casts in this class hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_InboundRow(builder); }

            /// <summary>
            /// Clone and Copy return a vi_InboundDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_InboundDataTable(); }
        }

        public partial class vi_InboundRow : DataRow
        {
            /// <summary>
            /// Rows are obtained through the table's factory and Newvi_InboundRow.
            /// </summary>
            internal vi_InboundRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Throws InvalidCastException while ID is DBNull. The setter moves an Unchanged row to
            /// Modified.
            /// </summary>
            public string ID { get { return (string)this["ID"]; } set { this["ID"] = value; } }

            public bool IsIDNull() { return IsNull("ID"); }

            public void SetIDNull() { this["ID"] = DBNull.Value; }

            public string JobNo { get { return (string)this["JobNo"]; } set { this["JobNo"] = value; } }

            public bool IsJobNoNull() { return IsNull("JobNo"); }

            public void SetJobNoNull() { this["JobNo"] = DBNull.Value; }

            public string 发票号 { get { return (string)this["发票号"]; } set { this["发票号"] = value; } }

            public bool Is发票号Null() { return IsNull("发票号"); }

            public void Set发票号Null() { this["发票号"] = DBNull.Value; }

            public string 发票日期 { get { return (string)this["发票日期"]; } set { this["发票日期"] = value; } }

            public bool Is发票日期Null() { return IsNull("发票日期"); }

            public void Set发票日期Null() { this["发票日期"] = DBNull.Value; }

            public string CSMNO { get { return (string)this["CSMNO"]; } set { this["CSMNO"] = value; } }

            public bool IsCSMNONull() { return IsNull("CSMNO"); }

            public void SetCSMNONull() { this["CSMNO"] = DBNull.Value; }

            public string 起运港 { get { return (string)this["起运港"]; } set { this["起运港"] = value; } }

            public bool Is起运港Null() { return IsNull("起运港"); }

            public void Set起运港Null() { this["起运港"] = DBNull.Value; }

            public string 装船日 { get { return (string)this["装船日"]; } set { this["装船日"] = value; } }

            public bool Is装船日Null() { return IsNull("装船日"); }

            public void Set装船日Null() { this["装船日"] = DBNull.Value; }

            public string 运单号 { get { return (string)this["运单号"]; } set { this["运单号"] = value; } }

            public bool Is运单号Null() { return IsNull("运单号"); }

            public void Set运单号Null() { this["运单号"] = DBNull.Value; }

            public string 箱号 { get { return (string)this["箱号"]; } set { this["箱号"] = value; } }

            public bool Is箱号Null() { return IsNull("箱号"); }

            public void Set箱号Null() { this["箱号"] = DBNull.Value; }

            public string OLD封号 { get { return (string)this["OLD封号"]; } set { this["OLD封号"] = value; } }

            public bool IsOLD封号Null() { return IsNull("OLD封号"); }

            public void SetOLD封号Null() { this["OLD封号"] = DBNull.Value; }

            public string NEW封号 { get { return (string)this["NEW封号"]; } set { this["NEW封号"] = value; } }

            public bool IsNEW封号Null() { return IsNull("NEW封号"); }

            public void SetNEW封号Null() { this["NEW封号"] = DBNull.Value; }

            public string 箱型 { get { return (string)this["箱型"]; } set { this["箱型"] = value; } }

            public bool Is箱型Null() { return IsNull("箱型"); }

            public void Set箱型Null() { this["箱型"] = DBNull.Value; }

            public string 船公司 { get { return (string)this["船公司"]; } set { this["船公司"] = value; } }

            public bool Is船公司Null() { return IsNull("船公司"); }

            public void Set船公司Null() { this["船公司"] = DBNull.Value; }

            public string 报关单号 { get { return (string)this["报关单号"]; } set { this["报关单号"] = value; } }

            public bool Is报关单号Null() { return IsNull("报关单号"); }

            public void Set报关单号Null() { this["报关单号"] = DBNull.Value; }

            public string 体积 { get { return (string)this["体积"]; } set { this["体积"] = value; } }

            public bool Is体积Null() { return IsNull("体积"); }

            public void Set体积Null() { this["体积"] = DBNull.Value; }

            public string 停靠港 { get { return (string)this["停靠港"]; } set { this["停靠港"] = value; } }

            public bool Is停靠港Null() { return IsNull("停靠港"); }

            public void Set停靠港Null() { this["停靠港"] = DBNull.Value; }

            public string DISCUS信息 { get { return (string)this["DISCUS信息"]; } set { this["DISCUS信息"] = value; } }

            public bool IsDISCUS信息Null() { return IsNull("DISCUS信息"); }

            public void SetDISCUS信息Null() { this["DISCUS信息"] = DBNull.Value; }

            public string 提单 { get { return (string)this["提单"]; } set { this["提单"] = value; } }

            public bool Is提单Null() { return IsNull("提单"); }

            public void Set提单Null() { this["提单"] = DBNull.Value; }

            public string 包装证明 { get { return (string)this["包装证明"]; } set { this["包装证明"] = value; } }

            public bool Is包装证明Null() { return IsNull("包装证明"); }

            public void Set包装证明Null() { this["包装证明"] = DBNull.Value; }

            public string 缺省包装种类 { get { return (string)this["缺省包装种类"]; } set { this["缺省包装种类"] = value; } }

            public bool Is缺省包装种类Null() { return IsNull("缺省包装种类"); }

            public void Set缺省包装种类Null() { this["缺省包装种类"] = DBNull.Value; }

            public string 合同 { get { return (string)this["合同"]; } set { this["合同"] = value; } }

            public bool Is合同Null() { return IsNull("合同"); }

            public void Set合同Null() { this["合同"] = DBNull.Value; }

            public string 集齐文件 { get { return (string)this["集齐文件"]; } set { this["集齐文件"] = value; } }

            public bool Is集齐文件Null() { return IsNull("集齐文件"); }

            public void Set集齐文件Null() { this["集齐文件"] = DBNull.Value; }

            public string ETA { get { return (string)this["ETA"]; } set { this["ETA"] = value; } }

            public bool IsETANull() { return IsNull("ETA"); }

            public void SetETANull() { this["ETA"] = DBNull.Value; }

            public string ATA { get { return (string)this["ATA"]; } set { this["ATA"] = value; } }

            public bool IsATANull() { return IsNull("ATA"); }

            public void SetATANull() { this["ATA"] = DBNull.Value; }

            public string 换单 { get { return (string)this["换单"]; } set { this["换单"] = value; } }

            public bool Is换单Null() { return IsNull("换单"); }

            public void Set换单Null() { this["换单"] = DBNull.Value; }

            public string 预录入 { get { return (string)this["预录入"]; } set { this["预录入"] = value; } }

            public bool Is预录入Null() { return IsNull("预录入"); }

            public void Set预录入Null() { this["预录入"] = DBNull.Value; }

            public string 审批 { get { return (string)this["审批"]; } set { this["审批"] = value; } }

            public bool Is审批Null() { return IsNull("审批"); }

            public void Set审批Null() { this["审批"] = DBNull.Value; }

            public string 报检时间 { get { return (string)this["报检时间"]; } set { this["报检时间"] = value; } }

            public bool Is报检时间Null() { return IsNull("报检时间"); }

            public void Set报检时间Null() { this["报检时间"] = DBNull.Value; }

            public string 报检单号 { get { return (string)this["报检单号"]; } set { this["报检单号"] = value; } }

            public bool Is报检单号Null() { return IsNull("报检单号"); }

            public void Set报检单号Null() { this["报检单号"] = DBNull.Value; }

            public string 查验点 { get { return (string)this["查验点"]; } set { this["查验点"] = value; } }

            public bool Is查验点Null() { return IsNull("查验点"); }

            public void Set查验点Null() { this["查验点"] = DBNull.Value; }

            public string 商检查验 { get { return (string)this["商检查验"]; } set { this["商检查验"] = value; } }

            public bool Is商检查验Null() { return IsNull("商检查验"); }

            public void Set商检查验Null() { this["商检查验"] = DBNull.Value; }

            public string 申报时间 { get { return (string)this["申报时间"]; } set { this["申报时间"] = value; } }

            public bool Is申报时间Null() { return IsNull("申报时间"); }

            public void Set申报时间Null() { this["申报时间"] = DBNull.Value; }

            public string 一放 { get { return (string)this["一放"]; } set { this["一放"] = value; } }

            public bool Is一放Null() { return IsNull("一放"); }

            public void Set一放Null() { this["一放"] = DBNull.Value; }

            public string 海关查验 { get { return (string)this["海关查验"]; } set { this["海关查验"] = value; } }

            public bool Is海关查验Null() { return IsNull("海关查验"); }

            public void Set海关查验Null() { this["海关查验"] = DBNull.Value; }

            public string 二放 { get { return (string)this["二放"]; } set { this["二放"] = value; } }

            public bool Is二放Null() { return IsNull("二放"); }

            public void Set二放Null() { this["二放"] = DBNull.Value; }

            public string 实际到货时间 { get { return (string)this["实际到货时间"]; } set { this["实际到货时间"] = value; } }

            public bool Is实际到货时间Null() { return IsNull("实际到货时间"); }

            public void Set实际到货时间Null() { this["实际到货时间"] = DBNull.Value; }

            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }

            public bool Is备注Null() { return IsNull("备注"); }

            public void Set备注Null() { this["备注"] = DBNull.Value; }

            public string 录入日期 { get { return (string)this["录入日期"]; } set { this["录入日期"] = value; } }

            public bool Is录入日期Null() { return IsNull("录入日期"); }

            public void Set录入日期Null() { this["录入日期"] = DBNull.Value; }

            public string 币种 { get { return (string)this["币种"]; } set { this["币种"] = value; } }

            public bool Is币种Null() { return IsNull("币种"); }

            public void Set币种Null() { this["币种"] = DBNull.Value; }

            /// <summary>
            /// 金额 comes back as raw text; nothing here parses it or checks it against 币种.
            /// </summary>
            public string 金额 { get { return (string)this["金额"]; } set { this["金额"] = value; } }

            public bool Is金额Null() { return IsNull("金额"); }

            public void Set金额Null() { this["金额"] = DBNull.Value; }

            public string 报关单数 { get { return (string)this["报关单数"]; } set { this["报关单数"] = value; } }

            public bool Is报关单数Null() { return IsNull("报关单数"); }

            public void Set报关单数Null() { this["报关单数"] = DBNull.Value; }

            /// <summary>
            /// SellCode follows the same pattern; check IsSellCodeNull before reading it on rows
            /// that may lack a value.
            /// </summary>
            public string SellCode { get { return (string)this["SellCode"]; } set { this["SellCode"] = value; } }

            public bool IsSellCodeNull() { return IsNull("SellCode"); }

            public void SetSellCodeNull() { this["SellCode"] = DBNull.Value; }

            public string FORMETime { get { return (string)this["FORMETime"]; } set { this["FORMETime"] = value; } }

            public bool IsFORMETimeNull() { return IsNull("FORMETime"); }

            public void SetFORMETimeNull() { this["FORMETime"] = DBNull.Value; }

            /// <summary>
            /// 报关单数2 is the last column, at position 43. Clearing it with Set报关单数2Null leaves 报关单数
            /// untouched.
            /// </summary>
            public string 报关单数2 { get { return (string)this["报关单数2"]; } set { this["报关单数2"] = value; } }

            public bool Is报关单数2Null() { return IsNull("报关单数2"); }

            public void Set报关单数2Null() { this["报关单数2"] = DBNull.Value; }

        }

    }
}
