/*
 * Exercises more screens through their private members: the ESW article-history dialog after an
 * inbound document is uploaded, the export finance query's warning about a month without a
 * purchase rate, domestic duties listed by Form_FinPayTax, article numbers read from specs in
 * Form_ItemFromExcel, the unconfirmed-import list after two queries, and the article column of the
 * final-results sheet. Tests seed rows either through the server's ESW import (SendInbound) or
 * straight SQL. They then read a screen's dataset field or its written sheet. Sql, SendInbound,
 * ImportRows, Said and CellArgs come from the other part of NORVANIXTests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.NORVANIX;
using Infragistics.Win.UltraWinGrid;
using NPOI.SS.UserModel;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientNORVANIX
{
    /// <summary>Galaxy.Client.NORVANIX's jobs: an article's ESW history, the export finance lists and the domestic sales' duties.</summary>
    public partial class NORVANIXTests
    {
        [Fact]
        public void AnArticlesInboundDescriptionIsOfferedFromItsHistory()
        {
            // strSup is a five-digit supplier code, and the article is 6, that code, and 01 (e.g.
            // 42817 gives 64281701), so each run has an article history of its own.
            string strSup = new Random().Next(10000, 99999).ToString(), strArticle = "6" + strSup + "01";
            eswDS_in_temp ds = new eswDS_in_temp();
            // One bill in USD at 7.1 with a single line for the article carrying name 椅子, model
            // 木制, elements 品牌:无, HS code 9401690000 and unit 个; these are the values the history
            // later offers.
            eswDS_in_temp.bill_dtRow line = ds.bill_dt.Addbill_dtRow(ds.bill.AddbillRow("", "一般贸易", ds.sup.AddsupRow(strSup, UserManagement.CurrentUser.UserId), 1, "USD", 7.1),
                strSup, strArticle, "椅子", "木制", "品牌:无", 10, 1, 50, 60, 125, 1.2, "9401690000", "个");
            // The line needs a source row naming its CSM and carton, or the upload would hold no
            // goods for it.
            ds.bill_dt_from.Addbill_dt_fromRow(line, strSup, strArticle, 10, 1, "CSMH" + strSup, "CTN0001");
            Assert.DoesNotContain("失败", SendInbound(ds));

            // As Form_ESW_In's click on a line's article: the history dialog, whose row's button takes its description.
            Form_ESW_Art_history art = null;
            // Any form other than the history dialog is closed with OK. The history dialog instead
            // gets a click on cell 0 of its single row, the way a user picks a past description.
            Answering(f =>
            {
                // grid stays null for every form that is not Form_ESW_Art_history, which sends it
                // to the OK branch.
                UltraGrid grid = f is Form_ESW_Art_history ? Field<UltraGrid>(f, "ultraGrid1") : null;
                if (grid == null) f.DialogResult = DialogResult.OK;
                else Call(f, "ultraGrid1_ClickCellButton", grid, CellArgs(grid.Rows.Single().Cells[0]));
            }, () => art = new Form_ESW_Art_history(strArticle, strSup));
            using (art)
            {
                // Clicking the row's button must have closed the dialog with OK.
                Assert.Equal(DialogResult.OK, art.DialogResult);
                // The offered text joins name, model, HS code, unit and elements with |. This is
                // not the order they were sent in, so the order is part of what is checked.
                Assert.Equal("椅子|木制|9401690000|个|品牌:无", art.histroy);
            }
        }

        /// <summary>What 出口报关单's 查询 says before its query dialog (cancelled).</summary>
        private static List<string> QueryFinBills()
        {
            // Collects the title and text of every form that opens during the query, in order.
            List<string> said = new List<string>();
            using (Form_FinBills form = new Form_FinBills())
            {
                // Each form is recorded and cancelled, so the query dialog never runs a query; a
                // ToolStripSplitButton captioned 查询 stands as the sender.
                Answering(f => { said.Add(Said(f)); f.DialogResult = DialogResult.Cancel; },
                    () => Call(form, "Query", new ToolStripSplitButton("查询"), EventArgs.Empty));
            }
            return said;
        }

        [Fact]
        public void TheExportDeclarationsQuerySaysSoWhileAPurchaseVouchersMonthHasNoRate()
        {
            // The year is 20 followed by 40 to 98 and the month 1 to 8 after a 0. This is far
            // enough ahead that no purchase rate can exist for it yet.
            string strMonth = "20" + new Random().Next(40, 99) + "-0" + new Random().Next(1, 9);
            // A USD export invoice dated on the 15th of that month gives the month a purchase
            // voucher without a rate, which is what the warning looks for.
            Sql("INSERT INTO t_NORVANIX_Invoice (InvoiceNO, Currency, VATDate, BusinessCategory, Warehouse) VALUES ('YM" + strMonth + "', 'USD', '"
                + strMonth + "-15', N'出口', N'松江仓库'); SELECT 1 AS Done");
            Assert.Contains("年月份没有固定！", QueryFinBills());
            // The month's purchase rate from its Excel file (出口发票's PurchaseRate).
            Assert.Equal(1, ImportRows(new Form_FinBookingrate(), strMonth, "USD", "6.5"));
            // Once a rate row for that month and USD is imported, the same query no longer warns.
            Assert.DoesNotContain("年月份没有固定！", QueryFinBills());
        }

        [Fact]
        public void ADomesticDeclarationsDutiesAreListedForItsTaxesAndThoseUnder50AreNone()
        {
            // A domestic-sale declaration with the duties of its tax bill (customs data, from outside the client).
            string strBar = "2201" + DateTime.Now.ToString("HHmmssfff").PadLeft(14, '3');
            // Stored duties are 关税 120.5 and 增税 30, with 完税金额 980; the test reads back how each is
            // listed.
            Sql("INSERT INTO t_NORVANIX_Invoice (InvoiceNO, BusinessCategory, Warehouse) VALUES ('T" + strBar + "', N'内贸', N'松江仓库');"
                + " INSERT INTO t_NORVANIX_Invoice_CustomBar (InvoiceID, ShowID, CustomBarCode1, 关税, 增税, 完税金额)"
                + " SELECT MAX(ID), 1, '" + strBar + "', 120.5, 30, 980 FROM t_NORVANIX_Invoice; SELECT 1 AS Done");
            using (Form_FinPayTax form = new Form_FinPayTax())
            {
                // OK answers anything shown while the query with no conditions runs.
                Answering(DialogResult.OK, () => Call(form, "QueryData", "<Conditions></Conditions>"));
                // The dataset holds every domestic declaration, so the row is picked out by its
                // bar code.
                DataRow row = Field<DS_FinPayTax>(form, "dS_FinPayTax").v_报关单税1.Rows.Cast<DataRow>().Single(r => r["内销进口报关单"].ToString() == strBar);
                // 关税 120.5 and 完税金额 980 are listed as stored, while 增税 30, under 50, is listed as
                // 0.
                Assert.Equal(new[] { 120.5m, 0m, 980m }, new[] { "关税", "增税", "完税金额" }.Select(c => decimal.Parse(row[c].ToString())));
            }
        }

        /// <summary>商品导入 from Excel: a spec that is or ends with its article number gives that number and nothing after it.</summary>
        [Fact]
        public void AnArticleNumberAtTheEndOfASpecIsRead()
        {
            using (Form_ItemFromExcel form = new Form_ItemFromExcel())
            {
                // DT gets one row whose 序号 is 1, the number passed to ArticleNo below.
                Field<DataTable>(form, "DT").Rows.Add()["序号"] = "1";
                Call(form, "ArticleNo", "12345678", "1");
                // The spec that is only an article number gives DT1 exactly one row with that
                // number.
                Assert.Equal(new[] { "12345678" }, Field<DataTable>(form, "DT1").Rows.Cast<DataRow>().Select(r => r["ArticleNo"].ToString()));
                // FristNo on a spec that is the number alone returns it whole.
                Assert.Equal("12345678", Call(form, "FristNo", "12345678"));
                // GetSpec on a name followed by the number returns an empty string, because
                // nothing follows the number.
                Assert.Equal("", Call(form, "GetSpec", "椅子12345678"));
            }
        }

        /// <summary>入库海关北辰都未确认: 查询 twice lists an unconfirmed import's bar code once.</summary>
        [Fact]
        public void AnUnconfirmedImportIsListedOnceAfterASecondQuery()
        {
            // Filler 5 for this import declaration, which has only its CustomBarCode set and no
            // confirmation at all.
            string strBar = "2201" + DateTime.Now.ToString("HHmmssfff").PadLeft(14, '5');
            Sql("INSERT INTO t_NORVANIX_Invoice (InvoiceNO, BusinessCategory, Warehouse) VALUES ('N" + strBar + "', N'进口', N'松江仓库');"
                + " INSERT INTO t_NORVANIX_Invoice_CustomBar (InvoiceID, ShowID, CustomBarCode) SELECT MAX(ID), 1, '" + strBar + "' FROM t_NORVANIX_Invoice; SELECT 1 AS Done");
            using (Form_NoConfirmIn form = new Form_NoConfirmIn())
            {
                Call(form, "Query", null, EventArgs.Empty);
                Call(form, "Query", null, EventArgs.Empty);
                // Two queries in a row must not pile a second result onto the first: the bar code
                // has to appear exactly once.
                Assert.Single(Field<DS_Form_NewInAllNoC>(form, "dS_Form_NewInAllNoC").DataTable1.Rows.Cast<DataRow>(), r => r["报关条码"].ToString() == strBar);
            }
        }
    }

    public partial class ExcelReportTests
    {
        /// <summary>最终结果 Excel报表 of an export declaration's line confirmed out of the book: its article in the sheet's last column.</summary>
        [Fact]
        public void TheFinalResultsSheetListsALinesArticle()
        {
            // Filler 4 for an export with one line of 10 at 125 under link 7.
            string strBar = "2201" + DateTime.Now.ToString("HHmmssfff").PadLeft(14, '4');
            ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                "INSERT INTO t_NORVANIX_Invoice (InvoiceNO, LinkNo, CSMID, ContainerNo, Bookingrate, BusinessCategory, Warehouse) VALUES ('F" + strBar + "', '7', 'CSMF', 'CONTF', 6.5, N'出口', N'松江仓库');"
                + " INSERT INTO t_NORVANIX_Invoice_Detail (ID, ShowID, Page, KBookID, ArticleNo, HSCode, ZZ1, QTY, Amount) SELECT MAX(ID), 1, 1, 1, '70000001', '9401690000', N'椅子', 10, 125 FROM t_NORVANIX_Invoice;"
                + " INSERT INTO t_NORVANIX_Invoice_CustomBar (InvoiceID, ShowID, CustomBarCode, CustomCheckTime) SELECT MAX(ID), 1, '" + strBar + "', GETDATE() FROM t_NORVANIX_Invoice; SELECT 1 AS Done", false });
            List<string> status = new List<string>();
            using (Form_FinResult form = new Form_FinResult())
            {
                Call(form, "QueryData", "<Conditions><Condition Name=\"报关单号\" Type=\"VarChar\" Value1=\"" + strBar + "\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>");
                // Run must report no errors for the export to count.
                Assert.Empty(Run(() => Call(form, "FinalResult2Excel"), status));
            }
            ISheet sheet = Shown(status);
            // Row index 3 is the first line row. Column 6 holds the declaration's bar code, and
            // column 24, the sheet's last, holds the article 70000001.
            Assert.Equal(new[] { strBar, "70000001" }, new[] { 6, 24 }.Select(c => sheet.GetRow(3).GetCell(c).ToString()));
        }
    }
}
