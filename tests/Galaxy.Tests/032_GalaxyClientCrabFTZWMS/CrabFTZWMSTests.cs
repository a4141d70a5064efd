using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Crab.FTZWMS;
using Galaxy.Client.Crab.HSDecForm;
using Galaxy.Client.Environment;
using Galaxy.Client.NebulaCommon;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientCrabFTZWMS
{
    /// <summary>032's jobs that run here (the customs web services are out of reach): the declaration editors that
    /// NebulaCommon opens by name, on the NebulaCommon seed, and the distribution-declaration list over the local
    /// SQLite store (GalaxySQLite.db), as the administrator.</summary>
    [Collection("011 environment")]
    public class CrabFTZWMSTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ADeclarationOpensInTheEditorOfItsKind()
        {
            // 7001 is a PortImport declaration (IEFlag type 1), so NebulaCommon picks the import editor by name.
            Form shown = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate { shown = shown ?? Application.OpenForms.OfType<frmHSDecFormEditBase>().FirstOrDefault(); };
                timer.Start();
                Answering(DialogResult.OK, () => Forms.ShowHSDecForm("7001"));
            }
            Assert.IsType<frmHSDecFormImportEdit>(shown);
            DataTable head = (DataTable)Field<UltraGrid>(shown, "ultGridHead").DataSource;
            Assert.Equal("220120241000000001", head.Rows.Cast<DataRow>().Single()["hf_HSNo"]);
        }

        [Fact]
        public void TheDistributionDeclarationListShowsTheLocalDeclarationsByStatus()
        {
            DBLite.DB.SqlForNonQuery("delete from tallator_FBDeclForm where df_HSIQFormID = @id", new[] { "@id" }, new[] { "32001" });
            DBLite.DB.SqlForNonQuery("insert into tallator_FBDeclForm (df_HSIQFormID, df_billNo, df_HSBillNo, df_Status, df_StatusDT) values (@id, @bill, @hs, @status, @dt)",
                new[] { "@id", "@bill", "@hs", "@status", "@dt" }, new[] { "32001", "FB32001", "HS32001", "1", "2026-12-01 10:00:00" });

            frmTALLATORProtionMOutQry list = null;
            Answering(DialogResult.OK, () => list = new frmTALLATORProtionMOutQry());
            Answering(DialogResult.OK, () => Call(list, "QueryData", ""));
            DataRow row = Field<DataSet>(list, "ds").Tables["TALLATOR_FBDeclForm"].Rows.Cast<DataRow>().Single(r => r["企业编号"].ToString() == "FB32001");
            Assert.Equal("上传成功", row["数据状态"]);
            Assert.Equal("HS32001", row["报关申请单号"]);
        }
    }
}
