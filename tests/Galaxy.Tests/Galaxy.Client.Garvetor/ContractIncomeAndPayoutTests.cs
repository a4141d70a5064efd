/*
 * Drives Garvetor's finance forms against the shared test database without ever showing them. The
 * first test enters an income on a new import contract, finds it in the income list, and raises an
 * invoice request for it, then checks the amount issued. The second test inserts a payment request
 * and shows that 创建付款单 refuses it until it is audited. It then audits the request and follows the
 * resulting payout into the payout list. Private controls and methods are reached through Field
 * and Call, and ids are taken as the highest after each insert, which holds because tests in the
 * "Client environment" collection never run in parallel.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Garvetor.Finance;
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
    /// <summary>Galaxy.Client.Garvetor's contract income entered by hand (添加应收) and invoiced, and a payout made from an audited payment request
    /// (创建付款单), as the administrator.</summary>
    [Collection("Client environment")]
    public class ContractIncomeAndPayoutTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void AnIncomeEnteredOnAContractIsListedAndInvoiced()
        {
            ImportContractTests.ConfirmedAgreement("XY-IMP-REC");
            string contract;
            // NewContract's messages must be empty; its out value is the contract id that every
            // later step uses.
            Assert.Empty(ImportContractTests.NewContract(2500m, out contract));

            // 添加应收: the contract as the picker fills it, 运杂费 of 450
            using (frmContractRecEdit form = new frmContractRecEdit())
            {
                Field<UltraTextEditor>(form, "infoContractID").Text = contract;
                // Setting item 21 is what fills infoInvoiceItem; the assertion below checks that
                // it became 运杂费 before saving.
                Field<UltraComboEditor>(form, "infoItem").Value = 21;
                Field<UltraNumericEditor>(form, "infoAmount").Value = 450.0;
                Assert.Equal("运杂费", Field<UltraTextEditor>(form, "infoInvoiceItem").Text);
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
            }
            using (frmContractRecImp list = new frmContractRecImp())
            {
                // Single fails the test if the list shows the contract's income either not at all
                // or more than once.
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同ID"].Text == contract);
                Assert.Equal("运杂费", row.Cells["收入项目"].Text);
                Assert.Equal(450m, Convert.ToDecimal(row.Cells["最终金额"].Value));
            }

            // 开票申请 of the income, no more than it
            using (frmInvoiceCreateHelper form = new frmInvoiceCreateHelper())
            {
                // Prepare gets an empty string array, so every field of the request is typed in
                // below.
                Call(form, "Prepare", new object[] { new string[0] });
                // The flat array is read as name, value pairs: dividing each index by 2 groups 0
                // and 1 (所属公司ID, 1), then 2 and 3 (客户ID, 1201), and so on. Each group's first item
                // names the editor and its last item is the text typed in. The amount of 450
                // equals the income.
                foreach (var f in new[] { "所属公司ID", "1", "客户ID", "1201", "合同ID", contract, "发票类型ID", "2", "货币", "CNY", "金额", "450", "税率", "6" }
                    .Select((v, i) => new { v, i }).GroupBy(x => x.i / 2, x => x.v))
                    ImportContractTests.Editor(form, f.First()).Text = f.Last();
                var saved = LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData"));
                // The messages are joined into the failure text, so a refused save shows why.
                Assert.True(saved.Count == 0, string.Join(" | ", saved));
            }
            // The invoiced 450 is read back from the contract's BusinessRec row as
            // br_IssuedAmount.
            Assert.Equal(450m, Convert.ToDecimal(SQL.GetValue("SELECT br_IssuedAmount FROM BusinessRec WHERE br_BusinessID = " + contract)));
        }

        [Fact]
        public void AnAuditedRequestBecomesAPayoutInThePayoutList()
        {
            // The request is written straight into BusinessPay with an amount of 640 CNY and no
            // audit; it is then read back by its highest id.
            DBPisces.DB.SqlForNonQuery("INSERT INTO BusinessPay (bp_CompanyID, bp_CustomerID, bp_PayeeID, bp_Amount, bp_Currency, bp_BusinessCategoryID, bp_BPCategoryID, "
                + "bp_PaymentTermID, bp_RecPayItemID, bp_PayBillRemark, bp_CreateUserID, bp_CreateDT) VALUES (1, 1201, 8108, 640, 'CNY', 6, 1, 3, 21, N'海运费', 1, GETDATE())");
            string request = SQL.GetValue("SELECT MAX(bp_BusinessPayID) FROM BusinessPay");
            using (frmBusinessPayAll list = new frmBusinessPayAll())
            {
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // The 创建付款单 menu button must have exactly one drop-down item, the command clicked
                // below; Single throws otherwise.
                ToolStripMenuItem create = Field<FormFX>(list, "_formFX").MenuBar.Items.OfType<ToolStripDropDownButton>()
                    .Single(b => b.Text == "创建付款单").DropDownItems.OfType<ToolStripMenuItem>().Single();
                // 创建付款单 on the request, answering its question Yes; returns the errors it shows
                Func<string> click = () =>
                {
                    // Messages are gathered from LogManagement's LogWrited event while the click
                    // runs. The handler is removed afterwards, so each call starts from an empty
                    // string.
                    string said = "";
                    LogHandler onLog = (sender, e) => said += e.Message;
                    LogManagement.LogWrited += onLog;
                    grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["付款申请ID"].Text == request);
                    Answering(f =>
                    {
                        // Every dialog other than the progress bar is answered Yes. The progress
                        // bar is closed only once its _isFinished or _isError flag is set, so it
                        // is not closed while its work is still running.
                        if (!(f is frmProgressBarForm)) f.DialogResult = DialogResult.Yes;
                        else if (Field<bool>(f, "_isFinished") || Field<bool>(f, "_isError")) f.Close();
                    }, create.PerformClick);
                    LogManagement.LogWrited -= onLog;
                    return said;
                };
                // not yet audited: refused
                Assert.Contains("尚未审核", click());
                // An empty result means the refused click linked no payout to the request.
                Assert.Equal("", SQL.GetValue("SELECT bp_PayoutID FROM BusinessPay WHERE bp_BusinessPayID = " + request));
                // Audits the request through the stored procedure, which is the state the refused
                // click was missing.
                DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_BusinessPay_Confirm", new[] { "@Action", "@id" }, new[] { "1", request });
                // The list is queried again, so its grid reflects the audited request before the
                // second click.
                Call(list, "QueryData", "");
                // An empty log means the audited request was turned into a payout without any
                // error.
                Assert.Equal("", click());
                Assert.Equal("已生成付款单", grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["付款申请ID"].Text == request).Cells["状态"].Text);
            }
            // The payout id now stored on the request is the key used to find the payout in
            // frmPayout.
            string payout = SQL.GetValue("SELECT bp_PayoutID FROM BusinessPay WHERE bp_BusinessPayID = " + request);
            using (frmPayout list = new frmPayout())
            {
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["付款单ID"].Text == payout);
                Assert.Equal("Quarinia", row.Cells["收款人名称"].Text);
                Assert.Equal(640m, Convert.ToDecimal(row.Cells["金额"].Value));
                // The payout's 付款申请 column must point back to the request it came from.
                Assert.Equal(request, row.Cells["付款申请"].Text);
            }
        }
    }
}
