/*
 * Exports the seeded formal invoice FI2026001 through its list's export button and reads back the
 * Excel workbook it writes. The export reports the written path in a status label named lblStatus
 * on an open main window, so the test builds such a window first. It lets queued UI work run for a
 * second and takes the path from the label. It then opens the workbook with NPOI and checks two
 * cells of its Invoice sheet.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Dalbero.Bill;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using NPOI.SS.UserModel;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientDalbero
{
    [Collection("Client environment")]
    public class FormalInvoiceExportTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// 导出形式发票 of the seeded formal invoice: Excel is shown before the workbook is added from the template, and that
        /// workbook, filled, is written (the main window's status says where).
        /// </summary>
        [Fact]
        public void ATickedFormalInvoiceIsWrittenToTheShownWorkbook()
        {
            using (Form main = new Form())
            {
                StatusStrip status = new StatusStrip();
                status.Items.Add(new ToolStripStatusLabel { Name = "lblStatus" });
                main.Controls.Add(status);
                main.Show();
                frmExpSaleFormalInvoice list = new frmExpSaleFormalInvoice();
                Call(list, "RefreshButton_Click", null, EventArgs.Empty);
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // Ticking the row's selector cell makes FI2026001 the one exported.
                grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["fi_InvoiceNo"].Text == "FI2026001").Cells["selector"].Value = true;
                Answering(DialogResult.OK, () => Call(list, "btnExportDetail_Click", null, EventArgs.Empty));
                // Pumps the message loop for about a second in 50 ms steps, so work the export
                // posts to the UI thread finishes before the label is read.
                for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; System.Threading.Thread.Sleep(50)) Application.DoEvents();
                // The label reads "Excel: " followed by the path; the prefix is cut off.
                string file = status.Items["lblStatus"].Text.Substring("Excel: ".Length);

                ISheet sheet;
                using (FileStream stream = File.OpenRead(file))
                    sheet = WorkbookFactory.Create(stream).GetSheet("Invoice");
                // Deleted once the sheet is in memory, before any assertion can fail.
                File.Delete(file);
                // NPOI counts rows and cells from zero, so these are cells F10 and F8.
                Assert.Equal("FI2026001", sheet.GetRow(9).GetCell(5).StringCellValue);
                Assert.Equal("EC2026001", sheet.GetRow(7).GetCell(5).StringCellValue);
            }
        }
    }
}
