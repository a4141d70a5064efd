/*
 * Registers a record through the insert procedure and opens the add-in's menu through a menu host.
 * It selects that record in the list and runs the destruction write-off, answering its modal
 * dialog from a timer. The timer is needed because the write-off item shows frmCancelScrap modally
 * and does not return until the dialog closes, so the tick handler fills and confirms it. The
 * record is then read back from the list's data set to check its status, its date and its id.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.FreeCCC;
using Galaxy.Client.FreeCCC.ResearchTesting;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientFreeCCC
{
    /// <summary>Galaxy.Client.FreeCCC's record list, opened from the add-in's menu: it lists the registered records and writes one off.</summary>
    [Collection("Client environment")]
    public class MenuTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheMenusListShowsARegisteredRecordAndWritesItOffByDestruction()
        {
            // A per-run contract number makes the record unique, so each Single lookup below finds
            // exactly one row.
            string contract = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string id;
            // The insert takes a JSON array holding one record and returns the new record's id
            // through the out parameter; that id is compared at the end.
            DBFreeCCC.ExecInsertProc("p_RecordForResearchTesting_Insert", "[{\"国检监督机构ID\":10,\"代理公司ID\":20,\"合同协议号\":\"" + contract + "\"}]", out id);
            Assert.NotNull(new MainAddin().Image);

            using (MenuHost host = new MenuHost())
            {
                // Single asserts that the add-in's menu opens exactly one form, the record list.
                frmRecordForResearchTesting list = (frmRecordForResearchTesting)host.OpenEveryItem(new MainAddin()).Single();
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同协议号"].Text == contract);
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += delegate
                    {
                        // ToList copies the open modal dialogs first, because clicking 确定 closes
                        // the dialog and would change Application.OpenForms while it is being
                        // enumerated.
                        foreach (frmCancelScrap dialog in Application.OpenForms.OfType<frmCancelScrap>().Where(f => f.Modal).ToList())
                        {
                            Field<UltraDateTimeEditor>(dialog, "infoPickupForScrapDT").Value = new DateTime(2026, 4, 1);
                            Field<UltraDateTimeEditor>(dialog, "infoScrapDT").Value = new DateTime(2026, 4, 2, 9, 0, 0);
                            Field<ToolStrip>(dialog, "tspMain").Items["确定"].PerformClick();
                        }
                    };
                    // Started before the click because PerformClick blocks until the modal dialog
                    // closes; the ticks keep firing inside the dialog's message loop.
                    timer.Start();
                    Field<Galaxy.Client.Environment.Common.FormFX>(list, "_formFX").MenuBar.Items["销毁核销"].PerformClick();
                }
                DataRow record = Field<DataSet>(list, "ds").Tables[0].Select("合同协议号 = '" + contract + "'").Single();
                Assert.Equal("已销毁", record["状态"]);
                // The stored destruction date keeps only the day: the time of day entered in
                // infoScrapDT is dropped.
                Assert.Equal(new DateTime(2026, 4, 2), Convert.ToDateTime(record["销毁日期"]));
                Assert.Equal(id, record["免办记录ID"].ToString());
            }
        }
    }
}
