// A stand-in for the missing server module Galaxy.Server.Expense: the paid claims to export as vouchers to the Boke
// accounting (Galaxy.Client.Expense's frmExportBokeXML and frmMakeBokeXML).
using System;
using System.Collections.Generic;
using Galaxy.Base.Common;

namespace Galaxy.Server.Expense
{
    public class ExportBokeXML
    {
        private const string ExportSelect = "select 0 as Selector,a.ExpenseCode,a.ApplyCaption,a.ApplyDate,a.BillCount,a.TotalMoney-a.ImprestRefund as Money,a.Proposer as UserName," +
            "a.PaymentID,a.ApplyID,a.PaymentType,a.PayDate,p.BankName,p.Account,'' as BokeCode,a.CompanyName as Company " +
            "from t_Expense_Apply a inner join v_Payment_Paid p on a.PaymentID=p.PaymentID";

        /// <summary>Paid claims not exported yet, found by the condition.</summary>
        public string QueryExportData(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("v_Export_Apply", ExportSelect + ExpenseHelper.Where("a.IsExported=0", vhPara.GetValue("ConditionXML", ""), "a.") + " order by a.PayDate");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>Paid claims already exported, found by the condition.</summary>
        public string QueryExportedData(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("v_Export_Apply", ExportSelect + ExpenseHelper.Where("a.IsExported=1", vhPara.GetValue("ConditionXML", ""), "a.") + " order by a.PayDate");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// What the vouchers of the claims (ApplyIDs) are made of: the claims, their lines with their accounting, the
        /// Boke codes of the users and the imprests; the claims count as exported from now on.
        /// </summary>
        public string QueryExportDetailData(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                List<object> values = new List<object>();
                string strIn = ExpenseHelper.InIds(vhPara.GetValue("ApplyIDs", ""), values);
                dh.Query("v_Export_Apply", ExportSelect + " where a.ApplyID" + strIn + " order by a.PayDate", values.ToArray());
                dh.Query("v_Export_ApplyDetail", "select d.ApplyID,a.PaymentID,a.ApplyDate,a.BillCount,a.PaymentType,a.Proposer as UserName,d.Money,d.Tax,d.BokeResume," +
                    "d.SubjectCode,d.SubjectCaption,d.TaxSubjectCode,d.TaxSubjectCaption,d.DepartmentCode,d.DepartmentCaption,d.CustomerCode,d.CustomerCaption," +
                    "d.ProjectCode as CashItemCode,d.ProjectCaption as CashItemName " +
                    "from v_Expense_ApplyDetail d inner join t_Expense_Apply a on d.ApplyID=a.ApplyID where d.ApplyID" + strIn, values.ToArray());
                dh.Query("v_User_Boke", "select UserID,UserName,OperatorCode,DealerCode from t_User_Boke");
                dh.Query("t_Expense_Imprest", "select ApplyID from t_Expense_Imprest where ApplyID" + strIn, values.ToArray());
                dh.Execute("update t_Expense_Apply set IsExported=1 where ApplyID" + strIn, values.ToArray());
                return dh.ToResponseDataset();
            });
        }
    }
}
