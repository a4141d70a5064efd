/*
 * Writes each SyraLor Excel template into a fresh temporary folder through WriteFile. Each .xlt
 * file is then opened with Excel interop as a new workbook based on it, and the sheets the exports
 * address must exist. eswBill is written twice, so writing over an existing file must succeed.
 * Excel is quit and the folder removed at the end.
 */
using System.IO;
using Galaxy.Client.SyraLor;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace Galaxy.Tests.ClientSyraLor
{
    /// <summary>Galaxy.Client.SyraLor's template writer, as Galaxy.Client.BRIDEVO and Galaxy.Client.NORVANIX call it: each template written to a folder and opened as their exports open it.</summary>
    public class WriteFileTests
    {
        [Fact]
        public void EachTemplateIsWrittenAndHoldsTheSheetsItsExportAddresses()
        {
            // GetRandomFileName gives a new folder name, so files from earlier runs never mix in.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            WriteFile writer = new WriteFile();
            writer.NORVANIX_Final_result(folder);
            writer.inbound_daily_report(folder);
            writer.MonthlySummary(folder);
            writer.MonthlySummary1(folder);
            writer.eswBill(folder);
            writer.esw_in(folder);
            writer.esw_out(folder);
            writer.esw_Inv(folder);
            // a second write replaces the first
            writer.eswBill(folder);

            // Workbooks.Add with a file path creates a new workbook from that template, so Excel
            // must be installed where the test runs.
            Application excel = new Application();
            // Sheets is indexed by name when given a string and by position when given an int, as
            // in the loop below.
            Assert.NotNull(excel.Workbooks.Add(Path.Combine(folder, "NORVANIX_Final_result.xlt")).Sheets["1"]);
            Assert.NotNull(excel.Workbooks.Add(Path.Combine(folder, "eswBill.xlt")).Sheets["2"]);
            Assert.NotNull(excel.Workbooks.Add(Path.Combine(folder, "esw_in.xlt")).Sheets["2"]);
            Assert.NotNull(excel.Workbooks.Add(Path.Combine(folder, "esw_out.xlt")).Sheets["2"]);
            Assert.NotNull(excel.Workbooks.Add(Path.Combine(folder, "esw_Inv.xlt")).Sheets["eswInv"]);
            foreach (string name in new[] { "MonthlySummary", "MonthlySummary1", "inbound_daily_report" })
                Assert.NotNull(excel.Workbooks.Add(Path.Combine(folder, name + ".xlt")).Sheets[1]);
            excel.Quit();
            Directory.Delete(folder, true);
        }
    }
}
