/*
 * Exercises Galaxy.Client.BRIDEVO's UltraGrid screens the way a user clicks them. In
 * Form_Invoice's DISCUS list, the test clicks a cell through the DataGridView that the
 * InfragisticsGridTests helper gives for the grid. It then calls, by reflection, the commands that
 * act on the selected row (导亿通, the job sheet and delete) and reads back their output from a
 * temporary folder, a workbook or a message. The stock list is opened through a menu command
 * string in a host main window, and the batch import's visible columns are checked once the form
 * is shown.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.BRIDEVO;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientBRIDEVO
{
    /// <summary>Galaxy.Client.BRIDEVO's grids as the user meets them: the DISCUS list (cell select, no row selectors, rows selectable) selects
    /// the row of a clicked cell, so 导亿通 writes its bill; the batch import shows no column for its child band.</summary>
    [Collection("Client environment")]
    public class GridSelectionTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void 导亿通WritesTheBillOfTheDISCUSFileClickedInTheList()
        {
            // A fresh random folder holds only the bill this test writes, so
            // GetFiles(...).Single() finds it and fails if there are none or several.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(folder);
            Form_Invoice form = null;
            // Dialogs raised while Form_Invoice is created and shown are answered OK.
            Answering(DialogResult.OK, () => { form = new Form_Invoice(); form.Show(); });
            typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "<Conditions></Conditions>");
            // Type.EmptyTypes selects the QueryData overload that takes no parameters.
            typeof(Form_Invoice).GetMethod("QueryData", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(form, null);
            // the folder chosen before
            typeof(Form_Invoice).GetField("SavePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, folder);
            UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
            // The click goes to the 发票号码 cell of the INV0001 row and is the only thing that
            // selects the row; ToYT must then write the bill for that row.
            InfragisticsGridTests.Click(InfragisticsGridTests.View(grid), grid.Rows.Single(r => r.Cells["发票号码"].Text == "INV0001").Index, "发票号码");
            Answering(DialogResult.OK, () => Call(form, "ToYT", null, EventArgs.Empty));
            form.Close();
            System.Xml.XmlDocument bill = new System.Xml.XmlDocument();
            bill.Load(System.IO.Directory.GetFiles(folder).Single());
            System.IO.Directory.Delete(folder, true);
            // WBOOK_NO BI0001 ties the single written bill to the clicked INV0001 file.
            Assert.Equal("BI0001", bill.SelectSingleNode("//WBOOK_NO").InnerText);
        }

        [Fact]
        public void TheJobSheetAndTheDeleteTakeTheDISCUSFileClickedInTheList()
        {
            // A main form with a StatusStrip label named lblStatus is shown first, because ToJob's
            // output path is read back from that label as the text after "Excel: ".
            using (Form main = new Form())
            {
                StatusStrip status = new StatusStrip();
                status.Items.Add(new ToolStripStatusLabel { Name = "lblStatus" });
                main.Controls.Add(status);
                main.Show();
                Form_Invoice form = null;
                Answering(DialogResult.OK, () => { form = new Form_Invoice(); form.Show(); });
                typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "<Conditions></Conditions>");
                typeof(Form_Invoice).GetMethod("QueryData", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(form, null);
                UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                // The row is kept so that its DISCUS编号 can be compared with the delete question.
                UltraGridRow row = grid.Rows.Single(r => r.Cells["发票号码"].Text == "INV0001");
                InfragisticsGridTests.Click(InfragisticsGridTests.View(grid), row.Index, "发票号码");
                // 删除 names the file's DISCUS编号 (answered No)
                string question = null;
                // msgbox_text is read from the question form by reflection, and ?. leaves question
                // null if that form has no such field, so the assertion fails instead of throwing.
                // Answering No keeps the file for ToJob.
                Answering(f => { question = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f); f.DialogResult = DialogResult.No; },
                    () => Call(form, "DeleteButton_Click", null, EventArgs.Empty));
                // The question must name the clicked row's DISCUS编号, which shows that the click
                // chose that row.
                Assert.Equal("ID:" + row.Cells["DISCUS编号"].Text + "将被删除!", question);
                Call(form, "ToJob", null, EventArgs.Empty);
                string file = status.Items["lblStatus"].Text.Substring("Excel: ".Length);
                form.Close();
                using (System.IO.FileStream stream = System.IO.File.OpenRead(file))
                    Assert.Equal("CONT0001", NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheet("作业单1").GetRow(2).GetCell(2).StringCellValue);
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void TheStockListShowsTheQuantitiesItsQuerySetsOnItsRows()
        {
            // MenuHost provides the main window; the command opens the stock list as an MDI child,
            // and Single expects it to be the only one.
            using (Galaxy.Tests.Start.MenuHost host = new Galaxy.Tests.Start.MenuHost())
            {
                host.Main.Show();
                Galaxy.Client.Environment.ApplicationManagement.ExecuteCommand(host.Main, "cmd://Application/OpenForm?formname=Galaxy.Client.BRIDEVO.Report.Form_Stock_Art");
                Form form = host.Main.MdiChildren.Single();
                UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                DataGridView view = InfragisticsGridTests.View(grid);
                // what the view shows: the value it last asked for, by row and column (it shows the rows while the stock is read)
                var shown = new System.Collections.Generic.Dictionary<string, object>();
                // Each key joins the row index and the column name, so row 3, column 海关数量 gives
                // "3海关数量". A later request for the same cell overwrites the value, so the last one
                // shown is kept; the handler is attached before the query so nothing is missed.
                view.CellValueNeeded += (s, e) => shown[e.RowIndex + view.Columns[e.ColumnIndex].Name] = e.Value;
                // 查询 opens the condition dialog; its own 查询 button, with no field filled, runs the query
                Answering(f => f.AcceptButton.PerformClick(), () => Call(form, "QueryButton_Click", null, EventArgs.Empty));
                // Ten rounds of processing messages with 20 ms pauses, about 200 ms in all, let
                // the stock reading finish and the view ask for the quantities it shows.
                for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                int chair = grid.Rows.Single(r => r.Cells["料号"].Text == "10000001").Index;
                // Chair 10000001 must show 100 in 海关数量 and 95 in 宜家数量, both as doubles; a missing
                // key throws, meaning the cell was never shown.
                Assert.Equal(new object[] { 100d, 95d }, new[] { shown[chair + "海关数量"], shown[chair + "宜家数量"] });
            }
        }

        [Fact]
        public void TheBatchImportShowsItsMergeNumbersColumnsOnly()
        {
            using (Form_ItemBatch form = new Form_ItemBatch())
            {
                form.Show();
                DataGridView view = InfragisticsGridTests.View(Field<UltraGrid>(form, "ultraGrid1"));
                // Only the merge numbers' columns may be visible, in exactly this order; any
                // column shown for the child band would lengthen the list and fail the comparison.
                Assert.Equal(new[] { "归并号", "HSCode1", "HSCode2", "归并品名", "规格", "法检", "商检", "商检项目" },
                    view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
            }
        }
    }
}
