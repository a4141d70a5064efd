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
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientNORVANIX
{
    /// <summary>036's jobs through its own screens' code, on the NORVANIX catalog (server stand-in Galaxy.Server.NORVANIX).</summary>
    [Collection("011 environment")]
    public class NORVANIXTests : IClassFixture<AdministrationEnvironment>
    {
        private static readonly Type ClsNORVANIX = typeof(MainAddin).Assembly.GetType("Galaxy.Client.NORVANIX.ClsNORVANIX", true);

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
                Assert.Equal(45, host.OpenEveryItem(new MainAddin()).Count);
            }
        }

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
            int kBookID = 1000 + new Random().Next(8000);
            using (Form_ItemEdit edit = Item(kBookID.ToString(), "松江仓库", "椅子", "10000001,10000002"))
            {
                Assert.True(edit.Save());
            }
            using (Form_ItemEdit edit = Item(kBookID.ToString(), "松江仓库", "木椅", "10000001"))
            {
                Assert.True(edit.Save());
            }
            using (Form_Item form = new Form_Item())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                DSItem ds = Field<DSItem>(form, "dSItem");
                DSItem.vi_NORVANIX_Item_ShowRow item = ds.vi_NORVANIX_Item_Show.Single(r => r.K帐册项号 == kBookID);
                Assert.Equal("木椅", item.品名);
                Assert.Equal("松江仓库", item.仓库);
                Assert.Equal(new[] { "10000001" }, ds.Item2ArticleNo.Where(r => r.K帐册项号 == kBookID).Select(r => r.ArticleNo));
                Assert.Equal("椅子", ds.vi_NORVANIX_Item_Log_Show.Single(r => r.K帐册项号 == kBookID).品名);
            }
        }

        [Fact]
        public void AnItemWithoutANumberOrOfAnUnknownBookIsNotBooked()
        {
            Answering(DialogResult.OK, () =>
            {
                using (Form_ItemEdit edit = Item("abc", "松江仓库", "椅子", ""))
                {
                    Assert.False(edit.Save());
                }
                using (Form_ItemEdit edit = Item("9999", "没有的帐册", "椅子", ""))
                {
                    Assert.False(edit.Save());
                }
            });
        }

        /// <summary>An export invoice file in the layout of Form_FinExportExcel's fourth format, with two lines.</summary>
        private static string MakeInvoiceFile(string strFolder, string strInvoiceNo)
        {
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = book.CreateSheet("Invoice");
            Action<int, int, string> cell = (r, c, v) => (sheet.GetRow(r - 1) ?? sheet.CreateRow(r - 1)).CreateCell(c - 1).SetCellValue(v);
            cell(11, 3, strInvoiceNo + "(A)");
            cell(11, 9, "2026-12-01");
            cell(12, 1, "CSM:CSM" + strInvoiceNo);
            cell(13, 2, "NORVANIX SONGJIANG");
            cell(14, 2, "NORVANIX EXPORT");
            cell(14, 5, "CUR:USD");
            cell(16, 1, "CTN:CONT" + strInvoiceNo);
            cell(16, 4, "SHIP:SH" + strInvoiceNo);
            string[][] lines = { new[] { "00001", "*10000001", "9401690000", "CHAIR", "椅子", "", "10", "50", "12.5", "125" },
                                 new[] { "00001", "10000003", "7013370000", "GLASS", "玻璃杯", "", "20", "8", "2", "40" } };
            for (int i = 0; i < lines.Length; i++)
            {
                for (int c = 0; c < lines[i].Length; c++) cell(22 + i, c + 1, lines[i][c]);
            }
            string strFile = Path.Combine(strFolder, strInvoiceNo + ".xls");
            using (FileStream fs = File.Create(strFile)) book.Write(fs);
            return strFile;
        }

        private static string Import(string strFolder)
        {
            using (Form_FinExportExcel form = new Form_FinExportExcel())
            {
                form.Show();
                Field<ComboBox>(form, "FileCategory").SelectedIndex = 1;   // 松江仓库
                Field<ComboBox>(form, "ExcelFormat").SelectedIndex = 3;    // 常州4号线
                form.Start(strFolder);
                form.WaitImport();
                return Field<TextBox>(form, "Pro").Text + Field<TextBox>(form, "Err").Text;
            }
        }

        [Fact]
        public void AnExportInvoiceImportedFromExcelIsConfirmedOutOfTheBookAndSummedInTheMonthlySummary()
        {
            string strInvoiceNo = "EX" + DateTime.Now.ToString("HHmmssfff");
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

            // The invoice's one declaration gets its customs bar code (Form_CustomBarCode's update).
            DataTable bars = (DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] {
                "SELECT 条码流水号 FROM v_报关单库存状态确认 WHERE InvoiceNO = '" + strInvoiceNo + "'", false });
            string strBarID = bars.Rows.Cast<DataRow>().Single()[0].ToString();
            string strBarCode = "2201" + strInvoiceNo.Substring(2).PadLeft(14, '0');
            string[,] update = { { "TableName", "t_NORVANIX_Invoice_CustomBar" }, { "TableIDFieldName", "BarID" }, { "TableID", strBarID },
                { "Field", "CustomBarCode" }, { "FieldValue", strBarCode } };
            Assert.True((bool)ClsNORVANIX.GetMethod("ExecuteSP_Update").Invoke(null, new object[] { update, "海关条码", strBarID }));

            using (Form_CheckBill check = new Form_CheckBill())
            {
                Assert.True((bool)Call(check, "SetCheckCategory", "出口报关单.出海关帐册确认"));
                Assert.EndsWith("没有找到该报关单！", (string)Call(check, "Confirm", "220100000000000000"));
                Assert.EndsWith("海关库存确认成功。", (string)Call(check, "Confirm", strBarCode));
                Assert.EndsWith("已经确认过了。", (string)Call(check, "Confirm", strBarCode));
            }

            using (Form_CheckOut form = new Form_CheckOut())
            {
                form.PrepareData(new System.Collections.Specialized.NameValueCollection { { "BusinessCategoty", "出口" } });
                Call(form, "QueryData", "<Conditions></Conditions>");
                DSCustomBillQuery.v_报关单库存状态确认Row bill = Field<DSCustomBillQuery>(form, "dSCustomBillQuery").v_报关单库存状态确认.Single(r => r.海关条码 == strBarCode);
                Assert.Equal("Administrator", bill.海关库存确认);
                Assert.False(bill.Is海关库存确认时间Null());
            }

            using (Form_MonthlySummary form = new Form_MonthlySummary())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                DS_MonthlySummary.vi_MonthlySummaryRow row = Field<DS_MonthlySummary>(form, "dS_MonthlySummary").vi_MonthlySummary.Single(r => r.海关条码 == strBarCode);
                Assert.Equal(165m, row.Amount);
                Assert.Equal(165m, row.DiscusAmount);
                Assert.Equal(1, row.报关单数);
                Assert.Equal("CSM" + strInvoiceNo, row.CSM);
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
            bool ok = RequestManagement.SendRequest(out strResult, "chaxun", "Galaxy.Server.NORVANIX.esw.Import_esw_in", values.GetXml(), false);
            return ok ? strResult : "失败：" + strResult;
        }

        [Fact]
        public void AnInboundESWDocumentIsListedWithItsDeclarationLinesAndCartons()
        {
            string strSup = new Random().Next(10000, 99999).ToString();
            eswDS_in_temp ds = new eswDS_in_temp();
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
                typeof(Form_ESW).GetMethod("QueryData", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null)
                    .Invoke(form, new object[] { "Galaxy.Server.NORVANIX.esw.Select_vi_esw" });
                DS_esw esw = Field<DS_esw>(form, "dS_esw1");
                DS_esw.vi_eswRow doc = esw.vi_esw.Single(r => r.供应商 == strSup);
                Assert.Equal("入库", doc.业务方向);
                Assert.Equal(1, doc.报关单数);
                Assert.Equal(30m, doc.商品总数);
                DS_esw.vi_esw_BarBillRow declaration = esw.vi_esw_BarBill.Single(r => r.esw流水号 == doc.esw流水号);
                DS_esw.vi_ESW_BarBill_DetailRow detail = esw.vi_ESW_BarBill_Detail.Single(r => r.报关单流水号 == declaration.报关单流水号);
                Assert.Equal(12.5m, detail.Price);
                Assert.Equal(new[] { "CSM0001", "CSM0002" }, esw.vi_ESW_BarBill_Detail_From.Where(r => r.eswBarDtID == detail.报关明细ID).Select(r => r.CSMID).OrderBy(s => s));
            }
        }

        [Fact]
        public void AnESWDocumentWithoutDeclarationsIsRefused()
        {
            eswDS_in_temp ds = new eswDS_in_temp();
            ds.sup.AddsupRow("00001", UserManagement.CurrentUser.UserId);
            Assert.StartsWith("失败：", SendInbound(ds));
        }
    }
}
