/*
 * Opens the domestic-trade contract editor empty and types a price, then a quantity, into the
 * goods grid. It checks the column formulas' results: 2.5 × 4 gives a 总价 of 10, and 剩余数量 follows
 * 数量 at 4. Changing 数量 to 6 then gives 15.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Others;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor 内贸合同: the goods' 总价 is its 单价 times its 数量 (the grid's column formulas), worked out as they are
    /// typed and again when one is changed.</summary>
    [Collection("Client environment")]
    public class GridFormulaTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ALinesTotalFollowsItsPriceAndQuantity()
        {
            using (frmContractNeimaoEdit form = new frmContractNeimaoEdit())
            {
                Call(form, "InitEvent");
                Call(form, "InitForm");
                Assert.True((bool)Call(form, "LoadData", ""));
                form.Show();
                UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                DataGridView view = InfragisticsGridTests.View(grid);
                InfragisticsGridTests.Type(view, view.RowCount - 1, "单价", "2.5");
                InfragisticsGridTests.Type(view, 0, "数量", "4");
                Assert.Equal(new[] { 10m, 4m }, new[] { Convert.ToDecimal(grid.Rows[0].Cells["总价"].Value), Convert.ToDecimal(grid.Rows[0].Cells["剩余数量"].Value) });
                InfragisticsGridTests.Type(view, 0, "数量", "6");
                // The total is read as the grid shows it; trailing zeros and the point are
                // stripped, so 15.00 compares as 15.
                Assert.Equal("15", view.Rows[0].Cells["总价"].FormattedValue.ToString().TrimEnd('0').TrimEnd('.'));
            }
        }
    }
}
