/*
 * Follows one expense of an import contract from the payee's bill to the invoice. The bill is
 * inserted through the pay-list procedure as XML and appears in the unconfirmed list. The confirm
 * form loads it and saves a changed charge, and a second confirm form then finds nothing to load.
 * The confirmed list, the contract income list and the invoice helper all see the charge. Finally
 * the database procedures refuse a further invoice and a second confirmation. Each step reads what
 * the step before wrote, so the order cannot change.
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
    /// <summary>Galaxy.Client.Garvetor's contract expenses: a payee's bill of expenses on an import contract, the contract waiting for their
    /// confirmation, confirmed with what the customer is charged, and then among the confirmed expenses and the contract's income, and
    /// invoiced, as the administrator.</summary>
    [Collection("Client environment")]
    public class ContractExpenseTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ABillsExpenseIsConfirmedOnItsContractAndBecomesItsReceivable()
        {
            ImportContractTests.ConfirmedAgreement("XY-IMP-3");
            string contract;
            Assert.Empty(ImportContractTests.NewContract(2000m, out contract));

            // 费用清单: the forwarder's bill with one line on the contract, as frmPayListEdit saves it (the editor itself is driven
            // in PayablesTests)
            DataTable category = DBPisces.DB.ProcForDataTableWithUserIDCompanyID("jck.p_PayInvoice_GetRecPayCategoryID",
                new[] { "@ContractID", "@RecPayItemID" }, new[] { contract, "21" });
            // The category id comes from the lookup procedure for this contract and expense item
            // 21; the XML nests one 合同支出 line whose amount equals the bill's 300, with its own ids
            // left empty.
            SQL.ExecProc2("jck.p_PayList_Insert", "", "<root><pl_ID></pl_ID><收款人ID>8108</收款人ID><所属公司ID>1</所属公司ID><清单描述>海运费</清单描述>"
                + "<支付金额>300</支付金额><备注></备注><合同支出><合同ID>" + contract + "</合同ID><支付金额>300</支付金额><收支类型ID>"
                + category.Rows[0][0] + "</收支类型ID><支出项目ID>21</支出项目ID><合同支出ID></合同支出ID><cp_PayListID>0</cp_PayListID></合同支出></root>");
            // The stored category is 1; the confirmed list later shows this expense as 代收代付.
            Assert.Equal("1", SQL.GetValue("SELECT cp_RecPayCategoryID FROM jck.ContractPay WHERE cp_ContractID = " + contract));

            using (frmContractPayUnConfirmImp list = new frmContractPayUnConfirmImp())
            {
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同ID"].Text == contract);
                // The contract is listed as waiting for confirmation with the bill's 300.
                Assert.Equal(300m, Convert.ToDecimal(row.Cells["支付金额"].Value));
            }

            // 确认: a 代收代付 expense is charged as paid by default; the user charges 320
            using (frmContractPayConfirm form = new frmContractPayConfirm())
            {
                // ContactID is the form's private contract field; it is set before InitForm and
                // LoadData run.
                typeof(frmContractPayConfirm).GetField("ContactID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, contract);
                Call(form, "InitForm");
                Call(form, "InitEvent");
                // LoadData returns true while the contract has an unconfirmed expense, and false
                // once it is confirmed, as checked below.
                Assert.True((bool)Call(form, "LoadData"));
                DataRow pay = Field<DataSet>(form, "ds").Tables["PayList"].Rows.Cast<DataRow>().Single();
                // The default charge equals the 300 paid.
                Assert.Equal(300m, Convert.ToDecimal(pay["默认应收金额"]));
                // The actual charge overrides the default, 20 above what was paid.
                pay["实际应收金额"] = 320m;
                // Empty asserts that no message box was collected while saving.
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
            }
            // ... and, confirmed, it is not opened for confirmation again
            using (frmContractPayConfirm form = new frmContractPayConfirm())
            {
                typeof(frmContractPayConfirm).GetField("ContactID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, contract);
                Call(form, "InitForm");
                // The same contract, now confirmed, gives LoadData nothing to load.
                Assert.False((bool)Call(form, "LoadData"));
            }

            using (frmContractPayImp list = new frmContractPayImp())
            {
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同ID"].Text == contract);
                // Category 1 is shown as 代收代付.
                Assert.Equal("代收代付", row.Cells["收支类型"].Text);
            }
            // ... and the contract's income (合同收入) lists the charge
            using (frmContractRecImp list = new frmContractRecImp())
            {
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同ID"].Text == contract);
                // The income shows the confirmed 320, not the 300 paid.
                Assert.Equal(320m, Convert.ToDecimal(row.Cells["最终金额"].Value));
            }

            // 发票管理: the charge invoiced (6% VAT included), listed, and no more than the contract's receivables left
            using (Galaxy.Client.Garvetor.Finance.frmInvoiceCreateHelper form = new Galaxy.Client.Garvetor.Finance.frmInvoiceCreateHelper())
            {
                // The empty string array is wrapped in an object array so that it reaches Prepare
                // as its one argument instead of being taken as the argument list.
                Call(form, "Prepare", new object[] { new string[0] });
                // The flat list holds name-value pairs; grouping by index / 2 pairs them, so
                // indices 0 and 1 give 所属公司ID = 1, and each named editor gets its value.
                foreach (var f in new[] { "所属公司ID", "1", "客户ID", "1201", "合同ID", contract, "发票类型ID", "1", "货币", "CNY", "金额", "320", "税率", "6" }
                    .Select((v, i) => new { v, i }).GroupBy(x => x.i / 2, x => x.v))
                    ImportContractTests.Editor(form, f.First()).Text = f.Last();
                var saved = LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData"));
                // The collected messages are joined into the failure text, so a refused save shows
                // its reason.
                Assert.True(saved.Count == 0, string.Join(" | ", saved));
            }
            using (Galaxy.Client.Garvetor.Finance.frmInvoice list = new Galaxy.Client.Garvetor.Finance.frmInvoice())
            {
                // The row is matched by customer name and by the latest invoice id linked to this
                // contract's receivable.
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["客户名称"].Text == "示例客户"
                    && r.Cells["发票ID"].Text == SQL.GetValue("SELECT MAX(id_IssueInvoiceID) FROM IssueInvoiceDetail INNER JOIN BusinessRec ON br_BusinessRecID = id_BusinessRecID WHERE br_BusinessID = " + contract));
                // 价税合计 stays 320: the 6 entered as the tax rate does not add to the amount.
                Assert.Equal(320m, Convert.ToDecimal(row.Cells["价税合计"].Value));
                Assert.Equal("增值税专用发票", row.Cells["发票类型"].Text);
            }
            // With the 320 already invoiced, even 1 more exceeds the contract's receivables, and
            // the error must contain 超出.
            Assert.Contains("超出", Assert.ThrowsAny<Exception>(() => { string none = ""; SQL.ExecProc2("jck.p_IssueInvoice_Insert", "", "<root><开票申请><所属公司ID>1</所属公司ID><客户ID>1201</客户ID><合同ID>"
                + contract + "</合同ID><发票类型ID>1</发票类型ID><金额>1</金额></开票申请></root>", ref none); }).Message);

            // A confirmed expense is not confirmed twice.
            string cp = SQL.GetValue("SELECT cp_ID FROM jck.ContractPay WHERE cp_ContractID = " + contract);
            // Confirming the same ContractPay row again, with any amount, fails with an error
            // containing 已确认.
            Assert.Contains("已确认", Assert.ThrowsAny<Exception>(() => DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_Contract_ConfirmPayRec",
                new[] { "@contractid", "@xmldata" }, new[] { contract, "<root><合同支出确认><合同支出ID>" + cp + "</合同支出ID><实际应收金额>1</实际应收金额></合同支出确认></root>" })).Message);
        }
    }
}
