using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Brarevel.InvQuery;
using Galaxy.Client.Brarevel.OutDoc;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;
using frmInventoryCheckHelper = Galaxy.Client.Brarevel.Inventory.frmInventoryCheckHelper;

namespace Galaxy.Tests.ClientBrarevel
{
    /// <summary>019's jobs through its own screens' code, on the wms objects of the Pisces catalog (seeded customer 8001).</summary>
    [Collection("011 environment")]
    public class BrarevelTests : IClassFixture<AdministrationEnvironment>
    {
        private static DataRow[] Query(Form list, string strTable)
        {
            Answering(DialogResult.OK, () => Call(list, "QueryData"));
            return Field<DataSet>(list, "ds").Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        private static void Select(UltraComboEditor combo, string strValue)
        {
            combo.SelectedIndex = combo.Items.Cast<Infragistics.Win.ValueListItem>().ToList().FindIndex(i => Convert.ToString(i.DataValue) == strValue);
        }

        [Fact]
        public void StockIsSummedByProductAndStatus()
        {
            frmInventoryProduct form = new frmInventoryProduct();
            Field<UltraTextEditor>(form, "infoCustomer").Text = "BLLW";
            DataRow[] rows = Query(form, "库存");
            DataRow laptops = rows.Single(r => (string)r["SKU"] == "BR-001" && (string)r["未税已税"] == "未税");
            Assert.Equal(100m, Convert.ToDecimal(laptops["库存数量"]));
            Assert.Equal(80m, Convert.ToDecimal(laptops["可用数量"]));
            Assert.Equal(3, rows.Length);
        }

        [Fact]
        public void TheLedgerListsAProductsMovementsBetweenTheDates()
        {
            frmInventoryIOLog form = new frmInventoryIOLog();
            Field<UltraTextEditor>(form, "SKU").Text = "BR-001";
            Field<UltraTextEditor>(form, "SKU").Tag = "1";
            Field<UltraDateTimeEditor>(form, "infoDT1").Value = new DateTime(2026, 1, 1);
            Field<UltraDateTimeEditor>(form, "infoDT2").Value = new DateTime(2026, 1, 10);
            DataRow row = Query(form, "InventoryIOLog").Single();
            Assert.Equal(150m, Convert.ToDecimal(row["数量"]));
            Assert.Equal("入库单 收货", row["业务描述"]);
        }

        [Fact]
        public void AStockTakeSheetTakesTheStockLinesTheWizardSelects()
        {
            frmInventoryCheckHelper form = new frmInventoryCheckHelper();
            Field<UltraTextEditor>(form, "infoCustomer").Text = "布拉雷维测试客户";
            Field<UltraTextEditor>(form, "infoCustomer").Tag = 8001;
            Field<UltraTextEditor>(form, "infoBelongCompany").Text = "公司";
            Field<UltraTextEditor>(form, "infoBelongCompany").Tag = 1;
            Select(Field<UltraComboEditor>(form, "infoWarehouse"), "1");
            Select(Field<UltraComboEditor>(form, "infoLoc"), "2");
            Field<UltraComboEditor>(form, "infoGoodsStatus").SelectedIndex = 1;   // 良品
            Answering(DialogResult.OK, () => Call(form, "btnNext_Click", null, EventArgs.Empty));
            Assert.Equal(DialogResult.OK, form.DialogResult);

            DataTable lines = Galaxy.Client.Smart.SQL.GetDataTable(
                "select d.icd_BookQuantity from wmsInventoryCheckDetail d where d.icd_InventoryCheckID = (select max(ic_InventoryCheckID) from wmsInventoryCheck) order by d.icd_BookQuantity");
            Assert.Equal(new[] { 50m }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])).ToArray());
        }

        [Fact]
        public void TheOutboundSummaryOfTheChosenDocumentsIsExported()
        {
            string folder = Path.GetDirectoryName(EnvironmentManagement.TempPath.TrimEnd('/', '\\'));
            int before = Directory.GetFiles(folder, "*.xls", SearchOption.AllDirectories).Length;
            frmOutDocHelper_ExportDetailSummary form = new frmOutDocHelper_ExportDetailSummary();
            form.strXml = "<root><OutDoc><ItemID>1</ItemID></OutDoc><OutDoc><ItemID>2</ItemID></OutDoc></root>";
            Answering(DialogResult.OK, () => Call(form, "btnOK_Click", null, EventArgs.Empty));
            DataRow[] rows = Field<DataSet>(form, "ds").Tables["出库汇总"].Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { 23m, 5m }, rows.Select(r => Convert.ToDecimal(r["已分配数量"])).ToArray());
            Assert.Equal(before + 1, Directory.GetFiles(folder, "*.xls", SearchOption.AllDirectories).Length);
        }
    }
}
