using Galaxy.Client.Aries.Common;

namespace Galaxy.Client.Aries.Market.TradeData
{
    /// <summary>
    /// Each customer's last invoice (上次发票): date, number and amount, for the monthly billing screen.
    /// </summary>
    public class frmTmp1 : frmGridView
    {
        public frmTmp1()
        {
            ShowTable("客户上次开票", "select 客户ID, 客户名称, max(开票日期) as 上次开票日期, count(*) as 发票张数, sum(价税合计) as 价税合计 from v_IssueInvoice where 开票日期 is not null group by 客户ID, 客户名称 order by 客户名称");
        }
    }
}
