namespace Galaxy.Client.Aries.Common
{
    /// <summary>
    /// Confirmation texts shown before payment, receivable, income, trade, settlement and invoice
    /// actions, one constant per action. Line breaks use "\r\n", the Windows newline that message
    /// boxes expect. Several prompts also state what follows the action: approving a receivable
    /// blocks write-offs, deleting existing write-offs, and undoing approval of the linked invoice
    /// or payout; approving an invoice creates receivables; undoing it deletes them. Edit those
    /// texts only together with the behaviour they describe. BusinessPayCreatePayout and
    /// BusinessPayCreatePayoutCombin hold the same text but stay separate names, so one can change
    /// without the other. Because these are const fields, callers compile in the text itself, so
    /// any change takes effect only once the callers are rebuilt. The class has no access modifier,
    /// so it is internal and visible only inside its own assembly.
    /// </summary>
    class Question
    {
        /// <summary>
        /// 付款申请, 动作, 删除
        /// </summary>
        public const string BusinessPayDelete = "删除付款申请, 是否继续?";
        /// <summary>
        /// 付款申请, 动作, 审核
        /// </summary>
        public const string BusinessPayA1 = "审核付款申请, 是否继续?";
        /// <summary>
        /// 付款申请, 动作, 撤销审核
        /// </summary>
        public const string BusinessPayA1Undo = "撤销审核付款申请, 是否继续?";
        /// <summary>
        /// 付款申请, 动作, 生成付款单
        /// </summary>
        public const string BusinessPayCreatePayout = "生成付款单, 是否继续?";
        /// <summary>
        /// 付款申请, 动作, 生成付款单, 周期购单
        /// </summary>
        public const string BusinessPayCreatePayoutCombin = "生成付款单, 是否继续?";
        /// <summary>
        /// 付款单, 动作, 删除
        /// </summary>
        public const string PayoutDelete = "删除付款单, 是否继续?";
        /// <summary>
        /// 付款单, 动作, 审核
        /// </summary>
        public const string PayoutConfirm = "审核付款单, 是否继续?";
        /// <summary>
        /// 付款单, 动作, 撤销审核
        /// </summary>
        public const string PayoutConfirmUndo = "撤销审核付款单, 是否继续?";
        /// <summary>
        /// 付款单, 动作, 生成博科凭证
        /// </summary>
        public const string PayoutCreateVoucher = "生成博科凭证文件, 是否继续?";
        /// <summary>
        /// 付款单, 动作, 付款确认
        /// </summary>
        public const string PayoutPayConfirm = "付款确认, 是否继续?";
        /// <summary>
        /// 付款单, 动作, 撤销付款确认
        /// </summary>
        public const string PayoutPayConfirmUndo = "撤销付款确认, 是否继续?";
        /// <summary>
        /// 应收帐款, 动作, 审核
        /// </summary>
        public const string ReceivableConfirm = "审核应收记录, 是否继续?\r\n\r\n(审核之后, 应收记录禁止核销, 已有的核销记录禁止删除, 对应发票或付款单禁止撤销审核)";
        /// <summary>
        /// 应收帐款, 动作, 撤销审核
        /// </summary>
        public const string ReceivableConfirmUndo = "撤销审核应收记录, 是否继续?";

        /// <summary>
        /// 来款单, 动作, 删除
        /// </summary>
        public const string IncomeDelete = "删除来款单, 是否继续?";
        /// <summary>
        /// 来款单, 动作, 审核
        /// </summary>
        public const string IncomeConfirm = "审核来款单, 是否继续?";
        /// <summary>
        /// 来款单, 动作, 撤销审核
        /// </summary>
        public const string IncomeConfirmUndo = "撤销审核来款单, 是否继续?";
        /// <summary>
        /// 来款单, 动作, 撤销核销
        /// </summary>
        public const string IncomeHXUndo = "删除核销记录, 是否继续?";
        /// <summary>
        /// 来款单, 动作, 冻结
        /// </summary>
        public const string IncomeFreeze = "冻结来款单, 是否继续?";
        /// <summary>
        /// 来款单, 动作, 撤销冻结
        /// </summary>
        public const string IncomeFreezeUndo = "撤销冻结来款单, 是否继续?";

        /// <summary>
        /// 交易额数据记录, 动作, 删除
        /// </summary>
        public const string MarketTradeDataDelete = "删除交易额记录, 是否继续?";
        /// <summary>
        /// 交易额数据记录, 动作, 结算
        /// </summary>
        public const string MarketTradeDataSettelment = "结算交易额记录, 是否继续?";

        /// <summary>
        /// 结算记录, 动作, 删除
        /// </summary>
        public const string BusinessRecDelete = "删除结算记录, 是否继续?";
        /// <summary>
        /// 结算记录, 动作, 生成发票
        /// </summary>
        public const string BusinessRecCreateIssueInvoice = "根据结算记录生成发票, 是否继续?";

        /// <summary>
        /// 发票, 动作, 删除
        /// </summary>
        public const string IssueInvoiceDelete = "删除发票\r\n是否继续?";
        /// <summary>
        /// 发票, 动作, 审核
        /// </summary>
        public const string IssueInvoiceConfirm = "审核发票\r\n审核之后生成相应的应收帐款\r\n\r\n是否继续?";
        /// <summary>
        /// 发票, 动作, 撤销审核
        /// </summary>
        public const string IssueInvoiceConfirmUndo = "撤销审核发票\r\n撤销审核之后, 删除相应的应收帐款\r\n\r\n是否继续?";
        /// <summary>
        /// 发票, 动作, 生成红冲发票
        /// </summary>
        public const string IssueInvoiceRedInvoice = "生成红冲发票, 是否继续?";

        /// <summary>
        /// 发票本, 动作, 删除
        /// </summary>
        public const string InvoiceBookDelete = "删除发票本, 是否继续?";
        /// <summary>
        /// 发票一审记录, 动作, 删除
        /// </summary>
        public const string InvoiceIODelete = "删除一审记录, 是否继续?";
    }
}
