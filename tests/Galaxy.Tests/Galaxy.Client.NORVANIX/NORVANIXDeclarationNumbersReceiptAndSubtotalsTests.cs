/*
 * Checks three screens against rows written straight into the database: a domestic declaration's
 * bar code and inspection number typed into Form_CustomBarCode's grid, a pasted finance receipt
 * giving a confirmed declaration its FinPayTaxJobNo through Form_FinPayTax, and the subtotal row
 * of Form_FinResult's Excel export. Each test makes its own invoice with a time-based number, so
 * later queries pick out only its rows. Each drives the form through the reflection helpers and
 * dialog answers of the class's other part, then reads the outcome back through SQL or the written
 * sheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.NORVANIX;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinGrid;
using NPOI.SS.UserModel;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientNORVANIX
{
    /// <summary>Faults found in Galaxy.Client.NORVANIX's screens: a declaration's numbers entered, the finance receipt, 最终结果's subtotals.</summary>
    public partial class NORVANIXTests
    {
        [Fact]
        public void ADeclarationsDomesticImportBarCodeAndInspectionNumberAreSavedAndShownAgain()
        {
            // strNo is the time to the millisecond, nine digits, e.g. 101530123. PadLeft(14, '5')
            // gives 55555101530123, and the four-digit prefix brings the bar code to 18
            // characters. The inspection number is built the same way with 6 as filler, so the two
            // typed values differ.
            string strNo = DateTime.Now.ToString("HHmmssfff"), strBar = "2202" + strNo.PadLeft(14, '5'), strCIQ = "3101" + strNo.PadLeft(14, '6');
            // One batch inserts the invoice, gives it a first declaration row by taking the
            // highest invoice ID, and ends by selecting that ID again, so Rows[0][0] is the new
            // invoice's ID as text.
            string strID = Sql("INSERT INTO t_NORVANIX_Invoice (InvoiceNO, BusinessCategory, Warehouse) VALUES ('B" + strNo + "', N'内贸', N'松江仓库');"
                + " INSERT INTO t_NORVANIX_Invoice_CustomBar (InvoiceID, ShowID) SELECT MAX(ID), 1 FROM t_NORVANIX_Invoice; SELECT MAX(ID) FROM t_NORVANIX_Invoice").Rows[0][0].ToString();
            // The handler may meet the bar-code form more than once. This flag lets only the first
            // pass type into the grid; later passes just close with OK.
            bool typed = false;
            Answering(f =>
            {
                if (f is Form_CustomBarCode && !typed)
                {
                    typed = true;
                    // Both values go into row 0, the single declaration (ShowID 1) inserted above,
                    // under the columns 内销进口海关条码 and 商检通关单号.
                    InfragisticsGridTests.Type(InfragisticsGridTests.View(Field<UltraGrid>(f, "Grid")), 0, "内销进口海关条码", strBar);
                    InfragisticsGridTests.Type(InfragisticsGridTests.View(Field<UltraGrid>(f, "Grid")), 0, "商检通关单号", strCIQ);
                }
                // Every form the handler gets is closed with OK, the bar-code form included once
                // filled; the assertion below relies on that answer to have the typed values
                // stored.
                f.DialogResult = DialogResult.OK;
            }, () => new Form_CustomBarCode().InputBarCode(strID, "国内销售"));
            // v_Input_CustomBarCode is read by invoice ID, and its two columns must hold exactly
            // the typed strings, in that order.
            Assert.Equal(new object[] { strBar, strCIQ }, Sql("SELECT 内销进口海关条码, 商检通关单号 FROM v_Input_CustomBarCode WHERE InvoiceID = " + strID).Rows[0].ItemArray);
        }

        [Fact]
        public void AFinanceReceiptGivesAConfirmedDeclarationItsJobNo()
        {
            // Same 18-character shape as above, with 7 as filler, so this test's declaration
            // cannot match another's built in the same millisecond.
            string strBar = "2201" + DateTime.Now.ToString("HHmmssfff").PadLeft(14, '7');
            // The declaration is stored already carrying duties 120 and 80, an EDI sending ID, and
            // a confirmation by admin with its time. This is the confirmed state the receipt is
            // applied to.
            Sql("INSERT INTO t_NORVANIX_Invoice (InvoiceNO, BusinessCategory, Warehouse) VALUES ('R" + strBar + "', N'内贸', N'松江仓库');"
                + " INSERT INTO t_NORVANIX_Invoice_CustomBar (InvoiceID, ShowID, CustomBarCode1, 关税, 增税, EDI发送, BRIDEVOConfirm, BRIDEVOConfirmTime)"
                + " SELECT MAX(ID), 1, '" + strBar + "', 120, 80, '7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c3001', 'admin', GETDATE() FROM t_NORVANIX_Invoice; SELECT 1 AS Done");
            using (Form_FinPayTax form = new Form_FinPayTax())
            {
                // FinConfirm is invoked on a shown form, as a user's click would be, and its
                // receipt dialog is answered by the handler below.
                form.Show();
                // 财务回执: the receipt's line, the declaration's bar code and the finance's JobNo (as pasted from its sheet)
                Answering(f =>
                {
                    // The pasted line is the bar code, a tab, then J followed by the bar code as
                    // the JobNo. The receipt dialog's only TextBox takes it, and OK submits it.
                    if (f is Galaxy.Client.BRIDEVO.Form_FinReturnReceipt) f.Controls.OfType<TextBox>().Single().Text = strBar + "\tJ" + strBar;
                    f.DialogResult = DialogResult.OK;
                }, () => Call(form, "FinConfirm", null, EventArgs.Empty));
            }
            // The declaration is found by CustomBarCode1 and must now hold the JobNo from the
            // pasted line's second column.
            Assert.Equal("J" + strBar, Sql("SELECT FinPayTaxJobNo FROM t_NORVANIX_Invoice_CustomBar WHERE CustomBarCode1 = '" + strBar + "'").Rows[0][0]);
            // the EDI release shows who made it, as the duty confirmation does
            Assert.Equal("Administrator", Sql("SELECT 内贸进口EDI放行 FROM v_报关单税1 WHERE 内销进口报关单 = '" + strBar + "'").Rows[0][0]);
        }
    }

    public partial class ExcelReportTests
    {
        /// <summary>最终结果 Excel报表: a link's subtotal row repeats its link number in column 1 and sums its lines (written as text, Excel takes them as numbers).</summary>
        [Fact]
        public void TheFinalResultsSubtotalRowNamesItsLinkAndSumsItsLines()
        {
            // strLink is a three-digit link number from 100 to 998 (Next's upper bound is
            // exclusive), the text the subtotal row must repeat in its first cell.
            string strBar = "2201" + DateTime.Now.ToString("HHmmssfff").PadLeft(14, '8'), strLink = new Random().Next(100, 999).ToString();
            // ExecuteSql is called with false as its second argument, as the Sql helper does. The
            // batch writes an export invoice at rate 6.5 with two detail lines worth 30.0 and
            // 102.5 on page 1, and a checked declaration carrying the bar code.
            ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                "INSERT INTO t_NORVANIX_Invoice (InvoiceNO, LinkNo, CSMID, ContainerNo, Bookingrate, BusinessCategory, Warehouse) VALUES ('S" + strBar + "', '" + strLink + "', 'CSMS', 'CONTS', 6.5, N'出口', N'松江仓库');"
                + " INSERT INTO t_NORVANIX_Invoice_Detail (ID, ShowID, Page, KBookID, ArticleNo, HSCode, ZZ1, QTY, Amount) SELECT MAX(ID), 1, 1, 1, '70000002', '9401690000', N'椅子', 10, 30.0 FROM t_NORVANIX_Invoice;"
                + " INSERT INTO t_NORVANIX_Invoice_Detail (ID, ShowID, Page, KBookID, ArticleNo, HSCode, ZZ1, QTY, Amount) SELECT MAX(ID), 2, 1, 2, '70000003', '9401690000', N'椅子', 4, 102.5 FROM t_NORVANIX_Invoice;"
                + " INSERT INTO t_NORVANIX_Invoice_CustomBar (InvoiceID, ShowID, CustomBarCode, CustomCheckTime) SELECT MAX(ID), 1, '" + strBar + "', GETDATE() FROM t_NORVANIX_Invoice; SELECT 1 AS Done", false });
            // status receives what the export reports while it runs; Shown(status) below gives the
            // sheet it wrote.
            List<string> status = new List<string>();
            using (Form_FinResult form = new Form_FinResult())
            {
                // The condition selects only this test's declaration, by exact bar code with no
                // range and no blur, so the sheet holds its two lines and one subtotal.
                Call(form, "QueryData", "<Conditions><Condition Name=\"报关单号\" Type=\"VarChar\" Value1=\"" + strBar + "\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>");
                Assert.Empty(Run(() => Call(form, "FinalResult2Excel"), status));
            }
            // Row index 5 is the sixth row. The two lines sit in Excel rows 4 and 5 (indices 3 and
            // 4), and the subtotal follows right after them.
            IRow subtotal = Shown(status).GetRow(5);
            // Cell 0 must repeat the link number, and column index 11 is Excel column L, so
            // SUM(L4:L5) adds exactly the two lines above.
            Assert.Equal(new[] { strLink, "SUM(L4:L5)" }, new[] { subtotal.GetCell(0).ToString(), subtotal.GetCell(11).CellFormula });
            // 美元离岸价 30 + 102.5 and 计税金额 at the rate 6.5, as the lines' numbers sum
            Assert.Equal(new[] { 132.5, 861.25 }, new[] { subtotal.GetCell(11).NumericCellValue, subtotal.GetCell(18).NumericCellValue });
            // Excel's SUM skips text cells, so the total above is only 132.5 if a line's cell in
            // column L is stored as a number.
            Assert.Equal(CellType.Numeric, subtotal.Sheet.GetRow(3).GetCell(11).CellType);
        }
    }
}
