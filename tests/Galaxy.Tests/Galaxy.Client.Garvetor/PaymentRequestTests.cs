/*
 * Drives the CNY payment-request editor against the test database. A confirmed import contract is
 * made, and the editor is given the contract the picker would have chosen. A request is then saved
 * and found unaudited in the import list. It is audited through the all-requests list's own
 * procedure call, after which deletion is refused. The second test asks the credit procedure which
 * category an advance within confirmed credit falls in, then empties the credit table again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.RecPay;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's payment requests: a request in CNY on a confirmed import contract, made in its editor, listed by the
    /// import requests and audited from the list of all requests, as the administrator.</summary>
    [Collection("Client environment")]
    public class PaymentRequestTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>The editor as 普通请款 opens it on the contract chosen in the contract picker (app.SelectContracts).</summary>
        private static void Request(string contractId, decimal amount)
        {
            // The contract's row is read from the view by its ID. Rows[0] below assumes the ID
            // exists; otherwise indexing throws.
            DataTable picked = SQL.GetDataTable("SELECT * FROM jck.v_Contract WHERE 合同ID = " + contractId);
            Galaxy.Client.Garvetor.Common.dsCommon.v_ContractDataTable contracts = new Galaxy.Client.Garvetor.Common.dsCommon.v_ContractDataTable();
            // Merge with MissingSchemaAction.Ignore drops view columns the typed table lacks
            // instead of adding them to it.
            contracts.Merge(picked, false, MissingSchemaAction.Ignore);
            // What the picker leaves in RunTime.SelectedContract (internal to the add-in).
            Type selected = typeof(frmBusinessPayEditCNY).Assembly.GetType("Galaxy.Client.Garvetor.RunTime+SelectedContract");
            // These static fields are set before the editor is created, so it finds the picker's
            // choice when it initialises. Each value is the view row's column as a string.
            selected.GetField("CompanyID").SetValue(null, picked.Rows[0]["所属公司ID"].ToString());
            selected.GetField("CustomerID").SetValue(null, picked.Rows[0]["客户ID"].ToString());
            selected.GetField("CustomerName").SetValue(null, picked.Rows[0]["客户名称"].ToString());
            selected.GetField("BusinessCategoryID").SetValue(null, picked.Rows[0]["业务类型ID"].ToString());
            selected.GetField("dtContract").SetValue(null, contracts);
            using (frmBusinessPayEditCNY form = new frmBusinessPayEditCNY())
            {
                // The item combo is filled from RecPayItem, pay items of 进出口物流 only, with rp_Item
                // shown and rp_ItemID as value, so that the value 20 set below can be matched.
                // Then InitEvent and InitForm run in that order.
                Field<UltraComboEditor>(form, "infoItem").GXFromSql("SELECT rp_ItemID,rp_Item FROM RecPayItem WHERE rp_PayItem=1 AND rp_Category='进出口物流'", "rp_Item", "rp_ItemID", false);
                Call(form, "InitEvent");
                Call(form, "InitForm");
                Field<UltraComboEditor>(form, "infoPaymentTerm").Value = 3;
                UltraTextEditor payee = Field<UltraTextEditor>(form, "infoPayee");
                // The payee's ID is carried by the editor's Tag, not by its text.
                payee.Tag = 1201;
                payee.Text = "示例客户";
                Field<UltraComboEditor>(form, "infoItem").Value = 20;
                UltraGrid contractGrid = Field<UltraGrid>(form, "ultGridContract");
                // The amount goes into the 付款金额 cell of the contract grid's first row: 800 in the
                // first test.
                contractGrid.Rows[0].Cells["付款金额"].Value = amount;
                // 垫付: the editor asks whether to go on with the advance; the user says yes.
                Answering(DialogResult.Yes, () => Call(form, "SaveData"));
            }
        }

        [Fact]
        public void ARequestOnAConfirmedContractIsListedAndAudited()
        {
            // An agreement, then a contract of 3000 under it. NewContract must return no messages.
            ImportContractTests.ConfirmedAgreement("XY-IMP-2");
            string contract;
            Assert.Empty(ImportContractTests.NewContract(3000m, out contract));
            // The contract is confirmed directly in the database as user 1, so the request is made
            // on a confirmed contract.
            DBPisces.DB.SqlForNonQuery("UPDATE jck.Contract SET ct_ConfirmUserID = 1 WHERE ct_ID = " + contract);

            Request(contract, 800m);
            // MAX gives the latest request detail on the contract. An empty result means nothing
            // was saved, which the next assertion catches.
            string id = SQL.GetValue("SELECT MAX(pd_BusinessPayID) FROM BusinessPayDetail WHERE pd_BusinessID = " + contract);
            Assert.NotEqual("", id);
            // No credit was granted: the advance is beyond credit.
            Assert.Equal("3", SQL.GetValue("SELECT bp_BPCategoryID FROM BusinessPay WHERE bp_BusinessPayID = " + id));

            using (frmBusinessPayImp list = new frmBusinessPayImp())
            {
                // Single both finds the new request and fails if the list shows it twice or not at
                // all.
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["付款申请ID"].Text == id);
                Assert.Equal("未审核", row.Cells["状态"].Text);
                // The CNY amount equals the 800 entered in the editor.
                Assert.Equal(800m, Convert.ToDecimal(row.Cells["金额CNY"].Value));
            }
            using (frmBusinessPayAll list = new frmBusinessPayAll())
            {
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // The audit acts on the list's active row, so the request's row is made active
                // first.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["付款申请ID"].Text == id);
                // 审核, as the list's button runs it on the selected request
                System.Reflection.MethodInfo exec = typeof(Galaxy.Client.Smart.FormBase.frmQuery).GetMethod("DocsExecProc",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
                    new[] { typeof(string), typeof(string), typeof(string), typeof(string[]), typeof(string[]), typeof(bool) }, null);
                // The arguments are the prompt, jck.p_BusinessPay_Confirm, the key
                // Garvetor.Fin.支出管理.审核付款申请, parameter @Action with value 1, and false. The prompt
                // is answered Yes so the procedure runs.
                Answering(DialogResult.Yes, () => exec.Invoke(list, new object[] { "审核选中的付款申请, 是否继续?", "jck.p_BusinessPay_Confirm",
                    "Garvetor.Fin.支出管理.审核付款申请", new[] { "@Action" }, new[] { "1" }, false }));
            }
            // The audit records user 1 as the request's confirmer.
            Assert.Equal("1", SQL.GetValue("SELECT bp_ConfirmUserID FROM BusinessPay WHERE bp_BusinessPayID = " + id));
            // An audited request is not deleted.
            Assert.Contains("已审核", Assert.ThrowsAny<Exception>(() =>
                DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("p_BusinessPay_Delete", new[] { "@id" }, new[] { id })).Message);
        }

        [Fact]
        public void AnAdvanceWithinTheCustomersConfirmedCreditIsACreditAdvance()
        {
            // A confirmed credit of 100000 for customer 1201 of company 1, over a wide date range,
            // so an advance of 500 lies within it.
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.CustomerCredit (cc_CompanyID, cc_CustomerID, cc_StartDT, cc_EndDT, cc_Amount, cc_ConfirmUserID) "
                + "VALUES (1, 1201, '2020-01-01', '2099-12-31', 100000, 1)");
            // The procedure returns its result through output parameters, read by name. An advance
            // within credit gets 2 and 授信垫款, where the first test, with no credit, got 3.
            var result = DBPisces.DB.ProcForNonQueryWithOutParams("jck.p_CustomerCredit_GetBPCategory",
                new[] { "@companyid", "@customerid", "@creditamount" }, new[] { "1", "1201", "500" });
            Assert.Equal("2", result["@categoryid"]);
            Assert.Equal("授信垫款", result["@category"]);
            // Every credit row is deleted, not only this one, so no credit remains for other tests
            // of the customer.
            DBPisces.DB.SqlForNonQuery("DELETE FROM jck.CustomerCredit");
        }
    }
}
