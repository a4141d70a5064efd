/*
 * Walks an export project through Garvetor's forms. A confirmed agreement is inserted as the
 * customer's only valid one, and a project is saved under it. A sale contract, a purchase contract
 * and a sale invoice are then created from the project, and each one is found again in its list or
 * in the view by sale contract. SaveRecord fills a record form's editors by name and saves it, and
 * NoErrors turns any message shown into a test failure. Each id returned by one step feeds the
 * next form's Prepare call or fields, so the steps must run in this order.
 */
using System;
using System.Data;
using System.Linq;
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
    /// <summary>Galaxy.Client.Garvetor's export business: a project under a confirmed export agreement, its sale and purchase contracts, the sale
    /// contract's invoice, and the lists and the view by sale contract that find them, as the administrator.</summary>
    [Collection("Client environment")]
    public class ExportContractTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// fieldsAndValues is read as name, value pairs; an odd count makes the last name index
        /// past the end of the array and throw. The id comes from outID after the save.
        /// </summary>
        private static string SaveRecord(Galaxy.Client.Garvetor.Common.frmRecordEdit form, params string[] fieldsAndValues)
        {
            for (int i = 0; i < fieldsAndValues.Length; i += 2) ImportContractTests.Editor(form, fieldsAndValues[i]).Text = fieldsAndValues[i + 1];
            NoErrors(() => Call(form, "SaveData"));
            return form.outID;
        }

        private static void NoErrors(Action action)
        {
            // Every message closed during the action counts as an error, and joining them gives
            // the failure its text.
            var messages = LocalEnvironment.RunClosingMessageBoxes(action);
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
        }

        [Fact]
        public void AProjectsSaleAndPurchaseContractsAndInvoiceAreSavedAndFound()
        {
            // the customer's only valid export agreement, so that the project editor does not ask which one
            DBPisces.DB.SqlForNonQuery("UPDATE Agreement SET ag_ConfirmUserID = NULL WHERE ag_BusinessCategoryID IN (7, 8)");
            // The new agreement runs from 2020 to 2099 and is already confirmed, so a project
            // dated today falls inside it.
            DBPisces.DB.SqlForNonQuery("INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT, ag_ConfirmUserID, ag_ConfirmDT) "
                + "VALUES (1201, 1, 8, CAST('2020-01-01' AS datetime), CAST('2099-12-31' AS datetime), 1, GETDATE())");
            // The highest id among category 8 agreements is the row just inserted.
            string agreement = SQL.GetValue("SELECT MAX(ag_AgreementID) FROM Agreement WHERE ag_BusinessCategoryID = 8");
            // Contract and invoice dates are typed in as yyyy-MM-dd text.
            string today = DateTime.Today.ToString("yyyy-MM-dd");

            string project;
            using (frmProjectEdit form = new frmProjectEdit())
            {
                Call(form, "InitForm");
                // LoadData with an empty id gives a new project and must return true.
                Assert.True((bool)Call(form, "LoadData", ""));
                UltraTextEditor customer = Field<UltraTextEditor>(form, "ultCustomer");
                customer.Tag = 1201;
                customer.Text = "示例客户";
                Field<UltraComboEditor>(form, "cboCompany").Value = 1;
                Field<UltraDateTimeEditor>(form, "dtContract").Value = DateTime.Today;
                Field<UltraNumericEditor>(form, "ultAmount").Value = 5000.0;
                Field<RadioButton>(form, "rdoBusiness8").Checked = true;
                // The save button's handler is called directly.
                NoErrors(() => Call(form, "btnSave"));
                // The saved project's id is read back by reflection from the private
                // _strContractID field.
                project = (string)typeof(frmProjectEdit).GetField("_strContractID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            }
            using (frmProject list = new frmProject())
            {
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["项目合同ID"].Text == project);
                // The list must show the project under the one agreement left valid, which proves
                // the editor picked it without asking.
                Assert.Equal(agreement, row.Cells["协议ID"].Text);
            }

            // 创建销售合同 and 创建采购合同 of the project
            string sale, purchase, invoice;
            using (frmContractSaleEdit form = new frmContractSaleEdit())
            {
                // Prepare receives the project id as the second item of its array.
                Call(form, "Prepare", new object[] { new[] { "", project } });
                sale = SaveRecord(form, "协议ID", agreement, "合同日期", today, "货币", "USD", "金额", "3000", "买方", "ACME Trading");
            }
            using (frmContractPurchaseEdit form = new frmContractPurchaseEdit())
            {
                // Here the first item is "2" instead of empty; the next assertion checks that the
                // project id reached the 项目合同ID editor.
                Call(form, "Prepare", new object[] { new[] { "2", project } });
                Assert.Equal(project, ImportContractTests.Editor(form, "项目合同ID").Text);
                purchase = SaveRecord(form, "协议ID", agreement, "合同日期", today, "货币", "CNY", "金额", "20000", "卖方", "宁波某工厂", "订单号", "PO-1");
            }
            // The company contract number given to the sale contract begins with CK followed by
            // the current year.
            Assert.StartsWith("CK" + DateTime.Today.Year, SQL.GetValue("SELECT ct_CompanyContractNo FROM jck.Contract WHERE ct_ID = " + sale));
            using (frmContractPurchase list = new frmContractPurchase())
            {
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["采购合同ID"].Text == purchase);
                Assert.Equal(project, row.Cells["项目合同ID"].Text);
                Assert.Equal("PO-1", row.Cells["订单号"].Text);
            }

            using (frmSaleInvoiceEdit form = new frmSaleInvoiceEdit())
            {
                Call(form, "Prepare", new object[] { new string[0] });
                // The invoice is for 2900 USD against a 3000 USD contract, so the view must report
                // the invoiced 2900 rather than the contract amount.
                invoice = SaveRecord(form, "销售合同ID", sale, "发票客户名称", "ACME Trading", "发票日期", today, "发票号码", "INV-001", "货币", "USD", "金额", "2900");
            }
            using (frmSaleInvoice list = new frmSaleInvoice())
            {
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["销售发票ID"].Text == invoice);
                Assert.Equal("INV-001", row.Cells["发票号码"].Text);
            }
            using (frmQueryBySaleContract view = new frmQueryBySaleContract())
            {
                // The view binds its grid to a DataTable, so the row is read from that table by
                // ContractID rather than from grid cells.
                DataRow row = ((DataTable)Field<UltraGrid>(view, "ultGrid").DataSource).Rows.Cast<DataRow>().Single(r => r["ContractID"].ToString() == sale);
                Assert.Equal(2900m, Convert.ToDecimal(row["发票金额"]));
            }

            // A project with contracts is not deleted.
            Assert.Contains("项目下已有合同", Assert.ThrowsAny<Exception>(() =>
                DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_Contract_Delete", new[] { "@id" }, new[] { project })).Message);
        }
    }
}
