/*
 * Builds an accounting voucher for an audited import-sales invoice and shows it to the user for
 * confirmation. LoadData reads the invoice header from the jck.v_IssueInvoice view and resolves
 * the applicant and buyer codes through pdVoucherHelper. It also loads the invoice's contract rows
 * from jck.IssueInvoiceImpVAT, prepares one GalaxyToSN per row in the same order, and reads one
 * tax rate from the invoice detail lines. CreateVoucher checks the permission, calls LoadData,
 * appends seven entries per contract row to an SNSoft_Voucher and then shows it. Any exception
 * along the way becomes an error message and a false result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Voucher
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Static helper: CreateVoucher is the only entry point, and LoadData runs inside its try block
    /// so every load failure is reported the same way.
    /// </summary>
    internal class VoucherHelper_ImpVAT
    {
        /// <summary>
        /// 读取发票信息
        /// </summary>
        static IssueInvoiceInfo LoadData(string InvoiceID)
        {
            long invoiceKey;
            // The ID must parse as a long, otherwise the not-found exception is thrown before the
            // ID is formatted into any SQL text.
            if (!long.TryParse(InvoiceID, out invoiceKey))
                throw new Exception("发票不存在!");
            IssueInvoiceInfo r = new IssueInvoiceInfo();
            string sqlStr = string.Format("select * from jck.v_IssueInvoice where 发票ID={0}", InvoiceID);
            DataTable data = SQL.GetDataTable(sqlStr);
            // Only the first row of the view is used, and zero rows means the invoice ID is
            // unknown.
            if (data.Rows.Count == 0)
                throw new Exception("发票不存在!");
            DataRow dr = data.Rows[0];
            // An empty auditor ID, including a DBNull value because its ToString is empty, marks
            // the invoice as unaudited, and loading stops before anything else is read.
            r.Confirmed = dr["审核人ID"].ToString() == "" ? false : true;
            if (r.Confirmed == false) throw new Exception("发票还未审核 !");
            // A value that is not a date makes Convert throw, which CreateVoucher shows as an
            // error.
            r.ConfirmDT = Convert.ToDateTime(dr["审核日期"]).ToString("yyyy-MM-dd");
            r.InvCategoryID = dr["发票类型ID"].ToString();
            r.UserID = dr["申请人ID"].ToString();
            r.User = dr["申请人"].ToString();
            r.UserSNCode = pdVoucherHelper.GetUserSNCode(r.UserID);
            r.Buyer = dr["购货单位"].ToString();
            // The buyer is matched to a customer by exact full name. Single quotes are doubled so
            // the name stays inside the SQL literal, and a null result means no customer matched,
            // which aborts loading.
            r.BuyerID = SQL.GetValue(string.Format("select cm_CustomerID From Customer where cm_FullName ='{0}'", r.Buyer.Replace("'", "''")));
            if (r.BuyerID == null)
                throw new Exception(string.Format("根据购货单位名称[{0}]查找客户失败, 请检查客户信息, 可能是客户名称最后包含不可见特殊符号!", r.Buyer));

            
            // BuyerSNCode becomes the ccode of each receivable entry in CreateVoucher.
            r.BuyerSNCode = pdVoucherHelper.GetCustomerSNCode(r.BuyerID);
            r.CustomerID = dr["客户ID"].ToString();
            r.Customer = dr["客户名称"].ToString();
            r.CustomerSNCode = pdVoucherHelper.GetCustomerSNCode(r.CustomerID);
            r.InvoiceNo = dr["发票号码"].ToString();
            r.InvoiceDT = dr["开票日期"].ToString();
            sqlStr = @"SELECT * FROM jck.IssueInvoiceImpVAT where ii_IssueInvoiceID={0}";
            sqlStr = string.Format(sqlStr, InvoiceID);
            // Each row is one contract on the invoice with its own amounts, and CreateVoucher
            // reads the ii_* columns from these rows.
            r.dtContract = SQL.GetDataTable(sqlStr);
            // With no contract rows the loop in CreateVoucher would add no entries, so such an
            // invoice is rejected here.
            if (r.dtContract.Rows.Count == 0)
                throw new Exception("合同数量=0 !");

            // gsnContract is filled in the same order as the dtContract rows, and CreateVoucher
            // relies on row i pairing with gsnContract[i].
            for (int i = 0; i < r.dtContract.Rows.Count; i++)
            {
                GalaxyToSN gsn = pdVoucherHelper.PrepareGSNFromContract(r.dtContract.Rows[i]["ii_ContractID"].ToString());
                r.gsnContract.Add(gsn);
            }
            // TOP 1 reads a single detail line, so every cost entry gets the same rate. The SQL
            // divides the stored value by 100, so a stored 13 becomes 0.13.
            sqlStr = "SELECT TOP 1 [id_100TaxRate]/100 FROM [IssueInvoiceDetail] where id_IssueInvoiceID={0}";
            sqlStr = string.Format(sqlStr, InvoiceID);
            r.TaxRate = Convert.ToDecimal(SQL.GetValue(sqlStr));
            return r;
        }

        /// <summary>
        /// Returns true only when the user closes the voucher dialog with OK. A missing permission,
        /// a load error or a conversion error shows a message and returns false.
        /// </summary>
        public static bool CreateVoucher(string InvoiceID)
        {
            try
            {
                // The check reports failure by throwing, so it runs before any query and is caught
                // below.
                App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");
                IssueInvoiceInfo r = LoadData(InvoiceID);
                SNSoft_Voucher v = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.记账凭证, VoucherCategoryID.IssueInvoice);
                v.HVoucher.vappendix = 2;
                v.HVoucher.innercode = InvoiceID;
                v.HVoucher.vexpl = string.Format("进口销售: #{0}", r.InvoiceNo);

                SNSoft_Voucher.iVoucher a = null;
                SNSoft_Voucher.iVoucher c = null;

                string hsNo = "";

                // MAX collapses several property rows of the invoice's customer into one HS
                // number, which then becomes the gcode of every revenue entry.
                hsNo = SQL.GetValue(string.Format(
                    @"SELECT TOP (1) MAX(dbo.CustomerProperty.cp_ImportProductHSNo) AS Expr1
                    FROM  dbo.IssueInvoice INNER JOIN
                    dbo.CustomerProperty ON dbo.IssueInvoice.iv_CustomerID = dbo.CustomerProperty.cp_CustomerID
                    WHERE dbo.IssueInvoice.iv_IssueInvoiceID = {0}", InvoiceID));

                // Each contract row adds seven entries, so an invoice with three contracts gives
                // 21 lines.
                for (int i = 0; i < r.dtContract.Rows.Count; i++)
                {
                    DataRow dc = r.dtContract.Rows[i];
                    GalaxyToSN gsn = r.gsnContract[i];
                    //货币
                    decimal f_cmexcise = Convert.ToDecimal(dc["ii_CMExciseDuty"]);
                    decimal f_cmduty = Convert.ToDecimal(dc["ii_CMDuty"]);
                    decimal f_cmvat = Convert.ToDecimal(dc["ii_CMVAT"]);
                    string currency = dc["ii_Currency"].ToString();
                    decimal f_inamt = Convert.ToDecimal(dc["ii_Amount"]);
                    decimal f_inamtCNY = Convert.ToDecimal(dc["ii_AmountCNY"]);
                    decimal f_rate100 = Convert.ToDecimal(dc["ii_Rate100"]);

                    //发票的
                    decimal f_amt = Convert.ToDecimal(dc["ii_InvAmount"]);
                    decimal f_tax = Convert.ToDecimal(dc["ii_InvTax"]);
                    decimal f_ttl = Convert.ToDecimal(dc["ii_InvTotalAmount"]);

                    //借：应收账款
                    a = new SNSoft_Voucher.iVoucher();
                    a.expl = "进口销售";
                    // The debit carries f_ttl and the two credits that follow carry f_amt and
                    // f_tax, so they match only when f_ttl = f_amt + f_tax, for example 1130 =
                    // 1000 + 130.
                    a.vdc = 1;
                    a.acode = "213101";
                    a.bcode = gsn.UserSNCode;
                    a.bname = gsn.UserName;

                    a.ccode = r.BuyerSNCode;
                    a.cname = r.Buyer;

                    a.jcode = gsn.ProfitCenter;
                    a.hcode = gsn.CompanyContractNo;
                    a.xcode = gsn.CompanyContractNo;
                    a.rmb = f_ttl;
                    a.odate =r.InvoiceDT;
                    v.IVouchers.Add(a);

                    //贷：主营业务收入  f_amt
                    c = new SNSoft_Voucher.iVoucher();
                    c.expl = "进口销售";
                    c.vdc = -1;
                    c.acode = "510102";
                    c.bcode = gsn.UserSNCode;
                    c.bname = gsn.UserName;
                    c.gcode = hsNo;
                    c.hcode = gsn.CompanyContractNo;
                    c.jcode = gsn.ProfitCenter;
                    c.rmb = f_amt;
                    c.odate =r.InvoiceDT;

                    v.IVouchers.Add(c);

                    //贷：应交增值税  f_tax
                    c = new SNSoft_Voucher.iVoucher();
                    c.expl = "进口销售";
                    c.vdc = -1;
                    c.acode = "2171030503";
                    c.bcode = gsn.UserSNCode;
                    c.bname = gsn.UserName;
                    c.hcode = gsn.CompanyContractNo;
                    c.jcode = gsn.ProfitCenter;
                    c.rmb = f_tax;
                    v.IVouchers.Add(c);

                    //借：主营业务成本    f_inamtCNY  f_cmexcise  f_cmduty  的和
                    a = new SNSoft_Voucher.iVoucher();
                    a.expl = "结转成本";
                    a.vdc = 1;
                    a.acode = "540102";
                    a.bcode = gsn.UserSNCode;
                    a.bname = gsn.UserName;
                    a.gcode = r.uniqueGood;
                    a.qty = 0;
                    a.hcode = gsn.CompanyContractNo;
                    a.jcode = gsn.ProfitCenter;
                    // The cost debit and the inventory credit use the same rounded sum, so they
                    // offset exactly. Math.Round rounds half to even, so 8000.004 + 500 + 300.001
                    // = 8800.005 gives 8800.00.
                    a.rmb = Math.Round(f_inamtCNY + f_cmexcise + f_cmduty, 2);
                    a.taxrate = r.TaxRate;
                    v.IVouchers.Add(a);

                    //贷：库存商品     f_inamtCNY  f_cmexcise  f_cmduty
                    c = new SNSoft_Voucher.iVoucher();
                    c.expl = "结转成本";
                    c.vdc = -1;
                    c.acode = "124302";
                    c.bcode = gsn.UserSNCode;
                    c.bname = gsn.UserName;
                    c.gcode = r.uniqueGood;
                    c.qty = 0;
                    c.hcode = gsn.CompanyContractNo;
                    c.jcode = gsn.ProfitCenter;
                    c.rmb = Math.Round(f_inamtCNY + f_cmexcise + f_cmduty, 2);
                    c.taxrate = r.TaxRate;
                    c.odate=r.InvoiceDT;
                    v.IVouchers.Add(c); 

                    //借：计提附加税费   （f增值税发票- f增值税专用发票)*0.13计算得多差，以*0.13计算为基准
                    a = new SNSoft_Voucher.iVoucher();
                    a.expl = "计提附加税";
                    a.vdc = 1;
                    a.acode = "540202";
                    a.bcode = gsn.UserSNCode;
                    a.bname = gsn.UserName;
                    a.hcode = gsn.CompanyContractNo;
                    a.jcode = gsn.ProfitCenter;
                    // Surtax is 0.13 of the invoice tax minus the contract's customs VAT. For
                    // example, f_tax 1300 and f_cmvat 1000 give 300 × 0.13 = 39.00, and the amount
                    // turns negative when the customs VAT is larger.
                    a.rmb = Math.Round((f_tax - f_cmvat) * 0.13M, 2);
                    v.IVouchers.Add(a);

                    //贷：其他应交款——代扣代缴增值税 
                    c = new SNSoft_Voucher.iVoucher();
                    c.expl = "计提附加税";
                    c.vdc = -1;
                    c.acode = "218190";
                    c.bcode = gsn.UserSNCode;
                    c.bname = gsn.UserName;
                    c.ccode = "0000100250";
                    c.cname = "增值税税金及附加";
                    c.hcode = gsn.CompanyContractNo;
                    c.jcode = gsn.ProfitCenter;
                    // The same expression as the debit above, so both sides of the surtax pair are
                    // equal.
                    c.rmb = Math.Round((f_tax - f_cmvat) * 0.13M, 2);
                    v.IVouchers.Add(c);
                }
                // Cancelling or closing the dialog any other way returns false.
                return v.Show() == System.Windows.Forms.DialogResult.OK ? true : false;
            }
            catch (Exception ex)
            {
                // Only the message reaches the user, and the caller sees just the false result.
                Base.ShowError(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Holder that LoadData fills; dtContract and gsnContract are parallel collections indexed
        /// by contract row.
        /// </summary>
        internal class IssueInvoiceInfo
        {
            public string InvCategoryID = "";
            public string User = "";
            public string UserID = "";
            public string UserSNCode = "";
            public string Buyer = "";
            public string BuyerID = "";
            public string BuyerSNCode = "";
            public string Customer = "";
            public string CustomerID = "";
            public string CustomerSNCode = "";
            public string InvoiceNo = "";
            public string InvoiceDT = "";
            public string ConfirmDT = "";
            public decimal Amount = 0;
            public decimal Tax = 0;
            public decimal TaxRate = 0;
            public bool Confirmed = false;
            public DataTable dtContract = null;
            public List<GalaxyToSN> gsnContract = new List<GalaxyToSN>();
            /// <summary>
            /// Fixed goods code put on both cost-transfer entries of every contract.
            /// </summary>
            public string uniqueGood = "9801009000";
        }
    }
}
