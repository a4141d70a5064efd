/*
 * Tests export agent fees and an L/C bank fee through Garvetor's forms without showing them.
 * Contract writes an export contract straight into jck.Contract under a given agreement, and
 * Settle runs the agent-fee editor's save for one customer. A test therefore makes an agreement
 * and a contract, settles, and then reads the fee list or the database. The bank-fee test builds
 * an import contract with an L/C on it and opens frmBankFeeEdit by setting its private fields. It
 * then checks that the saved fee appears as a payment request on that contract.
 */
using System;
using System.Linq;
using System.Reflection;
using Galaxy.Client.Garvetor.Export;
using Galaxy.Client.Garvetor.Finance;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's export agent fees (a customer's export contracts settled at their agreement's terms and listed) and a
    /// bank fee entered on an L/C, as the administrator.</summary>
    [Collection("Client environment")]
    public class ExportAgentFeeTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>An 出口代理 sale contract of 3,000 USD dated today of the customer under its agreement.</summary>
        private static string Contract(int customer, string agreement)
        {
            // The contract date is today's date cut to ten characters of style 120, so agreements
            // from ConfirmedAgreement, which run from 2020 to 2099, cover it. The customer and
            // agreement ids are concatenated into the SQL text.
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.Contract (ct_Type, ct_AgreementID, ct_CustomerID, ct_CompanyID, ct_BusinessCategoryID, ct_ContractDT, "
                + "ct_Currency, ct_Amount, ct_UserID, ct_CreateUserID, ct_CreateDT) VALUES (1, " + agreement + ", " + customer + ", 1, 7, "
                + "CONVERT(char(10), GETDATE(), 120), 'USD', 3000, 1, 1, GETDATE())");
            // The highest ct_ID is the row just inserted, because the collection's tests run one
            // at a time.
            return SQL.GetValue("SELECT MAX(ct_ID) FROM jck.Contract");
        }

        /// <summary>结算 of the customer's 代理 contracts, as frmAgentFee's 结算 button opens it; returns the errors shown.</summary>
        private static System.Collections.Generic.List<string> Settle(int customer)
        {
            using (frmAgentFeeEdit form = new frmAgentFeeEdit())
            {
                // InitForm is called by hand because the form is never shown; the fields below are
                // set after it.
                Call(form, "InitForm");
                UltraTextEditor editor = Field<UltraTextEditor>(form, "ultCustomer");
                // The editor's Tag carries the customer id, as the customer picker leaves it; the
                // text is only a display name.
                editor.Tag = customer;
                editor.Text = "客户" + customer;
                Field<UltraComboEditor>(form, "infoCompany").Value = 1;
                // The business category is chosen by its position in the list, index 1, not by its
                // value.
                Field<UltraComboEditor>(form, "cboBusinessCategory").SelectedIndex = 1;
                // The 结算 click is made by calling the btnSave handler; the returned list holds the
                // messages shown and is empty when nothing was refused.
                return LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "btnSave"));
            }
        }

        [Fact]
        public void ACustomersExportContractsAreSettledAtTheirAgreementsRate()
        {
            // 3 CNY per 100 USD, held at 100 at least, plus 20
            string contract = Contract(1201, ExportAgreementTests.ConfirmedAgreement(1201, "USD", 3, 100, 20));

            Assert.Empty(Settle(1201));
            using (frmAgentFee list = new frmAgentFee())
            {
                // The list is queried with the contract id before its row is looked up.
                Call(list, "QueryData", contract);
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同ID"].Text == contract);
                Assert.Equal(120m, Convert.ToDecimal(row.Cells["代理费金额"].Value));
                // The final amount is expected to stay at the computed 120.
                Assert.Equal(120m, Convert.ToDecimal(row.Cells["代理费最终金额"].Value));
            }
        }

        [Fact]
        public void AContractInACurrencyItsAgreementDoesNotPriceIsNotSettled()
        {
            // This agreement prices only CNY, while Contract always writes a USD contract.
            // Settlement must therefore fail and write no fee row for the contract.
            string contract = Contract(1318, ExportAgreementTests.ConfirmedAgreement(1318, "CNY", 3));
            Assert.Contains("没有找到外币金额设置!", Settle(1318));
            Assert.Equal("0", SQL.GetValue("SELECT COUNT(*) FROM jck.ContractAgentFee WHERE af_ContractID = " + contract));
        }

        [Fact]
        public void ABankFeeEnteredOnAnLCIsSavedAsItsPaymentRequest()
        {
            ImportContractTests.ConfirmedAgreement("XY-IMP-BF");
            string contract;
            Assert.Empty(ImportContractTests.NewContract(5000m, out contract));
            // The L/C is tied to the contract through lc_ContractID, and the bank-fee grid below
            // must show that contract.
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.PaymentLC (lc_CompanyID, lc_CustomerID, lc_ContractID, lc_Currency, lc_Amount, lc_CreateUserID, lc_CreateDT) "
                + "VALUES (1, 1201, " + contract + ", 'USD', 5000, 1, GETDATE())");
            string lc = SQL.GetValue("SELECT MAX(lc_ID) FROM jck.PaymentLC");

            // frmPaymentLC's 银行费用 button: ShowForm("", "58", LCID)
            using (frmBankFeeEdit form = new frmBankFeeEdit())
            {
                // The three private fields are set the way ShowForm would set them: an empty
                // BankfeeID for a new fee, category 58, and the L/C as the bill id. They are set
                // before InitEvent, InitForm and LoadData run.
                foreach (var field in new[] { new[] { "BankfeeID", "" }, new[] { "New_BankfeeCategory", "58" }, new[] { "New_BillID", lc } })
                    typeof(frmBankFeeEdit).GetField(field[0], BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, field[1]);
                Call(form, "InitEvent");
                Call(form, "InitForm");
                Assert.True((bool)Call(form, "LoadData"));
                UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                Assert.Equal(contract, grid.Rows.Single().Cells["合同ID"].Text);
                // The fee of 150 is entered on the contract's single row.
                grid.Rows[0].Cells["金额"].Value = 150.0;

                // The first save, made without a paying bank, must be refused. The second save,
                // made after the bank's Tag and text are set, must succeed.
                Assert.Contains("请选择付款银行 !", LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                UltraTextEditor bank = Field<UltraTextEditor>(form, "infoPayBank");
                bank.Tag = 1;
                bank.Text = "中国银行 001";
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
            }

            // a company cost of the 进口自营 contract, paid from the bank account as a payment request on the contract
            string request = SQL.GetValue("SELECT 付款申请ID FROM jck.v_BankFee WHERE LCID = " + lc + " AND 金额 = 150 AND 支付项目ID = 58 AND 支付类型ID = 2 AND 付款银行帐号ID = 1");
            // Summing the request's lines on the contract shows that the whole 150 is charged to
            // it.
            Assert.Equal(150m, Convert.ToDecimal(SQL.GetValue("SELECT SUM(金额) FROM jck.v_BusinessPayContractDetail WHERE 合同ID = " + contract + " AND 付款申请ID = " + request)));
        }
    }
}
