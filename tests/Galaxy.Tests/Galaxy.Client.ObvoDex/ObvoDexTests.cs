/*
 * Runs the ObvoDex screens' own private methods against the database. Forms are built and never
 * shown, their fields are set and their methods called through Field and Call, and dialogs are
 * answered through Answering. Results are read back from the forms' datasets or straight from SQL.
 * Private helpers query a list form, set its date range, write .xls workbooks for the imports,
 * find a stock line and save a single cell the way the grids do. Several tests insert their own
 * rows under a random number, while others expect rows the catalog already holds.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Galaxy.Client.ObvoDex;
using Galaxy.Client.ObvoDex.FENDAZO;
using Galaxy.Client.ObvoDex.Lanrobex;
using Galaxy.Client.ObvoDex.MK;
using Galaxy.Client.ObvoDex.WMS;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientObvoDex
{
    /// <summary>Galaxy.Client.ObvoDex's jobs through its own screens' code, on the obvodex objects of the Pisces catalog.</summary>
    [Collection("Client environment")]
    public class ObvoDexTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// Runs the form's QueryData with strId while dialogs are answered OK, then returns the
        /// rows of the named table in the named dataset field. An empty strId is passed through as
        /// it is.
        /// </summary>
        private static DataRow[] Query(Form list, string strDataSet, string strTable, string strId = "")
        {
            Answering(DialogResult.OK, () => Call(list, "QueryData", strId));
            return Field<DataSet>(list, strDataSet).Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>
        /// Sets the controls QueryData reads for a date range: the check box turns the filter on
        /// and the two editors give its ends. Call it before Query.
        /// </summary>
        private static void Dates(Form list, DateTime from, DateTime to)
        {
            Field<CheckBox>(list, "chkDT").Checked = true;
            Field<UltraDateTimeEditor>(list, "dtFrom").Value = from;
            Field<UltraDateTimeEditor>(list, "dtTo").Value = to;
        }

        /// <summary>A workbook the test makes: rows of cells from row 1, column 1 (null leaves a cell empty).</summary>
        private static string Workbook(params object[][] rows) => Workbook("Sheet1", rows);

        /// <summary>
        /// Writes an HSSF (.xls) workbook to a new random temp file and returns its path; the
        /// caller deletes it. Every value goes in through ToString as a text cell, so numbers
        /// arrive as strings. For example, rows[7] lands on row index 7, the sheet's eighth row.
        /// </summary>
        private static string Workbook(string strSheet, params object[][] rows)
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(strSheet);
            for (int r = 0; r < rows.Length; r++)
            {
                // Skipping a null row, rather than packing the rows together, keeps each array
                // index equal to its sheet row index.
                if (rows[r] == null) continue;
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] != null) row.CreateCell(c).SetCellValue(rows[r][c].ToString());
            }
            using (FileStream stream = File.Create(file)) book.Write(stream);
            return file;
        }

        private static DataRow Stock(string strInvoiceNo, string strSN)
        {
            // Lists Form_WH_Query's stock and returns the line of one invoice and serial number,
            // or null when there is none. SingleOrDefault throws if two lines match.
            return Query(new Form_WH_Query(), "dS", "List").SingleOrDefault(r => r["InvoiceNo"].ToString() == strInvoiceNo && r["SN"].ToString() == strSN);
        }

        /// <summary>One field saved as the part's grids save a cell edit (cls.DBUpdata, internal to the part).</summary>
        private static bool CellSaved(string strTable, string strId, string strField, string strValue)
        {
            // cls is internal to the ObvoDex assembly, so it is found by name through Form_KPI's
            // assembly. The five-string DBUpdata overload is picked explicitly and invoked as
            // static, with the key column fixed to ID, and its bool result is returned.
            return (bool)typeof(Form_KPI).Assembly.GetType("Galaxy.Client.ObvoDex.cls")
                .GetMethod("DBUpdata", new[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })
                .Invoke(null, new object[] { strTable, "ID", strId, strField, strValue });
        }

        /// <summary>
        /// Walks one invoice through entry, exit and return. Four handbags enter, three leave so
        /// the available quantity drops from 4 to 1, and the return brings it back to 4.
        /// </summary>
        [Fact]
        public void AnEntryInvoiceImportedFromItsWorkbookIsListedAndPickingItsGoodsForExitTakesThemFromStock()
        {
            // The entry layout that Form_In's 导出单证 writes: the invoice number on row 8, the lines from row 12, then totals.
            object[][] rows = new object[16][];
            rows[7] = new object[] { " INVOICE NO: LB-IN-1" };
            rows[11] = new object[] { "1", "Handbag", "LB", "4202210000", "M-1", "S-1", "4", "No", "", "2.5", "FR", "EUR", "400" };
            rows[12] = new object[] { "2", "Watch", "LB", "9102110000", "M-2", "S-2", "1", "Yes", "C-9", "0.5", "CH", "EUR", "900" };
            // Row index 13 holds the totals (5 pieces, 1300) and row index 15 the gross weight
            // line, from which txtGW is expected to read 4.
            rows[13] = new object[] { null, null, null, null, null, null, "5", null, null, "3", null, "EUR", "1300" };
            rows[15] = new object[] { " TOTAL GROSS : 4 KG" };
            string file = Workbook(rows);
            Form_In_New import = new Form_In_New();
            Call(import, "OpenFile", file);
            // The file is deleted as soon as it is read, so the rest of the test works on what
            // OpenFile put into the form.
            File.Delete(file);
            Assert.Equal("LB-IN-1", Field<TextBox>(import, "txtInvoiceNo").Text);
            Assert.Equal("4", Field<TextBox>(import, "txtGW").Text);
            Answering(DialogResult.OK, () => Call(import, "SaveData"));
            // A DialogResult of OK on the import form is how a successful save shows here.
            Assert.Equal(DialogResult.OK, import.DialogResult);

            Form_In list = new Form_In();
            // The date filter is turned off so that only the invoice number narrows the query.
            Field<CheckBox>(list, "chkDT").Checked = false;
            Field<TextBox>(list, "Q_InvNo").Text = "LB-IN-1";
            DataRow invoice = Query(list, "ds", "List").Single();
            // The import form's outID is the InvID of the invoice it saved.
            Assert.Equal(import.outID, invoice["InvID"].ToString());
            Assert.Equal(2, Field<DataSet>(list, "ds").Tables["Detail"].Rows.Count);

            // 挑货: three of the four handbags leave on a 保税展示 invoice; asking for more than is left is refused.
            Form_Out_New pick = new Form_Out_New();
            Field<TextBox>(pick, "txtInvoiceNo").Text = "LB-OUT-1";
            // The pick form's grid is bound to a DataTable of stock, and SaveData reads the 出境数量
            // typed into it.
            DataTable stock = (DataTable)Field<DataGridView>(pick, "grid").DataSource;
            DataRow handbag = stock.Rows.Cast<DataRow>().Single(r => r["InvoiceNo"].ToString() == "LB-IN-1" && r["SN"].ToString() == "1");
            handbag["出境数量"] = 9m;
            Answering(DialogResult.OK, () => Call(pick, "SaveData"));
            // Nine exceeds the four available, and the refusal shows as outID staying empty.
            Assert.Equal("", pick.outID);
            handbag["出境数量"] = 3m;
            Answering(DialogResult.OK, () => Call(pick, "SaveData"));
            Assert.NotEqual("", pick.outID);
            // 4 entered − 3 picked = 1 left available.
            Assert.Equal(1m, Convert.ToDecimal(Stock("LB-IN-1", "1")["可用数量"]));

            // 保税展示返回: the shown goods come back to stock.
            Form_Out exits = new Form_Out();
            Field<CheckBox>(exits, "chkDT").Checked = false;
            Field<TextBox>(exits, "Q_InvNo").Text = "LB-OUT-1";
            Assert.Equal("保税展示", Query(exits, "ds", "List").Single()["Catogory"]);
            UltraGrid grid = Field<UltraGrid>(exits, "ultGrid");
            // Back works on the grid's active row, here the single exit invoice found.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single();
            Answering(DialogResult.OK, () => Call(exits, "Back"));
            Assert.Equal(4m, Convert.ToDecimal(Stock("LB-IN-1", "1")["可用数量"]));
        }

        /// <summary>
        /// An entry invoice with one line is inserted straight into the tables. With that line
        /// active, ExcelBill must write nothing into the chosen folder.
        /// </summary>
        [Fact]
        public void ExportingTheDocumentOfAnEntryInvoicesItemLineDoesNothing()
        {
            // A random number keeps repeated runs from finding each other's invoices.
            string number = "LB-IN-" + new Random().Next(100000, 999999);
            Galaxy.Client.Smart.SQL.ExecDDL("INSERT INTO obvodex.Lanrobex_In (InvoiceNo, NW, GW, AddUser, AddTime) VALUES (N'" + number + "', 1, 2, 1, '2026-03-01')");
            // MAX(InvID) picks the newest invoice, the one just inserted.
            Galaxy.Client.Smart.SQL.ExecDDL("INSERT INTO obvodex.Lanrobex_In_Detail (InvID, SN, Name, Qty, Weight, Currency, Amount) SELECT MAX(InvID), '1', N'Handbag', 4, 2, N'EUR', 400 FROM obvodex.Lanrobex_In");
            Form_In list = new Form_In();
            Field<CheckBox>(list, "chkDT").Checked = false;
            Field<TextBox>(list, "Q_InvNo").Text = number;
            Query(list, "ds", "List");
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            // The active row is the first item line in the child band under the invoice, not the
            // invoice row itself.
            grid.ActiveRow = grid.Rows[0].ChildBands[0].Rows[0];
            string folder = Path.Combine(Path.GetTempPath(), "entry-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Answering(dialog =>
            {
                FieldInfo owner = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm").GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                if (owner.DeclaringType.IsInstanceOfType(dialog)) ((FolderBrowserDialog)owner.GetValue(dialog)).SelectedPath = folder;
                // Every dialog is closed with OK; the folder browser is pointed at the empty temp
                // folder first.
                dialog.DialogResult = DialogResult.OK;
            }, () => Call(list, "ExcelBill"));
            Assert.Empty(Directory.GetFiles(folder));
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// An exit invoice with one line, tied to a fresh entry line, is inserted. With that line
        /// active, ExcelBill runs with dialogs answered Cancel, and the test passes as long as
        /// nothing throws.
        /// </summary>
        [Fact]
        public void ExportingTheDocumentOfAnExitInvoicesItemLineDoesNothing()
        {
            string number = "LB-OUT-" + new Random().Next(100000, 999999);
            Galaxy.Client.Smart.SQL.ExecDDL("INSERT INTO obvodex.Lanrobex_In (InvoiceNo, NW, GW, AddUser, AddTime) VALUES (N'" + number + "', 1, 2, 1, '2026-03-01')");
            Galaxy.Client.Smart.SQL.ExecDDL("INSERT INTO obvodex.Lanrobex_In_Detail (InvID, SN, Name, Qty, Weight, Currency, Amount) SELECT MAX(InvID), '1', N'Handbag', 4, 2, N'EUR', 400 FROM obvodex.Lanrobex_In");
            Galaxy.Client.Smart.SQL.ExecDDL("INSERT INTO obvodex.Lanrobex_Out (InvoiceNo, Category, NW, GW, AddUser, AddTime) VALUES (N'" + number + "', N'保税展示', 1, 2, 1, '2026-03-01')");
            // The exit line takes the newest exit invoice and the newest entry line through the
            // two MAX subqueries.
            Galaxy.Client.Smart.SQL.ExecDDL("INSERT INTO obvodex.Lanrobex_Out_Detail (InvID, Inv_In_DTID, SN, Qty, Currency, Amount) SELECT (SELECT MAX(InvID) FROM obvodex.Lanrobex_Out), MAX(Inv_DTID), '1', 1, N'EUR', 100 FROM obvodex.Lanrobex_In_Detail");
            Form_Out exits = new Form_Out();
            Field<CheckBox>(exits, "chkDT").Checked = false;
            Field<TextBox>(exits, "Q_InvNo").Text = number;
            Query(exits, "ds", "List");
            UltraGrid grid = Field<UltraGrid>(exits, "ultGrid");
            grid.ActiveRow = grid.Rows[0].ChildBands[0].Rows[0];
            Answering(DialogResult.Cancel, () => Call(exits, "ExcelBill"));
        }

        /// <summary>
        /// Saves a master waybill with two sub-waybills, sets its arrival date, edits a batch cell
        /// and checks the board, then deletes the master and checks that its board rows are gone.
        /// </summary>
        [Fact]
        public void ANewMasterWaybillGoesOnTheBoardWithItsSubWaybillsAndABoardEditReachesItsBatch()
        {
            Form_Shipment list = new Form_Shipment();
            // The master waybill as Form_Shipment_Info hands it over.
            Call(list, "Save_Shipment", "999-55555555", "巴黎", "FD-7001 FD-7002", "30", "3", "空运", "航空运输", "浦东机场", "进口", "一般贸易");
            DataRow master = Field<DataSet>(list, "dS").Tables["总运单"].Rows.Cast<DataRow>().Single(r => r["总运单号"].ToString() == "999-55555555");
            Assert.Equal("FD-7002", master["分运单(2)"]);

            // The arrival date is entered on the master's row, and the board lists by arrival date.
            Assert.True(CellSaved("obvodex.FENDAZO_Shipment", master["总运单ID"].ToString(), "到港日期", "2026-03-02"));
            Form_KPI board = new Form_KPI();
            Dates(board, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
            DataRow[] batches = Query(board, "norviRel_总动态表", "NORVIREL_总动态表").Where(r => r["总运单号"].ToString() == "999-55555555").ToArray();
            // The numbers are sorted before comparing because the query's row order is not
            // checked.
            Assert.Equal(new[] { "FD-7001", "FD-7002" }, batches.Select(r => r["分运单号"].ToString()).OrderBy(x => x).ToArray());
            // A cell edit on the board.
            Assert.True(CellSaved("obvodex.FENDAZO_Shipment_Sub_Batch", batches[0]["ID"].ToString(), "报关单号", "220120260000000777"));
            Assert.Contains(Query(board, "norviRel_总动态表", "NORVIREL_总动态表"), r => r["报关单号"].ToString() == "220120260000000777");

            // Deleting the master takes its sub-waybills and their board rows with it.
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["总运单号"].Text == "999-55555555");
            // The confirmation is answered OK so that the delete goes ahead.
            Answering(DialogResult.OK, () => Call(list, "Del_Shipment"));
            Assert.DoesNotContain(Query(board, "norviRel_总动态表", "NORVIREL_总动态表"), r => r["总运单号"].ToString() == "999-55555555");
        }

        [Fact]
        public void AnAfternoonTimeEnteredWithItsMarkerIsSavedInTheAfternoon()
        {
            // A random number keeps this master apart from earlier runs.
            string number = "999-" + new Random().Next(10000000, 99999999);
            Form_Shipment list = new Form_Shipment();
            Call(list, "Save_Shipment", number, "巴黎", "FD-7101", "10", "1", "空运", "航空运输", "浦东机场", "进口", "一般贸易");
            string id = Field<DataSet>(list, "dS").Tables["总运单"].Rows.Cast<DataRow>().Single(r => r["总运单号"].ToString() == number)["总运单ID"].ToString();
            // The value carries the 下午 marker with a 12-hour time, as a grid cell edit can hand it
            // over.
            Assert.True(CellSaved("obvodex.FENDAZO_Shipment", id, "到港日期", "2026-03-02 下午 02:30:00"));
            // Reading straight from the table checks the stored value: 下午 02:30 must be kept as
            // 14:30.
            Assert.Equal(new DateTime(2026, 3, 2, 14, 30, 0), Convert.ToDateTime(Galaxy.Client.Smart.SQL.GetDataTable("SELECT 到港日期 FROM obvodex.FENDAZO_Shipment WHERE 总运单ID = " + id).Rows[0][0]));
        }

        [Fact]
        public void TheMKImportAddsTheItemsOfItsWorkbookThatTheLibraryLacks()
        {
            // Array index 2 is the sheet's third row; both lines fill column 4 so that both are
            // kept.
            object[][] rows = new object[4][];
            // The import reads columns 4 (a line is kept when it is filled), 9 (Style Code), 18 (品名) and 21 (Remark).
            rows[2] = new object[] { null, null, null, "x", null, null, null, null, "MK-7001", null, null, null, null, null, null, null, null, "围巾", null, null, "R" };
            rows[3] = new object[] { null, null, null, "x", null, null, null, null, "MK-1001", null, null, null, null, null, null, null, null, "手提包", null, null, "R" };
            string file = Workbook(rows);
            Item_New import = new Item_New();
            // The library's items, which the form starts loading when it is made, are read before the file is opened.
            SpinWait.SpinUntil(() => Field<DataTable>(import, "db_Items") != null, 10000);
            Call(import, "OpenFile", file);
            File.Delete(file);
            // button1_Click saves the imported lines, with any dialog answered OK.
            Answering(DialogResult.OK, () => Call(import, "button1_Click", null, EventArgs.Empty));
            MK_Item form = new MK_Item();
            Field<ComboBox>(form, "cbo_Key").Text = "Style Code";
            Field<TextBox>(form, "txt_Value").Text = "MK-7001";
            // Searching the library by Style Code finds the added item with the 品名 read from its
            // row.
            Assert.Equal("围巾", Query(form, "dS", "Item").Single()["品名"]);
        }

        /// <summary>
        /// The same two days are queried for the showroom alone and for all stores, and in both
        /// cases the first report row shows one bill of 5000.
        /// </summary>
        [Fact]
        public void TheCustomsReviewCountsTheTransferBillsOfEachDay()
        {
            // the showroom's bill, also under 全部店铺
            foreach (string store in new[] { "展厅", "全部店铺" })
            {
                Form_CustomsCheck form = new Form_CustomsCheck();
                Field<ComboBox>(form, "cb_Store").Text = store;
                Dates(form, new DateTime(2026, 1, 5), new DateTime(2026, 1, 6));
                Answering(DialogResult.OK, () => Call(form, "QueryData", ""));
                DataRow day = Field<DS_CustomsReport>(form, "dS_CustomsReport").Report.Rows[0];
                Assert.Equal(1, day["分拨展出票数"]);
                Assert.Equal(5000m, day["分拨展出金额"]);
            }
        }

        [Fact]
        public void TheCustomsReviewShowsTheSalesTaxApartFromTheSalesAmount()
        {
            // A day picked at random within 3000 days makes it unlikely that any other transfer
            // bill falls on it, so the report row holds only this test's bill.
            DateTime day = new DateTime(2030, 1, 1).AddDays(new Random().Next(3000));
            Galaxy.Client.Smart.SQL.ExecDDL("INSERT INTO obvodex.WMS_TransferBill (日期, 类别, FromStore, ToStore) VALUES ('" + day.ToString("yyyy-MM-dd") + "', N'销售', N'一号库', N'')");
            // The detail line carries an amount of 1000 and a tax of 170; the report must show
            // them in their own columns and not add them together.
            Galaxy.Client.Smart.SQL.ExecDDL("INSERT INTO obvodex.WMS_TransferBillDetail (TransferBill_ID, 数量, 净重, 币种, 金额, 税款) SELECT MAX(TransferBill_ID), 2, 1, N'EUR', 1000, 170 FROM obvodex.WMS_TransferBill");
            Form_CustomsCheck form = new Form_CustomsCheck();
            Field<ComboBox>(form, "cb_Store").Text = "一号库";
            Dates(form, day, day);
            Answering(DialogResult.OK, () => Call(form, "QueryData", ""));
            DataRow row = Field<DS_CustomsReport>(form, "dS_CustomsReport").Report.Rows[0];
            Assert.Equal(new[] { 1000m, 170m }, new[] { row["销售金额"], row["销售税款"] }.Select(Convert.ToDecimal));
        }

        [Fact]
        public void AMasterWaybillIsListedWithItsSubWaybills()
        {
            // The master waybill with id "1" is one the catalog already holds, listed with its
            // first sub-waybill.
            DataRow row = Query(new Form_Shipment(), "dS", "总运单", "1").Single();
            Assert.Equal("999-12345678", row["总运单号"]);
            Assert.Equal("FD-0001", row["分运单(1)"]);
        }

        [Fact]
        public void TheStatusBoardListsTheDeclarationsArrivedBetweenTheDates()
        {
            Form_KPI form = new Form_KPI();
            Dates(form, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            // Single requires exactly one declaration in the month.
            DataRow row = Query(form, "norviRel_总动态表", "NORVIREL_总动态表").Single();
            Assert.Equal("220120260000000001", row["报关单号"]);
        }

        [Fact]
        public void TheMKLibraryIsSearchedByTheChosenColumn()
        {
            MK_Item form = new MK_Item();
            Field<ComboBox>(form, "cbo_Key").Text = "品名";
            Field<TextBox>(form, "txt_Value").Text = "手表";
            DataRow row = Query(form, "dS", "Item").Single();
            Assert.Equal("MK-1002", row["Style Code"]);
        }

        [Fact]
        public void TheMivatiaCatalogueListsItemsWithTheirHSCodesAndTakesEveryValidRowOfAHandwrittenSheet()
        {
            DataRow[] rows = Query(new Form_Mivatia(), "dataSet1", "mivatia");
            // The existing catalogue's first column holds the two item numbers, in this order.
            Assert.Equal(new[] { "MV-001", "MV-002" }, rows.Select(r => r[0].ToString()).ToArray());

            // 更新: HS codes in column B, item numbers in column C; a row with a 6-digit code is skipped.
            string file = Workbook("手写单", new object[] { "1", "85171200", "MV-UPD-1" }, new object[] { "2", "123456", "MV-UPD-2" },
                new object[] { "3", "8517620000", "MV-UPD-3" });
            Form_Mivatia form = new Form_Mivatia();
            Answering(dialog =>
            {
                if (dialog.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                {
                    // The editable file-name box of the open-file window is matched by its exact
                    // ComboBox type and its DropDown style; the path goes in there, and Open is
                    // then clicked.
                    dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                }
                else dialog.DialogResult = DialogResult.OK;
            }, () => Assert.True((bool)Call(form, "Update_do")));
            File.Delete(file);
            // The rows taken from the sheet follow the existing items, in sheet order.
            Assert.Equal(new[] { "MV-001", "MV-002", "MV-UPD-1", "MV-UPD-3" },
                Field<DataSet>(form, "dataSet1").Tables["mivatia"].Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
        }
    }
}
