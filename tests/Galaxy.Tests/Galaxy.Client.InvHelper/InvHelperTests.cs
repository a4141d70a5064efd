/*
 * Drives the InvHelper screens for goods and customers, their txt importers, the converter that
 * turns a sales txt file into an xls, and the add-in's menu registration, all through private
 * fields and methods reached by name. An import writes a temporary txt file, hands its path to the
 * dialog, and reads the result back through the list's QueryData. An edit sets a private ID field
 * before LoadData, so the editor works on an existing row. Generated names keep each run's rows
 * apart from the seed and from earlier runs, and temporary files and folders are removed in
 * finally blocks.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Client.InvHelper;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientInvHelper
{
    /// <summary>Galaxy.Client.InvHelper's jobs through its own screens' code, on the invHelper objects of the Pisces catalog.</summary>
    [Collection("Client environment")]
    public class InvHelperTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// Builds N plus the first 8 of the Guid's 32 hex digits, for example N3f2a9c1b: short, and
        /// unlikely to repeat between runs.
        /// </summary>
        private static string NewName() => "N" + Guid.NewGuid().ToString("N").Substring(0, 8);

        private static DataRow[] Query(Form list, string strTable)
        {
            // Unlike the Helix lists, the query is called without Answering, and the data set
            // field is named ds.
            Call(list, "QueryData", "");
            return Field<DataSet>(list, "ds").Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Picks a txt file in an import dialog and clicks its OK button; returns the dialog's result.</summary>
        private static DialogResult Import(Form dialog, params string[] lines)
        {
            // The file gets a fresh name in the temp folder, so repeated runs never read each
            // other's input.
            string file = Path.Combine(Path.GetTempPath(), NewName() + ".txt");
            File.WriteAllLines(file, lines);
            try
            {
                // The dialog reads the path from its infoFile editor, so the path is set before
                // ImportFromTxt runs.
                Field<UltraTextEditor>(dialog, "infoFile").Text = file;
                Answering(DialogResult.OK, () => Call(dialog, "ImportFromTxt"));
                // The dialog's own DialogResult shows whether the import accepted the file; OK
                // means success.
                return dialog.DialogResult;
            }
            finally
            {
                // finally removes the file even when the import throws.
                File.Delete(file);
            }
        }

        [Fact]
        public void TheAddinRegistersTheMenuOfItsThreeScreens()
        {
            // PrepareDataEnvironment registers the add-in's menu; the finally block unregisters it
            // so later tests start without it.
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                // Three entries are expected, and one of their commands must be the add-in's
                // default command.
                Assert.Equal(3, items.Length);
                Assert.Contains(new MainAddin().DefaultCommand, items.Select(i => i.Command));
                foreach (string command in items.Select(i => i.Command))
                {
                    // The form's type name is the text after formname=; for example, a command
                    // ending in formname=A.B gives A.B.
                    string formName = command.Substring(command.IndexOf("formname=") + "formname=".Length);
                    // GetType with true throws for an unknown name, and the type found must derive
                    // from Form.
                    Assert.True(typeof(Form).IsAssignableFrom(typeof(MainAddin).Assembly.GetType(formName, true)));
                }
                Assert.NotNull(new MainAddin().Image);
            }
            finally
            {
                MenuManagement.UnRegisterMenu(MainAddin.MenuName);
            }
        }

        [Fact]
        public void GoodsImportedFromTheTaxTxtFileAndCopiedShowAsDuplicates()
        {
            string imported = NewName();
            // the import dialog is opened from the list, which reads the user's invoice company first
            frmProduct list = new frmProduct();
            // The first line declares the field separator ~~, and the second is a comment line.
            // The third is one product, with the new name in its second field and the
            // classification code 1060301020000000000 further along.
            Assert.Equal(DialogResult.OK, Import(new frmProductImport(),
                "{商品编码}[分隔符]\"~~\"",
                "// 每行格式 :",
                "00000001~~" + imported + "~~~~~~0.13~~~~~~0~~False~~0000000000~~False~~1060301020000000000~~否~~~~~~~~12.0"));
            // The imported product is found by its unique name and must carry the code from the
            // file.
            Assert.Equal("1060301020000000000", Query(list, "Products").Single(r => (string)r["商品名称"] == imported)["税收分类编码"]);

            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["商品名称"].Text == imported);
            // Product_Copy copies the active row; the copy keeps the name, which makes the pair
            // duplicates.
            Answering(DialogResult.OK, () => Call(list, "Product_Copy"));

            // 只显示重复的商品: the name now on two rows, and not the seeded goods whose name is on one
            Field<CheckBox>(list, "chkDuplicate").Checked = true;
            DataRow[] rows = Query(list, "Products");
            // Exactly two rows are expected, the import and its copy, and both carry the imported
            // code.
            Assert.Equal(2, rows.Count(r => (string)r["商品名称"] == imported && (string)r["税收分类编码"] == "1060301020000000000"));
            // The seeded 办公用品 is on one row only, so the duplicate filter hides it.
            Assert.DoesNotContain(rows, r => (string)r["商品名称"] == "办公用品");
        }

        [Fact]
        public void ProductsEnteredInTheEditorAreSavedAndEditedButAnEmptyNameIsRefused()
        {
            string name = NewName();
            frmProduct list = new frmProduct();
            frmProductEdit edit = new frmProductEdit();
            // Only the classification code is set, so the name is still empty for the first save.
            Field<UltraTextEditor>(edit, "infoProFLBM").Value = "1060301020000000000";
            // an empty name stops the save and shows the field's message
            Answering(DialogResult.OK, () => Call(edit, "SaveData"));
            // A refused save leaves DialogResult at a value other than OK.
            Assert.NotEqual(DialogResult.OK, edit.DialogResult);

            Field<UltraTextEditor>(edit, "infoProName").Value = name;
            Answering(DialogResult.OK, () => Call(edit, "SaveData"));
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            // Single also shows that the save added exactly one row with the new name.
            DataRow row = Query(list, "Products").Single(r => (string)r["商品名称"] == name);
            Assert.Equal("1060301020000000000", row["税收分类编码"]);

            edit = new frmProductEdit();
            // ProductID is private, so it is set by reflection to the saved row's 商品ID before
            // LoadData reads the product.
            typeof(frmProductEdit).GetField("ProductID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(edit, row["商品ID"].ToString());
            // LoadData returns true when it has loaded the product.
            Assert.True((bool)Call(edit, "LoadData"));
            Field<UltraTextEditor>(edit, "infoRemark").Value = "改过";
            Answering(DialogResult.OK, () => Call(edit, "SaveData"));
            // The remark read back through Single shows that the second save updated the existing
            // row; an added row would give two matches.
            Assert.Equal("改过", Query(list, "Products").Single(r => (string)r["商品名称"] == name)["备注"]);
        }

        [Fact]
        public void TheDefaultFormConvertsAGalrodorTxtFileIntoTheTaxOfficeXlsInTheChosenFolderButNotWithoutAFile()
        {
            // Each run works in its own temp folder holding the input file, so the single xls
            // found afterwards is this run's.
            string buyer = NewName(), dir = Path.Combine(Path.GetTempPath(), NewName()), file = Path.Combine(dir, "in.txt");
            Directory.CreateDirectory(dir);
            // The input has a header line, then a bill line whose third field is the buyer and
            // fourth the buyer's tax number, then a goods line for 办公用品 with quantity 2, amount
            // 226 and rate 0.13.
            File.WriteAllLines(file, new[] { "SJJK0101~~销售单据",
                "1~~1~~" + buyer + "~~91310000000000009X~~上海 021-9~~银行 622~~Galaxy~~91310000000000000X~~",
                "办公用品~~个~~A4~~2~~226~~0.13~~~~~~~~~~~~~~1" });
            try
            {
                DefaultForm form = new DefaultForm();
                // The format and the output folder are chosen first; the input file is left empty
                // for the first call.
                Field<ComboBox>(form, "cboFormat").Text = "galrodor (txt)";
                Field<UltraTextEditor>(form, "infoPath").Text = dir;
                // RunClosingMessageBoxes returns the texts of the boxes it closed; without an
                // input file, ConvertFiles stops with 请选择文件!
                Assert.Contains("请选择文件!", LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "ConvertFiles")));

                Field<UltraTextEditor>(form, "infoFile").Text = file;
                // With the file set, the conversion shows no box at all.
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "ConvertFiles")));
                // the seeded goods' tax code; 226 with tax at 13% is 200 net
                var row = Galaxy.Client.Smart.Base.GetXlsFileTOList(Directory.GetFiles(dir, "*.xls").Single(), 34).Single(l => l[7] == buyer);
                // Column 6 must hold the buyer's tax number from the file, column 26 the seeded
                // goods' code, column 31 the net amount and column 34 the gross amount, since 200
                // × 1.13 = 226.
                Assert.Equal(new[] { "91310000000000009X", "1060301020000000000", "200", "226" }, new[] { row[6], row[26], row[31], row[34] });
            }
            finally
            {
                // The recursive delete also removes the generated xls.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void AGoodsLineAtTheNinePercentRateIsConverted()
        {
            string buyer = NewName(), dir = Path.Combine(Path.GetTempPath(), NewName()), file = Path.Combine(dir, "in.txt");
            Directory.CreateDirectory(dir);
            File.WriteAllLines(file, new[] { "SJJK0101~~销售单据",
                "1~~1~~" + buyer + "~~91310000000000009X~~上海 021-9~~银行 622~~Galaxy~~91310000000000000X~~",
                "办公用品~~个~~A4~~2~~218~~0.09~~~~~~~~~~~~~~1" });
            try
            {
                DefaultForm form = new DefaultForm();
                Field<ComboBox>(form, "cboFormat").Text = "galrodor (txt)";
                Field<UltraTextEditor>(form, "infoPath").Text = dir;
                Field<UltraTextEditor>(form, "infoFile").Text = file;
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "ConvertFiles")));
                // 218 with tax at 9% is 200 net
                var row = Galaxy.Client.Smart.Base.GetXlsFileTOList(Directory.GetFiles(dir, "*.xls").Single(), 34).Single(l => l[7] == buyer);
                // Only the amounts are checked here. The goods line is the one from the 13% test
                // with rate 0.09 and amount 218, and 200 × 1.09 = 218 gives the net amount of 200.
                Assert.Equal(new[] { "200", "218" }, new[] { row[31], row[34] });
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CustomersImportedFromTheTaxTxtFileAreListedEditedAndDeleted()
        {
            // Two fresh customer names: one to keep and one to delete.
            string kept = NewName(), deleted = NewName();
            frmCustomer list = new frmCustomer();
            // In each data line the second field is the name and the fourth the tax number. The
            // first line has a lowercase x and a bank account; the second leaves those other
            // fields empty.
            Assert.Equal(DialogResult.OK, Import(new frmCustomerImport(),
                "{客户编码}[分隔符]\"~~\"",
                "1~~" + kept + "~~~~91310000000000002x~~上海 021-1~~银行 622~~~~~~~~False",
                "2~~" + deleted + "~~~~91310000000000003X~~~~~~~~~~~~False"));

            DataRow row = Query(list, "Customers").Single(r => (string)r["客户名称"] == kept);
            // the lowercase x of a tax number is stored as X
            Assert.Equal("91310000000000002X", row["税号"]);
            Assert.Equal("银行 622", row["开户行及帐号"]);

            frmCustomerEdit edit = new frmCustomerEdit();
            // CustomerID is private; it is set to the kept customer's ID so that LoadData edits
            // that row.
            typeof(frmCustomerEdit).GetField("CustomerID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(edit, row["客户ID"].ToString());
            Assert.True((bool)Call(edit, "LoadData"));
            Field<UltraTextEditor>(edit, "infoRemark").Value = "改过";
            Answering(DialogResult.OK, () => Call(edit, "SaveData"));
            // Single on the kept name shows that the edit updated the row and did not add a second
            // one.
            Assert.Equal("改过", Query(list, "Customers").Single(r => (string)r["客户名称"] == kept)["备注"]);

            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["客户名称"].Text == deleted);
            // The delete button works on the active row, and Yes answers its confirmation.
            Answering(DialogResult.Yes, () => Field<FormFX>(list, "_formFX").MenuDeleteButton.PerformClick());
            DataRow[] rows = Query(list, "Customers");
            Assert.DoesNotContain(rows, r => (string)r["客户名称"] == deleted);
            // Only the chosen customer is removed; the other imported customer stays.
            Assert.Contains(rows, r => (string)r["客户名称"] == kept);
        }
    }
}
