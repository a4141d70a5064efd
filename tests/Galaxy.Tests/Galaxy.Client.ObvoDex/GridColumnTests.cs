/*
 * Saves a new master waybill with four sub-waybills through a Form_Shipment list that is on
 * screen. It then checks that the grid gains a read-only 分运单(4) column holding the fourth
 * sub-waybill.
 */
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.ObvoDex.FENDAZO;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientObvoDex
{
    /// <summary>Galaxy.Client.ObvoDex 总运单: a master waybill saved with more sub-waybills than the list has columns for, on the shown list.</summary>
    [Collection("Client environment")]
    public class GridColumnTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheShownListGetsAColumnForEachSubWaybillOfANewMaster()
        {
            using (Form_Shipment list = new Form_Shipment())
            {
                list.Show();
                // The sub-waybill numbers go in as one space-separated string, so FD-7104 is the
                // fourth.
                Answering(DialogResult.OK, () => Call(list, "Save_Shipment", "999-66666666", "巴黎", "FD-7101 FD-7102 FD-7103 FD-7104", "40", "4", "空运", "航空运输", "浦东机场", "进口", "一般贸易"));
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                UltraGridRow master = grid.Rows.Single(r => r.Cells["总运单号"].Text == "999-66666666");
                Assert.Equal(Activation.NoEdit, grid.DisplayLayout.Bands[0].Columns["分运单(4)"].CellActivation);
                // The value is read through the grid's view at the master row's index, that is, as
                // it is displayed, not from the bound data row.
                Assert.Equal("FD-7104", InfragisticsGridTests.View(grid).Rows[master.Index].Cells["分运单(4)"].FormattedValue);
            }
        }
    }
}
