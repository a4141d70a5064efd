/*
 * Exercises the receipt write-off wizard against rows the tests insert straight into the Pisces
 * catalog through Sql, which fills each statement's placeholders with string.Format before running
 * it. The first test seeds a customer, a receivable of 600 and a confirmed receipt of 600. It then
 * finds that receipt's row in the wizard's grid and raises the grid's ClickCellButton delegate on
 * the 可用金额 cell, collecting the unwritten amounts of the write-off dialog that comes up. The
 * second test clears the company filter and reloads the list. It then filters by pinyin and by
 * code and expects no form to come up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Aries.PayRec;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAries
{
    /// <summary>
    /// Galaxy.Client.Aries's 来款核销向导(手工核销) on the Pisces catalog, as the administrator of company 1: a confirmed receipt's 可用金额 button
    /// opens the write-off of its customer's open receivables.
    /// </summary>
    [Collection("Client environment")]
    public class WriteOffWizardTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// The arguments are placed by string.Format, so every {0} in the statements below becomes
        /// the customer number written into the SQL text itself.
        /// </summary>
        private static void Sql(string sql, params object[] args) => DBPisces.DB.SqlForNonQuery(string.Format(sql, args));

        [Fact]
        public void AReceiptsButtonOpensTheWriteOffOfItsCustomersOpenReceivables()
        {
            // Random.Next(500000) gives 0 to 499999, so the customer number falls in 400000 to
            // 899999. The seeded rows are not deleted afterwards, so a fresh number keeps each
            // run's rows apart from earlier ones.
            int customer = 400000 + new Random().Next(500000);
            Sql("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_ShortName) VALUES ({0}, N'核销客户{0}', N'HX{0}', N'核销{0}')", customer);
            Sql("INSERT INTO Receivables (re_CompanyID, re_CustomerID, re_RecPayItemID, re_Amount, re_Date) VALUES (1, {0}, 1, 600, GETDATE())", customer);
            Sql("INSERT INTO Income (in_CompanyID, in_PayerName, in_CustomerID, in_Amount, in_Date, in_ConfirmUserID, in_ConfirmDT) VALUES (1, N'核销客户{0}', {0}, 600, GETDATE(), 1, GETDATE())", customer);
            // max(in_IncomeID) picks the receipt just inserted for this customer. The id is kept
            // as text because it is matched against the grid cell's Text.
            string income = SQL.GetDataTable(string.Format("select max(in_IncomeID) from Income where in_CustomerID={0}", customer)).Rows[0][0].ToString();
            List<string> listed = new List<string>();
            using (frmIncomeHXHelper wizard = new frmIncomeHXHelper())
            {
                UltraGrid grid = Field<UltraGrid>(wizard, "ultGrid");
                // Single fails the test if the receipt is missing from the wizard's list or is
                // listed more than once.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["来款单ID"].Text == income);
                Assert.Equal(600m, Convert.ToDecimal(grid.ActiveRow.Cells["应收余额"].Value));
                // The button's click, as the grid raises it.
                Delegate click = (Delegate)typeof(UltraGrid).GetField("ClickCellButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
                // CellEventArgs is built through its non-public constructor around the 可用金额 cell,
                // so the delegate's handlers receive the same arguments a real button click would
                // carry.
                CellEventArgs args = (CellEventArgs)Activator.CreateInstance(typeof(CellEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { grid.ActiveRow.Cells["可用金额"] }, null);
                Answering(form =>
                {
                    // Only the write-off dialog's Receivables table is recorded. Every form the
                    // handler receives is answered Cancel.
                    if (form is frmIncomeHX)
                        listed.AddRange(Field<DataSet>(form, "ds").Tables["Receivables"].Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["未核销金额"]).ToString("0")));
                    form.DialogResult = DialogResult.Cancel;
                }, () => click.DynamicInvoke(grid, args));
            }
            // One open receivable of 600, formatted with "0", gives exactly the text "600".
            Assert.Equal(new[] { "600" }, listed);
        }

        [Fact]
        public void WithNoCompanyChosenTheWizardListsTheReceipts()
        {
            int customer = 400000 + new Random().Next(500000);
            using (frmIncomeHXHelper wizard = new frmIncomeHXHelper())
            {
                // The receipt is inserted after the wizard is built, so only the LoadData call
                // below can bring it into the grid.
                Sql("INSERT INTO Income (in_CompanyID, in_PayerName, in_CustomerID, in_Amount, in_Date, in_ConfirmUserID, in_ConfirmDT) VALUES (1, N'核销客户{0}', {0}, 600, GETDATE(), 1, GETDATE())", customer);
                string income = SQL.GetValue(string.Format("select max(in_IncomeID) from Income where in_CustomerID={0}", customer));
                // A null company value is the case under test: LoadData must still list this
                // company-1 receipt.
                Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(wizard, "infoCompany").Value = null;
                Answering(DialogResult.OK, () => Call(wizard, "LoadData"));
                Assert.Contains(Field<UltraGrid>(wizard, "ultGrid").Rows.Cast<UltraGridRow>(), r => r.Cells["来款单ID"].Text == income);
                // the receipt's customer by pinyin and by code: no error, the receipt listed
                Sql("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_Code) VALUES ({0}, N'核销客户{0}', N'HX{0}', N'C{0}')", customer);
                List<string> told = new List<string>();
                // Each pair names a filter editor and the text it gets: the customer's pinyin
                // HX<n>, then its code C<n>. The editor is cleared after its pass, so the second
                // pass filters on one field only.
                foreach (string[] filter in new[] { new[] { "infoCustomer", "HX" + customer }, new[] { "infoCMCode", "C" + customer } })
                {
                    Field<Infragistics.Win.UltraWinEditors.UltraTextEditor>(wizard, filter[0]).Text = filter[1];
                    // Any form raised while loading adds its Text to told and is answered OK. An
                    // empty told at the end means neither filter brought up a message.
                    Answering(f => { told.Add(f.Text); f.DialogResult = DialogResult.OK; }, () => Call(wizard, "LoadData"));
                    Field<Infragistics.Win.UltraWinEditors.UltraTextEditor>(wizard, filter[0]).Text = "";
                }
                Assert.Empty(told);
            }
        }
    }
}
