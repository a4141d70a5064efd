using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Export;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's 出口按销售合同 > 结算: an export sale contract with a receipt, a VAT invoice and payment requests settled,
    /// confirmed, unconfirmed and deleted in its settlement (frmSettlementBySCEdit), as the administrator.</summary>
    [Collection("Client environment")]
    public class ExportSettlementTests : IClassFixture<AdministrationEnvironment>
    {
        // the settlements' customer (kept apart from 示例客户, whose 代理 contracts 出口代理费结算's test settles at its terms) and
        // its goods' supplier
        private const int Customer = 5702, Supplier = 5701;

        private static string Agreement()
        {
            DBPisces.DB.SqlForNonQuery("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin) SELECT " + Customer + ", N'结算客户', N'JSKH' "
                + "WHERE NOT EXISTS (SELECT 1 FROM Customer WHERE cm_CustomerID = " + Customer + ")");
            return ExportAgreementTests.ConfirmedAgreement(Customer, "USD", 3, 100, 20);
        }

        private static string Save(string proc, string xml)
        {
            return DBPisces.DB.ProcForNonQueryWithUserIDCompanyIDOutParams(proc, new[] { "@id", "@xmldata" }, new[] { "0", xml })["@outid"];
        }

        /// <summary>A confirmed export sale contract of 10,000 USD under a new agreement of 3 CNY per 100 USD plus 20 (320 CNY), with
        /// a receipt of 10,000 USD at 700 and a supplier's VAT invoice of 50,000 + 6,500 tax, 6,500 to be refunded.</summary>
        private static string Contract()
        {
            string agreement = Agreement();
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            string contract = Save("jck.p_ContractExport_Save", "<root><合同><协议ID>" + agreement + "</协议ID><合同日期>" + today
                + "</合同日期><货币>USD</货币><金额>10000</金额><买方>ACME</买方></合同></root>");
            DBPisces.DB.SqlForNonQuery("UPDATE jck.Contract SET ct_ConfirmUserID = 1, ct_ConfirmDT = GETDATE() WHERE ct_ID = " + contract);
            DBPisces.DB.SqlForNonQuery("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin) SELECT " + Supplier + ", N'宁波供货商', N'NBGHS' "
                + "WHERE NOT EXISTS (SELECT 1 FROM Customer WHERE cm_CustomerID = " + Supplier + ")");

            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.RecFromFBill (rf_CompanyID, rf_CustomerID, rf_DT, rf_Currency, rf_Amount, rf_Rate, rf_CreateUserID, "
                + "rf_CreateDT, rf_ConfirmUserID, rf_ConfirmDT) VALUES (1, " + Customer + ", GETDATE(), 'USD', 10000, 700, 1, GETDATE(), 1, GETDATE())");
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.RecFromFBillContract (rc_RFID, rc_ContractID, rc_Amount) SELECT MAX(rf_ID), " + contract
                + ", 10000 FROM jck.RecFromFBill");
            Invoice(contract);
            return contract;
        }

        /// <summary>The supplier's VAT invoice of 50,000 + 6,500 tax on the contract, 6,500 to be refunded.</summary>
        private static void Invoice(string contract)
        {
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.ExpVATInvoice (ev_CompanyID, ev_CustomerID, ev_SellerID, ev_InvoiceNo, ev_InvoiceDT, ev_CreateUserID, "
                + "ev_CreateDT) VALUES (1, " + Customer + ", " + Supplier + ", 'VAT-57', GETDATE(), 1, GETDATE())");
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.ExpVATInvoiceDetail (ed_EVID, ed_Name, ed_Qty, ed_Amount, ed_TaxRate, ed_Tax, ed_TaxRefundRate, "
                + "ed_TaxRefundAmount) SELECT MAX(ev_ID), N'不锈钢管', 100, 50000, 13, 6500, 13, 6500 FROM jck.ExpVATInvoice");
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.ExpVATInvoiceContract (vc_EVID, vc_ContractID, vc_Amount, vc_Tax, vc_TaxRefund) SELECT MAX(ev_ID), "
                + contract + ", 50000, 6500, 6500 FROM jck.ExpVATInvoice");
        }

        /// <summary>A payment request in CNY on the contract (jck.p_BusinessPay_Insert, as 普通请款 saves it).</summary>
        private static void Request(string contract, int payee, int item, decimal amount)
        {
            Save("jck.p_BusinessPay_Insert", "<root><所属公司ID>1</所属公司ID><客户ID>" + Customer + "</客户ID><收款人ID>" + payee + "</收款人ID><金额>" + amount
                + "</金额><业务类型ID>" + SQL.GetValue("SELECT ct_BusinessCategoryID FROM jck.Contract WHERE ct_ID = " + contract)
                + "</业务类型ID><支出类型>1</支出类型><付款类型ID>1</付款类型ID><支付方式ID>1</支付方式ID><支付项目ID>" + item + "</支付项目ID><合同><合同ID>"
                + contract + "</合同ID><金额>" + amount + "</金额></合同></root>");
        }

        /// <summary>The settlement as 出口按销售合同's double-click opens it (ShowForm without its dialog); returns the errors shown.</summary>
        private static List<string> Open(frmSettlementBySCEdit form, string contract, bool loads = true)
        {
            typeof(frmSettlementBySCEdit).GetField("_ExpSaleContractID", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, int.Parse(contract));
            Call(form, "InitForm");
            Call(form, "InitEvent");
            bool loaded = false;
            List<string> errors = LocalEnvironment.RunClosingMessageBoxes(() => loaded = (bool)Call(form, "LoadData"));
            Assert.True(loaded == loads, string.Join(" | ", errors));
            // The Galaxy-side 销售收入..毛利 (jck.p_Contract_Settle_Finance) is not written: the screen shows its error and goes on.
            return errors.Where(e => !e.Contains("p_Contract_Settle_Finance")).ToList();
        }

        private static decimal Value(Form form, string editor)
        {
            return Convert.ToDecimal(Field<UltraNumericEditor>(form, editor).Value);
        }

        /// <summary>From the settlement's lines: the 收汇 line's receipt allotted by 金额分配 across its contract and a second one
        /// added by 添加合同 (too much refused first), and the 预估退税 line's VAT invoice audited (审核发票); the drafts show the split.</summary>
        [Fact]
        public void AReceiptIsAllottedAcrossTwoContractsAndAVatInvoiceAudited()
        {
            string first = Contract();
            string second = Save("jck.p_ContractExport_Save", "<root><合同><协议ID>" + SQL.GetValue("SELECT ct_AgreementID FROM jck.Contract WHERE ct_ID = "
                + first) + "</协议ID><合同日期>" + DateTime.Today.ToString("yyyy-MM-dd") + "</合同日期><货币>USD</货币><金额>5000</金额><买方>ACME</买方></合同></root>");
            DBPisces.DB.SqlForNonQuery("UPDATE jck.Contract SET ct_ConfirmUserID = 1, ct_ConfirmDT = GETDATE() WHERE ct_ID = " + second);
            string receipt = SQL.GetValue("SELECT rc_RFID FROM jck.RecFromFBillContract WHERE rc_ContractID = " + first);
            string invoice = SQL.GetValue("SELECT vc_EVID FROM jck.ExpVATInvoiceContract WHERE vc_ContractID = " + first);

            using (frmRecFromFBillConfig form = new frmRecFromFBillConfig())
            {
                typeof(frmRecFromFBillConfig).GetField("sdID", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, receipt);
                Call(form, "InitEvent");
                Call(form, "InitForm");
                Assert.True((bool)Call(form, "LoadData"));
                Answering(f =>
                {
                    // the user picks the contracts' 业务类型
                    Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "infoBusinessCategory").Value =
                        int.Parse(SQL.GetValue("SELECT ct_BusinessCategoryID FROM jck.Contract WHERE ct_ID = " + second));
                    var picker = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultGrid");
                    picker.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => r.Cells["合同ID"].Text == second).Cells["选择"].Value = true;
                    Call(f, "btnOK_Click");
                }, () => Call(form, "SelectSaleContracts"));
                var grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "ultGrid");
                Assert.Equal(new[] { first, second }, grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells["合同ID"].Text).ToArray());
                grid.Rows[1].Cells["收汇金额"].Value = 4000.0;
                Assert.Contains("收汇分配金额不能大于收汇金额!", LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                grid.Rows[0].Cells["收汇金额"].Value = 6000.0;
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal("0", SQL.GetValue("SELECT CAST(剩余未分配金额 AS int) FROM jck.v_RecFromFBill WHERE 收汇水单ID = " + receipt));
            Assert.Equal("1", SQL.GetValue("SELECT 收汇性质确认人ID FROM jck.v_RecFromFBill WHERE 收汇水单ID = " + receipt));

            using (frmVATInvoiceView form = new frmVATInvoiceView())
            {
                typeof(frmVATInvoiceView).GetField("InvoiceID", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, invoice);
                Call(form, "InitEvent");
                Call(form, "InitForm");
                Assert.True((bool)Call(form, "LoadData"));
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "Confirm")));
            }
            Assert.Equal("1", SQL.GetValue("SELECT 确认人ID FROM jck.v_ExpVATInvoice WHERE 进项发票ID = " + invoice));

            // the drafts: 6,000 and 4,000 USD at 700; the invoice's refund stays on the first
            foreach (var expected in new[] { Tuple.Create(first, new[] { 42000.0, 6500.0 }), Tuple.Create(second, new[] { 28000.0 }) })
                using (frmSettlementBySCEdit form = new frmSettlementBySCEdit())
                {
                    Assert.Empty(Open(form, expected.Item1));
                    Assert.Equal(expected.Item2, Field<DataSet>(form, "ds").Tables["Settle"].Rows.Cast<DataRow>().Select(r => (double)r["金额CNY"]).ToArray());
                }
        }

        /// <summary>The settlement's 增票 grid sums a supplier's invoices on the contract: two equal ones of 56,500 are 113,000 (the
        /// grid's UNION took them as one), 56,500 of it paid as 货款.</summary>
        [Fact]
        public void TwoEqualInvoicesOfASupplierAreSummedInTheVatGrid()
        {
            string contract = Contract();
            Invoice(contract);
            Request(contract, Supplier, 20, 56500m);
            using (frmSettlementBySCEdit form = new frmSettlementBySCEdit())
            {
                Assert.Empty(Open(form, contract));
                Assert.Equal(new[] { "宁波供货商|113000|56500|56500" }, Field<DataSet>(form, "ds").Tables["VATInvoicePay"].Rows.Cast<DataRow>()
                    .Select(r => string.Join("|", r.ItemArray.Select(v => v is string ? v : Convert.ToDecimal(v).ToString("0.##")))).ToArray());
            }
        }

        [Fact]
        public void AnAgreementByRateTakesTheFirstRateFromTheContractsDateHeldAtItsMaximum()
        {
            string agreement = Agreement();
            DBPisces.DB.SqlForNonQuery("UPDATE jck.AgreementExport SET ae_SettlementCategoryID = 1, ae_ExchangeRateCategoryID = 2, ae_SettlementRate100 = 0.5, "
                + "ae_MaxAmount = 350 WHERE ae_AgreementID = " + agreement);
            DBPisces.DB.SqlForNonQuery("INSERT INTO ExchangeRateDay (rd_Date, rd_Currency, rd_Rate100) VALUES ('2030-03-09', 'EUR', 690)");
            DBPisces.DB.SqlForNonQuery("INSERT INTO ExchangeRateDay (rd_Date, rd_Currency, rd_Rate100) VALUES ('2030-03-12', 'EUR', 710)");
            string contract = Save("jck.p_ContractExport_Save", "<root><合同><协议ID>" + agreement
                + "</协议ID><合同日期>2030-03-10</合同日期><货币>EUR</货币><金额>10000</金额></合同></root>");
            // the agreement has no EUR among its 外币 slots (出口代理费结算 refuses it: 没有找到外币金额设置): no fee, and the settlement's
            // draft, reckoning its final profit from the fee, stops at it
            using (frmSettlementBySCEdit form = new frmSettlementBySCEdit())
            {
                Assert.Single(Open(form, contract, false));
                Assert.Null(Field<UltraNumericEditor>(form, "infoProfitAmt").Value);
            }
            DBPisces.DB.SqlForNonQuery("UPDATE jck.AgreementExport SET ae_100UnitCurrency2 = 'EUR' WHERE ae_AgreementID = " + agreement);
            // 10,000 EUR at 710 (the first rate from the contract's date, not 690 before it) at 0.5 % is 355, held at 350, plus 20
            Assert.Equal(370m, Convert.ToDecimal(SQL.GetValue("SELECT jck.f_ExpSaleContract_GetAgentFee(" + contract + ")")));
        }

        [Fact]
        public void AContractsSettlementIsDraftedSavedConfirmedUnconfirmedAndDeleted()
        {
            string contract = Contract();
            Request(contract, Supplier, 20, 56500m);
            Request(contract, Customer, 113, 200m);
            // a commission paid out of the accrued expense is no line of the settlement
            Request(contract, Customer, 111, 1000m);

            using (frmSettlementBySCEdit form = new frmSettlementBySCEdit())
            {
                Assert.Empty(Open(form, contract));
                DataTable lines = Field<DataSet>(form, "ds").Tables["Settle"];
                Assert.Equal(new[] { "收汇", "预估退税", "货款", "业务员承担手续费" }, lines.Rows.Cast<DataRow>().Select(r => r["项目"].ToString()).ToArray());
                Assert.Equal(new[] { 70000.0, 6500.0, -56500.0, -200.0 }, lines.Rows.Cast<DataRow>().Select(r => (double)r["金额CNY"]).ToArray());
                Assert.Equal(70000m, Value(form, "infoRecFromFCNY"));
                Assert.Equal(56500m, Value(form, "infoVAT"));
                Assert.Equal(56500m, Value(form, "infoPayVATInvoice"));
                Assert.Equal(6500m, Value(form, "infoTSAmount"));
                Assert.Equal(320m, Value(form, "infoProfitAmt"));
                // the agreement's profit less the salesman's fee (item 113); the rest of the lines is accrued
                Assert.Equal(120m, Value(form, "infoProfitFinalAmt"));
                Assert.Equal(19680m, Value(form, "infoAccruedExpense"));

                // 保存结算: the final profit is below the agreement's, which the user accepts
                Answering(DialogResult.Yes, () => Call(form, "Save"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal("1", SQL.GetValue("SELECT sl_SettleUserID FROM jck.ExpSaleContract WHERE sl_ID = " + contract));
            Assert.Equal(19680m, Convert.ToDecimal(SQL.GetValue("SELECT sl_AccruedExpense FROM jck.ExpSaleContract WHERE sl_ID = " + contract)));

            // settled: its saved lines and figures, 确认
            using (frmSettlementBySCEdit form = new frmSettlementBySCEdit())
            {
                Assert.Empty(Open(form, contract));
                Assert.Equal(4, Field<DataSet>(form, "ds").Tables["Settle"].Rows.Count);
                Assert.Equal(120m, Value(form, "infoProfitFinalAmt"));
                Assert.Equal(19680m, Value(form, "infoAccruedExpense"));
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "DoAction", 1)));
            }
            using (frmQueryBySaleContract list = new frmQueryBySaleContract())
            {
                DataRow row = ((DataTable)Field<Infragistics.Win.UltraWinGrid.UltraGrid>(list, "ultGrid").DataSource).Rows.Cast<DataRow>()
                    .Single(r => r["ContractID"].ToString() == contract);
                Assert.NotEqual(DBNull.Value, row["结算确认时间"]);
            }
            // a confirmed settlement is not deleted
            Assert.Contains("已确认", Assert.ThrowsAny<Exception>(() => DBPisces.DB.ProcForNonQueryWithUserIDCompanyID(
                "jck.p_ExpSaleContract_Settle_Delete", new[] { "@id" }, new[] { contract })).Message);

            // confirmed: 撤销确认, then 删除结算
            using (frmSettlementBySCEdit form = new frmSettlementBySCEdit())
            {
                Assert.Empty(Open(form, contract));
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "DoAction", 2)));
            }
            Assert.Equal("", SQL.GetValue("SELECT sl_SettleConfirmUserID FROM jck.ExpSaleContract WHERE sl_ID = " + contract));
            using (frmSettlementBySCEdit form = new frmSettlementBySCEdit())
            {
                Assert.Empty(Open(form, contract));
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "Delete")));
            }
            Assert.Equal("", SQL.GetValue("SELECT sl_SettleUserID FROM jck.ExpSaleContract WHERE sl_ID = " + contract));
            Assert.Equal("0", SQL.GetValue("SELECT COUNT(*) FROM jck.ExpSaleContractSettleDetail WHERE sd_ContractID = " + contract));
        }
    }
}
