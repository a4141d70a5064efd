/*
 * Runs Galaxy.Client.Smart's grid helper methods on UltraGrids bound to in-memory tables. One test
 * builds a column's value list from a ParamDetail query. The other shows the grid on a form,
 * selects cells through the grid's view, and calls the private CalcSelectedCells through
 * reflection to read its count and its outputs.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galaxy.Tests.GalaxyClientSmart
{
    /// <summary>Galaxy.Client.Smart's grid helpers on a grid bound to a table, as the administrator.</summary>
    [Collection("Client environment")]
    public class ultGridHelperTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ValueListFromSqlShowsTheTextsOfTheStoredValues()
        {
            var table = new DataTable("t");
            table.Columns.Add("LC类型");
            var grid = new UltraGrid { DataSource = table };
            // The query's first column becomes each item's display text and its second the stored
            // value, as the pairs asserted below show.
            grid.GXSetColumnValueList("LC类型", "select pd_FieldText,pd_FieldValue from ParamDetail where pd_ParamID=51 order by pd_DisplayOrder");
            var list = grid.DisplayLayout.Bands[0].Columns["LC类型"].ValueList;
            Assert.NotNull(list);
            // Items follow pd_DisplayOrder; comparing the array checks both the texts and their
            // order.
            Assert.Equal(new[] { "1:即期信用证", "2:远期信用证" }, list.ValueListItems.Select(i => i.DataValue + ":" + i.DisplayText).ToArray());
        }

        [Fact]
        public void StatisticsOfSelectedCellsTakeAnEmptyUnboundCell()
        {
            var table = new DataTable("t");
            table.Columns.Add("cg_Qty", typeof(int));
            table.Rows.Add(10);
            table.Rows.Add(20);
            var grid = new UltraGrid { Dock = DockStyle.Fill };
            using (var form = new Form())
            {
                form.Controls.Add(grid);
                grid.DataSource = table;
                grid.GXAddDeleteButtonColumn();
                grid.GXSetGridEditStyle(false, false);
                // The form is shown and messages pumped so the grid builds its rows and cells
                // before they are selected through the view.
                form.Show();
                Application.DoEvents();
                // Alt: cell-select mode; the user selects the empty delete-button cell and both quantities.
                grid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
                grid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
                var view = Galaxy.Tests.Stubs.InfragisticsGridTests.View(grid);
                view.Rows[0].Cells["btnDelete"].Selected = true;
                view.Rows[0].Cells["cg_Qty"].Selected = true;
                view.Rows[1].Cells["cg_Qty"].Selected = true;
                // The delete-button column is unbound, so its selected cell has no value.
                Assert.Null(grid.Rows[0].Cells["btnDelete"].Value);

                // The two doubles stand for the method's output parameters; after Invoke the
                // method's results are read back from this same array.
                var args = new object[] { grid, 0.0, 0.0 };
                int count = (int)typeof(ultGridHelper).GetMethod("CalcSelectedCells", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
                // The count of 3 includes the empty button cell, so an empty cell is counted
                // rather than making the call fail. The first output sums the quantities,
                // 10+20=30.
                Assert.Equal(3, count);
                Assert.Equal(30.0, (double)args[1]);
                Assert.Equal(10.0, (double)args[2]);
            }
        }
    }
}
