// A stand-in for the missing server module Galaxy.Server.Expense: the cashier's work on approved claims (Galaxy.Client.Expense's
// frmCashierPaymentList, frmApplyBillConfirm, frmApplyPaymentConfirm, frmPaymentPaidList).
using System;
using System.Collections.Generic;
using System.Data;
using Galaxy.Base.Common;

namespace Galaxy.Server.Expense
{
    public class CashierPayment
    {
        /// <summary>
        /// Approved, unpaid claims of the kind (ApplyType) found by the condition.
        /// </summary>
        public string QueryPayment(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("v_Cashier_Payment", "select 0 as [Select],ApplyID,Beneficiary,Money,CardNumber,ExpenseCode,ApplyCaption,ApplyDate,TotalMoney,ImprestRefund,BeneficialCompany," +
                    "BankAccount,BankName,AdvisePayDate,PaymentType,iState as State,CompanyID from v_Expense_Apply" +
                    ExpenseHelper.Where("iState=200 and ApplyType=@p0", vhPara.GetValue("ConditionXML", ""), "") + " order by ApplyDate",
                    vhPara.GetValue("ApplyType", "普通费用"));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// Pays the claims of the pay list (v_Cashier_Payment rows of dsXML) from the account on the date: one payment
        /// of their sum; the claims become paid.
        /// </summary>
        public string SubmitPayList(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                DataTable dtPay = ExpenseHelper.ClientTable(vhPara.GetValue("dsXML", ""), "v_Cashier_Payment");
                if (dtPay.Rows.Count == 0)
                {
                    throw new Exception("没有任何记录被选中！");
                }
                Guid gPaymentID = Guid.NewGuid();
                object objPayDate = ExpenseHelper.Date(vhPara.GetValue("PayDate", ""));
                decimal decTotal = 0;
                foreach (DataRow row in dtPay.Rows)
                {
                    Guid gApplyID = new Guid(ExpenseHelper.Text(row, "ApplyID"));
                    object objMoney = dh.Scalar("select TotalMoney-ImprestRefund from t_Expense_Apply where ApplyID=@p0 and iState=200", gApplyID);
                    if (objMoney == null)
                    {
                        throw new Exception("此清单已付！");
                    }
                    decTotal += Convert.ToDecimal(objMoney);
                    dh.Execute("update t_Expense_Apply set iState=210, PaymentID=@p0, PayDate=@p1 where ApplyID=@p2", gPaymentID, objPayDate, gApplyID);
                    dh.Execute("insert into t_Expense_Imprest (ImprestID,ApplyID,Money,UsedMoney,Purpose) select @p0,ApplyID,TotalMoney,0,ApplyCaption from t_Expense_Apply " +
                        "where ApplyID=@p1 and ApplyType<>@p2", Guid.NewGuid(), gApplyID, "普通费用");
                }
                dh.Execute("insert into t_Payment (PaymentID,PayDate,TotalPay,AccountID,PayerID) values (@p0,@p1,@p2,@p3,@p4)",
                    gPaymentID, objPayDate, decTotal, vhPara.GetValue("AccountID", Guid.Empty), dh.UserId);
                return ExpenseApply.RequestHelperOk();
            });
        }

        /// <summary>The company's bank accounts to pay from.</summary>
        public string GetBankAccounts(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("t_BackAccount_List", "select AccountID,CompanyID,BankName,Account from t_Bank_Account where CompanyID=@p0 order by BankName", vhPara.GetValue("CompanyID", Guid.Empty));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>Approved claims whose bills the cashier has not confirmed yet.</summary>
        public string QueryApplyBillConfirm(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("v_Expense_UnBill", "select 0 as Selector,ApplyID,ExpenseCode,ApplyCaption,ApplyDate,PaymentType,BillCount,TotalMoney,ImprestRefund,Beneficiary," +
                    "BeneficialCompany,BankAccount,BankName,AdvisePayDate,Remark from v_Expense_Apply where iState in (200,210) and IsBill=0 order by ApplyDate");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>Confirms the bills of the claims (ApplyIDs).</summary>
        public string SubmitBillConfirm(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                List<object> values = new List<object>();
                string strIn = ExpenseHelper.InIds(vhPara.GetValue("ApplyIDs", ""), values);
                dh.Execute("update t_Expense_Apply set IsBill=1 where ApplyID" + strIn, values.ToArray());
                return ExpenseApply.RequestHelperOk();
            });
        }

        /// <summary>Paid claims found by the condition, to confirm their payment.</summary>
        public string QueryApplyConfirm(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("v_Expense_PaymentConfirm", "select 0 as Selector,ApplyID,PayDate,ExpenseCode,ApplyCaption,ApplyDate,BillCount,TotalMoney,ImprestRefund,Beneficiary,BeneficiaryID," +
                    "BeneficialCompany,BankAccount,BankName,PaymentType,Remark,IsConfirm,State from v_Expense_Apply" +
                    ExpenseHelper.Where("iState=210", vhPara.GetValue("ConditionXML", ""), "") + " order by IsConfirm, PayDate desc");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>Confirms the payment of the claims (ApplyIDs).</summary>
        public string SubmitApplyConfirm(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                List<object> values = new List<object>();
                string strIn = ExpenseHelper.InIds(vhPara.GetValue("ApplyIDs", ""), values);
                dh.Execute("update t_Expense_Apply set IsConfirm=1 where iState=210 and ApplyID" + strIn, values.ToArray());
                return ExpenseApply.RequestHelperOk();
            });
        }

        /// <summary>Payments found by the condition, with the claims each paid.</summary>
        public string QueryPaymentPaid(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                string strWhere = ExpenseHelper.Where("", vhPara.GetValue("ConditionXML", ""), "");
                dh.Query("v_Payment_Paid", "select PaymentID,PayDate,TotalPay,BankName,Account from v_Payment_Paid" + strWhere + " order by PayDate desc");
                dh.Query("v_Payment_Apply", "select a.PaymentID,a.ApplyID,a.ExpenseCode,a.ApplyCaption,a.Beneficiary,a.CardNumber,a.TotalMoney,a.PaymentType,'' as DepartmentCaption " +
                    "from t_Expense_Apply a where a.PaymentID in (select PaymentID from v_Payment_Paid" + strWhere + ")");
                return dh.ToResponseDataset();
            });
        }
    }
}
