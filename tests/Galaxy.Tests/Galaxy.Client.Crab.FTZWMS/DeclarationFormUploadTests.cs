using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Crab.FTZWMS;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;
using frmHSIQForm = Galaxy.Client.NebulaCommon.wms.frmHSIQForm;

namespace Galaxy.Tests.ClientCrabFTZWMS
{
    /// <summary>Galaxy.Client.Crab.FTZWMS's 报关申请单 上传 (集中报关) of the forms that Galaxy.Client.NebulaCommon's 报关申请单 makes with 生成海关报文 (the seeded notes 2001, two
    /// lines, and 4402, one line), sent to the FTZ warehouse service's stand-in.</summary>
    [Collection("Client environment")]
    public class DeclarationFormUploadTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TwoGeneratedFormsAreUploadedAndGetTheirNumbers()
        {
            using (StandIn service = new StandIn("FtzWmsService", StandIn.FolderArgument, "galaxy", "galaxy", "3122440001", "WGQ001"))
            {
                WarehouseServiceTests.PointedAt(service.Port, () =>
                {
                    Assert.Null(WarehouseServiceTests.LogIn("galaxy", "galaxy"));
                    Notes("生成海关报文", "2001", "4402");
                    string log = Upload();
                    foreach (string id in new[] { "2001", "4402" })
                    {
                        DataRow form = Form(id);
                        Assert.Equal("1", form["df_Status"]);
                        Assert.StartsWith("JB", form["df_HSBillNo"].ToString());
                        Assert.Contains("企业编号[" + id + "]对应集中报关申请单[" + form["df_HSBillNo"] + "]单号上传成功", log);
                    }
                    Assert.NotEqual(Form("2001")["df_HSBillNo"], Form("4402")["df_HSBillNo"]);
                    Assert.Contains("成功[2]条，失败[0]条", log);
                    Assert.Equal(3, File.ReadAllText(Path.Combine(service.Folder, "portionmout.xml")).Split(new[] { "<ProtionMOutODetail" }, System.StringSplitOptions.None).Length - 1);
                    Notes("删除海关报文", "2001", "4402");
                });
            }
        }

        [Fact]
        public void AFormUploadedAgainIsRefused()
        {
            using (StandIn service = new StandIn("FtzWmsService", StandIn.FolderArgument, "galaxy", "galaxy", "3122440001", "WGQ001"))
            {
                WarehouseServiceTests.PointedAt(service.Port, () =>
                {
                    Assert.Null(WarehouseServiceTests.LogIn("galaxy", "galaxy"));
                    Notes("生成海关报文", "2001");
                    Upload();
                    Assert.Equal("1", Form("2001")["df_Status"]);
                    // its message deleted (an uploaded form may be) and made again: the same form number goes a second time
                    Notes("删除海关报文", "2001");
                    Notes("生成海关报文", "2001");
                    string log = Upload();
                    DataRow form = Form("2001");
                    Assert.Equal("2", form["df_Status"]);
                    Assert.Equal("2001 已上传，不能重复上传", form["df_SendFailRemark"]);
                    Assert.Contains("企业编号[2001]集中报关申请单数据上传失败！错误[2001 已上传，不能重复上传]", log);
                    Notes("删除海关报文", "2001");
                });
            }
        }

        /// <summary>Runs an action of Galaxy.Client.NebulaCommon's 报关申请单 on the notes picked in its list, answering its messages.</summary>
        private static void Notes(string action, params string[] ids)
        {
            // the local store outlives a run: forms an earlier run left behind would stop 生成海关报文
            if (action == "生成海关报文")
                foreach (string id in ids)
                {
                    DBLite.DB.SqlForNonQuery("delete from tallator_FBDeclForm where df_HSIQFormID = @id", new[] { "@id" }, new[] { id });
                    DBLite.DB.SqlForNonQuery("delete from tallator_FBDeclFormDetail where od_HSIQFormID = @id", new[] { "@id" }, new[] { id });
                }
            using (frmHSIQForm list = new frmHSIQForm())
            {
                // from a day back, as the seeded notes are of the day the catalog was made, which a run past midnight leaves behind
                Field<UltraDateTimeEditor>(list, "infoCreatedDT1").Value = System.DateTime.Today.AddDays(-1);
                Call(list, "QueryData", "");
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                foreach (UltraGridRow row in grid.Rows.Cast<UltraGridRow>().Where(r => ids.Contains(r.Cells["关务建议书ID"].Text)))
                    grid.Selected.Rows.Add(row);
                Assert.Equal(ids.Length, grid.Selected.Rows.Count);
                string shown = null;
                Answering(f => { shown = Field<string>(f, "msgbox_text"); f.DialogResult = DialogResult.Yes; }, () => Call(list, action));
                Assert.StartsWith(ids.Length + "条记录操作成功\r\n", shown);
            }
        }

        /// <summary>报关申请单 上传 as its button runs it; returns its log.</summary>
        private static string Upload()
        {
            frmTALLATORProtionMOutUpload upload = null;
            Answering(DialogResult.OK, () => upload = new frmTALLATORProtionMOutUpload());
            using (upload)
            {
                Call(upload, "UploadProtionMOutData");
                return Field<TextBox>(upload, "txtResult").Text;
            }
        }

        private static DataRow Form(string id)
        {
            return DBLite.DB.SqlForDataTable("select * from tallator_FBDeclForm where df_HSIQFormID = @id", new[] { "@id" }, new[] { id }).Rows[0];
        }
    }
}
