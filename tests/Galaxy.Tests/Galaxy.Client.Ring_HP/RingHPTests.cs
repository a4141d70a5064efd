/*
 * Runs the Ring_HP CTM import end to end through frmCTMHelper. CtmFile writes a spreadsheet with
 * NPOI into the temp folder. Each pass opens the helper with ShowForm and a direction code, then
 * handles whatever forms appear: it fills the helper and clicks the CTM import, types the file
 * path into the open-file dialog, and answers message boxes with OK while recording their text.
 * Once SaveData has run, the tests query neb.Shipment and neb.ShipmentDetail by shipment number to
 * check what was stored. Temp files and inserted product rows are removed in finally blocks, even
 * on failure.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.Ring_HP.CTM;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientRingHP
{
    /// <summary>Galaxy.Client.Ring_HP's job: a CTM file's lines, once read and checked (HP's products, the tariff's legal units), are saved
    /// with their shipment order out of the area by neb.p_Shipment_Insert_AreaOut_HP (db/NebulaCommon/2_procedures_041.sql),
    /// as the administrator.</summary>
    [Collection("Client environment")]
    public class RingHPTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>A CTM file: a heading row, then a line a row (序号, 客户货号, 税则号列, 中文品名, 申报要素, 申报计量单位, 数量, 货币,
        /// 金额, 净重, 原产地, 第一法定数量, -, 第二法定数量, -, 英文品名, 发票号, 发票日期, 序列号, 批号, 供应商批号, 征免方式).</summary>
        private static string CtmFile(params string[][] lines)
        {
            // Only the first cell of row 0 is written as a heading. Data rows start at index 1,
            // with columns in the order given in the summary, so a shorter array leaves the
            // trailing columns absent.
            var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = book.CreateSheet("CTM");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("序号");
            for (int r = 0; r < lines.Length; r++)
            {
                var row = sheet.CreateRow(r + 1);
                // Every cell is written as a string, so the import receives text even for
                // quantities, amounts and weights.
                for (int c = 0; c < lines[r].Length; c++) row.CreateCell(c).SetCellValue(lines[r][c]);
            }
            // A GUID in the name keeps repeated or concurrent runs from sharing a file. The caller
            // deletes the file in its finally.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "t041_" + System.Guid.NewGuid().ToString("N") + ".xlsx");
            using (var fs = System.IO.File.Create(file)) book.Write(fs);
            return file;
        }

        [Fact]
        public void ACtmFilesLinesAreCheckedAndSavedWithTheOrder()
        {
            // the second line names only HP's part number: its tariff number, name and elements come from HP's product
            string file = CtmFile(
                new[] { "1", "HP-NB-01", "8471300000", "笔记本电脑", "品牌:HP", "台", "2", "USD", "1000", "5", "chn", "2", "", "5", "", "Notebook", "INV-1", "", "SN-1", "", "", "照章征税" },
                new[] { "2", "HP-KB-02", "", "", "", "千克", "10", "USD", "200", "10", "CHN", "10", "", "", "", "Keyboard", "INV-1", "", "", "", "", "照章征税" });
            Dictionary<string, List<string>> shown = new Dictionary<string, List<string>>();
            try
            {
                // The same file is imported twice. The product row exists only for the second
                // pass, so the first pass shows the refusal and the second shows the save.
                foreach (string step in new[] { "without HP's product", "with it" })
                {
                    if (step == "with it")
                        DBNebula.DB.SqlForNonQuery("INSERT INTO wms.Product (pd_ProductID, pd_CustomerID, pd_SKU, pd_NameCN, pd_HSCode, pd_HSDeclElements) VALUES (3601, 2016000036, 'HP-KB-02', '键盘', '8473309000', '品牌:HP')");
                    List<string> messages = shown[step] = new List<string>();
                    // The handler can be handed the same form more than once. HashSet.Add returns
                    // false for a form already seen, so each form is acted on only once.
                    HashSet<Form> handled = new HashSet<Form>();
                    frmCTMHelper helper = new frmCTMHelper();
                    Answering(form =>
                    {
                        if (!handled.Add(form)) return;
                        if (form == helper)
                        {
                            // 出监管区: the customer's latest order out of the area gives the defaults; then 读取CTM文件 and 保存
                            form.BeginInvoke(new MethodInvoker(() =>
                            {
                                // BeginInvoke defers these steps until the helper's message loop
                                // is running. The import's own file dialog and message boxes then
                                // reach the same handler while this closure is still working.
                                Field<UltraTextEditor>(form, "infoShipmentNo").Value = "HP-CTM-0002";
                                Field<ToolStrip>(form, "tbrDetails").Items["btnImportDetailsCTM"].PerformClick();
                                Call(form, "SaveData");
                                // If SaveData refused the order and left the form open, Cancel
                                // closes it so ShowForm returns and the next pass can start.
                                if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                            }));
                        }
                        else if (form.Controls.OfType<Button>().Any(b => b.Text == "Open"))
                        {
                            // The open-file dialog is recognised by its Open button. The
                            // exact-type check skips derived combo boxes, which leaves the single
                            // empty plain ComboBox as the file-name box.
                            form.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                            form.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                        }
                        else
                        {
                            // Any other form is treated as a message box: its text is kept under
                            // the current pass and OK dismisses it.
                            messages.Add(Field<string>(form, "msgbox_text"));
                            form.DialogResult = DialogResult.OK;
                        }
                    }, () => helper.ShowForm("4"));
                    // Each pass disposes its helper, and the next pass starts from a fresh one
                    // that reloads its defaults.
                    helper.Dispose();
                }
                // without the product the second line is incomplete and the order is refused; with it both lines are saved
                Assert.Equal(new[] { "委托单明细信息不全" }, shown["without HP's product"].Select(m => m.Trim()).ToArray());
                Assert.Empty(shown["with it"]);
                DataTable order = DBNebula.GetDataTable("select * from neb.Shipment where sp_ShipmentNo = 'HP-CTM-0002'");
                // Direction "4" is stored as IE flag 2. The customer ID is the one the helper
                // defaulted, not the pd_CustomerID of the product row inserted above.
                Assert.Equal(new[] { "2", "2017000003" }, new[] { order.Rows.Cast<DataRow>().Single()["sp_IEFlagID"].ToString(), order.Rows[0]["sp_CustomerID"].ToString() });
                DataTable lines = DBNebula.GetDataTable("select d.* from neb.ShipmentDetail d inner join neb.Shipment s on d.sd_ShipmentID = s.sp_ShipmentID where s.sp_ShipmentNo = 'HP-CTM-0002' order by d.sd_SerialNo");
                // Ordering by sd_SerialNo keeps file order. The second HS code, 8473309000, exists
                // only in the product row, which proves the blank cells were filled from it.
                Assert.Equal(new[] { "8471300000", "8473309000" }, lines.Rows.Cast<DataRow>().Select(r => r["sd_HSCode"].ToString()).ToArray());
                // The file's origin was typed as lowercase "chn" and comes back as "CHN", so the
                // origin is upper-cased on its way into sd_Origin.
                Assert.Equal(new[] { "笔记本电脑", "CHN", "INV-1" }, new[] { lines.Rows[0]["sd_NameCN"], lines.Rows[0]["sd_Origin"], lines.Rows[0]["sd_InvoiceNo"] }.Select(v => v.ToString()).ToArray());
                // The amount cell, text "1000" in the file, is stored as a number that converts to
                // the decimal 1000.
                Assert.Equal(1000m, System.Convert.ToDecimal(lines.Rows[0]["sd_Amount"]));
            }
            finally
            {
                // Removing product 3601 returns wms.Product to its seed state for other tests,
                // whatever the asserts did.
                DBNebula.DB.SqlForNonQuery("DELETE FROM wms.Product WHERE pd_ProductID = 3601");
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void AnImportOrdersHeaderFieldsAreSavedAndPreFillTheNextOrder()
        {
            // 口岸进口: the header fields picked on the form and a line's 发票日期 are stored; the next order takes the codes
            string file = CtmFile(new[] { "1", "HP-NB-01", "8471300000", "笔记本电脑", "品牌:HP", "台", "2", "USD", "1000", "5", "CHN", "2", "", "", "", "Notebook", "INV-9", "2026-03-15", "", "", "", "照章征税" });
            // Set only in the second pass: the transport-mode value the next order's helper shows
            // before anything is typed.
            object prefilled = null;
            List<string> messages = new List<string>();
            try
            {
                // The "save" pass fills the header and saves an import order. The "next order"
                // pass opens a new helper in the same direction and only reads the default it
                // loaded.
                foreach (string step in new[] { "save", "next order" })
                {
                    frmCTMHelper helper = new frmCTMHelper();
                    HashSet<Form> handled = new HashSet<Form>();
                    Answering(form =>
                    {
                        if (!handled.Add(form)) return;
                        if (form == helper)
                            form.BeginInvoke(new MethodInvoker(() =>
                            {
                                if (step == "save")
                                {
                                    Field<UltraTextEditor>(form, "infoShipmentNo").Value = "HP-CTM-0041";
                                    // The combo values are codes. For example, code "2" here is
                                    // saved as sp_TrafModeCode 2 with the name 水路运输 beside it, and
                                    // currency code "502" is saved as "USD".
                                    Field<UltraComboEditor>(form, "infoYunShuFangShi").Value = "2";
                                    Field<UltraTextEditor>(form, "infoYunShuGongJu").Value = "COSCO 041";
                                    Field<UltraComboEditor>(form, "infoChengJiaoFangShi").Value = "1";
                                    Field<UltraComboEditor>(form, "infoMaoYiGuo").Value = "142";
                                    Field<UltraTextEditor>(form, "infoCusDef1").Value = "PO-41";
                                    Field<UltraDateTimeEditor>(form, "infoETD").Value = new System.DateTime(2026, 3, 20);
                                    Field<UltraComboEditor>(form, "infoDeclCurrency").Value = "502";
                                    Field<ToolStrip>(form, "tbrDetails").Items["btnImportDetailsCTM"].PerformClick();
                                    Call(form, "SaveData");
                                }
                                else prefilled = Field<UltraComboEditor>(form, "infoYunShuFangShi").Value;
                                // After a successful save the form is already closed with OK. Any
                                // other outcome, including the read-only pass, is closed with
                                // Cancel so ShowForm returns.
                                if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                            }));
                        else if (form.Controls.OfType<Button>().Any(b => b.Text == "Open"))
                        {
                            form.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                            form.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                        }
                        else { messages.Add(Field<string>(form, "msgbox_text")); form.DialogResult = DialogResult.OK; }
                    }, () => helper.ShowForm("1"));
                    helper.Dispose();
                }
                // No message box appeared in either pass, so the file passed every check on its
                // first import.
                Assert.Empty(messages);
                DataRow order = DBNebula.GetDataTable("select * from neb.Shipment where sp_ShipmentNo = 'HP-CTM-0041'").Rows.Cast<DataRow>().Single();
                // Columns are read in the listed order. A DateTime such as sp_ETD is formatted to
                // yyyy-MM-dd so it can be compared as text alongside the code and name columns.
                Assert.Equal(new[] { "2", "水路运输", "COSCO 041", "1", "142", "PO-41", "2026-03-20", "USD" },
                    new[] { "sp_TrafModeCode", "sp_TrafMode", "sp_TrafName", "sp_TransModeCode", "sp_TradeCountryCode", "sp_CustomDefine1", "sp_ETD", "sp_DeclCurrency" }
                        .Select(c => order[c] is System.DateTime ? ((System.DateTime)order[c]).ToString("yyyy-MM-dd") : order[c].ToString()).ToArray());
                // The order's only detail line is found by its sp_ShipmentID, taken from the
                // header row above.
                DataRow line = DBNebula.GetDataTable("select sd_InvoiceDT from neb.ShipmentDetail where sd_ShipmentID = " + order["sp_ShipmentID"]).Rows.Cast<DataRow>().Single();
                // The file's 发票日期 text column ends up as a DateTime in sd_InvoiceDT.
                Assert.Equal(new System.DateTime(2026, 3, 15), line["sd_InvoiceDT"]);
                // The next order's transport mode starts as "2", the code saved in the first pass.
                Assert.Equal("2", prefilled);
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }
    }
}
