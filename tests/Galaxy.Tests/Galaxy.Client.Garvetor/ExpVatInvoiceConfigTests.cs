using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Export;
using Galaxy.Client.Garvetor.Voucher;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's 出口进项发票 > 分配 (frmExpVatInvoiceConfig): a VAT invoice's goods split over its two contracts, and the
    /// invoice's voucher, which asks for that split first, as the administrator.</summary>
    [Collection("Client environment")]
    public class ExpVatInvoiceConfigTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>A confirmed VAT invoice of the seeded customer's (who has his ledger code) for 100 kg of steel pipe, 50,000 + 6,500
        /// tax, all of it to be refunded, on two export contracts (30,000 and 20,000 of it, as it comes in).</summary>
        private static string[] Invoice(string no)
        {
            MethodInfo contract = typeof(VoucherTests).GetMethod("ExportContract", BindingFlags.NonPublic | BindingFlags.Static);
            string first = (string)contract.Invoke(null, new object[] { no + "1" }), second = (string)contract.Invoke(null, new object[] { no + "2" });
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.ExpVATInvoice (ev_CompanyID, ev_CustomerID, ev_SellerID, ev_InvoiceNo, ev_InvoiceDT, ev_CreateUserID, "
                + "ev_CreateDT, ev_ConfirmUserID, ev_ConfirmDT) VALUES (1, 1201, 1201, 'VAT-" + no + "', GETDATE(), 1, GETDATE(), 1, GETDATE())");
            string invoice = SQL.GetValue("SELECT MAX(ev_ID) FROM jck.ExpVATInvoice");
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.ExpVATInvoiceDetail (ed_EVID, ed_HSNo, ed_Name, ed_Unit, ed_Qty, ed_Amount, ed_TaxRate, ed_Tax, "
                + "ed_TaxRefundRate, ed_TaxRefundAmount) VALUES (" + invoice + ", '7306400000', N'不锈钢管', N'千克', 100, 50000, 13, 6500, 13, 6500)");
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.ExpVATInvoiceContract (vc_EVID, vc_ContractID, vc_Amount, vc_Tax, vc_TaxRefund) VALUES (" + invoice
                + ", " + first + ", 30000, 3900, 3900), (" + invoice + ", " + second + ", 20000, 2600, 2600)");
            return new[] { invoice, first, second };
        }

        /// <summary>The amounts typed into the dialog's grid, a contract a row.</summary>
        private static void Allot(Form form, params double[] amounts)
        {
            for (int i = 0; i < amounts.Length; i++) Field<UltraGrid>(form, "ultGrid").Rows[i].Cells["金额"].Value = amounts[i];
        }

        /// <summary>出口进项发票 > 分配 (frmVATInvoiceView's button opens ShowForm): the second contract left at 0 and then 70,000 of the
        /// 50,000 refused, 30,000 and 20,000 saved and shown again; the split's quantity, tax and refund follow the amounts.</summary>
        [Fact]
        public void AnInvoiceIsSplitOverItsTwoContractsAndShownAgain()
        {
            string invoice = Invoice("31012026000000611")[0];
            using (frmExpVatInvoiceConfig form = new frmExpVatInvoiceConfig())
            {
                Assert.True((bool)Call(form, "Prepare", new object[] { new[] { invoice } }));
                Allot(form, 50000, 0);
                Assert.Contains("合同分配金额不能为零!", LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                Allot(form, 50000, 20000);
                Assert.Contains("分配金额不能大于发票金额!", LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                Allot(form, 30000, 20000);
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (frmExpVatInvoiceConfig form = new frmExpVatInvoiceConfig())
            {
                Assert.True((bool)Call(form, "Prepare", new object[] { new[] { invoice } }));
                Assert.Equal(new[] { 30000.0, 20000.0 }, Field<UltraGrid>(form, "ultGrid").Rows.Cast<UltraGridRow>().Select(r => (double)r.Cells["金额"].Value));
            }
            Assert.Equal(new[] { "60 3900 3900", "40 2600 2600" }, SQL.GetDataTable("SELECT * FROM jck.v_ExpVATInvoiceConfig WHERE 进项发票ID = " + invoice
                + " ORDER BY 金额 DESC").Rows.Cast<DataRow>().Select(r => r["数量"] + " " + r["税额"] + " " + r["退税额"]));
        }

        /// <summary>The invoice's 商品入库 voucher: not split yet, it asks to split it (分配 now: yes), opens the dialog, and books each
        /// contract's goods at what it was given.</summary>
        [Fact]
        public void AnInvoicesVoucherAsksForItsSplitAndBooksEachContractsGoods()
        {
            string[] ids = Invoice("31012026000000612");
            Func<bool> make = () => (bool)typeof(frmExpVatInvoiceConfig).Assembly.GetType("Galaxy.Client.Garvetor.Voucher.VoucherHelper_ExpVatInvoice")
                .GetMethod("CreateVoucher").Invoke(null, new object[] { ids[0] });
            bool made = false, allotted = false, written = false;
            List<string> shown = new List<string>();
            Answering(form =>
            {
                if (form is frmExpVatInvoiceConfig && !allotted)
                {
                    allotted = true;
                    form.BeginInvoke(new MethodInvoker(() => { Allot(form, 30000, 20000); Call(form, "SaveData"); }));
                }
                else if (form is Galaxy.Client.Garvetor.Common.frmVoucherPreview && !written)
                {
                    written = true;
                    form.BeginInvoke(new MethodInvoker(() => Field<ToolStrip>(form, "tspMain").Items["凭证写入"].PerformClick()));
                }
                else if (!(form is frmExpVatInvoiceConfig) && !(form is Galaxy.Client.Garvetor.Common.frmVoucherPreview))
                {
                    shown.Add(Field<string>(form, "msgbox_text"));
                    form.DialogResult = DialogResult.Yes;
                }
            }, () => made = make());
            Assert.True(made, string.Join(" | ", shown));
            Assert.Equal(new[] { "该增值税进项发票涉及多个合同, 必须先分配后才能生成凭证, 是否马上分配?", "保存完毕!", "凭证写入完成！" }, shown);
            foreach (int i in new[] { 1, 2 })
                Assert.Equal(i == 1 ? 30000m : 20000m, Convert.ToDecimal(DBPDSN.DB.SqlForString("SELECT rmb FROM ivoucher INNER JOIN hvoucher ON hvoucher.id = "
                    + "ivoucher.hid WHERE hvoucher.innercode = '" + ids[0] + "' AND hvoucher.gentype = " + (NorlaTec_Voucher.GalaxyMark + 51)
                    + " AND acode = '124303' AND hcode = 'PDCK-TR-31012026000000612" + i + "'")));
        }
    }
}
