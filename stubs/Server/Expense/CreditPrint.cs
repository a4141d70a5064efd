// A stand-in for the missing server module Galaxy.Server.Expense: the credit vouchers of paid claims (Galaxy.Client.Expense's
// frmCreditPrintList and frmCreditPrint).
using System;
using Galaxy.Base.Common;

namespace Galaxy.Server.Expense
{
    public class CreditPrint
    {
        private const string CreditSelect = "select c.ApplyCreditID,c.CreditCode,c.PrintDate,a.ApplyID,a.ExpenseCode,a.ApplyCaption,a.ApplyDate,a.TotalMoney,a.BeneficialCompany," +
            "a.BankName as PayeeBankName,a.BankAccount as PayeeAccount,a.PaymentType,a.PayDate,p.BankName as PayerBankName,p.Account as PayerAccount,a.Remark,a.CompanyID,a.CompanyName " +
            "from t_Expense_Apply a inner join v_Payment_Paid p on a.PaymentID=p.PaymentID left join t_Apply_Credit c on c.ApplyID=a.ApplyID";

        /// <summary>Paid claims found by the condition, with their credit voucher numbers once printed.</summary>
        public string QueryCreditPrints(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("v_Expense_CreditPrint_List", CreditSelect + ExpenseHelper.Where("a.iState=210", vhPara.GetValue("ConditionXML", ""), "a.") + " order by a.PayDate desc");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>One paid claim's payer and payee, to print its voucher.</summary>
        public string GetCreditInfo(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("v_Expense_CreditPrint_List", CreditSelect + " where a.ApplyID=@p0", vhPara.GetValue("ApplyID", Guid.Empty));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>Keeps the number and date of the voucher printed for a claim.</summary>
        public string SaveCreditCode(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                Guid gApplyID = vhPara.GetValue("ApplyID", Guid.Empty);
                object objPrintDate = ExpenseHelper.Date(vhPara.GetValue("PrintDate", DateTime.Today.ToString()));
                string strCode = vhPara.GetValue("CreditCode", "");
                if (dh.Execute("update t_Apply_Credit set CreditCode=@p0, PrintDate=@p1 where ApplyID=@p2", strCode, objPrintDate, gApplyID) == 0)
                {
                    dh.Execute("insert into t_Apply_Credit (ApplyCreditID,ApplyID,CreditCode,PrintDate) values (@p0,@p1,@p2,@p3)", Guid.NewGuid(), gApplyID, strCode, objPrintDate);
                }
                return ExpenseApply.RequestHelperOk();
            });
        }
    }
}
