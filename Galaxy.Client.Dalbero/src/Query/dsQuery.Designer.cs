#pragma warning disable 1591

namespace Galaxy.Client.Dalbero.Query {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsQuery : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class v_BookAccountDataTable : global::System.Data.TypedTableBase<v_BookAccountRow> {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_BookAccountRowChangeEventHandler v_BookAccountRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_BookAccountRowChangeEventHandler v_BookAccountRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_BookAccountRowChangeEventHandler v_BookAccountRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_BookAccountRowChangeEventHandler v_BookAccountRowDeleted;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ch_ImpCustomsNoColumn {
                get {
                    return this.columnch_ImpCustomsNo;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dc_Settlement100ToRMBRateColumn {
                get {
                    return this.columndc_Settlement100ToRMBRate;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dc_ContractNoColumn {
                get {
                    return this.columndc_ContractNo;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn RMBAmountColumn {
                get {
                    return this.columnRMBAmount;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn RMBAmount1Column {
                get {
                    return this.columnRMBAmount1;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dc_VATRateColumn {
                get {
                    return this.columndc_VATRate;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ig_100TaxRefundRateColumn {
                get {
                    return this.columnig_100TaxRefundRate;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ig_100TaxRefundRate1Column {
                get {
                    return this.columnig_100TaxRefundRate1;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn TaxRefundAmountColumn {
                get {
                    return this.columnTaxRefundAmount;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn TaxRefundAmount1Column {
                get {
                    return this.columnTaxRefundAmount1;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dc_AgentRateColumn {
                get {
                    return this.columndc_AgentRate;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn AgentFeeColumn {
                get {
                    return this.columnAgentFee;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public v_BookAccountRow this[int index] {
                get {
                    return ((v_BookAccountRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addv_BookAccountRow(v_BookAccountRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public v_BookAccountRow Addv_BookAccountRow(int id_ID, string id_QinDan, int id_QinDanItemNo, string cp_Company, string id_HeFangDan, string id_ZuoYeDan, string id_LaiYuanDan, int id_LaiYuanDanItemNo, int bd_CustomsItem, string id_HSNo, string id_Descripition, string OriginCountry, string id_ImpExp, decimal id_Qty, string mt_CHUnit, decimal id_Amount, string id_Currency, decimal id_NetWeight, decimal id_GrossWeight, int id_Packages, System.DateTime id_ReleaseDT, string id_BU, string Purchaser, string Remark, string ch_ContractNo, string ch_ExpCAVFormNo, string ch_ExpSalesInvoiceNo, string fi_InvoiceNo, string ch_ImpCustomsNo, decimal dc_Settlement100ToRMBRate, string dc_ContractNo, decimal RMBAmount, decimal RMBAmount1, int dc_VATRate, decimal ig_100TaxRefundRate, decimal ig_100TaxRefundRate1, decimal TaxRefundAmount, decimal TaxRefundAmount1, decimal dc_AgentRate, decimal AgentFee) {
                v_BookAccountRow rowv_BookAccountRow = ((v_BookAccountRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id_ID,
                        id_QinDan,
                        id_QinDanItemNo,
                        cp_Company,
                        id_HeFangDan,
                        id_ZuoYeDan,
                        id_LaiYuanDan,
                        id_LaiYuanDanItemNo,
                        bd_CustomsItem,
                        id_HSNo,
                        id_Descripition,
                        OriginCountry,
                        id_ImpExp,
                        id_Qty,
                        mt_CHUnit,
                        id_Amount,
                        id_Currency,
                        id_NetWeight,
                        id_GrossWeight,
                        id_Packages,
                        id_ReleaseDT,
                        id_BU,
                        Purchaser,
                        Remark,
                        ch_ContractNo,
                        ch_ExpCAVFormNo,
                        ch_ExpSalesInvoiceNo,
                        fi_InvoiceNo,
                        ch_ImpCustomsNo,
                        dc_Settlement100ToRMBRate,
                        dc_ContractNo,
                        RMBAmount,
                        RMBAmount1,
                        dc_VATRate,
                        ig_100TaxRefundRate,
                        ig_100TaxRefundRate1,
                        TaxRefundAmount,
                        TaxRefundAmount1,
                        dc_AgentRate,
                        AgentFee};
                rowv_BookAccountRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowv_BookAccountRow);
                return rowv_BookAccountRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override System.Data.DataTable Clone() {
                v_BookAccountDataTable cln = ((v_BookAccountDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new v_BookAccountDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_ID = base.Columns["id_ID"];
                this.columnid_QinDan = base.Columns["id_QinDan"];
                this.columnid_QinDanItemNo = base.Columns["id_QinDanItemNo"];
                this.columncp_Company = base.Columns["cp_Company"];
                this.columnid_HeFangDan = base.Columns["id_HeFangDan"];
                this.columnid_ZuoYeDan = base.Columns["id_ZuoYeDan"];
                this.columnid_LaiYuanDan = base.Columns["id_LaiYuanDan"];
                this.columnid_LaiYuanDanItemNo = base.Columns["id_LaiYuanDanItemNo"];
                this.columnbd_CustomsItem = base.Columns["bd_CustomsItem"];
                this.columnid_HSNo = base.Columns["id_HSNo"];
                this.columnid_Descripition = base.Columns["id_Descripition"];
                this.columnOriginCountry = base.Columns["OriginCountry"];
                this.columnid_ImpExp = base.Columns["id_ImpExp"];
                this.columnid_Qty = base.Columns["id_Qty"];
                this.columnmt_CHUnit = base.Columns["mt_CHUnit"];
                this.columnid_Amount = base.Columns["id_Amount"];
                this.columnid_Currency = base.Columns["id_Currency"];
                this.columnid_NetWeight = base.Columns["id_NetWeight"];
                this.columnid_GrossWeight = base.Columns["id_GrossWeight"];
                this.columnid_Packages = base.Columns["id_Packages"];
                this.columnid_ReleaseDT = base.Columns["id_ReleaseDT"];
                this.columnid_BU = base.Columns["id_BU"];
                this.columnPurchaser = base.Columns["Purchaser"];
                this.columnRemark = base.Columns["Remark"];
                this.columnch_ContractNo = base.Columns["ch_ContractNo"];
                this.columnch_ExpCAVFormNo = base.Columns["ch_ExpCAVFormNo"];
                this.columnch_ExpSalesInvoiceNo = base.Columns["ch_ExpSalesInvoiceNo"];
                this.columnfi_InvoiceNo = base.Columns["fi_InvoiceNo"];
                this.columnch_ImpCustomsNo = base.Columns["ch_ImpCustomsNo"];
                this.columndc_Settlement100ToRMBRate = base.Columns["dc_Settlement100ToRMBRate"];
                this.columndc_ContractNo = base.Columns["dc_ContractNo"];
                this.columnRMBAmount = base.Columns["RMBAmount"];
                this.columnRMBAmount1 = base.Columns["RMBAmount1"];
                this.columndc_VATRate = base.Columns["dc_VATRate"];
                this.columnig_100TaxRefundRate = base.Columns["ig_100TaxRefundRate"];
                this.columnig_100TaxRefundRate1 = base.Columns["ig_100TaxRefundRate1"];
                this.columnTaxRefundAmount = base.Columns["TaxRefundAmount"];
                this.columnTaxRefundAmount1 = base.Columns["TaxRefundAmount1"];
                this.columndc_AgentRate = base.Columns["dc_AgentRate"];
                this.columnAgentFee = base.Columns["AgentFee"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_ID = new System.Data.DataColumn("id_ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ID);
                this.columnid_QinDan = new System.Data.DataColumn("id_QinDan", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_QinDan);
                this.columnid_QinDanItemNo = new System.Data.DataColumn("id_QinDanItemNo", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_QinDanItemNo);
                this.columncp_Company = new System.Data.DataColumn("cp_Company", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncp_Company);
                this.columnid_HeFangDan = new System.Data.DataColumn("id_HeFangDan", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_HeFangDan);
                this.columnid_ZuoYeDan = new System.Data.DataColumn("id_ZuoYeDan", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ZuoYeDan);
                this.columnid_LaiYuanDan = new System.Data.DataColumn("id_LaiYuanDan", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_LaiYuanDan);
                this.columnid_LaiYuanDanItemNo = new System.Data.DataColumn("id_LaiYuanDanItemNo", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_LaiYuanDanItemNo);
                this.columnbd_CustomsItem = new System.Data.DataColumn("bd_CustomsItem", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbd_CustomsItem);
                this.columnid_HSNo = new System.Data.DataColumn("id_HSNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_HSNo);
                this.columnid_Descripition = new System.Data.DataColumn("id_Descripition", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_Descripition);
                this.columnOriginCountry = new System.Data.DataColumn("OriginCountry", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOriginCountry);
                this.columnid_ImpExp = new System.Data.DataColumn("id_ImpExp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ImpExp);
                this.columnid_Qty = new System.Data.DataColumn("id_Qty", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_Qty);
                this.columnmt_CHUnit = new System.Data.DataColumn("mt_CHUnit", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmt_CHUnit);
                this.columnid_Amount = new System.Data.DataColumn("id_Amount", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_Amount);
                this.columnid_Currency = new System.Data.DataColumn("id_Currency", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_Currency);
                this.columnid_NetWeight = new System.Data.DataColumn("id_NetWeight", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_NetWeight);
                this.columnid_GrossWeight = new System.Data.DataColumn("id_GrossWeight", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_GrossWeight);
                this.columnid_Packages = new System.Data.DataColumn("id_Packages", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_Packages);
                this.columnid_ReleaseDT = new System.Data.DataColumn("id_ReleaseDT", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ReleaseDT);
                this.columnid_BU = new System.Data.DataColumn("id_BU", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_BU);
                this.columnPurchaser = new System.Data.DataColumn("Purchaser", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurchaser);
                this.columnRemark = new System.Data.DataColumn("Remark", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnch_ContractNo = new System.Data.DataColumn("ch_ContractNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnch_ContractNo);
                this.columnch_ExpCAVFormNo = new System.Data.DataColumn("ch_ExpCAVFormNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnch_ExpCAVFormNo);
                this.columnch_ExpSalesInvoiceNo = new System.Data.DataColumn("ch_ExpSalesInvoiceNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnch_ExpSalesInvoiceNo);
                this.columnfi_InvoiceNo = new System.Data.DataColumn("fi_InvoiceNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfi_InvoiceNo);
                this.columnch_ImpCustomsNo = new System.Data.DataColumn("ch_ImpCustomsNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnch_ImpCustomsNo);
                this.columndc_Settlement100ToRMBRate = new System.Data.DataColumn("dc_Settlement100ToRMBRate", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndc_Settlement100ToRMBRate);
                this.columndc_ContractNo = new System.Data.DataColumn("dc_ContractNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndc_ContractNo);
                this.columnRMBAmount = new System.Data.DataColumn("RMBAmount", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRMBAmount);
                this.columnRMBAmount1 = new System.Data.DataColumn("RMBAmount1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRMBAmount1);
                this.columndc_VATRate = new System.Data.DataColumn("dc_VATRate", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndc_VATRate);
                this.columnig_100TaxRefundRate = new System.Data.DataColumn("ig_100TaxRefundRate", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnig_100TaxRefundRate);
                this.columnig_100TaxRefundRate1 = new System.Data.DataColumn("ig_100TaxRefundRate1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnig_100TaxRefundRate1);
                this.columnTaxRefundAmount = new System.Data.DataColumn("TaxRefundAmount", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxRefundAmount);
                this.columnTaxRefundAmount1 = new System.Data.DataColumn("TaxRefundAmount1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxRefundAmount1);
                this.columndc_AgentRate = new System.Data.DataColumn("dc_AgentRate", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndc_AgentRate);
                this.columnAgentFee = new System.Data.DataColumn("AgentFee", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAgentFee);
                this.columnid_ID.Caption = "编号";
                this.columnid_QinDan.Caption = "申请单号";
                this.columnid_QinDan.MaxLength = 50;
                this.columnid_QinDanItemNo.Caption = "项次";
                this.columncp_Company.Caption = "供应商";
                this.columncp_Company.MaxLength = 200;
                this.columnid_HeFangDan.Caption = "核放单号";
                this.columnid_HeFangDan.MaxLength = 50;
                this.columnid_ZuoYeDan.Caption = "作业单号";
                this.columnid_ZuoYeDan.MaxLength = 50;
                this.columnid_LaiYuanDan.Caption = "来源单号";
                this.columnid_LaiYuanDan.MaxLength = 50;
                this.columnid_LaiYuanDanItemNo.Caption = "项次";
                this.columnbd_CustomsItem.Caption = "项号";
                this.columnid_HSNo.Caption = "商品编码";
                this.columnid_HSNo.MaxLength = 15;
                this.columnid_Descripition.Caption = "品名";
                this.columnid_Descripition.MaxLength = 50;
                this.columnOriginCountry.Caption = "产销国";
                this.columnOriginCountry.MaxLength = 50;
                this.columnid_ImpExp.Caption = "进出";
                this.columnid_ImpExp.MaxLength = 20;
                this.columnid_Qty.Caption = "数量";
                this.columnmt_CHUnit.Caption = "单位";
                this.columnmt_CHUnit.MaxLength = 20;
                this.columnid_Amount.Caption = "总价(USD)";
                this.columnid_Currency.Caption = "币别";
                this.columnid_Currency.MaxLength = 3;
                this.columnid_NetWeight.Caption = "净重";
                this.columnid_GrossWeight.Caption = "毛重";
                this.columnid_Packages.Caption = "件数";
                this.columnid_ReleaseDT.Caption = "放行日期";
                this.columnid_BU.Caption = "BU";
                this.columnid_BU.MaxLength = 50;
                this.columnPurchaser.Caption = "申请人";
                this.columnPurchaser.MaxLength = 50;
                this.columnRemark.Caption = "备注";
                this.columnRemark.MaxLength = 200;
                this.columnch_ContractNo.Caption = "外销合同号";
                this.columnch_ContractNo.MaxLength = 50;
                this.columnch_ExpCAVFormNo.Caption = "核销单号";
                this.columnch_ExpCAVFormNo.MaxLength = 50;
                this.columnch_ExpSalesInvoiceNo.Caption = "外销发票号";
                this.columnch_ExpSalesInvoiceNo.MaxLength = 50;
                this.columnfi_InvoiceNo.Caption = "形式发票号";
                this.columnfi_InvoiceNo.MaxLength = 50;
                this.columnch_ImpCustomsNo.Caption = "报关单号";
                this.columnch_ImpCustomsNo.MaxLength = 18;
                this.columndc_Settlement100ToRMBRate.ReadOnly = true;
                this.columndc_Settlement100ToRMBRate.Caption = "开票汇率";
                this.columndc_ContractNo.Caption = "内贸合同号";
                this.columndc_ContractNo.MaxLength = 50;
                this.columnRMBAmount.ReadOnly = true;
                this.columnRMBAmount.Caption = "增票金额";
                this.columnRMBAmount1.ReadOnly = true;
                this.columnRMBAmount1.Caption = "增票金额2";
                this.columndc_VATRate.Caption = "增票税率";
                this.columnig_100TaxRefundRate.Caption = "退税率";
                this.columnig_100TaxRefundRate1.Caption = "退税率2";
                this.columnTaxRefundAmount.ReadOnly = true;
                this.columnTaxRefundAmount.Caption = "退税金额";
                this.columnTaxRefundAmount1.ReadOnly = true;
                this.columnTaxRefundAmount1.Caption = "退税金额2";
                this.columndc_AgentRate.Caption = "代理费率";
                this.columnAgentFee.Caption = "代理费";
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public v_BookAccountRow Newv_BookAccountRow() {
                return ((v_BookAccountRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new v_BookAccountRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(v_BookAccountRow);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.v_BookAccountRowChanged != null)) {
                    this.v_BookAccountRowChanged(this, new v_BookAccountRowChangeEvent(((v_BookAccountRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.v_BookAccountRowChanging != null)) {
                    this.v_BookAccountRowChanging(this, new v_BookAccountRowChangeEvent(((v_BookAccountRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.v_BookAccountRowDeleted != null)) {
                    this.v_BookAccountRowDeleted(this, new v_BookAccountRowChangeEvent(((v_BookAccountRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
