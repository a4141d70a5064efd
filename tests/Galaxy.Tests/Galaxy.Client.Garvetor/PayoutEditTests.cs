/*
 * Two checks on payment screens against the test database. The first inserts a request directly,
 * with the advance left unset, and expects the all-requests list to contain it and to have painted
 * every row. The second inserts a confirmed bank account and a payout, then opens the payout
 * editor on the payout as ShowForm would. It picks the account through the payer-bank editor's
 * Select button and saves, then reads the account back from the table and from the payout list.
 */
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Garvetor.Finance;
using Galaxy.Client.Garvetor.RecPay;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.frmSelect;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's 付款申请 list shows a request without an advance; 付款单 编辑 opens a payout, takes the payer's confirmed
    /// account from its picker and saves it, as the administrator.</summary>
    [Collection("Client environment")]
    public class PayoutEditTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheRequestListShowsARequestWithoutAnAdvance()
        {
            // Only the listed columns are given, so every other column of the request takes its
            // default or NULL.
            DBPisces.DB.SqlForNonQuery("INSERT INTO BusinessPay (bp_CompanyID, bp_CustomerID, bp_PayeeID, bp_Amount, bp_Currency, bp_BusinessCategoryID, bp_BPCategoryID, "
                + "bp_PaymentTermID, bp_RecPayItemID, bp_CreateUserID, bp_CreateDT) VALUES (1, 1201, 8108, 320, 'CNY', 6, 1, 3, 21, 1, GETDATE())");
            // MAX of the ID is taken as the row just inserted. The shared collection keeps its
            // tests from running at the same time.
            string request = SQL.GetValue("SELECT MAX(bp_BusinessPayID) FROM BusinessPay");
            using (frmBusinessPayAll list = new frmBusinessPayAll())
            {
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // Contains fails if the request is missing from the list.
                Assert.Contains(grid.Rows.Cast<UltraGridRow>(), r => r.Cells["付款申请ID"].Text == request);
                // the rows painted (the row colouring threw on a NULL advance, and the view kept none)
                Assert.Equal(grid.Rows.Count, InfragisticsGridTests.View(grid).RowCount);
            }
        }

        [Fact]
        public void APayoutIsEditedWithThePayersAccountFromThePicker()
        {
            // A confirmed CNY account of company 1 for owner 9001. Its number, 6222-0001, is what
            // the payout list must show at the end.
            DBPisces.DB.SqlForNonQuery("INSERT INTO BankAccount (ba_CustomerID, ba_CompanyID, ba_Currency, ba_BankName, ba_AccountNumber, ba_ConfirmUserID, ba_ConfirmDT) "
                + "VALUES (9001, 1, 'CNY', N'示例银行', '6222-0001', 1, GETDATE())");
            string account = SQL.GetValue("SELECT MAX(ba_BankAccountID) FROM BankAccount");
            // A payout of 640 with no paying account in its insert, so the account found at the
            // end can only come from the save below.
            DBPisces.DB.SqlForNonQuery("INSERT INTO Payout (po_CompanyID, po_PayeeID, po_Currency, po_Amount, po_CreateUserID, po_CreateDT, po_PaymentTermID, po_RecPayItemID) "
                + "VALUES (1, 1201, 'CNY', 640, 1, GETDATE(), 1, 21)");
            string payout = SQL.GetValue("SELECT MAX(po_PayoutID) FROM Payout");
            using (frmPayoutEdit form = new frmPayoutEdit())
            {
                // ShowForm(payout) before its dialog
                typeof(frmPayoutEdit).GetField("PayoutID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, payout);
                Call(form, "InitEvent");
                Call(form, "InitForm");
                bool loaded = false;
                // Any dialog LoadData shows is answered OK. Its bool result must be true for the
                // payout to count as loaded.
                Answering(DialogResult.OK, () => loaded = (bool)Call(form, "LoadData"));
                Assert.True(loaded);
                // the picker's Select button; the account's row double-clicked
                UltraTextEditor bank = Field<UltraTextEditor>(form, "infoPayBank");
                string said = "";
                // Every log message written while the picker runs is collected. An empty string
                // afterwards means nothing was logged.
                LogHandler onLog = (sender, e) => said += e.Message;
                LogManagement.LogWrited += onLog;
                Answering(f =>
                {
                    // Any other dialog is closed with OK. In the bank-account picker, the
                    // account's row is made active and its OK handler run, as a double-click would
                    // do.
                    if (!(f is frmSelectBankAccount)) { f.DialogResult = DialogResult.OK; return; }
                    UltraGrid grid = Field<UltraGrid>(f, "ultGrid");
                    grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["帐号ID"].Text == account);
                    Call(f, "OK");
                }, () => Call(bank, "OnEditorButtonClick", bank.ButtonsRight["Select"]));
                // The handler is removed before the assertions.
                LogManagement.LogWrited -= onLog;
                Assert.Equal("", said);
                // The picker leaves the chosen account's ID in the editor's Tag as a string. For a
                // Tag of any other type, "as string" gives null and the comparison fails.
                Assert.Equal(account, bank.Tag as string);
                // SaveData's dialogs are answered OK.
                Answering(DialogResult.OK, () => Call(form, "SaveData"));
            }
            // The saved payout now points at the chosen account.
            Assert.Equal(account, SQL.GetValue("SELECT po_PayBankAccountID FROM Payout WHERE po_PayoutID = " + payout));
            // The payout list shows the account's number, not its ID, in 付款帐号 for this payout.
            using (frmPayout list = new frmPayout())
                Assert.Equal("6222-0001", Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["付款单ID"].Text == payout).Cells["付款帐号"].Text);
        }
    }
}
