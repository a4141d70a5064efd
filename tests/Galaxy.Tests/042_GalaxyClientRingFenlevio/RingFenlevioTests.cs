using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Ring_Fenlevio;
using Galaxy.Client.Ring_Fenlevio.WMS;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientRingFenlevio
{
    /// <summary>042's jobs through its own screens, on the NebulaCommon catalog and its seed (db/NebulaCommon/*_042.sql): the
    /// outbound order 8001 and the adjustment document 9001 of customer 2017000003, as the administrator.</summary>
    [Collection("011 environment")]
    public class RingFenlevioTests : IClassFixture<AdministrationEnvironment>
    {
        private static DataRow[] Query(Form list, string strTable)
        {
            Call(list, "QueryData", "");
            return Field<DataSet>(list, "ds").Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void TheOutboundOrdersOfTheUsersCustomersAreListed()
        {
            using (frmASNOut list = new frmASNOut())
            {
                DataRow row = Query(list, "v_ASNOut").Single(r => r["出库单ID"].ToString() == "8001");
                Assert.Equal("renratix", row["客户名称"]);
                Assert.Equal("外高桥一号库", row["仓库"]);
            }
        }

        [Fact]
        public void AnAdjustmentDocumentIsConfirmedAndTheConfirmationUndone()
        {
            using (frmAdjustDoc list = new frmAdjustDoc())
            {
                Query(list, "wmsv_AdjustDoc");
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                ToolStripDropDownButton confirm = Field<FormFX>(list, "_formFX").MenuBar.Items.OfType<ToolStripDropDownButton>().Single(b => b.Text == "确认");
                foreach (string strItem in new[] { "确认调整单", "撤销确认调整单" })
                {
                    grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["调整单ID"].Text == "9001");
                    Answering(DialogResult.Yes, () => confirm.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == strItem).PerformClick());
                    if (strItem == "确认调整单")
                        Assert.Equal(1, Query(list, "wmsv_AdjustDoc").Single(r => r["调整单ID"].ToString() == "9001")["确认人"]);
                }
                Assert.True(Query(list, "wmsv_AdjustDoc").Single(r => r["调整单ID"].ToString() == "9001")["确认人"] is DBNull);
            }
        }

        [Fact]
        public void TheAddinsMenuNamesItsOwnScreensAndTheNebulaScreens()
        {
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                string[] commands = items.Concat(items.SelectMany(i => i.SubMenuItems() ?? new GalaxyMenuItem[0])).Select(i => i.Command)
                    .Where(c => !string.IsNullOrEmpty(c)).Concat(new[] { new MainAddin().DefaultCommand }).ToArray();
                Assert.Equal(8, commands.Length);
                foreach (string command in commands)
                {
                    string formName = command.Substring(command.IndexOf("formname=") + "formname=".Length);
                    Type type = typeof(MainAddin).Assembly.GetType(formName, false, true) ?? typeof(Galaxy.Client.NebulaCommon.App).Assembly.GetType(formName, false, true);
                    Assert.True(type != null && typeof(Form).IsAssignableFrom(type), formName);
                }
            }
            finally
            {
                MenuManagement.UnRegisterMenu(MainAddin.MenuName);
            }
        }
    }
}
