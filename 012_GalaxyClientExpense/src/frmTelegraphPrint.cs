namespace Galaxy.Client.Expense
{
    /// <summary>
    /// 电汇凭证打印: a wire-transfer claim prints on the same voucher layout and data as the
    /// credit voucher (frmCreditPrint).
    /// </summary>
    public class frmTelegraphPrint : frmCreditPrint
    {
        public frmTelegraphPrint(string strApplyID)
            : base(strApplyID)
        {
            this.Text = "电汇凭证打印";
        }
    }
}
