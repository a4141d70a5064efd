/*
 * Central table of permission keys; each key is a dot-separated path of module, function area and
 * action that names one right. The members are const strings, so their values are compiled into
 * the code that uses them. Many members resolve to the same key, so whoever holds that key can
 * perform every action mapped to it, such as both update and delete.
 */
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and only this assembly can
    /// reference the constants.
    /// </summary>
    class permission
    {
        //权限
        //1.进口业务

        //===协议===
        public const string imp_Agreement_update = "Garvetor.Import.协议.录入";
        /// <summary>
        /// Delete shares the 录入 key with update, so anyone who can enter import agreements can also
        /// delete them.
        /// </summary>
        public const string imp_Agreement_delete = "Garvetor.Import.协议.录入";
        public const string imp_Agreement_confirm = "Garvetor.Import.协议.确认";
        public const string imp_Agreement_cancel = "Garvetor.Import.协议.中止";

        //===物流费用===
        public const string imp_物流费用_确认 = "Garvetor.Import.物流费用.确认";
        public const string imp_物流费用_请款 = "Garvetor.Import.物流费用.请款";
        public const string imp_物流费用_清单审核 = "Garvetor.Import.物流费用.清单审核";  //物流费用报销清单
        public const string imp_物流费用_清单录入 = "Garvetor.Import.物流费用.清单录入"; //物流费用报销清单
        public const string imp_物流费用_发票录入 = "Garvetor.Import.物流费用.发票录入"; //物流费用报销清单

        //===进口入库单===
        public const string imp_进口入库单_确认 = "Garvetor.Import.进口入库单.确认";


        //===合同===
        public const string imp_合同_新建 = "Garvetor.Import.合同.新建";
        /// <summary>
        /// Maps to the 新建 key, so creating and deleting import contracts are one right.
        /// </summary>
        public const string imp_合同_删除 = "Garvetor.Import.合同.新建";
        public const string imp_合同_确认 = "Garvetor.Import.合同.确认";

        //===购付汇===
        public const string imp_购付汇_update = "Garvetor.Import.购付汇.新建购汇申请";
        public const string imp_购付汇_CreateBR = "Garvetor.Import.购付汇.生成付款申请";
        public const string imp_购付汇_水单 = "Garvetor.Import.购付汇.录入购汇水单"; //录入购汇水单
        public const string imp_购付汇_手续费 = "Garvetor.Import.购付汇.录入购汇手续费";
        public const string imp_购付汇_支出确认 = "Garvetor.Import.购付汇.支出确认和单证打印";
        /// <summary>
        /// Expense confirmation and document printing resolve to one key, so one grant covers both.
        /// </summary>
        public const string imp_购付汇_单证打印 = "Garvetor.Import.购付汇.支出确认和单证打印";

        //===付税===
        public const string imp_付税_付税申请 = "Garvetor.Import.付税.付税申请";
        public const string imp_付税_打印付税请款单 = "Garvetor.Import.付税.打印付税请款单";

        //===代理费===
        public const string imp_代理费_结算 = "Garvetor.Import.代理费.结算";

        //===报关单===
        public const string imp_报关单_填写 = "Garvetor.Import.报关单.填写";
        public const string imp_报关单_录入金额 = "Garvetor.Import.报关单.录入金额";
        public const string imp_报关单_领用报关委托书 = "Garvetor.Import.报关单.领用报关委托书";
        public const string imp_报关单_返回确认 = "Garvetor.Import.报关单.返回确认";

        //===LCDP===
        public const string imp_LDCP_确认开证申请 = "Garvetor.Import.LCDP.确认开证申请";
        public const string imp_LDCP_客户保证金解冻 = "Garvetor.Import.LCDP.客户保证金解冻";
        public const string imp_LCDP_开立信用证申请 = "Garvetor.Import.LCDP.开立信用证申请";
        public const string imp_LCDP_打印开证申请单 = "Garvetor.Import.LCDP.打印开证申请单";

        // 支出管理
        public const string Payout_update = "";
        public const string Payout_delete = "";
        public const string Payout_confirm = "Garvetor.Fin.支出管理.付款单确认";
        /// <summary>
        /// Confirming a payout and confirming its payment use the same key.
        /// </summary>
        public const string Payout_payconfirm = "Garvetor.Fin.支出管理.付款单确认";

        public const string BusinessPay_update = "Garvetor.Fin.支出管理.生成付款申请";
        /// <summary>
        /// Creating and deleting payment requests share one key; review, printing and payout
        /// generation each have their own.
        /// </summary>
        public const string BusinessPay_delete = "Garvetor.Fin.支出管理.生成付款申请";
        public const string BusinessPay_confirm = "Garvetor.Fin.支出管理.审核付款申请";
        public const string BusinessPay_print = "Garvetor.Fin.支出管理.打印付款申请";
        public const string BusinessPay_createpayout = "Garvetor.Fin.支出管理.生成付款单";

        //应收账款
        public const string fin_应收账款_核销确认 = "Garvetor.Fin.应收账款.核销确认";
        public const string fin_应收账款_付款申请核销 = "Garvetor.Fin.应收账款.付款申请核销";
        public const string fin_应收账款_发票应收款核销 = "Garvetor.Fin.应收账款.发票应收款核销";

        // 导凭证
        public const string fin_凭证接口_导凭证 = "Garvetor.Fin.凭证接口.导凭证";
        /// <summary>
        /// helper.CleanVoucherNo checks this key's text as a literal, and
        /// frmChangeVoucherInfo.SaveData2 checks the 导凭证 text the same way, so changing these
        /// values here does not change those checks.
        /// </summary>
        public const string fin_凭证接口_修改凭证 = "Garvetor.Fin.凭证接口.修改凭证";

        // 来款录入及导入
        public const string fin_来款单_录入导入 = "Garvetor.Fin.来款.录入导入"; 
        /// <summary>
        /// Deleting an income record uses the same key as entering or importing it.
        /// </summary>
        public const string fin_来款单_删除 = "Garvetor.Fin.来款.录入导入";   
        public const string fin_来款单_确认 = "";
        public const string Income_hexiao = "";
        public const string fin_来款单_冻结解冻 = "Garvetor.Fin.来款.冻结解冻";
        public const string fin_来款单_对应协议客户确认 = "Garvetor.Fin.来款.对应协议客户确认";

        // 开票管理
        public const string fin_开票管理_开票申请 = "Garvetor.Fin.开票管理.新建开票申请";
        /// <summary>
        /// Deleting an invoicing request needs the same key as creating one; review is separate.
        /// </summary>
        public const string fin_开票管理_删除开票申请 = "Garvetor.Fin.开票管理.新建开票申请";
        public const string fin_开票管理_开票审核 = "Garvetor.Fin.开票管理.开票审核";




        //2.出口业务
        //===协议===
        public const string exp_Agreement_update = "Garvetor.Export.协议.录入";
        /// <summary>
        /// Export agreements follow the import pattern: delete shares the 录入 key with update.
        /// </summary>
        public const string exp_Agreement_delete = "Garvetor.Export.协议.录入";
        public const string exp_Agreement_confirm = "Garvetor.Export.协议.确认";
        public const string exp_Agreement_cancel = "Garvetor.Export.协议.中止";

        //===销售合同===
        public const string exp_sale_Contract_update = "Garvetor.Export.销售合同.新建";   //销售合同
        /// <summary>
        /// Update, delete and confirm of sales contracts all use the 新建 key; only printing has a
        /// separate key.
        /// </summary>
        public const string exp_sale_Contract_delete = "Garvetor.Export.销售合同.新建";
        public const string exp_sale_Contract_confirm = "Garvetor.Export.销售合同.新建";
        public const string exp_sale_Contract_print = "Garvetor.Export.销售合同.打印相关单证";

        //===销售发票开立===
        public const string exp_销售发票_新建 = "Garvetor.Export.销售发票.新建";
        public const string exp_销售发票_确认 = "Garvetor.Export.销售发票.确认";

        //===退税===
        public const string exp_退税_新建退税批次 = "Garvetor.Export.退税.新建退税批次";
        public const string exp_退税_退税款分配 = "Garvetor.Export.退税.退税款分配";
        public const string exp_退税_关联号写入财务系统 = "Garvetor.Export.退税.关联号写入财务系统";

        //===收汇===
        public const string exp_收汇_录入水单 = "Garvetor.Export.收汇.录入水单";
        /// <summary>
        /// Deleting a receipt slip needs the same key as entering one.
        /// </summary>
        public const string exp_收汇_删除水单 = "Garvetor.Export.收汇.录入水单";
        public const string exp_收汇_确认性质 = "Garvetor.Export.收汇.确认性质"; //录入、确认
        public const string exp_收汇_金额分配 = "Garvetor.Export.收汇.金额分配";
        public const string exp_收汇_金额分配确认 = "Garvetor.Export.收汇.金额分配确认";
        public const string exp_收汇_国际收支号 = "Garvetor.Export.收汇水单.国际收支号";
        /// <summary>
        /// The bank business number and the balance-of-payments number share one key, which sits
        /// under 收汇水单 rather than the 收汇 segment used by the other entries here.
        /// </summary>
        public const string exp_收汇_银行业务号 = "Garvetor.Export.收汇水单.国际收支号";

        //===结算===
        public const string exp_结算_按销售合同确认 = "Garvetor.Export.结算.按销售合同确认";
        public const string exp_结算_按销售合同 = "Garvetor.Export.结算.按销售合同";
        public const string exp_结算_按项目合同确认 = "Garvetor.Export.结算.按项目合同确认";
        public const string exp_结算_按项目合同 = "Garvetor.Export.结算.按项目合同";
        public const string exp_代理费_结算 = "Garvetor.Export.代理费.结算";

        //===出口项目===
        public const string exp_出口项目_新建 = "Garvetor.Export.出口项目.新建";  //供应商项目

        //===出口进项发票开立===
        public const string exp_出口进项发票_录入 = "Garvetor.Export.出口进项发票.录入";
        public const string exp_出口进项发票_审核 = "Garvetor.Export.出口进项发票.审核";

        //===采购合同===
        public const string exp_pur_Contract_update = "Garvetor.Export.采购合同.新建";
        public const string exp_pur_Contract_delete = "Garvetor.Export.采购合同.新建";
        /// <summary>
        /// Purchase contracts follow the sales-contract pattern: update, delete and confirm share
        /// the 新建 key, and printing is separate.
        /// </summary>
        public const string exp_pur_Contract_confirm = "Garvetor.Export.采购合同.新建";
        public const string exp_pur_Contract_print = "Garvetor.Export.采购合同.打印";

        //===报关单===
        public const string exp_报关单_录入 = "Garvetor.Export.报关单.录入";
        public const string exp_报关单_领用报关委托书 = "Garvetor.Export.报关单.领用报关委托书";


        //3.财务

        //===客户授信===
        public const string base_CustomerCredit_update = "Garvetor.Base.客户授信.录入";
        /// <summary>
        /// Deleting customer credit needs the same key as entering it; confirming is separate.
        /// </summary>
        public const string base_CustomerCredit_delete = "Garvetor.Base.客户授信.录入";
        public const string base_CustomerCredit_confirm = "Garvetor.Base.客户授信.确认";

        //===汇率===
        public const string base_RateFin_edit = "Garvetor.Base.汇率.设置财务记账汇率";
        public const string base_RateFin_confirm = "Garvetor.Base.汇率.确认财务记账汇率";


        //==4.基础数据
        //===汇率===
        public const string base_RateFin_import = "Garvetor.Base.汇率.导入每日参考汇率";


        //===报关委托书===
        public const string base_CDProxy_update = "Garvetor.Base.报关委托书.发放";
        /// <summary>
        /// Issuing and deleting customs proxy letters share the 发放 key.
        /// </summary>
        public const string base_CDProxy_delete = "Garvetor.Base.报关委托书.发放";

        //===资金调拨===
        public const string fin_资金调拨_录入 = "";
        public const string fin_资金调拨_审核 = "";

        //===============未定义的=======================
        public const string Undefine = "";

        // . 支出管理 单证打印

        public const string PayInvoice_edit = "";

        //===办证咨询===
        public const string others_ly = "Garvetor.Others.办证咨询.指定领用人";
        /// <summary>
        /// These entries all sit under Garvetor.Others.办证咨询, and each action has its own key.
        /// </summary>
        public const string others_nbys = "Garvetor.Others.办证咨询.更新内部应收";
        public const string other_sh = "Garvetor.Others.办证咨询.审核";
        public const string other_sl = "Garvetor.Others.办证咨询.受理";
        public const string other_cancel = "Garvetor.Others.办证咨询.中止";
        //客户银行余额
        public const string fin_CustomerBalance = "Garvetor.Fin.CustomerBalance";

        //产品库
        public const string base_product = "Garvetor.base.产品库";


        //===========内贸整合=============
        // 1.内贸
        //协议
        public const string Neimao_Agreement_update = "Garvetor.Others.协议.录入";
        /// <summary>
        /// Unlike the import and export agreements, each Neimao agreement action has its own key,
        /// including a separate 删除.
        /// </summary>
        public const string Neimao_Agreement_delete = "Garvetor.Others.协议.删除";
        public const string Neimao_Agreement_confirm = "Garvetor.Others.协议.确认";
        public const string Neimao_Agreement_cancel = "Garvetor.Others.协议.中止";
        //合同
        public const string Neimao_contract_update = "Garvetor.Others.合同.录入";
        /// <summary>
        /// Contract entries under Garvetor.Others use a key per action, with 审核 for confirmation
        /// and 取消 for cancellation.
        /// </summary>
        public const string Neimao_contract_delete = "Garvetor.Others.合同.删除";
        public const string Neimao_contract_confirm = "Garvetor.Others.合同.审核";
        public const string Neimao_contract_cancel = "Garvetor.Others.合同.取消";
        //物流
        public const string Wuliu_contract_update = "Garvetor.Others.物流.录入";
        /// <summary>
        /// Logistics entries follow the same one-key-per-action layout as the contract entries
        /// above.
        /// </summary>
        public const string Wuliu_contract_delete = "Garvetor.Others.物流.删除";
        public const string Wuliu_contract_confirm = "Garvetor.Others.物流.审核";
        public const string Wuliu_contract_cancel = "Garvetor.Others.物流.取消";
        //结算
        public const string Neimao_Settlement_Confirm = "Garvetor.Others.结算.确认";
        /// <summary>
        /// Settlement confirm and cancel are separate keys under Garvetor.Others.结算.
        /// </summary>
        public const string Neimao_Settlement_Cancel = "Garvetor.Others.结算.取消";
    }
}
