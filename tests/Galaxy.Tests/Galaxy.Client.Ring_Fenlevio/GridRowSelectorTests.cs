using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using frmSelectInventory = Galaxy.Client.NebulaCommon.wms.frmSelectInventory;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientRingFenlevio
{
    /// <summary>The stock picker of Galaxy.Client.Ring_Fenlevio's 从库存新增 (Galaxy.Client.NebulaCommon's frmSelectInventory): the line whose row selector the user clicks is
    /// the active row, and the picker returns it alone (it adds the active row to the selected ones).</summary>
    [Collection("Client environment")]
    public class GridRowSelectorTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheStockLineWhoseRowSelectorIsClickedIsTheOnePicked()
        {
            using (frmSelectInventory picker = new frmSelectInventory())
            {
                string clicked = null;
                Answering(form =>
                {
                    if (form != picker || clicked != null) return;
                    clicked = "";
                    // after the timer's tick
                    form.BeginInvoke(new MethodInvoker(() =>
                    {
                        Call(form, "QueryData");
                        UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                        Assert.True(grid.Rows.Count > 1);
                        UltraGridRow line = grid.Rows[grid.Rows.Count - 1];
                        clicked = line.Cells["库存ID"].Text;
                        InfragisticsGridTests.Click(InfragisticsGridTests.View(grid), line.Index);
                        Call(form, "ConfirmSelection");
                    }));
                }, () => picker.ShowForm("2017000003", "1", 301, "状态='正常'"));
                Assert.Equal(new[] { clicked }, picker.ReturnValue.Rows.Cast<DataRow>().Select(r => r["库存ID"].ToString()));
            }
        }
    }
}
