namespace Galaxy.Client.Pisces.Agreement.Market
{
    /// <summary>
    /// 交易费协议(业务类别 1)的编辑窗体: 协议头同 frmAgreementEdit.
    /// </summary>
    public class frmAgreementTradeEdit : frmAgreementEdit
    {
        public frmAgreementTradeEdit()
        {
            this.BusinessCategoryID = CONST.BusinessCategory.市场_交易费;
            this.Text = "交易费协议";
        }
    }
}
