/*
 * Drives the NORVANIX ESW inbound and outbound screens and the certificate line editor, using
 * helpers of the partial class. The inbound test writes an xls with NPOI, lets the screen split it
 * by supplier, fills in the declaration fields and uploads. It then receives the first CSM and
 * ships it out through the outbound screen, checking vi_esw after each step. The certificate tests
 * type into the editor's grid and press Tab through the protected ProcessDialogKey, so the grid's
 * own handling runs as it would from the keyboard.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.NORVANIX;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientNORVANIX
{
    /// <summary>Galaxy.Client.NORVANIX's jobs: certificate lines, the stock detail and its export, the ESW inbound screen, the IKEA role.</summary>
    public partial class NORVANIXTests
    {
        /// <summary>Answers a save-file dialog with the file.</summary>
        private static void SavingAs(string strFile, Action action)
        {
            Answering(f =>
            {
                FieldInfo owner = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm").GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                ((FileDialog)owner.GetValue(f)).FileName = strFile;
                f.DialogResult = DialogResult.OK;
            }, action);
        }

        [Fact]
        public void AnESWInboundSheetOfTwoSuppliersIsShownByItsSupplierBillAndLineAndUploaded()
        {
            // Next's upper bound is exclusive, so strSup is at most 99997 and strSup2 at most
            // 99998, and both stay five digits.
            string strSup = new Random().Next(10000, 99998).ToString(), strSup2 = (int.Parse(strSup) + 1).ToString();
            string strFile = Path.Combine(Path.GetTempPath(), "esw-" + Guid.NewGuid().ToString("N") + ".xls");
            // The supplier's sheet from row 3: carton, -, CSM (with the screen's SUPPDC), supplier, article, quantity.
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            // The first supplier's article has two cartons, of 10 and 20, and the second supplier
            // has one carton of 7; each CSM value carries the SUPPDC prefix.
            string[][] lines = { new[] { "CTN1", "", "SUPPDC" + strSup + "A", strSup, "5" + strSup + "01", "10" },
                                 new[] { "CTN2", "", "SUPPDC" + strSup + "B", strSup, "5" + strSup + "01", "20" },
                                 new[] { "CTN3", "", "SUPPDC" + strSup2 + "A", strSup2, "5" + strSup2 + "01", "7" } };
            for (int i = 0; i < lines.Length; i++)
            {
                // Zero-based index 2 is the third sheet row, where the data starts.
                var row = sheet.CreateRow(2 + i);
                for (int c = 0; c < lines[i].Length; c++) row.CreateCell(c).SetCellValue(lines[i][c]);
            }
            // The workbook is written and the stream closed before the screen opens the file.
            using (FileStream fs = File.Create(strFile)) book.Write(fs);
            try
            {
                using (Form_ESW_In form = new Form_ESW_In())
                {
                    form.Show();
                    // The screen takes the file path from label2.
                    Field<Label>(form, "label2").Text = strFile;
                    Call(form, "btnOpen_Click", null, EventArgs.Empty);
                    Application.DoEvents();
                    // Two distinct suppliers give 2 customers, and the upload button becomes
                    // enabled.
                    Assert.Equal("数据文件包含2家客户", Field<GroupBox>(form, "groupBox3").Text);
                    Assert.True(Field<Button>(form, "btnUpload").Enabled);
                    // The first supplier's bill, its line and the line's two cartons.
                    DataGridView bills = Field<DataGridView>(form, "GridBill"), dts = Field<DataGridView>(form, "Grid_Dt"), froms = Field<DataGridView>(form, "Grid_Dt_From");
                    Assert.Equal(1, bills.Rows.Count);
                    Assert.Equal("5" + strSup + "01", dts.Rows.Cast<DataGridViewRow>().Single().Cells["artDataGridViewTextBoxColumn"].Value);
                    // The two cartons of the single line are sorted, so the check does not depend
                    // on grid order.
                    Assert.Equal(new[] { 10.0, 20.0 }, froms.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDouble(((DataRowView)r.DataBoundItem)["qty"])).OrderBy(q => q));
                    // Selecting the second supplier switches the grids to its single line.
                    Field<ComboBox>(form, "cbB_sup").SelectedIndex = 1;
                    Assert.Equal("5" + strSup2 + "01", dts.Rows.Cast<DataGridViewRow>().Single().Cells["artDataGridViewTextBoxColumn"].Value);

                    // The lines' declaration fields, as entered in the grid, then 上传.
                    foreach (eswDS_in_temp.bill_dtRow line in Field<eswDS_in_temp>(form, "eswDS_in_temp_L").bill_dt)
                    {
                        // Every line of both suppliers gets the declaration fields in the
                        // eswDS_in_temp_L set behind the grids.
                        line.hs = "9401690000"; line.Unit = "个"; line.g_name = "椅子"; line.g_modal = "木制"; line.essential = "品牌:无"; line.amount = 100;
                    }
                    Answering(DialogResult.OK, () => Call(form, "btnUpload_Click", null, EventArgs.Empty));
                }
                // The upload creates one ESW row per supplier.
                Assert.Equal(2, Sql("SELECT esw流水号 FROM vi_esw WHERE 供应商 IN ('" + strSup + "', '" + strSup2 + "')").Rows.Count);

                // The first CSM received, its goods go out (入库单证制作's counterpart): bill, line and the line's source.
                Assert.Equal(1, ImportRows(new Form_ESW_CSM_InConfirm(), "SUPPDC" + strSup + "A"));
                using (Form_ESW_Out form = new Form_ESW_Out())
                {
                    form.Show();
                    // The container CONT plus the supplier, together with the received CSM, select
                    // what goes out.
                    Field<TextBox>(form, "textBox2").Text = "CONT" + strSup;
                    Field<TextBox>(form, "txtCSM").Text = "SUPPDC" + strSup + "A";
                    Call(form, "btnOpen_Click", null, EventArgs.Empty);
                    Application.DoEvents();
                    Assert.Equal(1, Field<DataGridView>(form, "Grid_Bill").Rows.Count);
                    Assert.Equal("5" + strSup + "01", ((DataRowView)Field<DataGridView>(form, "Grid_Bill_Dt").Rows.Cast<DataGridViewRow>().Single().DataBoundItem)["art"]);
                    // Only carton A's quantity of 10 is on the source grid.
                    Assert.Equal(10.0, Convert.ToDouble(((DataRowView)Field<DataGridView>(form, "Grid_Bill_Dt_From").Rows.Cast<DataGridViewRow>().Single().DataBoundItem)["qty"]));
                    Answering(DialogResult.OK, () => Call(form, "Updata_Click", null, EventArgs.Empty));
                }
                // Exactly one outbound ESW row is linked through t_ESW_BarBill to this container.
                Assert.Single(Sql("SELECT esw流水号 FROM vi_esw WHERE 业务方向 = '出库' AND esw流水号 IN (SELECT eswID FROM t_ESW_BarBill WHERE shipmentORctn = 'CONT" + strSup + "')").Rows.Cast<DataRow>());
            }
            finally
            {
                File.Delete(strFile);
            }
        }

        [Fact]
        public void AnArticleNotBookedIsTakenOffTheCertificatesLinesWhenTheUserTabsOn()
        {
            // The editor is built with "0" and a callback that does nothing.
            using (Form_Coo_Edit form = new Form_Coo_Edit("0", (id, del) => { }))
            {
                form.Show();
                DataGridView grid = Field<DataGridView>(form, "Grid");
                // Article 49999999 is added, and its cell is made current and put into edit mode.
                grid.Rows.Add("49999999");
                grid.Focus();
                grid.CurrentCell = grid[0, 0];
                grid.BeginEdit(true);
                System.Collections.Generic.List<string> said = new System.Collections.Generic.List<string>();
                Answering(f => { said.Add(Said(f)); f.DialogResult = DialogResult.OK; }, () =>
                {
                    // ProcessDialogKey is protected, so Tab is sent through reflection, and the
                    // grid handles it as it would a keystroke.
                    typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Tab });
                    Application.DoEvents();
                });
                // The warning is shown exactly once, and the line is removed.
                Assert.Equal(new[] { "请注意此料号尚未备案！" }, said);
                Assert.Equal(0, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            }
        }

        [Fact]
        public void AnArticleNotBookedTypedIntoTheNewLineIsTakenOffAndTheGridTakesTypingOn()
        {
            int kBookID;
            // A time-of-day stamp down to milliseconds keeps the invoice numbers of different runs
            // apart.
            string strInvoiceNo = "IR" + DateTime.Now.ToString("HHmmssfff");
            string strArticle = BookedArticle(out kBookID);
            // The import's first result must be the success text before the editor loads the CSM.
            Assert.Equal("导入!|操作完成！", ImportInvoices(strInvoiceNo, strArticle)[0]);
            using (Form_Coo_Edit form = new Form_Coo_Edit("0", (id, del) => { }))
            {
                form.Show();
                // the CSM's import lines: the grid offers its new line
                Field<TextBox>(form, "txt_csm").Text = "CSM" + strInvoiceNo;
                // button1 loads the CSM's import lines into the grid.
                Answering(DialogResult.OK, () => Call(form, "button1_Click", null, EventArgs.Empty));
                DataGridView grid = Field<DataGridView>(form, "Grid");
                MethodInfo key = typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
                grid.Focus();
                System.Collections.Generic.List<string> said = new System.Collections.Generic.List<string>();
                // the article typed into the new line and Tab, then (no click) an HS code and Tab: it goes into the next line's article, refused too
                Answering(f => { said.Add(Said(f)); f.DialogResult = DialogResult.OK; }, () =>
                {
                    grid.CurrentCell = grid[0, 0];
                    foreach (string typed in new[] { "49999999", "940169" })
                    {
                        // Editing starts only when a cell is current and BeginEdit succeeds; Tab
                        // is sent either way, as a keystroke would be.
                        if (grid.CurrentCell != null && grid.BeginEdit(true)) grid.EditingControl.Text = typed;
                        key.Invoke(grid, new object[] { Keys.Tab });
                        Application.DoEvents();
                    }
                });
                // Both typed values are refused as articles, because the HS code ends up in the
                // next line's article cell.
                Assert.Equal(new[] { "请注意此料号尚未备案！", "请注意此料号尚未备案！" }, said);
                Assert.Equal(0, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                // the grid has the focus back and the new line's first cell current (as a click gives), so the booked article typed next goes in, and stays
                Assert.True(grid.Focused);
                said.Clear();
                Answering(f => { said.Add(Said(f)); f.DialogResult = DialogResult.OK; }, () =>
                {
                    if (grid.BeginEdit(true)) grid.EditingControl.Text = strArticle;
                    key.Invoke(grid, new object[] { Keys.Tab });
                    Application.DoEvents();
                });
                // The booked article raises no warning and stays as the only line.
                Assert.Empty(said);
                Assert.Equal(new object[] { strArticle }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
            }
        }
    }
}
