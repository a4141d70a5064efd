/*
 * Walks an import advance payment through Galaxy.Client.Garvetor's screens. The application is
 * saved from frmPayToForeignEditNoCF and found again in frmPayToForeign. frmAppPayToForeign then
 * turns it into a payment request, which is paid out and billed through frmAppPayToFBillEdit. Each
 * step reads the id it needs from the step before, mostly with MAX queries, so the steps must run
 * in this order. The application id feeds the request, the request is tied to a payout, and the
 * payout id feeds the bill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Import;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's import FX purchase: an advance-payment application on an import contract, its payment request, and the
    /// bank's purchase bill of the payout, as the administrator.</summary>
    [Collection("Client environment")]
    public class ForeignExchangeTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>预付款 in frmPayToForeignEditNoCF on the contract (as its contract picker adds it); returns the errors shown.</summary>
        internal static List<string> Apply(string contractId, decimal amount)
        {
            // The form is disposed when the using block ends, after the save's message boxes have
            // been collected.
            using (frmPayToForeignEditNoCF form = new frmPayToForeignEditNoCF())
            {
                TextBox category = Field<TextBox>(form, "txtCategory");
                category.Text = "预付款";
                // The text and its Tag are both set before InitForm is called.
                category.Tag = "2";
                Call(form, "InitForm");
                Field<UltraComboEditor>(form, "cboCompany").Value = 1;
                UltraTextEditor customer = Field<UltraTextEditor>(form, "ultCustomer");
                // Customer and payee carry the same Tag, 1201, which is also the payee id of the
                // payout the test inserts later.
                customer.Tag = 1201;
                customer.Text = "示例客户";
                UltraTextEditor payee = Field<UltraTextEditor>(form, "ultPayee");
                payee.Tag = 1201;
                payee.Text = "示例客户";
                Field<UltraComboEditor>(form, "cboCurrency").Value = "USD";
                dsImport ds = Field<dsImport>(form, "ds");
                // Adds one contract line in the table's column order. The contract id is parsed
                // from the string, and int.Parse throws on a non-numeric id. The amount is given
                // twice.
                ds.v_AppPayToFContract.Rows.Add("admin", 1, 6, "", int.Parse(contractId), "USD", amount, amount);
                // "是否要填写付款申请单?" is answered later, from the list
                return LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "btnSave"));
            }
        }

        /// <summary>A day's USD rate, as 每日汇率 has it once imported.</summary>
        internal static void UsdRate()
        {
            // GetValue returns text, so the count is compared with "0". A rate is inserted only
            // when USD has no row on any date. Today's date comes from style 120 cut to 10
            // characters, which gives yyyy-mm-dd.
            if (SQL.GetValue("SELECT COUNT(*) FROM ExchangeRateDay WHERE rd_Currency = 'USD'") == "0")
                DBPisces.DB.SqlForNonQuery("INSERT INTO ExchangeRateDay (rd_Date, rd_Currency, rd_Rate100) VALUES (CONVERT(char(10), GETDATE(), 120), 'USD', 710)");
        }

        [Fact]
        public void AnAdvancePaymentIsAppliedForRequestedAndBought()
        {
            UsdRate();
            ImportContractTests.ConfirmedAgreement("XY-IMP-FX");
            string contract;
            // The 2000 contract must save without messages, and its id comes back through the out
            // parameter as a string.
            Assert.Empty(ImportContractTests.NewContract(2000m, out contract));

            var messages = Apply(contract, 1500m);
            // The collected messages, joined with " | ", become the assertion text, so a failure
            // shows what the form reported.
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
            // The newest af_ID is taken as the application just saved. This holds only while
            // nothing else inserts into jck.AppPayToF in between.
            string id = SQL.GetValue("SELECT MAX(af_ID) FROM jck.AppPayToF");
            Assert.Equal(1500m, Convert.ToDecimal(SQL.GetValue("SELECT ac_Amount FROM jck.AppPayToFContract WHERE ac_AFID = " + id)));
            using (frmPayToForeign list = new frmPayToForeign())
            {
                Call(list, "QueryData", id);
                // Single fails unless exactly one grid row carries this application id.
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["购汇申请ID"].Text == id);
                Assert.Equal("预付款", row.Cells["购汇类别"].Text);
            }

            // 付款申请ID: the request made from the application, all of it an advance (no income spent)
            using (frmAppPayToForeign form = new frmAppPayToForeign())
            {
                // AppPayID is private, so it is set by reflection before InitEvent, InitForm and
                // LoadData are called.
                typeof(frmAppPayToForeign).GetField("AppPayID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, id);
                Call(form, "InitEvent");
                Call(form, "InitForm");
                Assert.True((bool)Call(form, "LoadData"));
                UltraTextEditor bank = Field<UltraTextEditor>(form, "infoPayeeBank");
                bank.Text = "示例银行 6222-0009";
                // Every dialog that SaveData shows is answered Yes.
                Answering(DialogResult.Yes, () => Call(form, "SaveData"));
            }
            // af_BusinessPayID links the application to the request SaveData created; an empty
            // value means no request was linked.
            string request = SQL.GetValue("SELECT af_BusinessPayID FROM jck.AppPayToF WHERE af_ID = " + id);
            Assert.NotEqual("", request);
            Assert.Equal("货款购付汇", SQL.GetValue("SELECT 支付项目 FROM jck.v_BusinessPay WHERE 付款申请ID = " + request));
            // The expected CNY amount uses the same database function and rounds to two places.
            // With a rate of 710 it would be 1500 × 710 / 100 = 10650.00.
            Assert.Equal(Convert.ToDecimal(SQL.GetValue("SELECT ROUND(1500 * jck.f_ExchangeRateToCNY('USD', GETDATE()) / 100, 2)")),
                Convert.ToDecimal(SQL.GetValue("SELECT bp_AmountCNY FROM BusinessPay WHERE bp_BusinessPayID = " + request)));
            // An application with its request is not deleted
            Assert.Contains("已生成付款申请", Assert.ThrowsAny<Exception>(() =>
                DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_AppPayToF_Delete", new[] { "@id" }, new[] { id })).Message);

            // the request paid out (the treasury's payout), then the bank's bill of the purchase
            DBPisces.DB.SqlForNonQuery("INSERT INTO Payout (po_CompanyID, po_PayeeID, po_Currency, po_Amount, po_CreateUserID, po_CreateDT) VALUES (1, 1201, 'USD', 1500, 1, GETDATE())");
            string payout = SQL.GetValue("SELECT MAX(po_PayoutID) FROM Payout");
            // The request is tied to the new payout before the bill is made for that payout.
            DBPisces.DB.SqlForNonQuery("UPDATE BusinessPay SET bp_PayoutID = " + payout + " WHERE bp_BusinessPayID = " + request);
            Assert.Empty(Bill(payout));
            Assert.Equal(1500m, Convert.ToDecimal(SQL.GetValue("SELECT 金额 FROM jck.v_AppPayToFBill WHERE 购汇申请ID = " + id)));
            // A non-empty 水单ID in v_Payout shows that the saved bill is tied to the payout.
            Assert.NotEqual("", SQL.GetValue("SELECT 水单ID FROM v_Payout WHERE 付款单ID = " + payout));
            // one bill a payout
            Assert.Contains(Bill(payout), m => m.Contains("已有购汇水单"));
        }

        /// <summary>
        /// Only the form's initialisation and its accrual method run here, and nothing is saved.
        /// The test needs at least one reported message.
        /// </summary>
        [Fact]
        public void AccrualsForACurrencyWithoutARateReportTheError()
        {
            using (frmPayToForeignEditNoCF form = new frmPayToForeignEditNoCF())
            {
                TextBox category = Field<TextBox>(form, "txtCategory");
                category.Text = "预付款";
                category.Tag = "2";
                Call(form, "InitForm");
                // the list's empty currency, which has no rate
                Field<UltraComboEditor>(form, "cboCurrency").Value = null;
                Assert.NotEmpty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "ImportExpSaleContractAccruedExpense")));
            }
        }

        /// <summary>
        /// Makes a purchase bill for one payout and returns the messages its save shows; the caller
        /// treats an empty list as a successful save.
        /// </summary>
        private static List<string> Bill(string payout)
        {
            using (frmAppPayToFBillEdit form = new frmAppPayToFBillEdit())
            {
                // The string array is wrapped in an object array so that Prepare receives it as
                // its single argument. Passed bare, array covariance would spread it as the
                // argument list itself.
                Assert.True((bool)Call(form, "Prepare", new object[] { new[] { payout } }));
                ImportContractTests.Editor(form, "购汇日期").Text = DateTime.Today.ToString("yyyy-MM-dd");
                ImportContractTests.Editor(form, "汇率").Text = "711.5";
                // The CNY figure is the amount at the given rate per 100: 1500 × 711.5 / 100 =
                // 10672.50.
                ImportContractTests.Editor(form, "金额CNY").Text = "10672.50";
                return LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData"));
            }
        }
    }
}
