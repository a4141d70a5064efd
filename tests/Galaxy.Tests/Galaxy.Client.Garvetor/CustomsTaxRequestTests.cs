using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Garvetor;
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Garvetor.Import;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's 进口付款申请 > 海关税费 (a CNY request of an import contract's customs taxes, paid to 中央金库) and
    /// 打印付款申请单 of such a request, as the administrator.</summary>
    [Collection("Client environment")]
    public class CustomsTaxRequestTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>Answers the pickers with the row whose key cell holds the value; a message box's text is kept and it is
        /// answered Yes (the advance's question, 保存完毕).</summary>
        private static Action<Form> Pick(string key, string value, List<string> shown)
        {
            return f =>
            {
                if (!f.GetType().Namespace.StartsWith("Galaxy.Client"))
                {
                    shown.Add(Field<string>(f, "msgbox_text"));
                    f.DialogResult = DialogResult.Yes;
                    return;
                }
                if (f is frmSelectContract) Field<UltraComboEditor>(f, "infoBusinessCategory").Value = 6;
                UltraGrid grid = Field<UltraGrid>(f, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[key].Text == value);
                Call(f, "btnOK_Click");
            };
        }

        /// <summary>海关税费 as the import requests' list opens it (the contract picked first), the taxes typed and the income,
        /// if any, picked by double-clicking the grid; returns the messages shown and the new request's id.</summary>
        internal static List<string> Request(string contract, string income, double duty, double vat, double lateDeclaration, out string id)
        {
            var shown = new List<string>();
            MethodInfo select = typeof(frmAppPayToCustom).Assembly.GetType("Galaxy.Client.Garvetor.app")
                .GetMethod("SelectContracts", new[] { typeof(bool), typeof(BusinessCategoryLimitType) });
            Answering(Pick("合同ID", contract, shown), () => Assert.True((bool)select.Invoke(null, new object[] { false, BusinessCategoryLimitType.Import })));
            using (frmAppPayToCustom form = new frmAppPayToCustom())
            {
                Call(form, "InitEvent");
                Call(form, "InitForm");
                Assert.Equal("9002", Field<UltraTextEditor>(form, "infoPayee").Tag);
                Assert.False(Field<UltraTextEditor>(form, "infoPayeeBank").Enabled);
                Field<UltraTextEditor>(form, "infoCustomNo").Text = "220120261000654321";
                Field<UltraNumericEditor>(form, "infoAmount_gs").Value = duty;
                Field<UltraNumericEditor>(form, "infoAmount_zzs").Value = vat;
                Field<UltraNumericEditor>(form, "infoAmount_zbj").Value = lateDeclaration;
                if (income != null) Answering(Pick("来款单ID", income, shown), () => Call(form, "SelectIncome"));
                Answering(Pick("", "", shown), () => Call(form, "SaveData"));
                id = form.outID;
            }
            return shown;
        }

        /// <summary>A confirmed import contract of the seeded customer and, if asked, an approved income of his of 20,000 CNY.</summary>
        private static string Contract(string agreementNo, out string income)
        {
            ImportContractTests.ConfirmedAgreement(agreementNo);
            string contract;
            Assert.Empty(ImportContractTests.NewContract(8000m, out contract));
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_Contract_Action", new[] { "@Action", "@id" }, new[] { "1", contract });
            DBPisces.DB.SqlForNonQuery("INSERT INTO Income (in_CompanyID, in_CustomerID, in_Currency, in_Amount, in_Date, in_ConfirmUserID, in_ConfirmDT) "
                + "VALUES (1, 1201, 'CNY', 20000, GETDATE(), 1, GETDATE())");
            income = SQL.GetValue("SELECT MAX(in_IncomeID) FROM Income");
            return contract;
        }

        [Fact]
        public void TheTaxesAreOneCnyRequestOfCustomsTaxWithALineATaxAndTheIncomeSpent()
        {
            string income, contract = Contract("XY-IMP-TAX-1", out income), id;
            var shown = Request(contract, income, 1000, 1700.5, 50, out id);
            Assert.Equal(new[] { "保存完毕!" }, shown);

            DataRow request = SQL.GetDataTable("SELECT * FROM jck.v_BusinessPay WHERE 付款申请ID = " + id).Rows[0];
            Assert.Equal("海关税费", request["支付项目"]);
            Assert.Equal("中央金库", request["收款人"]);
            Assert.Equal("CNY", request["币种"]);
            Assert.Equal(2750.5m, Convert.ToDecimal(request["金额CNY"]));
            Assert.Equal(0m, Convert.ToDecimal(request["垫款金额CNY"]));
            Assert.Equal("220120261000654321", request["支付摘要"]);
            Assert.Equal(6, Convert.ToInt32(request["支付方式ID"]));
            // one line a tax that is not 0, on the contract; the storage-in editor sums 关税 (9) of the contract
            Assert.Equal("9:1000.00 10:1700.50 56:50.00", string.Join(" ", SQL.GetDataTable("SELECT 支付项目ID, 金额, 合同ID FROM jck.v_BusinessPayContractDetail WHERE 付款申请ID = "
                + id + " ORDER BY 支付项目ID").Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0.00"))));
            Assert.Equal(1000d, double.Parse(SQL.GetValue(string.Format("SELECT ISNULL(SUM(pd_Amount),0) AS a FROM dbo.BusinessPayDetail WHERE pd_RecPayItemID = {0} AND pd_BusinessID = {1}", 9, contract))));
            // the income spent for the whole of it
            Assert.Equal(17249.5m, Convert.ToDecimal(SQL.GetValue("SELECT 成本付款可用 FROM jck.v_Income WHERE 来款单ID = " + income)));
        }

        [Fact]
        public void ARequestIsPrintedWithItsLinesIncomesReceivablesAndAuditor()
        {
            string income, contract = Contract("XY-IMP-TAX-2", out income), covered, advanced;
            Assert.Equal(new[] { "保存完毕!" }, Request(contract, income, 800, 0, 0, out covered));
            // no income: all of it advanced beyond credit, once the user agrees
            var shown = Request(contract, null, 300, 200, 0, out advanced);
            Assert.Equal(2, shown.Count);
            Assert.Contains("垫付金额=500", shown[0]);
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_BusinessPay_Confirm", new[] { "@Action", "@id" }, new[] { "1", covered });

            ReportDataSourceCollection sources = Print(covered);
            DataRow head = ((DataTable)sources.Single(s => s.Name == "rp_BusinessPay").Value).Rows[0];
            Assert.Equal("中央金库", head["收款单位"]);
            Assert.Equal("海关税费", head["用途"]);
            Assert.Equal(800m, head["付款金额"]);
            Assert.Equal(SQL.GetValue("SELECT us_FullName FROM Users WHERE us_UserID = 1"), head["审核1名称"]);
            // the customer's receivables: the advance of the other request, by its 支出类型 (成本付款)
            Assert.True(Convert.ToDouble(head["成本付款应收款"]) >= 500);
            DataTable incomes = (DataTable)sources.Single(s => s.Name == "rpBusinessPay_Income").Value;
            Assert.Equal(int.Parse(income), incomes.Rows.Cast<DataRow>().Single()["来款单ID"]);
            Assert.Equal(800m, incomes.Rows[0]["本次使用金额"]);
            Assert.Equal(19200m, incomes.Rows[0]["剩余金额CNY"]);
            DataTable lines = (DataTable)sources.Single(s => s.Name == "rpBusinessPay_Contract").Value;
            Assert.Equal("关税", lines.Rows.Cast<DataRow>().Single()["支付项目"]);

            // a request nobody has audited prints with no auditor and no income
            sources = Print(advanced);
            Assert.Equal("超授信垫款", ((DataTable)sources.Single(s => s.Name == "rp_BusinessPay").Value).Rows[0]["付款类型"]);
            Assert.Equal("", ((DataTable)sources.Single(s => s.Name == "rp_BusinessPay").Value).Rows[0]["审核1名称"]);
            Assert.Empty(((DataTable)sources.Single(s => s.Name == "rpBusinessPay_Income").Value).Rows);
            Assert.Equal(2, ((DataTable)sources.Single(s => s.Name == "rpBusinessPay_Contract").Value).Rows.Count);
        }

        /// <summary>Amounts as SQL Server keeps them: the taxes' sum is stored at its column's scale (decimal(18,2)), so an
        /// advance of all of it equals it, and the column and its SUM come back with two decimals whatever the rows.</summary>
        [Fact]
        public void TheTaxesSumIsKeptAndSentAtItsColumnsScale()
        {
            string income, contract = Contract("XY-IMP-TAX-4", out income), first, second;
            Assert.Equal(new[] { "保存完毕!" }, Request(contract, income, 1200.10, 3400.20, 35.05, out first));
            Assert.Equal(2, Request(contract, null, 1500.10, 943.20, 0.05, out second).Count);
            string ids = " FROM BusinessPay WHERE bp_BusinessPayID IN (" + first + "," + second + ")";
            Assert.Equal("4635.35 2443.35", string.Join(" ", SQL.GetDataTable("SELECT bp_AmountCNY" + ids + " ORDER BY bp_BusinessPayID").Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal("2443.35", SQL.GetValue("SELECT bp_AdvanceAmountCNY" + ids + " AND bp_AdvanceAmountCNY = bp_AmountCNY"));
            Assert.Equal("7078.70", SQL.GetValue("SELECT SUM(bp_Amount) AS a" + ids));
            // the customer's receivables that 打印付款申请单 reads: a decimal of two places, as the view declares them
            DataTable receivables = SQL.GetDataTable("SELECT UnRecAmt FROM v_CustomerReceivables WHERE CustomerID = (SELECT bp_CustomerID" + ids + " AND bp_BusinessPayID = " + second + ")");
            Assert.NotEmpty(receivables.Rows);
            Assert.All(receivables.Rows.Cast<DataRow>(), r => Assert.Equal(2, decimal.GetBits((decimal)r[0])[3] >> 16 & 0xFF));
        }

        /// <summary>付款单's 凭证 button on the payout made of an audited customs-tax request: the customs-tax voucher, a line a
        /// tax on 预付进口税费 (213101) and, paid by way 6, a credit of the paying account a tax (cash flow Galaxy.Client.TELLERA).</summary>
        [Fact]
        public void ThePayoutOfTheRequestIsBookedAsCustomsTax()
        {
            string income, contract = Contract("XY-IMP-TAX-3", out income), id;
            Assert.Equal(2, Request(contract, null, 600, 900, 0, out id).Count);
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_BusinessPay_Confirm", new[] { "@Action", "@id" }, new[] { "1", id });
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("p_BusinessPay_CreatePayout", new[] { "@id" }, new[] { id });
            string payout = SQL.GetValue("SELECT bp_PayoutID FROM BusinessPay WHERE bp_BusinessPayID = " + id);
            DBPisces.DB.SqlForNonQuery("UPDATE Payout SET po_ConfirmUserID = 1, po_ConfirmDT = GETDATE() WHERE po_PayoutID = " + payout);
            DBPisces.DB.SqlForNonQuery("UPDATE Agreement SET ag_ProfitCenter = '1106' WHERE ag_AgreementID = (SELECT ct_AgreementID FROM jck.Contract WHERE ct_ID = " + contract + ")");
            if (SQL.GetValue("SELECT COUNT(*) FROM CustomerSystemCode WHERE cs_CustomerID = 1201") == "0")
                DBPisces.DB.SqlForNonQuery("INSERT INTO CustomerSystemCode (cs_CustomerID, cs_PDFinPDCode) VALUES (1201, 'C1201')");

            Assert.Contains("凭证写入完成", Assert.Single(VoucherTests.Writing(() => Galaxy.Client.Garvetor.Voucher.VoucherHelper_Payout.CreateVoucher(payout))));
            string lines = "FROM ivoucher INNER JOIN hvoucher ON hvoucher.id = ivoucher.hid WHERE hvoucher.innercode = '" + payout + "' AND hvoucher.gentype = "
                + (Galaxy.Client.Garvetor.Voucher.NorlaTec_Voucher.GalaxyMark + Galaxy.Client.Garvetor.Voucher.VoucherCategoryID.Payout);
            Assert.Equal("预付进口税费", DBPDSN.DB.SqlForString("SELECT MAX(ivoucher.expl) " + lines + " AND acode = '213101'"));
            Assert.Equal(1500m, Convert.ToDecimal(DBPDSN.DB.SqlForString("SELECT SUM(rmb) " + lines + " AND acode = '213101'")));
            Assert.Equal("2", DBPDSN.DB.SqlForString("SELECT COUNT(*) " + lines + " AND vdc = -1 AND rcode = '009'"));
        }

        /// <summary>打印付款申请单 of the request: the report's data sources, as its window holds them (an error shown fails).</summary>
        private static ReportDataSourceCollection Print(string id)
        {
            ReportDataSourceCollection sources = null;
            var shown = new List<string>();
            Answering(f =>
            {
                if (f is frmReport)
                {
                    sources = Field<ReportViewer>(f, "reportViewer1").LocalReport.DataSources;
                    f.Close();
                }
                else
                {
                    shown.Add(f.Text + " " + Field<string>(f, "msgbox_text"));
                    f.DialogResult = DialogResult.OK;
                }
            }, () => print.PrintBusinessPay(id));
            Assert.True(shown.Count == 0, string.Join(" | ", shown));
            Assert.NotNull(sources);
            return sources;
        }
    }
}
