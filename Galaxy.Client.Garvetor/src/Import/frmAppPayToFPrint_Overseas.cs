/*
 * Takes all content and printing from frmAppPayToFPrint_Domestic and only replaces the window
 * title once the base constructor has run.
 */
namespace Galaxy.Client.Garvetor.Import
{
    /// <summary>
    /// 境外汇款申请书的打印：与境内汇款申请书相同的付款单内容与打印（frmAppPayToFPrint_Domestic），标题不同。
    /// </summary>
    public class frmAppPayToFPrint_Overseas : frmAppPayToFPrint_Domestic
    {
        public frmAppPayToFPrint_Overseas()
        {
            this.Text = "境外汇款申请书";
        }
    }
}
