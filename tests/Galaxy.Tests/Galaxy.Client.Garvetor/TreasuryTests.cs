/*
 * Tests capital transfers between two bank accounts of company 1. Account seeds an account and
 * returns its id. Transfer fills and saves the transfer edit form, returning the messages it
 * raised. The first test saves a transfer, finds it in the list, approves it there and shows that
 * an approved transfer cannot be deleted. The second test shows that the same account on both
 * sides is refused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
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
    /// <summary>Galaxy.Client.Garvetor's treasury: a capital transfer between two of the company's bank accounts, entered, listed and approved,
    /// as the administrator.</summary>
    [Collection("Client environment")]
    public class TreasuryTests : IClassFixture<AdministrationEnvironment>
    {
        private static string Account(string number)
        {
            // Each account is in CNY for customer 9001 of company 1. Its id is read back as the
            // MAX id just after the insert.
            DBPisces.DB.SqlForNonQuery("INSERT INTO BankAccount (ba_CustomerID, ba_CompanyID, ba_Currency, ba_BankName, ba_AccountNumber) VALUES (9001, 1, 'CNY', '示例银行', '" + number + "')");
            return SQL.GetValue("SELECT MAX(ba_BankAccountID) FROM BankAccount");
        }

        /// <summary>
        /// InitEvent and InitForm are called by hand before the controls are filled, and the
        /// messages that SaveData raises are returned.
        /// </summary>
        private static System.Collections.Generic.List<string> Transfer(string outAccount, string inAccount, double amount)
        {
            using (frmCapitalTransferEdit form = new frmCapitalTransferEdit())
            {
                Call(form, "InitEvent");
                Call(form, "InitForm");
                Field<UltraComboEditor>(form, "ultCompany").Value = 1;
                Field<UltraComboEditor>(form, "ultTransferCategory").Value = 1;
                Field<UltraNumericEditor>(form, "ultAmount").Value = amount;
                UltraTextEditor from = Field<UltraTextEditor>(form, "ultOutAccount");
                from.Text = "out";
                // The account id goes in Tag, and Text is only what is shown. The list test still
                // shows 6222-0001 as the outgoing account, so the saved account comes from Tag.
                from.Tag = outAccount;
                UltraTextEditor to = Field<UltraTextEditor>(form, "ultInAccount");
                to.Text = "in";
                to.Tag = inAccount;
                Field<TextBox>(form, "txtRemark").Text = "备用金";
                return LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData"));
            }
        }

        [Fact]
        public void ATransferIsEnteredListedAndApproved()
        {
            string a = Account("6222-0001"), b = Account("6222-0002");
            var messages = Transfer(a, b, 10000);
            // No messages means the save succeeded. The new transfer is then taken as the MAX
            // ct_ID.
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
            string id = SQL.GetValue("SELECT MAX(ct_ID) FROM CapitalTransfer");

            using (frmCapitalTransfer list = new frmCapitalTransfer())
            {
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["资金调拨ID"].Text == id);
                Assert.Equal("6222-0001", row.Cells["调出帐号"].Text);
                Assert.Equal("备用金", row.Cells["备注"].Text);
                grid.ActiveRow = row;
                // DocsExecProc is non-public on frmQuery, so it is looked up with its exact
                // parameter types to bind the right overload.
                System.Reflection.MethodInfo exec = typeof(Galaxy.Client.Smart.FormBase.frmQuery).GetMethod("DocsExecProc",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
                    new[] { typeof(string), typeof(string), typeof(string), typeof(string[]), typeof(string[]), typeof(bool) }, null);
                // The Yes answer accepts the confirmation prompt. p_CapitalTransfer_Action with
                // @Action 1 then approves the active row set just above.
                Answering(DialogResult.Yes, () => exec.Invoke(list, new object[] { "审核资金调拨, 是否继续?", "p_CapitalTransfer_Action", "",
                    new[] { "@Action" }, new[] { "1" }, false }));
            }
            // Approval records the confirming user, 1 in this environment.
            Assert.Equal("1", SQL.GetValue("SELECT ct_ConfirmUserID FROM CapitalTransfer WHERE ct_ID = " + id));
            // Deleting an approved transfer must fail with an error containing 已审核.
            Assert.Contains("已审核", Assert.ThrowsAny<Exception>(() =>
                DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("p_CapitalTransfer_Delete", new[] { "@id" }, new[] { id })).Message);
        }

        [Fact]
        public void ATransferToTheSameAccountIsRefused()
        {
            string a = Account("6222-0003");
            // With a as both source and target, the save must answer with a message containing
            // 不能相同.
            Assert.Contains(Transfer(a, a, 500), m => m.Contains("不能相同"));
        }
    }
}
