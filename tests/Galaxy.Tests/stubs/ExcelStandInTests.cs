using System.IO;
using Microsoft.Office.Interop.Excel;
using NPOI.SS.UserModel;
using Xunit;

namespace Galaxy.Tests.Stubs
{
    public class ExcelStandInTests
    {
        /// <summary>
        /// Writes a grid the way Galaxy.Client.Environment ToolsManagement.WriteDataToSheet does (a string array into Range[Cells, Cells].Value2)
        /// and one cell the way Galaxy.Client.NebulaCommon MSExcelHelper does (ws.Cells[r, c].Value, bound at run time), saves, and reads the file with NPOI.
        /// </summary>
        [Fact]
        public void GridWrittenThroughCellsIsSavedToARealWorkbook()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            Application excelApp = new Application();
            _Workbook book = excelApp.Workbooks.Add(true);
            _Worksheet sheet = (_Worksheet)book.Sheets[1];
            sheet.Name = "Orders";
            string[,] data = { { "No", "Qty" }, { "A-1", "3" }, { "A-2", "5" } };
            Range range = sheet.Range[sheet.Cells[1, 1], sheet.Cells[3, 2]];
            range.Value2 = data;
            sheet.Cells[4, 1].Value = "Total";
            book.SaveAs(file);
            excelApp.Quit();

            IWorkbook saved;
            using (FileStream stream = File.OpenRead(file))
                saved = WorkbookFactory.Create(stream);
            File.Delete(file);
            ISheet orders = saved.GetSheet("Orders");
            Assert.Equal("Qty", orders.GetRow(0).GetCell(1).StringCellValue);
            Assert.Equal("A-2", orders.GetRow(2).GetCell(0).StringCellValue);
            Assert.Equal("Total", orders.GetRow(3).GetCell(0).StringCellValue);
        }

        /// <summary>
        /// A filled workbook shown with Visible = true (as Galaxy.Client.BRIDEVO's exports end) is written to a file of the output folder,
        /// and the main window's status item lblStatus says where.
        /// </summary>
        [Fact]
        public void ShowingTheHostWritesTheWorkbookAndTellsWhere()
        {
            using (System.Windows.Forms.Form main = new System.Windows.Forms.Form())
            {
                System.Windows.Forms.StatusStrip status = new System.Windows.Forms.StatusStrip();
                status.Items.Add(new System.Windows.Forms.ToolStripStatusLabel { Name = "lblStatus" });
                main.Controls.Add(status);
                main.Show();
                Application excelApp = new Application();
                _Workbook book = excelApp.Workbooks.Add(true);
                ((_Worksheet)book.Sheets[1]).Cells[2, 3].Value = "Shown";
                excelApp.Visible = true;
                string file = status.Items["lblStatus"].Text.Substring("Excel: ".Length);
                main.Close();

                IWorkbook shown;
                using (FileStream stream = File.OpenRead(file))
                    shown = WorkbookFactory.Create(stream);
                File.Delete(file);
                Assert.Equal("Shown", shown.GetSheetAt(0).GetRow(1).GetCell(2).StringCellValue);
            }
        }

        /// <summary>
        /// Galaxy.Client.Environment's ExportDataTableToExcel shows the host first and writes the rows after: the shown file gets them once the
        /// program is idle again.
        /// </summary>
        [Fact]
        public void RowsWrittenAfterShowingReachTheShownFile()
        {
            using (System.Windows.Forms.Form main = new System.Windows.Forms.Form())
            {
                System.Windows.Forms.StatusStrip status = new System.Windows.Forms.StatusStrip();
                status.Items.Add(new System.Windows.Forms.ToolStripStatusLabel { Name = "lblStatus" });
                main.Controls.Add(status);
                main.Show();
                System.Data.DataTable table = new System.Data.DataTable("付税清单");
                table.Columns.Add("CSMID", typeof(string));
                table.Rows.Add("CSM0001");
                Galaxy.Client.Environment.ToolsManagement.ExportDataTableToExcel(table);
                string file = status.Items["lblStatus"].Text.Substring("Excel: ".Length);
                for (System.DateTime end = System.DateTime.Now.AddSeconds(2); System.DateTime.Now < end; System.Threading.Thread.Sleep(50))
                    System.Windows.Forms.Application.DoEvents();
                main.Close();

                IWorkbook shown;
                using (FileStream stream = File.OpenRead(file))
                    shown = WorkbookFactory.Create(stream);
                File.Delete(file);
                Assert.Equal("CSM0001", shown.GetSheet("付税清单").GetRow(1).GetCell(0).StringCellValue);
            }
        }
    }
}
