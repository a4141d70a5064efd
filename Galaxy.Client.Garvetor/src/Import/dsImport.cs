/*
 * Defines an in-memory schema for import business: contract headers and goods lines, agent fees
 * and customs form balances. It also holds purchase applications with their customs-form and
 * contract lines, and three payment report tables. The constructor creates each typed table and
 * registers it in Tables; the properties return those same instances. No DataRelation, key or
 * constraint links the tables, so rows that share 合同ID, 报关单ID, 购汇申请ID or 付款申请ID are matched by
 * callers. Each table overrides the row factory so its rows are typed; getters cast without null
 * checks except where an Is...Null method exists.
 */
using System;
using System.Data;

namespace Galaxy.Client.Garvetor.Import
{
    /// <summary>
    /// </summary>
    public partial class dsImport : DataSet
    {
        /// <summary>
        /// Contract header table; several ID columns in it are typed string rather than int, so
        /// they differ from the same-named columns of the other tables.
        /// </summary>
        private v_ContractImportDataTable _v_ContractImport;
        /// <summary>
        /// Goods lines with cg_-prefixed names; cg_ContractID refers to a contract, but nothing in
        /// this set enforces that the contract exists.
        /// </summary>
        private ContractImportGoodsDataTable _ContractImportGoods;
        /// <summary>
        /// Agent fee table with one contract's header columns plus its fee amounts and invoiced fee
        /// amount.
        /// </summary>
        private v_ContractImport_AgentFeeDataTable _v_ContractImport_AgentFee;
        /// <summary>
        /// Customs form table carrying each form's 金额 and 剩余金额 next to its contract.
        /// </summary>
        private v_CustomFormImportAmountDataTable _v_CustomFormImportAmount;
        /// <summary>
        /// Purchase application header; v_AppPayToFCF and v_AppPayToFContract carry the same 购汇申请ID
        /// column, but no relation ties them to it.
        /// </summary>
        private v_AppPayToFDataTable _v_AppPayToF;
        /// <summary>
        /// Lines pairing a purchase application with customs forms and a 使用金额 per form.
        /// </summary>
        private v_AppPayToFCFDataTable _v_AppPayToFCF;
        /// <summary>
        /// Lines pairing a purchase application with contracts and a 金额 per contract.
        /// </summary>
        private v_AppPayToFContractDataTable _v_AppPayToFContract;
        /// <summary>
        /// Payment report header; the two tables below carry its 付款申请ID, one as string and one as
        /// int.
        /// </summary>
        private rp_BusinessPayDataTable _rp_BusinessPay;
        /// <summary>
        /// Per-contract lines of the payment report, all text.
        /// </summary>
        private rp_BusinessPay_ContractDataTable _rp_BusinessPay_Contract;
        /// <summary>
        /// Incoming funds used by a payment report; its row class exposes no typed properties.
        /// </summary>
        private rp_BusinessPay_IncomeDataTable _rp_BusinessPay_Income;

        /// <summary>
        /// Each table's own parameterless constructor fixes its TableName and columns. The tables
        /// are added one after another with no relation, so their order only decides their position
        /// in Tables. Two tables with the same TableName would make Tables.Add throw
        /// DuplicateNameException.
        /// </summary>
        public dsImport()
        {
            // Used as the root element name when the set is written to or read from XML.
            this.DataSetName = "dsImport";
            _v_ContractImport = new v_ContractImportDataTable();
            this.Tables.Add(_v_ContractImport);
            _ContractImportGoods = new ContractImportGoodsDataTable();
            this.Tables.Add(_ContractImportGoods);
            _v_ContractImport_AgentFee = new v_ContractImport_AgentFeeDataTable();
            this.Tables.Add(_v_ContractImport_AgentFee);
            _v_CustomFormImportAmount = new v_CustomFormImportAmountDataTable();
            this.Tables.Add(_v_CustomFormImportAmount);
            _v_AppPayToF = new v_AppPayToFDataTable();
            this.Tables.Add(_v_AppPayToF);
            _v_AppPayToFCF = new v_AppPayToFCFDataTable();
            this.Tables.Add(_v_AppPayToFCF);
            _v_AppPayToFContract = new v_AppPayToFContractDataTable();
            this.Tables.Add(_v_AppPayToFContract);
            // The three report tables come last; like the others they are empty until a caller
            // fills them.
            _rp_BusinessPay = new rp_BusinessPayDataTable();
            this.Tables.Add(_rp_BusinessPay);
            _rp_BusinessPay_Contract = new rp_BusinessPay_ContractDataTable();
            this.Tables.Add(_rp_BusinessPay_Contract);
            _rp_BusinessPay_Income = new rp_BusinessPay_IncomeDataTable();
            this.Tables.Add(_rp_BusinessPay_Income);
        }

        /// <summary>
        /// Returns the constructor's instance, the same object as Tables["v_ContractImport"]; no
        /// new table is made per call.
        /// </summary>
        public v_ContractImportDataTable v_ContractImport { get { return _v_ContractImport; } }

        public ContractImportGoodsDataTable ContractImportGoods { get { return _ContractImportGoods; } }

        public v_ContractImport_AgentFeeDataTable v_ContractImport_AgentFee { get { return _v_ContractImport_AgentFee; } }

        public v_CustomFormImportAmountDataTable v_CustomFormImportAmount { get { return _v_CustomFormImportAmount; } }

        /// <summary>
        /// The purchase application tables are exposed separately; join them on 购汇申请ID in calling
        /// code.
        /// </summary>
        public v_AppPayToFDataTable v_AppPayToF { get { return _v_AppPayToF; } }

        public v_AppPayToFCFDataTable v_AppPayToFCF { get { return _v_AppPayToFCF; } }

        public v_AppPayToFContractDataTable v_AppPayToFContract { get { return _v_AppPayToFContract; } }

        /// <summary>
        /// Report tables are exposed the same way; a caller fills them before they are bound or
        /// printed.
        /// </summary>
        public rp_BusinessPayDataTable rp_BusinessPay { get { return _rp_BusinessPay; } }

        public rp_BusinessPay_ContractDataTable rp_BusinessPay_Contract { get { return _rp_BusinessPay_Contract; } }

        public rp_BusinessPay_IncomeDataTable rp_BusinessPay_Income { get { return _rp_BusinessPay_Income; } }

        /// <summary>
        /// Contract header table; the order in which columns are added here is their order in
        /// Columns, and so in a grid that generates its columns from the table.
        /// </summary>
        public class v_ContractImportDataTable : DataTable
        {
            public v_ContractImportDataTable() : base("v_ContractImport")
            {
                // The ID columns here have mixed types. 业务员ID, 业务类型ID, 买方ID, 协议ID, 成交方式ID, 确认人ID,
                // 合同ID and 部门ID are int, but 客户ID and 所属公司ID further down are string.
                Columns.Add("业务员", typeof(string));
                Columns.Add("业务员ID", typeof(int));
                Columns.Add("业务类型ID", typeof(int));
                Columns.Add("买方", typeof(string));
                Columns.Add("买方ID", typeof(int));
                Columns.Add("买方信息", typeof(string));
                Columns.Add("付款条件", typeof(string));
                // 件数, 体积, 净重 and 毛重 are decimal and each has a null helper on the row, so any of
                // them may be left empty.
                Columns.Add("件数", typeof(decimal));
                Columns.Add("体积", typeof(decimal));
                Columns.Add("保险条款", typeof(string));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("净重", typeof(decimal));
                Columns.Add("包装", typeof(string));
                Columns.Add("协议ID", typeof(int));
                Columns.Add("卖方", typeof(string));
                Columns.Add("卖方信息", typeof(string));
                // 合同日期 and 录入时间 are DateTime and have no null helpers, so reading them through the
                // row throws if either holds DBNull.
                Columns.Add("合同日期", typeof(DateTime));
                Columns.Add("备注", typeof(string));
                // 客户ID is string here, while v_ContractImport_AgentFee and
                // v_CustomFormImportAmount hold it as int; comparing across tables needs a
                // conversion, for example int.Parse on this side.
                Columns.Add("客户ID", typeof(string));
                Columns.Add("客户合同号", typeof(string));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("录入时间", typeof(DateTime));
                Columns.Add("成交方式ID", typeof(int));
                // 所属公司ID is string for the same reason as 客户ID; a DataTable.Select filter against
                // it compares text, not numbers.
                Columns.Add("所属公司ID", typeof(string));
                Columns.Add("提运单号", typeof(string));
                Columns.Add("毛重", typeof(decimal));
                Columns.Add("目的港", typeof(string));
                Columns.Add("确认人", typeof(string));
                Columns.Add("确认时间", typeof(DateTime));
                Columns.Add("签订地点", typeof(string));
                Columns.Add("装运唛头", typeof(string));
                // 装运时间 is text, not DateTime, so it cannot be sorted or compared chronologically
                // without parsing.
                Columns.Add("装运时间", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("起运港", typeof(string));
                // 金额 is string while 金额USD and 金额CNY are decimal; only those two sort numerically,
                // and a DataView sort on 金额 orders "1000" before "200".
                Columns.Add("金额", typeof(string));
                Columns.Add("集装箱号", typeof(string));
                Columns.Add("确认人ID", typeof(int));
                Columns.Add("合同ID", typeof(int));
                Columns.Add("附言", typeof(string));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                Columns.Add("业务类型", typeof(string));
                Columns.Add("金额USD", typeof(decimal));
                Columns.Add("金额CNY", typeof(decimal));
                Columns.Add("部门ID", typeof(int));
                Columns.Add("部门", typeof(string));
                Columns.Add("成交方式", typeof(string));
            }

            /// <summary>
            /// Cast is valid because NewRowFromBuilder below creates every row of this table as a
            /// v_ContractImportRow; an out-of-range index throws from the row collection.
            /// </summary>
            public v_ContractImportRow this[int index] { get { return (v_ContractImportRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached typed row; it joins Rows only when passed to
            /// Addv_ContractImportRow.
            /// </summary>
            public v_ContractImportRow Newv_ContractImportRow() { return (v_ContractImportRow)NewRow(); }

            /// <summary>
            /// A row already in a table, this one included, makes Rows.Add throw ArgumentException.
            /// </summary>
            public void Addv_ContractImportRow(v_ContractImportRow row) { Rows.Add(row); }

            /// <summary>
            /// DataTable calls this for every row it builds, through NewRow and while loading data,
            /// so all rows share the typed class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ContractImportRow(builder); }

            protected override Type GetRowType() { return typeof(v_ContractImportRow); }

            /// <summary>
            /// Clone and Copy go through CreateInstance, so copies keep this subclass and its
            /// columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_ContractImportDataTable(); }
        }

        /// <summary>
        /// Getters cast the stored object straight to the property type, so DBNull throws
        /// InvalidCastException. Use the Is...Null pair first where one exists. For the other
        /// columns there is no helper, and IsNull(column) is the only check.
        /// </summary>
        public class v_ContractImportRow : DataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly cannot construct rows; they come from the
            /// table's factory.
            /// </summary>
            internal v_ContractImportRow(DataRowBuilder builder) : base(builder) { }

            public string 业务员 { get { return (string)this["业务员"]; } set { this["业务员"] = value; } }
            public int 业务员ID { get { return (int)this["业务员ID"]; } set { this["业务员ID"] = value; } }
            public int 业务类型ID { get { return (int)this["业务类型ID"]; } set { this["业务类型ID"] = value; } }
            public string 买方 { get { return (string)this["买方"]; } set { this["买方"] = value; } }
            public int 买方ID { get { return (int)this["买方ID"]; } set { this["买方ID"] = value; } }
            public string 买方信息 { get { return (string)this["买方信息"]; } set { this["买方信息"] = value; } }
            public string 付款条件 { get { return (string)this["付款条件"]; } set { this["付款条件"] = value; } }
            public decimal 件数 { get { return (decimal)this["件数"]; } set { this["件数"] = value; } }
            public decimal 体积 { get { return (decimal)this["体积"]; } set { this["体积"] = value; } }
            public string 保险条款 { get { return (string)this["保险条款"]; } set { this["保险条款"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public decimal 净重 { get { return (decimal)this["净重"]; } set { this["净重"] = value; } }
            public string 包装 { get { return (string)this["包装"]; } set { this["包装"] = value; } }
            public int 协议ID { get { return (int)this["协议ID"]; } set { this["协议ID"] = value; } }
            public string 卖方 { get { return (string)this["卖方"]; } set { this["卖方"] = value; } }
            public string 卖方信息 { get { return (string)this["卖方信息"]; } set { this["卖方信息"] = value; } }
            public DateTime 合同日期 { get { return (DateTime)this["合同日期"]; } set { this["合同日期"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            /// <summary>
            /// Returns string to match the column type; if the column were made int, this (string)
            /// cast would throw at run time.
            /// </summary>
            public string 客户ID { get { return (string)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户合同号 { get { return (string)this["客户合同号"]; } set { this["客户合同号"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public DateTime 录入时间 { get { return (DateTime)this["录入时间"]; } set { this["录入时间"] = value; } }
            public int 成交方式ID { get { return (int)this["成交方式ID"]; } set { this["成交方式ID"] = value; } }
            /// <summary>
            /// String like 客户ID; assigning an int here needs ToString() first, since the property
            /// only accepts string.
            /// </summary>
            public string 所属公司ID { get { return (string)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 提运单号 { get { return (string)this["提运单号"]; } set { this["提运单号"] = value; } }
            public decimal 毛重 { get { return (decimal)this["毛重"]; } set { this["毛重"] = value; } }
            public string 目的港 { get { return (string)this["目的港"]; } set { this["目的港"] = value; } }
            public string 确认人 { get { return (string)this["确认人"]; } set { this["确认人"] = value; } }
            public DateTime 确认时间 { get { return (DateTime)this["确认时间"]; } set { this["确认时间"] = value; } }
            public string 签订地点 { get { return (string)this["签订地点"]; } set { this["签订地点"] = value; } }
            public string 装运唛头 { get { return (string)this["装运唛头"]; } set { this["装运唛头"] = value; } }
            public string 装运时间 { get { return (string)this["装运时间"]; } set { this["装运时间"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public string 起运港 { get { return (string)this["起运港"]; } set { this["起运港"] = value; } }
            /// <summary>
            /// Text exactly as stored; parse it before any arithmetic, or use 金额USD or 金额CNY.
            /// </summary>
            public string 金额 { get { return (string)this["金额"]; } set { this["金额"] = value; } }
            public string 集装箱号 { get { return (string)this["集装箱号"]; } set { this["集装箱号"] = value; } }
            public int 确认人ID { get { return (int)this["确认人ID"]; } set { this["确认人ID"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 附言 { get { return (string)this["附言"]; } set { this["附言"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public string 业务类型 { get { return (string)this["业务类型"]; } set { this["业务类型"] = value; } }
            public decimal 金额USD { get { return (decimal)this["金额USD"]; } set { this["金额USD"] = value; } }
            public decimal 金额CNY { get { return (decimal)this["金额CNY"]; } set { this["金额CNY"] = value; } }
            public int 部门ID { get { return (int)this["部门ID"]; } set { this["部门ID"] = value; } }
            public string 部门 { get { return (string)this["部门"]; } set { this["部门"] = value; } }
            public string 成交方式 { get { return (string)this["成交方式"]; } set { this["成交方式"] = value; } }

            /// <summary>
            /// Null helpers exist only for the columns below; before reading 件数, for example, test
            /// Is件数Null(), since (decimal)DBNull throws.
            /// </summary>
            public bool Is买方信息Null() { return IsNull("买方信息"); }
            /// <summary>
            /// Writing DBNull.Value is the only way to clear a value column such as 件数 through this
            /// row, because the typed setters cannot take null.
            /// </summary>
            public void Set买方信息Null() { this["买方信息"] = DBNull.Value; }
            public bool Is付款条件Null() { return IsNull("付款条件"); }
            public void Set付款条件Null() { this["付款条件"] = DBNull.Value; }
            public bool Is件数Null() { return IsNull("件数"); }
            public void Set件数Null() { this["件数"] = DBNull.Value; }
            public bool Is体积Null() { return IsNull("体积"); }
            public void Set体积Null() { this["体积"] = DBNull.Value; }
            public bool Is保险条款Null() { return IsNull("保险条款"); }
            public void Set保险条款Null() { this["保险条款"] = DBNull.Value; }
            public bool Is公司合同号Null() { return IsNull("公司合同号"); }
            public void Set公司合同号Null() { this["公司合同号"] = DBNull.Value; }
            public bool Is净重Null() { return IsNull("净重"); }
            public void Set净重Null() { this["净重"] = DBNull.Value; }
            public bool Is包装Null() { return IsNull("包装"); }
            public void Set包装Null() { this["包装"] = DBNull.Value; }
            public bool Is卖方信息Null() { return IsNull("卖方信息"); }
            public void Set卖方信息Null() { this["卖方信息"] = DBNull.Value; }
            public bool Is备注Null() { return IsNull("备注"); }
            public void Set备注Null() { this["备注"] = DBNull.Value; }
            public bool Is客户合同号Null() { return IsNull("客户合同号"); }
            public void Set客户合同号Null() { this["客户合同号"] = DBNull.Value; }
            public bool Is提运单号Null() { return IsNull("提运单号"); }
            public void Set提运单号Null() { this["提运单号"] = DBNull.Value; }
            public bool Is毛重Null() { return IsNull("毛重"); }
            public void Set毛重Null() { this["毛重"] = DBNull.Value; }
            public bool Is目的港Null() { return IsNull("目的港"); }
            public void Set目的港Null() { this["目的港"] = DBNull.Value; }
            public bool Is装运唛头Null() { return IsNull("装运唛头"); }
            public void Set装运唛头Null() { this["装运唛头"] = DBNull.Value; }
            public bool Is装运时间Null() { return IsNull("装运时间"); }
            public void Set装运时间Null() { this["装运时间"] = DBNull.Value; }
            public bool Is起运港Null() { return IsNull("起运港"); }
            public void Set起运港Null() { this["起运港"] = DBNull.Value; }
            public bool Is集装箱号Null() { return IsNull("集装箱号"); }
            public void Set集装箱号Null() { this["集装箱号"] = DBNull.Value; }
            /// <summary>
            /// 确认人ID is the only int column with a null helper here; 业务员ID, 买方ID and the other int
            /// IDs have none, so DBNull in them throws on read.
            /// </summary>
            public bool Is确认人IDNull() { return IsNull("确认人ID"); }
            public void Set确认人IDNull() { this["确认人ID"] = DBNull.Value; }
        }

        /// <summary>
        /// Goods lines named with a cg_ prefix instead of the Chinese column names used by the view
        /// tables; quantity and price are text.
        /// </summary>
        public class ContractImportGoodsDataTable : DataTable
        {
            public ContractImportGoodsDataTable() : base("ContractImportGoods")
            {
                // cg_ID identifies a line; no PrimaryKey is set, so duplicate cg_ID values are
                // accepted and Rows.Find cannot be used.
                Columns.Add("cg_ID", typeof(int));
                // cg_ContractID is int, so it can be compared directly with v_ContractImport's int
                // 合同ID; nothing links them automatically.
                Columns.Add("cg_ContractID", typeof(int));
                Columns.Add("cg_Description", typeof(string));
                Columns.Add("cg_Specification", typeof(string));
                Columns.Add("cg_MeasureID", typeof(int));
                // cg_Qty and cg_Price are strings, so a line total needs both parsed first: "2"
                // and "1.5" must become 2 and 1.5 before multiplying to 3.
                Columns.Add("cg_Qty", typeof(string));
                Columns.Add("cg_Price", typeof(string));
                Columns.Add("cg_COOID", typeof(int));
            }

            /// <summary>
            /// Typed indexer; same cast rule as the other tables, valid because of the factory
            /// override below.
            /// </summary>
            public ContractImportGoodsRow this[int index] { get { return (ContractImportGoodsRow)Rows[index]; } }

            public ContractImportGoodsRow NewContractImportGoodsRow() { return (ContractImportGoodsRow)NewRow(); }

            public void AddContractImportGoodsRow(ContractImportGoodsRow row) { Rows.Add(row); }

            /// <summary>
            /// Keeps every goods row a ContractImportGoodsRow, which the indexer and
            /// NewContractImportGoodsRow rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ContractImportGoodsRow(builder); }

            protected override Type GetRowType() { return typeof(ContractImportGoodsRow); }

            protected override DataTable CreateInstance() { return new ContractImportGoodsDataTable(); }
        }

        /// <summary>
        /// No null helpers here: a DBNull in cg_MeasureID or cg_COOID makes the int getter throw
        /// InvalidCastException.
        /// </summary>
        public class ContractImportGoodsRow : DataRow
        {
            internal ContractImportGoodsRow(DataRowBuilder builder) : base(builder) { }

            public int cg_ID { get { return (int)this["cg_ID"]; } set { this["cg_ID"] = value; } }
            public int cg_ContractID { get { return (int)this["cg_ContractID"]; } set { this["cg_ContractID"] = value; } }
            public string cg_Description { get { return (string)this["cg_Description"]; } set { this["cg_Description"] = value; } }
            public string cg_Specification { get { return (string)this["cg_Specification"]; } set { this["cg_Specification"] = value; } }
            public int cg_MeasureID { get { return (int)this["cg_MeasureID"]; } set { this["cg_MeasureID"] = value; } }
            public string cg_Qty { get { return (string)this["cg_Qty"]; } set { this["cg_Qty"] = value; } }
            public string cg_Price { get { return (string)this["cg_Price"]; } set { this["cg_Price"] = value; } }
            public int cg_COOID { get { return (int)this["cg_COOID"]; } set { this["cg_COOID"] = value; } }
        }

        /// <summary>
        /// One contract with its agent fee figures; the contract columns repeat those of
        /// v_ContractImport, but here 客户ID and 所属公司ID are int.
        /// </summary>
        public class v_ContractImport_AgentFeeDataTable : DataTable
        {
            public v_ContractImport_AgentFeeDataTable() : base("v_ContractImport_AgentFee")
            {
                // 合同ID is int, so it matches v_ContractImport's 合同ID by plain comparison; no
                // primary key is set on it.
                Columns.Add("合同ID", typeof(int));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户ID", typeof(int));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                Columns.Add("协议ID", typeof(int));
                Columns.Add("合同日期", typeof(DateTime));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("客户合同号", typeof(string));
                Columns.Add("业务类型ID", typeof(int));
                Columns.Add("业务类型", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("金额", typeof(decimal));
                // 代理费ID is int; 代理费金额, 代理费最终金额 and 代理费已开票金额 below are separate decimal columns
                // that nothing here relates to one another.
                Columns.Add("代理费ID", typeof(int));
                Columns.Add("结算汇率", typeof(decimal));
                // 代理费结算备注 and 代理费调整原因 are free text columns next to the fee amounts they describe.
                Columns.Add("代理费结算备注", typeof(string));
                Columns.Add("代理费金额", typeof(decimal));
                Columns.Add("代理费最终金额", typeof(decimal));
                Columns.Add("代理费调整原因", typeof(string));
                Columns.Add("代理费已开票金额", typeof(decimal));
                Columns.Add("业务员ID", typeof(int));
                Columns.Add("业务员", typeof(string));
                Columns.Add("部门ID", typeof(int));
                Columns.Add("部门", typeof(string));
                Columns.Add("录入时间", typeof(DateTime));
            }

            /// <summary>
            /// Typed indexer over Rows; the cast holds because of the factory override below.
            /// </summary>
            public v_ContractImport_AgentFeeRow this[int index] { get { return (v_ContractImport_AgentFeeRow)Rows[index]; } }

            public v_ContractImport_AgentFeeRow Newv_ContractImport_AgentFeeRow() { return (v_ContractImport_AgentFeeRow)NewRow(); }

            public void Addv_ContractImport_AgentFeeRow(v_ContractImport_AgentFeeRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ContractImport_AgentFeeRow(builder); }

            protected override Type GetRowType() { return typeof(v_ContractImport_AgentFeeRow); }

            protected override DataTable CreateInstance() { return new v_ContractImport_AgentFeeDataTable(); }
        }

        /// <summary>
        /// Int and decimal getters here cast without a null check; for example, 代理费ID holding
        /// DBNull throws on read.
        /// </summary>
        public class v_ContractImport_AgentFeeRow : DataRow
        {
            internal v_ContractImport_AgentFeeRow(DataRowBuilder builder) : base(builder) { }

            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public int 客户ID { get { return (int)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public int 协议ID { get { return (int)this["协议ID"]; } set { this["协议ID"] = value; } }
            public DateTime 合同日期 { get { return (DateTime)this["合同日期"]; } set { this["合同日期"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public string 客户合同号 { get { return (string)this["客户合同号"]; } set { this["客户合同号"] = value; } }
            public int 业务类型ID { get { return (int)this["业务类型ID"]; } set { this["业务类型ID"] = value; } }
            public string 业务类型 { get { return (string)this["业务类型"]; } set { this["业务类型"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }
            /// <summary>
            /// Test IsNull("代理费ID") before this getter whenever the column may be empty.
            /// </summary>
            public int 代理费ID { get { return (int)this["代理费ID"]; } set { this["代理费ID"] = value; } }
            public decimal 结算汇率 { get { return (decimal)this["结算汇率"]; } set { this["结算汇率"] = value; } }
            public string 代理费结算备注 { get { return (string)this["代理费结算备注"]; } set { this["代理费结算备注"] = value; } }
            public decimal 代理费金额 { get { return (decimal)this["代理费金额"]; } set { this["代理费金额"] = value; } }
            /// <summary>
            /// Returns the stored figure as is; it is not recomputed from 代理费金额.
            /// </summary>
            public decimal 代理费最终金额 { get { return (decimal)this["代理费最终金额"]; } set { this["代理费最终金额"] = value; } }
            public string 代理费调整原因 { get { return (string)this["代理费调整原因"]; } set { this["代理费调整原因"] = value; } }
            public decimal 代理费已开票金额 { get { return (decimal)this["代理费已开票金额"]; } set { this["代理费已开票金额"] = value; } }
            public int 业务员ID { get { return (int)this["业务员ID"]; } set { this["业务员ID"] = value; } }
            public string 业务员 { get { return (string)this["业务员"]; } set { this["业务员"] = value; } }
            public int 部门ID { get { return (int)this["部门ID"]; } set { this["部门ID"] = value; } }
            public string 部门 { get { return (string)this["部门"]; } set { this["部门"] = value; } }
            public DateTime 录入时间 { get { return (DateTime)this["录入时间"]; } set { this["录入时间"] = value; } }
        }

        /// <summary>
        /// Customs form amounts next to their contract. No PrimaryKey is set, so duplicate 报关单ID
        /// rows are accepted and Rows.Find cannot be used on this table.
        /// </summary>
        public class v_CustomFormImportAmountDataTable : DataTable
        {
            public v_CustomFormImportAmountDataTable() : base("v_CustomFormImportAmount")
            {
                Columns.Add("公司合同号", typeof(string));
                // 剩余金额 and 金额 are both stored decimals; nothing here derives one from the other.
                Columns.Add("剩余金额", typeof(decimal));
                Columns.Add("合同ID", typeof(int));
                // 报关单ID is int, as is v_AppPayToFCF's 报关单ID, so the two can be compared directly.
                Columns.Add("报关单ID", typeof(int));
                Columns.Add("海关编号", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户ID", typeof(int));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                Columns.Add("合同日期", typeof(DateTime));
                Columns.Add("合同金额", typeof(decimal));
                // 申报日期, 进口日期 and 返回日期 are separate DateTime columns, and 税单汇率 is decimal.
                Columns.Add("申报日期", typeof(DateTime));
                Columns.Add("税单汇率", typeof(decimal));
                Columns.Add("进口日期", typeof(DateTime));
                Columns.Add("业务员ID", typeof(int));
                Columns.Add("业务员", typeof(string));
                Columns.Add("备注", typeof(string));
                Columns.Add("返回日期", typeof(DateTime));
            }

            public v_CustomFormImportAmountRow this[int index] { get { return (v_CustomFormImportAmountRow)Rows[index]; } }

            public v_CustomFormImportAmountRow Newv_CustomFormImportAmountRow() { return (v_CustomFormImportAmountRow)NewRow(); }

            public void Addv_CustomFormImportAmountRow(v_CustomFormImportAmountRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_CustomFormImportAmountRow(builder); }

            protected override Type GetRowType() { return typeof(v_CustomFormImportAmountRow); }

            protected override DataTable CreateInstance() { return new v_CustomFormImportAmountDataTable(); }
        }

        /// <summary>
        /// Getters cast without null checks; for example, a form with no 返回日期 stored as DBNull
        /// makes that getter throw.
        /// </summary>
        public class v_CustomFormImportAmountRow : DataRow
        {
            internal v_CustomFormImportAmountRow(DataRowBuilder builder) : base(builder) { }

            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public decimal 剩余金额 { get { return (decimal)this["剩余金额"]; } set { this["剩余金额"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public int 报关单ID { get { return (int)this["报关单ID"]; } set { this["报关单ID"] = value; } }
            public string 海关编号 { get { return (string)this["海关编号"]; } set { this["海关编号"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public int 客户ID { get { return (int)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public DateTime 合同日期 { get { return (DateTime)this["合同日期"]; } set { this["合同日期"] = value; } }
            public decimal 合同金额 { get { return (decimal)this["合同金额"]; } set { this["合同金额"] = value; } }
            public DateTime 申报日期 { get { return (DateTime)this["申报日期"]; } set { this["申报日期"] = value; } }
            public decimal 税单汇率 { get { return (decimal)this["税单汇率"]; } set { this["税单汇率"] = value; } }
            public DateTime 进口日期 { get { return (DateTime)this["进口日期"]; } set { this["进口日期"] = value; } }
            public int 业务员ID { get { return (int)this["业务员ID"]; } set { this["业务员ID"] = value; } }
            public string 业务员 { get { return (string)this["业务员"]; } set { this["业务员"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public DateTime 返回日期 { get { return (DateTime)this["返回日期"]; } set { this["返回日期"] = value; } }
        }

        /// <summary>
        /// Purchase application header. 客户ID, 所属公司ID and 收款人ID are string, while 购汇类别ID, 购汇申请ID,
        /// 更新人ID and 付款申请ID are int.
        /// </summary>
        public class v_AppPayToFDataTable : DataTable
        {
            public v_AppPayToFDataTable() : base("v_AppPayToF")
            {
                Columns.Add("备注", typeof(string));
                Columns.Add("客户ID", typeof(string));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("所属公司ID", typeof(string));
                Columns.Add("收款人", typeof(string));
                Columns.Add("收款人ID", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("购汇类别", typeof(string));
                // 购汇类别ID is int while its display column 购汇类别 is text; both are stored, and
                // neither is looked up from the other.
                Columns.Add("购汇类别ID", typeof(int));
                // the list's columns (frmPayToForeign)
                Columns.Add("购汇申请ID", typeof(int));
                Columns.Add("附言", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                // 金额 is decimal, unlike v_ContractImport where 金额 is text.
                Columns.Add("金额", typeof(decimal));
                Columns.Add("更新人ID", typeof(int));
                Columns.Add("更新人", typeof(string));
                // 更新时间, 预计进口日期 and 注销日期 are DateTime with no typed accessors; read them as
                // (DateTime)row["注销日期"] after an IsNull check.
                Columns.Add("更新时间", typeof(DateTime));
                Columns.Add("预计进口日期", typeof(DateTime));
                Columns.Add("注销日期", typeof(DateTime));
                // 付款申请ID is int here; rp_BusinessPay holds it as string.
                Columns.Add("付款申请ID", typeof(int));
            }

            /// <summary>
            /// The cast is valid because NewRowFromBuilder below makes each row a v_AppPayToFRow.
            /// </summary>
            public v_AppPayToFRow this[int index] { get { return (v_AppPayToFRow)Rows[index]; } }

            public v_AppPayToFRow Newv_AppPayToFRow() { return (v_AppPayToFRow)NewRow(); }

            public void Addv_AppPayToFRow(v_AppPayToFRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_AppPayToFRow(builder); }

            protected override Type GetRowType() { return typeof(v_AppPayToFRow); }

            protected override DataTable CreateInstance() { return new v_AppPayToFDataTable(); }
        }

        /// <summary>
        /// Typed properties cover only the columns up to 购汇类别ID. 购汇申请ID, 金额, the 更新 fields and the
        /// rest are read by name through the base indexer, for example (decimal)row["金额"].
        /// </summary>
        public class v_AppPayToFRow : DataRow
        {
            internal v_AppPayToFRow(DataRowBuilder builder) : base(builder) { }

            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            /// <summary>
            /// Returns string, matching the column; compare with int IDs from other tables only
            /// after conversion.
            /// </summary>
            public string 客户ID { get { return (string)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 所属公司ID { get { return (string)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 收款人 { get { return (string)this["收款人"]; } set { this["收款人"] = value; } }
            public string 收款人ID { get { return (string)this["收款人ID"]; } set { this["收款人ID"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public string 购汇类别 { get { return (string)this["购汇类别"]; } set { this["购汇类别"] = value; } }
            /// <summary>
            /// Int getter with no null helper; DBNull here throws InvalidCastException.
            /// </summary>
            public int 购汇类别ID { get { return (int)this["购汇类别ID"]; } set { this["购汇类别ID"] = value; } }

            /// <summary>
            /// 备注 is the only column of this row with a null helper.
            /// </summary>
            public bool Is备注Null() { return IsNull("备注"); }
            public void Set备注Null() { this["备注"] = DBNull.Value; }
        }

        /// <summary>
        /// Lines pairing a purchase application (购汇申请ID) with customs forms. The form's 金额, 剩余金额,
        /// 货币 and 合同ID are held under 报关单-prefixed names next to 使用金额.
        /// </summary>
        public class v_AppPayToFCFDataTable : DataTable
        {
            public v_AppPayToFCFDataTable() : base("v_AppPayToFCF")
            {
                // 使用金额 is a stored decimal; nothing here checks it against 报关单剩余金额, so a line
                // using more than the remainder is accepted.
                Columns.Add("使用金额", typeof(decimal));
                Columns.Add("报关单ID", typeof(int));
                Columns.Add("报关单公司合同号", typeof(string));
                Columns.Add("报关单剩余金额", typeof(decimal));
                Columns.Add("报关单合同ID", typeof(int));
                Columns.Add("报关单货币", typeof(string));
                Columns.Add("报关单金额", typeof(decimal));
                Columns.Add("海关编号", typeof(string));
                // 购汇申请ID ties these lines to a v_AppPayToF row, but only by value; no relation or
                // foreign key exists.
                Columns.Add("购汇申请ID", typeof(int));
            }

            /// <summary>
            /// Typed indexer, valid because of the factory override below.
            /// </summary>
            public v_AppPayToFCFRow this[int index] { get { return (v_AppPayToFCFRow)Rows[index]; } }

            public v_AppPayToFCFRow Newv_AppPayToFCFRow() { return (v_AppPayToFCFRow)NewRow(); }

            public void Addv_AppPayToFCFRow(v_AppPayToFCFRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_AppPayToFCFRow(builder); }

            protected override Type GetRowType() { return typeof(v_AppPayToFCFRow); }

            protected override DataTable CreateInstance() { return new v_AppPayToFCFDataTable(); }
        }

        /// <summary>
        /// All getters cast without null checks, so each column must hold a value before it is read
        /// through these properties.
        /// </summary>
        public class v_AppPayToFCFRow : DataRow
        {
            internal v_AppPayToFCFRow(DataRowBuilder builder) : base(builder) { }

            public decimal 使用金额 { get { return (decimal)this["使用金额"]; } set { this["使用金额"] = value; } }
            public int 报关单ID { get { return (int)this["报关单ID"]; } set { this["报关单ID"] = value; } }
            public string 报关单公司合同号 { get { return (string)this["报关单公司合同号"]; } set { this["报关单公司合同号"] = value; } }
            public decimal 报关单剩余金额 { get { return (decimal)this["报关单剩余金额"]; } set { this["报关单剩余金额"] = value; } }
            public int 报关单合同ID { get { return (int)this["报关单合同ID"]; } set { this["报关单合同ID"] = value; } }
            public string 报关单货币 { get { return (string)this["报关单货币"]; } set { this["报关单货币"] = value; } }
            public decimal 报关单金额 { get { return (decimal)this["报关单金额"]; } set { this["报关单金额"] = value; } }
            public string 海关编号 { get { return (string)this["海关编号"]; } set { this["海关编号"] = value; } }
            public int 购汇申请ID { get { return (int)this["购汇申请ID"]; } set { this["购汇申请ID"] = value; } }
        }

        /// <summary>
        /// Lines pairing a purchase application with contracts: the contract's 合同金额 in 合同货币 next to
        /// a separate 金额.
        /// </summary>
        public class v_AppPayToFContractDataTable : DataTable
        {
            public v_AppPayToFContractDataTable() : base("v_AppPayToFContract")
            {
                Columns.Add("业务员", typeof(string));
                Columns.Add("业务员ID", typeof(int));
                Columns.Add("业务类型ID", typeof(int));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("合同ID", typeof(int));
                Columns.Add("合同货币", typeof(string));
                // 合同金额 and 金额 are both decimal and stored independently; nothing here compares
                // them.
                Columns.Add("合同金额", typeof(decimal));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("购汇申请ID", typeof(int));
            }

            /// <summary>
            /// Typed indexer, valid because of the factory override below.
            /// </summary>
            public v_AppPayToFContractRow this[int index] { get { return (v_AppPayToFContractRow)Rows[index]; } }

            public v_AppPayToFContractRow Newv_AppPayToFContractRow() { return (v_AppPayToFContractRow)NewRow(); }

            public void Addv_AppPayToFContractRow(v_AppPayToFContractRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_AppPayToFContractRow(builder); }

            protected override Type GetRowType() { return typeof(v_AppPayToFContractRow); }

            protected override DataTable CreateInstance() { return new v_AppPayToFContractDataTable(); }
        }

        /// <summary>
        /// Int getters such as 业务员ID and 业务类型ID throw on DBNull, as in the other row classes.
        /// </summary>
        public class v_AppPayToFContractRow : DataRow
        {
            internal v_AppPayToFContractRow(DataRowBuilder builder) : base(builder) { }

            public string 业务员 { get { return (string)this["业务员"]; } set { this["业务员"] = value; } }
            public int 业务员ID { get { return (int)this["业务员ID"]; } set { this["业务员ID"] = value; } }
            public int 业务类型ID { get { return (int)this["业务类型ID"]; } set { this["业务类型ID"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 合同货币 { get { return (string)this["合同货币"]; } set { this["合同货币"] = value; } }
            public decimal 合同金额 { get { return (decimal)this["合同金额"]; } set { this["合同金额"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }
            public int 购汇申请ID { get { return (int)this["购汇申请ID"]; } set { this["购汇申请ID"] = value; } }
        }

        /// <summary>
        /// Payment report header. 付款申请ID and 申请日期 are string, 付款金额 and 垫款金额CNY decimal, and the
        /// three 应收款 columns double.
        /// </summary>
        public class rp_BusinessPayDataTable : DataTable
        {
            public rp_BusinessPayDataTable() : base("rp_BusinessPay")
            {
                Columns.Add("业务类型", typeof(string));
                Columns.Add("付款申请ID", typeof(string));
                Columns.Add("付款类型", typeof(string));
                Columns.Add("付款金额", typeof(decimal));
                // double here versus decimal for the amounts: combining, for example, 付款金额 with
                // 发票应收款 needs an explicit cast, since C# has no implicit conversion between
                // decimal and double.
                Columns.Add("代收代付应收款", typeof(double));
                Columns.Add("公司名称", typeof(string));
                Columns.Add("发票应收款", typeof(double));
                Columns.Add("垫款金额CNY", typeof(decimal));
                Columns.Add("备注", typeof(string));
                // Six fixed approver name slots, 审核1名称 to 审核6名称; any slot left DBNull makes its
                // typed getter throw.
                Columns.Add("审核1名称", typeof(string));
                Columns.Add("审核2名称", typeof(string));
                Columns.Add("审核3名称", typeof(string));
                Columns.Add("审核4名称", typeof(string));
                Columns.Add("审核5名称", typeof(string));
                Columns.Add("审核6名称", typeof(string));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("币种", typeof(string));
                Columns.Add("成本付款应收款", typeof(double));
                Columns.Add("支付方式", typeof(string));
                Columns.Add("支付附言", typeof(string));
                Columns.Add("支出类型", typeof(string));
                Columns.Add("收款单位", typeof(string));
                Columns.Add("收款账号", typeof(string));
                Columns.Add("收款银行", typeof(string));
                Columns.Add("用途", typeof(string));
                Columns.Add("申请人", typeof(string));
                // 申请日期 is text, so it is displayed as written and cannot be sorted as a date.
                Columns.Add("申请日期", typeof(string));
            }

            /// <summary>
            /// Typed indexer, valid because of the factory override below.
            /// </summary>
            public rp_BusinessPayRow this[int index] { get { return (rp_BusinessPayRow)Rows[index]; } }

            public rp_BusinessPayRow Newrp_BusinessPayRow() { return (rp_BusinessPayRow)NewRow(); }

            public void Addrp_BusinessPayRow(rp_BusinessPayRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new rp_BusinessPayRow(builder); }

            protected override Type GetRowType() { return typeof(rp_BusinessPayRow); }

            protected override DataTable CreateInstance() { return new rp_BusinessPayDataTable(); }
        }

        /// <summary>
        /// String getters fail only on DBNull; the decimal and double getters also fail if the
        /// column type changes.
        /// </summary>
        public class rp_BusinessPayRow : DataRow
        {
            internal rp_BusinessPayRow(DataRowBuilder builder) : base(builder) { }

            public string 业务类型 { get { return (string)this["业务类型"]; } set { this["业务类型"] = value; } }
            public string 付款申请ID { get { return (string)this["付款申请ID"]; } set { this["付款申请ID"] = value; } }
            public string 付款类型 { get { return (string)this["付款类型"]; } set { this["付款类型"] = value; } }
            public decimal 付款金额 { get { return (decimal)this["付款金额"]; } set { this["付款金额"] = value; } }
            /// <summary>
            /// Returns double; adding it to a decimal property such as 付款金额 needs an explicit cast.
            /// </summary>
            public double 代收代付应收款 { get { return (double)this["代收代付应收款"]; } set { this["代收代付应收款"] = value; } }
            public string 公司名称 { get { return (string)this["公司名称"]; } set { this["公司名称"] = value; } }
            public double 发票应收款 { get { return (double)this["发票应收款"]; } set { this["发票应收款"] = value; } }
            public decimal 垫款金额CNY { get { return (decimal)this["垫款金额CNY"]; } set { this["垫款金额CNY"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public string 审核1名称 { get { return (string)this["审核1名称"]; } set { this["审核1名称"] = value; } }
            public string 审核2名称 { get { return (string)this["审核2名称"]; } set { this["审核2名称"] = value; } }
            public string 审核3名称 { get { return (string)this["审核3名称"]; } set { this["审核3名称"] = value; } }
            public string 审核4名称 { get { return (string)this["审核4名称"]; } set { this["审核4名称"] = value; } }
            public string 审核5名称 { get { return (string)this["审核5名称"]; } set { this["审核5名称"] = value; } }
            public string 审核6名称 { get { return (string)this["审核6名称"]; } set { this["审核6名称"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 币种 { get { return (string)this["币种"]; } set { this["币种"] = value; } }
            public double 成本付款应收款 { get { return (double)this["成本付款应收款"]; } set { this["成本付款应收款"] = value; } }
            public string 支付方式 { get { return (string)this["支付方式"]; } set { this["支付方式"] = value; } }
            public string 支付附言 { get { return (string)this["支付附言"]; } set { this["支付附言"] = value; } }
            public string 支出类型 { get { return (string)this["支出类型"]; } set { this["支出类型"] = value; } }
            public string 收款单位 { get { return (string)this["收款单位"]; } set { this["收款单位"] = value; } }
            public string 收款账号 { get { return (string)this["收款账号"]; } set { this["收款账号"] = value; } }
            public string 收款银行 { get { return (string)this["收款银行"]; } set { this["收款银行"] = value; } }
            public string 用途 { get { return (string)this["用途"]; } set { this["用途"] = value; } }
            public string 申请人 { get { return (string)this["申请人"]; } set { this["申请人"] = value; } }
            public string 申请日期 { get { return (string)this["申请日期"]; } set { this["申请日期"] = value; } }
        }

        /// <summary>
        /// Per-contract lines of a payment report with all five columns as string, including
        /// 付款申请ID, 合同ID and 金额. Matching to rp_BusinessPay is therefore by text, and "7" does not
        /// equal "07".
        /// </summary>
        public class rp_BusinessPay_ContractDataTable : DataTable
        {
            public rp_BusinessPay_ContractDataTable() : base("rp_BusinessPay_Contract")
            {
                Columns.Add("付款申请ID", typeof(string));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("合同ID", typeof(string));
                Columns.Add("支付项目", typeof(string));
                // 金额 is text, so totals across lines need each value parsed first.
                Columns.Add("金额", typeof(string));
            }

            /// <summary>
            /// Typed indexer, valid because of the factory override below.
            /// </summary>
            public rp_BusinessPay_ContractRow this[int index] { get { return (rp_BusinessPay_ContractRow)Rows[index]; } }

            public rp_BusinessPay_ContractRow Newrp_BusinessPay_ContractRow() { return (rp_BusinessPay_ContractRow)NewRow(); }

            public void Addrp_BusinessPay_ContractRow(rp_BusinessPay_ContractRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new rp_BusinessPay_ContractRow(builder); }

            protected override Type GetRowType() { return typeof(rp_BusinessPay_ContractRow); }

            protected override DataTable CreateInstance() { return new rp_BusinessPay_ContractDataTable(); }
        }

        /// <summary>
        /// All properties are string casts, so a getter fails only when the value is DBNull.
        /// </summary>
        public class rp_BusinessPay_ContractRow : DataRow
        {
            internal rp_BusinessPay_ContractRow(DataRowBuilder builder) : base(builder) { }

            public string 付款申请ID { get { return (string)this["付款申请ID"]; } set { this["付款申请ID"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public string 合同ID { get { return (string)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 支付项目 { get { return (string)this["支付项目"]; } set { this["支付项目"] = value; } }
            public string 金额 { get { return (string)this["金额"]; } set { this["金额"] = value; } }
        }

        /// <summary>
        /// Incoming funds used by a payment. Here 付款申请ID is int, unlike the string one in the other
        /// two report tables, so matching rows needs a conversion such as int.Parse.
        /// </summary>
        public class rp_BusinessPay_IncomeDataTable : DataTable
        {
            public rp_BusinessPay_IncomeDataTable() : base("rp_BusinessPay_Income")
            {
                Columns.Add("付款申请ID", typeof(int));
                Columns.Add("来款单ID", typeof(int));
                Columns.Add("协议客户名称", typeof(string));
                Columns.Add("来款日期", typeof(DateTime));
                // 来款金额CNY, 本次使用金额 and 剩余金额CNY are three stored decimals. Nothing checks that
                // 剩余金额CNY equals 来款金额CNY minus 本次使用金额, so 1000, 300 and 500 are accepted as is.
                Columns.Add("来款金额CNY", typeof(decimal));
                Columns.Add("本次使用金额", typeof(decimal));
                Columns.Add("剩余金额CNY", typeof(decimal));
            }

            /// <summary>
            /// Typed indexer, valid because of the factory override below.
            /// </summary>
            public rp_BusinessPay_IncomeRow this[int index] { get { return (rp_BusinessPay_IncomeRow)Rows[index]; } }

            public rp_BusinessPay_IncomeRow Newrp_BusinessPay_IncomeRow() { return (rp_BusinessPay_IncomeRow)NewRow(); }

            public void Addrp_BusinessPay_IncomeRow(rp_BusinessPay_IncomeRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new rp_BusinessPay_IncomeRow(builder); }

            protected override Type GetRowType() { return typeof(rp_BusinessPay_IncomeRow); }

            protected override DataTable CreateInstance() { return new rp_BusinessPay_IncomeDataTable(); }
        }

        /// <summary>
        /// Defines no column properties; values are read by name through the base indexer, for
        /// example (decimal)row["本次使用金额"], which throws on DBNull.
        /// </summary>
        public class rp_BusinessPay_IncomeRow : DataRow
        {
            /// <summary>
            /// Internal constructor, reached from this table's NewRowFromBuilder.
            /// </summary>
            internal rp_BusinessPay_IncomeRow(DataRowBuilder builder) : base(builder) { }

        }
    }
}
