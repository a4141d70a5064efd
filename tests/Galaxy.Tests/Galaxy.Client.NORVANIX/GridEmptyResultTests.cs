using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.NORVANIX;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientNORVANIX
{
    /// <summary>Galaxy.Client.NORVANIX 仓库使用人员设置: the last user of a warehouse taken off with the button of its row leaves the list empty
    /// (the server's empty result a table without columns), which paints as an empty list; the user is given it again.</summary>
    [Collection("Client environment")]
    public class GridEmptyResultTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheLastUserTakenOffAWarehouseLeavesAnEmptyList()
        {
            using (Form_User2WH form = new Form_User2WH())
            {
                form.Show();
                UltraGrid grid = Field<UltraGrid>(form, "Grid"), offered = Field<UltraGrid>(form, "Grid1");
                Field<ComboBox>(form, "CWH").SelectedItem = "松江仓库";
                DataGridView view = InfragisticsGridTests.View(grid);
                // the warehouse given to the administrator with the button of the user offered (it has it: listed again)
                Action give = () =>
                {
                    UltraGridRow admin = offered.Rows.Single(r => r.Cells[1].Text == "admin");
                    InfragisticsGridTests.Click(InfragisticsGridTests.View(offered), admin.Index, admin.Cells[2].Column.Key);
                };
                give();
                try
                {
                    InfragisticsGridTests.Click(view, 0, "使用人员");
                    Assert.Equal(0, grid.Rows.Count);
                    using (Bitmap bitmap = new Bitmap(view.Width, view.Height))
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                        typeof(DataGridView).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new PaintEventArgs(graphics, view.ClientRectangle) });
                }
                finally
                {
                    // given again (the other tests work in 松江仓库)
                    give();
                }
                Assert.Equal(new[] { "Administrator" }, grid.Rows.Select(r => r.Cells[1].Text));
            }
        }
    }
}
