/*
 * Builds domestic-trade contracts, sale orders and a logistics contract through their editors and
 * pickers. It drives private members by reflection and checks the results in the grids, the form's
 * DataSet and the database. Picks go into the v_NeimaoGoodsIn table of the editor's ds1, and the
 * saved contract is reopened by its _strContractID in a fresh editor. The sale-order and logistics
 * tests insert their contract rows straight into jck.Contract before opening any screen.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Garvetor.Others;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's domestic-trade contract with a goods line picked by 选择商品 and saved, shown again in its editor, each pick a
    /// line of its own; a sale order (销售) of a domestic-trade contract saved, listed and deleted; a logistics contract (no
    /// agreement) picked in the single contract picker.</summary>
    [Collection("Client environment")]
    public class NeimaoGoodsTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ADomesticTradeContractKeepsItsPickedGoods()
        {
            string id;
            using (frmContractNeimaoEdit form = new frmContractNeimaoEdit())
            {
                // InitEvent, InitForm, then LoadData with an empty id prepare a blank contract;
                // LoadData must return true.
                Call(form, "InitEvent");
                Call(form, "InitForm");
                Assert.True((bool)Call(form, "LoadData", ""));
                UltraTextEditor customer = Field<UltraTextEditor>(form, "ultCustomer");
                customer.Tag = 1201;
                customer.Text = "示例客户";
                Field<UltraComboEditor>(form, "cboCompany").Value = 1;
                UltraDateTimeEditor date = Field<UltraDateTimeEditor>(form, "dtContract");
                date.Value = DateTime.Today;
                // Reading Handle makes the date editor create its window if it has none; the
                // assert checks that one exists.
                Assert.NotEqual(IntPtr.Zero, date.Handle);
                Field<UltraComboEditor>(form, "cboCurrency").Value = "CNY";
                Field<UltraNumericEditor>(form, "ultAmount").Value = 30000.0;
                Field<UltraComboEditor>(form, "cboTransac").Value = 1;
                Field<UltraTextEditor>(form, "txtSeller").Text = "苏州电机厂";
                UltraTextEditor buyer = Field<UltraTextEditor>(form, "ultBuyer");
                buyer.Tag = 1201;
                buyer.Text = "示例客户";
                // 选择商品: the product picker's second product, then 数量 and 单价 typed on its line
                DataTable goods = Field<DataSet>(form, "ds1").Tables["v_NeimaoGoodsIn"];
                // The picker is given the editor's own goods table, so the chosen product appears
                // as goods.Rows[0] below.
                using (frmSelectProduct picker = new frmSelectProduct(goods, 0))
                    Answering(f =>
                    {
                        UltraGrid grid = Field<UltraGrid>(f, "ultGrid");
                        grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["货物名称"].Text == "电动机");
                        Call(f, "btnOK_Click");
                    }, () => picker.ShowDialog());
                // The line is priced so that 10 × 3,000 = 30,000 matches the 30,000 contract
                // amount set above.
                goods.Rows[0]["数量"] = 10m;
                goods.Rows[0]["单价"] = 3000m;
                goods.Rows[0]["总价"] = 30000m;
                // GetContractNo runs before SaveData, and their messages are pooled so that any
                // message box fails the test.
                var messages = LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "GetContractNo"));
                messages.AddRange(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                Assert.True(messages.Count == 0, string.Join(" | ", messages));
                // The new contract's id is read from the private _strContractID after the save.
                id = (string)typeof(frmContractNeimaoEdit).GetField("_strContractID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            }
            using (frmContractNeimaoEdit form = new frmContractNeimaoEdit())
            {
                // A fresh editor is given the id before InitForm and LoadData(id), so the contract
                // is loaded back from the database.
                typeof(frmContractNeimaoEdit).GetField("_strContractID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, id);
                Call(form, "InitForm");
                Assert.True((bool)Call(form, "LoadData", id));
                // Only data rows count, not the grid's add row. Single demands exactly one line,
                // which must be 电动机 with quantity 10.
                UltraGridRow line = Field<UltraGrid>(form, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.IsDataRow && !r.IsAddRow);
                Assert.Equal("电动机", line.Cells["货物名称"].Text);
                Assert.Equal(10m, Convert.ToDecimal(line.Cells["数量"].Value));
            }
        }

        [Fact]
        public void EachPickAddsItsGoodsAsALine()
        {
            using (frmContractNeimaoEdit form = new frmContractNeimaoEdit())
            {
                Call(form, "InitEvent");
                Call(form, "InitForm");
                Assert.True((bool)Call(form, "LoadData", ""));
                // Each pass clicks 选择商品 and picks one name. The table must then hold both names in
                // pick order, one row per pick.
                foreach (string name in new[] { "不锈钢管", "电动机" })
                    Answering(f =>
                    {
                        UltraGrid grid = Field<UltraGrid>(f, "ultGrid");
                        grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["货物名称"].Text == name);
                        Call(f, "btnOK_Click");
                    }, () => Field<ToolStrip>(form, "tspMain").Items["选择商品"].PerformClick());
                Assert.Equal(new[] { "不锈钢管", "电动机" },
                    Field<DataSet>(form, "ds1").Tables["v_NeimaoGoodsIn"].Rows.Cast<DataRow>().Select(r => r["货物名称"].ToString()));
            }
        }

        [Fact]
        public void ASaleOrderIsSavedListedAndDeleted()
        {
            // A contract of business category 25 is inserted without a confirming user, and its id
            // is found by its number NM-SALE-1.
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.Contract (ct_Type, ct_CustomerID, ct_CompanyID, ct_BusinessCategoryID, ct_ContractDT, ct_CompanyContractNo, ct_Currency, ct_Amount, ct_UserID, ct_CreateDT) " +
                "VALUES (1, 1201, 1, 25, GETDATE(), 'NM-SALE-1', 'CNY', 800, 1, GETDATE())");
            string contract = SQL.GetValue("SELECT MAX(ct_ID) FROM jck.Contract WHERE ct_CompanyContractNo = 'NM-SALE-1'");
            using (frmContractNeimaoOrderEdit form = new frmContractNeimaoOrderEdit())
            {
                // Prepare gets a two-item array, an empty string then the contract id, and must
                // return true.
                Assert.True((bool)Call(form, "Prepare", new object[] { new[] { "", contract } }));
                ImportContractTests.Editor(form, "销售日期").Text = DateTime.Today.ToString("yyyy-MM-dd");
                ImportContractTests.Editor(form, "备注").Text = "首批";
                // The sale is saved with today's 销售日期 and the 备注 首批; no message box may appear.
                var saved = LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData"));
                Assert.True(saved.Count == 0, string.Join(" | ", saved));
            }
            using (frmContractNeimaoOrder list = new frmContractNeimaoOrder())
            {
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // No query call is made: the row with 公司合同号 NM-SALE-1 must already be in the list
                // after construction.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["公司合同号"].Text == "NM-SALE-1");
                Assert.Equal("首批", grid.ActiveRow.Cells["备注"].Text);
                // Deleting through the FormFX menu button asks for confirmation, answered Yes.
                // Afterwards no NeimaoGoodsOutOrder row of the contract may remain.
                Answering(DialogResult.Yes, () => Field<FormFX>(list, "_formFX").MenuDeleteButton.PerformClick());
            }
            Assert.Equal("0", SQL.GetValue("SELECT COUNT(*) FROM jck.NeimaoGoodsOutOrder WHERE no_ContractID = " + contract));
        }

        [Fact]
        public void ALogisticsContractIsPickedWithoutAgreement()
        {
            // This contract, of category 26, is inserted with a confirming user and no agreement.
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.Contract (ct_Type, ct_CustomerID, ct_CompanyID, ct_BusinessCategoryID, ct_ContractDT, ct_CompanyContractNo, ct_Currency, ct_Amount, ct_UserID, ct_ConfirmUserID, ct_CreateDT) " +
                "VALUES (1, 1201, 1, 26, GETDATE(), 'WL-PICK-1', 'CNY', 500, 1, 1, GETDATE())");
            // The picker is opened with false, customer 1201, company 1 and category 26.
            using (frmSelectContract picker = new frmSelectContract(false, "1201", "1", "26"))
            {
                UltraGrid grid = Field<UltraGrid>(picker, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["公司合同号"].Text == "WL-PICK-1");
                // After OK, the first row of ReturnValue must carry a null 协议ID and the contract's
                // number.
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(picker, "btnOK_Click")));
                Assert.True(picker.ReturnValue.Rows[0].IsNull("协议ID"));
                Assert.Equal("WL-PICK-1", picker.ReturnValue.Rows[0]["公司合同号"]);
            }
        }
    }
}
