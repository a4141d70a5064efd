/*
 * Holds the client-side shapes of the bill queries: nine tables, each a typed DataTable class that
 * fixes the table name and column types, plus typed row classes for the detail tables. The
 * constructor adds every table once and keeps it in a read-only property, so callers can reach a
 * table either through that property or through Tables by the same name. No DataRelation links
 * heads and details. They only share key columns such as dc_ID, ch_ID, fi_ID, or 合同编号 with 供应商ID,
 * which callers have to match themselves. Typed row properties read values by casting the stored
 * object directly.
 */
using System;
using System.Data;

namespace Galaxy.Client.Dalbero.Bill
{
    /// <summary>
    /// 单据数据集：内贸合同、其他内贸合同、出口外销发票（报关单）、出口形式发票的表头与导出明细，
    /// 与服务器 Galaxy.Server.Dalbero.Bill 的查询同名同列
    /// </summary>
    public class dsBill : DataSet
    {
        /// <summary>
        /// One class serves both domestic contract detail tables under two names, so the per-item
        /// and the merged lines always have the same seven columns.
        /// </summary>
        public dsBill()
        {
            this.DataSetName = "dsBill";
            // Each table is created, stored in its property and added to Tables in one step, so
            // the property and the Tables entry are the same object.
            this.Tables.Add(v_DomesticContractHead = new v_DomesticContractHeadDataTable());
            this.Tables.Add(v_DomesticContractDetail = new v_DomesticContractDetailDataTable("v_DomesticContractDetail"));
            this.Tables.Add(v_DomesticContractDetailCleared = new v_DomesticContractDetailDataTable("v_DomesticContractDetailCleared"));
            this.Tables.Add(vi_ExpVATInvoice_PurchaseContractH = new vi_ExpVATInvoice_PurchaseContractHDataTable());
            this.Tables.Add(vi_ExpVATInvoice_PurchaseContractD = new vi_ExpVATInvoice_PurchaseContractDDataTable());
            this.Tables.Add(v_CustomsDeclarationHead = new v_CustomsDeclarationHeadDataTable());
            this.Tables.Add(v_ExpSalesDetail = new v_ExpSalesDetailDataTable());
            this.Tables.Add(v_ExpFormalInvoiceHead = new v_ExpFormalInvoiceHeadDataTable());
            this.Tables.Add(v_ExpFormalInvoiceDetail = new v_ExpFormalInvoiceDetailDataTable());
        }

        /// <summary>
        /// Set only in the constructor; the private setters stop a caller from swapping in a table
        /// that the DataSet does not hold.
        /// </summary>
        public v_DomesticContractHeadDataTable v_DomesticContractHead { get; private set; }
        public v_DomesticContractDetailDataTable v_DomesticContractDetail { get; private set; }
        public v_DomesticContractDetailDataTable v_DomesticContractDetailCleared { get; private set; }
        public vi_ExpVATInvoice_PurchaseContractHDataTable vi_ExpVATInvoice_PurchaseContractH { get; private set; }
        public vi_ExpVATInvoice_PurchaseContractDDataTable vi_ExpVATInvoice_PurchaseContractD { get; private set; }
        public v_CustomsDeclarationHeadDataTable v_CustomsDeclarationHead { get; private set; }
        public v_ExpSalesDetailDataTable v_ExpSalesDetail { get; private set; }
        public v_ExpFormalInvoiceHeadDataTable v_ExpFormalInvoiceHead { get; private set; }
        public v_ExpFormalInvoiceDetailDataTable v_ExpFormalInvoiceDetail { get; private set; }

        /// <summary>内贸合同表头（由出口外销发票生成）</summary>
        public class v_DomesticContractHeadDataTable : DataTable
        {
            /// <summary>
            /// Head tables declare no row class, so their rows are plain DataRow objects read
            /// through the indexer and column name.
            /// </summary>
            public v_DomesticContractHeadDataTable() : base("v_DomesticContractHead")
            {
                Columns.Add("dc_ID", typeof(int)).Caption = "编号";
                Columns.Add("CustomerName", typeof(string)).Caption = "客户";
                Columns.Add("Company", typeof(string)).Caption = "公司";
                Columns.Add("CreateUser", typeof(string)).Caption = "创建人";
                // Date columns are typed DateTime, so a missing date is stored as DBNull, not as
                // an empty string.
                Columns.Add("dc_CreateDT", typeof(DateTime)).Caption = "创建时间";
                Columns.Add("dc_ContractNo", typeof(string)).Caption = "内贸合同号";
                Columns.Add("ch_ContractNo", typeof(string)).Caption = "外销合同号";
                Columns.Add("dc_Currency", typeof(string)).Caption = "币别";
                Columns.Add("dc_Settlement100ToRMBRate", typeof(decimal)).Caption = "开票汇率";
                Columns.Add("Supplier", typeof(string)).Caption = "供应商";
                // dc_VATRate is an integer column, so a fractional rate cannot be stored in it,
                // unlike the decimal 税率 of the other contract details.
                Columns.Add("dc_VATRate", typeof(int)).Caption = "增票税率";
                Columns.Add("dc_Remark", typeof(string)).Caption = "备注";
                Columns.Add("dc_AgentRate", typeof(decimal)).Caption = "代理费率";
                Columns.Add("dc_AgentFee", typeof(decimal)).Caption = "代理费";
                Columns.Add("dc_RMBAmount", typeof(decimal)).Caption = "增票金额";
                Columns.Add("dc_RMBAmount1", typeof(decimal)).Caption = "增票金额2";
            }

            /// <summary>
            /// Clone and Copy go through CreateInstance, so a copied head table keeps this class
            /// and its columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_DomesticContractHeadDataTable(); }
        }

        /// <summary>内贸合同明细：v_DomesticContractDetail 逐项，v_DomesticContractDetailCleared 按品名与单位合并</summary>
        public class v_DomesticContractDetailDataTable : DataTable
        {
            /// <summary>
            /// The parameterless form uses the default name v_DomesticContractDetail. The dsBill
            /// constructor passes the name explicitly for both instances.
            /// </summary>
            public v_DomesticContractDetailDataTable() : this("v_DomesticContractDetail") { }

            /// <summary>
            /// The table name is the only difference between the two instances; the columns are
            /// always these seven.
            /// </summary>
            public v_DomesticContractDetailDataTable(string strTableName) : base(strTableName)
            {
                // dc_ID ties each line to its v_DomesticContractHead row.
                Columns.Add("dc_ID", typeof(int));
                Columns.Add("id_HSNo", typeof(string));
                Columns.Add("id_Descripition", typeof(string));
                Columns.Add("mt_CHUnit", typeof(string));
                Columns.Add("id_Qty", typeof(decimal));
                Columns.Add("id_Amount", typeof(decimal));
                Columns.Add("RMBAmount", typeof(decimal));
            }

            /// <summary>
            /// Passes the current TableName on, so a clone of the Cleared table keeps the name
            /// v_DomesticContractDetailCleared instead of falling back to the default.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_DomesticContractDetailDataTable(this.TableName); }

            /// <summary>
            /// GetRowType and NewRowFromBuilder together make every row the table creates a
            /// v_DomesticContractDetailRow, so its rows can be cast to that class.
            /// </summary>
            protected override Type GetRowType() { return typeof(v_DomesticContractDetailRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_DomesticContractDetailRow(builder); }
        }

        public class v_DomesticContractDetailRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so rows come only from the table through
            /// NewRowFromBuilder. No property is declared for dc_ID; it is read through the
            /// indexer.
            /// </summary>
            internal v_DomesticContractDetailRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// String properties use Convert.ToString, which turns DBNull into an empty string, so
            /// an empty cell reads as "" and never throws.
            /// </summary>
            public string id_HSNo { get { return Convert.ToString(this["id_HSNo"]); } set { this["id_HSNo"] = value; } }
            public string id_Descripition { get { return Convert.ToString(this["id_Descripition"]); } set { this["id_Descripition"] = value; } }
            public string mt_CHUnit { get { return Convert.ToString(this["mt_CHUnit"]); } set { this["mt_CHUnit"] = value; } }
            /// <summary>
            /// Numeric properties unbox directly, so reading a DBNull cell throws
            /// InvalidCastException; callers have to test IsNull on the column first.
            /// </summary>
            public decimal id_Qty { get { return (decimal)this["id_Qty"]; } set { this["id_Qty"] = value; } }
            public decimal id_Amount { get { return (decimal)this["id_Amount"]; } set { this["id_Amount"] = value; } }
            /// <summary>
            /// RMBAmount is a separate decimal column beside id_Amount; neither property computes
            /// one from the other.
            /// </summary>
            public decimal RMBAmount { get { return (decimal)this["RMBAmount"]; } set { this["RMBAmount"] = value; } }
        }

        /// <summary>其他内贸合同表头（出口增值税发票的采购合同）</summary>
        public class vi_ExpVATInvoice_PurchaseContractHDataTable : DataTable
        {
            /// <summary>
            /// The head is keyed by 合同编号 together with 供应商ID, which the detail table repeats.
            /// Customer and supplier each appear as an int ID beside a display name.
            /// </summary>
            public vi_ExpVATInvoice_PurchaseContractHDataTable() : base("vi_ExpVATInvoice_PurchaseContractH")
            {
                // These tables use Chinese column names with no captions, so the names themselves
                // are what a bound grid shows.
                Columns.Add("合同编号", typeof(string));
                Columns.Add("合同日期", typeof(DateTime));
                Columns.Add("协议客户ID", typeof(int));
                Columns.Add("协议客户", typeof(string));
                Columns.Add("供应商ID", typeof(int));
                Columns.Add("供应商", typeof(string));
            }

            protected override DataTable CreateInstance() { return new vi_ExpVATInvoice_PurchaseContractHDataTable(); }
        }

        /// <summary>其他内贸合同明细</summary>
        public class vi_ExpVATInvoice_PurchaseContractDDataTable : DataTable
        {
            public vi_ExpVATInvoice_PurchaseContractDDataTable() : base("vi_ExpVATInvoice_PurchaseContractD")
            {
                // 合同编号 and 供应商ID link each line to its head row; both have to match, since the
                // contract number alone is repeated per supplier in the head key.
                Columns.Add("合同编号", typeof(string));
                Columns.Add("供应商ID", typeof(int));
                Columns.Add("品名", typeof(string));
                Columns.Add("单位", typeof(string));
                Columns.Add("数量", typeof(decimal));
                Columns.Add("总价", typeof(decimal));
                // 税率 is a decimal column here, so fractional rates are kept.
                Columns.Add("税率", typeof(decimal));
            }

            protected override DataTable CreateInstance() { return new vi_ExpVATInvoice_PurchaseContractDDataTable(); }

            /// <summary>
            /// Both overrides make the table's rows vi_ExpVATInvoice_PurchaseContractDRow, so
            /// casting a row of this table to that class succeeds.
            /// </summary>
            protected override Type GetRowType() { return typeof(vi_ExpVATInvoice_PurchaseContractDRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vi_ExpVATInvoice_PurchaseContractDRow(builder); }
        }

        public class vi_ExpVATInvoice_PurchaseContractDRow : DataRow
        {
            /// <summary>
            /// Only the goods columns get properties; 合同编号 and 供应商ID are read through the indexer.
            /// </summary>
            internal vi_ExpVATInvoice_PurchaseContractDRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Convert.ToString returns an empty string for a DBNull cell, so 品名 and 单位 never
            /// throw.
            /// </summary>
            public string 品名 { get { return Convert.ToString(this["品名"]); } set { this["品名"] = value; } }
            public string 单位 { get { return Convert.ToString(this["单位"]); } set { this["单位"] = value; } }
            /// <summary>
            /// 数量, 总价 and 税率 unbox without a null check, so a DBNull cell throws
            /// InvalidCastException.
            /// </summary>
            public decimal 数量 { get { return (decimal)this["数量"]; } set { this["数量"] = value; } }
            public decimal 总价 { get { return (decimal)this["总价"]; } set { this["总价"] = value; } }
            public decimal 税率 { get { return (decimal)this["税率"]; } set { this["税率"] = value; } }
        }

        /// <summary>出口外销发票：出口报关单表头及各单号</summary>
        public class v_CustomsDeclarationHeadDataTable : DataTable
        {
            /// <summary>
            /// One row per export declaration, carrying the contract, invoice, verification and
            /// customs numbers plus who generated the formal invoice and the domestic contract, and
            /// when.
            /// </summary>
            public v_CustomsDeclarationHeadDataTable() : base("v_CustomsDeclarationHead")
            {
                Columns.Add("ch_ID", typeof(int)).Caption = "编号";
                Columns.Add("ch_Description", typeof(string)).Caption = "品名";
                Columns.Add("cp_Company", typeof(string)).Caption = "供应商";
                Columns.Add("CustomerName", typeof(string)).Caption = "客户";
                Columns.Add("UserName", typeof(string)).Caption = "业务员";
                Columns.Add("ch_Qty", typeof(decimal)).Caption = "数量";
                Columns.Add("ch_TotalPrice", typeof(decimal)).Caption = "总价";
                Columns.Add("ch_NetWeight", typeof(decimal)).Caption = "净重";
                Columns.Add("ch_GrossWeight", typeof(decimal)).Caption = "毛重";
                // 件数 is an integer column, while the quantity, price and weights are decimals.
                Columns.Add("ch_Packages", typeof(int)).Caption = "件数";
                Columns.Add("ch_CreateDT", typeof(DateTime)).Caption = "创建时间";
                Columns.Add("ch_ContractNo", typeof(string)).Caption = "外销合同号";
                Columns.Add("ch_ExpSalesInvoiceNo", typeof(string)).Caption = "外销发票号";
                Columns.Add("ch_ExpCAVFormNo", typeof(string)).Caption = "核销单号";
                Columns.Add("ch_ImpCustomsNo", typeof(string)).Caption = "进口报关单号";
                Columns.Add("ch_ExpCustomsNo", typeof(string)).Caption = "出口报关单号";
                Columns.Add("CreateExpSaleFormalInvoiceUser", typeof(string)).Caption = "形式发票生成人";
                // Both generation times are DateTime columns and stay DBNull until that document
                // has been generated, matching the user columns beside them.
                Columns.Add("ch_CreateExpSaleFormalInvoiceDT", typeof(DateTime)).Caption = "形式发票生成时间";
                Columns.Add("CreateDomesticContractUser", typeof(string)).Caption = "内贸合同生成人";
                Columns.Add("ch_CreateDomesticContractDT", typeof(DateTime)).Caption = "内贸合同生成时间";
            }

            protected override DataTable CreateInstance() { return new v_CustomsDeclarationHeadDataTable(); }
        }

        /// <summary>销售流转单明细（报关单商品）</summary>
        public class v_ExpSalesDetailDataTable : DataTable
        {
            public v_ExpSalesDetailDataTable() : base("v_ExpSalesDetail")
            {
                // ch_ID links each line to its v_CustomsDeclarationHead row and has no property on
                // the row class.
                Columns.Add("ch_ID", typeof(int));
                Columns.Add("bd_Description", typeof(string));
                Columns.Add("bd_HSNo", typeof(string));
                // Qty has no table prefix, unlike the other value columns, and the row property
                // uses the name as it stands.
                Columns.Add("Qty", typeof(decimal));
                Columns.Add("mt_CHUnit", typeof(string));
                Columns.Add("mt_ENUnit", typeof(string));
                Columns.Add("ig_UnitPrice", typeof(decimal));
                Columns.Add("ig_Amount", typeof(decimal));
                Columns.Add("ig_NetWeight", typeof(decimal));
                Columns.Add("ig_GrossWeight", typeof(decimal));
                Columns.Add("ig_Packages", typeof(int));
                Columns.Add("OriginCountry", typeof(string));
                // bd_CustomsItem is an integer column.
                Columns.Add("bd_CustomsItem", typeof(int));
            }

            protected override DataTable CreateInstance() { return new v_ExpSalesDetailDataTable(); }

            /// <summary>
            /// Both overrides make the table create v_ExpSalesDetailRow, so its rows can be cast to
            /// that class.
            /// </summary>
            protected override Type GetRowType() { return typeof(v_ExpSalesDetailRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ExpSalesDetailRow(builder); }
        }

        public class v_ExpSalesDetailRow : DataRow
        {
            internal v_ExpSalesDetailRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// String properties return an empty string for DBNull through Convert.ToString.
            /// </summary>
            public string bd_Description { get { return Convert.ToString(this["bd_Description"]); } set { this["bd_Description"] = value; } }
            public string bd_HSNo { get { return Convert.ToString(this["bd_HSNo"]); } set { this["bd_HSNo"] = value; } }
            /// <summary>
            /// Decimal properties unbox directly and throw InvalidCastException on DBNull, so test
            /// IsNull before reading a possibly empty amount or weight.
            /// </summary>
            public decimal Qty { get { return (decimal)this["Qty"]; } set { this["Qty"] = value; } }
            public string mt_CHUnit { get { return Convert.ToString(this["mt_CHUnit"]); } set { this["mt_CHUnit"] = value; } }
            public string mt_ENUnit { get { return Convert.ToString(this["mt_ENUnit"]); } set { this["mt_ENUnit"] = value; } }
            public decimal ig_UnitPrice { get { return (decimal)this["ig_UnitPrice"]; } set { this["ig_UnitPrice"] = value; } }
            public decimal ig_Amount { get { return (decimal)this["ig_Amount"]; } set { this["ig_Amount"] = value; } }
            public decimal ig_NetWeight { get { return (decimal)this["ig_NetWeight"]; } set { this["ig_NetWeight"] = value; } }
            public decimal ig_GrossWeight { get { return (decimal)this["ig_GrossWeight"]; } set { this["ig_GrossWeight"] = value; } }
            /// <summary>
            /// ig_Packages and bd_CustomsItem unbox to int, so an empty cell throws just as the
            /// decimal properties do.
            /// </summary>
            public int ig_Packages { get { return (int)this["ig_Packages"]; } set { this["ig_Packages"] = value; } }
            public string OriginCountry { get { return Convert.ToString(this["OriginCountry"]); } set { this["OriginCountry"] = value; } }
            public int bd_CustomsItem { get { return (int)this["bd_CustomsItem"]; } set { this["bd_CustomsItem"] = value; } }
        }

        /// <summary>出口形式发票表头</summary>
        public class v_ExpFormalInvoiceHeadDataTable : DataTable
        {
            public v_ExpFormalInvoiceHeadDataTable() : base("v_ExpFormalInvoiceHead")
            {
                // fi_ID is the key that v_ExpFormalInvoiceDetail repeats for each line.
                Columns.Add("fi_ID", typeof(int)).Caption = "编号";
                Columns.Add("CustomerName", typeof(string)).Caption = "客户";
                Columns.Add("fi_InvoiceNo", typeof(string)).Caption = "形式发票号";
                Columns.Add("ch_ContractNo", typeof(string)).Caption = "外销合同号";
                Columns.Add("ch_ExpSalesInvoiceNo", typeof(string)).Caption = "外销发票号";
                Columns.Add("ch_ImpCustomsNo", typeof(string)).Caption = "进口报关单号";
                Columns.Add("fi_Qindan", typeof(string)).Caption = "箱单号";
                Columns.Add("fi_Currency", typeof(string)).Caption = "币别";
                // fi_Amount is the one decimal column; fi_Currency beside it is free text.
                Columns.Add("fi_Amount", typeof(decimal)).Caption = "总金额";
                Columns.Add("Purchaser", typeof(string)).Caption = "采购";
                Columns.Add("id_BU", typeof(string)).Caption = "BU";
                Columns.Add("Supplier", typeof(string)).Caption = "供应商";
                Columns.Add("Company", typeof(string)).Caption = "公司";
                Columns.Add("CreateUser", typeof(string)).Caption = "创建人";
                // Typed DateTime, so a missing invoice date is DBNull.
                Columns.Add("fi_CreateDT", typeof(DateTime)).Caption = "发票日期";
            }

            protected override DataTable CreateInstance() { return new v_ExpFormalInvoiceHeadDataTable(); }
        }

        /// <summary>出口形式发票明细</summary>
        public class v_ExpFormalInvoiceDetailDataTable : DataTable
        {
            public v_ExpFormalInvoiceDetailDataTable() : base("v_ExpFormalInvoiceDetail")
            {
                // fi_ID ties each line to its v_ExpFormalInvoiceHead row and has no property on
                // the row class.
                Columns.Add("fi_ID", typeof(int));
                Columns.Add("id_Descripition", typeof(string));
                Columns.Add("id_Qty", typeof(decimal));
                Columns.Add("mt_CHUnit", typeof(string));
                Columns.Add("id_UnitPrice", typeof(decimal));
                Columns.Add("id_Amount", typeof(decimal));
            }

            protected override DataTable CreateInstance() { return new v_ExpFormalInvoiceDetailDataTable(); }

            /// <summary>
            /// Both overrides make the table create v_ExpFormalInvoiceDetailRow, so rows can be
            /// cast to it.
            /// </summary>
            protected override Type GetRowType() { return typeof(v_ExpFormalInvoiceDetailRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ExpFormalInvoiceDetailRow(builder); }
        }

        public class v_ExpFormalInvoiceDetailRow : DataRow
        {
            internal v_ExpFormalInvoiceDetailRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// id_Descripition and mt_CHUnit read DBNull as an empty string through
            /// Convert.ToString.
            /// </summary>
            public string id_Descripition { get { return Convert.ToString(this["id_Descripition"]); } set { this["id_Descripition"] = value; } }
            /// <summary>
            /// The decimal properties unbox directly and throw InvalidCastException when the cell
            /// is DBNull.
            /// </summary>
            public decimal id_Qty { get { return (decimal)this["id_Qty"]; } set { this["id_Qty"] = value; } }
            public string mt_CHUnit { get { return Convert.ToString(this["mt_CHUnit"]); } set { this["mt_CHUnit"] = value; } }
            public decimal id_UnitPrice { get { return (decimal)this["id_UnitPrice"]; } set { this["id_UnitPrice"] = value; } }
            public decimal id_Amount { get { return (decimal)this["id_Amount"]; } set { this["id_Amount"] = value; } }
        }
    }
}
