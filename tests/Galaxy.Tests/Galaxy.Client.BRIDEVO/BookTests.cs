/*
 * Drives the account-book screens of Galaxy.Client.BRIDEVO through reflection. Each test writes a
 * workbook to a temporary file and feeds it to the batch import through that form's own open-file
 * dialog. It then runs a book form's query and reads back what was booked from the form's dataset.
 * Before each query the tests set frmQueryFormBase's private _strQueryCondition to a conditions
 * document with no field, so QueryData runs without the condition dialog. The DISCUS test changes
 * the login warehouse for its own run and puts it back in a finally block, so later tests see the
 * usual warehouse.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.BRIDEVO;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientBRIDEVO
{
    /// <summary>Galaxy.Client.BRIDEVO's account book: its batch import, the DISCUS import's merge relation read from it, and the declarations list.</summary>
    [Collection("Client environment")]
    public class BookTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>A book file as the batch import reads it: 料号, HS, English name, merge number, name, -, spec, 法检, 商检.</summary>
        private static string BookFile(string glassInspection)
        {
            // GetRandomFileName gives each call its own path, so a second import in the same test
            // never overwrites the first file; the .xls extension matches the binary HSSF format
            // written below.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".xls");
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
            // Row 0 holds only a header cell and the data starts on row 1. The stool has 法检 M and
            // 商检 A, while the cup's 商检 comes from the argument, so one builder gives both the
            // refused file (X) and the accepted one (L).
            string[][] rows = { new[] { "料号" }, new[] { "20000001", "9401690000", "STOOL", "21", "木凳", "", "木制", "M", "A" },
                new[] { "20000002", "7013370000", "CUP", "22", "玻璃杯", "", "玻璃", "", glassInspection } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++) (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(rows[r][c]);
            using (System.IO.FileStream stream = System.IO.File.Create(file))
                book.Write(stream);
            return file;
        }

        /// <summary>Reads the file chosen in the dialog's open-file dialog, then uploads it; the messages (answered OK) it reports.</summary>
        private static System.Collections.Generic.List<string> Import(string file)
        {
            // Every message logged while the form runs is collected here; this is how the import's
            // complaints are seen, since its message boxes are only answered.
            System.Collections.Generic.List<string> reported = new System.Collections.Generic.List<string>();
            LogHandler onLog = (sender, e) => reported.Add(e.Message);
            LogManagement.LogWrited += onLog;
            // The handler fills the open-file dialog and answers every other form with OK. The
            // action then calls button1_Click before button2_Click, in the order the summary
            // gives: read, then upload.
            using (Form_ItemBatch form = new Form_ItemBatch())
                Answering(f =>
                {
                    // The open-file dialog is recognised by its internal type name; its editable
                    // file-name combo box takes the path and its Open button confirms it, as a
                    // user would.
                    if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                    {
                        // Matching the exact ComboBox type and the DropDown style singles out the
                        // file-name box; if none or several match, Single throws and the test
                        // fails there.
                        f.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                    }
                    else f.DialogResult = DialogResult.OK;
                }, () => { Call(form, "button1_Click", null, EventArgs.Empty); Call(form, "button2_Click", null, EventArgs.Empty); });
            // Detaching the handler keeps log messages written by later tests out of this list.
            LogManagement.LogWrited -= onLog;
            return reported;
        }

        [Fact]
        public void TheBookImportRefusesAnUnknownInspectionNameAndBooksEachArticleUnderItsMergeNumber()
        {
            // 商检 X is none of the allowed names: reported, and nothing is booked
            Assert.Contains("发现不规范的商检名称：X", Import(BookFile("X")));
            Form_Book book = new Form_Book();
            // An empty Conditions element puts no filter on QueryData, so every booked part number
            // line is loaded.
            typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(book, "<Conditions></Conditions>");
            Call(book, "QueryData");
            Galaxy.Client.BRIDEVO.Ds.Item item = Field<Galaxy.Client.BRIDEVO.Ds.Item>(book, "item");
            // StartsWith("2000000") covers both 20000001 and 20000002, so neither article of the
            // refused file may have been booked.
            Assert.DoesNotContain(item.v_帐册料号明细.Rows.Cast<DataRow>(), r => ((string)r["料号"]).StartsWith("2000000"));

            Import(BookFile("L"));
            // The same form queries again, and the item fetched above is read afterwards, so the
            // test relies on QueryData refilling that same dataset.
            Call(book, "QueryData");
            // each article under its merge number, in the login warehouse's book, with its inspection names
            DataRow stool = item.v_帐册.FindBy项号编号((int)item.v_帐册料号明细.Rows.Cast<DataRow>().Single(r => (string)r["料号"] == "20000001")["项号编号"]);
            DataRow cup = item.v_帐册.FindBy项号编号((int)item.v_帐册料号明细.Rows.Cast<DataRow>().Single(r => (string)r["料号"] == "20000002")["项号编号"]);
            // The file held 9401690000 and the text 21, and the entry must show 商品编码 94016900 (its
            // first eight digits) and merge number 21 as an int.
            Assert.Equal(new object[] { 21, "A", "M", "94016900" }, new[] { stool["项号归并号"], stool["商检"], stool["法检"], stool["商品编码"] });
            // The cup, imported with 商检 L, must keep L and take the file's name 玻璃杯 as its 归并品名.
            Assert.Equal(new object[] { 22, "L", "玻璃杯" }, new[] { cup["项号归并号"], cup["商检"], cup["归并品名"] });
            book.Dispose();
        }

        [Fact]
        public void 新增项SavesThePartNumberLinesTypedIntoTheNewLineAndNoBlankOne()
        {
            Form_Book book = new Form_Book();
            // typed lets only the first Form_Item be filled in; any later Form_Item and every
            // other dialog are answered OK.
            bool typed = false;
            Answering(f =>
            {
                if (!(f is Form_Item) || typed) { f.DialogResult = DialogResult.OK; return; }
                typed = true;
                Control art = Field<Control>(f, "gridArt");
                // gridArt may be a plain DataGridView or an UltraGrid; for an UltraGrid the test
                // helper's View supplies the DataGridView that takes the typing.
                DataGridView view = art as DataGridView ?? Galaxy.Tests.Stubs.InfragisticsGridTests.View((Infragistics.Win.UltraWinGrid.UltraGrid)art);
                // the user types 序号 and 料号 into the new line, and so into the next
                foreach (string[] line in new[] { new[] { "1", "30000001" }, new[] { "2", "30000002" } })
                {
                    // 序号 goes into the last row, the grid's new line. 料号 then goes into whichever
                    // row the current cell is on after that, so each pair lands on one line and
                    // the next pair starts again at the new line.
                    Galaxy.Tests.Stubs.InfragisticsGridTests.Type(view, view.Rows.Count - 1, "序号", line[0]);
                    Galaxy.Tests.Stubs.InfragisticsGridTests.Type(view, view.CurrentCell.RowIndex, "料号", line[1]);
                }
                Call(f, "btnSave_Click", null, EventArgs.Empty);
                // If saving did not end the dialog with OK, Cancel ends it so that
                // EditButton_Click can return.
                if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
            }, () => Call(book, "EditButton_Click", null, EventArgs.Empty));
            typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(book, "<Conditions></Conditions>");
            Call(book, "QueryData");
            Galaxy.Client.BRIDEVO.Ds.Item item = Field<Galaxy.Client.BRIDEVO.Ds.Item>(book, "item");
            // Both part numbers must share one 项号编号. Sorting by 序号 must give exactly 30000001 then
            // 30000002, so a third, blank line would fail the comparison.
            int id = (int)item.v_帐册料号明细.Rows.Cast<DataRow>().Single(r => (string)r["料号"] == "30000001")["项号编号"];
            Assert.Equal(new[] { "30000001", "30000002" }, item.v_帐册料号明细.Select("项号编号=" + id, "序号").Select(r => r["料号"].ToString()));
            book.Dispose();
        }

        [Fact]
        public void TheDISCUSImportInAWarehouseWithoutABookSaysThereIsNoMergeRelation()
        {
            // Only this test logs in to 空仓; the finally block puts back 奉贤保仓, which the other
            // tests read from.
            EnvironmentManagement.RuntimeValue.SetValue("LoginWH", "空仓");
            // a book version this machine has not read yet
            EnvironmentManagement.SharedSetting.SetValue("bookver", -1);
            try
            {
                Form_DISCUS form = null;
                // Exactly one message box text, 没有可用的归并关系！, is expected while the form is created,
                // shown and its pending messages are processed.
                Assert.Equal(new[] { "没有可用的归并关系！" }, Galaxy.Tests.ClientEnvironment.LocalEnvironment.RunClosingMessageBoxes(() =>
                {
                    form = new Form_DISCUS();
                    form.Show();
                    Application.DoEvents();
                }));
                // The form must have closed itself after that message.
                Assert.True(form.IsDisposed);
            }
            finally { EnvironmentManagement.RuntimeValue.SetValue("LoginWH", "奉贤保仓"); }
        }

        [Fact]
        public void TheDeclarationsListOfAQueryWithNoFieldFilledLeavesOutTheNumberingBase()
        {
            // The self-closing <Conditions /> differs in text from the <Conditions></Conditions>
            // used by the other tests, and it is what the query dialog gives when nothing is
            // filled.
            using (Form_CustomBill form = new Form_CustomBill())
            {
                // the condition the query dialog gives with no field filled
                typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "<Conditions />");
                Call(form, "QueryData");
                Galaxy.Client.BRIDEVO.Ds.CustomBill bills = Field<Galaxy.Client.BRIDEVO.Ds.CustomBill>(form, "customBill");
                // CSM0001 being listed shows that the query returned real declarations.
                Assert.Contains("CSM0001", bills.v_报关单Head.Select(r => r.CSMID));
                // 300000 must not be listed as a CustomBill_ID even though no field narrows the
                // query.
                Assert.DoesNotContain("300000", bills.v_报关单Head.Select(r => r.CustomBill_ID));
            }
        }
    }
}
