/*
 * Drives NORVANIX's Excel reports and reads back the file each one writes. The constructor resets
 * the login warehouse on ClsNORVANIX before every test. Run shows a plain Form with a StatusStrip
 * whose lblStatus label records every text it is given. Run also points the process's main
 * arguments at Galaxy.Client.exe beside the tests, answers every message box OK while keeping its
 * text, pumps events for a second and then restores the arguments. Shown takes the last "Excel: "
 * status as the file path, loads its first sheet and deletes the file. Each test seeds rows
 * through ClsNORVANIX.ExecuteSql, a server request or the form's dataset, then runs a report
 * through Run and inspects the sheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.NORVANIX;
using Galaxy.Tests.ClientUserManagement;
using NPOI.SS.UserModel;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientNORVANIX
{
    /// <summary>Galaxy.Client.NORVANIX's Excel reports, which load their templates from Galaxy.Client.SyraLor beside the program and show Excel.</summary>
    [Collection("Client environment")]
    public partial class ExcelReportTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// Passing true to GetType makes a missing type throw when the class's static fields are
        /// initialised, so every test in the class fails.
        /// </summary>
        private static readonly Type ClsNORVANIX = typeof(MainAddin).Assembly.GetType("Galaxy.Client.NORVANIX.ClsNORVANIX", true);

        /// <summary>
        /// xUnit builds a new instance for each test, so LogonWH is cleared and InitLogonWH must
        /// return true before every test.
        /// </summary>
        public ExcelReportTests()
        {
            // The login warehouse, as each screen sets it when first shown: the administrator works in 松江仓库.
            ClsNORVANIX.GetProperty("LogonWH").SetValue(null, string.Empty);
            Assert.True((bool)ClsNORVANIX.GetMethod("InitLogonWH").Invoke(null, null));
        }

        /// <summary>
        /// "__Internal" binds to a function exported by the running process itself, which is the
        /// Mono runtime.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Runs the report as the program in the tests' folder, where Galaxy.Client.SyraLor's Galaxy.Client.SyraLor.dll is (Application.StartupPath),
        /// with a main window whose status texts are kept; answers the texts of its message boxes and the status texts.
        /// </summary>
        private static List<string> Run(Action report, List<string> status)
        {
            string[] args = System.Environment.GetCommandLineArgs();
            // The clone leaves args unchanged so that the finally block can restore them.
            string[] program = (string[])args.Clone();
            program[0] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Galaxy.Client.exe");
            List<string> messages = new List<string>();
            using (Form main = new Form())
            {
                StatusStrip strip = new StatusStrip();
                ToolStripStatusLabel label = new ToolStripStatusLabel { Name = "lblStatus" };
                // Every text change is appended in order, so the list keeps the whole history of
                // status texts rather than only the last one.
                label.TextChanged += delegate { status.Add(label.Text); };
                strip.Items.Add(label);
                main.Controls.Add(strip);
                main.Show();
                // The arguments are switched just before the report runs, and the finally block
                // restores them even when the report or an answer throws.
                mono_runtime_set_main_args(program.Length, program);
                try
                {
                    Answering(box =>
                    {
                        messages.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                        box.DialogResult = DialogResult.OK;
                    }, report);
                    // rows written after Excel was shown reach its file once the program is idle again
                    for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; System.Threading.Thread.Sleep(50)) Application.DoEvents();
                }
                finally { mono_runtime_set_main_args(args.Length, args); }
            }
            // Callers compare this list with the message texts they expect, and an empty list
            // means no message box appeared.
            return messages;
        }

        /// <summary>
        /// Last throws if no status text starting with "Excel: " was recorded.
        /// </summary>
        private static ISheet Shown(List<string> status)
        {
            string file = status.Last(s => s.StartsWith("Excel: ")).Substring("Excel: ".Length);
            using (FileStream stream = File.OpenRead(file))
            {
                // The workbook is built from the stream before the stream closes, so the sheet
                // stays readable after the file is deleted.
                ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                stream.Close();
                File.Delete(file);
                return sheet;
            }
        }

        /// <summary>每日报表 生成IKEA报表: Excel made as the other screens make it (by CLSID it aborted Mono), the invoice on row 7.</summary>
        [Fact]
        public void TheDailyInboundReportsIkeaSheetListsAnImportInvoice()
        {
            // A time-based number such as "IK093015123" keeps each run's invoice distinct.
            string strInvoiceNo = "IK" + DateTime.Now.ToString("HHmmssfff");
            // The invoice is an import (进口) in 松江仓库, the warehouse the constructor's login sets.
            ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] { "INSERT INTO t_NORVANIX_Invoice (InvoiceNO, CSMID, ContainerNo, BusinessCategory, Warehouse) VALUES ('" + strInvoiceNo + "', 'CSM" + strInvoiceNo + "', 'CONT1', N'进口', N'松江仓库'); SELECT 1 AS Done", false });
            List<string> status = new List<string>();
            using (Form_ReportInbound form = new Form_ReportInbound())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                // Daily_report is called with a sender and EventArgs, like an event handler, and
                // exactly one box, "导出完毕！", must appear.
                Assert.Equal(new[] { "导出完毕！" }, Run(() => Call(form, "Daily_report", null, EventArgs.Empty), status));
            }
            ISheet sheet = Shown(status);
            // Range(6, LastRowNum - 5) covers rows 6 to LastRowNum, so LastRowNum 10 gives rows 6
            // to 10. A missing row contributes no cells.
            Assert.Contains(strInvoiceNo, Enumerable.Range(6, sheet.LastRowNum - 5).SelectMany(r => (IEnumerable<ICell>)sheet.GetRow(r)?.Cells ?? new List<ICell>()).Select(c => c.ToString()));
        }

        /// <summary>月度汇总 Excel报表 of two links of one invoice each: each one-row group's "merge" is no merge, and the file is written.</summary>
        [Fact]
        public void TheMonthlySummarysSheetHasAOneRowGroupPerLink()
        {
            List<string> status = new List<string>();
            using (Form_MonthlySummary form = new Form_MonthlySummary())
            {
                // The rows go straight into the form's own dataset, so no database rows are needed
                // for this report.
                DS_MonthlySummary.vi_MonthlySummaryDataTable rows = Field<DS_MonthlySummary>(form, "dS_MonthlySummary").vi_MonthlySummary;
                // Each link gets one row, with L1 and L2 spelled into its CSM and container
                // values.
                foreach (string link in new[] { "L1", "L2" })
                    rows.Rows.Add(null, null, link, "CSM" + link, "CONT" + link, null, null, null, "松江仓库", "出口", null, 100m, 90m, 1);
                // Assert.Empty means the report showed no message box.
                Assert.Empty(Run(() => Call(form, "ReportToExcel"), status));
            }
            ISheet sheet = Shown(status);
            // Zero-based rows 3 and 4 hold L1 and L2 in their first cell, one row for each one-row
            // group.
            Assert.Equal(new[] { "L1", "L2" }, new[] { 3, 4 }.Select(r => sheet.GetRow(r).GetCell(0).StringCellValue));
        }

        /// <summary>最终结果 Excel报表 of five links of three lines each, on sheets of 10 rows: a sheet a link, each sheet made before the rows go on it.</summary>
        [Fact]
        public void TheFinalResultsLinksThatFillTheirSheetsGoOnSheetsOfTheirOwn()
        {
            string strCont = "CF" + DateTime.Now.ToString("HHmmssfff");
            // Next(1000, 9000) times 10 gives a value from 10000 to 89990, so link plus k for k
            // from 0 to 4 never carries past the tens.
            int link = new Random().Next(1000, 9000) * 10;
            string strSql = "";
            // Five invoices share the container strCont. Invoice k has the number strCont followed
            // by k, the link number link + k, three detail lines and one customs bar.
            for (int k = 0; k < 5; k++)
            {
                strSql += "INSERT INTO t_NORVANIX_Invoice (InvoiceNO, LinkNo, CSMID, ContainerNo, Bookingrate, BusinessCategory, Warehouse) VALUES ('" + strCont + k + "', '" + (link + k) + "', 'CSMF', '" + strCont + "', 6.5, N'出口', N'松江仓库');";
                for (int l = 1; l <= 3; l++)
                    strSql += " INSERT INTO t_NORVANIX_Invoice_Detail (ID, ShowID, Page, KBookID, ArticleNo, HSCode, ZZ1, QTY, Amount) SELECT MAX(ID), " + l + ", 1, 1, '7000000" + l + "', '9401690000', N'椅子', 1, 10 FROM t_NORVANIX_Invoice;";
                strSql += " INSERT INTO t_NORVANIX_Invoice_CustomBar (InvoiceID, ShowID, CustomBarCode, CustomCheckTime) SELECT MAX(ID), 1, '2201" + strCont + k + "', GETDATE() FROM t_NORVANIX_Invoice; ";
            }
            ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] { strSql + "SELECT 1 AS Done", false });
            List<string> status = new List<string>();
            using (Form_FinResult form = new Form_FinResult())
            {
                // The private MaxOFSheet is set to 10 rows.
                typeof(Form_FinResult).GetField("MaxOFSheet", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, 10);
                // The condition selects ContainerNo equal to strCont, so only the five invoices
                // seeded above are loaded.
                Call(form, "QueryData", "<Conditions><Condition Name=\"ContainerNo\" Type=\"VarChar\" Value1=\"" + strCont + "\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>");
                Assert.Empty(Run(() => Call(form, "FinalResult2Excel"), status));
            }
            // Row 3 of the first sheet starts with the first link, link + 0.
            Assert.Equal(link.ToString(), Shown(status).GetRow(3).GetCell(0).ToString());
        }

        /// <summary>ESW报关单 导出单证 of a document of two declarations, one given its 申请号 and one not yet: both declarations are written out,
        /// each 报关 file with its 申请号 or none.</summary>
        [Fact]
        public void AnESWDocumentsDeclarationsAreExportedWhetherOrNotTheirApplicationNumberIsEntered()
        {
            // A random supplier number from 10000 to 99998 keeps this document apart from those of
            // earlier runs.
            string strSup = new Random().Next(10000, 99999).ToString();
            eswDS_in_temp ds = new eswDS_in_temp();
            eswDS_in_temp.supRow sup = ds.sup.AddsupRow(strSup, Galaxy.Client.Environment.UserManagement.CurrentUser.UserId);
            foreach (string strArticle in new[] { "30000001", "30000002" })
            {
                // Each article gets a bill of its own with one line, which gives the document two
                // declarations.
                eswDS_in_temp.bill_dtRow line = ds.bill_dt.Addbill_dtRow(ds.bill.AddbillRow("海关条码", "一般贸易", sup, 1, "USD", 7.1), strSup, strArticle, "椅子", "木制", "品牌:无", 10, 1, 50, 60, 125, 1.2, "9401690000", "个");
                ds.bill_dt_from.Addbill_dt_fromRow(line, strSup, strArticle, 10, 1, "CSM" + strSup + strArticle, "CTN0001");
            }
            Galaxy.Base.Common.ValueHelper values = new Galaxy.Base.Common.ValueHelper();
            // The dataset's XML gets a utf-16 declaration and loses its dataset namespace before
            // it goes into the request under "XML".
            values.SetValue("XML", @"<?xml version=""1.0"" encoding=""utf-16""?>" + System.Environment.NewLine + ds.GetXml().Replace(@"xmlns=""http://tempuri.org/eswDS_in_temp.xsd""", ""));
            values.SetValue("OP", "导入报文");
            string strResult;
            // SendRequest must return true, and strResult is shown as the assertion's message if
            // it does not.
            Assert.True(Galaxy.Client.Environment.RequestManagement.SendRequest(out strResult, "chaxun", "Galaxy.Server.NORVANIX.esw.Import_esw_in", values.GetXml(), false), strResult);
            // Only the newest bar bill of this supplier's documents gets the AppNO "SQ" followed
            // by the supplier number, so the other declaration has none.
            ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] { "UPDATE t_ESW_BarBill SET AppNO = 'SQ" + strSup + "' WHERE eswBarID = (SELECT MAX(b.eswBarID) FROM t_ESW_BarBill b INNER JOIN t_ESW e ON e.eswID = b.eswID WHERE e.supplier = '" + strSup + "'); SELECT 1 AS Done", false });

            string strFolder;
            Dictionary<string, string> expected = new Dictionary<string, string>();
            using (Form_ESW form = new Form_ESW())
            {
                // The private query condition of frmQueryFormBase is set first, and then the
                // parameterless QueryData overload, found through Type.EmptyTypes, is invoked.
                typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .SetValue(form, "<Conditions></Conditions>");
                typeof(Form_ESW).GetMethod("QueryData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(form, null);
                DS_esw esw = Field<DS_esw>(form, "dS_esw1");
                DS_esw.vi_eswRow doc = esw.vi_esw.Single(r => r.供应商 == strSup);
                foreach (DS_esw.vi_esw_BarBillRow bill in esw.vi_esw_BarBill.Where(r => r.esw流水号 == doc.esw流水号))
                    expected.Add(bill.报关单流水号.ToString(), bill.Is申请号Null() ? "" : bill.申请号);
                // Ordered values put "" first, so the check needs one declaration without 申请号 and
                // one with it.
                Assert.Equal(new[] { "", "SQ" + strSup }, expected.Values.OrderBy(v => v));
                Infragistics.Win.UltraWinGrid.UltraGrid grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => r.Cells["供应商"].Text == strSup);
                // The export folder is on the desktop and is named after the document's esw serial
                // number.
                strFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), doc.esw流水号.ToString());
                Assert.Equal(new[] { "已经导出到桌面,请查看!" }, Run(() => Call(form, "ExlBill", null, EventArgs.Empty), new List<string>()));
            }
            foreach (KeyValuePair<string, string> bill in expected)
            {
                // Each declaration is expected in "<serial>报关.xls". Its 申请号 is read from sheet
                // "1", zero-based row 10, cell 3, and a missing row or cell counts as "".
                using (FileStream stream = File.OpenRead(Path.Combine(strFolder, bill.Key + "报关.xls")))
                    Assert.Equal(bill.Value, WorkbookFactory.Create(stream).GetSheet("1").GetRow(10)?.GetCell(3)?.ToString() ?? "");
            }
            // The recursive delete removes the folder together with every exported file.
            Directory.Delete(strFolder, true);
        }
    }
}
