/*
 * Loads the product and customer list screens through their QueryData with an empty condition and
 * calls their txt export methods by reflection. Each export's message box is answered OK, and its
 * text is read from the box's private msgbox_text field. The file name is cut from the end of that
 * message, and the file is read with the system default encoding. The file and its folder are then
 * deleted before the lines are checked. In both files, data lines start after three header lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.InvHelper;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientInvHelper
{
    /// <summary>
    /// Tests in this collection run one after another, and they share one
    /// AdministrationEnvironment.
    /// </summary>
    [Collection("Client environment")]
    public class TaxTxtExportTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// 商品编码库 导出为金税txt文件 of the active product: the file named in the message is written (its folder c:\票务助手导出,
        /// made by Galaxy.Client.Smart's Base.CreateDirectory, is the one the file is then opened in: c:/票务助手导出 in the working folder).
        /// </summary>
        [Fact]
        public void TheActiveProductIsExportedToTheTaxSoftwaresTxtFile()
        {
            frmProduct list = new frmProduct();
            // An empty condition string is passed to QueryData, which loads the list into ultGrid.
            Call(list, "QueryData", "");
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            // First throws on an empty grid, so at least one product must already exist.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().First();
            List<string> messages = new List<string>();
            Answering(box =>
            {
                messages.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                box.DialogResult = DialogResult.OK;
            }, () => Call(list, "Product_ExportTxt", false));

            // Single requires exactly one message box. The fixed prefix is cut off by its length,
            // and backslashes become the platform separator. For example, "c:\票务助手导出\x.txt"
            // becomes "c:/票务助手导出/x.txt" on Unix, which is a path relative to the working folder.
            string file = messages.Single().Substring("商品编码导出完毕, 文件名: ".Length).Replace('\\', Path.DirectorySeparatorChar);
            string[] lines = File.ReadAllLines(file, System.Text.Encoding.Default);
            File.Delete(file);
            // Directory.Delete without recursion only succeeds on an empty folder, so nothing else
            // may be left in it.
            Directory.Delete(Path.Combine("c:", "票务助手导出"));
            // lines[3] is the first data line. An ID of "123" is expected as "00000123~~" followed
            // by the name and "~~".
            Assert.StartsWith(grid.ActiveRow.Cells["商品ID"].Text.Trim().PadLeft(8, '0') + "~~" + grid.ActiveRow.Cells["商品名称"].Text.Trim() + "~~", lines[3]);
        }

        /// <summary>
        /// 客户编码库 导出为金税txt文件, all customers, with no active row (as right after loading): each line has the header
        /// line's 11 fields (编码~~名称~~简码~~税号~~地址电话~~银行帐号~~邮件地址~~备注~~~~~~False).
        /// </summary>
        [Fact]
        public void AllCustomersAreExportedWithTheHeadersFieldsWhenNoRowIsActive()
        {
            frmCustomer list = new frmCustomer();
            Call(list, "QueryData", "");
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            // Clearing the active row reproduces the state right after loading.
            grid.ActiveRow = null;
            string message = null;
            Answering(box =>
            {
                message = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
                box.DialogResult = DialogResult.OK;
            }, () => Call(list, "Customer_ExportTxt", true));

            string file = message.Substring("客户编码导出完毕, 文件名: ".Length).Replace('\\', Path.DirectorySeparatorChar);
            string[] lines = File.ReadAllLines(file, System.Text.Encoding.Default);
            File.Delete(file);
            Directory.Delete(Path.Combine("c:", "票务助手导出"));
            // Three header lines plus one line for each grid row.
            Assert.Equal(3 + grid.Rows.Count, lines.Length);
            // StringSplitOptions.None keeps empty fields, so the 11 fields mean 10 "~~" separators
            // even where fields are empty.
            Assert.All(lines.Skip(3), l => Assert.Equal(11, l.Split(new[] { "~~" }, StringSplitOptions.None).Length));
        }
    }
}
