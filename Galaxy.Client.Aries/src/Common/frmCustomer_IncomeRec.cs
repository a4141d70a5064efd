using System;

namespace Galaxy.Client.Aries.Common
{
    /// <summary>
    /// The receipts (来款) recorded for one customer, newest first; opened by App.ShowCustomerIncomeRec.
    /// </summary>
    public class frmCustomer_IncomeRec : frmGridView
    {
        public frmCustomer_IncomeRec(string CustomerID)
        {
            ShowTable("客户来款记录", string.Format("select * from v_Income where 客户ID={0} order by 到款日期 desc", Int64.Parse(CustomerID)));
        }
    }
}
