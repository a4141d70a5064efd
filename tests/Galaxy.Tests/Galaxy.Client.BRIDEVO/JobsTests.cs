/*
 * Drives the BRIDEVO client's screens as a user would and checks what they leave in the database,
 * in grids, in written files and on print pages. Private handlers, fields and events are reached
 * through reflection, while Answering, Field and Call come in through the static import of the
 * administration environment. Tests that need rows of their own insert them through Sql and delete
 * them in a finally block. Tests that read spreadsheets build them with Workbook in the temp
 * folder and delete them afterwards. Lists are sorted before they are compared, so the order in
 * which rows come back does not matter.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.BRIDEVO;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientBRIDEVO
{
    /// <summary>Galaxy.Client.BRIDEVO's jobs as a user runs them from its screens: MC numbers, the tax-payment list, certificates, containers,
    /// the unbonded stock file, loading lists and the audit form.</summary>
    [Collection("Client environment")]
    public class JobsTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// Runs a query form's search with no filter. The base class's private condition field is
        /// set to an empty Conditions element. The parameterless QueryData is then looked up on the
        /// form's runtime type and invoked, so it is that form's own query that runs.
        /// </summary>
        private static void QueryAll(Galaxy.Client.Environment.Common.frmQueryFormBase form)
        {
            typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(form, "<Conditions></Conditions>");
            form.GetType().GetMethod("QueryData", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(form, null);
        }

        /// <summary>
        /// Runs SQL text through the static ExecuteSql(string) of the AK type, found by name in
        /// MainAddin's assembly. Its result is cast to a DataTable, and tests read the rows they
        /// need from it.
        /// </summary>
        private static DataTable Sql(string sql)
        {
            return (DataTable)typeof(MainAddin).Assembly.GetType("Galaxy.Client.BRIDEVO.AK").GetMethod("ExecuteSql", new[] { typeof(string) }).Invoke(null, new object[] { sql });
        }

        /// <summary>
        /// Writes a one-sheet .xls file under a random name in the temp folder and returns its
        /// path; the caller deletes it. Each inner array is a row and each string a text cell. Null
        /// cells are skipped and an empty array creates no row. For example, two empty arrays
        /// followed by a row that starts with null put that row's first value in B3.
        /// </summary>
        private static string Workbook(string sheetName, params string[][] rows)
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".xls");
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet(sheetName);
            // GetRow ?? CreateRow adds later cells of a row to the row made for its first cell,
            // and no row is ever made for an array with no values.
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] != null) (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(rows[r][c]);
            // The workbook is written in full and the stream closed before the path is returned,
            // so the form under test can open the file.
            using (System.IO.FileStream stream = System.IO.File.Create(file))
                book.Write(stream);
            return file;
        }

        [Fact]
        public void TheMCNumberOfACertificateUseOfAFilesLineIsSaved()
        {
            // MC回执 of file 20, whose chair uses the line of certificate E123456780004
            Answering(f =>
            {
                // The MC form must list exactly one line for file 20, that of the certificate. The
                // MC number is typed into that line and button1_Click saves it, while any other
                // form that comes up is accepted with OK.
                if (f is Form_MC_Info)
                {
                    UltraGridRow row = Field<UltraGrid>(f, "ultraGrid1").Rows.Cast<UltraGridRow>().Single();
                    Assert.Equal("E123456780004", row.Cells["FORM_E_No"].Text);
                    row.Cells["MC证书编号"].Value = "MC20260001";
                    Call(f, "button1_Click", null, EventArgs.Empty);
                }
                else f.DialogResult = DialogResult.OK;
            }, () => new Form_MC_Info(20).Dispose());
            // The saved number is read back from Coo_DT_Log by the same detail id, 20.
            Assert.Equal("MC20260001", Sql("SELECT ChinaMC FROM Coo_DT_Log WHERE IODetail_ID = 20").Rows[0][0]);
        }

        [Fact]
        public void TheTaxPaymentListCountsTheDutiesOfADeclarationNotYetPaidAsNought()
        {
            using (Form_CustomBill form = new Form_CustomBill())
            {
                // With the declarations loaded unfiltered, FinExcel opens the list form. The
                // handler takes its grid's DataTable and closes the form. Duties are compared as
                // the double 0, the type the list's column holds.
                QueryAll(form);
                DataTable list = null;
                Answering(f => { list = (DataTable)Field<DataGridView>(f, "grid").DataSource; f.Close(); }, () => Call(form, "FinExcel", null, EventArgs.Empty));
                Assert.Equal(0d, list.Rows.Cast<DataRow>().Single(r => (string)r["CSMID"] == "CSM0003")["关税"]);
            }
        }

        [Fact]
        public void TheTaxPaymentListCountsTheEmptyDutiesOfADeclarationAsNought()
        {
            using (Form_CustomBill form = new Form_CustomBill())
            {
                // A head row added straight to the typed dataset fills only its first three
                // columns, so its duty is null. The list FinExcel builds must show 0 for that
                // duty.
                Field<Galaxy.Client.BRIDEVO.Ds.CustomBill>(form, "customBill").v_报关单Head.Rows.Add("9002", "出口", "CSM9002");
                DataTable list = null;
                Answering(f => { list = (DataTable)Field<DataGridView>(f, "grid").DataSource; f.Close(); }, () => Call(form, "FinExcel", null, EventArgs.Empty));
                Assert.Equal(0d, list.Rows[0]["关税"]);
            }
        }

        [Fact]
        public void TheTaxConfirmationOfAReleasedDomesticSaleWhoseDutiesAreEmptyCountsThemAsNought()
        {
            // an EDI-released domestic sale, found by its import barcode
            string bar = "2201" + DateTime.Now.ToString("HHmmssfff").PadLeft(14, '6');
            // The new declaration takes the id after the current maximum. Its barcode differs on
            // each run: the time of day as HHmmssfff, e.g. 140305123, is padded on the left with 6
            // to 14 characters, and with 2201 in front this gives 220166666140305123, eighteen
            // characters.
            Sql("INSERT INTO CustomBill (CustomBill_ID, 业务类别, CSMID, Bar18A, EDI, 仓库) SELECT MAX(CustomBill_ID) + 1, N'内销', 'CSMT1', '" + bar + "', 'admin', N'奉贤保仓' FROM CustomBill; SELECT 1 AS Done");
            try
            {
                using (Form_CustomBill form = new Form_CustomBill())
                {
                    form.Show();
                    // The private pair R gives the grid column and the value to search for, so
                    // QueryBills loads just the inserted declaration.
                    typeof(Form_CustomBill).GetField("R", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new[] { "内销进口海关条码", bar });
                    Call(form, "QueryBills");
                    // its duty and VAT not yet given (the catalog here keeps 0 for them), then its 关务付税确认 button
                    DataRow bill = Field<Galaxy.Client.BRIDEVO.Ds.CustomBill>(form, "customBill").v_报关单Head.Rows.Cast<DataRow>().Single();
                    // Both duties are set to DBNull after the query, which is the case the test is
                    // about. Confirming must then write 海关免征 both to the row and to the database.
                    bill["关税"] = DBNull.Value;
                    bill["增税"] = DBNull.Value;
                    UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                    UltraGridCell confirm = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["内销进口海关条码"].Text == bar).Cells["关务付税确认"];
                    // CellEventArgs has no public constructor, so one is built around the confirm
                    // cell by reflection, as a click on its button would pass.
                    Call(form, "ultGrid_ClickCellButton", grid, Activator.CreateInstance(typeof(CellEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { confirm }, null));
                    Assert.Equal("海关免征", bill["财务付税JobNo"]);
                    form.Close();
                }
                // Read after the form has closed, this shows that the value was stored and not
                // only set in memory.
                Assert.Equal("海关免征", Sql("SELECT FinpayTaxJobNo FROM CustomBill WHERE Bar18A = '" + bar + "'").Rows[0][0]);
            }
            finally
            {
                // the declarations list's tests count the login warehouse's declarations
                Sql("DELETE FROM CustomBill WHERE Bar18A = '" + bar + "'; SELECT 1 AS Done");
            }
        }

        [Fact]
        public void AFinanceReceiptGivesEveryDeclarationOfItsBarcodeTheJobNo()
        {
            // two domestic sales declared under one import barcode
            string bar = "2201" + DateTime.Now.ToString("HHmmssfff").PadLeft(14, '9');
            // The second insert reads the maximum again after the first insert, so the two rows
            // get consecutive ids.
            Sql("INSERT INTO CustomBill (CustomBill_ID, 业务类别, CSMID, Bar18A, 仓库) SELECT MAX(CustomBill_ID) + 1, N'内销', 'CSMR1', '" + bar + "', N'奉贤保仓' FROM CustomBill;"
                + " INSERT INTO CustomBill (CustomBill_ID, 业务类别, CSMID, Bar18A, 仓库) SELECT MAX(CustomBill_ID) + 1, N'内销', 'CSMR2', '" + bar + "', N'奉贤保仓' FROM CustomBill; SELECT 1 AS Done");
            try
            {
                // 财务回执: the barcode and the finance's JobNo, as pasted from the receipt's sheet
                using (Form_CustomBill form = new Form_CustomBill())
                    Answering(f =>
                    {
                        // The receipt form's single text box gets one tab-separated line: the
                        // barcode, then the JobNo, which is J plus the barcode. Each form, the
                        // receipt one after it is filled, is then closed with OK.
                        if (f is Form_FinReturnReceipt) f.Controls.OfType<TextBox>().Single().Text = bar + "\tJ" + bar;
                        f.DialogResult = DialogResult.OK;
                    }, () => Call(form, "FinReturnReceip", null, EventArgs.Empty));
                // Both declarations under the barcode must carry the JobNo, not only the first one
                // matched.
                Assert.Equal(new object[] { "J" + bar, "J" + bar }, Sql("SELECT FinpayTaxJobNo FROM CustomBill WHERE Bar18A = '" + bar + "'").Rows.Cast<DataRow>().Select(r => r[0]));
            }
            finally
            {
                // the declarations list's tests count the login warehouse's declarations
                Sql("DELETE FROM CustomBill WHERE Bar18A = '" + bar + "'; SELECT 1 AS Done");
            }
        }

        [Fact]
        public void ADomesticSaleWithADutyUnder50AndNoVATYetHasItsDutyCountedAsNought()
        {
            using (Form_CustomBill form = new Form_CustomBill())
            {
                Galaxy.Client.BRIDEVO.Ds.CustomBill set = Field<Galaxy.Client.BRIDEVO.Ds.CustomBill>(form, "customBill");
                // The positional values fill the head's first four columns, the fourth being the
                // duty of 30. With the VAT left null, ZeroTaxesBelow50 must set the duty to 0,
                // since it is under 50.
                set.v_报关单Head.Rows.Add("9001", "内销", "CSM9001", 30m);
                Call(form, "ZeroTaxesBelow50");
                Assert.Equal(0m, set.v_报关单Head[0].关税);
            }
        }

        [Fact]
        public void AnASEANCertificateOpenedFromTheListShowsItsDateInItsEditor()
        {
            using (Form_Coo form = new Form_Coo())
            {
                form.Show();
                QueryAll(form);
                UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                UltraGridCell number = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["原产地证号"].Text == "E123456780001").Cells["原产地证号"];
                // The number cell is made active and is also passed in the event, as a real click
                // does, before the cell button handler opens the editor.
                grid.ActiveCell = number;
                Form editor = null;
                DateTime date = DateTime.MinValue;
                // The handler keeps the form that opened and its dTP value, then closes it. Only
                // the date part is compared, so the time of day plays no part.
                Answering(f => { editor = f; date = Field<DateTimePicker>(f, "dTP").Value; f.Close(); }, () => Call(form, "ultGrid_ClickCellButton", grid,
                    Activator.CreateInstance(typeof(CellEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { number }, null)));
                Assert.IsType<Form_Coo_Edit>(editor);
                Assert.Equal(new DateTime(2026, 10, 8), date.Date);
                form.Close();
            }
        }

        [Fact]
        public void AnASEANCertificateLineTakesTheSixDigitHSCodeOfItsArticle()
        {
            using (Form_Coo_Edit form = new Form_Coo_Edit("0", null))
            {
                form.Show();
                Field<TextBox>(form, "txt_csm").Text = "CSM0005";
                // The declaration typed into txt_csm is loaded by button1_Click, with any prompt
                // accepted. Only then is the 20001-VN item chosen.
                Answering(DialogResult.OK, () => Call(form, "button1_Click", null, EventArgs.Empty));
                Field<ComboBox>(form, "comboBox1").SelectedItem = "20001-VN";
                DataGridView grid = Field<DataGridView>(form, "Grid");
                // A line with an article and a six-digit code is added directly, and
                // Grid_CellEndEdit is raised for its second column. Any form that comes up is
                // captured as its title plus its controls' texts, so a null message means none
                // appeared.
                grid.Rows.Add("10000006", "940169");
                string message = null;
                Answering(f => { message = f.Text + f.Controls.Cast<Control>().Aggregate("", (t, c) => t + c.Text); f.Close(); },
                    () => Call(form, "Grid_CellEndEdit", grid, new DataGridViewCellEventArgs(1, 0)));
                Assert.Null(message);
                Assert.Equal("940169", grid.Rows[0].Cells["HSCode"].Value);
                form.Close();
            }
        }

        [Fact]
        public void AnArticleWhoseHSCodeTheASEANTableLacksIsTakenOffAndTheGridTakesTypingOn()
        {
            Form_Coo_Edit form = new Form_Coo_Edit("0", null);
            form.Show();
            Field<TextBox>(form, "txt_csm").Text = "CSM0005";
            Answering(DialogResult.OK, () => Call(form, "button1_Click", null, EventArgs.Empty));
            Field<ComboBox>(form, "comboBox1").SelectedItem = "20002-TH";
            DataGridView grid = Field<DataGridView>(form, "Grid");
            // ProcessDialogKey is called by reflection to press Tab as the keyboard would, ending
            // the edit and moving the current cell. Application.DoEvents after each key lets
            // queued window messages run before the next value is typed.
            MethodInfo key = typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
            string said = null;
            // the Thai towel typed into the new line, its HS code (no ASEAN rate) and Tab each, then (no click) the towel again and Tab
            Answering(f => { said = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); f.DialogResult = DialogResult.OK; }, () =>
            {
                grid.CurrentCell = grid[0, 0];
                // The values go into successive cells: the article, then its HS code, which has no
                // ASEAN rate, then the same article once more, typed where the grid's current cell
                // has moved.
                foreach (string typed in new[] { "10000004", "630291", "10000004" })
                {
                    if (grid.BeginEdit(true)) grid.EditingControl.Text = typed;
                    key.Invoke(grid, new object[] { Keys.Tab });
                    Application.DoEvents();
                }
            });
            // The box's text is read from its private msgbox_text field. Just one line may remain
            // afterwards, and it holds the article.
            Assert.Equal("该货号的HSCODE不在东盟优惠关税表中！", said);
            Assert.Equal(new object[] { "10000004" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Article"].Value));
            form.Close();
        }

        [Fact]
        public void AnArticleOutsideTheRangeTypedIntoTheNewLineIsRefusedAndTakenOff()
        {
            Form_Coo_Edit form = new Form_Coo_Edit("0", null);
            form.Show();
            Field<TextBox>(form, "txt_csm").Text = "CSM0005";
            Answering(DialogResult.OK, () => Call(form, "button1_Click", null, EventArgs.Empty));
            Field<ComboBox>(form, "comboBox1").SelectedItem = "20002-TH";
            DataGridView grid = Field<DataGridView>(form, "Grid");
            string said = null;
            Answering(f => { said = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); f.DialogResult = DialogResult.OK; }, () =>
            {
                grid.CurrentCell = grid[0, 0];
                if (grid.BeginEdit(true)) grid.EditingControl.Text = "99999999";
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Tab });
                Application.DoEvents();
            });
            Assert.Equal("Art不在录入范围内", said);
            Assert.Equal(0, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            // the grid has the focus back and the new line's first cell current (as a click gives), so the Thai towel typed next goes in, and stays
            Assert.True(grid.Focused);
            // said is reset so that a box from this second round would show. Null means the
            // article was taken with no message.
            said = null;
            Answering(f => { said = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); f.DialogResult = DialogResult.OK; }, () =>
            {
                if (grid.BeginEdit(true)) grid.EditingControl.Text = "10000004";
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Tab });
                Application.DoEvents();
            });
            Assert.Null(said);
            Assert.Equal(new object[] { "10000004" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Article"].Value));
            form.Close();
        }

        [Fact]
        public void TheContainerReportListsTheGoodsOfEachContainerEnteredOfTheChosenBusiness()
        {
            using (Form_ContainerReport form = new Form_ContainerReport())
            {
                // Both container numbers go into one text box on separate lines. The articles come
                // back from the vi_ContainerReport table and are sorted before they are compared.
                Field<TextBox>(form, "textBox1").Text = "CONT0001\r\nCONT0020";
                Field<ComboBox>(form, "comboBox1").SelectedItem = "进口";
                Call(form, "ContainerQuery", null, EventArgs.Empty);
                DataTable list = Field<Galaxy.Client.BRIDEVO.Ds.ContainerReport>(form, "containerReport").vi_ContainerReport;
                Assert.Equal(new[] { "10000001", "10000003" }, list.Rows.Cast<DataRow>().Select(r => (string)r["ArticleNo"]).OrderBy(a => a));
                Assert.Equal(1000m, list.Rows.Cast<DataRow>().Single(r => (string)r["ArticleNo"] == "10000001")["金额"]);
            }
        }

        [Fact]
        public void TheUnbondedStockFileIsReadIntoTheYitongListOneLineAPartNumber()
        {
            // sheet 进出明细 from row 3: part number, product, in, out, domestic, entry and out dates, check number
            string file = Workbook("进出明细", new string[0], new string[0],
                new[] { null, "10000001", "P1", "100", "20", "10", "2026-12-01", "2026-12-10", "C1" },
                new[] { null, "10000001", "P1", "50", "", "", "2026-12-02", "2026-12-11", "C2" });
            using (Galaxy.Client.BRIDEVO.Report.Form_Stock_Art_unbond form = new Galaxy.Client.BRIDEVO.Report.Form_Stock_Art_unbond())
            {
                // Setting the path alone reads the file; no method is called. Both sheet lines
                // carry part number 10000001 and become one list line. In_Qty is summed, 100 + 50
                // = 150, as a double. Out_Qty, Check_No and Entry_Date are those of the first
                // line: Out_Qty stays the text 20, and the entry date is text with hours and
                // minutes added.
                Field<TextBox>(form, "textBox1").Text = file;
                DataRow line = Field<Galaxy.Client.BRIDEVO.Ds.WBK_INOUT>(form, "wbk").WBK_INOUT_LIST.Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "10000001", 150d, "20", "C1", "2026-12-01 00:00" }, new[] { line["COP_G_NO"], line["In_Qty"], line["Out_Qty"], line["Check_No"], line["Entry_Date"] });
            }
            System.IO.File.Delete(file);
        }

        [Fact]
        public void AnUnbondedStockFileThatFailsMidwayCannotBeExported()
        {
            string good = Workbook("进出明细", new string[0], new string[0], new[] { null, "10000001", "P1", "100", "", "", "2026-12-01", "2026-12-10", "C1" });
            // its second line's entry date is no date
            string bad = Workbook("进出明细", new string[0], new string[0], new[] { null, "10000001", "P1", "100", "", "", "2026-12-01", "2026-12-10", "C1" },
                new[] { null, "10000003", "P3", "5", "", "", "x", "2026-12-10", "C2" });
            using (Galaxy.Client.BRIDEVO.Report.Form_Stock_Art_unbond form = new Galaxy.Client.BRIDEVO.Report.Form_Stock_Art_unbond())
            {
                Field<TextBox>(form, "textBox1").Text = good;
                Assert.True(Field<Button>(form, "button1").Enabled);
                // Loading the bad file after the good one brings up a message, which is answered
                // OK. button1 must then be disabled, so lines read before the failing one are not
                // left open to export.
                Answering(DialogResult.OK, () => Field<TextBox>(form, "textBox1").Text = bad);
                Assert.False(Field<Button>(form, "button1").Enabled);
            }
            System.IO.File.Delete(good);
            System.IO.File.Delete(bad);
        }

        [Fact]
        public void ALoadingListSpreadsItsWeightsOverTheLinesOfItsContainerAndShipment()
        {
            Galaxy.Client.BRIDEVO.Ds.Update update = new Galaxy.Client.BRIDEVO.Ds.Update();
            // Invoice 20 is first given shipment SH0020, the number the sheet carries in A1, and
            // ExUpdate must report success.
            update._Update.AddUpdateRow("Invoice", "InvID", "20", "ShipmentID", "SH0020");
            Assert.True(update.ExUpdate());
            // the shipment in A1, the declaration and container in row 4, from row 6: article, supplier, qty, GW, NW, VOL, cartons
            string file = Workbook("Sheet1", new[] { "SH0020" }, new string[0], new string[0], new[] { "294DTCSM0020", null, "CONT0020" }, new string[0],
                new[] { "10000006", "", "4", "20", "16", "0.4", "2" });
            using (Form_LoadingList form = new Form_LoadingList())
            {
                // The path is taken from label15. button1_Click reads the sheet and button2_Click
                // saves, with its prompt answered OK.
                Field<Label>(form, "label15").Text = file;
                Call(form, "button1_Click", null, EventArgs.Empty);
                Answering(DialogResult.OK, () => Call(form, "button2_Click", null, EventArgs.Empty));
            }
            System.IO.File.Delete(file);
            // The sheet's single line carries a gross weight of 20 for 4 pieces. The whole 20 must
            // land on both file detail 20 and declaration detail 20.
            Assert.Equal(20m, Convert.ToDecimal(Sql("SELECT GW FROM In_Out_Detail WHERE IODetail_ID = 20").Rows[0][0]));
            Assert.Equal(20m, Convert.ToDecimal(Sql("SELECT GW FROM CustomBill_Detail WHERE CustomBillDTID = 20").Rows[0][0]));
        }

        [Fact]
        public void TheAuditFormOfADeclaredFilePrintsEachDeclarationLineWithItsCustomsName()
        {
            Galaxy.Client.BRIDEVO.Ds.DSPrint pages = null;
            using (Form_Audit form = new Form_Audit())
                // 流水号 of file 20: the pages laid out, taken from the preview's document
                Answering(f =>
                {
                    if (f is PrintPreviewDialog preview)
                    {
                        // The preview's document keeps the form's PrintPage handler in a private
                        // field. The handler's Target is the object that laid out the pages, and
                        // its private dsPrint dataset is taken for the assertion.
                        Delegate print = (Delegate)typeof(System.Drawing.Printing.PrintDocument).GetField("PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(preview.Document);
                        pages = (Galaxy.Client.BRIDEVO.Ds.DSPrint)print.Target.GetType().GetField("dsPrint", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(print.Target);
                    }
                    f.DialogResult = DialogResult.OK;
                }, () => Call(form, "Preview", "20"));
            // At least one laid-out line must carry the customs name of the declared goods.
            Assert.Contains(pages.Page.Rows.Cast<DataRow>(), r => r["Context"].ToString() == "木框架坐具");
        }

        [Fact]
        public void 导亿通WritesTheYitongBillOfEachBillOfTheChosenFile()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(folder);
            Form_Invoice form = null;
            // The form is built, shown and queried inside Answering, so any prompt raised along
            // the way is answered OK.
            Answering(DialogResult.OK, () => { form = new Form_Invoice(); form.Show(); QueryAll(form); });
            // SavePath points at a new empty folder, so the single file ToYT writes can be found
            // there and the folder deleted afterwards.
            typeof(Form_Invoice).GetField("SavePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, folder);
            UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
            UltraGridRow file = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["发票号码"].Text == "INV0001");
            // The INV0001 row is made both active and selected before the export runs.
            grid.ActiveRow = file;
            file.Selected = true;
            Answering(DialogResult.OK, () => Call(form, "ToYT", null, EventArgs.Empty));
            form.Close();
            System.Xml.XmlDocument bill = new System.Xml.XmlDocument();
            bill.Load(System.IO.Directory.GetFiles(folder).Single());
            System.IO.Directory.Delete(folder, true);
            // WBOOK_NO, ACTION_DIR and COP_G_NO are searched for anywhere in the XML, and the
            // articles are sorted before they are compared.
            Assert.Equal("BI0001", bill.SelectSingleNode("//WBOOK_NO").InnerText);
            Assert.Equal("+", bill.SelectSingleNode("//ACTION_DIR").InnerText);
            Assert.Equal(new[] { "10000001", "10000003" }, bill.SelectNodes("//COP_G_NO").Cast<System.Xml.XmlNode>().Select(n => n.InnerText).OrderBy(a => a));
            // the lines' 8-digit code and additional code are found in COMPLEX (its legal unit written, no "需要更新HS库了")
            Assert.Equal(new[] { "7013370000007", "9401690000007" }, bill.SelectNodes("//CODE_T").Cast<System.Xml.XmlNode>()
                .Select(n => n.InnerText + n.ParentNode.SelectSingleNode("CODE_S").InnerText + n.ParentNode.SelectSingleNode("UNIT_1").InnerText).OrderBy(a => a));
        }
    }
}
