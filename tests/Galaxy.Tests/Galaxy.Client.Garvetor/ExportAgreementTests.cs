/*
 * Exercises Garvetor's export agreement editor without showing it. Open copies ShowForm: it sets
 * the private AgreementID, then runs InitEvent, InitForm and LoadData in that order, and the tests
 * then reach the form's controls through Field. ConfirmedAgreement, which the agent-fee tests use,
 * saves an agreement with per-100 pricing and then marks it confirmed in the database. The two
 * tests save a new agreement and reopen it by its outID. They check that the settlement terms,
 * currency groups, fee lines and buy-out rates come back as entered, and that a change is stored.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Export;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's export agreements (Export.frmAgreementEdit): entered with their settlement terms and fee lines, reopened
    /// and changed, as the administrator.</summary>
    [Collection("Client environment")]
    public class ExportAgreementTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>The editor opened as ShowForm(id) opens it ("" for a new agreement), without showing it.</summary>
        private static frmAgreementEdit Open(string id)
        {
            frmAgreementEdit form = new frmAgreementEdit();
            // An empty id opens a blank new agreement; an existing id reopens that agreement.
            typeof(frmAgreementEdit).GetField("AgreementID", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, id);
            Call(form, "InitEvent");
            Call(form, "InitForm");
            // LoadData must report success, or the test stops here.
            Assert.True((bool)Call(form, "LoadData"));
            return form;
        }

        /// <summary>An 出口代理 agreement of the customer entered in the editor with CNY per 100 units of a currency (结算方式 2),
        /// a minimum and an extra charge, then confirmed; returns its id.</summary>
        internal static string ConfirmedAgreement(int customer, string currency, double cny100, double? min = null, double? extra = null)
        {
            using (frmAgreementEdit form = Open(""))
            {
                UltraTextEditor editor = Field<UltraTextEditor>(form, "infoCustomer");
                // Tag holds the customer id; the text 客户 plus the id is only what the picker would
                // display.
                editor.Tag = customer;
                editor.Text = "客户" + customer;
                Field<UltraComboEditor>(form, "infoCompany").Value = 1;
                Field<UltraTextEditor>(form, "infoCompanyNo").Text = "EXP-" + customer;
                // The period from 2020 to 2099 covers contracts dated today on whatever day the
                // tests run.
                Field<UltraDateTimeEditor>(form, "infoBeginDate").Value = new DateTime(2020, 1, 1);
                Field<UltraDateTimeEditor>(form, "infoEndDate").Value = new DateTime(2099, 12, 31);
                // Radio button 2 selects 结算方式 2, pricing in CNY per 100 units of infoUnitCurrency.
                Field<RadioButton>(form, "infoSettleCategory2").Checked = true;
                Field<UltraComboEditor>(form, "infoUnitCurrency").Value = currency;
                Field<UltraNumericEditor>(form, "info100UnitCNY").Value = cny100;
                // The minimum and the extra charge are set only when they are given; otherwise the
                // editors keep their loaded values.
                if (min != null) Field<UltraNumericEditor>(form, "infoMinAmount").Value = min.Value;
                if (extra != null) Field<UltraNumericEditor>(form, "infoExtraCharge").Value = extra.Value;
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                // A successful save leaves DialogResult set to OK and outID holding the new
                // agreement's id.
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Confirmation is written straight into Agreement, setting the confirming user and
                // time instead of going through a form.
                DBPisces.DB.SqlForNonQuery("UPDATE Agreement SET ag_ConfirmUserID = 1, ag_ConfirmDT = GETDATE() WHERE ag_AgreementID = " + form.outID);
                return form.outID;
            }
        }

        [Fact]
        public void AnExportAgreementIsSavedReopenedWithItsTermsAndChanged()
        {
            string id;
            using (frmAgreementEdit form = Open(""))
            {
                UltraTextEditor customer = Field<UltraTextEditor>(form, "infoCustomer");
                customer.Tag = 1201;
                customer.Text = "示例客户";
                Field<UltraComboEditor>(form, "infoCompany").Value = 1;
                Field<UltraTextEditor>(form, "infoCompanyNo").Text = "EXP-A1";
                Field<UltraDateTimeEditor>(form, "infoBeginDate").Value = new DateTime(2026, 1, 1);
                Field<UltraDateTimeEditor>(form, "infoEndDate").Value = new DateTime(2026, 12, 31);
                Field<RadioButton>(form, "infoSettleCategory2").Checked = true;
                Field<UltraComboEditor>(form, "infoUnitCurrency").Value = "USD";
                Field<UltraNumericEditor>(form, "info100UnitCNY").Value = 3.0;
                // One fee line is added directly to the form's RecPayDetail table, item 21 at 500;
                // after reopening it is read back as 报价项目ID and 报价金额.
                Field<DataSet>(form, "ds").Tables["RecPayDetail"].Rows.Add(null, 21, 500.0, null);

                // two groups of one currency are refused, nothing is saved
                Field<UltraComboEditor>(form, "infoUnitCurrency2").Value = "USD";
                Field<UltraNumericEditor>(form, "info100UnitCNY2").Value = 4.0;
                Assert.Contains("第2组外币币种和第1组重复!", LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                // An empty outID shows that the refused save created no agreement.
                Assert.Equal("", form.outID);

                // Moving the second group to CNY removes the clash, so the same form now saves.
                Field<UltraComboEditor>(form, "infoUnitCurrency2").Value = "CNY";
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                id = form.outID;
            }

            using (frmAgreementEdit form = Open(id))
            {
                // Reopening by id must restore each term from the database, including the second
                // group at 4 CNY per 100.
                Assert.True(Field<RadioButton>(form, "infoSettleCategory2").Checked);
                Assert.Equal("EXP-A1", Field<UltraTextEditor>(form, "infoCompanyNo").Text);
                Assert.Equal("CNY", Field<UltraComboEditor>(form, "infoUnitCurrency2").Value);
                Assert.Equal(4m, Convert.ToDecimal(Field<UltraNumericEditor>(form, "info100UnitCNY2").Value));
                // Single asserts that exactly one fee line came back.
                UltraGridRow line = Field<UltraGrid>(form, "ultGrid").Rows.Cast<UltraGridRow>().Single();
                Assert.Equal(21, Convert.ToInt32(line.Cells["报价项目ID"].Value));
                Assert.Equal(500m, Convert.ToDecimal(line.Cells["报价金额"].Value));

                // Only the first group's rate changes, from 3 to 3.5, and the save must update the
                // existing agreement.
                Field<UltraNumericEditor>(form, "info100UnitCNY").Value = 3.5;
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
            }
            Assert.Equal(3.5m, Convert.ToDecimal(SQL.GetValue("SELECT ae_100UnitCNY FROM jck.AgreementExport WHERE ae_AgreementID = " + id)));
            // After the second save there is still one fee line, so saving does not add the lines
            // twice.
            Assert.Equal("1", SQL.GetValue("SELECT COUNT(*) FROM AgreementRecPayDetail WHERE ad_AgreementID = " + id));
        }

        [Fact]
        public void BuyOutRatesKeepTheirRefundRateRowsWhenTheFirstRowsAreEmpty()
        {
            string id;
            using (frmAgreementEdit form = Open(""))
            {
                UltraTextEditor customer = Field<UltraTextEditor>(form, "infoCustomer");
                customer.Tag = 1201;
                customer.Text = "示例客户";
                Field<UltraComboEditor>(form, "infoCompany").Value = 1;
                Field<UltraTextEditor>(form, "infoCompanyNo").Text = "EXP-A3";
                Field<UltraDateTimeEditor>(form, "infoBeginDate").Value = new DateTime(2026, 1, 1);
                Field<UltraDateTimeEditor>(form, "infoEndDate").Value = new DateTime(2026, 12, 31);
                // Radio button 3 is chosen, whose terms are the buy-out rates in ultGrid2.
                Field<RadioButton>(form, "infoSettleCategory3").Checked = true;
                // only the 13% refund rate's row has a buy-out rate
                Field<UltraGrid>(form, "ultGrid2").Rows[13].Cells["买断汇率"].Value = 6.5;
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                id = form.outID;
            }
            using (frmAgreementEdit form = Open(id))
            {
                UltraGrid rates = Field<UltraGrid>(form, "ultGrid2");
                // Row 0 must come back empty and row 13 with 6.5, so the empty leading rows do not
                // shift the filled row's position across save and reload.
                Assert.Equal("", rates.Rows[0].Cells["买断汇率"].Text);
                Assert.Equal(6.5m, Convert.ToDecimal(rates.Rows[13].Cells["买断汇率"].Value));
            }
        }
    }
}
