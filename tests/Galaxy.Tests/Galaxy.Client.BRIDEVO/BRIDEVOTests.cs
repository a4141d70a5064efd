/*
 * Checks the BRIDEVO client's screens against a seeded catalog by building each form, filling its
 * fields through Field and calling its non-public handlers through Call or reflection. QueryAll is
 * the common way into a list screen: it stores an empty condition set in frmQueryFormBase's
 * private _strQueryCondition and invokes the screen's parameterless QueryData. Sql reads the
 * catalog directly, InOtherWarehouse switches the LoginWH runtime value for one action, and
 * RebuildBills drives the certificates screen's bill rebuild. Tests that change seeded rows
 * through Ds.Update reset them in finally, because other tests read the same seeded files.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.BRIDEVO;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientBRIDEVO
{
    /// <summary>Galaxy.Client.BRIDEVO's jobs through its own screens' code, on the BRIDEVO catalog (server stand-in Galaxy.Server.BRIDEVO).</summary>
    [Collection("Client environment")]
    public class BRIDEVOTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheAddinRegistersTheMenuOfItsFourteenScreens()
        {
            // PrepareDataEnvironment registers the addin's menu. The finally block unregisters it
            // so the registration does not outlast this test.
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                Assert.Equal(14, items.Length);
                // The default command is checked along with the 14 menu commands, so 15 commands
                // in all must each name a Form type.
                foreach (string command in items.Select(i => i.Command).Concat(new[] { new MainAddin().DefaultCommand }))
                {
                    // The text after formname= is taken as a full type name. GetType with true
                    // throws if the name does not resolve in the addin's assembly, which fails the
                    // test.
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
        public void EveryItemOfTheAddinsMenuOpensItsScreen()
        {
            using (Galaxy.Tests.Start.MenuHost host = new Galaxy.Tests.Start.MenuHost())
            {
                // OpenEveryItem's count must match the 14 menu items counted in the test above.
                Assert.Equal(14, host.OpenEveryItem(new MainAddin()).Count);
            }
        }

        /// <summary>
        /// Both members are non-public, so they are reached by reflection, and the condition is
        /// stored before QueryData is invoked. GetMethod is asked for the overload with no
        /// parameters, so a screen with a second QueryData still resolves to a single method
        /// instead of throwing AmbiguousMatchException.
        /// </summary>
        private static void QueryAll(Galaxy.Client.Environment.Common.frmQueryFormBase form)
        {
            // An empty condition set, as the query dialog gives with no field filled: the screen adds its warehouse.
            typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(form, "<Conditions></Conditions>");
            // The screen's own query (Form_Invoice has a second QueryData for one file).
            form.GetType().GetMethod("QueryData", BindingFlags.NonPublic | BindingFlags.Instance, null, System.Type.EmptyTypes, null).Invoke(form, null);
        }

        [Fact]
        public void TheAccountBookListsTheLoginWarehousesItemsWithTheirPartNumbers()
        {
            Form_Book form = new Form_Book();
            QueryAll(form);
            Galaxy.Client.BRIDEVO.Ds.Item item = Field<Galaxy.Client.BRIDEVO.Ds.Item>(form, "item");
            // Only item numbers below 4 are compared, so items that other tests book, which get
            // new numbers, do not change the expected seed of items 1 and 2.
            Assert.Equal(new[] { 1, 2 }, item.v_帐册.Rows.Cast<DataRow>().Select(r => (int)r["项号编号"]).Where(i => i < 4).OrderBy(i => i));
            // CompareOrdinal below "10000009" leaves out the part number
            // AnItemBookedInItsDialogIsListedInTheAccountBookWithItsPartNumber adds. The three
            // seeded part numbers of the login warehouse remain.
            Assert.Equal(new[] { "10000001", "10000002", "10000003" }, item.v_帐册料号明细.Rows.Cast<DataRow>().Select(r => (string)r["料号"]).Where(s => string.CompareOrdinal(s, "10000009") < 0).OrderBy(s => s));
        }

        [Fact]
        public void TheMCLogFindsTheExchangesOfTheLoginWarehouseOnly()
        {
            Form_MC_LOG form = new Form_MC_LOG();
            // MC0002 is an exchange of another warehouse: reported as not found.
            Answering(DialogResult.OK, () => Call(form, "QueryBills", new object[] { new[] { "MC编号", "MC0001", "MC0002" } }));
            DataTable list = Field<Galaxy.Client.BRIDEVO.Ds.MC_LOG>(form, "mC_LOG").vi_MC_Log;
            // The one exchange found gives a single line, of the FORM_E number E123456780001.
            Assert.Equal(new[] { "E123456780001" }, list.Rows.Cast<DataRow>().Select(r => (string)r["FORM_E_No"]));
        }

        [Fact]
        public void TheFormEListShowsTheApplicationsOfTheLoginWarehouseOnly()
        {
            Form_FORM_E_Balance form = new Form_FORM_E_Balance();
            QueryAll(form);
            DataTable list = Field<Galaxy.Client.BRIDEVO.Ds.FORM_E_Balance>(form, "fORM_E_Balance").vi_流动证明申请记录;
            // The result is sorted before comparing, since the list's own order is not part of
            // what is checked.
            Assert.Equal(new[] { "E123456780001", "E123456780002" }, list.Rows.Cast<DataRow>().Select(r => (string)r["原产地证号"]).OrderBy(s => s));
        }

        [Fact]
        public void TheFormERecordsShowEachCertificateLineWithTheDeclaredGoodsThatUsedIt()
        {
            // Certificate E123456780004 is listed only while the login warehouse is 外高桥仓, so the
            // query runs inside InOtherWarehouse.
            InOtherWarehouse(() =>
            {
                Form_FORM_E_Balance form = new Form_FORM_E_Balance();
                QueryAll(form);
                DataRow use = Field<Galaxy.Client.BRIDEVO.Ds.FORM_E_Balance>(form, "fORM_E_Balance").vi_流动证明申请记录.Rows.Cast<DataRow>().Single(r => (string)r["原产地证号"] == "E123456780004");
                // certificate 4's chair, imported at 30: 4 went out in CONT0020 (file 20), declared under 220120260000000020
                Assert.Equal(new object[] { "10000006", 4m, "CONT0020", 20, "220120260000000020", 30m },
                    new[] { use["货号"], use["数量"], use["集装箱"], use["发票ID"], use["报关单1"], use["进口单价"] });
                // The form is disposed inside the action, before InOtherWarehouse puts the login
                // warehouse back.
                form.Dispose();
            });
        }

        [Fact]
        public void TheCertificatesListShowsTheBalanceOfEachCertificateOfTheLoginWarehouse()
        {
            Form_Coo form = new Form_Coo();
            QueryAll(form);
            Galaxy.Client.BRIDEVO.Ds.Coo.vi_Coo_ReportDataTable list = Field<Galaxy.Client.BRIDEVO.Ds.Coo>(form, "coo").vi_Coo_Report;
            // Exactly two certificates belong to the login warehouse: E123456780001 with uses
            // against it and E123456780002 without any.
            Assert.Equal(2, list.Rows.Count);
            Galaxy.Client.BRIDEVO.Ds.Coo.vi_Coo_ReportRow used = list.Single(r => r.原产地证号 == "E123456780001");
            Assert.Equal(380m, used.结余数量);
            Assert.Equal("上海报关行", used.备案单位);
            // with its line: the chair of CSM0001 (CONT0001) from supplier 20001 in Vietnam
            Assert.Equal(new object[] { "20001", "VN", "940169", "10000001", "CSM0001", "CONT0001", 100m },
                new[] { used["供应商号"], used["原产国"], used["HScode"], used["货号"], used["CSM"], used["Container"], used["进口数量"] });
            // Nothing used yet counts as 0; an expired certificate shows 0 days left.
            Galaxy.Client.BRIDEVO.Ds.Coo.vi_Coo_ReportRow unused = list.Single(r => r.原产地证号 == "E123456780002");
            // The unused certificate's balance of 300 is its full amount, with nothing subtracted.
            Assert.Equal(300m, unused.结余数量);
            Assert.Equal(0, unused.有效期);
        }

        [Fact]
        public void TheCertificatesQueryDialogListsTheLoginWarehousesCertificatesInTheGrid()
        {
            using (Galaxy.Tests.Start.MenuHost host = new Galaxy.Tests.Start.MenuHost())
            {
                host.Main.Show();
                // The form is opened through the main window's command, the way a menu item opens
                // it, so it becomes an MDI child of host.Main and is found there.
                ApplicationManagement.ExecuteCommand(host.Main, "cmd://Application/OpenForm?formname=Galaxy.Client.BRIDEVO.Form_Coo");
                Form_Coo form = host.Main.MdiChildren.OfType<Form_Coo>().Single();
                // 查询 opens the condition dialog; its own 查询 button, with no field filled, runs the query.
                Answering(f => f.AcceptButton.PerformClick(), () => Call(form, "QueryButton_Click", null, System.EventArgs.Empty));
                // What the screen shows: the rows of the grid's view.
                DataGridView view = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "ultGrid").Controls.OfType<DataGridView>().Single();
                // The values are read from the DataGridView inside the grid rather than from the
                // dataset, so the check covers what is on the screen.
                Assert.Equal(new[] { "E123456780001", "E123456780002" }, view.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["原产地证号"].Value.ToString()).OrderBy(s => s));
                // A designer column the list does not fill is headed by its name.
                Assert.Equal("品名", view.Columns["品名"].HeaderText);
            }
        }

        [Fact]
        public void TheDISCUSListShowsTheLoginWarehousesFilesWithTheirBillsAndLines()
        {
            Form_Invoice form = null;
            // Construction and query both run inside Answering, so any form raised while the
            // screen is built or queried is answered OK.
            Answering(DialogResult.OK, () => { form = new Form_Invoice(); QueryAll(form); });
            Galaxy.Client.BRIDEVO.Ds.Invoice invoice = Field<Galaxy.Client.BRIDEVO.Ds.Invoice>(form, "invoice");
            // INV0002 must not appear in the login warehouse's list.
            Assert.DoesNotContain("INV0002", invoice.v_DISCUS.Select(r => r.发票号码));
            // The file's DISCUS编号 links it to its bills and lines, so the id found here filters
            // the child tables below.
            int id = invoice.v_DISCUS.Single(r => r.发票号码 == "INV0001").DISCUS编号;
            // The file has exactly one bill, BI0001.
            Assert.Equal("BI0001", invoice.v_DISCUS_In_Out_Bill.Single(r => r.DISCUS编号 == id).出入库单据号);
            // The bill's lines carry the articles 10000001 and 10000003, compared in sorted order.
            Assert.Equal(new[] { "10000001", "10000003" }, invoice.v_DISCUS_In_Out_Detail.Where(r => r.DISCUS编号 == id).Select(r => r.Article).OrderBy(a => a));
            // The declaration line detail holds a single row, of the article 10000001.
            Assert.Equal("10000001", invoice.v_报关单一线Detail.Single().G_NAME);
        }

        [Fact]
        public void TheDeclarationsListShowsTheLoginWarehousesDeclarationsWithTheirLines()
        {
            Form_CustomBill form = new Form_CustomBill();
            QueryAll(form);
            Galaxy.Client.BRIDEVO.Ds.CustomBill bills = Field<Galaxy.Client.BRIDEVO.Ds.CustomBill>(form, "customBill");
            Assert.Equal(new[] { "CSM0001", "CSM0003", "CSM0004" }, bills.v_报关单Head.Select(r => r.CSMID).OrderBy(c => c));
            Assert.Equal(new[] { 1, 2 }, bills.v_报关单Detail.Select(r => (int)r["报关单明细号"]).OrderBy(i => i));
            // a line shows its customs name, its item's unit and inspection (商检, 法检) and the duties customs reckoned
            DataRow glass = bills.v_报关单Detail.Single(r => (int)r["报关单明细号"] == 2);
            Assert.Equal(new object[] { "玻璃制杯", "个", "A", "M", 20m }, new[] { glass["NAMEOWN"], glass["G_UNIT"], glass["CIQ1"], glass["CIQ2"], glass["关税"] });
        }

        [Fact]
        public void AnItemBookedInItsDialogIsListedInTheAccountBookWithItsPartNumber()
        {
            Form_Book book = new Form_Book();
            // 新增 opens the item dialog on a new item of the login warehouse; its part number and name are entered, then 保存.
            Answering(f =>
            {
                // The item dialog's typed dataset is read from its field _item. Row 0 of v_帐册 is
                // the new item the dialog starts on, and the handler fills it before saving.
                Galaxy.Client.BRIDEVO.Ds.Item item = Field<Galaxy.Client.BRIDEVO.Ds.Item>(f, "_item");
                item.v_帐册[0].归并品名 = "木制桌子";
                item.v_帐册[0].商品编码 = "9403609990";
                // The part-number row 10000009 is added as a child of that item row, with the
                // Chinese name matching the item and the English name TABLE.
                item.v_帐册料号明细.Addv_帐册料号明细Row(1, item.v_帐册[0], "10000009", "", "木制桌子", "", "1", "TABLE");
                // Saving is called from inside the handler, while the dialog is up, so the
                // dialog's own data is what gets saved.
                Call(f, "btnSave_Click", null, System.EventArgs.Empty);
            }, () => Call(book, "EditButton_Click", null, System.EventArgs.Empty));

            QueryAll(book);
            Galaxy.Client.BRIDEVO.Ds.Item listed = Field<Galaxy.Client.BRIDEVO.Ds.Item>(book, "item");
            // The new item is found by its name, which no seeded item has. Single fails if the
            // save ran twice or not at all.
            int id = listed.v_帐册.Cast<DataRow>().Where(r => (string)r["归并品名"] == "木制桌子").Select(r => (int)r["项号编号"]).Single();
            // The new item's 项号归并号 must equal its own 项号编号: a newly booked item is merged under
            // itself.
            Assert.Equal(id, listed.v_帐册.Cast<DataRow>().Where(r => (int)r["项号编号"] == id).Select(r => (int)r["项号归并号"]).Single());
            // The part number must come back with the English name entered in the dialog.
            Assert.Equal("TABLE", listed.v_帐册料号明细.Cast<DataRow>().Single(r => (string)r["料号"] == "10000009")["英文品名"]);
            book.Dispose();
        }

        /// <summary>The customs confirmer of a declaration as the screen lists it again from the catalog.</summary>
        private static string CustomCheck(Form_CustomBill form, string csmid)
        {
            // The whole list is queried again, so each call sees the catalog as it stands after
            // the previous click.
            QueryAll(form);
            return Field<Galaxy.Client.BRIDEVO.Ds.CustomBill>(form, "customBill").v_报关单Head.Single(r => r.CSMID == csmid)["海关确认"].ToString();
        }

        [Fact]
        public void ADeclarationIsConfirmedByCustomsAndUndoneOnlyWithinFourDays()
        {
            using (Form_CustomBill form = new Form_CustomBill())
            {
                form.Show();
                // The form is shown before the query, and the grid's rows are then looked up by
                // CSMID to click on.
                QueryAll(form);
                Infragistics.Win.UltraWinGrid.UltraGrid grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "ultGrid");
                // click builds the event for a declaration's 海关确认 cell, found by its CSMID text,
                // through CellEventArgs' non-public constructor. Single fails if the declaration
                // is not in the grid.
                System.Func<string, Infragistics.Win.UltraWinGrid.CellEventArgs> click = csmid => (Infragistics.Win.UltraWinGrid.CellEventArgs)System.Activator.CreateInstance(
                    typeof(Infragistics.Win.UltraWinGrid.CellEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null,
                    new object[] { grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => r.Cells["CSMID"].Text == csmid).Cells["海关确认"] }, null);

                // 海关确认 on a declaration with its 18-digit barcode: stamped with the user and the time
                Call(form, "ultGrid_ClickCellButton", grid, click("CSM0003"));
                // A confirmation stores the current user's id as the confirmer.
                Assert.Equal(UserManagement.CurrentUser.UserId, CustomCheck(form, "CSM0003"));
                // pressed again the same day: undone
                Call(form, "ultGrid_ClickCellButton", grid, click("CSM0003"));
                // A second press on the same day clears the confirmer to an empty string.
                Assert.Equal("", CustomCheck(form, "CSM0003"));
                // one confirmed weeks ago stays confirmed, and the user is told why
                Answering(DialogResult.OK, () => Call(form, "ultGrid_ClickCellButton", grid, click("CSM0001")));
                // CSM0001 keeps its seeded confirmer admin, and the message explaining the refusal
                // is answered OK.
                Assert.Equal("admin", CustomCheck(form, "CSM0001"));
                form.Close();
            }
        }

        [Fact]
        public void TheMonthlySummaryListsConfirmedDeclarationsAndItsExcelReportFailingOnItsThreadIsShown()
        {
            Form_MonthlySummary1 form = new Form_MonthlySummary1();
            QueryAll(form);
            // Only confirmed declarations are summed, and CSM0001's row is picked by its CSMID.
            Galaxy.Client.BRIDEVO.Ds.MonthlySummary.vi_Fin_MonthlySummaryRow row = Field<Galaxy.Client.BRIDEVO.Ds.MonthlySummary>(form, "monthlySummary").vi_Fin_MonthlySummary.Single(r => r.CSMID == "CSM0001");
            // The asserted 1200 is CSM0001's amount as the summary reckons it.
            Assert.Equal(1200m, row.Amount);
            // Excel报表 runs on a thread of its own; here the template writer is not beside the test host (the client's
            // folder holds it), so the export fails there: the message is shown and the program goes on.
            bool shown = false;
            Answering(f => { shown = true; f.DialogResult = DialogResult.OK; }, () =>
            {
                Call(form, "ToExcel", null, System.EventArgs.Empty);
                // The loop pumps window messages every 50 ms for up to 10 seconds, so a form
                // raised from the export's thread can reach the handler. It stops as soon as shown
                // is set.
                for (System.DateTime end = System.DateTime.Now.AddSeconds(10); !shown && System.DateTime.Now < end; System.Threading.Thread.Sleep(50))
                    Application.DoEvents();
            });
            // shown stays false if no form came up within the 10 seconds, which fails the test.
            Assert.True(shown);
            form.Dispose();
        }

        [Fact]
        public void DeclarationsPastedInTheBatchDialogAreConfirmedByCustoms()
        {
            using (Form_CustomBill form = new Form_CustomBill())
            {
                // pasted limits the paste and the OK click to the first time the batch dialog
                // reaches the handler. Other forms are answered OK.
                bool pasted = false;
                Answering(f =>
                {
                    if (f is Form_CBill_Confirm)
                    {
                        if (pasted) return;
                        pasted = true;
                        // The barcode of 18 digits is pasted as one line ending in CRLF, the way
                        // lines are pasted into the box.
                        Field<TextBox>(f, "txtBars").Text = "220120110000000004\r\n";
                        // after the timer's tick, which answers 确认完成! on its next ones
                        f.BeginInvoke(new MethodInvoker(() => Call(f, "btnOK_Click", null, System.EventArgs.Empty)));
                    }
                    else f.DialogResult = DialogResult.OK;
                }, () => Call(form, "BatchConfirm", null, System.EventArgs.Empty));
                // CSM0004, whose barcode was pasted, must now carry the current user as its
                // confirmer.
                Assert.Equal(UserManagement.CurrentUser.UserId, CustomCheck(form, "CSM0004"));
            }
        }

        [Fact]
        public void TheDutySavingOfADISCUSFileUsesTheASEANRateOfEachLinesOrigin()
        {
            string total = null;
            // the chair from Vietnam: 1000 at 10% against 0%; the glass from China has no ASEAN rate
            Answering(f => { total = Field<Label>(f, "lblTotal").Text; f.DialogResult = DialogResult.OK; }, () => new Form_Expect("1").Dispose());
            // Worked: 1000 × 10% against 1000 × 0% saves 100, and the glass adds nothing, giving
            // 100.00.
            Assert.Equal("预计节省合计：100.00", total);
        }

        [Fact]
        public void ADeclarationLineShowsTheGoodsLinesOfItsItem()
        {
            using (Form_Item2DT form = new Form_Item2DT("1"))
            {
                // The form is opened on item "1". The grid's DataSource is its lines table, and
                // the test expects one line, of the article 10000001.
                DataTable lines = (DataTable)Field<DataGridView>(form, "grid").DataSource;
                Assert.Equal("10000001", lines.Rows.Cast<DataRow>().Single()["Article"]);
            }
        }

        [Fact]
        public void TheInspectionCodesOfTheSJSheetsAreStoredOnTheAccountBooksItems()
        {
            // the file as it comes: item and 13-digit code from row 2 of SJ1 (items of the first book, letter A) and SJ2
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".xls");
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            // NPOI row and cell indexes start at 0, so CreateRow(1) is the sheet's row 2, and
            // cells 1 and 2 are columns B and C.
            NPOI.SS.UserModel.IRow row = book.CreateSheet("SJ1").CreateRow(1);
            row.CreateCell(1).SetCellValue("A1");
            // The code is written with a leading apostrophe, and the assert below expects it
            // stored without one.
            row.CreateCell(2).SetCellValue("'9401690000999");
            // SJ2 is created empty, so the import's pass over the second sheet has no rows to
            // store.
            book.CreateSheet("SJ2");
            using (System.IO.FileStream stream = System.IO.File.Create(file))
                book.Write(stream);

            using (Form_CIQ13 form = new Form_CIQ13())
            {
                // The temporary path is put in the field fn before Open is called, and Open must
                // return true for it.
                typeof(Form_CIQ13).GetField("fn", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, file);
                Assert.True((bool)Call(form, "Open"));
                // The import's messages are answered OK while button1_Click stores the codes.
                Answering(DialogResult.OK, () => Call(form, "button1_Click", null, System.EventArgs.Empty));
            }
            // The workbook is deleted only after the form is disposed.
            System.IO.File.Delete(file);
            MethodInfo sql = typeof(MainAddin).Assembly.GetType("Galaxy.Client.BRIDEVO.AK").GetMethod("ExecuteSql", new[] { typeof(string) });
            // The code is read back from v_帐册 for item 1 through AK's static ExecuteSql, which
            // returns a DataTable.
            Assert.Equal("9401690000999", ((DataTable)sql.Invoke(null, new object[] { "SELECT CIQ13 FROM v_帐册 WHERE 项号编号 = 1" })).Rows[0][0]);
        }

        [Fact]
        public void TheMergeRelationMessageOfTheLoginWarehousesBookIsSaved()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(folder);
            // 导亿通: the folder chosen, the message saved there
            Answering(DialogResult.OK, () => Call(System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Form_Book_WBK_MRG)), "Save", folder));
            System.Xml.XmlDocument message = new System.Xml.XmlDocument();
            // The message's file name is fixed, so it is loaded from the folder by that name.
            message.Load(System.IO.Path.Combine(folder, "WBK_COP_MRG_企业内部流水号.xml"));
            System.IO.Directory.Delete(folder, true);
            // the part numbers of 奉贤保仓's book only (10000004 is another warehouse's)
            System.Xml.XmlNodeList items = message.SelectNodes("/WBK_MRG_ROOT/WBK_MRG_LIST/WBK_MRG_ITEM/COP_G_NO");
            // The list's COUNT attribute must equal the number of COP_G_NO elements written.
            Assert.Equal(items.Count.ToString(), message.SelectSingleNode("/WBK_MRG_ROOT/WBK_MRG_LIST/@COUNT").Value);
            // Part numbers from 10000009 up, added by other tests, are left out before the three
            // seeded ones are compared.
            Assert.Equal(new[] { "10000001", "10000002", "10000003" }, items.Cast<System.Xml.XmlNode>().Select(n => n.InnerText).Where(n => string.CompareOrdinal(n, "10000009") < 0).OrderBy(n => n));
            // Part 10000002 is mapped to the account-book item G_NO 1.
            Assert.Equal("1", message.SelectSingleNode("/WBK_MRG_ROOT/WBK_MRG_LIST/WBK_MRG_ITEM[COP_G_NO='10000002']/G_NO").InnerText);
            // No element named 仓库 may appear anywhere in the message.
            Assert.Null(message.SelectSingleNode("//仓库"));
        }

        [Fact]
        public void TheFumigationListIsSavedAndShownAgain()
        {
            using (Form_PHYTO form = new Form_PHYTO())
            {
                DataTable list = (DataTable)Field<DataGridView>(form, "grid").DataSource;
                // The row's values go in the table's column order: the article, then the country.
                list.Rows.Add("10000001", "AU");
                Answering(DialogResult.OK, () => Call(form, "btnSave_Click", null, System.EventArgs.Empty));
            }
            // A second form is built to read the list back, so the check covers what was stored,
            // not the first form's table.
            using (Form_PHYTO again = new Form_PHYTO())
            {
                // Single fails if an earlier save left a second row or if the save did not keep
                // this one.
                DataRow row = ((DataTable)Field<DataGridView>(again, "grid").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal("10000001", row["Article"]);
                Assert.Equal("AU", row["Country"]);
            }
        }

        [Fact]
        public void DeclarationNumbersPastedFromExcelAreImportedOnlyWhenOfEighteenDigits()
        {
            using (Form_CustomBill form = new Form_CustomBill())
            using (Form_CBillsNo_Updata import = new Form_CBillsNo_Updata())
            {
                TextBox lines = Field<TextBox>(import, "txtLines");
                // a short number stops the import before anything is written
                lines.Text = "CSM0003\t220120110000000033\r\nCSM0004\t2201";
                Answering(DialogResult.OK, () => Call(import, "btnOK_Click", null, System.EventArgs.Empty));
                QueryAll(form);
                // CSM0003 still shows its seeded barcode, so nothing of the first paste was
                // written.
                Assert.Equal("220120110000000003", Field<Galaxy.Client.BRIDEVO.Ds.CustomBill>(form, "customBill").v_报关单Head.Single(r => r.CSMID == "CSM0003")["海关条码"]);

                // The valid line alone is pasted again, and this time the barcode is replaced.
                lines.Text = "CSM0003\t220120110000000033\r\n";
                Answering(DialogResult.OK, () => Call(import, "btnOK_Click", null, System.EventArgs.Empty));
                QueryAll(form);
                Assert.Equal("220120110000000033", Field<Galaxy.Client.BRIDEVO.Ds.CustomBill>(form, "customBill").v_报关单Head.Single(r => r.CSMID == "CSM0003")["海关条码"]);
            }
        }

        [Fact]
        public void TheAmountFixSumsEachDeclarationLineFromTheGoodsLinesOfItsItem()
        {
            using (Form_CustomBill form = new Form_CustomBill())
            {
                // The fix runs from the declarations screen, and its messages are answered OK.
                Answering(DialogResult.OK, () => Call(form, "BillAmountFix", null, System.EventArgs.Empty));
            }
            MethodInfo sql = typeof(MainAddin).Assembly.GetType("Galaxy.Client.BRIDEVO.AK").GetMethod("ExecuteSql", new[] { typeof(string) });
            Assert.Equal(50m, System.Convert.ToDecimal(((DataTable)sql.Invoke(null, new object[] { "SELECT Amount FROM v_报关单Detail WHERE 报关单明细号 = 3" })).Rows[0][0]));
        }

        [Fact]
        public void DISCUSFilesAreMergedUnderOneHeader()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(folder);
            string[] files = { System.IO.Path.Combine(folder, "a.xls"), System.IO.Path.Combine(folder, "b.xls") };
            // Each workbook holds the header ART_NO in A1 and one article in A2: 10000001 when f
            // is 0 and 10000002 when f is 1.
            for (int f = 0; f < 2; f++)
            {
                NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
                NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
                sheet.CreateRow(0).CreateCell(0).SetCellValue("ART_NO");
                sheet.CreateRow(1).CreateCell(0).SetCellValue("1000000" + (f + 1));
                using (System.IO.FileStream stream = System.IO.File.Create(files[f]))
                    book.Write(stream);
            }
            string merged = System.IO.Path.Combine(folder, "merged.xls");
            using (Form_MergeFile form = new Form_MergeFile())
            {
                // The two files are put in the list box in order, so the merged rows follow that
                // order.
                Field<ListBox>(form, "lstFiles").Items.AddRange(files);
                // Merge writes merged.xls into the same folder, and any message is answered OK.
                Answering(DialogResult.OK, () => Call(form, "Merge", merged));
            }
            NPOI.SS.UserModel.ISheet result;
            using (System.IO.FileStream stream = System.IO.File.OpenRead(merged))
                result = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheetAt(0);
            System.IO.Directory.Delete(folder, true);
            // the article numbers written as their text, which Excel takes as numbers
            Assert.Equal(new[] { "ART_NO", "10000001", "10000002" }, Enumerable.Range(0, 3).Select(r => result.GetRow(r).GetCell(0).ToString()));
            // Row index 3 must be missing, so the second file's header was not repeated and three
            // rows were written in all.
            Assert.Null(result.GetRow(3));
        }

        [Fact]
        public void ADISCUSFileMergedIntoAnotherHandsItsBillsOverAndLeavesTheList()
        {
            // The merge dialog is opened on file "3". The other file's id goes in txtOther.
            using (Form_DISCUS_merge merge = new Form_DISCUS_merge("3"))
            {
                // a file with no bills is refused
                Field<TextBox>(merge, "txtOther").Text = "99";
                // File 99 has no bills, so this merge is refused and its message answered OK.
                Answering(DialogResult.OK, () => Call(merge, "btnMerge_Click", null, System.EventArgs.Empty));
                Field<TextBox>(merge, "txtOther").Text = "4";
                Answering(DialogResult.OK, () => Call(merge, "btnMerge_Click", null, System.EventArgs.Empty));
                // Only the merge with file 4 must leave the dialog with OK.
                Assert.Equal(DialogResult.OK, merge.DialogResult);
            }
            Form_Invoice form = null;
            // The list is built and queried inside Answering, as in the DISCUS list test, so any
            // form raised is answered OK.
            Answering(DialogResult.OK, () => { form = new Form_Invoice(); QueryAll(form); });
            Galaxy.Client.BRIDEVO.Ds.Invoice invoice = Field<Galaxy.Client.BRIDEVO.Ds.Invoice>(form, "invoice");
            // After the merge INV0004 is gone from the list.
            Assert.DoesNotContain("INV0004", invoice.v_DISCUS.Select(r => r.发票号码));
            // File 3 now holds its own bill BO0003 and file 4's bill BO0004.
            Assert.Equal(new[] { "BO0003", "BO0004" }, invoice.v_DISCUS_In_Out_Bill.Where(r => r.DISCUS编号 == 3).Select(r => r.出入库单据号).OrderBy(b => b));
            // The asserted 80 is INV0003's amount after the merge.
            Assert.Equal(80m, invoice.v_DISCUS.Single(r => r.发票号码 == "INV0003").Amount);
            form.Dispose();
        }

        private static DataTable Sql(string sql)
        {
            // AK's static ExecuteSql(string) is invoked by reflection and its result cast to
            // DataTable. The type is named as text, so if it is not found GetType returns null and
            // the next call throws.
            MethodInfo execute = typeof(MainAddin).Assembly.GetType("Galaxy.Client.BRIDEVO.AK").GetMethod("ExecuteSql", new[] { typeof(string) });
            return (DataTable)execute.Invoke(null, new object[] { sql });
        }

        /// <summary>Runs the action logged in to the warehouse 外高桥仓 (the seeded file 5 and 6's), as the login screen sets it.</summary>
        private static void InOtherWarehouse(System.Action action)
        {
            // LoginWH is set straight in the runtime values, the same place the login screen sets
            // it.
            EnvironmentManagement.RuntimeValue.SetValue("LoginWH", "外高桥仓");
            // finally puts back 奉贤保仓, the warehouse the other tests query, even when the action
            // fails an assertion.
            try { action(); }
            finally { EnvironmentManagement.RuntimeValue.SetValue("LoginWH", "奉贤保仓"); }
        }

        /// <summary>Clicks 进口单证更新 of the certificates screen on the listed certificate of number formENo.</summary>
        private static void RebuildBills(string formENo)
        {
            using (Form_Coo form = new Form_Coo())
            {
                // The form is shown and queried, and the certificate's grid row is made active
                // before OverNewBill_50 is called.
                form.Show();
                QueryAll(form);
                Infragistics.Win.UltraWinGrid.UltraGrid grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "ultGrid");
                // Single fails if the certificate is not listed for the current login warehouse.
                grid.ActiveRow = grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => r.Cells["原产地证号"].Text == formENo);
                // The rebuild's messages, including a refusal, are answered OK.
                Answering(DialogResult.OK, () => Call(form, "OverNewBill_50", null, System.EventArgs.Empty));
                form.Close();
            }
        }

        [Fact]
        public void ACertificateSavedOnImportLinesTakesItsOwnBillWhenTheFilesBillsAreRebuilt()
        {
            InOtherWarehouse(() =>
            {
                string saved = null;
                // The edit form is opened with id "0". The callback keeps the saved certificate's
                // id, which is read back below.
                using (Form_Coo_Edit edit = new Form_Coo_Edit("0", (id, old) => saved = id))
                {
                    edit.Show();
                    // the declaration CSM0005 found, the Thai towel entered on it
                    Field<TextBox>(edit, "txt_csm").Text = "CSM0005";
                    // button1_Click is pressed after txt_csm is filled and before the supplier and
                    // lines are entered.
                    Call(edit, "button1_Click", null, System.EventArgs.Empty);
                    // The supplier is chosen by the combo item text 20002-TH.
                    Field<ComboBox>(edit, "comboBox1").SelectedItem = "20002-TH";
                    Field<TextBox>(edit, "textBox1").Text = "E123456780005";
                    // The line's values are added in the grid's column order, with the article
                    // 10000004 first.
                    Field<DataGridView>(edit, "Grid").Rows.Add("10000004", "6302910000", "20", "件", "20", "件", "3");
                    // The save's messages are answered OK.
                    Answering(DialogResult.OK, () => Call(edit, "btn_save_Click", null, System.EventArgs.Empty));
                    edit.Close();
                }
                // int.Parse throws on a null saved, so the test fails here if the callback never
                // ran.
                DataTable coo = Sql("SELECT FORM_E_No, 备案数量, 仓库, 进口单位 FROM Coo WHERE FORM_E_ID = " + int.Parse(saved));
                Assert.Equal("E123456780005", coo.Rows[0]["FORM_E_No"]);
                // The filed quantity is 20, matching the line entered on the grid.
                Assert.Equal(20m, System.Convert.ToDecimal(coo.Rows[0]["备案数量"]));
                // The importing company is stored on the certificate along with its number and
                // quantity.
                Assert.Equal("宜家贸易(中国)有限公司", coo.Rows[0]["进口单位"]);

                // file 5's bill held both lines; certificate 4's chair keeps bill 5, the new certificate's towel takes a new one
                RebuildBills("E123456780005");
                // The query lists file 5's lines in IODetail_ID order, each with its bill and that
                // bill's OrderNO.
                DataTable bills = Sql("SELECT d.IODetail_ID, b.Bill_ID, b.OrderNO FROM In_Out_Detail d INNER JOIN In_Out_Bill b ON d.Bill_ID = b.Bill_ID WHERE b.InvID = 5 ORDER BY d.IODetail_ID");
                // The first row, the towel's line, is on bill number 2 of the file.
                Assert.Equal(2, System.Convert.ToInt32(bills.Rows[0]["OrderNO"]));
                // The towel's line has moved off bill 5 to a new bill.
                Assert.NotEqual(5, System.Convert.ToInt32(bills.Rows[0]["Bill_ID"]));
                // The second row, the chair's line, stays on bill 5.
                Assert.Equal(5, System.Convert.ToInt32(bills.Rows[1]["Bill_ID"]));
            });
        }

        /// <summary>
        /// RebuildBills answers the refusal message with OK. N0001 is the bill's seeded notice
        /// number and must be unchanged.
        /// </summary>
        [Fact]
        public void TheBillsOfADeclaredFileAreNotRebuilt()
        {
            // certificate 1 covers a line of file 1, whose bill is on declaration CSM0001
            RebuildBills("E123456780001");
            // refused before anything is changed: the bill keeps the number Yitong gave it
            Assert.Equal("N0001", Sql("SELECT NoticeNo FROM In_Out_Bill WHERE Bill_ID = 1").Rows[0][0]);
        }

        [Fact]
        public void TickedOutboundBillsAreDeclaredTogetherWithOneLineAnItem()
        {
            // Other forms are answered OK. Only Form_Part2One is worked on: BO0006 is ticked,
            // declared, checked to have left the waiting table, and then the form is closed.
            InOtherWarehouse(() => Answering(f =>
            {
                if (!(f is Form_Part2One)) { f.DialogResult = DialogResult.OK; return; }
                DataTable waiting = Field<Galaxy.Client.BRIDEVO.Ds.Part2One>(f, "part2One").v_待分送集报;
                waiting.Rows.Cast<DataRow>().Single(r => (string)r["出库单编号"] == "BO0006")["选择"] = true;
                Call(f, "button1_Click", null, System.EventArgs.Empty);
                // declared: no longer waiting
                Assert.DoesNotContain("BO0006", waiting.Rows.Cast<DataRow>().Select(r => (string)r["出库单编号"]));
                f.Close();
            }, () => new Form_Part2One().Dispose()));
            // The line is found by joining the declaration on IOBill_No BO0006 to its details.
            DataTable line = Sql("SELECT d.Qty, d.Amount, c.业务类别 FROM CustomBill c INNER JOIN CustomBill_Detail d ON c.CustomBill_ID = d.CustomBill_ID WHERE c.IOBill_No = 'BO0006'");
            // Single asserts one line for the item, with a quantity of 8.
            Assert.Equal(8m, System.Convert.ToDecimal(line.Rows.Cast<DataRow>().Single()["Qty"]));
            // The line's amount is 40.
            Assert.Equal(40m, System.Convert.ToDecimal(line.Rows[0]["Amount"]));
            // The declaration's business type is 内销.
            Assert.Equal("内销", line.Rows[0]["业务类别"]);
        }

        [Fact]
        public void TheZonesMaterialIdsAreStoredOnTheAccountBooksItems()
        {
            using (Form_YITONG_Synchronization form = new Form_YITONG_Synchronization())
            {
                // as read from the zone's T_EPZ_MATERIAL
                DataTable materials = new DataTable();
                // A table with G_NO and MATERIAL_ID columns, holding item 3's material M0003, is
                // bound to ultraGrid2 before update_MATERIAL_ID runs.
                materials.Columns.Add("G_NO", typeof(int));
                materials.Columns.Add("MATERIAL_ID", typeof(string));
                materials.Rows.Add(3, "M0003");
                Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "ultraGrid2").DataSource = materials;
                Answering(DialogResult.OK, () => Call(form, "update_MATERIAL_ID"));
            }
            // Item 3 of t_BookItem must now carry M0003.
            Assert.Equal("M0003", Sql("SELECT MATERIAL_ID FROM t_BookItem WHERE 项号编号 = 3").Rows[0][0]);
        }

        [Fact]
        public void TheStockOfEachPartNumberCountsItsLinesInLessOut()
        {
            using (Galaxy.Client.BRIDEVO.Report.Form_Stock_Art form = new Galaxy.Client.BRIDEVO.Report.Form_Stock_Art())
            {
                QueryAll(form);
                Galaxy.Client.BRIDEVO.Ds.Stock_Art.v_库存_料号级Row chair = Field<Galaxy.Client.BRIDEVO.Ds.Stock_Art>(form, "stock_Art").v_库存_料号级.Single(r => r.料号 == "10000001");
                // 100 imported on a bill Yitong numbered and customs confirmed, 5 exported on a bill not yet declared
                Assert.Equal(95d, chair.宜家数量);
                // The customs count stays at 100, because the 5 went out on a bill not yet
                // declared.
                Assert.Equal(100d, chair.海关数量);
                // 亿通数量 also stays at 100.
                Assert.Equal(100d, chair.亿通数量);
            }
        }

        [Fact]
        public void AStockWorkbooksLinesOfAnotherGoodsTypeAreListedWithoutTheirFirstInDate()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".xls");
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("库存");
            // Row 0 holds the headers. The three lines carry goods types 294, 101 and 294, and the
            // third has an empty quantity.
            string[][] rows = { new[] { "内部货号", "库位", "托盘号", "料件最早入库时间", "货物类型", "数量" },
                new[] { "10000001", "A01", "P1", "2024-05-06 08:00", "294", "3" }, new[] { "10000002", "A01", "P2", "2024-05-07 08:00", "101", "4" },
                new[] { "10000003", "A02", "P3", "2024-05-08 08:00", "294", "" } };
            for (int r = 0; r < rows.Length; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
                // Every cell, the dates and quantities included, is written as text.
                for (int c = 0; c < 6; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (System.IO.FileStream stream = System.IO.File.Create(file))
                book.Write(stream);

            using (Galaxy.Client.BRIDEVO.Report.Form_Stock_Art_BRIDEVO form = new Galaxy.Client.BRIDEVO.Report.Form_Stock_Art_BRIDEVO())
            {
                // Setting textBox1's text is what loads the workbook here, so it runs inside
                // Answering, with any message answered OK.
                Answering(DialogResult.OK, () => Field<TextBox>(form, "textBox1").Text = file);
                // The workbook is deleted before the checks, which read the rows from the field
                // dt.
                System.IO.File.Delete(file);
                DataTable listed = Field<DataTable>(form, "dt");
                // The 294 line keeps its first-in date as a DateTime.
                Assert.Equal(new System.DateTime(2024, 5, 6, 8, 0, 0), listed.Rows.Cast<DataRow>().Single(r => (string)r["COP_G_NO"] == "10000001")["G_F_TIME"]);
                // The 101 line is listed with DBNull for G_F_TIME.
                Assert.Equal(System.DBNull.Value, listed.Rows.Cast<DataRow>().Single(r => (string)r["COP_G_NO"] == "10000002")["G_F_TIME"]);
                // an empty quantity cell is listed as 0 and the load goes on to enable the export
                Assert.Equal(0d, listed.Rows.Cast<DataRow>().Single(r => (string)r["COP_G_NO"] == "10000003")["G_QTY"]);
                // The export button must be enabled after the load, even with the empty quantity
                // cell.
                Assert.True(Field<Button>(form, "button1").Enabled);
            }
        }

        [Fact]
        public void AFlatBillMessageSavedTwiceHoldsOneHeadAndList()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(folder);
            Galaxy.Client.BRIDEVO.WBKProcess.WBK wbk = new Galaxy.Client.BRIDEVO.WBKProcess.WBK();
            // The head and list rows come from NewRow and are added empty, so only the element
            // structure is checked.
            wbk.WBK_PDE_HEAD.Rows.Add(wbk.WBK_PDE_HEAD.NewRow());
            wbk.WBK_PDE_LIST.Rows.Add(wbk.WBK_PDE_LIST.NewRow());
            Galaxy.Client.BRIDEVO.WBKProcess.WBK_COP_PDE_XMLDocument document = new Galaxy.Client.BRIDEVO.WBKProcess.WBK_COP_PDE_XMLDocument(wbk);
            document.Save(folder);
            // Save runs a second time into the same folder, over the same file name.
            document.Save(folder);
            System.Xml.XmlDocument message = new System.Xml.XmlDocument();
            message.Load(System.IO.Path.Combine(folder, "WBK_COP_PDE_企业内部流水号.xml"));
            System.IO.Directory.Delete(folder, true);
            // The head appears once and the list item once, so the second save did not add to the
            // first.
            Assert.Equal(1, message.SelectNodes("/WBK_PDE_ROOT/WBK_PDE_HEAD").Count);
            Assert.Equal(1, message.SelectNodes("/WBK_PDE_ROOT/WBK_PDE_LIST_ORG/WBK_PDE_ITEM_ORG").Count);
        }

        [Fact]
        public void ADISCUSFileOfBookedArticlesIsImportedWithItsDeclaration()
        {
            // one import line as the DISCUS text file holds it: tab-separated, the article at 8, quantity 19, warehouse code 30
            string[] f = Enumerable.Repeat("x", 35).ToArray();
            // Unset fields stay "x". The article goes at index 8, and index 19 holds 12, the
            // quantity asserted below as CSMQty.
            f[0] = "INV0007"; f[1] = "CSM0007"; f[4] = "USD"; f[5] = "JOB0007"; f[6] = "7013370000"; f[8] = "10000003"; f[9] = "20003";
            f[16] = "R001"; f[17] = "CONT0007"; f[18] = "GLASS"; f[19] = "12"; f[22] = "0.5"; f[23] = "0.6"; f[24] = "0.1"; f[25] = "2.5";
            // Index 30 holds 294, and the last field is left empty.
            f[26] = "30"; f[30] = "294"; f[33] = "CN"; f[34] = "";
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(folder);
            // The tab-joined fields are padded to 120 characters, ended with CRLF, and written in
            // GB2312, all in one file named after the invoice.
            System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "INV0007.txt"), string.Join("\t", f).PadRight(120) + "\r\n", System.Text.Encoding.GetEncoding("GB2312"));
            using (Form_DISCUS form = new Form_DISCUS())
            {
                // The combo text 进口 chooses import, label2 carries the folder, and the checked
                // item names the file.
                Field<ComboBox>(form, "comboBox1").Text = "进口";
                Field<Label>(form, "label2").Text = folder;
                Field<CheckedListBox>(form, "FileList").Items.Add("INV0007.txt", CheckState.Checked);
                // Forms raised during the import are answered Yes.
                Answering(DialogResult.Yes, () => Call(form, "button1_Click", null, System.EventArgs.Empty));
                // The log text is passed as the failure message, so a failed import shows why.
                Assert.True(Field<TextBox>(form, "textBox1").Text.Contains("INV0007.txt成功导入。"), Field<TextBox>(form, "textBox1").Text);
            }
            System.IO.Directory.Delete(folder, true);
            // The join runs from the invoice through its bill and line down to the declaration
            // link, so one row ties them all together.
            DataTable line = Sql("SELECT d.Article, d.Qty, d.HSCode, s.CSMID, s.Qty AS CSMQty, i.warehouse FROM Invoice i INNER JOIN In_Out_Bill b ON i.InvID = b.InvID"
                + " INNER JOIN In_Out_Detail d ON b.Bill_ID = d.Bill_ID INNER JOIN In_Out_Detail_CSMID s ON d.IODetail_ID = s.IODetail_ID WHERE i.InvoiceNo = 'INV0007'");
            DataRow row = line.Rows.Cast<DataRow>().Single();
            Assert.Equal("10000003", row["Article"]);
            Assert.Equal("7013370000", row["HSCode"]);
            Assert.Equal("CSM0007", row["CSMID"]);
            Assert.Equal(12m, System.Convert.ToDecimal(row["CSMQty"]));
            // The invoice is stored under the warehouse 奉贤保仓.
            Assert.Equal("奉贤保仓", row["warehouse"]);
            // the glass's item is inspected (商检 A, 法检 M): graded as CIQ_Level pairs them for imports
            Assert.Equal("2", Sql("SELECT d.Grade FROM Invoice i INNER JOIN In_Out_Bill b ON i.InvID = b.InvID INNER JOIN In_Out_Detail d ON b.Bill_ID = d.Bill_ID WHERE i.InvoiceNo = 'INV0007'").Rows[0][0]);
        }

        [Fact]
        public void TheNORVANIXDataOfABookedArticleIsFetchedAndReadBackLocally()
        {
            // an article booked in the NORVANIX account book through Galaxy.Client.NORVANIX's item dialog
            int kBookID = 1000 + new System.Random().Next(8000);
            string article = "4" + kBookID.ToString().PadLeft(7, '0');
            using (Galaxy.Client.NORVANIX.Form_ItemEdit edit = new Galaxy.Client.NORVANIX.Form_ItemEdit())
            {
                edit["KBookID"] = kBookID.ToString(); edit["AboutBook"] = "松江仓库"; edit["HSCode"] = "9401690000";
                edit["Deseription_Name_CH"] = "凳子"; edit["Deseription_CH"] = "木制"; edit["Unit"] = "个"; edit["ArticleNo"] = article;
                // Save must report success before the DISCUS screen looks the article up.
                Assert.True(edit.Save());
            }
            // The current folder is kept because 取数 writes InInfo.xml and InInfoSchema.xml there,
            // and finally deletes both.
            string dir = System.IO.Directory.GetCurrentDirectory();
            try
            {
                using (Form_DISCUS form = new Form_DISCUS())
                {
                    // 取数 saves the data in the current folder, 读数 reads it back and shows it
                    Call(form, "button2_Click", null, System.EventArgs.Empty);
                    Call(form, "button3_Click", null, System.EventArgs.Empty);
                    // The article is looked up by its number. Single fails if 读数 read it back
                    // twice or not at all.
                    DataRow row = Field<DataTable>(form, "NORVANIXDs").Select("ArticleNo = '" + article + "'").Single();
                    // The K帐册项号 read back must be the kBookID the item was saved with.
                    Assert.Equal(kBookID, System.Convert.ToInt32(row["K帐册项号"]));
                    Assert.Equal("凳子", row["品名"]);
                    // Form_Test windows left open by 读数 are disposed so they do not outlast the
                    // test.
                    foreach (Form_Test shown in Application.OpenForms.OfType<Form_Test>().ToArray()) shown.Dispose();
                }
            }
            finally
            {
                System.IO.File.Delete(System.IO.Path.Combine(dir, "InInfo.xml"));
                System.IO.File.Delete(System.IO.Path.Combine(dir, "InInfoSchema.xml"));
            }
        }

        [Fact]
        public void FinanceNumbersAreLookedUpToTheirContainers()
        {
            using (Form_FinNo2ContainerNo form = new Form_FinNo2ContainerNo())
            {
                // Two finance numbers are pasted, one per line.
                Field<TextBox>(form, "txtLines").Text = "FIN0001\r\nFIN9999\r\n";
                // FIN9999 is reported as not found
                Answering(DialogResult.OK, () => Call(form, "btnQuery_Click", null, System.EventArgs.Empty));
                // FIN0001 alone is found, so the grid's table holds one row.
                DataRow row = ((DataTable)Field<DataGridView>(form, "grid").DataSource).Rows.Cast<DataRow>().Single();
                // FIN0001 leads to container CONT0001 on declaration CSM0001.
                Assert.Equal("CONT0001", row["ContainerNo"]);
                Assert.Equal("CSM0001", row["CSMID"]);
            }
        }

        [Fact]
        public void OtherTradeLinesImportedFromExcelAreListedAndAnotherSheetIsRefused()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".xls");
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
            // The good workbook carries five headers and one line. The other workbook holds only
            // ART_NO in A1, the header of another kind of sheet.
            string[][] cells = { new[] { "报关单号", "项号", "商品名称", "数量", "启运国（地区）/运抵国（地区）" }, new[] { "220120119999999999", "1", "木制椅子", "8", "越南" } };
            for (int r = 0; r < 2; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
                for (int c = 0; c < 5; c++) row.CreateCell(c).SetCellValue(cells[r][c]);
            }
            using (System.IO.FileStream stream = System.IO.File.Create(file))
                book.Write(stream);
            string other = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".xls");
            NPOI.HSSF.UserModel.HSSFWorkbook wrong = new NPOI.HSSF.UserModel.HSSFWorkbook();
            wrong.CreateSheet("Sheet1").CreateRow(0).CreateCell(0).SetCellValue("ART_NO");
            using (System.IO.FileStream stream = System.IO.File.Create(other))
                wrong.Write(stream);

            using (Form_OtherTrade_Import import = new Form_OtherTrade_Import())
            {
                // Open on the wrong workbook must return false, with its message answered OK. Then
                // the good workbook must open.
                Answering(DialogResult.OK, () => Assert.False((bool)Call(import, "Open", other)));
                Assert.True((bool)Call(import, "Open", file));
                // The import's messages are answered OK.
                Answering(DialogResult.OK, () => Call(import, "btnImport_Click", null, System.EventArgs.Empty));
            }
            System.IO.File.Delete(file);
            System.IO.File.Delete(other);
            using (Form_OtherTrade form = new Form_OtherTrade())
            {
                QueryAll(form);
                // The list holds one other-trade line, the one just imported.
                DataRow line = Field<Galaxy.Client.BRIDEVO.Ds.OtherTrade>(form, "otherTrade")._OtherTrade.Rows.Cast<DataRow>().Single();
                Assert.Equal("木制椅子", line["商品名称"]);
                // The country column's long header is used as its name.
                Assert.Equal("越南", line["启运国（地区）/运抵国（地区）"]);
            }
        }

        [Fact]
        public void AShortShippedLineMakesAYitongBillOfItsShortQuantity()
        {
            Galaxy.Client.BRIDEVO.Ds.Update update = new Galaxy.Client.BRIDEVO.Ds.Update();
            // the export line of 6 glasses (bill 4) was 10 on its file: 4 short
            update._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", "5", "OriginalQty", "10");
            // ExUpdate must report success before the short bill is made.
            Assert.True(update.ExUpdate());
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(folder);
            try
            {
                using (Form_shortages form = new Form_shortages("内销"))
                    Answering(DialogResult.OK, () => Call(form, "Make", folder));
                System.Xml.XmlDocument bill = new System.Xml.XmlDocument();
                // The file name ends in _4_短装.xml. Single requires exactly one such file.
                bill.Load(System.IO.Directory.GetFiles(folder, "*_4_短装.xml").Single());
                // The head's ACTION_DIR must be "-".
                Assert.Equal("-", bill.SelectSingleNode("/WBK_PDE_ROOT/WBK_PDE_HEAD/ACTION_DIR").InnerText);
                // The short quantity on 10000003's item is 4, that is 10 less 6.
                Assert.Equal("4", bill.SelectSingleNode("//WBK_PDE_ITEM_ORG[COP_G_NO='10000003']/G_QTY").InnerText);
            }
            finally
            {
                update._Update.Rows.Clear();
                // finally resets OriginalQty with SqldbNull and removes the folder, so the line's
                // stored values are left as before for the other tests.
                update._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", "5", "OriginalQty", "SqldbNull");
                update.ExUpdate();
                System.IO.Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AnInvoicesHeadCorrectedForPrintingIsSavedAndTheListToldToReload()
        {
            Form_Invoice list = null;
            // The list is built and queried inside Answering, and the INV0001 row from it is
            // passed to the print form.
            Answering(DialogResult.OK, () => { list = new Form_Invoice(); QueryAll(list); });
            Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUSRow file = Field<Galaxy.Client.BRIDEVO.Ds.Invoice>(list, "invoice").v_DISCUS.Single(r => r.发票号码 == "INV0001");
            bool updated = false;
            Galaxy.Client.BRIDEVO.Ds.DSPrint pages = null;
            // 打印 saves the corrected head, then previews the pages it lays out (the preview itself is left out: Mono's
            // printing looks for a print server first)
            Answering(f =>
            {
                // The handler edits txtTo, saves it, and takes the pages laid out, all before
                // closing the form.
                Field<TextBox>(f, "txtTo").Text = "IKEA SHANGHAI";
                // Save must return true.
                Assert.True((bool)Call(f, "Save"));
                // Pages returns the DSPrint the preview would show.
                pages = (Galaxy.Client.BRIDEVO.Ds.DSPrint)Call(f, "Pages");
                f.Close();
            }, () => new Form_Invoice_Print(file, out updated).Dispose());
            list.Dispose();
            // updated tells the list to reload.
            Assert.True(updated);
            // One page line must carry the corrected To text.
            Assert.Contains(pages.Page.Rows.Cast<DataRow>(), r => r["Context"].ToString().Contains("To: IKEA SHANGHAI"));
            // One page line must start with the article 10000003.
            Assert.Contains(pages.Page.Rows.Cast<DataRow>(), r => r["Context"].ToString().StartsWith("10000003"));
            // The corrected head must be stored as InvTo on invoice 1.
            Assert.Equal("IKEA SHANGHAI", Sql("SELECT InvTo FROM Invoice WHERE InvID = 1").Rows[0][0]);
        }

        [Fact]
        public void TheDomesticSaleLinesOfTheLoginWarehouseAreListed()
        {
            InOtherWarehouse(() =>
            {
                using (Form_Domestic form = new Form_Domestic())
                {
                    // The form fills its grid when it is built, so no query is called.
                    DataTable lines = (DataTable)Field<DataGridView>(form, "grid").DataSource;
                    // The quantities are listed as negative numbers, -3 and -5, compared as sorted
                    // text.
                    Assert.Equal(new[] { "-3", "-5" }, lines.Rows.Cast<DataRow>().Select(r => System.Convert.ToInt32(r["数量"]).ToString()).OrderBy(q => q));
                    // Every line must belong to INV0006.
                    Assert.All(lines.Rows.Cast<DataRow>(), r => Assert.Equal("INV0006", r["发票号"]));
                }
            });
        }

        [Fact]
        public void TheFormEBatchQueryListsTheNumbersFound()
        {
            Form_FORM_E_Balance form = new Form_FORM_E_Balance();
            // E999 is reported as not found
            Answering(DialogResult.OK, () => Call(form, "QueryBills", new object[] { new[] { "FORM_E_No", "E123456780001", "E999" } }));
            DataTable list = Field<Galaxy.Client.BRIDEVO.Ds.FORM_E_Balance>(form, "fORM_E_Balance").vi_流动证明申请记录;
            // Only the certificate that exists is listed.
            Assert.Equal(new[] { "E123456780001" }, list.Rows.Cast<DataRow>().Select(r => (string)r["原产地证号"]));
            form.Dispose();
        }

        [Fact]
        public void TheYitongBatchQueryListsAnArticlesLinesOfTheDatesWithTheirCustomsBalance()
        {
            using (Galaxy.Client.BRIDEVO.Report.Form_YiTong_InOutDT form = new Galaxy.Client.BRIDEVO.Report.Form_YiTong_InOutDT())
            {
                // the seeded files are dated by their entry, 2026-11-01 (to tomorrow, as the print test may date INV0001 today)
                typeof(Galaxy.Client.BRIDEVO.Report.Form_YiTong_InOutDT).GetField("R", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, new[] { "发票日期*2026-10-01*" + System.DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), "Article", "10000001" });
                // RunClosingMessageBoxes returns the text of each message shown, and none is
                // expected here.
                Assert.Empty(Galaxy.Tests.ClientEnvironment.LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "QueryBills")));
                // Lines are found by IODetail_ID, and totals rows carry negative ids.
                DataTable list = Field<Galaxy.Client.BRIDEVO.Ds.YiTong_InOut>(form, "yiTong_InOut").vi_进出明细;
                // the chair declared on CSM0001, which customs confirmed, counts in the customs balance
                Assert.Equal(100m, list.Rows.Cast<DataRow>().Single(r => (int)r["IODetail_ID"] == 1)["海关结余"]);
                // and the article's totals follow its lines
                Assert.StartsWith("累计进", (string)list.Rows.Cast<DataRow>().Single(r => (int)r["IODetail_ID"] < 0)["品名"]);
            }
        }

        [Fact]
        public void TheYitongBatchQueryByContractItemTotalsItsArticleAndNamesAValueNotFound()
        {
            using (Galaxy.Client.BRIDEVO.Report.Form_YiTong_InOutDT form = new Galaxy.Client.BRIDEVO.Report.Form_YiTong_InOutDT())
            {
                // The same date range is given, then CONTR_ITEM with the values 1 and X9.
                typeof(Galaxy.Client.BRIDEVO.Report.Form_YiTong_InOutDT).GetField("R", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, new[] { "发票日期*2026-10-01*" + System.DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), "CONTR_ITEM", "1", "X9" });
                // Exactly one message is shown, naming the value X9 that matched nothing.
                Assert.Equal(new[] { "X9没有找到！" }, Galaxy.Tests.ClientEnvironment.LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "QueryBills")));
                DataTable list = Field<Galaxy.Client.BRIDEVO.Ds.YiTong_InOut>(form, "yiTong_InOut").vi_进出明细;
                // item 1 is the chair's: its totals row is the chair's
                Assert.Equal("10000001", list.Rows.Cast<DataRow>().Single(r => (int)r["IODetail_ID"] == -1)["Article"]);
            }
        }

        [Fact]
        public void TheJobNoReportCountsTheFormsOfEachFilesDeclaredItems()
        {
            using (Galaxy.Client.BRIDEVO.Report.Form_ReportByJobNo form = new Galaxy.Client.BRIDEVO.Report.Form_ReportByJobNo())
            {
                QueryAll(form);
                // INV0001's lines are of two items: one form of 20 items, printed on one sheet of 5
                DataRow file = Field<Galaxy.Client.BRIDEVO.Ds.ReportJobNo>(form, "reportJobNo").v_Report_Inv.Rows.Cast<DataRow>().Single(r => (string)r["InvoiceNo"] == "INV0001");
                // INV0001's lines come under two declared items.
                Assert.Equal(2m, System.Convert.ToDecimal(file["报关项数"]));
                // Two items need one form at 20 items a form.
                Assert.Equal(1, file["每单20项报关单数"]);
                // At 5 items a sheet, two items need one sheet.
                Assert.Equal(1, file["每单20项每联单5项联单数"]);
            }
        }

        [Fact]
        public void 导单证WritesTheMandateOfEachBillAndTheTemplateWorkbookOfAReviewedFileOnly()
        {
            // the export file INV0003 with the head and bill values its documents print (and those of INV0004 that the
            // merge test may have handed over to it)
            string[][] values =
            {
                new[] { "Invoice", "InvID", "3", "InvDate", "2026-11-02" }, new[] { "Invoice", "InvID", "3", "SellCode", "STO1" },
                new[] { "Invoice", "InvID", "3", "ContainerNo", "CONT0003" }, new[] { "In_Out_Bill", "Bill_ID", "3", "BLNO", "BL0003" },
                new[] { "In_Out_Bill", "Bill_ID", "3", "建议书编号", "JY0003" }, new[] { "In_Out_Bill", "Bill_ID", "4", "BLNO", "BL0003" },
                new[] { "Invoice", "InvID", "3", "CSMID", "CSM0003" }, new[] { "Invoice", "InvID", "3", "Currency", "CNY" },
                new[] { "Invoice", "InvID", "3", "VVNo", "VV01" }, new[] { "Invoice", "InvID", "3", "InvTo", "TO" },
                new[] { "Invoice", "InvID", "3", "ShipmentID", "SH0003" }, new[] { "Invoice", "InvID", "3", "ReceiverNo", "STO1" },
                new[] { "In_Out_Detail", "IODetail_ID", "4", "GW", "12" }, new[] { "In_Out_Detail", "IODetail_ID", "4", "VOL", "1" },
                new[] { "In_Out_Detail", "IODetail_ID", "4", "Ctens", "2" }, new[] { "In_Out_Detail", "IODetail_ID", "5", "GW", "12" },
                new[] { "In_Out_Detail", "IODetail_ID", "5", "VOL", "1" }, new[] { "In_Out_Detail", "IODetail_ID", "5", "Ctens", "2" },
                new[] { "Invoice", "InvID", "3", "Confirm2User", "admin" },
            };
            Galaxy.Client.BRIDEVO.Ds.Update update = new Galaxy.Client.BRIDEVO.Ds.Update();
            // Every value but the last is written first. Confirm2User is held back so the first
            // export finds the file not yet reviewed.
            foreach (string[] v in values.Take(values.Length - 1)) update._Update.AddUpdateRow(v[0], v[1], v[2], v[3], v[4]);
            // ExUpdate must report that the queued values were written.
            Assert.True(update.ExUpdate());
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(folder);
            using (Form main = new Form())
            {
                try
                {
                    // A shown host form with a status strip holding lblStatus is set up first.
                    // After the export, the label's text gives the path of the filled workbook.
                    StatusStrip status = new StatusStrip();
                    status.Items.Add(new ToolStripStatusLabel { Name = "lblStatus" });
                    main.Controls.Add(status);
                    main.Show();
                    Form_Invoice form = null;
                    // The list is built, shown and queried inside Answering.
                    Answering(DialogResult.OK, () => { form = new Form_Invoice(); form.Show(); QueryAll(form); });
                    // SavePath is pointed at the temporary folder, so the mandate is written
                    // there.
                    typeof(Form_Invoice).GetField("SavePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, folder);
                    Infragistics.Win.UltraWinGrid.UltraGrid grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "ultGrid");
                    // The file's row is found by its invoice number, and each of its child rows is
                    // a bill.
                    Infragistics.Win.UltraWinGrid.UltraGridRow file = grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => r.Cells["发票号码"].Text == "INV0003");
                    // each bill chosen for export on its 导出 button
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow bill in file.ChildBands[0].Rows)
                        Answering(DialogResult.Yes, () => Call(form, "ultGrid_ClickCellButton", grid, System.Activator.CreateInstance(typeof(Infragistics.Win.UltraWinGrid.CellEventArgs),
                            BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { bill.Cells["导出"] }, null)));
                    // The file's row is made active and selected before ToExcel is called.
                    grid.ActiveRow = file;
                    file.Selected = true;
                    // A menu item titled 导单证50 is passed to ToExcel as the sender.
                    ToolStripMenuItem item = new ToolStripMenuItem("导单证50");
                    // not reviewed (复审) yet: refused, nothing written
                    Answering(DialogResult.OK, () => Call(form, "ToExcel", item, System.EventArgs.Empty));
                    // The refused export must leave the folder empty.
                    Assert.Empty(System.IO.Directory.GetFiles(folder));
                    update._Update.Rows.Clear();
                    // Confirm2User is now set, so the second export is run on a reviewed file.
                    update._Update.AddUpdateRow("Invoice", "InvID", "3", "Confirm2User", "admin");
                    Assert.True(update.ExUpdate());
                    // the mandate workbook is saved in the folder, then turned into PDF (which the Excel stand-in reports it
                    // cannot do) and put in the recycle bin: it is read while that report is shown
                    string mandate = System.IO.Path.Combine(folder, "出境JOB0003.xlsx");
                    NPOI.SS.UserModel.ISheet sheet = null;
                    Answering(f =>
                    {
                        // The mandate is read the first time it exists while a form is up, and
                        // every form is closed.
                        if (sheet == null && System.IO.File.Exists(mandate))
                            using (System.IO.FileStream stream = System.IO.File.OpenRead(mandate))
                                sheet = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheet("委托书1");
                        f.Close();
                    }, () => Call(form, "ToExcel", item, System.EventArgs.Empty));
                    form.Close();
                    // Sheet row 27, cell 1 holds the serial number JOB0003-1. NPOI indexes start
                    // at 0.
                    Assert.Equal("流水号：JOB0003-1", sheet.GetRow(27).GetCell(1).StringCellValue);
                    // Row 23, cell 2 holds the bill of lading BL0003.
                    Assert.Equal("BL0003", sheet.GetRow(23).GetCell(2).StringCellValue);
                    // the file's documents: the 出口 template filled and shown
                    string shown = status.Items["lblStatus"].Text.Substring("Excel: ".Length);
                    NPOI.SS.UserModel.IWorkbook book;
                    using (System.IO.FileStream stream = System.IO.File.OpenRead(shown))
                        book = NPOI.SS.UserModel.WorkbookFactory.Create(stream);
                    // The workbook is deleted once it is read, as it is not in the temporary
                    // folder.
                    System.IO.File.Delete(shown);
                    // The 出口 template's NORVANIX1 sheet carries JY0003 and BL0003 in their cells.
                    Assert.Equal("JY0003", book.GetSheet("NORVANIX1").GetRow(4).GetCell(0).StringCellValue);
                    Assert.Equal("BL0003", book.GetSheet("NORVANIX1").GetRow(14).GetCell(6).StringCellValue);
                }
                finally
                {
                    update._Update.Rows.Clear();
                    // Every value, Confirm2User included, is reset with SqldbNull, and the folder
                    // is removed.
                    foreach (string[] v in values) update._Update.AddUpdateRow(v[0], v[1], v[2], v[3], "SqldbNull");
                    update.ExUpdate();
                    System.IO.Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void 导单证WritesTheMandateOfAnImportFileWithoutContractNumber()
        {
            // the import file INV0001 as an imported DISCUS file has it: no contract number (nothing gives one)
            string[][] values =
            {
                new[] { "Invoice", "InvID", "1", "InvDate", "2026-11-02" }, new[] { "Invoice", "InvID", "1", "CSMID", "CSM0001" },
                new[] { "Invoice", "InvID", "1", "ShipmentID", "SH0001" }, new[] { "Invoice", "InvID", "1", "GW", "16" },
                new[] { "Invoice", "InvID", "1", "BLNo", "BL0001" }, new[] { "Invoice", "InvID", "1", "Confirm2User", "admin" },
                new[] { "Invoice", "InvID", "1", "SellCode", "STO1" }, new[] { "Invoice", "InvID", "1", "ReceiverNo", "STO1" },
                new[] { "Invoice", "InvID", "1", "Currency", "USD" }, new[] { "Invoice", "InvID", "1", "ContractNo", "SqldbNull" },
            };
            Galaxy.Client.BRIDEVO.Ds.Update update = new Galaxy.Client.BRIDEVO.Ds.Update();
            // All values are written at once, including Confirm2User, so the file counts as
            // reviewed, and ContractNo is set to SqldbNull.
            foreach (string[] v in values) update._Update.AddUpdateRow(v[0], v[1], v[2], v[3], v[4]);
            Assert.True(update.ExUpdate());
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(folder);
            // Import files get a mandate named 进境 plus the job number.
            string mandate = System.IO.Path.Combine(folder, "进境JOB0001.xlsx");
            try
            {
                Form_Invoice form = null;
                Answering(DialogResult.OK, () => { form = new Form_Invoice(); form.Show(); QueryAll(form); });
                typeof(Form_Invoice).GetField("SavePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, folder);
                Infragistics.Win.UltraWinGrid.UltraGrid grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "ultGrid");
                Infragistics.Win.UltraWinGrid.UltraGridRow file = grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => r.Cells["发票号码"].Text == "INV0001");
                // Each bill of INV0001 is chosen for export on its 导出 button, with Yes as the
                // answer.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow bill in file.ChildBands[0].Rows)
                    Answering(DialogResult.Yes, () => Call(form, "ultGrid_ClickCellButton", grid, System.Activator.CreateInstance(typeof(Infragistics.Win.UltraWinGrid.CellEventArgs),
                        BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { bill.Cells["导出"] }, null)));
                grid.ActiveRow = file;
                file.Selected = true;
                NPOI.SS.UserModel.ISheet sheet = null;
                // The mandate is read the first time it exists while a form is up, and each form
                // is closed.
                Answering(f =>
                {
                    if (sheet == null && System.IO.File.Exists(mandate))
                        using (System.IO.FileStream stream = System.IO.File.OpenRead(mandate))
                            sheet = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheet("委托书1");
                    f.Close();
                }, () => Call(form, "ToExcel", new ToolStripMenuItem("导单证50"), System.EventArgs.Empty));
                form.Close();
                // With no contract number, the text goes straight from 合同号： to the suffix -1.
                Assert.Equal("合同号：-1", sheet.GetRow(27).GetCell(1).StringCellValue);
            }
            finally
            {
                update._Update.Rows.Clear();
                // finally gives ContractNo back CT0001 and resets every other value with
                // SqldbNull.
                foreach (string[] v in values) update._Update.AddUpdateRow(v[0], v[1], v[2], v[3], v[3] == "ContractNo" ? "CT0001" : "SqldbNull");
                update.ExUpdate();
                System.IO.Directory.Delete(folder, true);
            }
        }
        [Fact]
        public void 导单证WritesTheMandateOfAFileWhosePreviousYearHasNoDeclarations()
        {
            // the import file INV0001 dated 2025: no declaration was added in 2024, so the numbering base is the lowest one
            string[][] values =
            {
                new[] { "Invoice", "InvID", "1", "InvDate", "2025-03-02" }, new[] { "Invoice", "InvID", "1", "CSMID", "CSM0001" },
                new[] { "Invoice", "InvID", "1", "ShipmentID", "SH0001" }, new[] { "Invoice", "InvID", "1", "GW", "16" },
                new[] { "Invoice", "InvID", "1", "BLNo", "BL0001" }, new[] { "Invoice", "InvID", "1", "Confirm2User", "admin" },
                new[] { "Invoice", "InvID", "1", "SellCode", "STO1" }, new[] { "Invoice", "InvID", "1", "ReceiverNo", "STO1" },
                new[] { "Invoice", "InvID", "1", "Currency", "USD" },
            };
            Galaxy.Client.BRIDEVO.Ds.Update update = new Galaxy.Client.BRIDEVO.Ds.Update();
            // The values give the file a date in the prior year. ContractNo is left unset, so it
            // keeps its CT0001.
            foreach (string[] v in values) update._Update.AddUpdateRow(v[0], v[1], v[2], v[3], v[4]);
            Assert.True(update.ExUpdate());
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(folder);
            // The mandate name follows the import file's 进境 pattern.
            string mandate = System.IO.Path.Combine(folder, "进境JOB0001.xlsx");
            try
            {
                Form_Invoice form = null;
                Answering(DialogResult.OK, () => { form = new Form_Invoice(); form.Show(); QueryAll(form); });
                typeof(Form_Invoice).GetField("SavePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, folder);
                Infragistics.Win.UltraWinGrid.UltraGrid grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "ultGrid");
                Infragistics.Win.UltraWinGrid.UltraGridRow file = grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => r.Cells["发票号码"].Text == "INV0001");
                // Each bill of INV0001 is chosen for export on its 导出 button, with Yes as the
                // answer.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow bill in file.ChildBands[0].Rows)
                    Answering(DialogResult.Yes, () => Call(form, "ultGrid_ClickCellButton", grid, System.Activator.CreateInstance(typeof(Infragistics.Win.UltraWinGrid.CellEventArgs),
                        BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { bill.Cells["导出"] }, null)));
                grid.ActiveRow = file;
                file.Selected = true;
                NPOI.SS.UserModel.ISheet sheet = null;
                // The mandate is read the first time it exists while a form is up, and each form
                // is closed.
                Answering(f =>
                {
                    if (sheet == null && System.IO.File.Exists(mandate))
                        using (System.IO.FileStream stream = System.IO.File.OpenRead(mandate))
                            sheet = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheet("委托书1");
                    f.Close();
                }, () => Call(form, "ToExcel", new ToolStripMenuItem("导单证50"), System.EventArgs.Empty));
                form.Close();
                // With no declarations in the prior year, the mandate must still be written and
                // print 合同号：CT0001-1.
                Assert.Equal("合同号：CT0001-1", sheet.GetRow(27).GetCell(1).StringCellValue);
            }
            finally
            {
                update._Update.Rows.Clear();
                // finally resets every value with SqldbNull and deletes the temporary folder.
                foreach (string[] v in values) update._Update.AddUpdateRow(v[0], v[1], v[2], v[3], "SqldbNull");
                update.ExUpdate();
                System.IO.Directory.Delete(folder, true);
            }
        }
    }
}
