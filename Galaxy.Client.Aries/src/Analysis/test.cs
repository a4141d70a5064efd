using System;
using Galaxy.Client.Aries.Common;

namespace Galaxy.Client.Aries.Analysis
{
    /// <summary>
    /// The trade-fee settlements of the last twelve months by month, opened from the analysis screen's second
    /// button.
    /// </summary>
    public class test : frmGridView
    {
        public test()
        {
            int from = DateTime.Now.AddMonths(-11).Year * 100 + DateTime.Now.AddMonths(-11).Month;
            ShowTable("交易服务费(近12个月)", string.Format("select 所属月份, count(*) as 客户数, sum(金额) as 金额 from v_BusinessRec_Base where 业务类型ID=1 and 所属月份>={0} group by 所属月份 order by 所属月份", from));
        }
    }
}
