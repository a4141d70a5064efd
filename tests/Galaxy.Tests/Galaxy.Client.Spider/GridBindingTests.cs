/*
 * Shows the bank-fee list form, runs its query and lets the message loop bind the grid. It then
 * reads the displayed rows through InfragisticsGridTests.View to check that the one seeded fee
 * appears with its request number.
 */
using System.Windows.Forms;
using Galaxy.Client.Spider.ImpExp;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientSpider
{
    /// <summary>Galaxy.Client.Spider 银行费用未收回: the list, first bound by SetDataBinding(ds, table) at its query on screen, shows its rows.</summary>
    [Collection("Client environment")]
    public class GridBindingTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheBankFeeListShowsItsRowsOnScreen()
        {
            using (frmBankFeeUnReceive form = new frmBankFeeUnReceive())
            {
                // The form is shown first, so the query binds a grid that is already on screen.
                form.Show();
                Call(form, "QueryData");
                // DoEvents processes the pending window messages, so the binding reaches the grid
                // before it is read.
                Application.DoEvents();
                DataGridView view = InfragisticsGridTests.View(Field<UltraGrid>(form, "ultGrid"));
                Assert.Equal(1, view.RowCount);
                // FormattedValue is the displayed text, so the number is compared as the string
                // 1001.
                Assert.Equal("1001", view.Rows[0].Cells["请款编号"].FormattedValue);
            }
        }
    }
}
