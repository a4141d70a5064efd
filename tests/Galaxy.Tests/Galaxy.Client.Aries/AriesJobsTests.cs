/*
 * Drives the Aries client's job screens end to end against the shared database. Each test seeds
 * rows with raw SQL for a newly numbered customer, opens a form, sets its private controls and
 * calls its private methods by name, then checks both the messages the form showed and the rows or
 * views it left behind. NewCustomer, Agreement and WrittenOff build the fixtures. Shown gathers
 * log messages and message-box texts while answering every dialog with one fixed result, and Press
 * builds on Shown to click a menu item with a grid row active. Several inserts pick up the
 * previous insert's row through MAX ids, so their order within a test matters.
 */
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
    /// Galaxy.Client.Aries's jobs through their screens, on the Pisces catalog, as the administrator of company 1: EMS, room-rent
    /// and pre-classification settlements, consulting acceptance, billing, registers and labels, gold-tax disks, EMS
    /// invoices, write-offs and payouts, NC vouchers, the seller's red invoices.
    /// </summary>
    [Collection("Client environment")]
    public class AriesJobsTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// Shared by every test for customer ids and red-invoice numbers. It is not seeded, so each
        /// run draws different values.
        /// </summary>
        private static readonly Random Rnd = new Random();
        /// <summary>
        /// A yyyyMM month key: year Y and month 7 give Y*100+7, written as Y07. It is compared with
        /// br_YYYYMM and with the screens' 所属月份 column.
        /// </summary>
        private static readonly int ThisMonth = DateTime.Now.Year * 100 + DateTime.Now.Month;

        /// <summary>
        /// Inserts a customer whose every name column embeds its id, so later lookups by name or id
        /// find only this test's rows.
        /// </summary>
        private static int NewCustomer()
        {
            // Next(500000) yields 0..499999, so ids fall between 400000 and 899999.
            int id = 400000 + Rnd.Next(500000);
            // The full name 作业客户{id} is the text the tests later type into customer pickers and
            // match in views.
            Sql("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_ShortName, cm_Code) VALUES ({0}, N'作业客户{0}', N'ZY{0}', N'作业{0}', N'C{0}')", id);
            return id;
        }

        /// <summary>
        /// Arguments are spliced into the SQL text by string.Format, so callers quote string values
        /// themselves (N'{1}') and pass the word NULL as a string where needed.
        /// </summary>
        private static void Sql(string sql, params object[] args) => DBPisces.DB.SqlForNonQuery(string.Format(sql, args));

        /// <summary>
        /// Uses the same formatting as Sql; callers read cell [0][0] or use Single() to check that
        /// exactly one row came back.
        /// </summary>
        private static DataTable Table(string sql, params object[] args) => SQL.GetDataTable(string.Format(sql, args));

        /// <summary>An agreement of the category, confirmed, in force this year; its id.</summary>
        private static int Agreement(int customer, int category, decimal fee = 0)
        {
            // The agreement is for company 1, runs from the first to the last day of the current
            // year and is confirmed now. The fee lands in 服务费, which the pre-classification
            // settlement later multiplies.
            Sql("INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT, ag_ConfirmDT, 服务费) VALUES ({0}, 1, {1}, '{2}-01-01', '{2}-12-31', GETDATE(), {3})",
                customer, category, DateTime.Now.Year, fee);
            // The id is read back as the customer's highest agreement id. Since the customer is
            // new, this is the row just inserted.
            return Convert.ToInt32(Table("select max(ag_AgreementID) from Agreement where ag_CustomerID={0}", customer).Rows[0][0]);
        }

        /// <summary>The messages shown while the action runs, message boxes answered with answer.</summary>
        private static List<string> Shown(DialogResult answer, Action action)
        {
            // Holds both log messages and message-box texts, in the order they arrive.
            List<string> log = new List<string>();
            // Everything written through LogManagement while the action runs is captured here.
            LogHandler onLog = (sender, e) => log.Add(e.Message);
            // The handler is removed in the finally block, so a failing action does not leave it
            // attached for later tests.
            LogManagement.LogWrited += onLog;
            try
            {
                // The handler reads each form's text, then sets its DialogResult to the chosen
                // answer.
                Answering(form =>
                {
                    // The box text is read from a private field by reflection. A form without that
                    // field contributes no text but is still answered.
                    System.Reflection.FieldInfo text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    if (text != null) log.Add((string)text.GetValue(form));
                    // Setting DialogResult on a modal form closes it with that result, so the
                    // action can continue.
                    form.DialogResult = answer;
                }, action);
            }
            finally { LogManagement.LogWrited -= onLog; }
            // An empty list means the action neither logged anything nor raised a box with text.
            return log;
        }

        /// <summary>Clicks a query screen's menu button, with the grid's row of the key active.</summary>
        private static List<string> Press(Form list, string caption, string key, object id)
        {
            // Every query screen here keeps its grid in a private field named ultGrid.
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            // Earlier selections are cleared so that only the active row is in play when the
            // command runs.
            grid.Selected.Rows.Clear();
            // Single fails the test if the key is missing or appears in more than one row.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[key].Text == id.ToString());
            // The menu bar is reached through the form's private _formFX helper.
            MenuStrip bar = Field<Galaxy.Client.Environment.Common.FormFX>(list, "_formFX").MenuBar;
            // The item is found by its exact caption, and any confirmation it raises is answered
            // Yes.
            return Shown(DialogResult.Yes, () => bar.Items.Cast<ToolStripItem>().Single(i => i.Text == caption).PerformClick());
        }

        [Fact]
        public void TheMonthsSignedWaybillsAreSettledOnceACustomer()
        {
            // Settles a new customer's signed waybills twice and expects one settlement row.
            int customer = NewCustomer();
            // These are the customer's unit prices for company 1: cover 2, service 3 and region A
            // 10.
            Sql("INSERT INTO CustomerInfoTELLERA (ie_CustomerID, ie_CompanyID, ie_PriceCover, ie_PriceService, ie_PriceRegionA) VALUES ({0}, 1, 2, 3, 10)", customer);
            // A sign bill signed now. The details below attach to it through MAX(sb_ID), so it
            // must be inserted first.
            Sql("INSERT INTO tellera.SignBill (sb_CompanyID, sb_Count, sb_CreatedBy, sb_CreatedDT, sb_SignUser, sb_SignDT) VALUES (1, 2, N'admin', GETDATE(), N'admin', GETDATE())");
            foreach (string no in new[] { "EA1", "EA2" })
            {
                // Each waybill is numbered with the prefix plus the customer id, for example EA1
                // followed by the id, and is in region A with an adjustment of 1.
                Sql("INSERT INTO tellera.tellera (tellera_CompanyID, tellera_CustomerID, tellera_Category, tellera_No, tellera_RegionID, tellera_AdjustAmount) VALUES (1, {0}, N'tellera', N'{1}{0}', N'A', 1)", customer, no);
                // Links the sign bill just inserted to the waybill just inserted, both found by
                // MAX, so this insert must follow the waybill insert in each loop turn.
                Sql("INSERT INTO tellera.SignBillDetail (sbd_SignBillID, sbd_EMSID, sbd_TELLERANo) SELECT MAX(sb_ID), (SELECT MAX(tellera_EMSID) FROM tellera.tellera), N'{0}' FROM tellera.SignBill", no);
            }
            // The wizard is built for this customer's id and full name.
            using (Galaxy.Client.Aries.BusinessRec.Market.frmBusinessRecCreateHelper wizard = new Galaxy.Client.Aries.BusinessRec.Market.frmBusinessRecCreateHelper(3, customer.ToString(), "作业客户" + customer))
            {
                // The wizard reads the company from this editor's Tag, not its text.
                Field<UltraTextEditor>(wizard, "InfoCompany").Tag = 1;
                // The second run must also report completion, and the Single lookup below proves
                // that it added no second row.
                foreach (int time in new[] { 1, 2 })
                    Assert.Contains("结算完成!", Shown(DialogResult.OK, () => Call(wizard, "Settle")));
            }
            // Cover 2, service 3, region A 10 and the adjustment 1 a waybill; the EMS settlements list it.
            using (Galaxy.Client.Aries.BusinessRec.Market.frmBusinessRecTELLERA list = new Galaxy.Client.Aries.BusinessRec.Market.frmBusinessRecTELLERA())
            {
                // An empty filter argument lists all settlements; the test then picks this
                // customer's row.
                Call(list, "QueryData", "");
                // Single means two settlement runs left exactly one row for the customer.
                DataRow settled = Field<DataSet>(list, "ds").Tables["结算清单"].Rows.Cast<DataRow>().Single(r => r["客户ID"].ToString() == customer.ToString());
                // Each waybill costs 2+3+10+1 = 16, and two waybills give 32.
                Assert.Equal(32m, Convert.ToDecimal(settled["结算金额"]));
            }
        }

        [Fact]
        public void AMonthsPlannedRentIsSettledOnceAndListed()
        {
            // The same once-only settlement rule, here for room rent planned in an agreement.
            int customer = NewCustomer();
            // An agreement in business category 14 with no fee.
            int agreement = Agreement(customer, 14);
            // A planned amount of 3000 dated now, so it belongs to the current month.
            Sql("INSERT INTO AgreementRecPayDetail (ad_AgreementID, ad_RecPayItemID, ad_DateTime, ad_Content, ad_Amount) VALUES ({0}, 4, GETDATE(), N'房租', 3000)", agreement);
            using (Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecRoomRentCreateHelper wizard = new Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecRoomRentCreateHelper())
            {
                // The company is chosen on this screen through the combo's Value.
                Field<UltraComboEditor>(wizard, "infoCompany").Value = 1;
                // The second run must still report completion without adding a row.
                foreach (int time in new[] { 1, 2 })
                    Assert.Contains("结算完成!", Shown(DialogResult.OK, () => Call(wizard, "Settle")));
            }
            using (Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecRoomRent list = new Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecRoomRent())
            {
                Call(list, "QueryData", "");
                // Single proves there is one settlement row despite two runs.
                DataRow row = Field<DataSet>(list, "ds").Tables["结算清单"].Rows.Cast<DataRow>().Single(r => r["客户ID"].ToString() == customer.ToString());
                // With no adjustment, the adjusted amount equals the planned 3000.
                Assert.Equal(3000m, Convert.ToDecimal(row["调整后金额"]));
                // The month comes from ad_DateTime (GETDATE), so it matches ThisMonth.
                Assert.Equal(ThisMonth, Convert.ToInt32(row["所属月份"]));
            }
        }

        [Fact]
        public void ImportedPreClassificationApplicationsAreSettledAtTheAgreementsFeeEach()
        {
            // Two imported applications must settle at the agreement's fee of 80 each.
            int customer = NewCustomer();
            // A category 15 agreement whose 服务费 is 80.
            Agreement(customer, 15, 80);
            using (Galaxy.Client.Aries.Consult.frmYuGuiLeiImport import = new Galaxy.Client.Aries.Consult.frmYuGuiLeiImport())
            {
                // The import lines are edited directly in the screen's first table, the same way
                // pasted data would arrive.
                DataTable lines = Field<DataSet>(import, "ds").Tables[0];
                foreach (string no in new[] { "A-1", "A-2" })
                {
                    DataRow line = lines.NewRow();
                    line["品牌"] = "ARES";
                    line["货号"] = no;
                    line["中文品名"] = "测量仪";
                    // Both lines share brand, name and customs code and differ only in 货号.
                    line["海关编码"] = "9031809090";
                    lines.Rows.Add(line);
                }
                Field<UltraComboEditor>(import, "infoCustoms").Text = "上海海关";
                Field<UltraComboEditor>(import, "infoCategory").Text = "预归类";
                // Without a chosen customer the import is refused with 请指定客户名称, and the matching
                // line is found by Contains.
                Assert.Contains(Shown(DialogResult.OK, () => Call(import, "Import")), m => m.Contains("请指定客户名称"));
                // GXSetValue supplies the display text and the id together.
                Field<UltraTextEditor>(import, "infoCustomer").GXSetValue("作业客户" + customer, customer.ToString());
                // The retry succeeds and reports 导入成功!.
                Assert.Contains("导入成功!", Shown(DialogResult.OK, () => Call(import, "Import")));
            }
            // One application row exists per imported line.
            Assert.Equal(2, Convert.ToInt32(Table("select count(*) from ygl.YuguileiApp where ya_CustomerID={0}", customer).Rows[0][0]));

            using (Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecYuguileiCreateHelperA wizard = new Galaxy.Client.Aries.BusinessRec.Consult.frmBusinessRecYuguileiCreateHelperA())
            {
                // The wizard is run for company 1.
                Field<UltraComboEditor>(wizard, "infoCompany").Value = 1;
                // Runs the settlement twice; the check below requires a single result row.
                foreach (int time in new[] { 1, 2 })
                    Shown(DialogResult.OK, () => Call(wizard, "Settle"));
            }
            // Two applications at 80 each give 160, and Single shows that the second run added
            // nothing.
            Assert.Equal(160m, Convert.ToDecimal(Table("select 结算金额 from v_BusinessRecConsult_Yuguilei where 客户ID={0}", customer).Rows.Cast<DataRow>().Single()[0]));
        }

        [Fact]
        public void AConsultingCaseIsAcceptedOnceAndTheAcceptanceUndone()
        {
            // Accepts a consulting agreement, checks that a second acceptance is refused, then
            // undoes it.
            int customer = NewCustomer();
            // The agreement is in business category 10.
            int agreement = Agreement(customer, 10);
            using (Galaxy.Client.Aries.Consult.frmConsult list = new Galaxy.Client.Aries.Consult.frmConsult())
            {
                // The first press must log or show nothing containing Error or 错误.
                Assert.Empty(Press(list, "受理", "协议ID", agreement).Where(m => m.Contains("Error") || m.Contains("错误")));
                // A second press on the same row reports 项目已受理 instead of accepting again.
                Assert.Contains(Press(list, "受理", "协议ID", agreement), m => m.Contains("项目已受理"));
                // The filter is switched to accepted cases so the row is still listed after
                // acceptance.
                Field<UltraComboEditor>(list, "infoAcceptStatus").Text = "已受理";
                Call(list, "QueryData", "");
                // After acceptance the 受理人 column is no longer empty.
                Assert.NotEqual("", Field<DataSet>(list, "ds").Tables["协议"].Rows.Cast<DataRow>().Single(r => r["协议ID"].ToString() == agreement.ToString())["受理人"].ToString());
                // Undoes the acceptance through the menu.
                Press(list, "撤销受理", "协议ID", agreement);
            }
            // Undoing the acceptance clears 受理人 back to NULL.
            Assert.True(Table("select 受理人 from v_AgreementConsult where 协议ID={0}", agreement).Rows[0][0] is DBNull);
        }

        [Fact]
        public void TheBillingScreenShowsTheTaxKindAndInvoicesPartOfASettlementButNoMoreThanIsLeft()
        {
            // Bills part of a 1060 settlement, after a first request that is too large is refused.
            int customer = NewCustomer();
            // The tax kind the billing screen is expected to display.
            Sql("INSERT INTO CustomerInfoMarket (im_customerid, im_taxCategory) VALUES ({0}, N'一般纳税人')", customer);
            // A settlement of 1060, with final amount also 1060, for the current month and nothing
            // invoiced yet.
            Sql("INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount, br_FinalAmount, br_IssueInvoiceItem) VALUES (1, {0}, 19, {1}, 1, 1060, 1060, N'会议室使用费')", customer, ThisMonth);
            using (Galaxy.Client.Aries.CustomerHelper.frmCustomerHelper billing = new Galaxy.Client.Aries.CustomerHelper.frmCustomerHelper())
            {
                // The form is shown before its controls are set.
                billing.Show();
                // The customer picker sets the customer's id before its name.
                UltraTextEditor who = Field<UltraTextEditor>(billing, "infoCustomer");
                who.Tag = customer.ToString();
                who.Text = "作业客户" + customer;
                // Selecting the customer fills the tax kind text box from CustomerInfoMarket.
                Assert.Equal("一般纳税人", Field<TextBox>(billing, "txtTaxCategory").Text);
                // The 多发票 box is checked before invoicing.
                Field<CheckBox>(billing, "chkIsMultiInvoide").Checked = true;
                UltraGrid grid = Field<UltraGrid>(billing, "ultGrid");
                // A first request for 2000 exceeds the 1060 left and is refused. The second, for
                // 424, is accepted.
                foreach (decimal amount in new[] { 2000m, 424m })
                {
                    grid.Rows.Single().Cells["选择"].Value = true;
                    grid.Rows.Single().Cells["未开票金额"].Value = amount;
                    // UpdateData commits the edited cells to the grid's data before the screen
                    // reads them.
                    grid.UpdateData();
                    // The screen is called with 1 and a rate of 6.
                    List<string> shown = Shown(DialogResult.OK, () => Call(billing, "CreateIssueInvoice", 1, 6m));
                    // Only the oversized request has to show 超出未开票金额.
                    if (amount == 2000m) Assert.Contains(shown, m => m.Contains("超出未开票金额"));
                }
            }
            // 424 of the 1060 at 6%: 400 and 24 tax; 636 is left to invoice.
            DataRow invoice = Table("select * from v_IssueInvoice where 客户ID={0}", customer).Rows.Cast<DataRow>().Single();
            // 424 includes tax at 6%: 424 / 1.06 = 400 net, so the tax is 24.
            Assert.Equal(24m, Convert.ToDecimal(invoice["税额"]));
            // The refused request invoiced nothing, so 1060 − 424 = 636 remains.
            Assert.Equal(636m, Convert.ToDecimal(Table("select 未开票金额 from v_BusinessRec_Base where 客户ID={0}", customer).Rows[0][0]));
        }

        [Fact]
        public void TheBillingScreensManualSettlementTakesTheTypedInvoiceText()
        {
            // Creates a manual extended-service settlement from typed text and an amount.
            int customer = NewCustomer();
            using (Galaxy.Client.Aries.CustomerHelper.frmCustomerHelper billing = new Galaxy.Client.Aries.CustomerHelper.frmCustomerHelper())
            {
                billing.Show();
                UltraTextEditor who = Field<UltraTextEditor>(billing, "infoCustomer");
                who.Tag = customer.ToString();
                who.Text = "作业客户" + customer;
                // 延伸服务费 手工录入: a typed 劳务名称 (a text with no picker, so no Tag) and an amount
                Field<UltraTextEditor>(billing, "infoESDesc").Text = "展位搭建";
                // This amount should become br_Amount.
                Field<UltraNumericEditor>(billing, "infoESAmount").Value = 300m;
                // The click handler is invoked directly, with a null sender.
                Assert.Contains("结算完成", Shown(DialogResult.OK, () => Call(billing, "btnES_CreateBR2_Click", null, EventArgs.Empty)));
            }
            // The settlement is written under business category 4, and Single shows there is
            // exactly one.
            DataRow settled = Table("select br_Amount from BusinessRec where br_CustomerID={0} and br_BusinessCategoryID=4", customer).Rows.Cast<DataRow>().Single();
            Assert.Equal(300m, Convert.ToDecimal(settled[0]));
        }

        [Fact]
        public void TheNewerBillingScreensServiceInvoiceTakesNoRate()
        {
            // The newer billing screen turns a 500 settlement into one invoice without being given
            // a rate.
            int customer = NewCustomer();
            Sql("INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount, br_FinalAmount, br_IssueInvoiceItem) VALUES (1, {0}, 19, {1}, 1, 500, 500, N'会议室使用费')", customer, ThisMonth);
            using (Galaxy.Client.Aries.CustomerHelper.frmCustomerHelperNew billing = new Galaxy.Client.Aries.CustomerHelper.frmCustomerHelperNew())
            {
                // GXSetValue supplies the name and the id in one call.
                Field<UltraTextEditor>(billing, "infoCustomer").GXSetValue("作业客户" + customer, customer.ToString());
                // Loads the customer's uninvoiced settlements into the grid, and Single below
                // expects exactly one.
                Call(billing, "btnBR_Click", null, EventArgs.Empty);
                Field<UltraGrid>(billing, "ultGrid").Rows.Single().Cells["选择"].Value = true;
                // Completion is reported as 发票生成完毕!.
                Assert.Contains("发票生成完毕!", Shown(DialogResult.OK, () => Call(billing, "btnBR_CreateIssueInvoice_Click", null, EventArgs.Empty)));
            }
            DataRow invoice = Table("select * from v_IssueInvoice where 客户ID={0}", customer).Rows.Cast<DataRow>().Single();
            // The invoice is of kind 3.
            Assert.Equal(3, Convert.ToInt32(invoice["发票种类ID"]));
            // The whole 500 is invoiced.
            Assert.Equal(500m, Convert.ToDecimal(invoice["金额"]));
        }

        [Fact]
        public void TheVatRegisterListsTheMonthsInvoicesAndTheLabelsTheirCustomersAddresses()
        {
            // Checks the register and the labels for one customer who has an invoice in each of
            // companies 1 and 17.
            int customer = NewCustomer();
            // The postcode and address the labels must show.
            Sql("INSERT INTO CustomerInfoMarket (im_customerid, im_Postcode, im_Address) VALUES ({0}, N'200120', N'上海市浦东新区世纪大道8号')", customer);
            // Two invoices of 100 plus 6 tax, dated now, one in company 1 and one in company 17.
            foreach (int company in new[] { 1, 17 })
                Sql("INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_TaxRate, ii_Amount, ii_Tax, ii_ApplyUserID, ii_ApplyDT, ii_InvoiceDT) VALUES ({1}, {0}, 1, 6, 100, 6, 1, GETDATE(), GETDATE())", customer, company);
            using (Galaxy.Client.Aries.Invoice.frmInvoiceVAT_ZY register = new Galaxy.Client.Aries.Invoice.frmInvoiceVAT_ZY())
            {
                // The end date is today, so invoices dated now fall in range.
                Field<UltraDateTimeEditor>(register, "infoDT2").Value = DateTime.Today;
                // Joining the messages means a failure shows whatever was shown; an empty join
                // means nothing was.
                Assert.Equal("", string.Join(" | ", Shown(DialogResult.OK, () => Call(register, "QueryData"))));
                // The register lists the user's company's.
                Assert.Single(Field<DataSet>(register, "ds").Tables["增值税专用发票"].Rows.Cast<DataRow>().Where(r => r["客户ID"].ToString() == customer.ToString()));
            }
            // The labels are those of company 17's customers.
            using (Galaxy.Client.Aries.LablePrint.frmInvoice labels = new Galaxy.Client.Aries.LablePrint.frmInvoice())
            {
                // The labels screen's query takes no filter argument.
                Call(labels, "QueryData");
                // Single shows one label row for the customer even though two invoices exist.
                DataRow label = Field<DataSet>(labels, "ds").Tables["Customer"].Rows.Cast<DataRow>().Single(r => r["客户ID"].ToString() == customer.ToString());
                Assert.Equal("200120", label["邮编"]);
                Assert.Equal("上海市浦东新区世纪大道8号", label["地址"]);
            }
        }

        [Fact]
        public void TheFirstApprovalListsTheContactsAssistantAndLendsTheGoldTaxDiskOnceUntilItIsBack()
        {
            // Lends a customer's gold-tax disk once, refuses a second loan, and then returns it.
            int customer = NewCustomer();
            // The dossier number the approval screen is searched by.
            string dossier = "GD" + customer;
            // The disk number, dossier number and company 1 for the customer.
            Sql("INSERT INTO CustomerInfoMarket (im_customerid, im_DossierNo, im_CompanyID, im_GoldTaxDiskNo) VALUES ({0}, N'{1}', 1, N'661234567890')", customer, dossier);
            // A contact with a title, a mobile number and an assistant's name.
            Sql("INSERT INTO Contact (ct_CustomerID, ct_FullName, ct_Title, ct_MobilePhone, ct_AssistantFullName) VALUES ({0}, N'王经理', N'@财务', N'13900000000', N'李助理')", customer);
            using (Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Approve1 approve = new Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Approve1())
            {
                // Looks the customer up by dossier number.
                Field<TextBox>(approve, "infoDossierNo2").Text = dossier;
                // The lookup must show nothing.
                Assert.Empty(Shown(DialogResult.OK, () => Call(approve, "QueryInfoByDossierNo")));
                // The assistant's name is shown in the infoRoomNo editor.
                Assert.Contains("李助理", Field<UltraTextEditor>(approve, "infoRoomNo").Text);
                // The first loan succeeds with 金税盘已经借出！.
                Assert.Contains("金税盘已经借出！", Shown(DialogResult.OK, () => Call(approve, "btnGoldDiskOut_Click", null, EventArgs.Empty)));
                // A second loan while the disk is out is refused with 金税盘已借出, 尚未归还.
                Assert.Contains(Shown(DialogResult.OK, () => Call(approve, "btnGoldDiskOut_Click", null, EventArgs.Empty)), m => m.Contains("金税盘已借出, 尚未归还"));
            }
            using (Galaxy.Client.Aries.Market.InvoiceIO.frmGoldTaxDisk disks = new Galaxy.Client.Aries.Market.InvoiceIO.frmGoldTaxDisk())
            {
                // The disks list is for company 1.
                Field<UltraComboEditor>(disks, "infoCompany").Value = 1;
                Call(disks, "QueryData");
                UltraGrid grid = Field<UltraGrid>(disks, "ultGrid");
                // Makes the customer's row active, because the return acts on the active row.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["客户ID"].Text == customer.ToString());
                // The list shows the disk number seeded above.
                Assert.Equal("661234567890", grid.ActiveRow.Cells["金税盘号码"].Text);
                // Returning the disk reports exactly one record.
                Assert.Contains("归还操作成功：1 条记录", Shown(DialogResult.OK, () => Call(disks, "btnReturn_Click", null, EventArgs.Empty)));
            }
            // After the return, 出借状态 reads 0.
            Assert.Equal(0, Convert.ToInt32(Table("select 出借状态 from v_MarketGoldTaxDisk where 客户ID={0}", customer).Rows[0][0]));
        }

        [Fact]
        public void ACustomersInvoicesAreImportedFromTheTaxSoftwaresFileButNotWithoutAFile()
        {
            // Imports invoices from a text file and checks that the void one and a missing file
            // are handled.
            int customer = NewCustomer();
            // A unique temporary file name, so parallel or repeated runs do not clash.
            string file = Path.Combine(Path.GetTempPath(), "ems-" + Guid.NewGuid().ToString("N") + ".txt");
            // Ten header lines come before the data.
            List<string> lines = Enumerable.Range(1, 10).Select(i => "HEAD" + i).ToList();
            // Data lines have the form n=field~~field~~…; the second field is the invoice number,
            // here 0 followed by the customer id.
            lines.Add("1=91310000ABCDEFGH1X~~0" + customer + "~~2024-01-05~~0~~0~~GOODS");
            lines.Add("2=91310000ABCDEFGH2X~~1" + customer + "~~2024-01-06~~0~~0~~GOODS");
            // This line differs from the first two in its fourth field and its final text, and it
            // is the one expected to be left out.
            lines.Add("3=91310000ABCDEFGH3X~~2" + customer + "~~2024-01-07~~1~~0~~VOID");
            File.WriteAllLines(file, lines);
            try
            {
                using (Galaxy.Client.Aries.Market.TELLERA.frmInvoiceImport import = new Galaxy.Client.Aries.Market.TELLERA.frmInvoiceImport())
                {
                    UltraTextEditor who = Field<UltraTextEditor>(import, "infoCustomer");
                    who.Text = "作业客户" + customer;
                    // Here the name is set before the id, and the id is an int rather than a
                    // string.
                    who.Tag = customer;
                    // With no file name the import is refused with 请选择源文件！.
                    Assert.Contains("请选择源文件！", Shown(DialogResult.Yes, () => Call(import, "ImportData")));
                    Field<UltraTextEditor>(import, "infoFileName").Text = file;
                    // With the file named, the import reports 导入成功！.
                    Assert.Contains("导入成功！", Shown(DialogResult.Yes, () => Call(import, "ImportData")));
                }
            }
            finally { File.Delete(file); }
            // The voided line is left out.
            Assert.Equal(new[] { "0" + customer, "1" + customer }, Table("select 发票号码 from v_telleraInvoice where 客户ID={0} order by 发票号码", customer).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
        }

        /// <summary>A confirmed receipt of the customer written off in full against a receivable of its own; the receipt's id.</summary>
        private static string WrittenOff(int customer, decimal amount, int invoice = 0)
        {
            // The receivable is already fully written off (HXAmount equals Amount). An invoice of
            // 0 becomes SQL NULL, meaning no invoice.
            Sql("INSERT INTO Receivables (re_CompanyID, re_CustomerID, re_IssueInvoiceID, re_RecPayItemID, re_Amount, re_HXAmount, re_Date) VALUES (1, {0}, {2}, 1, {1}, {1}, GETDATE())", customer, amount, invoice == 0 ? "NULL" : invoice.ToString());
            // A confirmed receipt of the same amount, from the payer 作业付款人{id}.
            Sql("INSERT INTO Income (in_CompanyID, in_PayerName, in_CustomerID, in_Amount, in_HXAmount, in_Date, in_ConfirmUserID, in_ConfirmDT) VALUES (1, N'作业付款人{0}', {0}, {1}, {1}, GETDATE(), 1, GETDATE())", customer, amount);
            // Links this customer's latest receivable and receipt for the full amount, with a
            // fixed write-off date that is not today. The date-change test relies on that
            // difference.
            Sql("INSERT INTO ReceivableToIncome (ri_ReceivableID, ri_IncomeID, ri_Amount, ri_HXDate, ri_UserID) SELECT MAX(r.re_ReceivableID), MAX(n.in_IncomeID), {1}, '2030-01-15', 1 " +
                "FROM Receivables r, Income n WHERE r.re_CustomerID = {0} AND n.in_CustomerID = {0}", customer, amount);
            // Returns the receipt id as text so it can be compared with grid cells.
            return Table("select max(in_IncomeID) from Income where in_CustomerID={0}", customer).Rows[0][0].ToString();
        }

        [Fact]
        public void AWriteOffIsListedWithItsReceiptAndItsDateChangedByAnAdministrator()
        {
            // An administrator moves a write-off's date to today.
            int customer = NewCustomer();
            string income = WrittenOff(customer, 800);
            // The write-off id as listed by the view, keyed by the receipt.
            string id = Table("select 核销ID from v_ReceivableToIncome where 来款单ID={0}", income).Rows[0][0].ToString();
            using (MenuHost host = new MenuHost())
            using (Galaxy.Client.Aries.PayRec.frmHXDetails list = new Galaxy.Client.Aries.PayRec.frmHXDetails())
            {
                // The date check box is cleared before querying.
                Field<CheckBox>(list, "chkDT").Checked = false;
                Call(list, "QueryData", "");
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["核销ID"].Text == id);
                // The grid shows the receipt's payer name and amount next to the write-off.
                Assert.Equal("作业付款人" + customer, grid.ActiveRow.Cells["来款客户名称"].Text);
                Assert.Equal(800m, Convert.ToDecimal(grid.ActiveRow.Cells["来款金额"].Value));
                // The date change passes through several dialogs. Each is handled by its type, and
                // anything else gets Yes.
                Answering(form =>
                {
                    if (form is Galaxy.Client.Environment.InputBox.frmStringBox)
                    {
                        // The string box receives the administrator password text before OK is
                        // clicked.
                        Field<TextBox>(form, "txtValue").Text = "ADMIN_PASSWORD_PLACEHOLDER";
                        Call(form, "btnOK_Click", null, EventArgs.Empty);
                    }
                    else if (form.GetType().Name.Contains("DateTimeBox"))
                        Call(form, "btnOK_Click", null, EventArgs.Empty);
                    else form.DialogResult = DialogResult.Yes;
                }, () => Call(list, "UpdateHXDate"));
            }
            // Only the date part is compared.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Table("select 核销日期 from v_ReceivableToIncome where 核销ID={0}", id).Rows[0][0]).Date);
        }

        [Fact]
        public void APayoutKeepsItsSlipNumberAndTextAndTheSummaryListsTheWrittenOffPackageFees()
        {
            // Edits a payout's slip number and text, then checks a package summary.
            int customer = NewCustomer();
            // A payout of 500 in CNY to the new customer, which is also the payee.
            Sql("INSERT INTO Payout (po_CompanyID, po_PayeeID, po_Currency, po_Amount, po_PaymentTermID, po_RecPayItemID, po_CreateUserID, po_CreateDT) VALUES (1, {0}, N'CNY', 500, 1, 3, 1, GETDATE())", customer);
            string payout = Table("select max(po_PayoutID) from Payout where po_PayeeID={0}", customer).Rows[0][0].ToString();
            // The edit form is filled and saved from inside its own modal loop. Any other form is
            // closed with OK.
            Answering(form =>
            {
                if (!(form is Galaxy.Client.Aries.PayRec.frmPayoutEdit)) { form.DialogResult = DialogResult.OK; return; }
                Field<UltraTextEditor>(form, "infoPayBillNo").Text = "BK-" + payout;
                Field<UltraTextEditor>(form, "infoPayBillRemark").Text = "专家费";
                // btnSave is what is expected to close the form with OK, the result that ShowForm
                // returns below.
                Call(form, "btnSave");
            }, () => Assert.Equal(DialogResult.OK, new Galaxy.Client.Aries.PayRec.frmPayoutEdit().ShowForm(payout)));
            // The view reads the slip number and text back from the saved payout.
            DataRow saved = Table("select * from v_Payout where 付款单ID={0}", payout).Rows[0];
            Assert.Equal("BK-" + payout, saved["付款凭证号"]);
            Assert.Equal("专家费", saved["付款摘要"]);

            // 综合套餐: a certificate line and a tax line of one invoice, written off in full.
            Sql("INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_Amount, ii_Tax) VALUES (1, {0}, 3, 1000, 0)", customer);
            // The invoice's id, which the lines and the write-off below refer to.
            int invoice = Convert.ToInt32(Table("select max(ii_IssueInvoiceID) from IssueInvoice where iv_CustomerID={0}", customer).Rows[0][0]);
            foreach (string item in new[] { "证照代办", "税务申报" })
            {
                // Two 500 settlements, fully issued, in business category 16, each with its own
                // item text.
                Sql("INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_Amount, br_FinalAmount, br_IssuedAmount, br_IssueInvoiceItem) VALUES (1, {0}, 16, {1}, 500, 500, 500, N'{2}')", customer, ThisMonth, item);
                // Each settlement is attached to the invoice through MAX(br_BusinessRecID), so
                // this insert must follow its settlement insert.
                Sql("INSERT INTO IssueInvoiceDetail (id_IssueInvoiceID, id_BusinessRecID, id_Amount) SELECT {0}, MAX(br_BusinessRecID), 500 FROM BusinessRec", invoice);
            }
            // Writes off the full 1000 of the invoice.
            WrittenOff(customer, 1000, invoice);
            using (Galaxy.Client.Aries.PayRec.frmBusinessRecSum summary = new Galaxy.Client.Aries.PayRec.frmBusinessRecSum())
            {
                // The date check box is cleared before querying.
                Field<CheckBox>(summary, "chkDT").Checked = false;
                Call(summary, "QueryData", "");
                DataRow row = Field<DataSet>(summary, "ds").Tables["v_BusinessRec_Report"].Rows.Cast<DataRow>().Single(r => r["客户名称"].ToString() == "作业客户" + customer);
                // The package total is 500 + 500 = 1000, and each item also appears in its own
                // column.
                Assert.Equal(1000m, Convert.ToDecimal(row["综合套餐1"]));
                Assert.Equal(500m, Convert.ToDecimal(row["证照服务1"]));
                Assert.Equal(500m, Convert.ToDecimal(row["税务服务2"]));
            }
        }

        [Fact]
        public void ACustomersNCCodeIsKeptOnceAndItsWrittenOffReceiptReachesNCAsAVoucher()
        {
            // Stores a customer's NC code, refuses a code held by another customer, and posts the
            // written-off receipt as an NC voucher.
            int customer = NewCustomer();
            string code = "NC" + customer;
            // Each call opens the edit form, types the code, saves it and returns what the save
            // showed.
            Func<string, List<string>> save = nc =>
            {
                List<string> shown = new List<string>();
                Answering(form =>
                {
                    if (!(form is Galaxy.Client.Aries.Base.frmCustomerNCCodeEdit)) { form.DialogResult = DialogResult.OK; return; }
                    Field<TextBox>(form, "infoNCCode").Text = nc;
                    shown.AddRange(Shown(DialogResult.OK, () => Call(form, "btnSave")));
                    // A refused save leaves the form open with no result, so it is cancelled to
                    // let ShowForm return.
                    if (form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Cancel;
                }, () => new Galaxy.Client.Aries.Base.frmCustomerNCCodeEdit().ShowForm(customer.ToString()));
                return shown;
            };
            using (Galaxy.Client.Aries.Base.frmCustomerNCCode list = new Galaxy.Client.Aries.Base.frmCustomerNCCode())
            {
                // A customer without a code yet is listed by the NC code screen as soon as it
                // opens.
                Assert.Contains(Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>(), r => r.Cells["客户ID"].Text == customer.ToString());
            }
            // The first save of this customer's own code succeeds.
            Assert.Contains("保存完毕!", save(code));
            // Another customer's code is refused.
            Assert.Contains(save("0100020001"), m => m.Contains("NC代码已被其他客户使用"));

            // A confirmed invoice of 750 whose invoice number is the customer id.
            Sql("INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_Amount, ii_Tax, ii_InvoiceNo, ii_ApplyUserID, ii_ConfirmUserID) VALUES (1, {0}, 3, 750, 0, N'{0}', 1, 1)", customer);
            // The receipt writes off the whole 750 against that invoice.
            string income = WrittenOff(customer, 750, Convert.ToInt32(Table("select max(ii_IssueInvoiceID) from IssueInvoice where iv_CustomerID={0}", customer).Rows[0][0]));
            using (StandIn nc = new StandIn("NCXChange", StandIn.FolderArgument))
            using (Galaxy.Client.Aries.PayRec.frmIncomeVoucherHelper wizard = new Galaxy.Client.Aries.PayRec.frmIncomeVoucherHelper())
            {
                // Voucher uploads go to the local port of nc; {0} in the URL is filled in by the
                // caller.
                EnvironmentManagement.RuntimeValue.SetValue("yonyou.nc.url", "http://127.0.0.1:" + nc.Port + "/service/XChangeServlet?account=04&receiver={0}");
                Field<UltraComboEditor>(wizard, "infoCompany").Value = 1;
                // LoadData fills the grid with receipts that are ready for vouchers.
                Call(wizard, "LoadData");
                UltraGrid grid = Field<UltraGrid>(wizard, "ultGrid");
                UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["来款单ID"].Text == income);
                // The stored code shows as the row's NC customer.
                Assert.Equal(code, row.Cells["NC客户"].Text);
                row.Cells["选择"].Value = true;
                // UpdateData commits the selection before the voucher is built.
                grid.UpdateData();
                // One selected receipt gives one voucher.
                Assert.Contains(Shown(DialogResult.Yes, () => Call(wizard, "CreateVoucherNC_xml")), m => m.Contains("共有 1 张来款单生成了 1 张凭证"));
                // A single file is expected under the 0401 folder of nc.
                string voucher = File.ReadAllText(Directory.GetFiles(Path.Combine(nc.Folder, "0401")).Single());
                // The bank (cash) debit and the receivable's credit, with the customer's code.
                Assert.Contains("<account_code>1122</account_code>", voucher);
                // The voucher carries the customer's NC code.
                Assert.Contains(code, voucher);
            }
            // After posting, the receipt is flagged 凭证已做.
            Assert.True(Convert.ToBoolean(Table("select 凭证已做 from v_Income where 来款单ID={0}", income).Rows[0][0]));
        }

        /// <summary>市场业务开票's 打印催款单: the notice written is recorded for 催款记录.</summary>
        [Fact]
        public void ThePrintedPayNoticeIsRecorded()
        {
            // Printing a pay notice for an 880 debt records the notice.
            int customer = NewCustomer();
            // An 880 settlement for company 26 in the current month.
            Sql("INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_RecPayItemID, br_Amount, br_FinalAmount) VALUES (26, {0}, 19, {1}, 1, 880, 880)", customer, ThisMonth);
            using (Galaxy.Client.Aries.CustomerHelper.frmCustomerHelper billing = new Galaxy.Client.Aries.CustomerHelper.frmCustomerHelper())
            {
                billing.Show();
                UltraTextEditor who = Field<UltraTextEditor>(billing, "infoCustomer");
                who.Tag = customer.ToString();
                who.Text = "作业客户" + customer;
                // Selects the only row, because the notice is printed for selected rows.
                Field<UltraGrid>(billing, "ultGrid").Rows.Single().Cells["选择"].Value = true;
                Shown(DialogResult.OK, () => Call(billing, "btnPrintPayNotice_Click", null, EventArgs.Empty));
            }
            // Single shows the print recorded one notice, for the whole 880.
            Assert.Equal(880m, Convert.ToDecimal(Table("select 欠款金额 from v_PayNotice where 客户ID={0}", customer).Rows.Cast<DataRow>().Single()[0]));
        }

        /// <summary>发票凭证向导: a confirmed invoice's NC voucher is posted and the invoice leaves the list.</summary>
        [Fact]
        public void AConfirmedInvoiceReachesNCAsAVoucherAndIsMarkedDone()
        {
            // A confirmed invoice is posted to NC and drops out of the wizard's list.
            int customer = NewCustomer();
            // NC_Customer is matched by full name here.
            Sql("INSERT INTO NC_Customer (nc_CustomerName, nc_Code) VALUES (N'作业客户{0}', N'NC{0}')", customer);
            // A confirmed invoice of 530 with no tax.
            Sql("INSERT INTO IssueInvoice (ii_CompanyID, iv_CustomerID, ii_InvoiceName, ii_Amount, ii_Tax, ii_InvoiceNo, ii_ApplyUserID, ii_ConfirmUserID) VALUES (1, {0}, 3, 530, 0, N'{0}', 1, 1)", customer);
            string invoice = Table("select max(ii_IssueInvoiceID) from IssueInvoice where iv_CustomerID={0}", customer).Rows[0][0].ToString();
            using (StandIn nc = new StandIn("NCXChange", StandIn.FolderArgument))
            using (Galaxy.Client.Aries.Invoice.frmInvoiceVoucherHelper wizard = new Galaxy.Client.Aries.Invoice.frmInvoiceVoucherHelper())
            {
                // Points voucher uploads at the local port of nc.
                EnvironmentManagement.RuntimeValue.SetValue("yonyou.nc.url", "http://127.0.0.1:" + nc.Port + "/service/XChangeServlet?account=04&receiver={0}");
                Field<UltraComboEditor>(wizard, "infoCompany").Value = 1;
                Call(wizard, "QueryData");
                UltraGrid grid = Field<UltraGrid>(wizard, "ultGrid");
                grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["发票ID"].Text == invoice).Cells["选择"].Value = true;
                grid.UpdateData();
                // One selected invoice gives one voucher.
                Assert.Contains(Shown(DialogResult.Yes, () => Call(wizard, "CreateVoucherUF_xml")), m => m.Contains("共有 1 张发票生成了 1 张凭证"));
                // The single file written under 0401 holds an account code of 6001.
                Assert.Contains("<account_code>6001</account_code>", File.ReadAllText(Directory.GetFiles(Path.Combine(nc.Folder, "0401")).Single()));
                // After posting, the same grid no longer lists the invoice.
                Assert.DoesNotContain(grid.Rows.Cast<UltraGridRow>(), r => r.Cells["发票ID"].Text == invoice);
            }
        }

        [Fact]
        public void TheSellersRedInvoicesAreFoundByTheirCustomersConfirmation()
        {
            // A random number, so the view lookup below finds only this request.
            string no = "HZ" + Rnd.Next(1000000);
            // A seller-side red-invoice request of −100 with −6 tax that has not been confirmed.
            Sql("INSERT INTO RedInvoice (rv_No, rv_Category, rv_CompanyID, rv_SalerName, rv_BuyerName, rv_Amount, rv_Tax, rv_CreateUserID, rv_CreateDT) VALUES (N'{0}', N'销售方', 1, N'Galaxy', N'作业客户', -100, -6, 1, GETDATE())", no);
            string id = Table("select 申请单ID from v_RedInvoice where 申请单编号='{0}'", no).Rows[0][0].ToString();
            using (Galaxy.Client.Aries.Market.RedInvoiceSell.frmRedInvoice list = new Galaxy.Client.Aries.Market.RedInvoiceSell.frmRedInvoice())
            {
                // Sets the confirmation filter, queries without any message, and reports whether
                // the request is listed.
                Func<string, bool> listed = confirm =>
                {
                    Field<UltraComboEditor>(list, "infoConfirm").Text = confirm;
                    Assert.Empty(Shown(DialogResult.OK, () => Call(list, "QueryData", "")));
                    return Field<DataSet>(list, "ds").Tables["RedInvoice"].Rows.Cast<DataRow>().Any(r => r["申请单ID"].ToString() == id);
                };
                // The unconfirmed request appears under 未确认.
                Assert.True(listed("未确认"));
                // It does not appear under 已确认.
                Assert.False(listed("已确认"));
            }
        }
    }
}
