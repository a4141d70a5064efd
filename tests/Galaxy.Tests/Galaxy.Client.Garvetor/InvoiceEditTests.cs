/*
 * Each test makes its own customer with a random id, plus an import contract, a declaration under
 * a random number and a 代理费 receivable of 106 on it, so that repeated runs do not meet earlier
 * rows. One test creates an invoice request through p_IssueInvoice_Insert and edits it through
 * frmInvoiceEdit. The other matches the declaration number to the receivable in
 * frmInvoiceCreateHelperByHSNo and generates the invoice. Both read the result back with Invoiced,
 * which joins the invoice, its line and the receivable.
 */
using System;
using System.Data;
using System.Linq;
using Galaxy.Client.Garvetor.Finance;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>发票管理's invoice requests edited (编辑) and made from customs declarations' numbers (代理费发票(通过海关编号)), as the
    /// administrator, each on a customer of its own with an import contract, its declaration and a receivable of 106 CNY on it.</summary>
    [Collection("Client environment")]
    public class InvoiceEditTests : IClassFixture<AdministrationEnvironment>
    {
        private static readonly Random Rnd = new Random();

        /// <summary>
        /// The arguments are filled into the statement with string.Format before it runs.
        /// </summary>
        private static void Sql(string sql, params object[] args) => DBPisces.DB.SqlForNonQuery(string.Format(sql, args));

        /// <summary>The new customer, the contract declared under hsNo and its receivable (开票项目 代理费).</summary>
        private static int Receivable(string hsNo, out string contract)
        {
            // Gives a customer id from 600000 to 899999.
            int customer = 600000 + Rnd.Next(300000);
            Sql("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_ShortName) VALUES ({0}, N'加维客户{0}', N'JW{0}', N'加维{0}')", customer);
            Sql("INSERT INTO jck.Contract (ct_Type, ct_CustomerID, ct_CompanyID, ct_BusinessCategoryID, ct_ContractDT, ct_CompanyContractNo, ct_Currency, ct_Amount, ct_UserID) "
                + "VALUES (1, {0}, 1, 5, GETDATE(), 'JK-{1}', 'USD', 1000, 1)", customer, hsNo);
            contract = SQL.GetValue("SELECT MAX(ct_ID) FROM jck.Contract");
            Sql("INSERT INTO jck.CustomForm (cf_ContractID, cf_HSNo, cf_Currency, cf_Amount) VALUES ({0}, '{1}', 'USD', 1000)", contract, hsNo);
            // The receivable of 106 links to the contract through br_BusinessID.
            Sql("INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_Amount, br_FinalAmount, br_IssueInvoiceItem, br_BusinessID) "
                + "VALUES (1, {0}, 5, 202601, 106, 106, N'代理费', {1})", customer, contract);
            return customer;
        }

        /// <summary>The customer's invoice and its one line on its receivable: the columns named, joined by |.</summary>
        private static string Invoiced(int customer, string columns)
        {
            // Single requires exactly one invoice line on one receivable for the customer, and
            // throws otherwise.
            DataRow row = SQL.GetDataTable("SELECT " + columns + " FROM IssueInvoice INNER JOIN IssueInvoiceDetail ON id_IssueInvoiceID = ii_IssueInvoiceID "
                + "INNER JOIN BusinessRec ON br_BusinessRecID = id_BusinessRecID WHERE iv_CustomerID = " + customer).Rows.Cast<DataRow>().Single();
            // Text columns are kept as they are, and numbers are written with at most two decimals
            // and no trailing zeros, so 100.00 becomes 100.
            return string.Join("|", row.ItemArray.Select(v => v is string ? v : Convert.ToDecimal(v).ToString("0.##")));
        }

        /// <summary>编辑's 保存 of a request (106 at 6 % VAT): its number and its line's description and unit kept, the line still on
        /// the contract's receivable.</summary>
        [Fact]
        public void TheEditSavesAnInvoiceRequestsNumberAndLines()
        {
            string contract, invoice = "";
            int customer = Receivable("D03" + Rnd.Next(100000, 999999), out contract);
            // The procedure takes the request as XML and hands the new invoice id back through
            // invoice.
            SQL.ExecProc2("jck.p_IssueInvoice_Insert", "", "<root><开票申请><所属公司ID>1</所属公司ID><客户ID>" + customer + "</客户ID><合同ID>" + contract
                + "</合同ID><发票类型ID>1</发票类型ID><金额>106</金额><税率>6</税率></开票申请></root>", ref invoice);
            using (frmInvoiceEdit form = new frmInvoiceEdit())
            {
                // InvoiceID is private and is set by reflection before loading, so LoadData opens
                // this request.
                typeof(frmInvoiceEdit).GetField("InvoiceID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, invoice);
                Call(form, "InitEvent");
                Call(form, "InitForm");
                Assert.True((bool)Call(form, "LoadData"));
                Field<UltraTextEditor>(form, "infoInvoiceNo").Text = "FP-" + customer;
                // The request has exactly one line, whose description and unit are changed in the
                // form's dataset.
                DataRow line = Field<DataSet>(form, "ds").Tables["发票明细"].Rows.Cast<DataRow>().Single();
                line["描述"] = "进口代理费";
                line["单位"] = "项";
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
            }
            // 106 at 6 % VAT splits into 100 plus 6 of tax; the line keeps the contract, and the
            // receivable shows all 106 as issued.
            Assert.Equal("FP-" + customer + "|100|6|进口代理费|项|" + contract + "|106",
                Invoiced(customer, "ii_InvoiceNo, ii_Amount, ii_Tax, id_Description, id_Measure, id_ContractID, br_IssuedAmount"));
        }

        /// <summary>代理费发票(通过海关编号): the declaration's number matched to its contract's receivable (匹配) and invoiced at 6 %
        /// VAT (生成发票(合并)).</summary>
        [Fact]
        public void ADeclarationsNumberIsMatchedToItsReceivableAndInvoiced()
        {
            string contract, hsNo = "D04" + Rnd.Next(100000, 999999);
            int customer = Receivable(hsNo, out contract);
            using (frmInvoiceCreateHelperByHSNo form = new frmInvoiceCreateHelperByHSNo())
            {
                Call(form, "InitEvent");
                Call(form, "InitForm");
                UltraTextEditor who = Field<UltraTextEditor>(form, "infoCustomer");
                // The customer is given by Tag, with its name as the display text.
                who.Tag = customer;
                who.Text = "加维客户" + customer;
                Field<UltraComboEditor>(form, "infoCompany").Value = 1;
                Field<UltraComboEditor>(form, "infoInvoiceCategory").Value = 1;
                Field<UltraComboEditor>(form, "infoVATTaxRate").Value = "6%";
                DataTable rows = Field<DataSet>(form, "ds").Tables[0];
                // One row: the declaration number and the amount to invoice, 106.
                rows.Rows.Add(hsNo, 106);
                // PiPei matches the rows to receivables and CreateInvoice then makes the invoice;
                // neither may show a message.
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "PiPei")));
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "CreateInvoice")));
            }
            // Again 100 plus 6 of tax, and the first column, ii_InvoiceName, must read 1.
            Assert.Equal("1|100|6|代理费|" + contract + "|106",
                Invoiced(customer, "ii_InvoiceName, ii_Amount, ii_Tax, id_Description, id_ContractID, br_IssuedAmount"));
        }
    }
}
