/*
 * Calls Galaxy.Client.HP's screen methods directly to check part lookups, customs and tax
 * confirmations, finance receipts, the tax list, certificates and batch queries. Private fields
 * are set by reflection before the query methods run. A grid button click is simulated by building
 * a CellEventArgs for a cell through its non-public constructor. Tests that need their own
 * declarations insert them under an 18-character barcode built from the clock, and they read,
 * check and delete them through HPDiscusImportTests.Sql. Tests that switch the LoginWH setting
 * restore it in finally.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.HP;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientHP
{
    /// <summary>Galaxy.Client.HP's jobs through its own screens' code, on the BRIDEVO catalog (server stand-in Galaxy.Server.BRIDEVO).</summary>
    [Collection("Client environment")]
    public class HPTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheBatchLookupOfPartNumbersFindsEachInTheBookWithItsItemAndShowsHsCodesWithTenDigits()
        {
            using (Form_Book_Article form = new Form_Book_Article())
            {
                // what Form_BatchQuery returns: the field, then one value per line; the second value is in no book
                typeof(Form_Book_Article).GetField("R", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, new[] { "料号", "10234567", "99999999" });
                // Any dialog QueryBills shows is answered OK.
                Answering(DialogResult.OK, () => Call(form, "QueryBills"));

                Galaxy.Client.HP.Ds.Book_Art book = Field<Galaxy.Client.HP.Ds.Book_Art>(form, "book_Art");
                // Single holds because only the part number found in a book gives a row; 99999999
                // adds none.
                Galaxy.Client.HP.Ds.Book_Art.v_帐册_料号Row row = book.v_帐册_料号.Cast<Galaxy.Client.HP.Ds.Book_Art.v_帐册_料号Row>().Single();
                Assert.Equal("10234567", row.料号);
                Assert.Equal(1, row.项号);
                // HS is expected with all ten digits.
                Assert.Equal("8471300000", row.HS);
                // the part number's item of the book, as its name, specification and unit
                Assert.Equal(new object[] { "电脑", "笔记本", "台" }, new[] { row["品名"], row["规格"], row["单位"] });
            }
        }

        [Fact]
        public void ADeclarationIsConfirmedByCustomsFromItsButtonAndUndoneTheSameDay()
        {
            // The login warehouse is switched for this test and set back to 奉贤保仓 in finally.
            Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.SetValue("LoginWH", "MC仓");
            try
            {
                using (Form_CustomBill form = new Form_CustomBill())
                {
                    form.Show();
                    typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "<Conditions></Conditions>");
                    Call(form, "QueryData");
                    Infragistics.Win.UltraWinGrid.UltraGrid grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "ultGrid");
                    // CellEventArgs has no public constructor, so one is built through reflection
                    // for the 海关确认 cell of CSM0020's row.
                    object click = System.Activator.CreateInstance(typeof(Infragistics.Win.UltraWinGrid.CellEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null,
                        new object[] { grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => r.Cells["CSMID"].Text == "CSM0020").Cells["海关确认"] }, null);
                    // Reads CustomCheck of declaration 20 from the database on every call, so the
                    // result of each click is seen as saved.
                    System.Func<object> check = () => ((System.Data.DataTable)typeof(Galaxy.Client.BRIDEVO.MainAddin).Assembly.GetType("Galaxy.Client.BRIDEVO.AK")
                        .GetMethod("ExecuteSql", new[] { typeof(string) }).Invoke(null, new object[] { "SELECT CustomCheck FROM CustomBill WHERE CustomBill_ID = 20" })).Rows[0][0];
                    // the declaration with its 18-digit barcode is confirmed by the user, and pressed again the same day undone
                    Call(form, "ultGrid_ClickCellButton", grid, click);
                    Assert.Equal(Galaxy.Client.Environment.UserManagement.CurrentUser.UserId, check());
                    Call(form, "ultGrid_ClickCellButton", grid, click);
                    Assert.Equal(System.DBNull.Value, check());
                    form.Close();
                }
            }
            finally { Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.SetValue("LoginWH", "奉贤保仓"); }
        }

        [Fact]
        public void TheTaxConfirmationOfAReleasedDomesticSaleWhoseDutiesAreEmptyCountsThemAsNought()
        {
            // an EDI-released domestic sale, found by its import barcode
            string bar = "2201" + System.DateTime.Now.ToString("HHmmssfff").PadLeft(14, '5');
            // The new id is one above the highest present, and the trailing SELECT gives the batch
            // a result table.
            HPDiscusImportTests.Sql("INSERT INTO CustomBill (CustomBill_ID, 业务类别, CSMID, Bar18A, EDI, 仓库) SELECT MAX(CustomBill_ID) + 1, N'内销', 'CSMHT1', '" + bar + "', 'admin', N'奉贤保仓' FROM CustomBill; SELECT 1 AS Done");
            try
            {
                using (Form_CustomBill form = new Form_CustomBill())
                {
                    form.Show();
                    // The private field R gets the field name and the barcode before QueryBills is
                    // called.
                    typeof(Form_CustomBill).GetField("R", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new[] { "内销进口海关条码", bar });
                    Call(form, "QueryBills");
                    // its duty and VAT not yet given (the catalog here keeps 0 for them), then its 关务付税确认 button
                    System.Data.DataRow bill = Field<Galaxy.Client.HP.Ds.CustomBill>(form, "customBill").v_报关单Head.Rows.Cast<System.Data.DataRow>().Single();
                    // Both taxes are emptied in the in-memory row only, before the button is
                    // pressed.
                    bill["关税"] = System.DBNull.Value;
                    bill["增税"] = System.DBNull.Value;
                    Infragistics.Win.UltraWinGrid.UltraGrid grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "ultGrid");
                    Infragistics.Win.UltraWinGrid.UltraGridCell confirm = grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => r.Cells["内销进口海关条码"].Text == bar).Cells["关务付税确认"];
                    Call(form, "ultGrid_ClickCellButton", grid, System.Activator.CreateInstance(typeof(Infragistics.Win.UltraWinGrid.CellEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { confirm }, null));
                    // The in-memory row gets 海关免征, and the same value is then read back from
                    // FinpayTaxJobNo in the database.
                    Assert.Equal("海关免征", bill["财务付税JobNo"]);
                    form.Close();
                }
                Assert.Equal("海关免征", HPDiscusImportTests.Sql("SELECT FinpayTaxJobNo FROM CustomBill WHERE Bar18A = '" + bar + "'").Rows[0][0]);
            }
            finally
            {
                // the declarations lists' tests count the login warehouse's declarations
                HPDiscusImportTests.Sql("DELETE FROM CustomBill WHERE Bar18A = '" + bar + "'; SELECT 1 AS Done");
            }
        }

        [Fact]
        public void AFinanceReceiptGivesEveryDeclarationOfItsBarcodeTheJobNo()
        {
            // two domestic sales declared under one import barcode
            string bar = "2201" + System.DateTime.Now.ToString("HHmmssfff").PadLeft(14, '4');
            // Each INSERT takes MAX + 1 after the one before it, so the two rows get consecutive
            // ids.
            HPDiscusImportTests.Sql("INSERT INTO CustomBill (CustomBill_ID, 业务类别, CSMID, Bar18A, 仓库) SELECT MAX(CustomBill_ID) + 1, N'内销', 'CSMHR1', '" + bar + "', N'奉贤保仓' FROM CustomBill;"
                + " INSERT INTO CustomBill (CustomBill_ID, 业务类别, CSMID, Bar18A, 仓库) SELECT MAX(CustomBill_ID) + 1, N'内销', 'CSMHR2', '" + bar + "', N'奉贤保仓' FROM CustomBill; SELECT 1 AS Done");
            try
            {
                // 财务回执: the barcode and the finance's JobNo, as read from the receipt's workbook
                using (Form_CustomBill form = new Form_CustomBill())
                    Answering(f =>
                    {
                        // The handler fills the receipt dialog's table with the barcode and a
                        // JobNo of "J" plus the barcode. It closes every form shown with OK.
                        if (f is Form_FinReturnReceipt) ((Form_FinReturnReceipt)f).Dt.Rows.Add(bar, "J" + bar);
                        f.DialogResult = DialogResult.OK;
                    }, () => Call(form, "FinReturnReceip", null, System.EventArgs.Empty));
                // Both declarations under the barcode must carry that JobNo.
                Assert.Equal(new object[] { "J" + bar, "J" + bar }, HPDiscusImportTests.Sql("SELECT FinpayTaxJobNo FROM CustomBill WHERE Bar18A = '" + bar + "'").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            }
            finally
            {
                // the declarations lists' tests count the login warehouse's declarations
                HPDiscusImportTests.Sql("DELETE FROM CustomBill WHERE Bar18A = '" + bar + "'; SELECT 1 AS Done");
            }
        }

        [Fact]
        public void ADomesticSaleWithADutyUnder50AndNoVATYetHasItsDutyCountedAsNought()
        {
            using (Form_CustomBill form = new Form_CustomBill())
            {
                Galaxy.Client.HP.Ds.CustomBill set = Field<Galaxy.Client.HP.Ds.CustomBill>(form, "customBill");
                // The row is added only to the form's data set; nothing is queried or saved.
                set.v_报关单Head.Rows.Add(9001, "内销", "CSM9001", null, null, null, null, null, 30m);
                Call(form, "ZeroTaxesBelow50");
                // The result is read from the same in-memory table: 关税 becomes 0 while 增税 stays
                // null.
                Assert.Equal(0m, set.v_报关单Head[0].关税);
                Assert.True(set.v_报关单Head[0].Is增税Null());
            }
        }

        [Fact]
        public void TheTaxPaymentListCountsTheEmptyDutiesOfADeclarationAsNought()
        {
            using (Form main = new Form())
            {
                StatusStrip status = new StatusStrip();
                status.Items.Add(new ToolStripStatusLabel { Name = "lblStatus" });
                main.Controls.Add(status);
                main.Show();
                using (Form_CustomBill form = new Form_CustomBill())
                {
                    // a domestic sale whose duty-paid amount, duty and VAT are not yet given
                    Field<Galaxy.Client.HP.Ds.CustomBill>(form, "customBill").v_报关单Head.Rows.Add(9002, "内销", "CSM9002");
                    // FinExcel writes the list for the one in-memory row and reports the file's
                    // path in lblStatus.
                    Call(form, "FinExcel", null, System.EventArgs.Empty);
                }
                // Pumps Windows messages every 50 ms for one second before the status label is
                // read.
                for (System.DateTime end = System.DateTime.Now.AddSeconds(1); System.DateTime.Now < end; System.Threading.Thread.Sleep(50)) Application.DoEvents();
                string file = status.Items["lblStatus"].Text.Substring("Excel: ".Length);
                NPOI.SS.UserModel.ISheet sheet;
                using (System.IO.FileStream stream = System.IO.File.OpenRead(file))
                    sheet = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheetAt(0);
                System.IO.File.Delete(file);
                // 完税金额, 关税, 增税 of its line
                Assert.Equal(new[] { "0", "0", "0" }, new[] { 4, 5, 6 }.Select(c => sheet.GetRow(1).GetCell(c).ToString()));
            }
        }

        [Fact]
        public void TheCertificatesListShowsEachLineOfACertificateWithItsDateSupplierAndArticle()
        {
            // The certificates list runs under the HP仓 warehouse, which is restored to 奉贤保仓 in
            // finally.
            Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.SetValue("LoginWH", "HP仓");
            try
            {
                using (Form_Coo form = new Form_Coo())
                {
                    typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "<Conditions></Conditions>");
                    Call(form, "QueryData");
                    // An empty filter sorted on 货号 returns every row, ordered by article.
                    System.Data.DataRow[] lines = Field<Galaxy.Client.HP.Ds.Coo>(form, "coo").vi_Coo_Report.Select("", "货号");
                    Assert.Equal(new[] { "10234567", "10234568" }, lines.Select(r => (string)r["货号"]));
                    // The first line's issue date, supplier, origin and import quantity.
                    Assert.Equal(new object[] { new System.DateTime(2026, 9, 1), "30001", "TH", 20m }, new[] { lines[0]["原产地证签发日期"], lines[0]["供应商号"], lines[0]["原产国"], lines[0]["进口数量"] });
                }
            }
            finally { Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.SetValue("LoginWH", "奉贤保仓"); }
        }

        [Fact]
        public void TheYitongBatchQueryListsAnArticlesLinesWithTheirFileAndDeclaration()
        {
            using (Galaxy.Client.HP.Report.Form_YiTong_InOutDT form = new Galaxy.Client.HP.Report.Form_YiTong_InOutDT())
            {
                // what the batch dialog returns: the dates (to tomorrow, as the screen drops lines dated after 00:00 of the
                // last day, and Galaxy.Client.BRIDEVO's print dialog may have dated INV0001 today), the field, one value a line
                typeof(Galaxy.Client.HP.Report.Form_YiTong_InOutDT).GetField("r", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, new[] { "发票日期*2026-10-01*" + System.DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), "Article", "10000001" });
                // Any dialog QueryBills shows is answered OK.
                Answering(DialogResult.OK, () => Call(form, "QueryBills"));
                // Rows.Find looks up the line whose primary key value is 1.
                System.Data.DataRow line = Field<Galaxy.Client.HP.Ds.YiTong_InOut>(form, "yiTong_InOut").vi_进出明细.Rows.Find(1);
                Assert.Equal(new object[] { "INV0001", "CSM0001", "JOB0001", "BI0001" }, new[] { line["发票号"], line["CSM"], line["JobNo"], line["出入库单据号"] });
            }
        }
    }
}
