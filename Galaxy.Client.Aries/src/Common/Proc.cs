/*
 * Constant database procedure names, in the same p_ form that frmInvoiceImport passes to
 * SQL.ExecProc, so callers refer to a procedure by constant rather than by literal. Most follow
 * p_<entity>_<action>, and many actions have an Undo counterpart, though several constants are
 * named differently from their procedures as noted below. Being const, each value is copied into
 * the calling code when that code is compiled.
 */
namespace Galaxy.Client.Aries.Common
{
    internal class Proc
    {
        /// <summary>
        /// Bank account maintenance: confirm and its undo, plus delete, insert and update.
        /// </summary>
        public const string BankAccountConfirm = "p_BankAccount_Confirm";
        public const string BankAccountConfirmUndo = "p_BankAccount_ConfirmUndo";
        public const string BankAccountDelete = "p_BankAccount_Delete";
        public const string BankAccountInsert = "p_BankAccount_Insert";
        public const string BankAccountUpdate = "p_BankAccount_Update";
        /// <summary>
        /// Business payment procedures; CreatePayout has a separate _Combin variant with its own
        /// procedure.
        /// </summary>
        public const string BusinessPayA1 = "p_BusinessPay_A1";
        public const string BusinessPayA1Undo = "p_BusinessPay_A1Undo";
        public const string BusinessPayCreatePayout = "p_BusinessPay_CreatePayout";
        public const string BusinessPayCreatePayoutCombin = "p_BusinessPay_CreatePayout_Combin";
        public const string BusinessPayDelete = "p_BusinessPay_Delete";
        public const string BusinessPayInsert = "p_BusinessPay_Insert";
        public const string BusinessPayUpdate = "p_BusinessPay_Update";
        /// <summary>
        /// Business receivable procedures; each Insert constant names a procedure for one kind of
        /// receivable.
        /// </summary>
        public const string BusinessRec_AdjustAmount = "p_BusinessRec_AdjustAmount";
        public const string BusinessRec_Delete = "p_BusinessRec_Delete";
        public const string BusinessRec_Insert_Comprehensive = "p_BusinessRec_Insert_Comprehensive";
        /// <summary>
        /// The constant says DeviceRent but the procedure is named EquipmentRent, so search for
        /// that name when tracing it in the database.
        /// </summary>
        public const string BusinessRec_Insert_DeviceRent = "p_BusinessRec_Insert_EquipmentRent";
        public const string BusinessRec_Insert_TELLERA = "p_BusinessRec_Insert_TELLERA";
        public const string BusinessRec_Insert_ExtendService = "p_BusinessRec_Insert_ExtendService";
        public const string BusinessRec_Insert_Member = "p_BusinessRec_Insert_Member";
        public const string BusinessRec_Insert_Trade = "p_BusinessRec_Insert_Trade";
        /// <summary>
        /// Income procedures; confirm, freeze and HX each have an Undo counterpart, while HXAuto
        /// has none here.
        /// </summary>
        public const string IncomeConfirm = "p_Income_Confirm";
        public const string IncomeConfirmUndo = "p_Income_ConfirmUndo";
        public const string IncomeDelete = "p_Income_Delete";
        public const string IncomeFreeze = "p_Income_Freeze";
        public const string IncomeFreezeUndo = "p_Income_FreezeUndo";
        public const string IncomeHX = "p_Income_HX";
        public const string IncomeHXAuto = "p_Income_HXAuto";
        public const string IncomeHXUndo = "p_Income_HXUndo";
        public const string IncomeInsert = "p_Income_Insert";
        public const string IncomeInsertFrom370 = "p_Income_Insert_From370";
        public const string IncomeUpdate = "p_Income_Update";
        public const string IncomeUpdateVoucherDone = "p_Income_Update_VoucherDone";
        /// <summary>
        /// The A1 constants map to MarketInvoiceIOLog procedures, while the Out insert and delete
        /// constants below map to MarketInvoiceIOLogList ones.
        /// </summary>
        public const string InvoiceIOA1Delete = "p_MarketInvoiceIOLog_Delete";
        public const string InvoiceIOA1Insert = "p_MarketInvoiceIOLog_Insert";
        /// <summary>
        /// The A2, In and Out undo constants, including those spelled Comfirm, point to procedures
        /// ending in Cancel rather than Undo.
        /// </summary>
        public const string InvoiceIOA2Confirm = "p_MarketInvoiceIO_A2Confirm";
        public const string InvoiceIOA2ComfirmPre = "p_MarketInvoiceIO_A2ConfirmPre";
        public const string InvoiceIOA2ComfirmUndo = "p_MarketInvoiceIO_A2ConfirmCancel";
        public const string InvoiceIOInConfirm = "p_MarketInvoiceIO_InConfirm";
        public const string InvoiceIOInConfirmUndo = "p_MarketInvoiceIO_InConfirmCancel";
        public const string InvoiceIOOutConfirm = "p_MarketInvoiceIO_OutConfirm";
        public const string InvoiceIOOutConfirmUndo = "p_MarketInvoiceIO_OutConfirmCancel";
        /// <summary>
        /// Out list rows are deleted one at a time or all together, and inserted through three
        /// separate procedures: plain, InsertAuto and Insert_MN.
        /// </summary>
        public const string InvoiceIOOutDelete = "p_MarketInvoiceIOLogList_Delete";
        public const string InvoiceIOOutDeleteAll = "p_MarketInvoiceIOLogList_DeleteAll";
        public const string InvoiceIOOutInsert = "p_MarketInvoiceIOLogList_Insert";
        public const string InvoiceIOOutInsert_Auto = "p_MarketInvoiceIOLogList_InsertAuto";
        public const string InvoiceIOOutInsert_MN = "p_MarketInvoiceIOLogList_Insert_MN";
        public const string InvoiceBookDelete = "p_MarketInvoiceBook_Delete";
        public const string InvoiceBookInsert = "p_MarketInvoiceBook_Insert";
        public const string InvoiceBookUpdateAvailableQTY = "p_MarketInvoiceBook_UpdateAvailableQTY";
        /// <summary>
        /// Issued invoice procedures; the two CreateVoucher constants name distinct procedures that
        /// differ only by the 11 or 21 suffix.
        /// </summary>
        public const string IssueInvoice_Confirm = "p_IssueInvoice_Confirm";
        public const string IssueInvoice_ConfirmUndo = "p_IssueInvoice_ConfirmUndo";
        public const string IssueInvoice_CreateInvoiceFile = "p_IssueInvoice_CreateInvoiceFile";
        public const string IssueInvoice_CreateVoucher11 = "p_IssueInvoice_CreateVoucher11";
        public const string IssueInvoice_CreateVoucher21 = "p_IssueInvoice_CreateVoucher21";
        public const string IssueInvoice_Delete = "p_IssueInvoice_Delete";
        public const string IssueInvoice_RedInvoice = "p_IssueInvoice_RedInvoice";
        public const string IssueInvoice_Update_InvoiceDT = "p_IssueInvoice_Update_InvoiceDT";
        public const string IssueInvoice_Update_InvoiceNo = "p_IssueInvoice_Update_InvoiceNo";
        /// <summary>
        /// Unlike its neighbours, this value names a p_Invoice_ procedure rather than a
        /// p_IssueInvoice_ one.
        /// </summary>
        public const string IssueInvoice_Update_VoucherDone = "p_Invoice_Update_VoucherDone";
        /// <summary>
        /// MarketTradeDataImport and MarketTradeDataInsert hold the same procedure name, so both
        /// call one procedure; editing one constant leaves the other unchanged.
        /// </summary>
        public const string MarketTradeDataDelete = "p_MarketTradeData_Delete";
        public const string MarketTradeDataImport = "p_MarketTradeData_Insert";
        public const string MarketTradeDataInsert = "p_MarketTradeData_Insert";
        public const string MarketTradeDataUpdate = "p_MarketTradeData_Update";
        /// <summary>
        /// Payout procedures: Confirm and PayConfirm are separate steps, each with its own Undo.
        /// </summary>
        public const string PayoutConfirm = "p_Payout_Confirm";
        public const string PayoutConfirmUndo = "p_Payout_ConfirmUndo";
        public const string PayoutDelete = "p_Payout_Delete";
        public const string PayoutPayConfirm = "p_Payout_PayConfirm";
        public const string PayoutPayConfirmUndo = "p_Payout_PayConfirmUndo";
        public const string PayoutUpdate = "p_Payout_Update";
        public const string PayoutUpdateVoucherDone = "p_Payout_Update_VoucherDone";
        public const string ReceivableConfirm = "p_Receivable_Confirm";
        public const string ReceivableConfirmUndo = "p_Receivable_ConfirmUndo";
        /// <summary>
        /// Red invoice customer requests and red invoice emails each get delete, insert and update
        /// procedures.
        /// </summary>
        public const string RedInvoiceCustomerInvoke_Delete = "p_MarketRedInvoiceCustomerInvoke_Delete";
        public const string RedInvoiceCustomerInvoke_Insert = "p_MarketRedInvoiceCustomerInvoke_Insert";
        public const string RedInvoiceCustomerInvoke_Update = "p_MarketRedInvoiceCustomerInvoke_Update";
        public const string RedInvoiceEmail_Delete = "p_MarketRedInvoiceEmail_Delete";
        public const string RedInvoiceEmail_Insert = "p_MarketRedInvoiceEmail_Insert";
        public const string RedInvoiceEmail_Update = "p_MarketRedInvoiceEmail_Update";
    }
}
