/*
 * Drives the Taltedex product, import contract, fee and invoice screens through their non-public
 * members, which Field and Call reach by reflection. It works against a shared catalog, so every
 * record gets a fresh code and is found again by that code. Open prepares an edit dialog, Save
 * runs its SaveData and requires an OK result, and Query runs a list's QueryData and returns the
 * rows of one table. The contract test is one chain: the contract's id read from the list feeds
 * the fee dialog and the invoice, and the invoice's grid row is then exported and read back as a
 * workbook.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Taltedex;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientTaltedex
{
    /// <summary>Galaxy.Client.Taltedex's jobs through its own screens' code, on the hms objects of the Pisces catalog.</summary>
    [Collection("Client environment")]
    public class TaltedexTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// "T" followed by the first eight hex digits of a new Guid, nine characters such as
        /// "T1a2b3c4d". A new code on every call keeps repeated runs from matching rows an earlier
        /// run left behind.
        /// </summary>
        private static string NewCode() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Opens an edit dialog as its ShowForm does, without showing it: its id, events, editors and record.</summary>
        private static T Open<T>(T form, string strID, params string[] more) where T : Form
        {
            // The record's id goes into the private field before anything loads. The add steps
            // pass an empty id, and the edit steps pass an existing row's id.
            foreach (string name in new[] { "id" }) typeof(T).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, strID);
            // An extra argument becomes the import contract's id, which the new invoice below is
            // opened with.
            if (more.Length > 0) typeof(T).GetField("ImpContractID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, more[0]);
            // InitEvent runs first, then InitForm, then LoadData, the order the summary ascribes
            // to ShowForm. LoadData must return true, or the test stops here.
            Call(form, "InitEvent");
            Call(form, "InitForm");
            Assert.True((bool)Call(form, "LoadData"));
            return form;
        }

        private static void Save(Form form)
        {
            // Whether the save went through is read from the dialog's own DialogResult, not from a
            // return value.
            Answering(DialogResult.OK, () => Call(form, "SaveData"));
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        private static DataRow[] Query(Form list, string strTable)
        {
            Call(list, "QueryData", "");
            // Rows come from the list's ds DataSet, from the table the caller names, and are
            // copied into an array.
            return Field<DataSet>(list, "ds").Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void TheAddinRegistersTheMenuOfItsThreeScreens()
        {
            // The finally block unregisters the menu whatever the asserts do, so a later test can
            // register it again.
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                Assert.Equal(3, items.Length);
                foreach (string command in items.Select(i => i.Command).Concat(new[] { new MainAddin().DefaultCommand }))
                {
                    // Everything after "formname=" is taken as a full type name, such as
                    // "Galaxy.Client.Taltedex.frmProduct". GetType(..., true) throws if the
                    // add-in's assembly lacks that type, and the type must derive from Form.
                    string formName = command.Substring(command.IndexOf("formname=") + "formname=".Length);
                    Assert.True(typeof(Form).IsAssignableFrom(typeof(MainAddin).Assembly.GetType(formName, true)));
                }
            }
            finally
            {
                MenuManagement.UnRegisterMenu(MainAddin.MenuName);
            }
        }

        [Fact]
        public void AProductEnteredAndChangedIsInTheProductList()
        {
            string sku = NewCode();
            frmProductEdit add = Open(new frmProductEdit(), "");
            Field<UltraTextEditor>(add, "infoSKU").Value = sku;
            Field<UltraTextEditor>(add, "infoDescCN").Value = "新产品";
            // The HS code is entered in two parts, and the list shows them joined by a dot:
            // "61061000" and "90" become "61061000.90".
            Field<UltraTextEditor>(add, "infoHSCodeT").Value = "61061000";
            Field<UltraTextEditor>(add, "infoHSCodeS").Value = "90";
            Save(add);

            DataRow row = Query(new frmProduct(), "Product").Single(r => (string)r["SKU"] == sku);
            Assert.Equal("61061000.90", row["HSCode"]);

            frmProductEdit edit = Open(new frmProductEdit(), row["产品ID"].ToString());
            Assert.Equal("新产品", Field<UltraTextEditor>(edit, "infoDescCN").Text);
            Field<UltraTextEditor>(edit, "infoDescCN").Value = "改过的产品";
            Save(edit);
            Assert.Equal("改过的产品", Query(new frmProduct(), "Product").Single(r => (string)r["SKU"] == sku)["中文品名"]);
        }

        [Fact]
        public void AContractGetsItsFeesAndAnInvoiceReadFromItsFile()
        {
            string contractNo = NewCode();
            frmImportContractEdit add = Open(new frmImportContractEdit(), "");
            Field<UltraTextEditor>(add, "infoContractNo").Value = contractNo;
            Field<UltraComboEditor>(add, "infoCurrency").Value = "USD";
            Save(add);
            // The contract's 进口合同ID is read back by its unique 合同编号. The fees and the invoice both
            // hang on this id.
            string contractID = Query(new frmImportContract(), "ImportContract").Single(r => (string)r["合同编号"] == contractNo)["进口合同ID"].ToString();

            frmImportContractEditFee fee = new frmImportContractEditFee();
            typeof(frmImportContractEditFee).GetField("id", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(fee, contractID);
            Assert.True((bool)Call(fee, "LoadData"));
            // Reloading after the save and reading the editor again shows that 321.5 was stored,
            // not just kept in the editor.
            Field<UltraNumericEditor[]>(fee, "infoFees")[0].Value = 321.5;
            Answering(DialogResult.OK, () => Call(fee, "SaveData"));
            Assert.True((bool)Call(fee, "LoadData"));
            Assert.Equal(321.5, Convert.ToDouble(Field<UltraNumericEditor[]>(fee, "infoFees")[0].Value));

            // the invoice as frmImportContract.CreateInvoice reads it from the supplier's file
            hmsInvoiceFile file = new hmsInvoiceFile { ContractID = contractID, ContractNo = contractNo, ContractTransac = "CIF", ContractCurrency = "USD", InvNo = contractNo + "-01(N)", InvDate = DateTime.Today.ToString("yyyy-MM-dd"), SiteNo = contractNo + "-01" };
            // Any listed product serves here, and First throws if the catalog has none.
            string productID = Query(new frmProduct(), "Product").First()["产品ID"].ToString();
            file.details.Add(new hmsInvoiceFileDetail { Category = "A", hmsInv = "I1", RefNo = "04170044-RED", ProductID = productID, Quantity = 2, Price = 10, Amount = 20 });
            file.details.Add(new hmsInvoiceFileDetail { Category = "A", hmsInv = "I2", RefNo = "04170044-RED", ProductID = productID, Quantity = 3, Price = 5, Amount = 15 });
            // Taltedex.tmpInvoice is static shared state, set before the invoice dialog opens for
            // the contract. The totals asserted next come from these two lines.
            Taltedex.tmpInvoice = file;
            Save(Open(new frmImportInvoiceEdit(), "", contractID));

            frmImportInvoice invoices = new frmImportInvoice();
            DataRow invoice = Query(invoices, "ImportInvoice").Single(r => (string)r["合同编号"] == contractNo);
            // 金额 is the sum of the lines: 2 × 10 + 3 × 5 = 20 + 15 = 35.
            Assert.Equal(35m, Convert.ToDecimal(invoice["金额"]));
            frmImportInvoiceEdit view = Open(new frmImportInvoiceEdit(), invoice["进口发票ID"].ToString());
            Assert.Equal(2, Field<DataSet>(view, "ds").Tables["detail"].Rows.Count);

            // 导出发票到xls文件: the export template filled with the contract and the invoice's lines
            UltraGrid grid = Field<UltraGrid>(invoices, "ultGrid");
            // The new invoice's row is made the grid's active row before ExportHmsInvoice runs, as
            // a user selecting it would do.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同编号"].Text == contractNo);
            Answering(DialogResult.OK, () => Call(invoices, "ExportHmsInvoice"));
            // Trimming the trailing separator makes GetDirectoryName return TempPath's parent, so
            // "C:\Temp\Galaxy\" gives "C:\Temp". That tree is searched for a name holding the
            // unique contract code, and Single requires exactly one match.
            string exported = System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(EnvironmentManagement.TempPath.TrimEnd('/', '\\')), "*" + contractNo + "*", System.IO.SearchOption.AllDirectories).Single();
            using (var stream = System.IO.File.OpenRead(exported))
            {
                var book = new NPOI.HSSF.UserModel.HSSFWorkbook(stream);
                Assert.Equal(contractNo, book.GetSheetAt(0).GetRow(1).GetCell(2).StringCellValue);
                // the template's labels stand over what the code writes: the contract, the lines (row 23) and the listing (row 11)
                Assert.Equal("合同号", book.GetSheetAt(0).GetRow(0).GetCell(2).StringCellValue);
                Assert.Equal("SKU", book.GetSheetAt(0).GetRow(21).GetCell(1).StringCellValue);
                Assert.Equal("商品编码", book.GetSheetAt(1).GetRow(9).GetCell(1).StringCellValue);
                // The first column of rows 10 and 11 on the second sheet numbers the invoice's two
                // lines as 1 and 2.
                Assert.Equal(new[] { 1.0, 2.0 }, new[] { 10, 11 }.Select(r => book.GetSheetAt(1).GetRow(r).GetCell(0).NumericCellValue));
            }
        }
    }
}
