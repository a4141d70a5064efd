namespace Galaxy.Client.Aries.Common
{
	/// <summary>
	/// Galaxy.Client.Aries--系统权限
	/// </summary>
	/// <remarks>
	/// 用于Galaxy.Client.Aries系统的权限控制，通过控制来实现不同的用户只能操在权限范围内的方法。
	/// </remarks>
    class Permission
    {
        #region Aries.Base


        /// <summary>
        /// Galaxy.Client.Aries--Aries.Base.Bank.NewEdit--新增编辑
        /// </summary>	
        /// <remarks>
        /// 新增编辑银行信息
        /// </remarks>
        public const string Bank_NewEdit = "Aries.Base.Bank.NewEdit";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.Base.Bank.Delete--删除
        /// </summary>	
        /// <remarks>
        /// 删除银行信息
        /// </remarks>
        public const string Bank_Delete = "Aries.Base.Bank.Delete";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.Base.Bank.Confirm--确认
        /// </summary>	
        /// <remarks>
        /// 确认银行信息
        /// </remarks>
        public const string Bank_Confirm = "Aries.Base.Bank.Confirm";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.Base.BankAccount.NewEdit--新增编辑
        /// </summary>	 
        /// <remarks>
        /// 新增编辑银行账号信息
        /// </remarks>
        public const string BankAccount_NewEdit = "Aries.Base.BankAccount.NewEdit";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.Base.BankAccount.Delete--删除
        /// </summary>	
        /// <remarks>
        /// 删除银行账号信息
        /// </remarks>
        public const string BankAccount_Delete = "Aries.Base.BankAccount.Delete";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.Base.BankAccount.Confirm--确认
        /// </summary>	
        /// <remarks>
        /// 确认银行账号信息
        /// </remarks>
        public const string BankAccount_Confirm = "Aries.Base.BankAccount.Confirm";

        
        #endregion
        #region Aries.PayRec

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.付款申请--新增编辑
        /// </summary>	
        /// <remarks>
        /// 确认付款申请信息的新增编辑
        /// </remarks>
        public const string BusinessNewEdit = "Aries.PayRec.付款申请.新增编辑";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.付款申请--删除
        /// </summary>	 
        /// <remarks>
        /// 确认付款申请信息的删除
        /// </remarks>
        public const string BusinessPayDelete = "Aries.PayRec.付款申请.删除";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.付款申请--一审
        /// </summary>	
        /// <remarks>
        /// 确认付款申请信息的一审
        /// </remarks>
        public const string BusinessPayA1 = "Aries.PayRec.付款申请.一审";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.付款申请--恢复审核
        /// </summary>	
        /// <remarks>
        /// 确认付款申请信息的恢复审核
        /// </remarks>
        public const string BusinessPayA1Undo = "Aries.PayRec.付款申请.一审";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.付款申请--生成付款单
        /// </summary>	
        /// <remarks>
        /// 确认付款申请信息的生成付款单
        /// </remarks>
        public const string BusinessPayCreatePayout = "Aries.PayRec.付款申请.生成付款单";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.付款单--新增编辑
        /// </summary>	 
        /// <remarks>
        /// 确认付款单信息的新增编辑
        /// </remarks>
        public const string PayoutNewEdit = "Aries.PayRec.付款单.新增编辑";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.付款单--删除
        /// </summary>	
        /// <remarks>
        /// 确认付款单信息的删除
        /// </remarks>
        public const string PayoutDelete = "Aries.PayRec.付款单.删除";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.付款单--审核
        /// </summary>	
        /// <remarks>
        /// 确认付款单的审核
        /// </remarks>
        public const string PayoutConfirm = "Aries.PayRec.付款单.审核";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.付款单--恢复审核
        /// </summary>	
        /// <remarks>
        /// 确认付款单信息的恢复审核
        /// </remarks>
        public const string PayoutConfirmUndo = "Aries.PayRec.付款单.审核";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.付款单--生成凭证
        /// </summary>	
        /// <remarks>
        /// 确认付款单信息的生成凭证
        /// </remarks>
        public const string PayoutCreateVoucher = "Aries.PayRec.付款单.审核";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.付款单--付款确认
        /// </summary>	
        /// <remarks>
        /// 确认付款单信息的付款确认
        /// </remarks>
        public const string PayoutPayConfirm = "Aries.PayRec.付款单.付款确认";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.付款单--恢复付款确认
        /// </summary>	
        /// <remarks>
        /// 确认付款单信息的恢复付款确认
        /// </remarks>
        public const string PayoutPayConfirmUndo = "Aries.PayRec.付款单.付款确认";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.应收记录--审核
        /// </summary>	
        /// <remarks>
        /// 确认应收记录的审核
        /// </remarks>
        public const string ReceivableConfirm = "Aries.PayRec.应收记录.审核";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.应收记录--恢复审核
        /// </summary>	
        /// <remarks>
        /// 确认应收记录的恢复审核
        /// </remarks>
        public const string ReceivableConfirmUndo = "Aries.PayRec.应收记录.审核";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.来款单--新增编辑
        /// </summary>
        /// <remarks>
        /// 确认来款单信息的新增编辑
        /// </remarks>
        public const string IncomeNewEdit = "Aries.PayRec.来款单.新增编辑";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.来款单--删除
        /// </summary>	
        /// <remarks>
        /// 确认来款单信息的删除
        /// </remarks>
        public const string IncomeDelete = "Aries.PayRec.来款单.删除";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.来款单--审核
        /// </summary>	
        /// <remarks>
        /// 确认来款单的审核
        /// </remarks>
        public const string IncomeConfirm = "Aries.PayRec.来款单.审核";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.来款单--恢复审核
        /// </summary>	
        /// <remarks>
        /// 确认来款单信息的恢复审核
        /// </remarks>
        public const string IncomeConfirmUndo = "Aries.PayRec.来款单.审核";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.来款单--核销
        /// </summary>	
        /// <remarks>
        /// 确认来款单信息的核销
        /// </remarks>
        public const string IncomeHX = "Aries.PayRec.来款单.核销";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.来款单--恢复核销
        /// </summary>	
        /// <remarks>
        /// 确认来款单信息的恢复核销
        /// </remarks>
        public const string IncomeHXUndo = "Aries.PayRec.来款单.核销";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.来款单--生成凭证
        /// </summary>	
        /// <remarks>
        /// 确认来款单信息的生成凭证
        /// </remarks>
        public const string IncomeCreateVoucher = "Aries.PayRec.来款单.审核";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.来款单--冻结
        /// </summary>	
        /// <remarks>
        /// 确认来款单信息的冻结
        /// </remarks>
        public const string IncomeFreeze = "Aries.PayRec.来款单.冻结";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.PayRec.来款单--恢复冻结
        /// </summary>	
        /// <remarks>
        /// 确认来款单信息的恢复冻结
        /// </remarks>
        public const string IncomeFreezeUndo = "Aries.PayRec.来款单.冻结";

        #endregion

        #region Aries.Market

        /// <summary>
        /// Galaxy.Client.Aries--Aries.Market.会员交易额--编辑
        /// </summary>	
        /// <remarks>
        /// 确认会员交易额的新增、删除
        /// </remarks>
        public const string MarketTradeDataNewEdit = "Aries.Market.会员交易额_编辑";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.Market.会员交易额--编辑
        /// </summary> 
        /// <remarks>
        /// 确认会员交易额的新增、删除
        /// </remarks>
        public const string MarketTradeDataDelete = "Aries.Market.会员交易额_编辑";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.Market.会员交易额--编辑
        /// </summary>	
        /// <remarks>
        /// 确认会员交易额的新增、删除
        /// </remarks>
        public const string MarketTradeDataImport = "Aries.Market.会员交易额_编辑";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.Market.会员交易额--计算
        /// </summary>	
        /// <remarks>
        /// 确认会员交易额的执行计算
        /// </remarks>
        public const string MarketTradeDataSettlement = "";

        #endregion

        #region Aries.BusinessRec

        /// <summary>
        /// Galaxy.Client.Aries--Aries.BusinessRec.会员服务费
        /// </summary>	
        /// <remarks>
        /// 确认会员服务费的增删改
        /// </remarks>
        public const string BusinessRec_Member = "Aries.BusinessRec.会员服务费";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.BusinessRec.交易服务费
        /// </summary>
        /// <remarks>
        /// 确认交易服务费的增删改
        /// </remarks>
        public const string BusinessRec_Trade = "Aries.BusinessRec.交易服务费";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.BusinessRec.延伸服务费
        /// </summary>
        /// <remarks>
        /// 确认延伸服务费的增删改
        /// </remarks>
        public const string BusinessRec_ExtendService = "Aries.BusinessRec.延伸服务费";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.BusinessRec.综合服务费
        /// </summary>	
        /// <remarks>
        /// 确认综合服务费的增删改
        /// </remarks>
        public const string BusinessRec_Comprehensive = "Aries.BusinessRec.综合服务费";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.BusinessRec.设备租赁费
        /// </summary>	
        /// <remarks>
        /// 确认设备租赁费的增删改
        /// </remarks>
        public const string BusinessRec_DeviceRent = "Aries.BusinessRec.设备租赁费";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.BusinessRec.其他
        /// </summary>	
        /// <remarks>
        /// 确认其他的增删改
        /// </remarks>
        public const string BusinessRec_Other = "Aries.BusinessRec.其他";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.BusinessRec.财税咨询
        /// </summary>	
        /// <remarks>
        /// 确认资讯服务费之财税资讯的增删改
        /// </remarks>
        public const string BusinessRecConsult_CSZX = "Aries.BusinessRec.Consult.财税咨询";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.BusinessRec.投资咨询
        /// </summary>	
        /// <remarks>
        /// 确认资讯服务费之投资资讯的增删改
        /// </remarks>
        public const string BusinessRecConsult_TZZX = "Aries.BusinessRec.Consult.投资咨询";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.BusinessRec.房屋租赁
        /// </summary>	
        /// <remarks>
        /// 确认资讯服务费之房屋租赁的增删改
        /// </remarks>
        public const string BusinessRecConsult_FWZL = "Aries.BusinessRec.Consult.房屋租赁";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.BusinessRec.租房中介
        /// </summary>	
        /// <remarks>
        /// 确认资讯服务费之租房中介的增删改
        /// </remarks>
        public const string BusinessRecConsult_ZFZJ = "Aries.BusinessRec.Consult.租房中介";

        /// <summary>
        /// Galaxy.Client.Aries--Aries.BusinessRec.其他
        /// </summary>	
        /// <remarks>
        /// 确认资讯服务费之其他的增删改
        /// </remarks>
        public const string BusinessRecConsult_Other = "Aries.BusinessRec.Consult.其他";
        
        #endregion
        
        #region Aries.IssueInvoice

        /// <summary>
        /// 确认开票申请的 增加编辑 和 删除
        /// </summary>
        public const string IssueInvoice_Insert = "Aries.IssueInvoice.新增编辑删除";
        /// <summary>
        /// 确认开票申请的 增加编辑 和 删除
        /// </summary>
        public const string IssueInvoice_Delete = "Aries.IssueInvoice.新增编辑删除";
        /// <summary>
        /// 确认开票申请的 增加编辑 和 删除
        /// </summary>
        public const string IssueInvoice_Update_InvoiceNo = "Aries.IssueInvoice.新增编辑删除";
        /// <summary>
        /// 确认开票申请的 增加编辑 和 删除
        /// </summary>
        public const string IssueInvoice_Update_InvoiceDT = "Aries.IssueInvoice.新增编辑删除";

        /// <summary>	
        /// 确认 开票申请的审核
        /// </summary>
        public const string IssueInvoice_Confirm = "Aries.IssueInvoice.审核";

        /// <summary>
        /// 确认 开票申请的恢复审核
        /// </summary>
        public const string IssueInvoice_ConfirmUndo = "Aries.IssueInvoice.审核";

        /// <summary>
        /// 确认 开票申请的红冲
        /// </summary>
        public const string IssueInvoice_RedInvoice = "Aries.IssueInvoice.红冲";

        /// <summary>
        ///  确认 开票申请的导出凭证文件
        /// </summary>
        public const string IssueInvoice_CreateVoucherFile = "Aries.IssueInvoice.导出凭证文件";

        /// <summary>
        /// 确认 开票申请的导出开票文件
        /// </summary>
        public const string IssueInvoice_CreateInvoiceFile = "Aries.IssueInvoice.导出开票文件";

        #endregion

        #region Aries.Invoice

        /// <summary>
        /// 确认发票本的 增加修改
        /// </summary>
        public const string InvoiceBookNewEdit = "Aries.Market.发票本_新增修改";
        /// <summary>
        /// 确认发票本的 删除
        /// </summary>
        public const string InvoiceBookDelete = "Aries.Market.发票本_删除";
        /// <summary>
        /// 确认发票本的 修改可用张数
        /// </summary>
        public const string InvoiceBookUpdateQTY = "Aries.Market.发票本_修改可用张数";

        /// <summary>
        /// 确认发票出入库的 一审
        /// </summary>
        public const string InvoiceIOA1 = "Aries.Market.发票出入库_一审";
        /// <summary>
        /// 确认发票出入库的 出库
        /// </summary>
        public const string InvoiceIOOut = "Aries.Market.发票出入库_出库";

        /// <summary>
        /// 确认发票出入库的 二审
        /// </summary>
        public const string InvoiceIOA2 = "Aries.Market.发票出入库_二审";
        /// <summary>
        /// 确认发票出入库的 入库
        /// </summary>
        public const string InvoiceIOIn = "Aries.Market.发票出入库_入库";

        #endregion

        #region Aries.RedInvoice

        /// <summary>
        /// 确认 导入申请单
        /// </summary>
        public const string RedInvoice_Import = "Aries.Market.红票申请单.导入";
        /// <summary>    
        /// 确认 导出申请单
        /// </summary>
        public const string RedInvoice_Export = "Aries.Market.红票申请单.导出";
        /// <summary>
        /// 确认 删除申请单
        /// </summary>
        public const string RedInvoice_Delete = "Aries.Market.红票申请单.删除";
        /// <summary>
        /// 确认 打印申请单
        /// </summary>
        public const string RedInvoice_Print = "Aries.Market.红票申请单.打印";
        /// <summary>
        /// 确认 购方邮箱维护
        /// </summary>
        public const string RedInvoice_BuyerEmail = "Aries.Market.红票申请单.购方邮箱维护";
        /// <summary>
        /// 确认 销方委托客户
        /// </summary>
        public const string RedInvoice_CustomerInvoke = "Aries.Market.红票申请单.销方委托客户";
        /// <summary>
        /// 确认 盘点
        /// </summary>
        public const string RedInvoice_Check = "Aries.Market.红票申请单.导入";
        /// <summary>
        /// 确认 送出
        /// </summary>
        public const string RedInvoice_Send = "Aries.Market.红票申请单.导入";
        /// <summary>
        /// 确认 收回
        /// </summary>
        public const string RedInvoice_Return = "Aries.Market.红票申请单.导入";
        #endregion

        #region Aries.Market.Invoice

        /// <summary>
        /// 确认 二审预审
        /// </summary>
        public const string InvoiceIOA2Pre = "Aries.Market.发票出入库_二审预审";

        #endregion

    }
}
