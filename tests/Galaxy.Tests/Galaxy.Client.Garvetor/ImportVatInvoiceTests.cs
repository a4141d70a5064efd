/*
 * Inserts a confirmed contract and an uninvoiced storage-in straight into the tables. It then
 * opens the import VAT invoice dialog for company 1 and customer 1201 at 13 %, ticks that
 * storage-in in the picker the 选择入库单 button opens, and saves. The invoice linked from the
 * storage-in must carry 7600, with 988 in tax.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Finance;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>发票管理 › 新增: 进口自营VAT发票: 选择入库单 lists the customer's storage-ins not yet invoiced; the invoice is saved on them.</summary>
    [Collection("Client environment")]
    public class ImportVatInvoiceTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void AStorageInPickedBecomesAnImportVatInvoice()
        {
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.Contract (ct_Type, ct_CustomerID, ct_CompanyID, ct_BusinessCategoryID, ct_ContractDT, ct_CompanyContractNo, ct_Currency, ct_Amount, ct_UserID, ct_ConfirmUserID, ct_CreateDT) " +
                "VALUES (1, 1201, 1, 6, GETDATE(), 'JK-VAT-1', 'USD', 1000, 1, 1, GETDATE())");
            // The row holds 1000 USD at Rate100 710, giving 7100 CNY, plus 500 duty and 1000 VAT.
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.ImpStorageIn (si_ContractID, si_CMDuty, si_CMVAT, si_Currency, si_Amount, si_Rate100, si_AmountCNY, si_InputUserID, si_InputDT) " +
                "SELECT ct_ID, 500, 1000, 'USD', 1000, 710, 7100, 1, GETDATE() FROM jck.Contract WHERE ct_CompanyContractNo = 'JK-VAT-1'");
            // The storage-in just inserted is the newest one.
            string si = SQL.GetValue("SELECT MAX(si_ID) FROM jck.ImpStorageIn");
            using (frmInvoiceCreateHelperImpZYMulti form = new frmInvoiceCreateHelperImpZYMulti())
            {
                Call(form, "Prepare", new object[] { new string[0] });
                ImportContractTests.Editor(form, "所属公司ID").Text = "1";
                ImportContractTests.Editor(form, "客户ID").Text = "1201";
                ImportContractTests.Editor(form, "税率").Text = "13";
                // The picker is answered by ticking only the new storage-in in the grid's checkbox
                // column and pressing OK.
                Answering(f =>
                {
                    UltraGrid grid = Field<UltraGrid>(f, "ultGrid");
                    grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["入库单ID"].Text == si).Cells[grid.GXGetCheckBoxColumnKey()].Value = true;
                    Call(f, "btnOK_Click");
                }, () => Field<ToolStrip>(form, "tspMain").Items["选择入库单"].PerformClick());
                var saved = LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData"));
                Assert.True(saved.Count == 0, string.Join(" | ", saved));
            }
            string invoice = SQL.GetValue("SELECT si_IssueInvoiceID FROM jck.ImpStorageIn WHERE si_ID = " + si);
            // 7600 equals the 7100 CNY plus the 500 duty, and the 988 tax is 13 % of 7600.
            Assert.Equal(7600m, Convert.ToDecimal(SQL.GetValue("SELECT ii_Amount FROM IssueInvoice WHERE ii_IssueInvoiceID = " + invoice)));
            Assert.Equal(988m, Convert.ToDecimal(SQL.GetValue("SELECT ii_Tax FROM IssueInvoice WHERE ii_IssueInvoiceID = " + invoice)));
        }
    }
}
