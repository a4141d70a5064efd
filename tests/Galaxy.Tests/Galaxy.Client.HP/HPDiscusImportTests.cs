/*
 * Writes a one-row workbook with NPOI into a temp folder and runs Form_DISCUS's import on it. It
 * then checks through raw SQL that exactly one bill was added and that the imported line holds the
 * article and price from the sheet. The Sql helper is also used by HPTests to insert, read and
 * delete CustomBill rows.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.HP;
using Galaxy.Tests.ClientUserManagement;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientHP
{
    [Collection("Client environment")]
    public class HPDiscusImportTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// HP's 导入DISCUS: a sheet of booked part numbers (column B) and prices (D) becomes a file with its bill and lines
        /// after the catalog's own bills (the set numbered them -1, -2..., which sp_discus put onto the last bill there).
        /// </summary>
        [Fact]
        public void AnExcelFileOfBookedArticlesIsImportedAfterTheFilesBefore()
        {
            // A random folder name under the temp path gives the written workbook its own
            // directory.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            XSSFWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            sheet.CreateRow(0).CreateCell(1).SetCellValue("料号");
            IRow row = sheet.CreateRow(1);
            row.CreateCell(1).SetCellValue("10000003");
            // Cells are zero-based, so the sheet holds the article in B2 and the price as the text
            // "2.5" in D2; it has no quantity column.
            row.CreateCell(3).SetCellValue("2.5");
            using (FileStream stream = File.Create(Path.Combine(folder, "hp.xlsx"))) book.Write(stream);
            // Bills are counted before the import so that the check after it can expect exactly
            // one more.
            int bills = Sql("SELECT Bill_ID FROM In_Out_Bill").Rows.Count;

            using (Form_DISCUS form = new Form_DISCUS())
            {
                Field<Label>(form, "label2").Text = folder;
                Field<CheckedListBox>(form, "FileList").Items.Add("hp.xlsx", CheckState.Checked);
                // The folder comes from label2 and the file from the checked FileList item. Any
                // dialog the click shows is answered Yes.
                Answering(DialogResult.Yes, () => Call(form, "button1_Click", null, System.EventArgs.Empty));
                Assert.True(Field<TextBox>(form, "textBox1").Text.Contains("hp.xlsx成功导入。"), Field<TextBox>(form, "textBox1").Text);
            }
            Directory.Delete(folder, true);
            Assert.Equal(bills + 1, Sql("SELECT Bill_ID FROM In_Out_Bill").Rows.Count);
            DataRow line = Sql("SELECT d.Article, d.Qty, d.Price FROM Invoice i INNER JOIN In_Out_Bill b ON i.InvID = b.InvID"
                + " INNER JOIN In_Out_Detail d ON b.Bill_ID = d.Bill_ID WHERE i.DISCUSFile = 'hp.xlsx'").Rows.Cast<DataRow>().Single();
            // Qty and Price are converted to decimal, so the comparison does not depend on the
            // column types.
            Assert.Equal(new object[] { "10000003", 88m, 2.5m }, new[] { line["Article"], System.Convert.ToDecimal(line["Qty"]), System.Convert.ToDecimal(line["Price"]) });
        }

        internal static DataTable Sql(string sql)
        {
            // Loads the type by name from the assembly that holds Galaxy.Client.BRIDEVO.MainAddin
            // and invokes its static ExecuteSql(string) with a null target. The result is cast to
            // DataTable, so a call that returns anything else throws.
            return (DataTable)typeof(Galaxy.Client.BRIDEVO.MainAddin).Assembly.GetType("Galaxy.Client.BRIDEVO.AK").GetMethod("ExecuteSql", new[] { typeof(string) }).Invoke(null, new object[] { sql });
        }
    }
}
