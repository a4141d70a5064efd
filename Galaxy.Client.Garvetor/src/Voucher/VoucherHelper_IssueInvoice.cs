/*
 * Builds an accounting voucher for an audited agency invoice. It turns each detail line into
 * agency-fee or advanced-cost entries, adds a surtax debit per line, and closes with invoice-level
 * surtax credits. LoadData reads the invoice header and derives four surtaxes from the invoice
 * VAT. It also loads the detail lines with a 0/1 type flag and marks the invoice as import or not
 * from the business category of the first line's contract. CreateVoucher picks account codes by
 * type and import flag, and adjusts the last line's surtax so the per-line debits add up to the
 * invoice-level credits. Errors surface as a message box and a false result.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Voucher
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Static helper: CreateVoucher is the entry point, and LoadData runs inside its try block so
    /// load failures are shown rather than thrown to the caller.
    /// </summary>
    public class VoucherHelper_IssueInvoice
    {
        /// <summary>
        /// 读取发票信息
        /// </summary>
        static IssueInvoiceInfo LoadData(string InvoiceID)
        {
            long invoiceKey;
            // The ID must parse as a long, otherwise the not-found exception is thrown before the
            // ID is formatted into SQL text.
            if (!long.TryParse(InvoiceID, out invoiceKey))
                throw new Exception("发票不存在!");
            IssueInvoiceInfo r = new IssueInvoiceInfo();
            string sqlStr = string.Format("select * from jck.v_IssueInvoice where 发票ID={0}", InvoiceID);
            DataTable data = SQL.GetDataTable(sqlStr);
            if (data.Rows.Count == 0)
                throw new Exception("发票不存在!");
            DataRow dr = data.Rows[0];
            // An empty or DBNull auditor ID means the invoice is unaudited, and loading stops
            // here.
            r.Confirmed = dr["审核人ID"].ToString() == "" ? false : true;
            if (r.Confirmed == false) throw new Exception("发票还未审核 !");
            r.ConfirmDT = Convert.ToDateTime(dr["审核日期"]).ToString("yyyy-MM-dd");
            r.InvCategoryID = dr["发票类型ID"].ToString();
            r.UserID = dr["申请人ID"].ToString();
            r.User = dr["申请人"].ToString();
            r.UserSNCode = pdVoucherHelper.GetUserSNCode(r.UserID);
            r.CustomerID = dr["客户ID"].ToString();
            r.Customer = dr["客户名称"].ToString();
            r.CustomerSNCode = pdVoucherHelper.GetCustomerSNCode(r.CustomerID);
            r.InvoiceNo = dr["发票号码"].ToString();
            r.InvoiceDT = dr["开票日期"].ToString();
            r.Amount = Convert.ToDecimal(dr["价税合计"]);
            r.tax_vat = Convert.ToDecimal(dr["税额"]);
            // The four surtaxes are 7%, 3%, 1% and 2% of the invoice VAT, each rounded to cents
            // separately. For example, a VAT of 1234.56 gives 86.42, 37.04, 12.35 and 24.69.
            r.tax_cj = Math.Round(r.tax_vat * 0.07M, 2);
            r.tax_jy = Math.Round(r.tax_vat * 0.03M, 2);
            r.tax_hd = Math.Round(r.tax_vat * 0.01M, 2);
            r.tax_dfjy = Math.Round(r.tax_vat * 0.02M, 2);
            r.tax_total = Math.Round(r.tax_vat + r.tax_cj + r.tax_jy + r.tax_hd + r.tax_dfjy, 2);
            // The CASE gives type 1 only for the agency-fee description and 0 for every other
            // line, and CreateVoucher branches on that flag.
            sqlStr =
            @"SELECT  id_ContractID AS cid, CASE id_Description WHEN '代理费' THEN 1 ELSE 0 END AS type, id_Amount AS amt, id_Tax AS tax
                FROM  dbo.IssueInvoiceDetail WHERE id_IssueInvoiceID = {0}";
            sqlStr = string.Format(sqlStr, InvoiceID);
            r.dtContract = SQL.GetDataTable(sqlStr);
            // Only the first detail line's contract decides isImport for the whole invoice. With
            // no detail lines, Rows[0] throws and the error is shown by CreateVoucher.
            sqlStr = string.Format("select  ct_BusinessCategoryID from jck.Contract where ct_id={0}", r.dtContract.Rows[0]["cid"].ToString());
            var bustype = SQL.GetValue(sqlStr);
            // Categories 5 and 6 mean import, while 7, 8, 25 and 26 mean export. Any other value,
            // including no value, throws.
            if (bustype == "5" || bustype == "6")
            {
                r.isImport = true;
            }
            else if (bustype == "7" || bustype == "8" || bustype == "25" || bustype == "26")
            {
                r.isImport = false;
            }
            else
            {
                throw new Exception("合同业务类型有误 !");
            }
            return r;
        }

        /// <summary>
        /// Returns true only when the user confirms the voucher dialog with OK, and false after any
        /// shown error or cancel.
        /// </summary>
        public static bool CreateVoucher(string InvoiceID)
        {
            try
            {
                App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");
                IssueInvoiceInfo r = LoadData(InvoiceID);
                SNSoft_Voucher v = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.记账凭证, VoucherCategoryID.IssueInvoice);
                v.HVoucher.vappendix = 2;
                v.HVoucher.innercode = InvoiceID;
                v.HVoucher.vexpl = string.Format("代理发票: #{0}", r.InvoiceNo);

                SNSoft_Voucher.iVoucher a = null;
                SNSoft_Voucher.iVoucher c = null;

                // Collects the per-line surtax totals so the last line can absorb the rounding
                // difference.
                decimal sumTax = 0;
                for (int i = 0; i < r.dtContract.Rows.Count; i++)
                {
                    GalaxyToSN gsn;
                    gsn = pdVoucherHelper.PrepareGSNFromContract(r.dtContract.Rows[i]["cid"].ToString());

                    string type = r.dtContract.Rows[i]["type"].ToString();
                    decimal amt = Convert.ToDecimal(r.dtContract.Rows[i]["amt"]);
                    decimal tax = Convert.ToDecimal(r.dtContract.Rows[i]["tax"]);
                    // Per-line surtaxes are rounded on their own, so their sum can differ by cents
                    // from the invoice-level amounts.
                    decimal tax_cj = Math.Round(tax * 0.07M, 2);
                    decimal tax_jy = Math.Round(tax * 0.03M, 2);
                    decimal tax_hd = Math.Round(tax * 0.01M, 2);
                    decimal tax_dfjy = Math.Round(tax * 0.02M, 2);
                    decimal tax_total = tax_cj + tax_jy + tax_hd + tax_dfjy;
                    sumTax += tax_total;
                    // On the last line the difference is added to tax_total, so the 540205 debits
                    // sum exactly to the four credits after the loop. Two lines with tax 0.05 each
                    // give 0.00 per line, while an invoice VAT of 0.10 gives 0.01, so the last
                    // line's debit becomes 0.01.
                    if (i == r.dtContract.Rows.Count - 1)
                    {
                        if (sumTax != r.tax_cj + r.tax_jy + r.tax_hd + r.tax_dfjy)
                        {
                            tax_total += r.tax_cj + r.tax_jy + r.tax_hd + r.tax_dfjy - sumTax;
                        }
                    }
                    // Agency-fee lines add three entries: a debit of amt + tax, and credits of amt
                    // and tax.
                    if (type == "1")
                    {
                        //应收帐款 借
                        a = new SNSoft_Voucher.iVoucher();
                        a.expl = r.isImport == true ? "进口代理费" : "出口代理费";
                        a.vdc = 1;
                        a.acode = r.isImport == true ? "213101" : "212101";
                        a.bcode = r.UserSNCode;
                        a.bname = r.User;
                        a.ccode = r.CustomerSNCode;
                        a.cname = r.Customer;
                        a.hcode = gsn.CompanyContractNo;
                        a.jcode = gsn.ProfitCenter;
                        a.rmb = amt + tax;
                        v.IVouchers.Add(a);

                        //主营业务收入 贷
                        c = new SNSoft_Voucher.iVoucher();
                        c.expl = r.isImport == true ? "进口代理费" : "出口代理费";
                        c.vdc = -1;
                        c.acode = r.isImport == true ? "51010403" : "51030204";
                        c.bcode = r.UserSNCode;
                        c.bname = r.User;
                        c.hcode = gsn.CompanyContractNo;
                        c.icode = r.InvoiceNo;
                        c.jcode = gsn.ProfitCenter;
                        c.rmb = amt;
                        v.IVouchers.Add(c);

                        //应交增值税 贷
                        c = new SNSoft_Voucher.iVoucher();
                        c.expl = r.isImport == true ? "进口代理费" : "出口代理费";
                        c.vdc = -1;
                        c.acode = "2171030803";
                        // The VAT credit goes to the fixed unit code 11 and carries no contract or
                        // profit-center code.
                        c.bcode = "11";
                        c.bname = "总公司";
                        c.rmb = tax;
                        v.IVouchers.Add(c);
                    }
                    else
                    {
                        //应收帐款 借
                        a = new SNSoft_Voucher.iVoucher();
                        a.expl = r.isImport == true ? "进口代垫费用" : "出口代垫费用";
                        a.vdc = 1;
                        a.acode = r.isImport == true ? "51030102" : "212101";
                        a.bcode = r.UserSNCode;
                        a.bname = r.User;
                        a.ccode = r.CustomerSNCode;
                        a.cname = r.Customer;
                        a.hcode = gsn.CompanyContractNo;
                        a.jcode = gsn.ProfitCenter;
                        a.rmb = amt;
                        v.IVouchers.Add(a);

                        //主营业务收入 贷
                        c = new SNSoft_Voucher.iVoucher();
                        c.expl = r.isImport == true ? "进口代垫费用" : "出口代垫费用";
                        c.vdc = -1;
                        c.acode = r.isImport == true ? "51030101" : "51030204";
                        c.bcode = r.UserSNCode;
                        c.bname = r.User;
                        c.hcode = gsn.CompanyContractNo;
                        c.icode = r.InvoiceNo;
                        c.jcode = gsn.ProfitCenter;
                        c.rmb = amt;
                        v.IVouchers.Add(c);
                    }

                    //税金及附加 借
                    a = new SNSoft_Voucher.iVoucher();
                    a.expl = r.isImport == true ? "(进口)计提税金" : "(出口)计提税金";
                    a.vdc = 1;
                    a.acode = "540205";
                    a.bcode = r.UserSNCode;
                    a.bname = r.User;
                    a.hcode = gsn.CompanyContractNo;
                    a.jcode = gsn.ProfitCenter;
                    a.rmb = tax_total;
                    v.IVouchers.Add(a);
                }

                //应交城建税 贷
                c = new SNSoft_Voucher.iVoucher();
                c.expl = "附加税";
                c.vdc = -1;
                c.acode = "217104";
                c.bcode = "11";
                c.bname = "总公司";
                c.rmb = r.tax_cj;
                v.IVouchers.Add(c);

                //        应交教育费附加 贷
                c = new SNSoft_Voucher.iVoucher();
                c.expl = "附加税";
                c.vdc = -1;
                c.acode = "217601";
                c.bcode = "11";
                c.bname = "总公司";
                c.rmb = r.tax_jy;
                v.IVouchers.Add(c);

                c = new SNSoft_Voucher.iVoucher();
                c.expl = "附加税";
                c.vdc = -1;
                c.acode = "217604";
                c.bcode = "11";
                c.bname = "总公司";
                c.rmb = r.tax_hd;
                v.IVouchers.Add(c);

                //        应交地方教育费附加 贷
                c = new SNSoft_Voucher.iVoucher();
                c.expl = "附加税";
                c.vdc = -1;
                c.acode = "217605";
                c.bcode = "11";
                c.bname = "总公司";
                c.rmb = r.tax_dfjy;
                v.IVouchers.Add(c);

                // Cancelling the dialog returns false.
                return v.Show() == System.Windows.Forms.DialogResult.OK ? true : false;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Holder that LoadData fills; isImport is set from the first contract's business category
        /// and selects the account codes in CreateVoucher.
        /// </summary>
        internal class IssueInvoiceInfo
        {
            public string InvCategoryID = "";
            public string User = "";
            public string UserID = "";
            public string UserSNCode = "";
            public string Customer = "";
            public string CustomerID = "";
            public string CustomerSNCode = "";
            public string InvoiceNo = "";
            public string InvoiceDT = "";
            public string ConfirmDT = "";
            public decimal Amount = 0;
            public decimal tax_vat = 0;
            public decimal tax_yys = 0;
            public decimal tax_cj = 0;
            public decimal tax_jy = 0;
            public decimal tax_hd = 0;
            public decimal tax_dfjy = 0;
            public decimal tax_total = 0;
            public bool Confirmed = false;
            public DataTable dtContract = null;
            public bool isImport = false;
        }
    }
}
