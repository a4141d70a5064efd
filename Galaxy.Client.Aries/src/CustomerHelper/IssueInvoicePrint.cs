/*
 * Loads one issued invoice's head and detail rows into a DataSet and checks that the invoice may
 * be printed. It then hands the invoice's data to HiTAX.PrintInv. The invoice number filled in by
 * that call is saved through p_IssueInvoice_Update_HiTax and returned. Any exception along the way
 * is shown to the user and yields null.
 */
using System;
using System.Data;

using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.CustomerHelper
{
    class IssueInvoicePrint
    {
        static public string Print(int IssueInvoiceID)
        {
            try
            {
                DataSet DS = new DataSet();

                #region Data

                DataTable TH = DS.Tables.Add("Head");
                DataTable TD = DS.Tables.Add("Detail");

                // The columns are declared before the queries, so each table carries these names
                // and types; the checks and the loop below read values by these names.
                TH.Columns.Add("发票ID", typeof(int));
                TH.Columns.Add("所属公司ID", typeof(int));
                TH.Columns.Add("客户名称", typeof(string));
                TH.Columns.Add("发票金额", typeof(decimal));
                TH.Columns.Add("发票备注", typeof(string));
                TH.Columns.Add("发票号码", typeof(string));
                TH.Columns.Add("审核人ID", typeof(int));

                TD.Columns.Add("描述", typeof(string));
                TD.Columns.Add("单价", typeof(decimal));
                TD.Columns.Add("数量", typeof(decimal));
                TD.Columns.Add("金额", typeof(decimal));

                // Both queries filter on the same invoice ID, one against the head view and one
                // against the detail view.
                Galaxy.Client.Smart.SQL.QueryData(DS, "Head", "v_IssueInvoice_FWY", string.Format("发票ID={0}", IssueInvoiceID), "", true);
                Galaxy.Client.Smart.SQL.QueryData(DS, "Detail", "v_IssueInvoiceDetail", string.Format("发票ID={0}", IssueInvoiceID), "", true);

                #endregion

                #region check

                // A missing head or detail row stops the run before any printing.
                if (TH.Rows.Count == 0)
                {
                    throw new Exception("发票不存在!");
                }

                if (TD.Rows.Count == 0)
                {
                    throw new Exception("发票明细不存在!");
                }

                string InvNo = TH.Rows[0]["发票号码"].ToString();
                string CustName = TH.Rows[0]["客户名称"].ToString();
                string Mark = TH.Rows[0]["发票备注"].ToString();
                decimal InvAmt = Convert.ToDecimal(TH.Rows[0]["发票金额"]);
                string FillerName = Galaxy.Client.Smart.App.GetUserName();



                // A null result is treated as a failed read and an empty string as no account on
                // file; either one aborts.
                string BankInfo = Galaxy.Client.Smart.SQL.GetValue(string.Format("select dbo.f_GetIssueInvoiceBankInfo2({0})",IssueInvoiceID));
                if(BankInfo==null)
                {
                    throw new Exception("读取银行帐号信息失败!");
                }
               
                if (BankInfo == "")
                {
                    throw new Exception("银行帐号信息不存在!");
                }
                // A negative amount, an existing invoice number or a reviewer ID that is set each
                // block printing.
                if (InvAmt < 0)
                {
                    throw new Exception(string.Format("当前发票(发票ID={0})为红票, 禁止操作!", IssueInvoiceID));
                }
                if (InvNo != "")
                {
                    throw new Exception(string.Format("当前发票(发票ID={0})的发票号码非空, 禁止操作!", IssueInvoiceID));
                }
                if (TH.Rows[0]["审核人ID"].ToString() != "")
                {
                    throw new Exception(string.Format("当前发票(发票ID={0})已审核, 禁止操作!", IssueInvoiceID));
                }

				#endregion

                #region Run

                string Details = "";
                // Each detail row becomes description, price, quantity and amount joined by
                // "~~~~", with the numbers formatted to two decimals. Rows are then joined by
                // "====", as in "A~~~~1.50~~~~2.00~~~~3.00====B~~~~…".
                for (int i = 0; i < TD.Rows.Count; i++)
                {
                    string Detail = string.Format("{0}~~~~{1}~~~~{2}~~~~{3}", TD.Rows[i]["描述"].ToString(),
                         Convert.ToDecimal(TD.Rows[i]["单价"]).ToString("f2"),
                        Convert.ToDecimal(TD.Rows[i]["数量"]).ToString("f2"),
                        Convert.ToDecimal(TD.Rows[i]["金额"]).ToString("f2"));

                    if (Details != "")
                        Details += "====";
                    Details += Detail;
                }



                string InV = "";

                // InV is passed by reference and receives the invoice number from the call.
                Galaxy.Client.Midevel.HiTAX.PrintInv(CustName, FillerName, Mark, BankInfo, InvAmt, Details, ref InV);
               
                // The procedure receives the current user ID, the invoice ID and that number, all
                // as strings.
                SQL.ExecProc2("p_IssueInvoice_Update_HiTax", new string[] { "@UserID", "@ID", "@InvNo" }, new string[] { Galaxy.Client.Smart.App.GetUserID().ToString(), IssueInvoiceID.ToString(), InV });


                #endregion

                return InV;
            }

            catch (Exception Err)
            {
                // Callers can tell a failure only by the null return.
                Galaxy.Client.Smart.Base.ShowError(Err.Message);
                return null;
            }
        }

 
    }
}
