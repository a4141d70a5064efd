/*
 * Holds permission keys as string constants. Each key is a dotted path of Aries, area, object and
 * action, grouped by business area: payment requests, payouts, receipts, receivable fees,
 * consulting, issued invoices, invoice books and stock, red-invoice requests, and license
 * tracking. Several constants share one key, so a check by any of them tests the same permission.
 */
namespace Galaxy.Client.Aries
{
    /// <summary>
    /// Holds only constants and has no instance state.
    /// </summary>
    class permission
    {
        public const string BusinessPay_Update="Aries.PayRec.付款申请.新增编辑";
        public const string BusinessPay_Delete="Aries.PayRec.付款申请.删除";
        public const string BusinessPay_A1="Aries.PayRec.付款申请.一审";

        public const string BusinessPay_CreatePayout = "Aries.PayRec.付款申请.生成付款单";

        public const string Payout_Update = "Aries.PayRec.付款单.新增编辑";
        public const string Payout_Delete = "Aries.PayRec.付款单.删除";
        public const string Payout_Confirm = "Aries.PayRec.付款单.审核";
        /// <summary>
        /// Same key as Payout_Confirm, so holding the payout audit permission also passes this
        /// check.
        /// </summary>
        public const string Payout_CreateVoucher = "Aries.PayRec.付款单.审核";
        public const string Payout_PayConfirm="Aries.PayRec.付款单.付款确认";

        public const string Income_Update = "Aries.PayRec.来款单.新增编辑";
        public const string Income_Delete = "Aries.PayRec.来款单.删除";
        public const string Income_Confirm = "Aries.PayRec.来款单.审核";
        public const string Income_HX = "Aries.PayRec.来款单.核销";
        /// <summary>
        /// Same key as Income_Confirm, so the receipt audit permission also covers voucher
        /// creation.
        /// </summary>
        public const string Income_CreateVoucher = "Aries.PayRec.来款单.审核";
        public const string Income_Freeze = "Aries.PayRec.来款单.冻结";
        public const string Income_HexiaoSum = "Aries.PayRec.来款单.核销汇总";

        

        public const string BusinessRec_Member = "Aries.BusinessRec.会员服务费";
        public const string BusinessRec_Trade = "Aries.BusinessRec.交易服务费";
        public const string BusinessRec_ExtendService = "Aries.BusinessRec.延伸服务费";
        public const string BusinessRec_Comprehensive = "Aries.BusinessRec.综合服务费";

        public const string BusinessRec_DeviceRent = "Aries.BusinessRec.设备租赁费";
        public const string BusinessRec_Entrust = "Aries.BusinessRec.委托咨询费";
        public const string BusinessRec_Other = "Aries.BusinessRec.其他";

        public const string BusinessRecConsult_CSZX = "Aries.BusinessRec.Consult.财税咨询";
        public const string BusinessRecConsult_ZHZX = "Aries.BusinessRec.Consult.综合咨询";
        public const string BusinessRecConsult_FWZL = "Aries.BusinessRec.Consult.房屋租赁";
        public const string BusinessRecConsult_Yuguilei = "Aries.BusinessRec.Consult.预归类";
        public const string BusinessRecConsult_Other = "Aries.BusinessRec.Consult.其他";

        /// <summary>
        /// This constant and the delete and two update constants below all resolve to one key, so a
        /// single grant covers all four actions.
        /// </summary>
        public const string IssueInvoice_Insert = "Aries.IssueInvoice.新增编辑删除";
        public const string IssueInvoice_Delete = "Aries.IssueInvoice.新增编辑删除";
        public const string IssueInvoice_Update_InvoiceNo = "Aries.IssueInvoice.新增编辑删除";
        public const string IssueInvoice_Update_InvoiceDT = "Aries.IssueInvoice.新增编辑删除";
        public const string IssueInvoice_Confirm = "Aries.IssueInvoice.审核";
        /// <summary>
        /// Shares the audit key with IssueInvoice_Confirm, so confirming and undoing are granted
        /// together.
        /// </summary>
        public const string IssueInvoice_ConfirmUndo = "Aries.IssueInvoice.审核";
        public const string IssueInvoice_RedInvoice = "Aries.IssueInvoice.红冲";
        public const string IssueInvoice_CreateVoucherFile = "Aries.IssueInvoice.导出凭证文件";
        public const string IssueInvoice_CreateInvoiceFile = "Aries.IssueInvoice.导出开票文件";

        public const string InvoiceBookNewEdit = "Aries.Market.发票本_新增修改";
        public const string InvoiceBookDelete = "Aries.Market.发票本_删除";
        public const string InvoiceBookUpdateQTY = "Aries.Market.发票本_修改可用张数";
        public const string InvoiceIOA1 = "Aries.Market.发票出入库_一审";
        public const string InvoiceIOOut = "Aries.Market.发票出入库_出库";
        public const string InvoiceIOA2 = "Aries.Market.发票出入库_二审";
        public const string InvoiceIOIn = "Aries.Market.发票出入库_入库";

        public const string RedInvoice_Import = "Aries.Market.红票申请单.导入";
        public const string RedInvoice_Export = "Aries.Market.红票申请单.导出";
        public const string RedInvoice_Delete = "Aries.Market.红票申请单.删除";
        public const string RedInvoice_Print = "Aries.Market.红票申请单.打印";
        public const string RedInvoice_BuyerEmail = "Aries.Market.红票申请单.购方邮箱维护";
        public const string RedInvoice_CustomerInvoke = "Aries.Market.红票申请单.销方委托客户";
        /// <summary>
        /// Check, Send and Return reuse the Import key, so granting import also allows these three
        /// actions.
        /// </summary>
        public const string RedInvoice_Check = "Aries.Market.红票申请单.导入";
        public const string RedInvoice_Send = "Aries.Market.红票申请单.导入";
        public const string RedInvoice_Return = "Aries.Market.红票申请单.导入";

        /// <summary>
        /// A separate key for the pre-review step of the second audit on invoice stock movements.
        /// </summary>
        public const string InvoiceIOA2Pre = "Aries.Market.发票出入库_二审预审";

        //证照状态跟踪
        public const string CustomerLicense_Edit = "Aries.证照跟踪.基本信息.新增编辑";
        /// <summary>
        /// License-tracking keys: basic information and process information each have edit, delete
        /// and handover (接交) actions.
        /// </summary>
        public const string CustomerLicense_Delete = "Aries.证照跟踪.基本信息.删除";
        public const string CustomerLicense_Confirm = "Aries.证照跟踪.基本信息.接交";

        public const string CustomerLicenseProcess_Edit = "Aries.证照跟踪.流程信息.新增编辑";
        public const string CustomerLicenseProcess_Delete = "Aries.证照跟踪.流程信息.删除";
        public const string CustomerLicenseProcess_Confirm = "Aries.证照跟踪.流程信息.接交";
    }
}
