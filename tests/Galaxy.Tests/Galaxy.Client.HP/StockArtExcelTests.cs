/*
 * Builds small .xls stock workbooks with NPOI in the temp folder, each with a six-column header
 * row and then data rows. Each file is handed to Form_Stock_Art_BRIDEVO by putting its path into
 * the private textBox1 inside Answering with DialogResult.OK. The file is then deleted, and the
 * form's private dt table and button1 are read through Field. The three cases cover a line from
 * source 294 against one from another source, quantities stored as numeric or text cells, and a
 * quantity cell that is missing altogether.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.HP.Report;
using Galaxy.Tests.ClientUserManagement;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientHP
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, and IClassFixture gives these
    /// tests one shared AdministrationEnvironment.
    /// </summary>
    [Collection("Client environment")]
    public class StockArtExcelTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>两仓库存导亿通: the stock file chosen is loaded into the list (the sheet's table was added to a second set).</summary>
        [Fact]
        public void AStockFilesLinesAreListedForExport()
        {
            // The "N" format of a Guid gives 32 hex digits with no hyphens, so every run writes a
            // file name of its own.
            string file = Path.Combine(Path.GetTempPath(), "stock-" + Guid.NewGuid().ToString("N") + ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("库存");
            // Quantities are doubles so that they become numeric cells. ART-1 comes from source
            // 294 and ART-2 from source 101, and both have a time.
            object[][] rows = { new object[] { "料号", "仓库", "库位", "入库时间", "来源", "数量" },
                new object[] { "ART-1", "WH1", "A-01", "2026-11-02 10:00:00", "294", 120.0 }, new object[] { "ART-2", "WH2", "B-07", "2026-11-03 09:30:00", "101", 45.0 } };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                // Double values become numeric cells and every other value becomes a string cell,
                // all six columns of each row.
                for (int c = 0; c < 6; c++)
                    if (rows[r][c] is double) row.CreateCell(c).SetCellValue((double)rows[r][c]); else row.CreateCell(c).SetCellValue((string)rows[r][c]);
            }
            // The using closes the stream, so the workbook is complete on disk before the form
            // reads it.
            using (FileStream stream = File.Create(file)) book.Write(stream);

            using (Form_Stock_Art_BRIDEVO form = new Form_Stock_Art_BRIDEVO())
            {
                Answering(DialogResult.OK, () => Field<TextBox>(form, "textBox1").Text = file);
                // Deleting right after the text is set shows that the form has already read the
                // rows into dt.
                File.Delete(file);
                DataRow[] listed = Field<DataTable>(form, "dt").Rows.Cast<DataRow>().ToArray();
                // The warehouse and location are joined as "WH1*A-01", source 294 gives category
                // "1", and the numeric quantity stays the double 120.0.
                Assert.Equal(new object[] { "ART-1", "WH1*A-01", "1", 120.0 }, new[] { listed[0]["COP_G_NO"], listed[0]["WH_LOC"], listed[0]["G_Category"], listed[0]["G_QTY"] });
                // Source 101 gives category "0", and its time is DBNull even though the sheet held
                // "2026-11-03 09:30:00".
                Assert.Equal(new object[] { "ART-2", "0", DBNull.Value }, new[] { listed[1]["COP_G_NO"], listed[1]["G_Category"], listed[1]["G_F_TIME"] });
            }
        }

        /// <summary>A line of another source than 294 is listed without its time, which may be empty.</summary>
        [Fact]
        public void AStockLineOfAnotherSourceNeedsNoTime()
        {
            string file = Path.Combine(Path.GetTempPath(), "stock-" + Guid.NewGuid().ToString("N") + ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("库存");
            // Every value is a string here, including the quantity "5" and an empty time.
            string[][] rows = { new[] { "料号", "仓库", "库位", "入库时间", "来源", "数量" }, new[] { "ART-3", "WH2", "B-08", "", "101", "5" } };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                // Every cell is written as text, so the quantity cell is a string cell rather than
                // a numeric one.
                for (int c = 0; c < 6; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (FileStream stream = File.Create(file)) book.Write(stream);

            using (Form_Stock_Art_BRIDEVO form = new Form_Stock_Art_BRIDEVO())
            {
                Answering(DialogResult.OK, () => Field<TextBox>(form, "textBox1").Text = file);
                File.Delete(file);
                // Single fails if ART-3 is listed twice or not at all.
                Assert.Equal("0", Field<DataTable>(form, "dt").Rows.Cast<DataRow>().Single(r => (string)r["COP_G_NO"] == "ART-3")["G_Category"]);
            }
        }

        /// <summary>A line whose quantity cell is empty is listed with quantity 0, the lines after it are loaded too, and export is offered again.</summary>
        [Fact]
        public void AStockLineWithAnEmptyQuantityIsListedAsZero()
        {
            string file = Path.Combine(Path.GetTempPath(), "stock-" + Guid.NewGuid().ToString("N") + ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("库存");
            // ART-4 has a null quantity, and ART-5 comes after it with 7.0.
            object[][] rows = { new object[] { "料号", "仓库", "库位", "入库时间", "来源", "数量" },
                new object[] { "ART-4", "WH1", "A-02", "2026-11-04 08:00:00", "294", null }, new object[] { "ART-5", "WH2", "B-09", "", "101", 7.0 } };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                // Null values get no cell at all, so ART-4's quantity cell is absent rather than
                // an empty string.
                for (int c = 0; c < 6; c++)
                    if (rows[r][c] is double) row.CreateCell(c).SetCellValue((double)rows[r][c]); else if (rows[r][c] != null) row.CreateCell(c).SetCellValue((string)rows[r][c]);
            }
            using (FileStream stream = File.Create(file)) book.Write(stream);

            using (Form_Stock_Art_BRIDEVO form = new Form_Stock_Art_BRIDEVO())
            {
                Answering(DialogResult.OK, () => Field<TextBox>(form, "textBox1").Text = file);
                File.Delete(file);
                DataRow[] listed = Field<DataTable>(form, "dt").Rows.Cast<DataRow>().ToArray();
                // The absent quantity is listed as 0.0, and source 294 still gives category "1".
                Assert.Equal(new object[] { "ART-4", "1", 0.0 }, new[] { listed[0]["COP_G_NO"], listed[0]["G_Category"], listed[0]["G_QTY"] });
                // The line after the empty quantity is loaded with its quantity 7.0.
                Assert.Equal(new object[] { "ART-5", 7.0 }, new[] { listed[1]["COP_G_NO"], listed[1]["G_QTY"] });
                // After loading, button1 is enabled and labelled "导出".
                Assert.True(Field<Button>(form, "button1").Enabled);
                Assert.Equal("导出", Field<Button>(form, "button1").Text);
            }
        }
    }
}
