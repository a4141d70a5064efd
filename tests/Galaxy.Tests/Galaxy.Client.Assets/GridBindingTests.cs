/*
 * Shows the asset list on screen and runs its query twice, so the second run refills a DataSet
 * that is already bound. After pumping messages, the grid's displayed view is read through the
 * DataGridView that InfragisticsGridTests.View returns for the UltraGrid. Its row count, and each
 * row's as_Description in order, must match the Assets table.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Assets;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAssets
{
    /// <summary>Galaxy.Client.Assets 资产清单: queried again on screen (Clear, ReadXml, SetDataBinding), the list shows the rows read.</summary>
    [Collection("Client environment")]
    public class GridBindingTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheAssetListQueriedAgainOnScreenShowsItsRows()
        {
            using (frmAssets list = new frmAssets())
            {
                list.Show();
                Call(list, "QueryData");
                Call(list, "QueryData");
                // DoEvents lets the rebinding reach the displayed view before it is read.
                Application.DoEvents();
                DataTable assets = Field<DataSet>(list, "ds").Tables["Assets"];
                DataGridView view = InfragisticsGridTests.View(Field<UltraGrid>(list, "ultGrid"));
                Assert.NotEqual(0, assets.Rows.Count);
                Assert.Equal(assets.Rows.Count, view.RowCount);
                // Rows are compared in order, by formatted text, so the view must show the table's
                // rows in the table's own order.
                Assert.Equal(assets.Rows.Cast<DataRow>().Select(r => r["as_Description"].ToString()), Enumerable.Range(0, view.RowCount).Select(i => view.Rows[i].Cells["as_Description"].FormattedValue.ToString()));
            }
        }
    }
}
