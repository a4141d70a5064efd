// A stand-in for the missing server module Galaxy.Server.Expense: the claims to print and their print data (Galaxy.Client.Expense's
// frmExpensePrintList, and the prints of frmCashierPaymentList, frmPaymentPaidList, frmExpenseApplyList, frmImprestCashList).
using System;
using System.Collections.Generic;
using Galaxy.Base.Common;

namespace Galaxy.Server.Expense
{
    public class PrintApply
    {
        /// <summary>
        /// Approved and paid claims of the kind found by the condition; the kind 抵充还款 is the claims that offset an
        /// imprest.
        /// </summary>
        public string QueryApply(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                string strType = vhPara.GetValue("ApplyType", "普通费用");
                string strFixed = strType == "抵充还款" ? "iState in (200,210) and ImprestRefund>0 and @p0<>''" : "iState in (200,210) and ApplyType=@p0";
                dh.Query("v_Print_Apply", "select 0 as [Select],ApplyID,ExpenseCode,ApplyCaption,PayDate,ApplyDate,BillCount,Money,TotalMoney,ImprestRefund,Beneficiary,BeneficiaryID," +
                    "Proposer,ProposerID,BeneficialCompany,BankAccount,BankName,AdvisePayDate,PaymentType,AssessorID,State,iState from v_Expense_Apply" +
                    ExpenseHelper.Where(strFixed, vhPara.GetValue("ConditionXML", ""), "") + " order by ApplyDate", strType);
                return dh.ToResponseDataset();
            });
        }

        /// <summary>The claims (ApplyIDs) with their lines and approval steps, to print.</summary>
        public string GetApplyPrintInfo(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                QueryPrintInfo(dh, vhPara.GetValue("ApplyIDs", ""));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>The claims (ApplyIDs) that offset imprests, to print as repayments.</summary>
        public string GetRefundPrintInfo(string strRequestKey, string strRequestData)
        {
            return GetApplyPrintInfo(strRequestKey, strRequestData);
        }

        /// <summary>The imprest's claim, to print a cash repayment (RefundID) of it on.</summary>
        public string GetRefundCashPrintInfo(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                object objApplyID = dh.Scalar("select i.ApplyID from t_Expense_Imprest i inner join t_Expense_ImprestRefund r on r.ImprestID=i.ImprestID where i.ImprestID=@p0 and r.RefundID=@p1",
                    vhPara.GetValue("ImprestID", Guid.Empty), vhPara.GetValue("RefundID", Guid.Empty));
                if (objApplyID == null)
                {
                    throw new Exception("还款不存在！");
                }
                QueryPrintInfo(dh, objApplyID.ToString());
                return dh.ToResponseDataset();
            });
        }

        private static void QueryPrintInfo(ExpenseHelper dh, string strApplyIDs)
        {
            List<object> values = new List<object>();
            string strIn = ExpenseHelper.InIds(strApplyIDs, values);
            dh.Query("v_Expense_Apply", "select " + ExpenseApply.ApplyColumns + " from v_Expense_Apply where ApplyID" + strIn + " order by ExpenseCode", values.ToArray());
            dh.Query("v_Expense_ApplyDetail", "select " + ExpenseApply.DetailColumns + " from v_Expense_ApplyDetail where ApplyID" + strIn, values.ToArray());
            dh.Query("v_Expense_Audit", "select " + ExpenseApply.AuditColumns + " from t_Expense_Audit where Result>0 and ApplyID" + strIn + " order by Inputtime", values.ToArray());
        }
    }
}
