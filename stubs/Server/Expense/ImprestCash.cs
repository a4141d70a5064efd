// A stand-in for the missing server module Galaxy.Server.Expense: imprests and advances with their repayments (Galaxy.Client.Expense's
// frmImprestCashList and frmImprestRefund_Cash).
using System;
using Galaxy.Base.Common;

namespace Galaxy.Server.Expense
{
    public class ImprestCash
    {
        /// <summary>
        /// Imprests and advances found by the condition (IsShowAll: also the repaid ones), with their repayments.
        /// </summary>
        public string QueryImprest(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                string strWhere = ExpenseHelper.Where(vhPara.GetValue("IsShowAll", false) ? "" : "Remanent>0", vhPara.GetValue("ConditionXML", ""), "");
                dh.Query("v_Expense_Imprest", "select ImprestID,ApplyID,ExpenseCode,ApplyCaption,ApplyDate,Money,UsedMoney,Remanent,Purpose,UserName,iState,state from v_Expense_Imprest" +
                    strWhere + " order by ApplyDate desc");
                dh.Query("v_Expense_ImprestRefund", "select RefundID,ApplyID,ImprestID,Money,RefundDate," +
                    "CASE RefundType WHEN 1 THEN N'现金还款' ELSE N'报销抵充' END as RefundType,RefundPersonID,UserName,N'已还' as State " +
                    "from t_Expense_ImprestRefund where ImprestID in (select ImprestID from v_Expense_Imprest" + strWhere + ") order by RefundDate");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>Records a cash repayment of an imprest, at most what is left of it.</summary>
        public string RefundCash(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                Guid gImprestID = vhPara.GetValue("ImprestID", Guid.Empty);
                decimal decMoney = vhPara.GetValue("Money", 0m);
                if (decMoney <= 0 || dh.Execute("update t_Expense_Imprest set UsedMoney=UsedMoney+@p0 where ImprestID=@p1 and Money-UsedMoney>=@p0", decMoney, gImprestID) == 0)
                {
                    throw new Exception("还款金额大于剩余金额！");
                }
                dh.Execute("insert into t_Expense_ImprestRefund (RefundID,ImprestID,Money,RefundDate,RefundType,RefundPersonID,UserName) values (@p0,@p1,@p2,@p3,1,@p4,@p5)",
                    Guid.NewGuid(), gImprestID, decMoney, DateTime.Today, dh.UserId, dh.theRequestUser.UserName);
                return ExpenseApply.RequestHelperOk();
            });
        }
    }
}
