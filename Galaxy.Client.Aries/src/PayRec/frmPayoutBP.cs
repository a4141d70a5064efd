using System;

namespace Galaxy.Client.Aries.PayRec
{
    /// <summary>
    /// The payment requests (业务付款申请, v_BusinessPay) a payout pays.
    /// </summary>
    public class frmPayoutBP : Galaxy.Client.Aries.Common.frmGridView
    {
        public frmPayoutBP(string PayoutID)
        {
            ShowTable("付款申请 付款单" + PayoutID, string.Format("select * from v_BusinessPay where 付款单ID={0}", Int64.Parse(PayoutID)));
        }
    }
}
