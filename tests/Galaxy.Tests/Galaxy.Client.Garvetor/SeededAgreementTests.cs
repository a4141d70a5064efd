/*
 * Makes a contract of each trade business for customer 1201 under its seeded agreement and checks
 * that the contract records that agreement. Seeded removes the confirmation from the customer's
 * other agreements of the same business and confirms the named one, then returns its ID. Each
 * editor can therefore find only that agreement. ContractID reads a saved contract's ID from its
 * editor. The domestic and logistics agreement editors are then opened on their seeded agreements
 * and checked for number and terms.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Export;
using Galaxy.Client.Garvetor.Others;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>The catalog's seeded agreements of 示例客户: import, export and domestic-trade contracts are made under them from
    /// the start, each editor finding the one of its business, as the administrator.</summary>
    [Collection("Client environment")]
    public class SeededAgreementTests : IClassFixture<AdministrationEnvironment>
    {
        private static string Seeded(string no)
        {
            // the seeded agreements the only valid ones again (other tests confirm agreements of their own)
            DBPisces.DB.SqlForNonQuery("UPDATE Agreement SET ag_ConfirmUserID = NULL WHERE ag_CustomerID = 1201 AND ag_CompanyAgreementNo <> N'" + no + "' "
                + "AND ag_BusinessCategoryID = (SELECT ag_BusinessCategoryID FROM Agreement WHERE ag_CompanyAgreementNo = N'" + no + "')");
            // The update above finds the named agreement's business through a subquery, so only
            // that business's other agreements of customer 1201 lose their confirmation. This one
            // is then confirmed as user 1.
            DBPisces.DB.SqlForNonQuery("UPDATE Agreement SET ag_ConfirmUserID = 1 WHERE ag_CompanyAgreementNo = N'" + no + "'");
            return SQL.GetValue("SELECT ag_AgreementID FROM Agreement WHERE ag_CompanyAgreementNo = N'" + no + "'");
        }

        private static string ContractID(Form form)
        {
            // _strContractID is non-public and is read by reflection from whichever editor is
            // given.
            return (string)form.GetType().GetField("_strContractID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void ImportExportAndDomesticContractsAreMadeUnderTheSeededAgreements()
        {
            // 进口自营 at the agreement's 1 %
            string agreement = Seeded("JKZY-2026-001");
            string contract;
            // NewContract chooses the confirmed import agreement by itself; the next check shows
            // it chose the seeded one.
            Assert.Empty(ImportContractTests.NewContract(1000m, out contract));
            Assert.Equal(agreement, SQL.GetValue("SELECT ct_AgreementID FROM jck.Contract WHERE ct_ID = " + contract));
            // The agency rate is read from the import-agreement view.
            Assert.Equal(1m, Convert.ToDecimal(SQL.GetValue("SELECT 代理费率 FROM jck.v_AgreementImport WHERE 协议ID = " + agreement)));

            // 出口代理 project in USD, which the agreement prices
            agreement = Seeded("CKDL-2026-001");
            using (frmProjectEdit form = new frmProjectEdit())
            {
                Call(form, "InitForm");
                Assert.True((bool)Call(form, "LoadData", ""));
                UltraTextEditor customer = Field<UltraTextEditor>(form, "ultCustomer");
                customer.Tag = 1201;
                customer.Text = "示例客户";
                Field<UltraComboEditor>(form, "cboCompany").Value = 1;
                Field<UltraDateTimeEditor>(form, "dtContract").Value = DateTime.Today;
                Field<UltraComboEditor>(form, "cboCurrency").Value = "USD";
                Field<UltraNumericEditor>(form, "ultAmount").Value = 5000.0;
                // rdoBusiness7 selects the export business of the seeded agreement.
                Field<RadioButton>(form, "rdoBusiness7").Checked = true;
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "btnSave")));
                // The saved project's contract row carries the seeded agreement's ID.
                Assert.Equal(agreement, SQL.GetValue("SELECT ct_AgreementID FROM jck.Contract WHERE ct_ID = " + ContractID(form)));
            }

            // 内贸
            agreement = Seeded("NM-2026-001");
            using (frmContractNeimaoEdit form = new frmContractNeimaoEdit())
            {
                Call(form, "InitEvent");
                Call(form, "InitForm");
                Assert.True((bool)Call(form, "LoadData", ""));
                UltraTextEditor customer = Field<UltraTextEditor>(form, "ultCustomer");
                customer.Tag = 1201;
                customer.Text = "示例客户";
                Field<UltraComboEditor>(form, "cboCompany").Value = 1;
                UltraDateTimeEditor date = Field<UltraDateTimeEditor>(form, "dtContract");
                date.Value = DateTime.Today;
                // Reading Handle creates the date editor's window handle if it has none yet.
                Assert.NotEqual(IntPtr.Zero, date.Handle);
                Field<UltraComboEditor>(form, "cboCurrency").Value = "CNY";
                Field<UltraNumericEditor>(form, "ultAmount").Value = 12000.0;
                Field<UltraComboEditor>(form, "cboTransac").Value = 3;
                UltraTextEditor user = Field<UltraTextEditor>(form, "ultUser");
                user.Tag = 1;
                user.Text = "admin";
                Field<TextBox>(form, "txtSignPlace").Text = "上海";
                Field<UltraTextEditor>(form, "txtSeller").Text = "宁波某工厂";
                UltraTextEditor buyer = Field<UltraTextEditor>(form, "ultBuyer");
                buyer.Tag = 1201;
                buyer.Text = "示例客户";
                // GetContractNo runs before SaveData. The messages of both are gathered and must
                // be none.
                var messages = LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "GetContractNo"));
                messages.AddRange(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                Assert.True(messages.Count == 0, string.Join(" | ", messages));
                // The saved domestic contract carries the seeded agreement's ID.
                Assert.Equal(agreement, SQL.GetValue("SELECT ct_AgreementID FROM jck.Contract WHERE ct_ID = " + ContractID(form)));
            }
            // its agreement opens (显示关联协议) with its terms, confirmed and so not to be saved
            using (frmAgreementNeimaoEdit form = new frmAgreementNeimaoEdit())
            {
                // AgreementID is non-public and is set before InitEvent, InitForm and LoadData, in
                // that order.
                typeof(frmAgreementNeimaoEdit).GetField("AgreementID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, agreement);
                Call(form, "InitEvent");
                Call(form, "InitForm");
                bool loaded = false;
                var said = LocalEnvironment.RunClosingMessageBoxes(() => loaded = (bool)Call(form, "LoadData"));
                // The texts of any closed message boxes explain a failed load.
                Assert.True(loaded, string.Join(" | ", said));
                Assert.Equal("NM-2026-001", Field<UltraTextEditor>(form, "infoCompanyNo").Text);
                // infoOtherCharge2 checked reflects the terms stored with the seeded agreement.
                Assert.True(Field<RadioButton>(form, "infoOtherCharge2").Checked);
                Assert.False(Field<ToolStrip>(form, "tspMain").Items["保存"].Enabled);
            }
        }

        [Fact]
        public void TheSeededLogisticsAgreementOpensWithItsTerms()
        {
            // a logistics contract's 协议ID opens its agreement (app.ShowAgreement, business 26)
            string agreement = Seeded("WL-2026-001");
            using (frmAgreementLogisticsEdit form = new frmAgreementLogisticsEdit())
            {
                // The loading steps are the same as for the domestic agreement editor: the ID
                // first, then InitEvent, InitForm and LoadData.
                typeof(frmAgreementLogisticsEdit).GetField("AgreementID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, agreement);
                Call(form, "InitEvent");
                Call(form, "InitForm");
                bool loaded = false;
                var said = LocalEnvironment.RunClosingMessageBoxes(() => loaded = (bool)Call(form, "LoadData"));
                // The load must succeed; the collected messages explain it if not.
                Assert.True(loaded, string.Join(" | ", said));
                Assert.Equal("WL-2026-001", Field<UltraTextEditor>(form, "infoCompanyNo").Text);
                // infoOtherCharge2 checked reflects the terms stored with the seeded agreement.
                Assert.True(Field<RadioButton>(form, "infoOtherCharge2").Checked);
            }
        }
    }
}
