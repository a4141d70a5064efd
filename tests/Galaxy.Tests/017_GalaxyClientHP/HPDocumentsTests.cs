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
    /// <summary>017's documents from its DISCUS and declarations screens: the job sheet, 导单证, short-shipment bills and
    /// the inbound batch confirmation, on the BRIDEVO catalog.</summary>
    [Collection("011 environment")]
    public class HPDocumentsTests : IClassFixture<AdministrationEnvironment>
    {
        private static void QueryAll(Galaxy.Client.Environment.Common.frmQueryFormBase form)
        {
            typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(form, "<Conditions></Conditions>");
            Call(form, "QueryData");
        }

        private static UltraGridRow Select(Form_Invoice form, string invoiceNo)
        {
            UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
            UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["发票号码"].Text == invoiceNo);
            grid.ActiveRow = row;
            row.Selected = true;
            return row;
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void TheJobSheetWritesTheFilesContainerAndEachBillOnSheet作业单1()
        {
            using (Form main = new Form())
            {
                StatusStrip status = new StatusStrip();
                status.Items.Add(new ToolStripStatusLabel { Name = "lblStatus" });
                main.Controls.Add(status);
                main.Show();
                Form_Invoice form = new Form_Invoice();
                form.Show();
                QueryAll(form);
                Select(form, "INV0001");
                Call(form, "ToJob", null, System.EventArgs.Empty);
                string file = status.Items["lblStatus"].Text.Substring("Excel: ".Length);
                form.Close();
                NPOI.SS.UserModel.ISheet sheet;
                using (FileStream stream = File.OpenRead(file))
                    sheet = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheet("作业单1");
                File.Delete(file);
                Assert.Equal("CONT0001", sheet.GetRow(2).GetCell(2).StringCellValue);
                // the file's first bill (单据序号 1) on row 7
                Assert.Equal("BI0001", sheet.GetRow(6).GetCell(2).StringCellValue);
            }
        }

        [Fact]
        public void 导单证WritesTheTemplateOfTheFilesBusinessTypeUnderItsNameAndNeedsOneFileSelected()
        {
            string folder = NewFolder();
            Form_Invoice form = new Form_Invoice();
            form.Show();
            QueryAll(form);
            typeof(Form_Invoice).GetField("SavePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, folder);
            // no file selected: refused, nothing written
            Answering(DialogResult.OK, () => Call(form, "ToExcel", null, System.EventArgs.Empty));
            Assert.Empty(Directory.GetFiles(folder));
            // an export file (出口) is written from the 出口 template as <JobNo>-<container or shipment>.xls
            Select(form, "INV0003");
            Answering(DialogResult.OK, () => Call(form, "ToExcel", null, System.EventArgs.Empty));
            form.Close();
            Assert.Equal(new[] { "JOB0003-.xls" }, Directory.GetFiles(folder).Select(Path.GetFileName));
            Directory.Delete(folder, true);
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
                using (Form_shortages form = new Form_shortages("内销"))
                {
                    Call(form, "Make", folder);
                }
                System.Xml.XmlDocument bill = new System.Xml.XmlDocument();
                bill.Load(Directory.GetFiles(folder).Single(f => Path.GetFileName(f) == "WBK_COP_PDE_3_3_短装.xml"));
                Assert.Equal("BO0003", bill.SelectSingleNode("/WBK_PDE_ROOT/WBK_PDE_HEAD/WBOOK_NO").InnerText);
                Assert.Equal("-", bill.SelectSingleNode("/WBK_PDE_ROOT/WBK_PDE_HEAD/ACTION_DIR").InnerText);
                Assert.Equal("3", bill.SelectSingleNode("//WBK_PDE_ITEM_ORG/G_QTY").InnerText);
                Assert.Equal("10000001", bill.SelectSingleNode("//WBK_PDE_ITEM_ORG/COP_G_NO").InnerText);
                // no import line is short: 制单 says so and writes nothing
                File.Delete(Path.Combine(folder, "WBK_COP_PDE_3_3_短装.xml"));
                bool told = false;
                using (Form_shortages form = new Form_shortages("进口"))
                {
                    Answering(f => { told = true; f.DialogResult = DialogResult.OK; }, () => Call(form, "btnMake_Click", null, System.EventArgs.Empty));
                }
                Assert.True(told);
                Assert.Empty(Directory.GetFiles(folder));
            }
            finally
            {
                update._Update.Rows.Clear();
                update._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", "4", "OriginalQty", "SqldbNull");
                update.ExUpdate();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheInboundBatchConfirmationSetsTheWarehouseConfirmationOfThePastedDeclarations()
        {
            using (Form_CBill_Confirm confirm = new Form_CBill_Confirm())
            {
                Field<TextBox>(confirm, "txtBars").Text = "220120110000000001\r\n\r\n";
                Answering(DialogResult.OK, () => Call(confirm, "btnOK_Click", null, System.EventArgs.Empty));
            }
            using (Form_CustomBill form = new Form_CustomBill())
            {
                QueryAll(form);
                DataRow row = Field<Galaxy.Client.HP.Ds.CustomBill>(form, "customBill").v_报关单Head.Rows.Cast<DataRow>().Single(r => (string)r["CSMID"] == "CSM0001");
                Assert.Equal(UserManagement.CurrentUser.UserId, row["宜家确认"].ToString());
                Assert.NotEqual(System.DBNull.Value, row["宜家确认时间"]);
            }
            Galaxy.Client.HP.Ds.Update update = new Galaxy.Client.HP.Ds.Update();
            update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", "1", "IKEAWHCheck", "SqldbNull");
            update._Update.AddUpdateRow("CustomBill", "CustomBill_ID", "1", "IKEAWHCheckTime", "SqldbNull");
            update.ExUpdate();
        }
    }
}
