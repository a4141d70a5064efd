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
        private static readonly Type ClsNORVANIX = typeof(MainAddin).Assembly.GetType("Galaxy.Client.NORVANIX.ClsNORVANIX", true);

        public ExcelReportTests()
        {
            // The login warehouse, as each screen sets it when first shown: the administrator works in 松江仓库.
            ClsNORVANIX.GetProperty("LogonWH").SetValue(null, string.Empty);
            Assert.True((bool)ClsNORVANIX.GetMethod("InitLogonWH").Invoke(null, null));
        }

        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Runs the report as the program in the tests' folder, where Galaxy.Client.SyraLor's Galaxy.Client.SyraLor.dll is (Application.StartupPath),
        /// with a main window whose status texts are kept; answers the texts of its message boxes and the status texts.
        /// </summary>
        private static List<string> Run(Action report, List<string> status)
        {
            string[] args = System.Environment.GetCommandLineArgs();
            string[] program = (string[])args.Clone();
            program[0] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Galaxy.Client.exe");
            List<string> messages = new List<string>();
            using (Form main = new Form())
            {
                StatusStrip strip = new StatusStrip();
                ToolStripStatusLabel label = new ToolStripStatusLabel { Name = "lblStatus" };
                label.TextChanged += delegate { status.Add(label.Text); };
                strip.Items.Add(label);
                main.Controls.Add(strip);
                main.Show();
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
            return messages;
        }

        private static ISheet Shown(List<string> status)
        {
            string file = status.Last(s => s.StartsWith("Excel: ")).Substring("Excel: ".Length);
            using (FileStream stream = File.OpenRead(file))
            {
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
            string strInvoiceNo = "IK" + DateTime.Now.ToString("HHmmssfff");
            ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] { "INSERT INTO t_NORVANIX_Invoice (InvoiceNO, CSMID, ContainerNo, BusinessCategory, Warehouse) VALUES ('" + strInvoiceNo + "', 'CSM" + strInvoiceNo + "', 'CONT1', N'进口', N'松江仓库'); SELECT 1 AS Done", false });
            List<string> status = new List<string>();
            using (Form_ReportInbound form = new Form_ReportInbound())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                Assert.Equal(new[] { "导出完毕！" }, Run(() => Call(form, "Daily_report", null, EventArgs.Empty), status));
            }
            ISheet sheet = Shown(status);
            Assert.Contains(strInvoiceNo, Enumerable.Range(6, sheet.LastRowNum - 5).SelectMany(r => (IEnumerable<ICell>)sheet.GetRow(r)?.Cells ?? new List<ICell>()).Select(c => c.ToString()));
        }

        /// <summary>月度汇总 Excel报表 of two links of one invoice each: each one-row group's "merge" is no merge, and the file is written.</summary>
        [Fact]
        public void TheMonthlySummarysSheetHasAOneRowGroupPerLink()
        {
            List<string> status = new List<string>();
            using (Form_MonthlySummary form = new Form_MonthlySummary())
            {
                DS_MonthlySummary.vi_MonthlySummaryDataTable rows = Field<DS_MonthlySummary>(form, "dS_MonthlySummary").vi_MonthlySummary;
                foreach (string link in new[] { "L1", "L2" })
                    rows.Rows.Add(null, null, link, "CSM" + link, "CONT" + link, null, null, null, "松江仓库", "出口", null, 100m, 90m, 1);
                Assert.Empty(Run(() => Call(form, "ReportToExcel"), status));
            }
            ISheet sheet = Shown(status);
            Assert.Equal(new[] { "L1", "L2" }, new[] { 3, 4 }.Select(r => sheet.GetRow(r).GetCell(0).StringCellValue));
        }

        /// <summary>最终结果 Excel报表 of five links of three lines each, on sheets of 10 rows: a sheet a link, each sheet made before the rows go on it.</summary>
        [Fact]
        public void TheFinalResultsLinksThatFillTheirSheetsGoOnSheetsOfTheirOwn()
        {
            string strCont = "CF" + DateTime.Now.ToString("HHmmssfff");
            int link = new Random().Next(1000, 9000) * 10;
            string strSql = "";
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
                typeof(Form_FinResult).GetField("MaxOFSheet", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, 10);
                Call(form, "QueryData", "<Conditions><Condition Name=\"ContainerNo\" Type=\"VarChar\" Value1=\"" + strCont + "\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>");
                Assert.Empty(Run(() => Call(form, "FinalResult2Excel"), status));
            }
            Assert.Equal(link.ToString(), Shown(status).GetRow(3).GetCell(0).ToString());
        }
    }
}
