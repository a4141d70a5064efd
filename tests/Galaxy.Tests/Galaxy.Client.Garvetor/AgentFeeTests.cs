/*
 * Settles a customer's agent fees through the fee editor and checks the amounts in the fee list
 * and in the database. Setup stores an exchange rate, a confirmed agreement with rate 1.5 and a
 * new import contract of 4000. It also inserts a domestic contract for the same customer straight
 * into the tables, which settlement must skip. The adjustment procedure is then run on the settled
 * contract and on a contract id with no settlement.
 */
using System;
using System.Linq;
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
    /// <summary>Galaxy.Client.Garvetor's import agent fees: a customer's contracts settled at their agreement's rate and listed, and the final
    /// amount of a contract adjusted, as the administrator.</summary>
    [Collection("Client environment")]
    public class AgentFeeTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ACustomersContractsAreSettledAtTheirAgreementsRate()
        {
            ForeignExchangeTests.UsdRate();
            ImportContractTests.ConfirmedAgreement("XY-IMP-AF", "1.5");
            string contract;
            Assert.Empty(ImportContractTests.NewContract(4000m, out contract));
            // The contract's agent-fee exchange rate is read from the same database function, so
            // the expected fee follows whatever rate setup stored; the formula below divides it by
            // 100.
            decimal rate100 = Convert.ToDecimal(SQL.GetValue("SELECT jck.f_ContractImport_GetAgentFeeExchangeRate(" + contract + ")"));
            // This contract has business category 25, which the later check uses to find it; it
            // also gets a ContractImport row.
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.Contract (ct_Type, ct_CustomerID, ct_CompanyID, ct_BusinessCategoryID, ct_ContractDT, ct_Currency, ct_Amount, ct_UserID, ct_CreateDT) VALUES (1, 1201, 1, 25, GETDATE(), 'CNY', 900, 1, GETDATE())");
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.ContractImport (ci_ContractID) SELECT MAX(ct_ID) FROM jck.Contract");

            using (frmAgentFeeEdit form = new frmAgentFeeEdit())
            {
                Call(form, "InitForm");
                UltraTextEditor customer = Field<UltraTextEditor>(form, "ultCustomer");
                // The customer editor carries the customer id in Tag and the name in Text; 1201 is
                // also the domestic contract's customer.
                customer.Tag = 1201;
                customer.Text = "示例客户";
                Field<UltraComboEditor>(form, "infoCompany").Value = 1;
                // Empty asserts that no message box was collected while btnSave ran.
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "btnSave")));
            }
            using (frmAgentFee list = new frmAgentFee())
            {
                Call(list, "QueryData", contract);
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同ID"].Text == contract);
                // Example: at a rate of 700, 4000 × 700 / 100 × 1.5 / 100 = 420, rounded to two
                // places.
                Assert.Equal(Math.Round(4000m * rate100 / 100 * 1.5m / 100, 2), Convert.ToDecimal(row.Cells["代理费金额"].Value));
            }
            // only import contracts are settled (a domestic-trade contract of the customer is not)
            Assert.Equal("", SQL.GetValue("SELECT af_ID FROM jck.ContractAgentFee WHERE af_ContractID = (SELECT MAX(ct_ID) FROM jck.Contract WHERE ct_BusinessCategoryID = 25)"));

            // 代理费最终金额 adjusted with its reason; a contract not settled has none to adjust
            SQL.ExecDDL("exec [jck].[p_ContractImport_UpdateAgentFee] @userid=1, @contractid=" + contract + ", @amount=500, @reason='议价'");
            // The final amount takes the adjusted 500 instead of the settled fee.
            Assert.Equal(500m, Convert.ToDecimal(SQL.GetValue("SELECT 代理费最终金额 FROM jck.v_ContractImport_AgentFee WHERE 合同ID = " + contract)));
            // Contract id -1 has no settlement, so the procedure raises an error whose message
            // contains 尚未结算.
            Assert.Contains("尚未结算", Assert.ThrowsAny<Exception>(() =>
                SQL.ExecDDL("exec [jck].[p_ContractImport_UpdateAgentFee] @userid=1, @contractid=-1, @amount=500, @reason='议价'")).Message);
        }
    }
}
