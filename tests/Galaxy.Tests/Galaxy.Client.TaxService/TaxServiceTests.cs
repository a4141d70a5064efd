/*
 * Runs the withholding-tax wizards inside a fresh MDI main window. xUnit creates the class anew
 * for each test, so the constructor registers a new window with FormManagement every time and
 * Dispose takes it out again. OpenFromMenu opens a wizard as a child of that window through its
 * menu command, and Next moves it to the next page. ResultTaxes reads the table the result window
 * ends with, one row per tax: its name, its rate, where it is borne and its amount.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.TaxService;
using Galaxy.Client.TaxService.ExchangePayment;
using Galaxy.Tests.ClientEnvironment;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientTaxService
{
    /// <summary>Galaxy.Client.TaxService's job: the withholding-tax wizards, opened from the add-in's menu in a main window, hand their result to frmResult.</summary>
    [Collection("Client environment")]
    public class TaxServiceTests : IDisposable
    {
        private readonly Form _main = new Form { IsMdiContainer = true };

        public TaxServiceTests()
        {
            FormManagement.AddMainForm(_main);
        }

        public void Dispose()
        {
            // Taken out of the main windows without closing it, which would log out and end the message loop.
            typeof(FormManagement).GetMethod("RemoveMainForm", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { _main });
            // Clearing the active main form as well keeps the next test from finding this disposed
            // window there.
            typeof(FormManagement).GetField("_frmActiveMainForm", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            _main.Dispose();
        }

        /// <summary>Opens the wizard through its menu item's command, as the menu does.</summary>
        private T OpenFromMenu<T>() where T : Form
        {
            new MainAddin().PrepareDataEnvironment();
            try
            {
                // The command must end in "=" plus the wizard's full type name, compared ignoring
                // case, and Single requires exactly one such item.
                GalaxyMenuItem item = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems().Single(i => i.Command.EndsWith("=" + typeof(T).FullName, StringComparison.OrdinalIgnoreCase));
                ApplicationManagement.ExecuteCommand(_main, item.Command);
            }
            finally
            {
                MenuManagement.UnRegisterMenu(MainAddin.MenuName);
            }
            // The command opened the wizard as an MDI child of _main, and exactly one instance
            // must be there.
            return _main.MdiChildren.OfType<T>().Single();
        }

        /// <summary>Clicks the wizard's "next" button.</summary>
        private static void Next(Form wizard)
        {
            Button next = Field<Button>(wizard, "btnNext");
            // Click is raised through the protected OnClick. Unlike PerformClick, this does not
            // depend on the button being able to take focus.
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(next, new object[] { EventArgs.Empty });
        }

        private static int Page(Form wizard)
        {
            // Page 0 is the wizard's first page.
            return Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(wizard, "tabMain").SelectedTab.Index;
        }

        private DataTable ResultTaxes()
        {
            return Field<DataSet>(_main.MdiChildren.OfType<frmResult>().Single(), "ds").Tables[0];
        }

        [Fact]
        public void ProfitUnderATreatyIsTaxedAtFivePercentOfTheConvertedAmount()
        {
            frmProfit wizard = OpenFromMenu<frmProfit>();
            Field<RadioButton>(wizard, "rb_Bilateral").Checked = true;
            Next(wizard);
            Field<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(wizard, "infoAmount").Value = 10000;
            Field<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(wizard, "infoRate").Value = 6.5;
            Next(wizard);

            // 10000 at rate 6.5 converts to 65000, and 5% of that is 3250. The wizard is disposed
            // once it has handed over its result.
            DataRow tax = ResultTaxes().Rows.Cast<DataRow>().Single();
            Assert.Equal("企业所得税", tax[0]);
            Assert.Equal(5m, Convert.ToDecimal(tax[1]));
            Assert.Equal(3250m, Convert.ToDecimal(tax[3]));
            Assert.True(wizard.IsDisposed);
        }

        [Fact]
        public void TheProfitWizardStaysOnItsFirstPageUntilATreatyChoiceIsMade()
        {
            frmProfit wizard = OpenFromMenu<frmProfit>();
            // Any message box raised by Next is closed, and the page index must stay 0. The
            // unfinished wizard is then closed directly.
            LocalEnvironment.RunClosingMessageBoxes(() => Next(wizard));
            Assert.Equal(0, Page(wizard));
            wizard.Close();
        }

        [Fact]
        public void TaxExclusiveRoyaltiesAreGrossedUpAndTheTaxesBorneAtHome()
        {
            frmRoyalty wizard = OpenFromMenu<frmRoyalty>();
            Field<RadioButton>(wizard, "rb_NoBilateral").Checked = true;
            Next(wizard);
            Field<RadioButton>(wizard, "rb_ExcludingTax").Checked = true;
            Next(wizard);
            Field<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(wizard, "infoAmount").Value = 1000;
            Next(wizard);

            DataRow[] taxes = ResultTaxes().Rows.Cast<DataRow>().ToArray();
            // There are five taxes, in this order, all borne 境内. The grossed-up base below comes
            // from the existing formula.
            Assert.Equal(new[] { "企业所得税", "增值税", "教育附加", "地方教育附加", "城建税" }, taxes.Select(r => (string)r[0]));
            Assert.All(taxes, r => Assert.Equal("境内", r[2]));
            // 1000 / (1 - 10% - 0.36%) = 1115.57, income tax 10% of it, VAT 6% of it.
            Assert.Equal(111.56m, Math.Round(Convert.ToDecimal(taxes[0][3]), 2));
            Assert.Equal(66.93m, Math.Round(Convert.ToDecimal(taxes[1][3]), 2));
        }
    }
}
