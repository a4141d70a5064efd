using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAries
{
    /// <summary>
    /// 004's jobs of issue 40 through their screens, on the Pisces catalog, as the administrator of company 1: EMS, room-rent
    /// and pre-classification settlements, consulting acceptance, billing, registers and labels, gold-tax disks, EMS
    /// invoices, write-offs and payouts, NC vouchers, the seller's red invoices.
    /// </summary>
    [Collection("011 environment")]
    public class AriesJobsTests : IClassFixture<AdministrationEnvironment>
    {
        private static readonly Random Rnd = new Random();
        private static readonly int ThisMonth = DateTime.Now.Year * 100 + DateTime.Now.Month;

        private static int NewCustomer()
        {
            int id = 400000 + Rnd.Next(500000);
            Sql("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_ShortName, cm_Code) VALUES ({0}, N'作业客户{0}', N'ZY{0}', N'作业{0}', N'C{0}')", id);
            return id;
        }

        private static void Sql(string sql, params object[] args) => DBPisces.DB.SqlForNonQuery(string.Format(sql, args));

        private static DataTable Table(string sql, params object[] args) => SQL.GetDataTable(string.Format(sql, args));

        /// <summary>An agreement of the category, confirmed, in force this year; its id.</summary>
        private static int Agreement(int customer, int category, decimal fee = 0)
        {
            Sql("INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT, ag_ConfirmDT, 服务费) VALUES ({0}, 1, {1}, '{2}-01-01', '{2}-12-31', GETDATE(), {3})",
                customer, category, DateTime.Now.Year, fee);
            return Convert.ToInt32(Table("select max(ag_AgreementID) from Agreement where ag_CustomerID={0}", customer).Rows[0][0]);
        }

        /// <summary>The messages shown while the action runs, message boxes answered with answer.</summary>
        private static List<string> Shown(DialogResult answer, Action action)
        {
            List<string> log = new List<string>();
            LogHandler onLog = (sender, e) => log.Add(e.Message);
            LogManagement.LogWrited += onLog;
            try
            {
                Answering(form =>
                {
                    System.Reflection.FieldInfo text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    if (text != null) log.Add((string)text.GetValue(form));
                    form.DialogResult = answer;
                }, action);
            }
            finally { LogManagement.LogWrited -= onLog; }
            return log;
        }

        /// <summary>Clicks a query screen's menu button, with the grid's row of the key active.</summary>
        private static List<string> Press(Form list, string caption, string key, object id)
        {
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            grid.Selected.Rows.Clear();
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[key].Text == id.ToString());
            MenuStrip bar = Field<Galaxy.Client.Environment.Common.FormFX>(list, "_formFX").MenuBar;
            return Shown(DialogResult.Yes, () => bar.Items.Cast<ToolStripItem>().Single(i => i.Text == caption).PerformClick());
        }

        [Fact]
        public void TheMonthsSignedWaybillsAreSettledOnceACustomer()
        {
            int customer = NewCustomer();
            Sql("INSERT INTO CustomerInfoTELLERA (ie_CustomerID, ie_CompanyID, ie_PriceCover, ie_PriceService, ie_PriceRegionA) VALUES ({0}, 1, 2, 3, 10)", customer);
            Sql("INSERT INTO tellera.SignBill (sb_CompanyID, sb_Count, sb_CreatedBy, sb_CreatedDT, sb_SignUser, sb_SignDT) VALUES (1, 2, N'admin', GETDATE(), N'admin', GETDATE())");
            foreach (string no in new[] { "EA1", "EA2" })
            {
                Sql("INSERT INTO tellera.tellera (tellera_CompanyID, tellera_CustomerID, tellera_Category, tellera_No, tellera_RegionID, tellera_AdjustAmount) VALUES (1, {0}, N'tellera', N'{1}{0}', N'A', 1)", customer, no);
                Sql("INSERT INTO tellera.SignBillDetail (sbd_SignBillID, sbd_EMSID, sbd_TELLERANo) SELECT MAX(sb_ID), (SELECT MAX(tellera_EMSID) FROM tellera.tellera), N'{0}' FROM tellera.SignBill", no);
            }
            using (Galaxy.Client.Aries.BusinessRec.Market.frmBusinessRecCreateHelper wizard = new Galaxy.Client.Aries.BusinessRec.Market.frmBusinessRecCreateHelper(3, customer.ToString(), "作业客户" + customer))
            {
                Field<UltraTextEditor>(wizard, "InfoCompany").Tag = 1;
                foreach (int time in new[] { 1, 2 })
                    Assert.Contains("结算完成!", Shown(DialogResult.OK, () => Call(wizard, "Settle")));
            }
            // Cover 2, service 3, region A 10 and the adjustment 1 a waybill.
            DataRow settled = Table("select * from v_BusinessRec_Base where 客户ID={0}", customer).Rows.Cast<DataRow>().Single();
            Assert.Equal(32m, Convert.ToDecimal(settled["结算金额"]));
            Assert.Equal(3, Convert.ToInt32(settled["业务类型ID"]));
        }

        [Fact]
        public void AMonthsPlannedRentIsSettledOnceAndListed()
        {
            int customer = NewCustomer();
            int agreement = Agreement(customer, 14);
            Sql("INSERT INTO AgreementRecPayDetail (ad_AgreementID, ad_RecPayItemID, ad_DateTime, ad_Content, ad_Amount) VALUES ({0}, 4, GETDATE(), N'房租', 3000)", agreement);
            using (Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecRoomRentCreateHelper wizard = new Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecRoomRentCreateHelper())
            {
                Field<UltraComboEditor>(wizard, "infoCompany").Value = 1;
                foreach (int time in new[] { 1, 2 })
                    Assert.Contains("结算完成!", Shown(DialogResult.OK, () => Call(wizard, "Settle")));
            }
            using (Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecRoomRent list = new Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecRoomRent())
            {
                Call(list, "QueryData", "");
                DataRow row = Field<DataSet>(list, "ds").Tables["结算清单"].Rows.Cast<DataRow>().Single(r => r["客户ID"].ToString() == customer.ToString());
                Assert.Equal(3000m, Convert.ToDecimal(row["调整后金额"]));
                Assert.Equal(ThisMonth, Convert.ToInt32(row["所属月份"]));
            }
        }

        [Fact]
        public void ImportedPreClassificationApplicationsAreSettledAtTheAgreementsFeeEach()
        {
            int customer = NewCustomer();
            Agreement(customer, 15, 80);
            using (Galaxy.Client.Aries.Consult.frmYuGuiLeiImport import = new Galaxy.Client.Aries.Consult.frmYuGuiLeiImport())
            {
                DataTable lines = Field<DataSet>(import, "ds").Tables[0];
                foreach (string no in new[] { "A-1", "A-2" })
                {
                    DataRow line = lines.NewRow();
                    line["品牌"] = "ARES";
                    line["货号"] = no;
                    line["中文品名"] = "测量仪";
                    line["海关编码"] = "9031809090";
                    lines.Rows.Add(line);
                }
                Field<UltraComboEditor>(import, "infoCustoms").Text = "上海海关";
                Field<UltraComboEditor>(import, "infoCategory").Text = "预归类";
                Assert.Contains(Shown(DialogResult.OK, () => Call(import, "Import")), m => m.Contains("请指定客户名称"));
                Field<UltraTextEditor>(import, "infoCustomer").GXSetValue("作业客户" + customer, customer.ToString());
                Assert.Contains("导入成功!", Shown(DialogResult.OK, () => Call(import, "Import")));
            }
            Assert.Equal(2, Convert.ToInt32(Table("select count(*) from ygl.YuguileiApp where ya_CustomerID={0}", customer).Rows[0][0]));

            using (Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecYuguileiCreateHelperA wizard = new Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecYuguileiCreateHelperA())
            {
                Field<UltraComboEditor>(wizard, "infoCompany").Value = 1;
                foreach (int time in new[] { 1, 2 })
                    Shown(DialogResult.OK, () => Call(wizard, "Settle"));
            }
            Assert.Equal(160m, Convert.ToDecimal(Table("select 结算金额 from v_BusinessRecConsult_Yuguilei where 客户ID={0}", customer).Rows.Cast<DataRow>().Single()[0]));
        }

        [Fact]
        public void AConsultingCaseIsAcceptedOnceAndTheAcceptanceUndone()
        {
            int customer = NewCustomer();
            int agreement = Agreement(customer, 10);
            using (Galaxy.Client.Aries.Consult.frmConsult list = new Galaxy.Client.Aries.Consult.frmConsult())
            {
                Assert.Empty(Press(list, "受理", "协议ID", agreement).Where(m => m.Contains("Error") || m.Contains("错误")));
                Assert.Contains(Press(list, "受理", "协议ID", agreement), m => m.Contains("项目已受理"));
                Field<UltraComboEditor>(list, "infoAcceptStatus").Text = "已受理";
                Call(list, "QueryData", "");
                Assert.NotEqual("", Field<DataSet>(list, "ds").Tables["协议"].Rows.Cast<DataRow>().Single(r => r["协议ID"].ToString() == agreement.ToString())["受理人"].ToString());
                Press(list, "撤销受理", "协议ID", agreement);
            }
            Assert.True(Table("select 受理人 from v_AgreementConsult where 协议ID={0}", agreement).Rows[0][0] is DBNull);
        }
    }
}
