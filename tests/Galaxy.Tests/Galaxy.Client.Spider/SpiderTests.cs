/*
 * Checks the Spider add-in's menu registration and its bank-fee and receivable-ageing reports
 * through their own form code, reading results from each form's private DataSet. Some queries ask
 * for an item through a modal frmSelectListItem. Those run under ChoosingFirstItem, which answers
 * the dialog from a timer. The menu registration is undone in finally, so later tests find no
 * leftover menu.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Spider;
using Galaxy.Client.Spider.ImpExp;
using Galaxy.Client.Spider.Market;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientSpider
{
    /// <summary>Galaxy.Client.Spider's reports through their own screens' code, on the Spider catalog's seed.</summary>
    [Collection("Client environment")]
    public class SpiderTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>Runs the action while a timer picks the first item (会员费) in the item list it asks for.</summary>
        private static void ChoosingFirstItem(Action action)
        {
            // A Forms Timer ticks through the UI thread's message loop, so it still fires while
            // the modal dialog's own loop runs inside the action. It checks every 100 ms.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // Only modal list dialogs are answered. ToList copies the set first because
                    // confirming closes a form, which changes OpenForms.
                    foreach (frmSelectListItem form in Application.OpenForms.OfType<frmSelectListItem>().Where(f => f.Modal).ToList())
                    {
                        Field<ListBox>(form, "lstItems").SelectedIndex = 0;
                        // The click handler is called with a null sender and EventArgs.Empty to
                        // match its two parameters.
                        Call(form, "btnOK_Click", null, EventArgs.Empty);
                    }
                };
                timer.Start();
                // Stopping in finally keeps the timer from firing after the action, even when the
                // action throws.
                try { action(); }
                finally { timer.Stop(); }
            }
        }

        private static DataRow[] Rows(Form form, string strTable)
        {
            return Field<DataSet>(form, "ds").Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void TheAddinRegistersTheMenuOfItsTwoReports()
        {
            // PrepareDataEnvironment registers the add-in's menu, which the finally block
            // unregisters again.
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                Assert.Equal(2, items.Length);
                // The add-in's DefaultCommand is checked along with the two menu commands.
                foreach (string command in items.Select(i => i.Command).Concat(new[] { new MainAddin().DefaultCommand }))
                {
                    // The form's type name is the text after formname=. For example, a command
                    // ending in formname=NS.frmX yields NS.frmX.
                    string formName = command.Substring(command.IndexOf("formname=") + "formname=".Length);
                    // GetType with throwOnError true fails the test if the name does not resolve
                    // in the add-in's assembly, and the type found must derive from Form.
                    Assert.True(typeof(Form).IsAssignableFrom(typeof(MainAddin).Assembly.GetType(formName, true)));
                }
            }
            finally
            {
                MenuManagement.UnRegisterMenu(MainAddin.MenuName);
            }
        }

        [Fact]
        public void TheBankFeeListShowsTheFeesNotYetRecovered()
        {
            frmBankFeeUnReceive form = new frmBankFeeUnReceive();
            Call(form, "QueryData");
            DataRow fee = Rows(form, "BankFeeUnReceive").Single();
            // The fee's values are typed: the number compares as the int 1001 and the amount as
            // the double 150.
            Assert.Equal(1001, fee["请款编号"]);
            Assert.Equal(150d, fee["垫款金额"]);
        }

        [Fact]
        public void TheAgeingSplitsACustomersOpenReceivablesByAgeAndLeavesOutThoseReceived()
        {
            frmCustomerReceivableDays2 form = new frmCustomerReceivableDays2();
            // The query asks for an item, and ChoosingFirstItem picks 会员费, which the row's RecType
            // then shows.
            ChoosingFirstItem(() => Call(form, "QueryData"));
            DataRow customer = Rows(form, "CustomerReceivableDays").Single();
            Assert.Equal("501", customer["CustomerID"]);
            Assert.Equal("会员费", customer["RecType"]);
            // The 3000 total is split by age, with 1000 in RecDay1 and 2000 in RecDay8 (1000 +
            // 2000 = 3000). A receivable already received counts in neither.
            Assert.Equal(3000m, customer["RecTotal"]);
            Assert.Equal(1000m, customer["RecDay1"]);
            Assert.Equal(2000m, customer["RecDay8"]);

            // The customer's detail: the two open receivables.
            frmCustomerReceivableDetail detail = new frmCustomerReceivableDetail("501", 1, 0);
            // 未收金额 comes back as text, so each value is parsed to decimal and formatted without
            // decimals. The values are compared in the order the detail returns them.
            Assert.Equal(new[] { "2000", "1000" }, Field<DataSet>(detail, "ds").Tables[0].Rows.Cast<DataRow>().Select(r => decimal.Parse((string)r["未收金额"]).ToString("0")));
        }

        [Fact]
        public void TheHistoryAgeingShowsTheAgeingsGeneratedBeforeTheNewestFirst()
        {
            // An ageing generated now is kept: the history shows it above the one of the seed.
            frmCustomerReceivableDays2 form = new frmCustomerReceivableDays2();
            // An ageing is generated first, so the history query has a new entry to show above the
            // seeded one.
            ChoosingFirstItem(() => Call(form, "QueryData"));
            ChoosingFirstItem(() => Call(form, "QueryCustomerReceivableDays2History_Click", null, EventArgs.Empty));
            // The history rows for customer 501 are read newest first: First is the ageing just
            // made and Last the seeded one.
            DataRow[] history = Rows(form, "CustomerReceivableDays").Where(r => r["CustomerID"].ToString() == "501").ToArray();
            // Five minutes of slack covers the time between generating the ageing and this check.
            Assert.True((DateTime)history.First()["CreateDT"] > DateTime.Now.AddMinutes(-5));
            Assert.Equal(1000m, history.First()["RecDay1"]);
            Assert.Equal(new DateTime(2025, 12, 31), history.Last()["CreateDT"]);
            Assert.Equal(2000m, history.Last()["RecDay8"]);

            // The customer's detail of history: its ageings generated, the newest first.
            frmCustomerReceivableDetail detail = new frmCustomerReceivableDetail("501", 1, 1);
            // The history detail must hold one row for each of the customer's history ageings
            // listed above.
            Assert.Equal(history.Length, Field<DataSet>(detail, "ds").Tables[0].Rows.Count);
        }
    }
}
