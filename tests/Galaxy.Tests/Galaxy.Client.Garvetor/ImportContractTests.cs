/*
 * Supplies setup that other Garvetor tests share. ConfirmedAgreement saves an agreement through
 * its dialog and leaves it as the customer's only confirmed import agreement, and NewContract
 * fills and saves the contract editor, returning every message shown. The main test then follows
 * one contract through its list, a customs declaration saved on it, the declaration picker, three
 * query views and the delete procedure, which must refuse it. The second test shows that a
 * contract without a confirmed agreement is refused and yields no id. Editor and Row find a
 * dialog's text box and a view's data row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Import;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's import contracts: a contract saved under its customer's confirmed agreement, its customs declaration, and
    /// both found by the contract list, the two business views and the declaration amounts, as the administrator.</summary>
    [Collection("Client environment")]
    public class ImportContractTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>A confirmed 进口自营 agreement of the seeded customer, entered through Galaxy.Client.Garvetor's agreement dialog, its only valid one.</summary>
        internal static string ConfirmedAgreement(string no, string agentFeeRate = "")
        {
            string id = null;
            using (frmAgreementEdit form = new frmAgreementEdit())
            {
                // The string array is wrapped in its own object array so that it arrives as
                // Prepare's one argument.
                Call(form, "Prepare", new object[] { new string[0] });
                Editor(form, "协议编号").Text = no;
                Editor(form, "所属公司ID").Text = "1";
                Editor(form, "客户ID").Text = "1201";
                Editor(form, "业务类型ID").Text = "6";
                Editor(form, "协议日期").Text = DateTime.Today.ToString("yyyy-MM-dd");
                // The validity runs from 30 days back to 300 days ahead, so today falls inside it.
                Editor(form, "起始日期").Text = DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd");
                Editor(form, "结束日期").Text = DateTime.Today.AddDays(300).ToString("yyyy-MM-dd");
                // By default an empty string leaves the agent-fee rate blank.
                Editor(form, "代理费率").Text = agentFeeRate;
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                // outID holds the saved agreement's id after SaveData.
                id = form.outID;
            }
            // the customer's only valid import agreement, so that the contract editor does not ask which one
            DBPisces.DB.SqlForNonQuery("UPDATE Agreement SET ag_ConfirmUserID = NULL WHERE ag_BusinessCategoryID IN (5, 6)");
            // This runs after the clearing UPDATE, which also unconfirms the new agreement, so
            // this one ends up the only confirmed agreement in categories 5 and 6.
            DBPisces.DB.SqlForNonQuery("UPDATE Agreement SET ag_ConfirmUserID = 1, ag_ConfirmDT = GETDATE() WHERE ag_AgreementID = " + id);
            return id;
        }

        internal static TextBox Editor(Form form, string name)
        {
            // Searches all nested controls for the one named info plus the field name; Single
            // throws when there is none or more than one, and the cast fails on anything that is
            // not a TextBox.
            return (TextBox)form.Controls.Find("info" + name, true).Single();
        }

        /// <summary>Fills frmContractEdit as a user does for a new contract and saves it; returns the errors shown and the new id.</summary>
        internal static List<string> NewContract(decimal amount, out string id)
        {
            string newId = null;
            List<string> messages;
            using (frmContractEdit form = new frmContractEdit())
            {
                // InitEvent, InitForm and LoadData run in this order before any field is set, and
                // LoadData with an empty id must return true.
                Call(form, "InitEvent");
                Call(form, "InitForm");
                Assert.True((bool)Call(form, "LoadData", ""));
                UltraTextEditor customer = Field<UltraTextEditor>(form, "ultCustomer");
                // Tag carries the id 1201 and Text the name, the same as for the buyer below.
                customer.Tag = 1201;
                customer.Text = "示例客户";
                Field<UltraComboEditor>(form, "cboCompany").Value = 1;
                UltraDateTimeEditor date = Field<UltraDateTimeEditor>(form, "dtContract");
                date.Value = DateTime.Today;
                // The picker shows its text once it has its window, as on the open dialog.
                Assert.NotEqual(IntPtr.Zero, date.Handle);
                Field<UltraComboEditor>(form, "cboCurrency").Value = "USD";
                // The numeric editor holds a double, so the decimal is converted.
                Field<UltraNumericEditor>(form, "ultAmount").Value = (double)amount;
                Field<UltraComboEditor>(form, "cboTransac").Value = 1;
                Field<UltraTextEditor>(form, "txtSeller").Text = "ACME S.p.A.";
                UltraTextEditor buyer = Field<UltraTextEditor>(form, "ultBuyer");
                buyer.Tag = 1201;
                buyer.Text = "示例客户";
                // One goods line is added in the table's column order, with its amount text taken
                // from the contract amount.
                Field<dsImport>(form, "ds").ContractImportGoods.Rows.Add(null, null, "咖啡机", "X-200", 4, "10", amount.ToString(), 237);
                // The contract number is fetched before saving, and the messages from both steps
                // are gathered into one list.
                messages = LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "GetContractNo"));
                messages.AddRange(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                // _strContractID is private and read by reflection; it is empty when the save is
                // refused, which the last test relies on.
                newId = (string)typeof(frmContractEdit).GetField("_strContractID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            }
            id = newId;
            return messages;
        }

        private static DataRow Row(object dataSource, string key, string value)
        {
            DataTable table = dataSource as DataTable;
            // The grid's source is taken as a DataTable; SingleOrDefault gives null when no row
            // matches and throws when two do.
            return table.Rows.Cast<DataRow>().SingleOrDefault(r => r[key].ToString() == value);
        }

        [Fact]
        public void AContractIsSavedUnderItsAgreementAndFoundWithItsDeclarationByTheViews()
        {
            string agreement = ConfirmedAgreement("XY-IMP-1");
            string id;
            List<string> messages = NewContract(1250m, out id);
            // Fails with every message joined by " | " so that the reason shows in the test
            // output.
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
            string no = SQL.GetValue("SELECT ct_CompanyContractNo FROM jck.Contract WHERE ct_ID = " + id);
            // A new contract number starts with JK, the current year and a hyphen.
            Assert.StartsWith("JK" + DateTime.Today.Year + "-", no);
            Assert.Equal(agreement, SQL.GetValue("SELECT ct_AgreementID FROM jck.Contract WHERE ct_ID = " + id));

            using (frmContract list = new frmContract())
            {
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同ID"].Text == id);
                Assert.Equal(no, row.Cells["公司合同号"].Text);
                // The transaction method 1 chosen in NewContract shows as CIF.
                Assert.Equal("CIF", row.Cells["成交方式"].Text);
            }

            // 新增报关单: the contract's declaration, in the contract's currency
            using (frmCustomFormEdit form = new frmCustomFormEdit())
            {
                // The first entry is empty and the second is the contract id, which the dialog
                // then shows.
                Call(form, "Prepare", new object[] { new[] { "", id } });
                Assert.Equal(id, Editor(form, "合同ID").Text);
                Editor(form, "海关编号").Text = "220120261000123456";
                Editor(form, "货币").Text = "USD";
                Editor(form, "金额").Text = "1200";
                Editor(form, "申报日期").Text = DateTime.Today.ToString("yyyy-MM-dd");
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
            }

            // the declaration picker of 货到付款's add-row offers it
            using (Galaxy.Client.Garvetor.Common.frmSelectCustomForm picker = new Galaxy.Client.Garvetor.Common.frmSelectCustomForm(true, "示例客户", "1"))
                Assert.Contains(Field<UltraGrid>(picker, "ultGrid").Rows.Cast<UltraGridRow>(), r => r.Cells["海关编号"].Text == "220120261000123456");

            // Each view loads its data on construction, and Row finds the contract's line in its
            // underlying table.
            using (frmQueryByContract view = new frmQueryByContract())
            {
                DataRow row = Row(Field<UltraGrid>(view, "ultGrid").DataSource, "ContractID", id);
                // The declared 1200 shows against the contract.
                Assert.Equal(1200m, Convert.ToDecimal(row["报关金额"]));
            }
            using (frmQueryByCustomForm view = new frmQueryByCustomForm())
            {
                DataRow row = Row(Field<UltraGrid>(view, "ultGrid").DataSource, "合同ID", id);
                Assert.Equal("220120261000123456", row["海关编号"].ToString());
            }
            using (frmCustomFormAmount view = new frmCustomFormAmount())
            {
                UltraGridRow row = Field<UltraGrid>(view, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同ID"].Text == id);
                Assert.Equal(no, row.Cells["公司合同号"].Text);
            }

            // A contract with a declaration is not deleted
            Assert.Contains("已有报关单", Assert.ThrowsAny<Exception>(() =>
                DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_Contract_Delete", new[] { "@id" }, new[] { id })).Message);
        }

        [Fact]
        public void AContractOfACustomerWithoutAConfirmedAgreementIsRefused()
        {
            // Unconfirms every import agreement, so the seeded customer has no valid one.
            DBPisces.DB.SqlForNonQuery("UPDATE Agreement SET ag_ConfirmUserID = NULL WHERE ag_BusinessCategoryID IN (5, 6)");
            string id;
            List<string> messages = NewContract(500m, out id);
            Assert.Contains(messages, m => m.Contains("该客户没有有效协议"));
            // A refused save leaves no contract id.
            Assert.Equal("", id);
        }
    }
}
