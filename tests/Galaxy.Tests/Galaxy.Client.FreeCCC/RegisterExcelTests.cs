/*
 * Builds a legacy .xls workbook with NPOI in the temp folder and drives the register import form's
 * file loading. The open-file dialog is answered by typing the workbook's path into it. The test
 * then checks which rows reach the form's data set and how their cells are typed. Columns are read
 * by position, so the header texts only fill row 0 and each data cell must sit at the index of its
 * column.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.FreeCCC.ResearchTesting;
using Galaxy.Tests.ClientUserManagement;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientFreeCCC
{
    [Collection("Client environment")]
    public class RegisterExcelTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// 登记导入's 载入Excel文件 reads the sheet "testing" (a header row, the columns by position) as its OleDb query did:
        /// numbers, dates and texts into the grid, a row without 代理公司ID left out by the query's where clause.
        /// </summary>
        [Fact]
        public void AnExcelFilesRowsWithBothIdsAreLoadedIntoTheGrid()
        {
            // A unique name keeps runs apart; the file is deleted as soon as loading returns.
            string file = Path.Combine(Path.GetTempPath(), "register-" + Guid.NewGuid().ToString("N") + ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("testing");
            ICellStyle date = book.CreateCellStyle();
            // The date format makes the 进口日期 cell read back as a date instead of a bare serial
            // number.
            date.DataFormat = book.CreateDataFormat().GetFormat("yyyy-mm-dd");
            string[] header = { "国检监督机构ID", "代理公司ID", "合同协议号", "海关编号", "报检号", "提运单号", "发运日期", "进口日期", "进口备注", "有效期",
                "延期日期", "延期备注", "税则号列", "中文品名", "规格型号", "PartNumber", "序列号", "产品批号", "货币", "金额", "原产国" };
            IRow head = sheet.CreateRow(0);
            for (int c = 0; c < header.Length; c++) head.CreateCell(c).SetCellValue(header[c]);
            // Each row holds the two ids, the contract number, the product name and the amount;
            // the second row has no 代理公司ID and must be left out.
            object[][] rows = { new object[] { 10, 20, "HT-1", "试剂A", 12.5 }, new object[] { 10, null, "HT-2", "试剂B", 7 }, new object[] { 11, 21, "HT-3", "试剂C", 30 } };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                row.CreateCell(0).SetCellValue(Convert.ToDouble(rows[r][0]));
                // A null id leaves the cell uncreated, so that row's 代理公司ID is empty.
                if (rows[r][1] != null) row.CreateCell(1).SetCellValue(Convert.ToDouble(rows[r][1]));
                row.CreateCell(2).SetCellValue((string)rows[r][2]);
                // Column 7 is 进口日期 in the header; columns 13 and 19 below are 中文品名 and 金额.
                row.CreateCell(7).SetCellValue(new DateTime(2026, 3, 5));
                row.GetCell(7).CellStyle = date;
                row.CreateCell(13).SetCellValue((string)rows[r][3]);
                row.CreateCell(19).SetCellValue(Convert.ToDouble(rows[r][4]));
            }
            // The workbook is written out and the stream closed before the form opens the file.
            using (FileStream stream = File.Create(file)) book.Write(stream);

            frmRegisterImport form = new frmRegisterImport();
            Answering(dialog =>
            {
                // Any form other than the common file dialog, such as a message box, is simply
                // closed with OK.
                if (dialog.GetType().FullName != "System.Windows.Forms.CommonDialog+DialogForm") { dialog.DialogResult = DialogResult.OK; return; }
                // The path goes into the dialog's editable file-name combo, the only plain
                // ComboBox with DropDown style, and the Open button accepts it.
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            }, () => Call(form, "LoadExcelFile"));
            File.Delete(file);

            DataRow[] loaded = Field<DataSet>(form, "ds").Tables["v_RecordForResearchTesting"].Rows.Cast<DataRow>().ToArray();
            // Only HT-1 and HT-3 load, in sheet order; HT-2 lacks 代理公司ID.
            Assert.Equal(new[] { "HT-1", "HT-3" }, loaded.Select(r => (string)r["合同协议号"]));
            // The id comes back as an integer, though NPOI wrote every number as a double.
            Assert.Equal(21, loaded[1]["代理公司ID"]);
            Assert.Equal(new DateTime(2026, 3, 5), loaded[0]["进口日期"]);
            // 金额 arrives as a decimal, so the double 12.5 is compared as 12.5m.
            Assert.Equal(12.5m, loaded[0]["金额"]);
            Assert.Equal("试剂C", loaded[1]["中文品名"]);
        }
    }
}
