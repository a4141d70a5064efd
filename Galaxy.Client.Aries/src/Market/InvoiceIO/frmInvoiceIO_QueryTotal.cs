namespace Galaxy.Client.Aries.Market.InvoiceIO
{
    /// <summary>
    /// Blank-invoice operations counted per company, invoice kind and step (first and second approval, issue).
    /// </summary>
    public class frmInvoiceIO_QueryTotal : Galaxy.Client.Aries.Common.frmGridView
    {
        public frmInvoiceIO_QueryTotal()
        {
            ShowTable("发票领用统计", "select 所属公司, 发票种类, count(*) as 笔数, count(一审) as 一审笔数, count(二审) as 二审笔数, count(出库审核) as 出库笔数, sum(份数) as 份数 from v_MarketInvoiceIOLogList group by 所属公司, 发票种类 order by 所属公司, 发票种类");
        }
    }
}
