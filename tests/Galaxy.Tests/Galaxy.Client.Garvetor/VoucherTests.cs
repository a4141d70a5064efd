/*
 * Tests the voucher helpers that turn invoices and payouts into ledger vouchers. Each test seeds
 * its record on a contract made by ExportContract and runs the helper through Writing, which
 * clicks 凭证写入 on the preview and collects any other message. It then checks the voucher number
 * written back on the record and selected ledger lines read with Ledger from the PDSN database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Voucher;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's ledger vouchers of its invoices, built from Galaxy.Client.Garvetor's data, written to the PDSN ledger from their preview and
    /// their number written back, as the administrator.</summary>
    [Collection("Client environment")]
    public class VoucherTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>An export sale contract (agreement with its profit centre) of the seeded customer, who has his ledger code.</summary>
        private static string ExportContract(string hsNo)
        {
            // ExportDeclaration is private to TaxRefundTests, so it is called through reflection
            // to reuse the same seeded contract.
            string contract = (string)typeof(TaxRefundTests).GetMethod("ExportDeclaration", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { hsNo });
            // The ledger code is inserted only when customer 1201 has none, so repeated calls
            // across tests do not add duplicate rows.
            if (SQL.GetValue("SELECT COUNT(*) FROM CustomerSystemCode WHERE cs_CustomerID = 1201") == "0")
                DBPisces.DB.SqlForNonQuery("INSERT INTO CustomerSystemCode (cs_CustomerID, cs_PDFinPDCode) VALUES (1201, 'C1201')");
            return contract;
        }

        /// <summary>The voucher made and its preview's 凭证写入 clicked; returns whatever else was shown.</summary>
        internal static List<string> Writing(Func<bool> make, bool expected = true)
        {
            bool made = false, written = false;
            var shown = new List<string>();
            Answering(form =>
            {
                if (form is Galaxy.Client.Garvetor.Common.frmVoucherPreview)
                {
                    if (written) return;
                    written = true;
                    form.BeginInvoke(new MethodInvoker(() => Field<ToolStrip>(form, "tspMain").Items["凭证写入"].PerformClick()));
                }
                else
                {
                    shown.Add(form.Text + " " + Field<string>(form, "msgbox_text"));
                    form.DialogResult = DialogResult.OK;
                }
            }, () => made = make());
            Assert.True(made == expected, string.Join(" | ", shown));
            return shown;
        }

        /// <summary>A line of the ledger's voucher of a record (innercode) of a category (gentype 9900 + category).</summary>
        private static string Ledger(string column, int category, string innercode, string acode)
        {
            // Filters on innercode, on gentype computed as NorlaTec_Voucher.GalaxyMark plus the
            // category, and on the account code acode. For the sale invoice test, the same filter
            // is written out with gentype 9940.
            return DBPDSN.DB.SqlForString("SELECT " + column + " FROM ivoucher INNER JOIN hvoucher ON hvoucher.id = ivoucher.hid WHERE hvoucher.innercode = '"
                + innercode + "' AND hvoucher.gentype = " + (NorlaTec_Voucher.GalaxyMark + category) + " AND acode = '" + acode + "'");
        }

        /// <summary>发票管理's 凭证编号 button: an audited invoice on an export contract's receivable (开票申请 of 106 CNY at 6%).</summary>
        [Fact]
        public void AnAuditedInvoiceBecomesALedgerVoucher()
        {
            string contract = ExportContract("310120260000000601");
            DBPisces.DB.SqlForNonQuery("INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_Amount, br_FinalAmount, br_BusinessID) "
                + "VALUES (1, 1201, 8, 202601, 106, 106, " + contract + ")");
            string invoice = "";
            // The invoice request is 106 CNY at 6%, and the proc returns the new invoice id
            // through the ref argument.
            SQL.ExecProc2("jck.p_IssueInvoice_Insert", "", "<root><开票申请><所属公司ID>1</所属公司ID><客户ID>1201</客户ID><合同ID>" + contract
                + "</合同ID><发票类型ID>1</发票类型ID><金额>106</金额><税率>6</税率></开票申请></root>", ref invoice);
            // While the invoice is unaudited the helper must return false and say 发票还未审核, which is
            // why expected is false here.
            Assert.Contains(Writing(() => VoucherHelper_IssueInvoice.CreateVoucher(invoice), false), m => m.Contains("发票还未审核"));
            // Setting the confirming user, date and invoice number audits the invoice by direct
            // update.
            DBPisces.DB.SqlForNonQuery("UPDATE IssueInvoice SET ii_ConfirmUserID = 1, ii_ConfirmDT = GETDATE(), ii_InvoiceNo = 'FP-601' WHERE ii_IssueInvoiceID = " + invoice);

            Assert.Contains("凭证写入完成", Assert.Single(Writing(() => VoucherHelper_IssueInvoice.CreateVoucher(invoice))));
            Assert.Matches(@"^\d{4}\.\d+\.\d+$", SQL.GetValue("SELECT 凭证编号 FROM jck.v_IssueInvoice WHERE 发票ID = " + invoice));
            // At 6%, 106 splits into 100 net and 6 tax, and the net 100 is asserted on account
            // 212101.
            Assert.Equal(100m, Convert.ToDecimal(Ledger("rmb", VoucherCategoryID.IssueInvoice, invoice, "212101")));
            // PC0108 is the agreement's profit centre from ExportDeclaration.
            Assert.Equal("PC0108", Ledger("jcode", VoucherCategoryID.IssueInvoice, invoice, "51030204"));
            Assert.Equal(0.42m, Convert.ToDecimal(Ledger("rmb", VoucherCategoryID.IssueInvoice, invoice, "217104")));
        }

        /// <summary>出口销售发票's 凭证编号 button: a confirmed invoice of 5,000 USD (200 of it additional) on a declared export contract.</summary>
        [Fact]
        public void AConfirmedSaleInvoiceBecomesALedgerVoucher()
        {
            string contract = ExportContract("310120260000000602");
            // A USD rate of 710 per 100 is added only if none exists. The CNY amount is therefore
            // read back from v_ExpSaleInvoice below rather than computed here.
            if (SQL.GetValue("SELECT COUNT(*) FROM ExchangeRateDay WHERE rd_Currency = 'USD'") == "0")
                DBPisces.DB.SqlForNonQuery("INSERT INTO ExchangeRateDay (rd_Date, rd_Currency, rd_Rate100) VALUES (CONVERT(char(10), GETDATE(), 120), 'USD', 710)");
            string invoice = "";
            // Saved with key 0 for a new invoice: 5000 USD with 200 additional, dated today, and
            // the new id returned through invoice.
            SQL.ExecProc2("jck.p_ExpSaleInvoice_Save", "0", "<root><销售发票><销售合同ID>" + contract + "</销售合同ID><发票日期>" + DateTime.Today.ToString("yyyy-MM-dd")
                + "</发票日期><发票号码>INV-602</发票号码><货币>USD</货币><金额>5000</金额><附加金额>200</附加金额></销售发票></root>", ref invoice);
            DBPisces.DB.SqlForNonQuery("UPDATE jck.ExpSaleInvoice SET si_ConfirmUserID = 1, si_ConfirmDT = GETDATE() WHERE si_ID = " + invoice);

            Assert.Contains("凭证写入完成", Assert.Single(Writing(() => VoucherHelper_ExpSaleInvoice.CreateVoucher(invoice))));
            Assert.Matches(@"^\d{4}\.\d+\.\d+$", SQL.GetValue("SELECT 凭证编号 FROM jck.v_ExpSaleInvoice WHERE 销售发票ID = " + invoice));
            decimal cny = Convert.ToDecimal(SQL.GetValue("SELECT 金额CNY FROM jck.v_ExpSaleInvoice WHERE 销售发票ID = " + invoice));
            // Account 113102 carries the invoice's full CNY amount.
            Assert.Equal(cny, Convert.ToDecimal(Ledger("rmb", VoucherCategoryID.expSalesInvoice, invoice, "113102")));
            // The lines on 510103 add up to the same CNY amount and to exactly 5000 USD.
            Assert.Equal(cny, Convert.ToDecimal(DBPDSN.DB.SqlForString("SELECT SUM(rmb) FROM ivoucher INNER JOIN hvoucher ON hvoucher.id = ivoucher.hid WHERE hvoucher.innercode = '"
                + invoice + "' AND hvoucher.gentype = 9940 AND acode = '510103'")));
            Assert.Equal(5000m, Convert.ToDecimal(DBPDSN.DB.SqlForString("SELECT SUM(usd) FROM ivoucher INNER JOIN hvoucher ON hvoucher.id = ivoucher.hid WHERE hvoucher.innercode = '"
                + invoice + "' AND hvoucher.gentype = 9940 AND acode = '510103'")));
        }

        /// <summary>付款单's 凭证 button: an audited payout of a 1,000 CNY commission (佣金) requested on an export contract.</summary>
        [Fact]
        public void AnAuditedPayoutBecomesALedgerVoucher()
        {
            string contract = ExportContract("310120260000000603");
            // The payout is inserted already confirmed, 1000 CNY with item 54. BusinessPay and its
            // detail tie it to the contract.
            DBPisces.DB.SqlForNonQuery("INSERT INTO Payout (po_CompanyID, po_PayeeID, po_Currency, po_Amount, po_RecPayItemID, po_CreateUserID, po_CreateDT, po_ConfirmUserID, po_ConfirmDT) "
                + "VALUES (1, 1201, 'CNY', 1000, 54, 1, GETDATE(), 1, GETDATE())");
            string payout = SQL.GetValue("SELECT MAX(po_PayoutID) FROM Payout");
            DBPisces.DB.SqlForNonQuery("INSERT INTO BusinessPay (bp_CompanyID, bp_CustomerID, bp_PayeeID, bp_Amount, bp_Currency, bp_BusinessCategoryID, bp_BPCategoryID, bp_PayoutID, bp_CreateUserID, bp_CreateDT) "
                + "VALUES (1, 1201, 1201, 1000, 'CNY', 8, 1, " + payout + ", 1, GETDATE())");
            DBPisces.DB.SqlForNonQuery("INSERT INTO BusinessPayDetail (pd_BusinessPayID, pd_BusinessID, pd_Amount) VALUES ((SELECT MAX(bp_BusinessPayID) FROM BusinessPay), " + contract + ", 1000)");

            Assert.Contains("凭证写入完成", Assert.Single(Writing(() => VoucherHelper_Payout.CreateVoucher(payout))));
            Assert.Matches(@"^\d{4}\.\d+\.\d+$", SQL.GetValue("SELECT 凭证编号 FROM v_Payout WHERE 付款单ID = " + payout));
            // The 1000 CNY shows up on account 1001.
            Assert.Equal(1000m, Convert.ToDecimal(Ledger("rmb", VoucherCategoryID.Payout, payout, "1001")));
        }

        /// <summary>发票管理's 凭证编号 button on an import VAT invoice (进口自营): 10,000 + 13% VAT on a self-run import contract's
        /// goods of 1,000 USD at 7.10, with 100 of duty and 936 of import VAT paid at the customs; the sale is booked on the
        /// customer's import goods code.</summary>
        [Fact]
        public void AnImportVATInvoiceBecomesALedgerVoucher()
        {
            string contract = ExportContract("310120260000000604");
            // The agreement and contract are moved from category 8 to 6 so that the contract is
            // treated as a self-run import.
            DBPisces.DB.SqlForNonQuery("UPDATE Agreement SET ag_BusinessCategoryID = 6 WHERE ag_AgreementID = (SELECT ct_AgreementID FROM jck.Contract WHERE ct_ID = " + contract + ")");
            DBPisces.DB.SqlForNonQuery("UPDATE jck.Contract SET ct_Type = 1, ct_BusinessCategoryID = 6 WHERE ct_ID = " + contract);
            // The invoice is 10000 plus 1300 tax at 13%, inserted already confirmed. Its detail
            // and IssueInvoiceImpVAT rows give the goods as 1000 USD at 710, which is 7100 CNY,
            // with 100 duty and 936 VAT paid at customs.
            DBPisces.DB.SqlForNonQuery("INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_TaxRate, ii_Amount, ii_Tax, ii_InvoiceNo, ii_InvoiceDT, ii_ApplyUserID, ii_ApplyDT, ii_ConfirmUserID, ii_ConfirmDT) "
                + "VALUES (1, 1201, 1, 13, 10000, 1300, 'FP-604', GETDATE(), 1, GETDATE(), 1, GETDATE())");
            string invoice = SQL.GetValue("SELECT MAX(ii_IssueInvoiceID) FROM IssueInvoice");
            DBPisces.DB.SqlForNonQuery("INSERT INTO IssueInvoiceDetail (id_IssueInvoiceID, id_Description, id_Amount, id_100TaxRate, id_Tax, id_ContractID) VALUES (" + invoice + ", N'货款', 10000, 13, 1300, " + contract + ")");
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.IssueInvoiceImpVAT (ii_IssueInvoiceID, ii_ContractID, ii_Amount, ii_Currency, ii_Rate100, ii_AmountCNY, ii_CMDuty, ii_CMVAT, ii_InvAmount, ii_InvTax, ii_InvTotalAmount) "
                + "VALUES (" + invoice + ", " + contract + ", 1000, 'USD', 710, 7100, 100, 936, 10000, 1300, 11300)");
            // The customer's import goods code is added only if the customer has no property row.
            // It is the gcode expected on 510102.
            if (SQL.GetValue("SELECT COUNT(*) FROM CustomerProperty WHERE cp_CustomerID = 1201") == "0")
                DBPisces.DB.SqlForNonQuery("INSERT INTO CustomerProperty (cp_CustomerID, cp_ImportProductHSNo) VALUES (1201, '8501109990')");
            // VoucherHelper_ImpVAT is reached by name through the assembly of
            // VoucherHelper_IssueInvoice.
            Func<bool> make = () => (bool)typeof(VoucherHelper_IssueInvoice).Assembly.GetType("Galaxy.Client.Garvetor.Voucher.VoucherHelper_ImpVAT").GetMethod("CreateVoucher").Invoke(null, new object[] { invoice });

            Assert.Contains("凭证写入完成", Assert.Single(Writing(make)));
            Assert.Matches(@"^\d{4}\.\d+\.\d+$", SQL.GetValue("SELECT 凭证编号 FROM jck.v_IssueInvoice WHERE 发票ID = " + invoice));
            // 11300 is the invoice total, 10000 plus 1300.
            Assert.Equal(11300m, Convert.ToDecimal(Ledger("rmb", VoucherCategoryID.IssueInvoice, invoice, "213101")));
            // 7200 equals the 7100 CNY goods plus the 100 duty seeded above.
            Assert.Equal(7200m, Convert.ToDecimal(Ledger("rmb", VoucherCategoryID.IssueInvoice, invoice, "124302")));
            Assert.Equal(47.32m, Convert.ToDecimal(Ledger("rmb", VoucherCategoryID.IssueInvoice, invoice, "540202")));
            Assert.Equal("8501109990", Ledger("gcode", VoucherCategoryID.IssueInvoice, invoice, "510102"));
        }
    }
}
