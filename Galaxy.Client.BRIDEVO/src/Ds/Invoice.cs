/*
 * Defines the Invoice DataSet: a parent table v_DISCUS keyed by DISCUS编号 and three child tables,
 * each joined to it by a DataRelation on DISCUS编号. The constructor builds the tables once, and the
 * properties hand out those same instances. Each table class declares its columns and overrides
 * the row-factory members so every row it creates or loads is of its own row class. That row class
 * carries typed getters, setters and null checks per column. The relations create no constraints,
 * so child rows may exist without a matching parent.
 */
using System;
using System.Data;

namespace Galaxy.Client.BRIDEVO.Ds
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet Invoice (its .xsd is not in the repo): the tables, columns and
    /// members Galaxy.Client.BRIDEVO's code uses.
    /// </summary>
    public partial class Invoice : DataSet
    {
        /// <summary>
        /// Each table is created once in the constructor and kept here; the properties return these
        /// instances, so a reference taken before ReadXml or Clear stays valid.
        /// </summary>
        private v_DISCUSDataTable _tv_DISCUS;
        private v_DISCUS_In_Out_BillDataTable _tv_DISCUS_In_Out_Bill;
        private v_DISCUS_In_Out_DetailDataTable _tv_DISCUS_In_Out_Detail;
        private v_报关单一线DetailDataTable _tv_报关单一线Detail;

        /// <summary>
        /// Tables are added before the relations because a relation can join Relations only when
        /// both of its tables already belong to this DataSet.
        /// </summary>
        public Invoice()
        {
            // DataSetName is the root element name used when the set is written to or read from
            // XML.
            this.DataSetName = "Invoice";
            _tv_DISCUS = new v_DISCUSDataTable();
            this.Tables.Add(_tv_DISCUS);
            _tv_DISCUS_In_Out_Bill = new v_DISCUS_In_Out_BillDataTable();
            this.Tables.Add(_tv_DISCUS_In_Out_Bill);
            _tv_DISCUS_In_Out_Detail = new v_DISCUS_In_Out_DetailDataTable();
            this.Tables.Add(_tv_DISCUS_In_Out_Detail);
            _tv_报关单一线Detail = new v_报关单一线DetailDataTable();
            this.Tables.Add(_tv_报关单一线Detail);
            // Passing false creates no constraints. Bill rows therefore load even when no v_DISCUS
            // row has their number, while GetChildRows on a v_DISCUS row still lists bills sharing
            // its number. Both columns are int, and the constructor throws if their types ever
            // differ.
            this.Relations.Add(new DataRelation("v_DISCUS_v_DISCUS_In_Out_Bill", _tv_DISCUS.Columns["DISCUS编号"], _tv_DISCUS_In_Out_Bill.Columns["DISCUS编号"], false));
            // Same unconstrained link to the detail lines; a detail row's DISCUS编号 may be null or
            // match no invoice.
            this.Relations.Add(new DataRelation("v_DISCUS_v_DISCUS_In_Out_Detail", _tv_DISCUS.Columns["DISCUS编号"], _tv_DISCUS_In_Out_Detail.Columns["DISCUS编号"], false));
            // Same unconstrained link to v_报关单一线Detail, which has no key of its own, so many rows
            // may share one invoice number.
            this.Relations.Add(new DataRelation("v_DISCUS_v_报关单一线Detail", _tv_DISCUS.Columns["DISCUS编号"], _tv_报关单一线Detail.Columns["DISCUS编号"], false));
        }

        /// <summary>
        /// Typed access to the parent table; Tables["v_DISCUS"] returns the same object.
        /// </summary>
        public v_DISCUSDataTable v_DISCUS { get { return _tv_DISCUS; } }

        public v_DISCUS_In_Out_BillDataTable v_DISCUS_In_Out_Bill { get { return _tv_DISCUS_In_Out_Bill; } }

        public v_DISCUS_In_Out_DetailDataTable v_DISCUS_In_Out_Detail { get { return _tv_DISCUS_In_Out_Detail; } }

        /// <summary>
        /// Typed access to v_报关单一线Detail, the same object as Tables["v_报关单一线Detail"].
        /// </summary>
        public v_报关单一线DetailDataTable v_报关单一线Detail { get { return _tv_报关单一线Detail; } }

        public partial class v_DISCUSDataTable : DataTable, System.Collections.Generic.IEnumerable<v_DISCUSRow>
        {
            /// <summary>
            /// The name passed to base is the table's name in the DataSet, so Tables[name] lookups
            /// and XML elements read by ReadXml must use exactly v_DISCUS. Columns added with
            /// Columns.Add allow DBNull by default, so every column but the key may be empty.
            /// </summary>
            public v_DISCUSDataTable() : base("v_DISCUS")
            {
                // DISCUS编号 is the int key shared with all three child tables, and its type must
                // stay the same in each for the relations to build.
                Columns.Add("DISCUS编号", typeof(int));
                // 发票日期 is a DateTime column, so text loaded into it must convert to a date.
                Columns.Add("发票日期", typeof(DateTime));
                Columns.Add("ReceiverNo", typeof(string));
                Columns.Add("InvFrom", typeof(string));
                Columns.Add("业务类别", typeof(string));
                Columns.Add("BLNo", typeof(string));
                Columns.Add("VVNo", typeof(string));
                Columns.Add("InvTo", typeof(string));
                Columns.Add("币种", typeof(string));
                Columns.Add("Packages", typeof(string));
                Columns.Add("ContainerNo", typeof(string));
                Columns.Add("ShipmentID", typeof(string));
                Columns.Add("ContractNo", typeof(string));
                Columns.Add("JobNo", typeof(string));
                Columns.Add("SellCode", typeof(string));
                Columns.Add("发票号码", typeof(string));
                Columns.Add("CSMID", typeof(string));
                // Amount and GW are decimal, so values read from them keep exact decimal digits.
                Columns.Add("Amount", typeof(decimal));
                Columns.Add("GW", typeof(decimal));
                // Setting the primary key makes DISCUS编号 unique and non-null. Adding a second row
                // with the same number, or one without a number, throws, and FindByDISCUS编号 can
                // use Rows.Find.
                PrimaryKey = new DataColumn[] { Columns["DISCUS编号"] };
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted but not yet accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Looks the row up by key. When no row has that number, Find returns null and the cast
            /// passes it through, so callers must test for null.
            /// </summary>
            public v_DISCUSRow FindByDISCUS编号(int DISCUS编号) { return (v_DISCUSRow)Rows.Find(DISCUS编号); }

            /// <summary>
            /// Each column accessor looks the column up by name on every call and returns null if
            /// no column has that name.
            /// </summary>
            public DataColumn 发票日期Column { get { return Columns["发票日期"]; } }

            public DataColumn ReceiverNoColumn { get { return Columns["ReceiverNo"]; } }

            public DataColumn InvFromColumn { get { return Columns["InvFrom"]; } }

            public DataColumn 业务类别Column { get { return Columns["业务类别"]; } }

            public DataColumn BLNoColumn { get { return Columns["BLNo"]; } }

            public DataColumn VVNoColumn { get { return Columns["VVNo"]; } }

            public DataColumn InvToColumn { get { return Columns["InvTo"]; } }

            public DataColumn 币种Column { get { return Columns["币种"]; } }

            public DataColumn PackagesColumn { get { return Columns["Packages"]; } }

            public DataColumn ContainerNoColumn { get { return Columns["ContainerNo"]; } }

            public DataColumn ShipmentIDColumn { get { return Columns["ShipmentID"]; } }

            public DataColumn ContractNoColumn { get { return Columns["ContractNo"]; } }

            public DataColumn JobNoColumn { get { return Columns["JobNo"]; } }

            public DataColumn SellCodeColumn { get { return Columns["SellCode"]; } }

            public DataColumn 发票号码Column { get { return Columns["发票号码"]; } }

            public DataColumn CSMIDColumn { get { return Columns["CSMID"]; } }

            public DataColumn AmountColumn { get { return Columns["Amount"]; } }

            public DataColumn GWColumn { get { return Columns["GW"]; } }

            /// <summary>
            /// The key column's accessor; the relations built in the Invoice constructor use this
            /// same column.
            /// </summary>
            public DataColumn DISCUS编号Column { get { return Columns["DISCUS编号"]; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a
            /// v_DISCUSRow; an index outside 0..Count-1 throws.
            /// </summary>
            public v_DISCUSRow this[int index] { get { return (v_DISCUSRow)Rows[index]; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the result is a v_DISCUSRow with this
            /// table's columns. It is not in the table until Addv_DISCUSRow is called.
            /// </summary>
            public v_DISCUSRow Newv_DISCUSRow() { return (v_DISCUSRow)NewRow(); }

            /// <summary>
            /// Adding checks the primary key, so a row whose DISCUS编号 is null or already present
            /// throws.
            /// </summary>
            public void Addv_DISCUSRow(v_DISCUSRow row) { Rows.Add(row); }

            /// <summary>
            /// Removes the row from the collection outright instead of marking it Deleted.
            /// </summary>
            public void Removev_DISCUSRow(v_DISCUSRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields each row cast to v_DISCUSRow, so foreach and LINQ see typed rows without a
            /// Cast call.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_DISCUSRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_DISCUSRow)r; }

            /// <summary>
            /// Non-generic enumeration delegates to the typed iterator, so both paths see the same
            /// rows.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_DISCUSRow); }

            /// <summary>
            /// Rows built by NewRow or while loading data come from here, which is why the casts in
            /// this class succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_DISCUSRow(builder); }

            /// <summary>
            /// Clone and Copy call this, so copies of the table are again v_DISCUSDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_DISCUSDataTable(); }
        }

        public partial class v_DISCUSRow : DataRow
        {
            /// <summary>
            /// Only the table builds rows through NewRowFromBuilder; the builder ties the row to
            /// the table's columns.
            /// </summary>
            internal v_DISCUSRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The getter casts the stored value, so reading it while the cell holds DBNull throws
            /// InvalidCastException; check Is发票日期Null first.
            /// </summary>
            public DateTime 发票日期 { get { return (DateTime)this["发票日期"]; } set { this["发票日期"] = value; } }

            /// <summary>
            /// True when the cell holds DBNull, as for a row loaded from XML without this column's
            /// element.
            /// </summary>
            public bool Is发票日期Null() { return IsNull("发票日期"); }

            /// <summary>
            /// A DateTime property cannot hold null, so this is the way to clear the date.
            /// </summary>
            public void Set发票日期Null() { this["发票日期"] = DBNull.Value; }

            /// <summary>
            /// String columns follow the same rule: DBNull marks an empty cell, and the getter
            /// throws on it.
            /// </summary>
            public string ReceiverNo { get { return (string)this["ReceiverNo"]; } set { this["ReceiverNo"] = value; } }

            public bool IsReceiverNoNull() { return IsNull("ReceiverNo"); }

            public void SetReceiverNoNull() { this["ReceiverNo"] = DBNull.Value; }

            public string InvFrom { get { return (string)this["InvFrom"]; } set { this["InvFrom"] = value; } }

            public bool IsInvFromNull() { return IsNull("InvFrom"); }

            public void SetInvFromNull() { this["InvFrom"] = DBNull.Value; }

            public string 业务类别 { get { return (string)this["业务类别"]; } set { this["业务类别"] = value; } }

            public bool Is业务类别Null() { return IsNull("业务类别"); }

            public void Set业务类别Null() { this["业务类别"] = DBNull.Value; }

            public string BLNo { get { return (string)this["BLNo"]; } set { this["BLNo"] = value; } }

            public bool IsBLNoNull() { return IsNull("BLNo"); }

            public void SetBLNoNull() { this["BLNo"] = DBNull.Value; }

            public string VVNo { get { return (string)this["VVNo"]; } set { this["VVNo"] = value; } }

            public bool IsVVNoNull() { return IsNull("VVNo"); }

            public void SetVVNoNull() { this["VVNo"] = DBNull.Value; }

            public string InvTo { get { return (string)this["InvTo"]; } set { this["InvTo"] = value; } }

            public bool IsInvToNull() { return IsNull("InvTo"); }

            public void SetInvToNull() { this["InvTo"] = DBNull.Value; }

            /// <summary>
            /// 币种 is plain text, and nothing in this class checks its content.
            /// </summary>
            public string 币种 { get { return (string)this["币种"]; } set { this["币种"] = value; } }

            public bool Is币种Null() { return IsNull("币种"); }

            public void Set币种Null() { this["币种"] = DBNull.Value; }

            public string Packages { get { return (string)this["Packages"]; } set { this["Packages"] = value; } }

            public bool IsPackagesNull() { return IsNull("Packages"); }

            public void SetPackagesNull() { this["Packages"] = DBNull.Value; }

            public string ContainerNo { get { return (string)this["ContainerNo"]; } set { this["ContainerNo"] = value; } }

            public bool IsContainerNoNull() { return IsNull("ContainerNo"); }

            public void SetContainerNoNull() { this["ContainerNo"] = DBNull.Value; }

            public string ShipmentID { get { return (string)this["ShipmentID"]; } set { this["ShipmentID"] = value; } }

            public bool IsShipmentIDNull() { return IsNull("ShipmentID"); }

            public void SetShipmentIDNull() { this["ShipmentID"] = DBNull.Value; }

            public string ContractNo { get { return (string)this["ContractNo"]; } set { this["ContractNo"] = value; } }

            public bool IsContractNoNull() { return IsNull("ContractNo"); }

            public void SetContractNoNull() { this["ContractNo"] = DBNull.Value; }

            public string JobNo { get { return (string)this["JobNo"]; } set { this["JobNo"] = value; } }

            public bool IsJobNoNull() { return IsNull("JobNo"); }

            public void SetJobNoNull() { this["JobNo"] = DBNull.Value; }

            public string SellCode { get { return (string)this["SellCode"]; } set { this["SellCode"] = value; } }

            public bool IsSellCodeNull() { return IsNull("SellCode"); }

            public void SetSellCodeNull() { this["SellCode"] = DBNull.Value; }

            public string 发票号码 { get { return (string)this["发票号码"]; } set { this["发票号码"] = value; } }

            public bool Is发票号码Null() { return IsNull("发票号码"); }

            public void Set发票号码Null() { this["发票号码"] = DBNull.Value; }

            public string CSMID { get { return (string)this["CSMID"]; } set { this["CSMID"] = value; } }

            public bool IsCSMIDNull() { return IsNull("CSMID"); }

            public void SetCSMIDNull() { this["CSMID"] = DBNull.Value; }

            /// <summary>
            /// Amount reads as decimal. A null cell throws on read, so totals over the table must
            /// skip rows where IsAmountNull is true.
            /// </summary>
            public decimal Amount { get { return (decimal)this["Amount"]; } set { this["Amount"] = value; } }

            public bool IsAmountNull() { return IsNull("Amount"); }

            public void SetAmountNull() { this["Amount"] = DBNull.Value; }

            public decimal GW { get { return (decimal)this["GW"]; } set { this["GW"] = value; } }

            public bool IsGWNull() { return IsNull("GW"); }

            public void SetGWNull() { this["GW"] = DBNull.Value; }

            /// <summary>
            /// The key property. The key column does not allow DBNull, so SetDISCUS编号Null throws
            /// for a row that is in the table.
            /// </summary>
            public int DISCUS编号 { get { return (int)this["DISCUS编号"]; } set { this["DISCUS编号"] = value; } }

            public bool IsDISCUS编号Null() { return IsNull("DISCUS编号"); }

            public void SetDISCUS编号Null() { this["DISCUS编号"] = DBNull.Value; }

        }

        public partial class v_DISCUS_In_Out_BillDataTable : DataTable, System.Collections.Generic.IEnumerable<v_DISCUS_In_Out_BillRow>
        {
            /// <summary>
            /// The bill table sets no primary key, so duplicate rows are allowed and it has no
            /// FindBy method. Rows.Find on it would throw MissingPrimaryKeyException.
            /// </summary>
            public v_DISCUS_In_Out_BillDataTable() : base("v_DISCUS_In_Out_Bill")
            {
                // The detail table has an int column of the same name, but no DataRelation links
                // the two tables.
                Columns.Add("出入库单流水号", typeof(int));
                Columns.Add("建议书编号", typeof(string));
                Columns.Add("提单号", typeof(string));
                // 单据序号 is int, so reading it from a row where it is null throws; check Is单据序号Null.
                Columns.Add("单据序号", typeof(int));
                Columns.Add("出入库单据号", typeof(string));
                // Child end of the v_DISCUS_v_DISCUS_In_Out_Bill relation; it may be null because
                // this table sets no key.
                Columns.Add("DISCUS编号", typeof(int));
                // 导出: 是/否 chosen on the bill's button in the grid, kept in the loaded set only (no view column)
                Columns.Add("导出", typeof(string));
            }

            /// <summary>
            /// Includes rows marked Deleted and not yet accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Accessors look columns up by name on each call; 导出 has no accessor here.
            /// </summary>
            public DataColumn 出入库单流水号Column { get { return Columns["出入库单流水号"]; } }

            public DataColumn 建议书编号Column { get { return Columns["建议书编号"]; } }

            public DataColumn 提单号Column { get { return Columns["提单号"]; } }

            public DataColumn 单据序号Column { get { return Columns["单据序号"]; } }

            public DataColumn 出入库单据号Column { get { return Columns["出入库单据号"]; } }

            public DataColumn DISCUS编号Column { get { return Columns["DISCUS编号"]; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row a v_DISCUS_In_Out_BillRow.
            /// </summary>
            public v_DISCUS_In_Out_BillRow this[int index] { get { return (v_DISCUS_In_Out_BillRow)Rows[index]; } }

            /// <summary>
            /// The new row carries the schema but stays detached until Addv_DISCUS_In_Out_BillRow.
            /// </summary>
            public v_DISCUS_In_Out_BillRow Newv_DISCUS_In_Out_BillRow() { return (v_DISCUS_In_Out_BillRow)NewRow(); }

            /// <summary>
            /// With no key, adding does not check for duplicate rows.
            /// </summary>
            public void Addv_DISCUS_In_Out_BillRow(v_DISCUS_In_Out_BillRow row) { Rows.Add(row); }

            public void Removev_DISCUS_In_Out_BillRow(v_DISCUS_In_Out_BillRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields each row cast to the bill row class.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_DISCUS_In_Out_BillRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_DISCUS_In_Out_BillRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_DISCUS_In_Out_BillRow); }

            /// <summary>
            /// Source of every bill row the table creates or loads.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_DISCUS_In_Out_BillRow(builder); }

            /// <summary>
            /// Lets Clone and Copy return the typed bill table.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_DISCUS_In_Out_BillDataTable(); }
        }

        public partial class v_DISCUS_In_Out_BillRow : DataRow
        {
            /// <summary>
            /// Only the table constructs these rows, binding them to the bill table's columns.
            /// </summary>
            internal v_DISCUS_In_Out_BillRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Typed getter for the int column; it throws InvalidCastException when the cell is
            /// DBNull.
            /// </summary>
            public int 出入库单流水号 { get { return (int)this["出入库单流水号"]; } set { this["出入库单流水号"] = value; } }

            public bool Is出入库单流水号Null() { return IsNull("出入库单流水号"); }

            public void Set出入库单流水号Null() { this["出入库单流水号"] = DBNull.Value; }

            public string 建议书编号 { get { return (string)this["建议书编号"]; } set { this["建议书编号"] = value; } }

            public bool Is建议书编号Null() { return IsNull("建议书编号"); }

            public void Set建议书编号Null() { this["建议书编号"] = DBNull.Value; }

            public string 提单号 { get { return (string)this["提单号"]; } set { this["提单号"] = value; } }

            public bool Is提单号Null() { return IsNull("提单号"); }

            public void Set提单号Null() { this["提单号"] = DBNull.Value; }

            public int 单据序号 { get { return (int)this["单据序号"]; } set { this["单据序号"] = value; } }

            public bool Is单据序号Null() { return IsNull("单据序号"); }

            public void Set单据序号Null() { this["单据序号"] = DBNull.Value; }

            /// <summary>
            /// 出入库单据号 is stored as a string, unlike 出入库单流水号, which is int.
            /// </summary>
            public string 出入库单据号 { get { return (string)this["出入库单据号"]; } set { this["出入库单据号"] = value; } }

            public bool Is出入库单据号Null() { return IsNull("出入库单据号"); }

            public void Set出入库单据号Null() { this["出入库单据号"] = DBNull.Value; }

            /// <summary>
            /// Set it to a v_DISCUS number for GetChildRows on that invoice to list this bill.
            /// </summary>
            public int DISCUS编号 { get { return (int)this["DISCUS编号"]; } set { this["DISCUS编号"] = value; } }

            public bool IsDISCUS编号Null() { return IsNull("DISCUS编号"); }

            public void SetDISCUS编号Null() { this["DISCUS编号"] = DBNull.Value; }

        }

        public partial class v_DISCUS_In_Out_DetailDataTable : DataTable, System.Collections.Generic.IEnumerable<v_DISCUS_In_Out_DetailRow>
        {
            /// <summary>
            /// The detail table holds one row per line and is keyed by 明细流水号, set at the end of the
            /// constructor.
            /// </summary>
            public v_DISCUS_In_Out_DetailDataTable() : base("v_DISCUS_In_Out_Detail")
            {
                Columns.Add("Article", typeof(string));
                Columns.Add("明细流水号", typeof(int));
                Columns.Add("SupplierID", typeof(string));
                Columns.Add("HSCode2", typeof(string));
                Columns.Add("HSCode", typeof(string));
                Columns.Add("CountryofOrigin", typeof(string));
                // Qty, OriginalGW, GW and Amount are separate decimal columns, so changing GW
                // leaves OriginalGW as it was.
                Columns.Add("Qty", typeof(decimal));
                Columns.Add("OriginalGW", typeof(decimal));
                Columns.Add("GW", typeof(decimal));
                Columns.Add("Amount", typeof(decimal));
                Columns.Add("CONTR_ITEM", typeof(string));
                Columns.Add("EN_Name", typeof(string));
                Columns.Add("G_NAME", typeof(string));
                Columns.Add("Spec", typeof(string));
                Columns.Add("NW", typeof(decimal));
                Columns.Add("Price", typeof(decimal));
                // Scale is int, unlike the decimal quantity columns beside it.
                Columns.Add("Scale", typeof(int));
                Columns.Add("Ctens", typeof(decimal));
                Columns.Add("VOL", typeof(decimal));
                Columns.Add("内销所需进口报关单", typeof(string));
                Columns.Add("Art_Name", typeof(string));
                Columns.Add("NAMEOWN", typeof(string));
                Columns.Add("COUNTRY_CO", typeof(string));
                Columns.Add("G_UNIT_Code", typeof(string));
                Columns.Add("DISCUS编号", typeof(int));
                // read by name: the bill of the line (导单证, 导亿通), its material id and unit (导亿通), its certificate line (导单证)
                Columns.Add("出入库单流水号", typeof(int));
                Columns.Add("MATERIAL_ID", typeof(string));
                Columns.Add("G_UNIT", typeof(string));
                Columns.Add("COUNTRY_NA", typeof(string));
                // FORM_E_DT_ID is int, so a value read through the indexer is a boxed int or
                // DBNull.
                Columns.Add("FORM_E_DT_ID", typeof(int));
                // 明细流水号 becomes unique and non-null, so each line needs its own number, and
                // FindBy明细流水号 can use Rows.Find.
                PrimaryKey = new DataColumn[] { Columns["明细流水号"] };
            }

            /// <summary>
            /// Includes rows marked Deleted and not yet accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Returns the line with that number, or null when no line has it.
            /// </summary>
            public v_DISCUS_In_Out_DetailRow FindBy明细流水号(int 明细流水号) { return (v_DISCUS_In_Out_DetailRow)Rows.Find(明细流水号); }

            /// <summary>
            /// Each accessor looks its column up by name on every call.
            /// </summary>
            public DataColumn ArticleColumn { get { return Columns["Article"]; } }

            public DataColumn 明细流水号Column { get { return Columns["明细流水号"]; } }

            public DataColumn SupplierIDColumn { get { return Columns["SupplierID"]; } }

            public DataColumn HSCode2Column { get { return Columns["HSCode2"]; } }

            public DataColumn HSCodeColumn { get { return Columns["HSCode"]; } }

            public DataColumn CountryofOriginColumn { get { return Columns["CountryofOrigin"]; } }

            public DataColumn QtyColumn { get { return Columns["Qty"]; } }

            public DataColumn OriginalGWColumn { get { return Columns["OriginalGW"]; } }

            public DataColumn GWColumn { get { return Columns["GW"]; } }

            public DataColumn AmountColumn { get { return Columns["Amount"]; } }

            public DataColumn CONTR_ITEMColumn { get { return Columns["CONTR_ITEM"]; } }

            public DataColumn EN_NameColumn { get { return Columns["EN_Name"]; } }

            public DataColumn G_NAMEColumn { get { return Columns["G_NAME"]; } }

            public DataColumn SpecColumn { get { return Columns["Spec"]; } }

            public DataColumn NWColumn { get { return Columns["NW"]; } }

            public DataColumn PriceColumn { get { return Columns["Price"]; } }

            public DataColumn ScaleColumn { get { return Columns["Scale"]; } }

            public DataColumn CtensColumn { get { return Columns["Ctens"]; } }

            public DataColumn VOLColumn { get { return Columns["VOL"]; } }

            public DataColumn 内销所需进口报关单Column { get { return Columns["内销所需进口报关单"]; } }

            public DataColumn Art_NameColumn { get { return Columns["Art_Name"]; } }

            public DataColumn NAMEOWNColumn { get { return Columns["NAMEOWN"]; } }

            public DataColumn COUNTRY_COColumn { get { return Columns["COUNTRY_CO"]; } }

            public DataColumn G_UNIT_CodeColumn { get { return Columns["G_UNIT_Code"]; } }

            public DataColumn DISCUS编号Column { get { return Columns["DISCUS编号"]; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row a
            /// v_DISCUS_In_Out_DetailRow.
            /// </summary>
            public v_DISCUS_In_Out_DetailRow this[int index] { get { return (v_DISCUS_In_Out_DetailRow)Rows[index]; } }

            /// <summary>
            /// The new row is detached until Addv_DISCUS_In_Out_DetailRow is called.
            /// </summary>
            public v_DISCUS_In_Out_DetailRow Newv_DISCUS_In_Out_DetailRow() { return (v_DISCUS_In_Out_DetailRow)NewRow(); }

            /// <summary>
            /// Adding checks the key, so a row with a null or repeated 明细流水号 throws.
            /// </summary>
            public void Addv_DISCUS_In_Out_DetailRow(v_DISCUS_In_Out_DetailRow row) { Rows.Add(row); }

            public void Removev_DISCUS_In_Out_DetailRow(v_DISCUS_In_Out_DetailRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields each row cast to the detail row class.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_DISCUS_In_Out_DetailRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_DISCUS_In_Out_DetailRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_DISCUS_In_Out_DetailRow); }

            /// <summary>
            /// Source of every detail row the table creates or loads.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_DISCUS_In_Out_DetailRow(builder); }

            /// <summary>
            /// Lets Clone and Copy return the typed detail table.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_DISCUS_In_Out_DetailDataTable(); }
        }

        public partial class v_DISCUS_In_Out_DetailRow : DataRow
        {
            /// <summary>
            /// Only the table constructs these rows, binding them to the detail columns.
            /// </summary>
            internal v_DISCUS_In_Out_DetailRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Article's getter throws on DBNull, so use IsArticleNull first.
            /// </summary>
            public string Article { get { return (string)this["Article"]; } set { this["Article"] = value; } }

            public bool IsArticleNull() { return IsNull("Article"); }

            public void SetArticleNull() { this["Article"] = DBNull.Value; }

            /// <summary>
            /// The key property. Its column does not allow DBNull, so Set明细流水号Null throws for a row
            /// in the table.
            /// </summary>
            public int 明细流水号 { get { return (int)this["明细流水号"]; } set { this["明细流水号"] = value; } }

            public bool Is明细流水号Null() { return IsNull("明细流水号"); }

            public void Set明细流水号Null() { this["明细流水号"] = DBNull.Value; }

            public string SupplierID { get { return (string)this["SupplierID"]; } set { this["SupplierID"] = value; } }

            public bool IsSupplierIDNull() { return IsNull("SupplierID"); }

            public void SetSupplierIDNull() { this["SupplierID"] = DBNull.Value; }

            public string HSCode2 { get { return (string)this["HSCode2"]; } set { this["HSCode2"] = value; } }

            public bool IsHSCode2Null() { return IsNull("HSCode2"); }

            public void SetHSCode2Null() { this["HSCode2"] = DBNull.Value; }

            public string HSCode { get { return (string)this["HSCode"]; } set { this["HSCode"] = value; } }

            public bool IsHSCodeNull() { return IsNull("HSCode"); }

            public void SetHSCodeNull() { this["HSCode"] = DBNull.Value; }

            public string CountryofOrigin { get { return (string)this["CountryofOrigin"]; } set { this["CountryofOrigin"] = value; } }

            public bool IsCountryofOriginNull() { return IsNull("CountryofOrigin"); }

            public void SetCountryofOriginNull() { this["CountryofOrigin"] = DBNull.Value; }

            /// <summary>
            /// Qty reads as decimal; a missing quantity throws on read instead of giving zero.
            /// </summary>
            public decimal Qty { get { return (decimal)this["Qty"]; } set { this["Qty"] = value; } }

            public bool IsQtyNull() { return IsNull("Qty"); }

            public void SetQtyNull() { this["Qty"] = DBNull.Value; }

            public decimal OriginalGW { get { return (decimal)this["OriginalGW"]; } set { this["OriginalGW"] = value; } }

            public bool IsOriginalGWNull() { return IsNull("OriginalGW"); }

            public void SetOriginalGWNull() { this["OriginalGW"] = DBNull.Value; }

            public decimal GW { get { return (decimal)this["GW"]; } set { this["GW"] = value; } }

            public bool IsGWNull() { return IsNull("GW"); }

            public void SetGWNull() { this["GW"] = DBNull.Value; }

            public decimal Amount { get { return (decimal)this["Amount"]; } set { this["Amount"] = value; } }

            public bool IsAmountNull() { return IsNull("Amount"); }

            public void SetAmountNull() { this["Amount"] = DBNull.Value; }

            public string CONTR_ITEM { get { return (string)this["CONTR_ITEM"]; } set { this["CONTR_ITEM"] = value; } }

            public bool IsCONTR_ITEMNull() { return IsNull("CONTR_ITEM"); }

            public void SetCONTR_ITEMNull() { this["CONTR_ITEM"] = DBNull.Value; }

            public string EN_Name { get { return (string)this["EN_Name"]; } set { this["EN_Name"] = value; } }

            public bool IsEN_NameNull() { return IsNull("EN_Name"); }

            public void SetEN_NameNull() { this["EN_Name"] = DBNull.Value; }

            public string G_NAME { get { return (string)this["G_NAME"]; } set { this["G_NAME"] = value; } }

            public bool IsG_NAMENull() { return IsNull("G_NAME"); }

            public void SetG_NAMENull() { this["G_NAME"] = DBNull.Value; }

            public string Spec { get { return (string)this["Spec"]; } set { this["Spec"] = value; } }

            public bool IsSpecNull() { return IsNull("Spec"); }

            public void SetSpecNull() { this["Spec"] = DBNull.Value; }

            public decimal NW { get { return (decimal)this["NW"]; } set { this["NW"] = value; } }

            public bool IsNWNull() { return IsNull("NW"); }

            public void SetNWNull() { this["NW"] = DBNull.Value; }

            /// <summary>
            /// Price is decimal here, whereas v_报关单一线Detail keeps its price column as a string.
            /// </summary>
            public decimal Price { get { return (decimal)this["Price"]; } set { this["Price"] = value; } }

            public bool IsPriceNull() { return IsNull("Price"); }

            public void SetPriceNull() { this["Price"] = DBNull.Value; }

            /// <summary>
            /// Scale reads as int and throws when the cell is DBNull.
            /// </summary>
            public int Scale { get { return (int)this["Scale"]; } set { this["Scale"] = value; } }

            public bool IsScaleNull() { return IsNull("Scale"); }

            public void SetScaleNull() { this["Scale"] = DBNull.Value; }

            public decimal Ctens { get { return (decimal)this["Ctens"]; } set { this["Ctens"] = value; } }

            public bool IsCtensNull() { return IsNull("Ctens"); }

            public void SetCtensNull() { this["Ctens"] = DBNull.Value; }

            public decimal VOL { get { return (decimal)this["VOL"]; } set { this["VOL"] = value; } }

            public bool IsVOLNull() { return IsNull("VOL"); }

            public void SetVOLNull() { this["VOL"] = DBNull.Value; }

            public string 内销所需进口报关单 { get { return (string)this["内销所需进口报关单"]; } set { this["内销所需进口报关单"] = value; } }

            public bool Is内销所需进口报关单Null() { return IsNull("内销所需进口报关单"); }

            public void Set内销所需进口报关单Null() { this["内销所需进口报关单"] = DBNull.Value; }

            public string Art_Name { get { return (string)this["Art_Name"]; } set { this["Art_Name"] = value; } }

            public bool IsArt_NameNull() { return IsNull("Art_Name"); }

            public void SetArt_NameNull() { this["Art_Name"] = DBNull.Value; }

            public string NAMEOWN { get { return (string)this["NAMEOWN"]; } set { this["NAMEOWN"] = value; } }

            public bool IsNAMEOWNNull() { return IsNull("NAMEOWN"); }

            public void SetNAMEOWNNull() { this["NAMEOWN"] = DBNull.Value; }

            public string COUNTRY_CO { get { return (string)this["COUNTRY_CO"]; } set { this["COUNTRY_CO"] = value; } }

            public bool IsCOUNTRY_CONull() { return IsNull("COUNTRY_CO"); }

            public void SetCOUNTRY_CONull() { this["COUNTRY_CO"] = DBNull.Value; }

            public string G_UNIT_Code { get { return (string)this["G_UNIT_Code"]; } set { this["G_UNIT_Code"] = value; } }

            public bool IsG_UNIT_CodeNull() { return IsNull("G_UNIT_Code"); }

            public void SetG_UNIT_CodeNull() { this["G_UNIT_Code"] = DBNull.Value; }

            /// <summary>
            /// Child end of the v_DISCUS_v_DISCUS_In_Out_Detail relation; it may be null and need
            /// not match an invoice.
            /// </summary>
            public int DISCUS编号 { get { return (int)this["DISCUS编号"]; } set { this["DISCUS编号"] = value; } }

            public bool IsDISCUS编号Null() { return IsNull("DISCUS编号"); }

            public void SetDISCUS编号Null() { this["DISCUS编号"] = DBNull.Value; }

        }

        public partial class v_报关单一线DetailDataTable : DataTable, System.Collections.Generic.IEnumerable<v_报关单一线DetailRow>
        {
            /// <summary>
            /// This table sets no primary key, so duplicate lines are allowed and it has no FindBy
            /// method. Rows.Find on it would throw MissingPrimaryKeyException.
            /// </summary>
            public v_报关单一线DetailDataTable() : base("v_报关单一线Detail")
            {
                Columns.Add("G_NAME", typeof(string));
                Columns.Add("CODE_T", typeof(string));
                Columns.Add("CODE_S", typeof(string));
                Columns.Add("CIQ2", typeof(string));
                Columns.Add("CIQ1", typeof(string));
                Columns.Add("CONTR_ITEM", typeof(string));
                Columns.Add("Qty", typeof(decimal));
                Columns.Add("NW", typeof(decimal));
                Columns.Add("GW", typeof(decimal));
                Columns.Add("CIQ_Condition", typeof(string));
                Columns.Add("报关用规格", typeof(string));
                Columns.Add("Specification", typeof(string));
                Columns.Add("CountryofOrigin", typeof(string));
                // price is a string column, unlike Amount, so arithmetic on it needs a parse
                // first.
                Columns.Add("price", typeof(string));
                Columns.Add("Amount", typeof(decimal));
                Columns.Add("Ctens", typeof(decimal));
                Columns.Add("VOL", typeof(decimal));
                Columns.Add("Scale", typeof(int));
                // Child end of the v_DISCUS_v_报关单一线Detail relation.
                Columns.Add("DISCUS编号", typeof(int));
                // read by name: the bill of the declared line and its line number (导单证, 委托书)
                Columns.Add("IOBill_ID", typeof(int));
                // 报关单明细号 is int, so through the row indexer it reads as a boxed int or DBNull.
                Columns.Add("报关单明细号", typeof(int));
            }

            /// <summary>
            /// Includes rows marked Deleted and not yet accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Each accessor looks its column up by name on every call.
            /// </summary>
            public DataColumn G_NAMEColumn { get { return Columns["G_NAME"]; } }

            public DataColumn CODE_TColumn { get { return Columns["CODE_T"]; } }

            public DataColumn CODE_SColumn { get { return Columns["CODE_S"]; } }

            public DataColumn CIQ2Column { get { return Columns["CIQ2"]; } }

            public DataColumn CIQ1Column { get { return Columns["CIQ1"]; } }

            public DataColumn CONTR_ITEMColumn { get { return Columns["CONTR_ITEM"]; } }

            public DataColumn QtyColumn { get { return Columns["Qty"]; } }

            public DataColumn NWColumn { get { return Columns["NW"]; } }

            public DataColumn GWColumn { get { return Columns["GW"]; } }

            public DataColumn CIQ_ConditionColumn { get { return Columns["CIQ_Condition"]; } }

            public DataColumn 报关用规格Column { get { return Columns["报关用规格"]; } }

            public DataColumn SpecificationColumn { get { return Columns["Specification"]; } }

            public DataColumn CountryofOriginColumn { get { return Columns["CountryofOrigin"]; } }

            public DataColumn priceColumn { get { return Columns["price"]; } }

            public DataColumn AmountColumn { get { return Columns["Amount"]; } }

            public DataColumn CtensColumn { get { return Columns["Ctens"]; } }

            public DataColumn VOLColumn { get { return Columns["VOL"]; } }

            public DataColumn ScaleColumn { get { return Columns["Scale"]; } }

            public DataColumn DISCUS编号Column { get { return Columns["DISCUS编号"]; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row a v_报关单一线DetailRow.
            /// </summary>
            public v_报关单一线DetailRow this[int index] { get { return (v_报关单一线DetailRow)Rows[index]; } }

            /// <summary>
            /// The new row is detached until Addv_报关单一线DetailRow is called.
            /// </summary>
            public v_报关单一线DetailRow Newv_报关单一线DetailRow() { return (v_报关单一线DetailRow)NewRow(); }

            /// <summary>
            /// With no key, adding does not check for duplicate lines.
            /// </summary>
            public void Addv_报关单一线DetailRow(v_报关单一线DetailRow row) { Rows.Add(row); }

            public void Removev_报关单一线DetailRow(v_报关单一线DetailRow row) { Rows.Remove(row); }

            /// <summary>
            /// Yields each row cast to the row class of this table.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_报关单一线DetailRow> GetEnumerator() { foreach (DataRow r in Rows) yield return (v_报关单一线DetailRow)r; }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override Type GetRowType() { return typeof(v_报关单一线DetailRow); }

            /// <summary>
            /// Source of every row this table creates or loads.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_报关单一线DetailRow(builder); }

            /// <summary>
            /// Lets Clone and Copy return the typed table.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_报关单一线DetailDataTable(); }
        }

        public partial class v_报关单一线DetailRow : DataRow
        {
            /// <summary>
            /// Only the table constructs these rows, binding them to its columns.
            /// </summary>
            internal v_报关单一线DetailRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// G_NAME's getter throws on DBNull; check IsG_NAMENull first.
            /// </summary>
            public string G_NAME { get { return (string)this["G_NAME"]; } set { this["G_NAME"] = value; } }

            public bool IsG_NAMENull() { return IsNull("G_NAME"); }

            public void SetG_NAMENull() { this["G_NAME"] = DBNull.Value; }

            public string CODE_T { get { return (string)this["CODE_T"]; } set { this["CODE_T"] = value; } }

            public bool IsCODE_TNull() { return IsNull("CODE_T"); }

            public void SetCODE_TNull() { this["CODE_T"] = DBNull.Value; }

            public string CODE_S { get { return (string)this["CODE_S"]; } set { this["CODE_S"] = value; } }

            public bool IsCODE_SNull() { return IsNull("CODE_S"); }

            public void SetCODE_SNull() { this["CODE_S"] = DBNull.Value; }

            public string CIQ2 { get { return (string)this["CIQ2"]; } set { this["CIQ2"] = value; } }

            public bool IsCIQ2Null() { return IsNull("CIQ2"); }

            public void SetCIQ2Null() { this["CIQ2"] = DBNull.Value; }

            public string CIQ1 { get { return (string)this["CIQ1"]; } set { this["CIQ1"] = value; } }

            public bool IsCIQ1Null() { return IsNull("CIQ1"); }

            public void SetCIQ1Null() { this["CIQ1"] = DBNull.Value; }

            public string CONTR_ITEM { get { return (string)this["CONTR_ITEM"]; } set { this["CONTR_ITEM"] = value; } }

            public bool IsCONTR_ITEMNull() { return IsNull("CONTR_ITEM"); }

            public void SetCONTR_ITEMNull() { this["CONTR_ITEM"] = DBNull.Value; }

            /// <summary>
            /// Qty reads as decimal and throws when the cell is DBNull.
            /// </summary>
            public decimal Qty { get { return (decimal)this["Qty"]; } set { this["Qty"] = value; } }

            public bool IsQtyNull() { return IsNull("Qty"); }

            public void SetQtyNull() { this["Qty"] = DBNull.Value; }

            public decimal NW { get { return (decimal)this["NW"]; } set { this["NW"] = value; } }

            public bool IsNWNull() { return IsNull("NW"); }

            public void SetNWNull() { this["NW"] = DBNull.Value; }

            public decimal GW { get { return (decimal)this["GW"]; } set { this["GW"] = value; } }

            public bool IsGWNull() { return IsNull("GW"); }

            public void SetGWNull() { this["GW"] = DBNull.Value; }

            public string CIQ_Condition { get { return (string)this["CIQ_Condition"]; } set { this["CIQ_Condition"] = value; } }

            public bool IsCIQ_ConditionNull() { return IsNull("CIQ_Condition"); }

            public void SetCIQ_ConditionNull() { this["CIQ_Condition"] = DBNull.Value; }

            public string 报关用规格 { get { return (string)this["报关用规格"]; } set { this["报关用规格"] = value; } }

            public bool Is报关用规格Null() { return IsNull("报关用规格"); }

            public void Set报关用规格Null() { this["报关用规格"] = DBNull.Value; }

            public string Specification { get { return (string)this["Specification"]; } set { this["Specification"] = value; } }

            public bool IsSpecificationNull() { return IsNull("Specification"); }

            public void SetSpecificationNull() { this["Specification"] = DBNull.Value; }

            public string CountryofOrigin { get { return (string)this["CountryofOrigin"]; } set { this["CountryofOrigin"] = value; } }

            public bool IsCountryofOriginNull() { return IsNull("CountryofOrigin"); }

            public void SetCountryofOriginNull() { this["CountryofOrigin"] = DBNull.Value; }

            /// <summary>
            /// Returns the stored text unchanged; a null cell throws, as with the other typed
            /// getters.
            /// </summary>
            public string price { get { return (string)this["price"]; } set { this["price"] = value; } }

            public bool IspriceNull() { return IsNull("price"); }

            public void SetpriceNull() { this["price"] = DBNull.Value; }

            /// <summary>
            /// Amount reads as decimal and throws when the cell is DBNull.
            /// </summary>
            public decimal Amount { get { return (decimal)this["Amount"]; } set { this["Amount"] = value; } }

            public bool IsAmountNull() { return IsNull("Amount"); }

            public void SetAmountNull() { this["Amount"] = DBNull.Value; }

            public decimal Ctens { get { return (decimal)this["Ctens"]; } set { this["Ctens"] = value; } }

            public bool IsCtensNull() { return IsNull("Ctens"); }

            public void SetCtensNull() { this["Ctens"] = DBNull.Value; }

            public decimal VOL { get { return (decimal)this["VOL"]; } set { this["VOL"] = value; } }

            public bool IsVOLNull() { return IsNull("VOL"); }

            public void SetVOLNull() { this["VOL"] = DBNull.Value; }

            /// <summary>
            /// Scale reads as int and throws when the cell is DBNull.
            /// </summary>
            public int Scale { get { return (int)this["Scale"]; } set { this["Scale"] = value; } }

            public bool IsScaleNull() { return IsNull("Scale"); }

            public void SetScaleNull() { this["Scale"] = DBNull.Value; }

            /// <summary>
            /// Set it to a v_DISCUS number for GetChildRows on that invoice to list this line.
            /// </summary>
            public int DISCUS编号 { get { return (int)this["DISCUS编号"]; } set { this["DISCUS编号"] = value; } }

            public bool IsDISCUS编号Null() { return IsNull("DISCUS编号"); }

            /// <summary>
            /// After this, GetChildRows on any v_DISCUS row no longer lists this line.
            /// </summary>
            public void SetDISCUS编号Null() { this["DISCUS编号"] = DBNull.Value; }

        }

    }
}
