/*
 * Drives Galaxy.Client.HP's invoice, shortage, declaration and confirmation screens without a user
 * and checks the workbooks, XML files and rows they leave. Screens that report an output file need
 * a shown main form with a status strip label named lblStatus. The tests read the path after its
 * "Excel: " prefix, open the workbook with NPOI and then delete it. Tests that change catalog rows
 * go through Ds.Update and afterwards write the same cells back as "SqldbNull", most of them in
 * finally blocks. Temp folders come from NewFolder and are deleted at the end.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.HP;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientHP
{
    /// <summary>Galaxy.Client.HP's documents from its DISCUS and declarations screens: the job sheet, 导单证, short-shipment bills and
    /// the inbound batch confirmation, on the BRIDEVO catalog.</summary>
    [Collection("Client environment")]
    public class HPDocumentsTests : IClassFixture<AdministrationEnvironment>
    {
        private static void QueryAll(Galaxy.Client.Environment.Common.frmQueryFormBase form)
        {
            // The private condition is set to an empty Conditions element before QueryData, so the
            // query runs with no filters.
            typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(form, "<Conditions></Conditions>");
            Call(form, "QueryData");
        }

        private static UltraGridRow Select(Form_Invoice form, string invoiceNo)
        {
            UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
            // Single fails unless exactly one row has the invoice number. The row is then made
            // both the active and the selected row.
            UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["发票号码"].Text == invoiceNo);
            grid.ActiveRow = row;
            row.Selected = true;
            return row;
        }

        private static string NewFolder()
        {
            // A random name under the temp path; the caller deletes it.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void TheJobSheetWritesTheFilesContainerAndEachBillOnSheet作业单1()
        {
            using (Form main = new Form())
            {
                // The screen's output path is read back from a label named lblStatus, so a form
                // holding that label is built and shown before the invoice form.
                StatusStrip status = new StatusStrip();
                status.Items.Add(new ToolStripStatusLabel { Name = "lblStatus" });
                main.Controls.Add(status);
                main.Show();
                Form_Invoice form = new Form_Invoice();
                form.Show();
                QueryAll(form);
                Select(form, "INV0001");
                // ToJob runs on the selected invoice and leaves "Excel: " followed by the path in
                // the label.
                Call(form, "ToJob", null, System.EventArgs.Empty);
                string file = status.Items["lblStatus"].Text.Substring("Excel: ".Length);
                // The form is closed before the workbook is opened, and the file is deleted once
                // the sheet has been read.
                form.Close();
                NPOI.SS.UserModel.ISheet sheet;
                using (FileStream stream = File.OpenRead(file))
                    sheet = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheet("作业单1");
                File.Delete(file);
                // Rows and cells are zero-based, so row 2, cell 2 is C3.
                Assert.Equal("CONT0001", sheet.GetRow(2).GetCell(2).StringCellValue);
                // the file's first bill (单据序号 1) on row 7
                Assert.Equal("BI0001", sheet.GetRow(6).GetCell(2).StringCellValue);
            }
        }

        [Fact]
        public void 导单证FillsTheTemplateOfTheFilesBusinessTypeAndNeedsOneFileSelected()
        {
            // the export file INV0003 with the header and line values its documents print
            string[][] values =
            {
                new[] { "Invoice", "InvID", "3", "InvDate", "2026-11-02" }, new[] { "Invoice", "InvID", "3", "ReceiverNo", "STO1" },
                new[] { "Invoice", "InvID", "3", "CSMID", "CSM0003" }, new[] { "Invoice", "InvID", "3", "Currency", "CNY" },
                new[] { "Invoice", "InvID", "3", "VVNo", "VV01" }, new[] { "Invoice", "InvID", "3", "InvTo", "TO" },
                new[] { "Invoice", "InvID", "3", "ShipmentID", "SH0003" }, new[] { "Invoice", "InvID", "3", "ContainerNo", "CONT0003" },
                // its bill and line, and those of INV0004 that Galaxy.Client.BRIDEVO's merge test may have handed over to it
                new[] { "In_Out_Bill", "Bill_ID", "3", "建议书编号", "JY0003" }, new[] { "In_Out_Bill", "Bill_ID", "4", "建议书编号", "JY0003" },
                new[] { "In_Out_Detail", "IODetail_ID", "4", "GW", "12" }, new[] { "In_Out_Detail", "IODetail_ID", "4", "VOL", "1" },
                new[] { "In_Out_Detail", "IODetail_ID", "4", "Ctens", "2" }, new[] { "In_Out_Detail", "IODetail_ID", "5", "GW", "12" },
                new[] { "In_Out_Detail", "IODetail_ID", "5", "VOL", "1" }, new[] { "In_Out_Detail", "IODetail_ID", "5", "Ctens", "2" },
            };
            // Each entry holds table, key column, key value, column and new value. Each is added
            // as one update row, and ExUpdate sends them all together.
            Galaxy.Client.HP.Ds.Update update = new Galaxy.Client.HP.Ds.Update();
            foreach (string[] v in values) update._Update.AddUpdateRow(v[0], v[1], v[2], v[3], v[4]);
            Assert.True(update.ExUpdate());
            string folder = NewFolder();
            using (Form main = new Form())
            {
                StatusStrip status = new StatusStrip();
                status.Items.Add(new ToolStripStatusLabel { Name = "lblStatus" });
                main.Controls.Add(status);
                main.Show();
                try
                {
                    Form_Invoice form = new Form_Invoice();
                    form.Show();
                    QueryAll(form);
                    // SavePath is private; pointing it at the new folder lets the test count the
                    // files ToExcel writes.
                    typeof(Form_Invoice).GetField("SavePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, folder);
                    // no file selected: refused, nothing written
                    Answering(DialogResult.OK, () => Call(form, "ToExcel", null, System.EventArgs.Empty));
                    Assert.Empty(Directory.GetFiles(folder));
                    // the export file gets the 出口 template as <JobNo>-<container>.xls, filled and shown
                    Select(form, "INV0003");
                    // With the row selected, no message box is expected at all.
                    Assert.Empty(Galaxy.Tests.ClientEnvironment.LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "ToExcel", null, System.EventArgs.Empty)));
                    form.Close();
                    // Exactly one file is written, named from the job number and the container.
                    Assert.Equal(new[] { "JOB0003-CONT0003.xls" }, Directory.GetFiles(folder).Select(Path.GetFileName));
                    string file = status.Items["lblStatus"].Text.Substring("Excel: ".Length);
                    NPOI.SS.UserModel.IWorkbook book;
                    using (FileStream stream = File.OpenRead(file))
                        book = NPOI.SS.UserModel.WorkbookFactory.Create(stream);
                    File.Delete(file);
                    // Indexes are zero-based: A5 of NORVANIX1 here, and C7 of 商检发票1-1 below.
                    Assert.Equal("JY0003", book.GetSheet("NORVANIX1").GetRow(4).GetCell(0).StringCellValue);
                    Assert.Equal("INV0003-1", book.GetSheet("商检发票1-1").GetRow(6).GetCell(2).StringCellValue);
                    // 进港箱单: the bill's cartons on row 5
                    Assert.Equal(2, book.GetSheet("进港箱单").GetRow(4).GetCell(1).NumericCellValue);
                }
                finally
                {
                    // The rows are cleared first so the values written above are not sent again
                    // along with the resets.
                    update._Update.Rows.Clear();
                    // Each cell set above is written back as "SqldbNull". This runs in finally, so
                    // it happens even when an assertion fails.
                    foreach (string[] v in values) update._Update.AddUpdateRow(v[0], v[1], v[2], v[3], "SqldbNull");
                    update.ExUpdate();
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void ShortShippedLinesOfTheAskedKindMakeOneYitongBillEachAndNoneOfTheOtherKind()
        {
            Galaxy.Client.HP.Ds.Update update = new Galaxy.Client.HP.Ds.Update();
            // the export file INV0003's line of 5 was 8 on the file: 3 short
            update._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", "4", "OriginalQty", "8");
            Assert.True(update.ExUpdate());
            string folder = NewFolder();
            try
            {
                // The kind passed to the constructor, 内销 here, selects which short lines Make
                // writes bills for.
                using (Form_shortages form = new Form_shortages("内销"))
                {
                    // Any dialog Make shows is answered OK.
                    Answering(DialogResult.OK, () => Call(form, "Make", folder));
                }
                System.Xml.XmlDocument bill = new System.Xml.XmlDocument();
                // Single fails unless exactly one file in the folder has this name.
                bill.Load(Directory.GetFiles(folder).Single(f => Path.GetFileName(f) == "WBK_COP_PDE_3_3_短装.xml"));
                Assert.Equal("BO0003", bill.SelectSingleNode("/WBK_PDE_ROOT/WBK_PDE_HEAD/WBOOK_NO").InnerText);
                // The shortage bill's ACTION_DIR is expected as "-".
                Assert.Equal("-", bill.SelectSingleNode("/WBK_PDE_ROOT/WBK_PDE_HEAD/ACTION_DIR").InnerText);
                Assert.Equal("3", bill.SelectSingleNode("//WBK_PDE_ITEM_ORG/G_QTY").InnerText);
                Assert.Equal("10000001", bill.SelectSingleNode("//WBK_PDE_ITEM_ORG/COP_G_NO").InnerText);
                // no import line is short: 制单 says so and writes nothing
                File.Delete(Path.Combine(folder, "WBK_COP_PDE_3_3_短装.xml"));
                // told becomes true only if Make shows some form; the handler then closes that
                // form with OK.
                bool told = false;
                using (Form_shortages form = new Form_shortages("进口"))
                {
                    Answering(f => { told = true; f.DialogResult = DialogResult.OK; }, () => Call(form, "Make", folder));
                }
                Assert.True(told);
                // The folder is empty because the earlier bill was deleted before this run.
                Assert.Empty(Directory.GetFiles(folder));
            }
            finally
            {
                update._Update.Rows.Clear();
                // The OriginalQty set above is written back as "SqldbNull" even when an assertion
                // fails.
                update._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", "4", "OriginalQty", "SqldbNull");
                update.ExUpdate();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AYitongBillSavedTwiceHoldsOneHeadAndList()
        {
            string folder = NewFolder();
            Galaxy.Client.HP.WBKProcess.WBK wbk = new Galaxy.Client.HP.WBKProcess.WBK();
            // Each table gets one new row whose values are left unset.
            wbk.WBK_PDE_HEAD.Rows.Add(wbk.WBK_PDE_HEAD.NewRow());
            wbk.WBK_PDE_LIST.Rows.Add(wbk.WBK_PDE_LIST.NewRow());
            Galaxy.Client.HP.WBKProcess.WBK_COP_PDE_XMLDocument document = new Galaxy.Client.HP.WBKProcess.WBK_COP_PDE_XMLDocument(wbk);
            document.Save(folder);
            // Saving twice into the same folder must still leave one head and one item, not two of
            // each.
            document.Save(folder);
            System.Xml.XmlDocument bill = new System.Xml.XmlDocument();
            bill.Load(Path.Combine(folder, "WBK_COP_PDE_企业内部流水号.xml"));
            // The loaded document stays in memory, so the folder can be deleted before the nodes
            // are counted.
            Directory.Delete(folder, true);
            Assert.Equal(1, bill.SelectNodes("/WBK_PDE_ROOT/WBK_PDE_HEAD").Count);
            Assert.Equal(1, bill.SelectNodes("/WBK_PDE_ROOT/WBK_PDE_LIST_ORG/WBK_PDE_ITEM_ORG").Count);
        }

        [Fact]
        public void TheDeclarationsListShowsEachDeclarationsLinesInItsBand()
        {
            using (Form_CustomBill form = new Form_CustomBill())
            {
                QueryAll(form);
                UltraGridRow bill = Field<UltraGrid>(form, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["CSMID"].Text == "CSM0001");
                // ChildBands[0] holds the declaration's lines, and the line with detail number 2
                // is picked from them.
                UltraGridRow glass = bill.ChildBands[0].Rows.Cast<UltraGridRow>().Single(r => r.Cells["报关单明细号"].Text == "2");
                Assert.Equal(new[] { "玻璃制杯", "个", "A", "M" }, new[] { "NAMEOWN", "G_UNIT", "CIQ1", "CIQ2" }.Select(c => glass.Cells[c].Text));
                // Value is compared rather than Text, so the cell must hold the decimal 20.
                Assert.Equal(20m, glass.Cells["关税"].Value);
            }
        }

        [Fact]
        public void TheInboundBatchConfirmationSetsTheWarehouseConfirmationOfThePastedDeclarations()
        {
            using (Form_CBill_Confirm confirm = new Form_CBill_Confirm())
            {
                // The pasted barcode is followed by empty lines.
                Field<TextBox>(confirm, "txtBars").Text = "220120110000000001\r\n\r\n";
                Answering(DialogResult.OK, () => Call(confirm, "btnOK_Click", null, System.EventArgs.Empty));
            }
            using (Form_CustomBill form = new Form_CustomBill())
            {
                QueryAll(form);
                DataRow row = Field<Galaxy.Client.HP.Ds.CustomBill>(form, "customBill").v_报关单Head.Rows.Cast<DataRow>().Single(r => (string)r["CSMID"] == "CSM0001");
                // UserId is compared with the column's text form.
                Assert.Equal(UserManagement.CurrentUser.UserId, row["宜家确认"].ToString());
                Assert.NotEqual(System.DBNull.Value, row["宜家确认时间"]);
            }
            Galaxy.Client.HP.Ds.Update update = new Galaxy.Client.HP.Ds.Update();
            // IKEAWHCheck and IKEAWHCheckTime of declaration 1 are written back as "SqldbNull"
            // after the checks.
            update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", "1", "IKEAWHCheck", "SqldbNull");
            update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", "1", "IKEAWHCheckTime", "SqldbNull");
            update.ExUpdate();
        }
    }
}
