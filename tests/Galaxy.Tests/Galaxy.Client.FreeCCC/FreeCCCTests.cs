using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.FreeCCC;
using Galaxy.Client.FreeCCC.ResearchTesting;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientFreeCCC
{
    /// <summary>Galaxy.Client.FreeCCC's job through its own dialogs' code, on the FreeCCC catalog (db/FreeCCC), as the administrator.</summary>
    [Collection("Client environment")]
    public class FreeCCCTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>Clicks a button that the dialog added to its tool bar with AddButton.</summary>
        private static void Click(Form form, string strButton)
        {
            Field<ToolStrip>(form, "tspMain").Items[strButton].PerformClick();
        }

        private static string Property(Form form, string strName)
        {
            return (string)form.GetType().GetProperty(strName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void ImportedRowsAreRegisteredUnderTheUsersCCCIdAndGetTheirRecordIds()
        {
            string contract = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            frmRegisterImport form = new frmRegisterImport();
            DataTable grid = Field<DataSet>(form, "ds").Tables["v_RecordForResearchTesting"];
            for (int i = 1; i <= 2; i++)
            {
                DataRow row = grid.NewRow();
                row["国检监督机构ID"] = 10;
                row["代理公司ID"] = 20;
                row["合同协议号"] = contract;
                row["中文品名"] = "试剂" + i;
                row["进口日期"] = new DateTime(2026, 3, 5);
                row["金额"] = 12.5m * i;
                grid.Rows.Add(row);
            }

            Call(form, "Import");

            Assert.All(grid.Rows.Cast<DataRow>(), r => Assert.NotEqual(DBNull.Value, r["免办记录ID"]));
            DataTable saved = DBFreeCCC.GetDataTable("select rt_RecordID, rt_ChineseName, rt_Amount, rt_CreatedBy from RecordForResearchTesting where rt_ContractNo = '" + contract + "' order by rt_RecordID");
            Assert.Equal(new[] { "试剂1", "试剂2" }, saved.Rows.Cast<DataRow>().Select(r => (string)r["rt_ChineseName"]));
            Assert.Equal(25m, Convert.ToDecimal(saved.Rows[1]["rt_Amount"]));
            Assert.Equal(grid.Rows[1]["免办记录ID"].ToString(), saved.Rows[1]["rt_RecordID"].ToString());
            // the administrator is CCC user 1 (db/FreeCCC seed), found through v_Users by his UserIntId
            Assert.Equal("1", saved.Rows[0]["rt_CreatedBy"].ToString());
            // the grid's 进口日期 came as JSON text and is kept as a datetime, which T-SQL's date arithmetic reads
            Assert.Equal(new DateTime(2026, 3, 6), DBFreeCCC.GetDataTable("select rt_ImportDT + 1 from RecordForResearchTesting where rt_RecordID = " + saved.Rows[0]["rt_RecordID"]).Rows[0][0]);
        }

        [Fact]
        public void AReturnForExportNeedsItsCustomsNumberAndGivesTheDateOnly()
        {
            // ShowForm's own steps, with the dialog shown modeless so that the test can fill it in.
            frmCancelExportReturn form = new frmCancelExportReturn();
            Call(form, "InitForm");
            Call(form, "InitEvent");
            form.Show();
            Field<UltraDateTimeEditor>(form, "infoExportDT").Value = new DateTime(2026, 3, 5, 14, 30, 0);
            Field<UltraTextEditor>(form, "infoExportBLNo").Value = "BL1";
            Field<UltraTextEditor>(form, "infoExportCountry").Value = "US";
            Answering(DialogResult.OK, () => Click(form, "确定"));
            Assert.Equal(DialogResult.None, form.DialogResult);

            Field<UltraTextEditor>(form, "infoExportCustomNo").Value = "220120260000000001";
            Click(form, "确定");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("2026-03-05", Property(form, "ExportDT"));
            Assert.Equal("已退运", Property(form, "RecordStatus"));
        }
    }
}
