/*
 * Drives the client add-in's screens end to end through reflection: items booked in the customs
 * account book, export invoices imported from Excel and confirmed out of the book, import invoice
 * text files confirmed in, finance lists, audits, certificates of origin, and the ESW inbound and
 * outbound documents. Tests build data through the screens or the server requests they call, then
 * read a screen's typed dataset with Field or query the database through ClsNORVANIX.ExecuteSql.
 * The builders chain: BookedArticle gives an article, ImportInvoices books an invoice of it, and
 * ConfirmedExportInvoice and CertifiedImportInvoice go further. ExecuteSP_Update with a five-pair
 * array sets one field as a grid edit would. The collection attribute and class fixture give every
 * part of the partial class one administration environment, and the constructor resets the login
 * warehouse before each test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.NORVANIX;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Xunit;
using Infragistics.Win.UltraWinGrid;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientNORVANIX
{
    /// <summary>Galaxy.Client.NORVANIX's jobs through its own screens' code, on the NORVANIX catalog (server stand-in Galaxy.Server.NORVANIX).</summary>
    [Collection("Client environment")]
    public partial class NORVANIXTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// The type is looked up by name in the add-in's assembly, and every member the tests use
        /// is reached through reflection on it. The true argument makes a missing type throw as
        /// soon as the class is first used, rather than failing later with a null.
        /// </summary>
        private static readonly Type ClsNORVANIX = typeof(MainAddin).Assembly.GetType("Galaxy.Client.NORVANIX.ClsNORVANIX", true);

        /// <summary>
        /// xUnit creates a new instance for every test, so this runs before each one. Clearing
        /// LogonWH first means the value checked below is the one InitLogonWH sets now, not one
        /// left by an earlier test.
        /// </summary>
        public NORVANIXTests()
        {
            // The login warehouse, as each screen sets it when first shown: the administrator works in 松江仓库.
            ClsNORVANIX.GetProperty("LogonWH").SetValue(null, string.Empty);
            Assert.True((bool)ClsNORVANIX.GetMethod("InitLogonWH").Invoke(null, null));
            Assert.Equal("松江仓库", ClsNORVANIX.GetProperty("LogonWH").GetValue(null));
        }

        [Fact]
        public void EveryItemOfTheAddinsMenuOpensItsScreen()
        {
            using (MenuHost host = new MenuHost())
            {
                // The count is every menu item the add-in offers; each has to open its screen for
                // the count to reach 45.
                Assert.Equal(45, host.OpenEveryItem(new MainAddin()).Count);
            }
        }

        /// <summary>
        /// Fills a Form_ItemEdit as a user would: book item number, book, HS code 9401690000, name,
        /// description 木制, unit 个 and comma-separated article numbers. The caller saves it and
        /// disposes it.
        /// </summary>
        private static Form_ItemEdit Item(string strKBookID, string strBook, string strName, string strArticles)
        {
            Form_ItemEdit edit = new Form_ItemEdit();
            edit["KBookID"] = strKBookID;
            edit["AboutBook"] = strBook;
            edit["HSCode"] = "9401690000";
            edit["Deseription_Name_CH"] = strName;
            edit["Deseription_CH"] = "木制";
            edit["Unit"] = "个";
            edit["ArticleNo"] = strArticles;
            return edit;
        }

        [Fact]
        public void AnItemBookedShowsInTheAccountBookWithItsArticlesAndItsEarlierVersion()
        {
            // A random item number from 1000 to 8999 keeps parallel or repeated runs off each
            // other's book item.
            int kBookID = 1000 + new Random().Next(8000);
            using (Form_ItemEdit edit = Item(kBookID.ToString(), "松江仓库", "椅子", "10000001,10000002"))
            {
                Assert.True(edit.Save());
            }
            // The same item number saved again with a new name and only one article replaces the
            // current version, and the first save becomes its earlier version.
            using (Form_ItemEdit edit = Item(kBookID.ToString(), "松江仓库", "木椅", "10000001"))
            {
                Assert.True(edit.Save());
            }
            using (Form_Item form = new Form_Item())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                DSItem ds = Field<DSItem>(form, "dSItem");
                DSItem.vi_NORVANIX_Item_ShowRow item = ds.vi_NORVANIX_Item_Show.Single(r => r.K帐册项号 == kBookID);
                // The item view shows the second save's name and its book.
                Assert.Equal("木椅", item.品名);
                Assert.Equal("松江仓库", item.仓库);
                // Only 10000001 remains: the article dropped by the second save must not stay
                // linked.
                Assert.Equal(new[] { "10000001" }, ds.Item2ArticleNo.Where(r => r.K帐册项号 == kBookID).Select(r => r.ArticleNo));
                // The log view keeps the first save's name, 椅子, as the single earlier version.
                Assert.Equal("椅子", ds.vi_NORVANIX_Item_Log_Show.Single(r => r.K帐册项号 == kBookID).品名);
            }
        }

        [Fact]
        public void AnItemWithoutANumberOrOfAnUnknownBookIsNotBooked()
        {
            // Both saves are refused, and OK answers the messages they show.
            Answering(DialogResult.OK, () =>
            {
                // A number that is not numeric.
                using (Form_ItemEdit edit = Item("abc", "松江仓库", "椅子", ""))
                {
                    Assert.False(edit.Save());
                }
                // A numeric number in a book that does not exist.
                using (Form_ItemEdit edit = Item("9999", "没有的帐册", "椅子", ""))
                {
                    Assert.False(edit.Save());
                }
            });
        }

        /// <summary>
        /// An export invoice file in the layout of Form_FinExportExcel's fourth format, with two lines, named by its link
        /// number (关联号(文件名), a number): the invoice number's digits.
        /// </summary>
        private static string MakeInvoiceFile(string strFolder, string strInvoiceNo)
        {
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = book.CreateSheet("Invoice");
            // Takes the 1-based row and column as Excel shows them, and reuses a row already made
            // so that cells written earlier on it stay.
            Action<int, int, string> cell = (r, c, v) => (sheet.GetRow(r - 1) ?? sheet.CreateRow(r - 1)).CreateCell(c - 1).SetCellValue(v);
            // Invoice number with an (A) suffix in C11 and its date in I11. The lines below carry
            // CSM, shipper, currency, container and ship after their labels.
            cell(11, 3, strInvoiceNo + "(A)");
            cell(11, 9, "2026-12-01");
            cell(12, 1, "CSM:CSM" + strInvoiceNo);
            cell(13, 2, "NORVANIX SONGJIANG");
            cell(14, 2, "NORVANIX EXPORT");
            cell(14, 5, "CUR:USD");
            cell(16, 1, "CTN:CONT" + strInvoiceNo);
            cell(16, 4, "SHIP:SH" + strInvoiceNo);
            // Two lines written from row 22: ten chairs at 12.5 worth 125 (article marked with *)
            // and twenty glasses at 2 worth 40. Together they make 165, the amount the summaries
            // and finance lists expect.
            string[][] lines = { new[] { "00001", "*10000001", "9401690000", "CHAIR", "椅子", "", "10", "50", "12.5", "125" },
                                 new[] { "00001", "10000003", "7013370000", "GLASS", "玻璃杯", "", "20", "8", "2", "40" } };
            for (int i = 0; i < lines.Length; i++)
            {
                for (int c = 0; c < lines[i].Length; c++) cell(22 + i, c + 1, lines[i][c]);
            }
            // Named by the invoice number without its two-letter prefix, e.g. EX101530123 gives
            // 101530123.xls, so the link number read from the file name is numeric.
            string strFile = Path.Combine(strFolder, strInvoiceNo.Substring(2) + ".xls");
            using (FileStream fs = File.Create(strFile)) book.Write(fs);
            return strFile;
        }

        private static string Import(string strFolder)
        {
            using (Form_FinExportExcel form = new Form_FinExportExcel())
            {
                // The form is shown before Start, as from the menu. WaitImport blocks until the
                // import ends, so the progress and error boxes are complete when read.
                form.Show();
                Field<ComboBox>(form, "FileCategory").SelectedIndex = 1;   // 松江仓库
                Field<ComboBox>(form, "ExcelFormat").SelectedIndex = 3;    // 常州4号线
                form.Start(strFolder);
                form.WaitImport();
                // Progress and error texts are joined; callers only look for 导入成功 in the whole.
                return Field<TextBox>(form, "Pro").Text + Field<TextBox>(form, "Err").Text;
            }
        }

        /// <summary>Imports one row (the values of the screen's columns) through a Form_ExcelRowsToSP screen; answers the rows imported.</summary>
        private static int ImportRows(Form_ExcelRowsToSP form, params string[] values)
        {
            // The form passed in is disposed here, so callers hand over a new instance for every
            // call.
            using (form)
            {
                // values must follow DT's columns in order, as a row of the screen's Excel file
                // would.
                Field<DataTable>(form, "DT").Rows.Add(values);
                return form.Import();
            }
        }

        /// <summary>
        /// An export invoice imported from its Excel file (Form_FinExportExcel) whose one declaration gets its bar code
        /// (Form_CustomBarCode's update) and is confirmed out of the customs book (Form_CheckBill); answers its bar code.
        /// </summary>
        private static string ConfirmedExportInvoice(out string strInvoiceNo)
        {
            // e.g. EX101530123. The file name, CSM and container are all derived from it, and the
            // caller gets it back through the out parameter.
            strInvoiceNo = "EX" + DateTime.Now.ToString("HHmmssfff");
            // A folder of its own, so the import sees only this file. It is deleted in finally
            // even when an assertion fails.
            string strFolder = Path.Combine(Path.GetTempPath(), "norvanix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strFolder);
            try
            {
                MakeInvoiceFile(strFolder, strInvoiceNo);
                Assert.Contains("导入成功", Import(strFolder));
                // The same file a second time is refused.
                Assert.DoesNotContain("导入成功", Import(strFolder));
            }
            finally
            {
                Directory.Delete(strFolder, true);
            }

            // The import made exactly one declaration for the invoice. Its 条码流水号 is the BarID that
            // the update below keys on.
            DataTable bars = (DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                "SELECT 条码流水号 FROM v_报关单库存状态确认 WHERE InvoiceNO = '" + strInvoiceNo + "'", false });
            string strBarID = bars.Rows.Cast<DataRow>().Single()[0].ToString();
            // EX101530123 gives 2201 followed by 00000101530123, 18 characters, unique per
            // invoice.
            string strBarCode = "2201" + strInvoiceNo.Substring(2).PadLeft(14, '0');
            // ExecuteSP_Update takes name/value pairs for table, key column, key, field and new
            // value, followed by a label and the key again. This is how a grid's edited cell is
            // saved.
            string[,] update = { { "TableName", "t_NORVANIX_Invoice_CustomBar" }, { "TableIDFieldName", "BarID" }, { "TableID", strBarID },
                { "Field", "CustomBarCode" }, { "FieldValue", strBarCode } };
            Assert.True((bool)ClsNORVANIX.GetMethod("ExecuteSP_Update").Invoke(null, new object[] { update, "海关条码", strBarID }));

            using (Form_CheckBill check = new Form_CheckBill())
            {
                // The out-of-book category must be set before Confirm, which works only in the
                // category chosen.
                Assert.True((bool)Call(check, "SetCheckCategory", "出口报关单.出海关帐册确认"));
                // A bar code no declaration has is reported as not found. The declaration's own is
                // confirmed once, and a second Confirm says it is already done.
                Assert.EndsWith("没有找到该报关单！", (string)Call(check, "Confirm", "220100000000000000"));
                Assert.EndsWith("海关库存确认成功。", (string)Call(check, "Confirm", strBarCode));
                Assert.EndsWith("已经确认过了。", (string)Call(check, "Confirm", strBarCode));
            }
            return strBarCode;
        }

        [Fact]
        public void AnExportInvoiceImportedFromExcelIsConfirmedOutOfTheBookAndSummedInTheMonthlySummary()
        {
            string strInvoiceNo;
            string strBarCode = ConfirmedExportInvoice(out strInvoiceNo);

            using (Form_CheckOut form = new Form_CheckOut())
            {
                // The key is spelled BusinessCategoty as the screen reads it; 出口 limits the list
                // to exports.
                form.PrepareData(new System.Collections.Specialized.NameValueCollection { { "BusinessCategoty", "出口" } });
                Call(form, "QueryData", "<Conditions></Conditions>");
                DSCustomBillQuery.v_报关单库存状态确认Row bill = Field<DSCustomBillQuery>(form, "dSCustomBillQuery").v_报关单库存状态确认.Single(r => r["海关条码"].ToString() == strBarCode);
                // The confirmer is shown by display name, Administrator, not by user ID, and a
                // confirmation time is set.
                Assert.Equal("Administrator", bill.海关库存确认);
                Assert.False(bill.Is海关库存确认时间Null());
            }

            using (Form_MonthlySummary form = new Form_MonthlySummary())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                DS_MonthlySummary.vi_MonthlySummaryRow row = Field<DS_MonthlySummary>(form, "dS_MonthlySummary").vi_MonthlySummary.Single(r => r["海关条码"].ToString() == strBarCode);
                // 165 is the file's two lines, 125 plus 40, both before and after discount.
                Assert.Equal(165m, row.Amount);
                Assert.Equal(165m, row.DiscusAmount);
                Assert.Equal(1, row.报关单数);
                Assert.Equal("CSM" + strInvoiceNo, row.CSM);
            }

            // The invoice's CSM gets a link number, the link number its write-off bill (rows of their Excel files); an
            // unknown link number is refused. The summary by link number shows the invoice with them.
            string strLinkNo = strInvoiceNo.Substring(6);
            // strLinkNo is the invoice number from its seventh character, e.g. EX101530123 gives
            // 15123. The row links it to the invoice's CSM in 松江仓库 for 出口.
            Assert.Equal(1, ImportRows(new Form_MothlySummary_LinkNo(), strLinkNo, "CSM" + strInvoiceNo, "松江仓库", "出口"));
            // The write-off bill is HX followed by the link number.
            Assert.Equal(1, ImportRows(new Form_Fin_LinkNo2BillNo(), strLinkNo, "HX" + strLinkNo));
            // No link number NOLINK exists, so its row is not imported.
            Assert.Equal(0, ImportRows(new Form_Fin_LinkNo2BillNo(), "NOLINK", "HX0"));
            using (Form_MonthlySummary1 form = new Form_MonthlySummary1())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                DS_MonthlySummary1.vi_MonthlySummary1Row row = Field<DS_MonthlySummary1>(form, "dS_MonthlySummary1").vi_MonthlySummary1.Single(r => r["CSM"].ToString() == "CSM" + strInvoiceNo);
                // The summary by link number shows the link number, the write-off bill and the
                // confirmed bar code together.
                Assert.Equal(strLinkNo, row.关联号);
                Assert.Equal("HX" + strLinkNo, row.核销单号);
                Assert.Equal(strBarCode, row.CustomBills);
                // 报关单金额 is text in this view, so it is parsed before comparing with 165.
                Assert.Equal(165m, decimal.Parse(row.报关单金额));
                // The invoice is the first and only row under its link number.
                Assert.Equal("1", row.序号);
            }
        }

        [Fact]
        public void TheInvoicesQueryDialogOffersItsFieldsAndFindsAnInvoiceByItsNumber()
        {
            string strInvoiceNo;
            // Only the invoice number is used: an invoice that has been through import and
            // confirmation is searched for.
            ConfirmedExportInvoice(out strInvoiceNo);
            using (Form_Invoice form = new Form_Invoice())
            {
                form.PrepareData(new System.Collections.Specialized.NameValueCollection { { "BusinessCategoty", "出口" } });
                // Cancelling still leaves the dialog built in _frmQueryCondition, where its fields
                // can be filled as a user would.
                Answering(DialogResult.Cancel, () => Call(form, "Query", new ToolStripSplitButton("查询"), EventArgs.Empty));
                Galaxy.Client.Environment.ConditionHelper.ConditionForm window = Field<Galaxy.Client.Environment.ConditionHelper.ConditionForm>(form, "_frmQueryCondition");
                // Exactly these four single-value fields, in this order.
                Assert.Equal(new[] { "InvoiceNO", "JobNo", "CSMID", "ContainerNo" }, window.autoCondition.SingleControlList.Keys);
                window.autoCondition.SingleControlList["InvoiceNO"].Text = strInvoiceNo;
                // Runs the query as the dialog's button does, with its first condition as the
                // argument.
                Call(form, "ConditionQueryButton_Click", window.autoCondition.ConditionList[0]);
                // The query by invoice number must return only that invoice.
                Assert.Equal(strInvoiceNo, Field<DSInv>(form, "dSInv").vi_Invoice.Rows.Cast<DataRow>().Single()["InvoiceNO"]);
            }
        }

        /// <summary>An import invoice file (INV*.txt, tab-separated, GB2312) of the warehouse code 277 with a line of the article.</summary>
        private static void MakeImportFile(string strFile, string strInvoiceNo, params string[] articles)
        {
            // 35 tab-separated fields, all 0 unless set. f[17] 00001 and f[7] VN later show on the
            // certificate screen as 00001-VN, and f[26] 125 is the line's amount.
            string[] f = new string[35];
            for (int i = 0; i < f.Length; i++) f[i] = "0";
            f[0] = strInvoiceNo; f[1] = "CSM" + strInvoiceNo; f[4] = "20261201"; f[5] = "CONT1234567"; f[6] = ""; f[7] = "VN";
            f[9] = "CHAIR"; f[15] = ""; f[17] = "00001"; f[19] = "10"; f[22] = "40"; f[23] = "50"; f[25] = "12.5"; f[26] = "125"; f[30] = "277"; f[33] = "USD";
            // One line per article, each with f[8] set to that article. The shared array is joined
            // into a line before the next article overwrites f[8], so every line keeps its own
            // article. The file is written in GB2312 with CRLF endings.
            File.WriteAllText(strFile, string.Concat(articles.Select(a => { f[8] = a; return string.Join("\t", f) + "\r\n"; })), System.Text.Encoding.GetEncoding("GB2312"));
        }

        private static string ImportFiles(string strFolder, params string[] files)
        {
            // The usual case: category 进口 with the overdue option off.
            return ImportFiles("进口", false, strFolder, files);
        }

        private static string ImportFiles(string strBC, bool bTimeout, string strFolder, params string[] files)
        {
            using (Form_Import form = new Form_Import(strBC))
            {
                // Shown first, as the screen is when opened from the menu.
                form.Show();
                // checkBoxTimeout is the overdue option; only the DEC file test turns it on.
                Field<CheckBox>(form, "checkBoxTimeout").Checked = bTimeout;
                Field<TextBox>(form, "FolderTxt").Text = strFolder;
                // Only the files added and checked here are imported from the folder.
                foreach (string f in files) Field<CheckedListBox>(form, "FileList").Items.Add(f, CheckState.Checked);
                // button1_Click is raised with btn_20 as its sender, and OK answers any message it
                // shows.
                Answering(DialogResult.OK, () => Call(form, "button1_Click", Field<Button>(form, "btn_20"), EventArgs.Empty));
                // Each entry of the error list becomes one part of the result joined with |, e.g.
                // INV…txt导入! then 操作完成！.
                return string.Join("|", Field<ListBox>(form, "Err").Items.Cast<object>());
            }
        }

        /// <summary>An article booked under a new item of 松江仓库's book.</summary>
        private static string BookedArticle(out int kBookID)
        {
            // A random item number from 1000 to 8999; 1234 gives the article 30001234, eight
            // digits.
            kBookID = 1000 + new Random().Next(8000);
            string strArticle = "3" + kBookID.ToString().PadLeft(7, '0');
            using (Form_ItemEdit edit = Item(kBookID.ToString(), "松江仓库", "桌子", strArticle))
            {
                Assert.True(edit.Save());
            }
            return strArticle;
        }

        /// <summary>Imports the invoice files (invoice no, its articles separated by commas) through Form_Import, each alone; answers each's result.</summary>
        private static string[] ImportInvoices(params string[] invoices)
        {
            string strFolder = Path.Combine(Path.GetTempPath(), "norvanix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strFolder);
            try
            {
                // Arguments come in pairs of invoice number and articles, so three pairs give
                // three results; an odd last argument is ignored.
                string[] results = new string[invoices.Length / 2];
                for (int i = 0; i < results.Length; i++)
                {
                    string strFile = "INV" + invoices[2 * i] + ".txt";
                    // A file is written only the first time its invoice number appears. A later
                    // pair with the same number imports the same file again, which is how the
                    // duplicate case is tested.
                    if (!File.Exists(Path.Combine(strFolder, strFile))) MakeImportFile(Path.Combine(strFolder, strFile), invoices[2 * i], invoices[2 * i + 1].Split(','));
                    // The file name is cut from the result so results compare as 导入!|操作完成！ or
                    // 没有导入!|操作完成！.
                    results[i] = ImportFiles(strFolder, strFile).Replace(strFile, "");
                }
                return results;
            }
            finally
            {
                Directory.Delete(strFolder, true);
            }
        }

        [Fact]
        public void AnImportInvoiceFileIsBookedAndConfirmedIntoTheBook()
        {
            int kBookID;
            string strArticle = BookedArticle(out kBookID);
            string strInvoiceNo = "IN" + DateTime.Now.ToString("HHmmssfff");
            // The booked article's file is imported; the same file again and an unbooked article's file are not.
            Assert.Equal(new[] { "导入!|操作完成！", "没有导入!|操作完成！", "没有导入!|操作完成！" },
                ImportInvoices(strInvoiceNo, strArticle, strInvoiceNo, strArticle, strInvoiceNo + "X", "39999999"));

            DataTable lines = (DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                "SELECT d.KBookID, d.ZZ1, d.Amount, b.BarID FROM t_NORVANIX_Invoice i INNER JOIN t_NORVANIX_Invoice_Detail d ON d.ID = i.ID"
                + " INNER JOIN t_NORVANIX_Invoice_CustomBar b ON b.InvoiceID = i.ID WHERE i.InvoiceNO = '" + strInvoiceNo + "'", false });
            // The joins give exactly one row: one line on one declaration of the invoice.
            DataRow line = lines.Rows.Cast<DataRow>().Single();
            Assert.Equal(kBookID, Convert.ToInt32(line["KBookID"]));
            Assert.Equal("桌子", line["ZZ1"]);
            // Filler 1 keeps this bar code apart from the export ones built with 0 from the same
            // kind of time.
            string strBarCode = "2201" + strInvoiceNo.Substring(2).PadLeft(14, '1');
            string[,] update = { { "TableName", "t_NORVANIX_Invoice_CustomBar" }, { "TableIDFieldName", "BarID" }, { "TableID", line["BarID"].ToString() },
                { "Field", "CustomBarCode" }, { "FieldValue", strBarCode } };
            Assert.True((bool)ClsNORVANIX.GetMethod("ExecuteSP_Update").Invoke(null, new object[] { update, "海关条码", line["BarID"].ToString() }));
            using (Form_CheckBill check = new Form_CheckBill())
            {
                // Confirming into the book needs the 入海关帐册确认 category.
                Assert.True((bool)Call(check, "SetCheckCategory", "进口报关单.入海关帐册确认"));
                Assert.EndsWith("海关库存确认成功。", (string)Call(check, "Confirm", strBarCode));
            }
            using (Form_CheckIn form = new Form_CheckIn())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                DSCustomBillQuery.v_报关单库存状态确认Row bill = Field<DSCustomBillQuery>(form, "dSCustomBillQuery").v_报关单库存状态确认.Single(r => r["海关条码"].ToString() == strBarCode);
                // The import list shows the confirmation by the user's display name.
                Assert.Equal("Administrator", bill.海关库存确认);
            }

            // The export declaration file of the same goods (DEC*.txt), through the two steps of an overdue file.
            string strFolder = Path.Combine(Path.GetTempPath(), "norvanix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strFolder);
            try
            {
                string[] f = Enumerable.Repeat("0", 34).ToArray();
                // 34 fields: its own invoice D plus the number, container, CSM, the booked
                // article, the 00001 item, warehouse code 277, 出口 in f[29] and USD.
                f[0] = "D" + strInvoiceNo; f[1] = f[3] = "CONT7654321"; f[5] = "CSMD" + strInvoiceNo; f[9] = strArticle; f[18] = "00001";
                f[20] = "4"; f[25] = "1"; f[26] = "12.5"; f[27] = "50"; f[28] = "277"; f[29] = "出口"; f[33] = "USD";
                File.WriteAllText(Path.Combine(strFolder, "DEC" + strInvoiceNo + ".txt"), string.Join("\t", f) + "\r\n", System.Text.Encoding.GetEncoding("GB2312"));
                // With the overdue option on, the file still imports in one call; its name stays
                // in the result because this overload does not strip it.
                Assert.Equal("DEC" + strInvoiceNo + ".txt导入!|操作完成！", ImportFiles("出口", true, strFolder, "DEC" + strInvoiceNo + ".txt"));
            }
            finally
            {
                Directory.Delete(strFolder, true);
            }
            DataRow export = ((DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                "SELECT 业务类别, CSMID FROM v_报关单库存状态确认 WHERE InvoiceNO = 'D" + strInvoiceNo + "'", false })).Rows.Cast<DataRow>().Single();
            // The declaration made from the DEC file is an export declaration with the file's CSM.
            Assert.Equal("出口", export["业务类别"]);
            Assert.Equal("CSMD" + strInvoiceNo, export["CSMID"]);
        }

        [Fact]
        public void AnImportedInvoiceIsInTheDailyInboundReportWithWhatTheDeskEntered()
        {
            int kBookID;
            string strInvoiceNo = "IR" + DateTime.Now.ToString("HHmmssfff");
            Assert.Equal("导入!|操作完成！", ImportInvoices(strInvoiceNo, BookedArticle(out kBookID))[0]);
            DataTable invoice = (DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                "SELECT ID FROM vi_Invoice WHERE InvoiceNO = '" + strInvoiceNo + "'", false });
            string strID = invoice.Rows[0][0].ToString();
            // As the report's grid saves an edited cell.
            string[,] update = { { "TableName", "vi_Inbound_Head" }, { "TableIDFieldName", "ID" }, { "TableID", strID }, { "Field", "报关单号" }, { "FieldValue", "220120261234567890" } };
            Assert.True((bool)ClsNORVANIX.GetMethod("ExecuteSP_Update").Invoke(null, new object[] { update, "填海关条码", strID }));
            // A column the view lacks makes the same update return false.
            update[3, 1] = "没有的列";
            Assert.False((bool)ClsNORVANIX.GetMethod("ExecuteSP_Update").Invoke(null, new object[] { update, "填海关条码", strID }));

            using (Form_ReportInbound form = new Form_ReportInbound())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                DSInv.vi_InboundRow row = Field<DSInv>(form, "dSInv").vi_Inbound.Single(r => r["发票号"].ToString() == strInvoiceNo);
                Assert.Equal("220120261234567890", row.报关单号);
                // 125 is the file's line, 10 at 12.5; the report keeps it as text.
                Assert.Equal(125m, decimal.Parse(row.金额));
                Assert.Equal("1", row.报关单数);
                // The container is the one from field 5 of the import file.
                Assert.Equal("CONT1234567", row.箱号);
            }
        }

        [Fact]
        public void AnItemsStockAtTheStartAndItsConfirmedMovementsGiveItsRunningBalancesAndItsValue()
        {
            int kBookID;
            string strArticle = BookedArticle(out kBookID);
            using (Form_InitWHQty form = new Form_InitWHQty())
            {
                // Rows of its Excel file: the start of the booked item and of an item the book does not hold.
                DataTable dt = Field<DataTable>(form, "DT");
                // A start row for the booked item: its 5 ends up in 海关帐册数量 and 4 in the other
                // quantity column.
                dt.Rows.Add("松江仓库", "松江仓库", kBookID, strArticle, 5, 4, "2026-01-01 23:59:00");
                string strMessage = null;
                // Records the message box's title followed by its text, then closes it with OK.
                Answering(f => { strMessage = f.Text + Field<string>(f, "msgbox_text"); f.DialogResult = DialogResult.OK; },
                    () => Call(form, "button1_Click", null, EventArgs.Empty));
                Assert.Contains("导入完毕！", strMessage);
                dt.Rows.Clear();
                // Item 9999 is not in the book, so the same import now ends in 出错提示.
                dt.Rows.Add("松江仓库", "松江仓库", 9999, strArticle, 5, 4, "2026-01-01 23:59:00");
                Answering(f => { strMessage = f.Text + Field<string>(f, "msgbox_text"); f.DialogResult = DialogResult.OK; },
                    () => Call(form, "button1_Click", null, EventArgs.Empty));
                Assert.Contains("出错提示", strMessage);
            }
            string strInvoiceNo = "IW" + DateTime.Now.ToString("HHmmssfff");
            Assert.Equal("导入!|操作完成！", ImportInvoices(strInvoiceNo, strArticle)[0]);
            DataTable bars = (DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                "SELECT 条码流水号 FROM v_报关单库存状态确认 WHERE InvoiceNO = '" + strInvoiceNo + "'", false });
            string[,] confirm = { { "TableName", "t_NORVANIX_Invoice_CustomBar" }, { "TableIDFieldName", "BarID" }, { "TableID", bars.Rows[0][0].ToString() },
                { "Field", "CustomCheck" }, { "FieldValue", UserManagement.CurrentUser.UserId } };
            // Writing the current user into CustomCheck confirms the declaration into stock, and
            // only confirmed movements are listed below.
            Assert.True((bool)ClsNORVANIX.GetMethod("ExecuteSP_Update").Invoke(null, new object[] { confirm, "海关库存确认", bars.Rows[0][0].ToString() }));

            using (Form_InOutDt form = new Form_InOutDt())
            {
                form.Show();
                // ShowDT lists the items named in ItemLists, here only this one.
                Field<ListBox>(form, "ItemLists").Items.Add(kBookID.ToString());
                Assert.True((bool)Call(form, "ShowDT"));
                DS_InOutDetail.vi_进出明细Row[] rows = Field<DS_InOutDetail>(form, "DS").vi_进出明细.ToArray();
                Assert.Equal(new[] { "期初", "进口" }, rows.Select(r => r.业务类别));
                // Running balance: 5 at the start plus the import's 10 gives 15. The other
                // quantity reads 4 on both rows.
                Assert.Equal(new[] { "5", "15" }, rows.Select(r => decimal.Parse(r.海关帐册数量).ToString("0")));
                Assert.Equal(new[] { "4", "4" }, rows.Select(r => decimal.Parse(r.IKEA库存数量).ToString("0")));
                // 查询 shows the rows confirmed between the dates chosen (by default from 2008 to the end of today); 导出 writes them.
                Call(form, "button1_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "期初", "进口" }, Field<DS_InOutDetail>(form, "dS_InOutDetail").vi_进出明细.Select(r => r.业务类别));
                string strFile = Path.Combine(Path.GetTempPath(), "inout-" + Guid.NewGuid().ToString("N") + ".xls");
                // SavingAs supplies strFile as the path chosen in the save dialog.
                SavingAs(strFile, () => Call(form, "button3_Click", null, EventArgs.Empty));
                using (FileStream fs = File.OpenRead(strFile))
                {
                    var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                    // Rows from 1 skip the header row. Each data row has one cell reading 期初 or
                    // 进口, and their order must match the screen's.
                    Assert.Equal(new[] { "期初", "进口" }, Enumerable.Range(1, sheet.LastRowNum).Select(i => sheet.GetRow(i).Cells.Single(c => c.ToString() == "期初" || c.ToString() == "进口").ToString()));
                }
                File.Delete(strFile);
            }
            // Its stock at import prices: the confirmed import line's 10 at 12.5.
            using (Form_WHQuery_Amount form = new Form_WHQuery_Amount())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                DataRow row = Field<DS_WH_Amount>(form, "dS_WH_Amount").vi_库存进价金额报表_进出4.Rows.Cast<DataRow>().Single(r => r["货号"].ToString() == strArticle);
                // The remaining 10 is valued at the import line's 12.5, so 125.
                Assert.Equal(10m, decimal.Parse(row["余量"].ToString()));
                Assert.Equal(125m, decimal.Parse(row["库存进价金额"].ToString()));
            }
        }

        [Fact]
        public void ABatchConfirmedImportNotYetInTheWarehouseIsAReminder()
        {
            int kBookID;
            string strInvoiceNo = "IB" + DateTime.Now.ToString("HHmmssfff");
            Assert.Equal("导入!|操作完成！", ImportInvoices(strInvoiceNo, BookedArticle(out kBookID))[0]);
            DataTable bars = (DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                "SELECT 条码流水号 FROM v_报关单库存状态确认 WHERE InvoiceNO = '" + strInvoiceNo + "'", false });
            // Filler 2 for this test's bar code, written on its only declaration.
            string strBarCode = "2201" + strInvoiceNo.Substring(2).PadLeft(14, '2');
            string[,] bar = { { "TableName", "t_NORVANIX_Invoice_CustomBar" }, { "TableIDFieldName", "BarID" }, { "TableID", bars.Rows[0][0].ToString() },
                { "Field", "CustomBarCode" }, { "FieldValue", strBarCode } };
            Assert.True((bool)ClsNORVANIX.GetMethod("ExecuteSP_Update").Invoke(null, new object[] { bar, "海关条码", bars.Rows[0][0].ToString() }));

            using (Form_BatchNORVANIXConfirm form = new Form_BatchNORVANIXConfirm())
            {
                // Rows of its Excel file: the declaration confirmed into the customs book, and a bar code no declaration has.
                DataTable dt = Field<DataTable>(form, "DT");
                // Columns: warehouse, bar code, confirm time, and two empty values.
                dt.Rows.Add("松江仓库", strBarCode, DateTime.Now, DBNull.Value, DBNull.Value);
                dt.Rows.Add("松江仓库", "220100000000000009", DateTime.Now, DBNull.Value, DBNull.Value);
                Call(form, "Import");
                string strLog = Field<TextBox>(form, "textBox1").Text;
                // The log reports the bar code updated with a count of 1 and marks the unknown one
                // with * as missing.
                Assert.Contains(strBarCode + "更新成功！(1)", strLog);
                Assert.Contains("*220100000000000009不存在！", strLog);
            }
            using (Form_Awoke1 form = new Form_Awoke1())
            {
                // The reminder list shows this declaration as confirmed into the customs book by
                // Administrator.
                Call(form, "Query", null, EventArgs.Empty);
                DS_Awoke1.vi_奉贤进库已入海关未入宜家仓库Row row = Field<DS_Awoke1>(form, "dS_Awoke1").vi_奉贤进库已入海关未入宜家仓库.Single(r => r["海关条码"].ToString() == strBarCode);
                Assert.Equal("Administrator", row.入海关帐册确认);
            }
        }

        [Fact]
        public void APackingListFromExcelIsListedAndAnInvoiceCountsItsDeclarationItemsInTheJobNoReport()
        {
            // HHmmssf gives seven digits, e.g. CONT1015301, used for the container, bill of lading
            // and CSM.
            string strContainer = "CONT" + DateTime.Now.ToString("HHmmssf");
            string strFolder = Path.Combine(Path.GetTempPath(), "norvanix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strFolder);
            try
            {
                // A shipper's packing list: the bill of lading, container and seal, the CSM, then a line an article.
                var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
                var sheet = book.CreateSheet("List");
                Action<int, int, string> cell = (r, c, v) => (sheet.GetRow(r - 1) ?? sheet.CreateRow(r - 1)).CreateCell(c - 1).SetCellValue(v);
                // Row 1 holds the bill of lading in A, the container in D and the seal in G; A4
                // holds the CSM after a colon and a space; A5 is the ART No header the lines
                // follow.
                cell(1, 1, "BL" + strContainer); cell(1, 4, strContainer); cell(1, 7, "SEAL01"); cell(4, 1, "CSM: CSM" + strContainer); cell(5, 1, "ART No");
                // Two article lines from row 6 with quantities 10 and 20, which the listing sums
                // to 30.
                cell(6, 1, "10000001"); cell(6, 2, "00001"); cell(6, 3, "10"); cell(6, 4, "1.5"); cell(6, 5, "50"); cell(6, 6, "40"); cell(6, 7, "2");
                cell(7, 1, "10000003"); cell(7, 2, "00001"); cell(7, 3, "20"); cell(7, 4, "0.5"); cell(7, 5, "10"); cell(7, 6, "8"); cell(7, 7, "1");
                using (FileStream fs = File.Create(Path.Combine(strFolder, "list.xls"))) book.Write(fs);
                using (Form_LoadingList_Import form = new Form_LoadingList_Import("出口"))
                {
                    Field<TextBox>(form, "FolderTxt").Text = strFolder;
                    Field<CheckedListBox>(form, "FileList").Items.Add("list.xls", CheckState.Checked);
                    Call(form, "Start");
                    // The list entry names both the file and its sheet.
                    Assert.Contains("list.xls(sheet:List)导入完成！", Field<ListBox>(form, "Err").Items.Cast<object>().Select(o => o.ToString()));
                }
            }
            finally
            {
                Directory.Delete(strFolder, true);
            }
            using (Form_LoadingList form = new Form_LoadingList())
            {
                // 出口 limits the listing to the export category it was imported under.
                form.PrepareData(new System.Collections.Specialized.NameValueCollection { { "BusinessCategoty", "出口" } });
                Call(form, "QueryData", "<Conditions></Conditions>");
                DataRow list = Field<DS_LoadingList>(form, "dS_LoadingList").vi_LoadingList.Rows.Cast<DataRow>().Single(r => r["ContainerNo"].ToString() == strContainer);
                Assert.Equal("CSM" + strContainer, list["CSMID"]);
                Assert.Equal(30m, decimal.Parse(list["Qty"].ToString()));
            }

            int kBookID;
            string strInvoiceNo = "IJ" + DateTime.Now.ToString("HHmmssfff");
            Assert.Equal("导入!|操作完成！", ImportInvoices(strInvoiceNo, BookedArticle(out kBookID))[0]);
            using (Form_JobNo form = new Form_JobNo())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                DSJobNo_Report.v_Report_Inv_NoBookRow row = Field<DSJobNo_Report>(form, "dSJobNo_Report").v_Report_Inv_NoBook.Single(r => r["InvoiceNO"].ToString() == strInvoiceNo);
                // One line gives one declaration item and one declaration counted in blocks of 20
                // items.
                Assert.Equal(1, row.报关项数);
                Assert.Equal(1, row.每单20项报关单数);
                Assert.Equal(125m, row.金额);
            }
        }

        [Fact]
        public void AConfirmedExportDeclarationIsInTheExportFinanceWithItsPurchaseRate()
        {
            string strInvoiceNo;
            string strBarCode = ConfirmedExportInvoice(out strInvoiceNo);
            using (Form_FinBills form = new Form_FinBills())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                // 条码ID is the BarID the grid's edits key on.
                DataRow bill = Field<DS_FinBills>(form, "dS_FinBills").vi_FinExportBills.Rows.Cast<DataRow>().Single(r => r["报关单号"].ToString() == strBarCode);
                // As the grid saves the verification form's amount.
                string[,] cav = { { "TableName", "t_NORVANIX_Invoice_CustomBar" }, { "TableIDFieldName", "BarID" }, { "TableID", bill["条码ID"].ToString() },
                    { "Field", (string)Call(form, "GetField", "龙图出口美金数") }, { "FieldValue", "160" } };
                Assert.True((bool)ClsNORVANIX.GetMethod("ExecuteSP_Update").Invoke(null, new object[] { cav, "", bill["条码ID"].ToString() }));
                Call(form, "QueryData", "<Conditions></Conditions>");
                bill = Field<DS_FinBills>(form, "dS_FinBills").vi_FinExportBills.Rows.Cast<DataRow>().Single(r => r["报关单号"].ToString() == strBarCode);
                Assert.Equal(165m, decimal.Parse(bill["报关单金额"].ToString()));
                // 165 from the file against 160 entered gives a 金额差异 of 5.
                Assert.Equal(5m, decimal.Parse(bill["金额差异"].ToString()));
            }
            // The month's purchase rate from its Excel file (a month not written yyyy-MM is refused), the invoice's purchase voucher.
            Assert.Equal(1, ImportRows(new Form_FinBookingrate(), "2026-11", "USD", "6.5"));
            Assert.Equal(0, ImportRows(new Form_FinBookingrate(), "202611", "USD", "6.5"));
            using (Form_FinExport form = new Form_FinExport())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                DataRow inv = Field<DS_FinInv>(form, "dS_FinInv").vi_FinInv.Rows.Cast<DataRow>().Single(r => r["CSMID"].ToString() == "CSM" + strInvoiceNo);
                // The invoice gets a purchase voucher number and an invoice date in the month
                // whose rate was just imported.
                foreach (string[] f in new[] { new[] { "进货凭证号", "VAT0001" }, new[] { "发票开票日期", "2026-11-20" } })
                {
                    string[,] m = { { "TableName", "t_NORVANIX_Invoice" }, { "TableIDFieldName", "ID" }, { "TableID", inv["ID"].ToString() }, { "Field", (string)Call(form, "GetField", f[0]) }, { "FieldValue", f[1] } };
                    Assert.True((bool)ClsNORVANIX.GetMethod("ExecuteSP_Update").Invoke(null, new object[] { m, "", inv["ID"].ToString() }));
                }
                // ReflashBookingrate fills Bookingrate from that month's rate, and OK answers its
                // message.
                Answering(DialogResult.OK, () => Call(form, "ReflashBookingrate", null, EventArgs.Empty));
                Call(form, "QueryData", "<Conditions></Conditions>");
                inv = Field<DS_FinInv>(form, "dS_FinInv").vi_FinInv.Rows.Cast<DataRow>().Single(r => r["CSMID"].ToString() == "CSM" + strInvoiceNo);
                Assert.Equal(6.5m, decimal.Parse(inv["Bookingrate"].ToString()));
                Assert.Equal("VAT0001", inv["进货凭证号"]);
            }
            using (Form_FinResult form = new Form_FinResult())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                DataRow[] lines = Field<DS_Fin_FinalResult>(form, "dS_Fin_FinalResult").vi_Fin_Result4.Rows.Cast<DataRow>().Where(r => r["报关单号"].ToString() == strBarCode).ToArray();
                // Each line's 计税金额 at 6.5 is 125 × 6.5 = 812.5 and 40 × 6.5 = 260, sorted
                // descending so line order does not matter.
                Assert.Equal(new[] { 812.5m, 260m }, lines.Select(r => decimal.Parse(r["计税金额"].ToString())).OrderByDescending(d => d));
            }
        }

        [Fact]
        public void AnImportedInvoiceIsAuditedAndABookItemsFixedPriceIsKept()
        {
            int kBookID;
            string strArticle = BookedArticle(out kBookID);
            string strInvoiceNo = "IA" + DateTime.Now.ToString("HHmmssfff");
            Assert.Equal("导入!|操作完成！", ImportInvoices(strInvoiceNo, strArticle)[0]);
            string strID = ((DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                "SELECT ID FROM vi_Invoice WHERE InvoiceNO = '" + strInvoiceNo + "'", false })).Rows[0][0].ToString();
            using (Form_Audit form = new Form_Audit())
            {
                // As the 初审 cell's button saves the first check.
                foreach (string[] f in new[] { new[] { "Confirm1Date", "2026-12-13" }, new[] { "Confirm1User", UserManagement.CurrentUser.UserId } })
                {
                    string[,] a = { { "TableName", "t_NORVANIX_Invoice" }, { "TableIDFieldName", "ID" }, { "TableID", strID }, { "Field", f[0] }, { "FieldValue", f[1] } };
                    Assert.True((bool)ClsNORVANIX.GetMethod("ExecuteSP_Update").Invoke(null, new object[] { a, "初审", strID }));
                }
                // QueryData is called without arguments, so the base class's private
                // _strQueryCondition is set first to an empty condition set.
                typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, "<Conditions></Conditions>");
                Call(form, "QueryData");
                DataRow row = Field<DataSet>(form, "dS").Tables["宜家审核"].Rows.Cast<DataRow>().Single(r => r["流水号"].ToString() == strID);
                // 初审 shows the user's display name, and 复审 is still empty.
                Assert.Equal("Administrator", row["初审"]);
                Assert.Equal("", row["复审"].ToString());
                // The automatic audit is switched on, and off again.
                Answering(DialogResult.Yes, () => Call(form, "NORVANIXSetting", null, EventArgs.Empty));
                Assert.Equal("是", ((DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] { "SELECT SettingValue FROM Setting WHERE SettingName = N'自动审单'", false })).Rows[0][0]);
                Answering(DialogResult.Yes, () => Call(form, "NORVANIXSetting", null, EventArgs.Empty));
            }
            using (Form_NoModiftyPrice form = new Form_NoModiftyPrice())
            {
                DataTable dt = Field<DataTable>(form, "DT");
                // Both rows carry 10 for the booked article, one under the booked item and one
                // under 9999.
                dt.Rows.Add("松江仓库", "松江仓库", kBookID, strArticle, 10, DateTime.Today);
                dt.Rows.Add("松江仓库", "松江仓库", 9999, strArticle, 10, DateTime.Today);
                System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();
                // Titles and texts of every message, in the order shown.
                Answering(f => { messages.Add(f.Text + Field<string>(f, "msgbox_text")); f.DialogResult = DialogResult.OK; }, () => Call(form, "button1_Click", null, EventArgs.Empty));
                // The second row's item is not in the book.
                Assert.Equal(new[] { "出错提示9999", "导入完毕！" }, messages);
                // Only the booked item's row was stored.
                Assert.Single(((DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                    "SELECT Qty FROM t_AddpriceItem WHERE BookID = " + kBookID, false })).Rows.Cast<DataRow>());
            }
        }

        [Fact]
        public void ACertificateOfOriginIsFiledForAnImportedCSMsLinesAndListed()
        {
            int kBookID;
            string strArticle = BookedArticle(out kBookID);
            string strInvoiceNo = "IO" + DateTime.Now.ToString("HHmmssfff");
            Assert.Equal("导入!|操作完成！", ImportInvoices(strInvoiceNo, strArticle)[0]);
            string strFormE = "E" + strInvoiceNo;
            string strCooID = null;
            Action<Form> answer = f => f.DialogResult = DialogResult.OK;
            // The callback keeps the ID it is given when the certificate is saved.
            using (Form_Coo_Edit form = new Form_Coo_Edit("0", (id, del) => strCooID = id))
            {
                form.Show();
                // The CSM's import lines, then a line of the certificate for the booked article (6-digit HS code, quantity as imported).
                Field<TextBox>(form, "txt_csm").Text = "CSM" + strInvoiceNo;
                // The button loads the CSM's import lines, and OK answers its messages.
                Answering(answer, () => Call(form, "button1_Click", null, EventArgs.Empty));
                // 00001-VN is the import file's item field and origin field joined.
                Assert.Equal("00001-VN", Field<ComboBox>(form, "comboBox1").Text);
                Field<TextBox>(form, "textBox1").Text = strFormE;
                DataGridView grid = Field<DataGridView>(form, "Grid");
                // The article entered fills its registered unit from its book item (one saved without 禁用型号), whose
                // HS code has an ASEAN rate for the origin: nothing is said.
                grid.Rows.Add(strArticle, "940169", "10", "件", "10", null, "50");
                System.Collections.Generic.List<string> said = new System.Collections.Generic.List<string>();
                Answering(f => { said.Add(Said(f)); f.DialogResult = DialogResult.OK; }, () => Call(form, "Grid_CellEndEdit", grid, new DataGridViewCellEventArgs(0, 0)));
                Assert.Empty(said);
                // The unit left null is filled with 个, the book item's unit.
                Assert.Equal("个", grid[5, 0].Value);
                Answering(answer, () => Call(form, "btn_save_Click", null, EventArgs.Empty));
                // Saving called back with the new certificate's ID.
                Assert.NotNull(strCooID);
                // The same certificate number again is refused.
                grid.Rows.Add(strArticle, "940169", "10", "件", "10", "个", "50");
                Answering(answer, () => Call(form, "btn_save_Click", null, EventArgs.Empty));
                // Still exactly one certificate row with this number after the second save.
                Assert.Single(((DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                    "SELECT FORM_E_ID FROM Coo WHERE FORM_E_No = '" + strFormE + "'", false })).Rows.Cast<DataRow>());
            }
            using (Form_Coo form = new Form_Coo())
            {
                typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, "<Conditions></Conditions>");
                Call(form, "QueryData");
                DataRow row = Field<Coo>(form, "coo").vi_Coo_Report.Rows.Cast<DataRow>().Single(r => r["原产地证号"].ToString() == strFormE);
                // The list shows the saved ID, a balance of 10 from the 10 imported, and the book
                // item's name 桌子.
                Assert.Equal(strCooID, row["FORM_E_ID"].ToString());
                Assert.Equal(10m, (decimal)row["结余数量"]);
                Assert.Equal("桌子", row["品名"]);
            }
        }

        private static string SendInbound(eswDS_in_temp ds)
        {
            // As Form_ESW_In uploads a supplier's document.
            string strXml = @"<?xml version=""1.0"" encoding=""utf-16""?>" + System.Environment.NewLine
                + ds.GetXml().Replace(@"xmlns=""http://tempuri.org/eswDS_in_temp.xsd""", "");
            ValueHelper values = new ValueHelper();
            values.SetValue("XML", strXml);
            values.SetValue("OP", "导入报文");
            string strResult;
            // A failed request becomes a result starting with 失败：, which callers look for.
            bool ok = RequestManagement.SendRequest(out strResult, "chaxun", "Galaxy.Server.NORVANIX.esw.Import_esw_in", values.GetXml(), false);
            return ok ? strResult : "失败：" + strResult;
        }

        [Fact]
        public void AnInboundESWDocumentIsListedWithItsDeclarationLinesAndCartonsAndDeleted()
        {
            string strSup = new Random().Next(10000, 99999).ToString();
            eswDS_in_temp ds = new eswDS_in_temp();
            // One supplier and one bill with a line of 30 worth 375, drawn from two CSMs of 10 and
            // 20.
            eswDS_in_temp.supRow sup = ds.sup.AddsupRow(strSup, UserManagement.CurrentUser.UserId);
            eswDS_in_temp.billRow bill = ds.bill.AddbillRow("海关条码", "一般贸易", sup, 1, "USD", 7.1);
            eswDS_in_temp.bill_dtRow line = ds.bill_dt.Addbill_dtRow(bill, strSup, "10000001", "椅子", "木制", "品牌:无", 30, 3, 50, 60, 375, 1.2, "9401690000", "个");
            ds.bill_dt_from.Addbill_dt_fromRow(line, strSup, "10000001", 10, 1, "CSM0001", "CTN0001");
            ds.bill_dt_from.Addbill_dt_fromRow(line, strSup, "10000001", 20, 2, "CSM0002", "CTN0002");
            Assert.DoesNotContain("失败", SendInbound(ds));

            using (Form_ESW form = new Form_ESW())
            {
                // The screen's query with the condition set empty, as the query dialog gives with no field filled.
                typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, "<Conditions></Conditions>");
                // QueryData is looked up with its string overload and given the server's query
                // name.
                typeof(Form_ESW).GetMethod("QueryData", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null)
                    .Invoke(form, new object[] { "Galaxy.Server.NORVANIX.esw.Select_vi_esw" });
                DS_esw esw = Field<DS_esw>(form, "dS_esw1");
                DS_esw.vi_eswRow doc = esw.vi_esw.Single(r => r.供应商 == strSup);
                Assert.Equal("入库", doc.业务方向);
                Assert.Equal(1, doc.报关单数);
                // 30 is the line's total over both CSMs.
                Assert.Equal(30m, doc.商品总数);
                DS_esw.vi_esw_BarBillRow declaration = esw.vi_esw_BarBill.Single(r => r.esw流水号 == doc.esw流水号);
                DS_esw.vi_ESW_BarBill_DetailRow detail = esw.vi_ESW_BarBill_Detail.Single(r => r.报关单流水号 == declaration.报关单流水号);
                // The detail's Price is 375 / 30 = 12.5, though no price was sent.
                Assert.Equal(12.5m, detail.Price);
                // Both source CSMs are linked to the one line.
                Assert.Equal(new[] { "CSM0001", "CSM0002" }, esw.vi_ESW_BarBill_Detail_From.Where(r => r.eswBarDtID == detail.报关明细ID).Select(r => r.CSMID).OrderBy(s => s));

                // The line's number in IKEA units is corrected (not to zero), then the document is deleted.
                string[,] cQty = { { "TableName", "t_ESW_BarBill_Detail" }, { "TableIDFieldName", "eswBarDtID" }, { "TableID", detail.报关明细ID.ToString() }, { "Field", "c_Qty" }, { "FieldValue", "4" } };
                // c_Qty can be corrected to 4.
                Assert.True((bool)Call(form, "Updata_esw_c_qty", (object)cQty));
                cQty[4, 1] = "0";
                // Zero is refused, and OK answers the message it shows.
                Answering(DialogResult.OK, () => Assert.False((bool)Call(form, "Updata_esw_c_qty", (object)cQty)));
                UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                // The supplier's row is made active before the delete button is clicked, and Yes
                // answers its confirmation.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["供应商"].Text == strSup);
                Answering(DialogResult.Yes, () => Call(form, "DeleteButton_Click", null, EventArgs.Empty));
            }
            // Nothing is left for the supplier once deleted.
            Assert.Empty(((DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                "SELECT esw流水号 FROM vi_esw WHERE 供应商 = '" + strSup + "'", false })).Rows.Cast<DataRow>());
        }

        [Fact]
        public void AnInboundESWDocumentConfirmedIntoTheBookAndReceivedIsInTheCustomsStock()
        {
            string strSup = new Random().Next(10000, 99999).ToString();
            // e.g. 42817 gives the article 44281701.
            string strArticle = "4" + strSup + "01";
            eswDS_in_temp ds = new eswDS_in_temp();
            eswDS_in_temp.billRow bill = ds.bill.AddbillRow("海关条码", "一般贸易", ds.sup.AddsupRow(strSup, UserManagement.CurrentUser.UserId), 1, "USD", 7.1);
            eswDS_in_temp.bill_dtRow line = ds.bill_dt.Addbill_dtRow(bill, strSup, strArticle, "椅子", "木制", "品牌:无", 30, 3, 50, 60, 375, 1.2, "9401690000", "个");
            ds.bill_dt_from.Addbill_dt_fromRow(line, strSup, strArticle, 10, 1, "CSMA" + strSup, "CTN0001");
            ds.bill_dt_from.Addbill_dt_fromRow(line, strSup, strArticle, 20, 2, "CSMB" + strSup, "CTN0002");
            Assert.DoesNotContain("失败", SendInbound(ds));

            using (Form_ESW_BarBills form = new Form_ESW_BarBills())
            {
                typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, "<Conditions></Conditions>");
                Call(form, "QueryData");
                // The declaration's 报关单流水号 is the eswBarID the updates key on.
                string strBarID = Field<DS_vi_esw_BarBill_1>(form, "dS_vi_esw_BarBill_11").vi_esw_BarBill_1.Single(r => r["供应商"].ToString() == strSup).报关单流水号.ToString();
                // Not confirmed into the book before its bar code is entered.
                Answering(DialogResult.OK, () => Assert.False((bool)Call(form, "CanUpdataConfirm1", strBarID)));
                // bar18 takes an 18-character bar code: 2201 and the supplier code padded to 14.
                string[,] bar = { { "TableName", "t_ESW_BarBill" }, { "TableIDFieldName", "eswBarID" }, { "TableID", strBarID }, { "Field", "bar18" }, { "FieldValue", "2201" + strSup.PadLeft(14, '0') } };
                Assert.True((bool)Call(form, "UpdataConfirm", (object)bar));
                // With its bar code entered, the declaration may now be confirmed into the book.
                Assert.True((bool)Call(form, "CanUpdataConfirm1", strBarID));
                string[,] confirm = { { "TableName", "t_ESW_BarBill" }, { "TableIDFieldName", "eswBarID" }, { "TableID", strBarID }, { "Field", "customConfirm" }, { "FieldValue", UserManagement.CurrentUser.UserId } };
                Assert.True((bool)Call(form, "UpdataConfirm", (object)confirm));
            }
            // The first CSM is received into the warehouse; a CSM again is refused.
            Assert.Equal(1, ImportRows(new Form_ESW_CSM_InConfirm(), "CSMA" + strSup));
            Assert.Equal(0, ImportRows(new Form_ESW_CSM_InConfirm(), "CSMA" + strSup));

            using (Form_ESW_CWH form = new Form_ESW_CWH())
            {
                typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, "<Conditions></Conditions>");
                Call(form, "QueryData");
                DS_ESW_海关库存 stock = Field<DS_ESW_海关库存>(form, "dS_ESW_海关库存1");
                DS_ESW_海关库存.vi_ESW_海关库存Row row = stock.vi_ESW_海关库存.Single(r => r.货号 == strArticle);
                // The book holds 30 from both CSMs, while only CSMA's 10 were received.
                Assert.Equal(30m, row.帐册数量);
                Assert.Equal(10m, row.宜家数量);
                // The stock's detail has one row per CSM.
                Assert.Equal(2, stock.vi_ESW_海关库存_明细.Count(r => r.报关单明细ID == row.报关单明细ID));
            }
        }

        /// <summary>Sets a field of an ESW declaration (t_ESW_BarBill) as the ESW screens do.</summary>
        private static void SetESWBill(string strBarID, string strField, string strValue)
        {
            // Fails the test if the update is refused; the field name doubles as the label.
            string[,] a = { { "TableName", "t_ESW_BarBill" }, { "TableIDFieldName", "eswBarID" }, { "TableID", strBarID }, { "Field", strField }, { "FieldValue", strValue } };
            Assert.True((bool)ClsNORVANIX.GetMethod("ExecuteSP_Update").Invoke(null, new object[] { a, strField, strBarID }));
        }

        private static DataRow ESWLine(string strCSM)
        {
            // The first source row for the CSM, giving its row ID and its declaration ID.
            return ((DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                "SELECT esw_BarBill_Dt_FormID, 报关单流水号 FROM vi_ESW_BarBill_Detail_From WHERE CSMID = '" + strCSM + "'", false })).Rows[0];
        }

        [Fact]
        public void AnInboundDeclarationWhoseGoodsWentOutConfirmedIsEligibleForATaxRefund()
        {
            string strSup = new Random().Next(10000, 99999).ToString();
            // Different prefixes keep the inbound and outbound bar codes apart for the same
            // supplier.
            string strIn = "2202" + strSup.PadLeft(14, '0'), strOut = "2203" + strSup.PadLeft(14, '0');
            eswDS_in_temp ds = new eswDS_in_temp();
            eswDS_in_temp.bill_dtRow line = ds.bill_dt.Addbill_dtRow(ds.bill.AddbillRow("", "一般贸易", ds.sup.AddsupRow(strSup, UserManagement.CurrentUser.UserId), 1, "USD", 7.1),
                strSup, "5" + strSup + "01", "椅子", "木制", "", 10, 1, 50, 60, 125, 1.2, "9401690000", "个");
            ds.bill_dt_from.Addbill_dt_fromRow(line, strSup, "5" + strSup + "01", 10, 1, "CSMT" + strSup, "CTN0001");
            Assert.DoesNotContain("失败", SendInbound(ds));
            DataRow inLine = ESWLine("CSMT" + strSup);
            SetESWBill(inLine["报关单流水号"].ToString(), "bar18", strIn);

            // As Form_ESW_Out makes the outbound document of the CSM's goods.
            eswDS_Out_temp outDs = new eswDS_Out_temp();
            eswDS_Out_temp.bill_dtRow outLine = outDs.bill_dt.Addbill_dtRow(outDs.bill.AddbillRow("", "一般贸易", outDs.DT_SUP.AddDT_SUPRow(strSup, UserManagement.CurrentUser.UserId), 1, "USD", 7.1, "CONT01"),
                strSup, "5" + strSup + "01", "椅子", "木制", 10, 1, 50, 60, 12.5, 1.2, "9401690000", "个", "");
            // The outbound source row points at the inbound one by its esw_BarBill_Dt_FormID,
            // which ties the export to the import for the refund.
            outDs.bill_dt_from.Addbill_dt_fromRow(outLine, strSup, "5" + strSup + "01", 10, 1, "CSMT" + strSup, "CONT01", Convert.ToInt32(inLine["esw_BarBill_Dt_FormID"]));
            ValueHelper values = new ValueHelper();
            values.SetValue("XML", @"<?xml version=""1.0"" encoding=""utf-16""?>" + System.Environment.NewLine + outDs.GetXml().Replace(@"xmlns=""http://tempuri.org/eswDS_Out_temp.xsd""", ""));
            string strResult;
            // On success strResult is the new document's eswID, which the next query uses; on
            // failure it is the message shown.
            Assert.True(RequestManagement.SendRequest(out strResult, "chaxun", "Galaxy.Server.NORVANIX.esw.Import_esw_out", values.GetXml(), false), strResult);
            string strOutBarID = ((DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                "SELECT eswBarID FROM t_ESW_BarBill WHERE eswID = " + strResult, false })).Rows[0][0].ToString();
            SetESWBill(strOutBarID, "bar18", strOut);

            using (Form_ESW_TuiShui form = new Form_ESW_TuiShui())
            {
                typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, "<Conditions></Conditions>");
                // Not before the outbound declaration is confirmed out of the customs book.
                Call(form, "QueryData");
                Assert.Empty(Field<DS_ESW_drawback>(form, "dS_ESW_drawback1").vi_ESW_可退税.Rows.Cast<DataRow>().Where(r => r["海关条码"].ToString() == strIn));
                // Confirming the outbound declaration out of the book is what makes the inbound
                // one eligible.
                SetESWBill(strOutBarID, "customConfirm", UserManagement.CurrentUser.UserId);
                Call(form, "QueryData");
                DS_ESW_drawback drawback = Field<DS_ESW_drawback>(form, "dS_ESW_drawback1");
                Assert.Equal(strSup, drawback.vi_ESW_可退税.Rows.Cast<DataRow>().Single(r => r["海关条码"].ToString() == strIn)["供应商"]);
                // The matching outbound declaration is listed against the inbound bar code.
                Assert.Equal(strOut, drawback.vi_ESW_可退税_对应出口报关单.Rows.Cast<DataRow>().Single(r => r["海关条码"].ToString() == strIn)["出库报关单"]);
            }
            using (Form_ESW_TuiShui_1 form = new Form_ESW_TuiShui_1())
            {
                typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, "<Conditions></Conditions>");
                Call(form, "QueryData");
                // The out-to-in view has one row for the outbound bar code.
                Assert.Single(Field<DS_ESW_drawback_Out2In>(form, "dS_ESW_drawback_Out2In").Tables[0].Rows.Cast<DataRow>().Where(r => r["出库海关条码"].ToString() == strOut));
            }
        }

        [Fact]
        public void AnESWDocumentWithoutDeclarationsIsRefused()
        {
            eswDS_in_temp ds = new eswDS_in_temp();
            // A supplier row alone, with no bill.
            ds.sup.AddsupRow("00001", UserManagement.CurrentUser.UserId);
            Assert.StartsWith("失败：", SendInbound(ds));
        }

        private static DataTable Sql(string strSql)
        {
            // Batches here end with a SELECT, so there is always a result table whose first row
            // can be read.
            return (DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] { strSql, false });
        }

        /// <summary>What a message box (or the error dialog) said.</summary>
        private static string Said(Form f)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            // Forms without msgbox_text give only their title.
            return f.Text + (text == null ? "" : text.GetValue(f));
        }

        private static CellEventArgs CellArgs(UltraGridCell cell)
        {
            // The CellEventArgs is created through a non-public constructor that takes the cell.
            return (CellEventArgs)Activator.CreateInstance(typeof(CellEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { cell }, null);
        }

        /// <summary>
        /// An import invoice of the articles (booked in 松江仓库) in one CSM, each article's line on a certificate of origin of
        /// its own (Form_Coo_Edit); answers the invoice's ID and the certificates' numbers.
        /// </summary>
        private static int CertifiedImportInvoice(out string[] certificates, params string[] articles)
        {
            string strInvoiceNo = "IC" + DateTime.Now.ToString("HHmmssfff");
            // All articles go onto one invoice, one CSM.
            Assert.Equal("导入!|操作完成！", ImportInvoices(strInvoiceNo, string.Join(",", articles))[0]);
            // e.g. IC101530123 gives EIC1015301230 and EIC1015301231, one certificate number per
            // article.
            certificates = articles.Select((a, i) => "E" + strInvoiceNo + i).ToArray();
            for (int i = 0; i < articles.Length; i++)
            {
                // The callback ignores the ID, because the numbers are known in advance.
                using (Form_Coo_Edit form = new Form_Coo_Edit("0", (id, del) => { }))
                {
                    form.Show();
                    Field<TextBox>(form, "txt_csm").Text = "CSM" + strInvoiceNo;
                    Answering(DialogResult.OK, () => Call(form, "button1_Click", null, EventArgs.Empty));
                    Field<TextBox>(form, "textBox1").Text = certificates[i];
                    // Each certificate has a single line for its own article, quantity 10.
                    Field<DataGridView>(form, "Grid").Rows.Add(articles[i], "940169", "10", "件", "10", "个", "50");
                    Answering(DialogResult.OK, () => Call(form, "btn_save_Click", null, EventArgs.Empty));
                }
            }
            return Convert.ToInt32(Sql("SELECT ID FROM t_NORVANIX_Invoice WHERE InvoiceNO = '" + strInvoiceNo + "'").Rows[0][0]);
        }

        [Fact]
        public void EachCertificatesLinesAreLaidOnDeclarationsOfTheirOwnUntilADeclarationHasItsBarCode()
        {
            int kBookID;
            string[] certificates;
            // The second article is 4 plus the padded item number, booked under the next item
            // number.
            string strArticle = BookedArticle(out kBookID), strArticle2 = "4" + kBookID.ToString().PadLeft(7, '0');
            using (Form_ItemEdit edit = Item((kBookID + 1).ToString(), "松江仓库", "凳子", strArticle2))
            {
                Assert.True(edit.Save());
            }
            int invID = CertifiedImportInvoice(out certificates, strArticle, strArticle2);
            // The lines' numbers and declarations (number/declaration), and the invoice's declarations.
            Func<string> laid = () => string.Join(",", Sql("SELECT ShowID, Page FROM t_NORVANIX_Invoice_Detail WHERE ID = " + invID + " ORDER BY DetailID")
                .Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1])) + "|" + string.Join(",", Sql("SELECT ShowID FROM t_NORVANIX_Invoice_CustomBar WHERE InvoiceID = "
                + invID + " ORDER BY ShowID").Rows.Cast<DataRow>().Select(r => r[0]));
            // Both lines are numbered 1 and 2 on declaration 1, and the invoice has one
            // declaration.
            Assert.Equal("1/1,2/1|1", laid());
            using (Form_Coo form = new Form_Coo())
            {
                typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, "<Conditions></Conditions>");
                Call(form, "QueryData");
                UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["原产地证号"].Text == certificates[0]);
                System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();
                // Records every message the renumbering shows and closes it with OK.
                Action<string> renumber = strMethod => Answering(f => { messages.Add(Said(f)); f.DialogResult = DialogResult.OK; },
                    () => Call(form, strMethod, null, EventArgs.Empty));

                // 进口单证更新: the second certificate's line starts the next block of 50, on a declaration of its own.
                renumber("OverNewBill50");
                Assert.Equal("1/1,51/2|1,2", laid());
                // The same in blocks of 20.
                renumber("OverNewBill");
                // In blocks of 20 the second line becomes 21, still on declaration 2.
                Assert.Equal("1/1,21/2|1,2", laid());
                // Each renumbering reports success once.
                Assert.Equal(new[] { "制单成功！", "制单成功！" }, messages.Select(m => m.Trim()));

                // A declaration with its bar code: the invoice's lines are not laid out again.
                string strBarID = Sql("SELECT BarID FROM t_NORVANIX_Invoice_CustomBar WHERE InvoiceID = " + invID + " AND ShowID = 2").Rows[0][0].ToString();
                string[,] update = { { "TableName", "t_NORVANIX_Invoice_CustomBar" }, { "TableIDFieldName", "BarID" }, { "TableID", strBarID },
                    { "Field", "CustomBarCode" }, { "FieldValue", "2201" + invID.ToString().PadLeft(14, '2') } };
                // The bar code goes on the second declaration, which has existed since the first
                // renumbering.
                Assert.True((bool)ClsNORVANIX.GetMethod("ExecuteSP_Update").Invoke(null, new object[] { update, "海关条码", strBarID }));
                renumber("OverNewBill50");
                // The layout is unchanged from before.
                Assert.Equal("1/1,21/2|1,2", laid());
                // Skip(2) passes over the two success messages.
                Assert.Contains(messages.Skip(2), m => m.Contains("不能重新制单"));
            }
        }

        [Fact]
        public void TheInspectionCodesOfAnExcelFilesSheetsGoToTheBookItems()
        {
            int kBookID;
            BookedArticle(out kBookID);
            string strFile = Path.Combine(Path.GetTempPath(), "ciq-" + Guid.NewGuid().ToString("N") + ".xls");
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            // The file has an empty sheet ahead of the data sheet.
            book.CreateSheet("SJ2");
            var row = book.CreateSheet("SJ1").CreateRow(1);
            // Row index 1 is the second row: B holds A plus the item number, and C holds the code
            // with a leading apostrophe.
            row.CreateCell(1).SetCellValue("A" + kBookID);
            row.CreateCell(2).SetCellValue("'9401690000101");
            using (FileStream fs = File.Create(strFile)) book.Write(fs);
            try
            {
                using (Form_CIQ13 form = new Form_CIQ13())
                {
                    // fn is the private path the open dialog would set.
                    typeof(Form_CIQ13).GetField("fn", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, strFile);
                    Assert.True((bool)Call(form, "Open"));
                    Answering(DialogResult.OK, () => Call(form, "button1_Click", null, EventArgs.Empty));
                }
            }
            finally
            {
                File.Delete(strFile);
            }
            // The code is stored without the apostrophe, on the item in 松江仓库.
            Assert.Equal("9401690000101", Sql("SELECT CIQ13 FROM t_NORVANIX_Item WHERE KBookID = " + kBookID + " AND Warehouse = '松江仓库'").Rows[0][0]);
        }

        [Fact]
        public void TheBatchQueryOfACertificateFindsItsGoodsThatLeftTheBook()
        {
            // Glass 10000003 is booked; it is the article of the export file's second line.
            using (Form_ItemEdit edit = Item((1000 + new Random().Next(8000)).ToString(), "松江仓库", "玻璃杯", "10000003"))
            {
                Assert.True(edit.Save());
            }
            string[] certificates;
            // The certificate covers 10000003 on import, and the export invoice then takes it out
            // of the book.
            CertifiedImportInvoice(out certificates, "10000003");
            string strInvoiceNo;
            string strBarCode = ConfirmedExportInvoice(out strInvoiceNo);
            using (Form_FORM_E_Balance form = new Form_FORM_E_Balance())
            {
                // QueryBills takes a field name and value pair.
                Answering(DialogResult.OK, () => Call(form, "QueryBills", (object)new[] { "FORM_E_No", certificates[0] }));
                DataRow row = Field<FORM_E_Balance>(form, "fORM_E_Balance").vi_流动证明申请记录.Rows.Cast<DataRow>().Single(r => r["出口报关单"].ToString() == strBarCode);
                Assert.Equal(certificates[0], row["原产地证号"]);
                Assert.Equal("10000003", row["货号"]);
            }
        }

        [Fact]
        public void AUserTakenOffAWarehouseAndGivenItAgainIsListedThere()
        {
            // The users the screen offers are those of the seeded role NORVANIX.使用IKEA系统人员 (Galaxy.Client.UserManagement's administration): the administrator.
            using (Form_User2WH form = new Form_User2WH())
            {
                UltraGrid grid = Field<UltraGrid>(form, "Grid"), offered = Field<UltraGrid>(form, "Grid1");
                // Grid1 offers users by ID, admin, while Grid lists them by display name.
                Assert.Equal(new[] { "admin" }, offered.Rows.Cast<UltraGridRow>().Select(r => r.Cells[1].Text));
                Field<ComboBox>(form, "CWH").SelectedItem = "松江仓库";
                Func<string[]> listed = () => grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells[1].Text).ToArray();
                Assert.Equal(new[] { "Administrator" }, listed());
                try
                {
                    // Clicking the row's button in cell 1 takes the user off the warehouse.
                    Call(form, "Grid_ClickCellButton", grid, CellArgs(grid.Rows[0].Cells[1]));
                    Assert.Empty(listed());
                }
                finally
                {
                    // Given again (the other tests work in 松江仓库).
                    Call(form, "Grid1_ClickCellButton", offered, CellArgs(offered.Rows.Cast<UltraGridRow>().Single(r => r.Cells[1].Text == "admin").Cells[2]));
                }
                Assert.Equal(new[] { "Administrator" }, listed());
            }
        }

        [Fact]
        public void TheWorkbooksOfTheSameNameInTwoFoldersAreMergedIntoOne()
        {
            string strFolder = Path.Combine(Path.GetTempPath(), "merge-" + Guid.NewGuid().ToString("N"));
            // Writes a one-sheet book with one cell, creating its folder first.
            Action<string, string, string> workbook = (strFile, strSheet, strValue) =>
            {
                Directory.CreateDirectory(Path.GetDirectoryName(strFile));
                var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
                book.CreateSheet(strSheet).CreateRow(0).CreateCell(0).SetCellValue(strValue);
                using (FileStream fs = File.Create(strFile)) book.Write(fs);
            };
            // CSM1.xls is in both folders and CSM2.xls only in folder 2, so only CSM1 has a pair
            // to merge.
            workbook(Path.Combine(strFolder, "1", "CSM1.xls"), "NORVANIX", "发票");
            workbook(Path.Combine(strFolder, "2", "CSM1.xls"), "进库清单", "清单");
            workbook(Path.Combine(strFolder, "2", "CSM2.xls"), "合同", "合同");
            try
            {
                using (Form_MergerbyFilename form = new Form_MergerbyFilename())
                {
                    // The folder chosen in the folder dialog.
                    Answering(f =>
                    {
                        // The folder dialog is reached through its hosting form's private owner
                        // field, and its path is set before OK.
                        FieldInfo owner = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm").GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                        ((FolderBrowserDialog)owner.GetValue(f)).SelectedPath = strFolder;
                        f.DialogResult = DialogResult.OK;
                    }, () => Call(form, "button3_Click", null, EventArgs.Empty));
                    // All three files are listed.
                    Assert.Equal(3, Field<ListBox>(form, "listBox1").Items.Count);
                    Call(form, "button1_Click", null, EventArgs.Empty);
                    // Only CSM1.xls is merged.
                    Assert.Equal(new object[] { "合并CSM1.xls", "合并完成！" }, Field<ListBox>(form, "listBox2").Items.Cast<object>());
                }
                // CSM1.xls of the folder listed first with the other's sheet after its own (its name prefixed with A).
                string strMerged = Path.Combine(strFolder + "\\合并", "CSM1.xls");
                using (FileStream fs = File.OpenRead(File.Exists(strMerged) ? strMerged : Path.Combine(strFolder, "合并", "CSM1.xls")))
                {
                    var merged = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
                    string strSheets = string.Join(",", Enumerable.Range(0, merged.NumberOfSheets).Select(i => merged.GetSheetName(i)));
                    // Either folder may be listed first, so both sheet orders are accepted.
                    Assert.Contains(strSheets, new[] { "NORVANIX,A进库清单", "进库清单,ANORVANIX" });
                    // The second sheet's cell comes from the other folder's file: 清单 when that
                    // sheet is A进库清单, otherwise 发票.
                    Assert.Equal(strSheets.EndsWith("A进库清单") ? "清单" : "发票", merged.GetSheetAt(1).GetRow(0).GetCell(0).StringCellValue);
                }
            }
            finally
            {
                Directory.Delete(strFolder, true);
                if (Directory.Exists(strFolder + "\\合并")) Directory.Delete(strFolder + "\\合并", true);
            }
        }

        [Fact]
        public void AnESWInboundTextFileIsCheckedForUpload()
        {
            string strSup = new Random().Next(10000, 99999).ToString();
            string strFile = Path.Combine(Path.GetTempPath(), "esw-" + Guid.NewGuid().ToString("N") + ".txt");
            // A tab-separated line: CSM in field 4, carton in 5, article in 8, supplier in 17, quantity in 19.
            string[] rec = Enumerable.Repeat("x", 20).ToArray();
            // Fields not set stay x.
            rec[4] = "SUPPDC" + strSup + "T"; rec[5] = "CTN1"; rec[8] = "5" + strSup + "01"; rec[17] = strSup; rec[19] = "12";
            File.WriteAllText(strFile, string.Join("\t", rec) + "\r\n");
            try
            {
                using (Form_ESW_In form = new Form_ESW_In())
                {
                    form.Show();
                    Field<Label>(form, "label2").Text = strFile;
                    // The file is opened from the path in label2.
                    Call(form, "btnOpen_Click", null, EventArgs.Empty);
                    foreach (eswDS_in_temp.bill_dtRow line in Field<eswDS_in_temp>(form, "eswDS_in_temp_L").bill_dt)
                    {
                        // The file carries no HS code, unit, name, model, elements or amount, so
                        // these are filled in before check.
                        line.hs = "9401690000"; line.Unit = "个"; line.g_name = "椅子"; line.g_modal = "木制"; line.essential = "品牌:无"; line.amount = 100;
                    }
                    // check must accept the lines for upload.
                    Assert.True((bool)Call(form, "check"));
                }
            }
            finally
            {
                File.Delete(strFile);
            }
        }
    }
}
