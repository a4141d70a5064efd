/*
 * Runs Ring_Fenlevio client lists and dialogs end to end against seeded warehouse data, checking
 * results in the database views. Lists are queried through Query, rows chosen with ActivateRow,
 * and commands started by clicking menu items. Each dialog that opens is handled by a callback
 * given to Answering, and Later defers a dialog's own work until that tick is over.
 * CreateFromStock walks the create-from-stock wizard, while Free measures the stock a test ties up
 * and gives back. Exported and Cells capture customs workbooks written to a temporary folder and
 * read them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Ring_Fenlevio;
using Galaxy.Client.Ring_Fenlevio.WMS;
using Galaxy.Client.NebulaCommon;
using frmCreateDocPrepare = Galaxy.Client.NebulaCommon.wms.frmCreateDocPrepare;
using frmCreateDocHelper = Galaxy.Client.NebulaCommon.wms.frmCreateDocHelper;
using frmSelectInventory = Galaxy.Client.NebulaCommon.wms.frmSelectInventory;
using frmASNOutDetailPickEdit = Galaxy.Client.NebulaCommon.wms.frmASNOutDetailPickEdit;
using frmAdjustDocEdit = Galaxy.Client.NebulaCommon.wms.frmAdjustDocEdit;
using Galaxy.Client.Environment.CommonForm;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientRingFenlevio
{
    /// <summary>Galaxy.Client.Ring_Fenlevio's jobs through its own screens, on the NebulaCommon catalog and its seed (db/NebulaCommon/*_042.sql): the
    /// outbound order 8001 and the adjustment document 9001 of customer 2017000003, as the administrator.</summary>
    [Collection("Client environment")]
    public class RingFenlevioTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// Re-runs the list's query every time and returns the rows of the named table in its
        /// private ds, so each call sees the database as it now stands.
        /// </summary>
        private static DataRow[] Query(Form list, string strTable)
        {
            Call(list, "QueryData", "");
            return Field<DataSet>(list, "ds").Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void TheOutboundOrdersOfTheUsersCustomersAreListed()
        {
            using (frmASNOut list = new frmASNOut())
            {
                // Single fails if order 8001 is missing or listed twice.
                DataRow row = Query(list, "v_ASNOut").Single(r => r["出库单ID"].ToString() == "8001");
                Assert.Equal("renratix", row["客户名称"]);
                Assert.Equal("外高桥一号库", row["仓库"]);
            }
        }

        [Fact]
        public void AnAdjustmentDocumentIsConfirmedAndTheConfirmationUndone()
        {
            using (frmAdjustDoc list = new frmAdjustDoc())
            {
                Query(list, "wmsv_AdjustDoc");
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // The 确认 drop-down on the list's menu bar holds both the confirm and the undo
                // command.
                ToolStripDropDownButton confirm = Field<FormFX>(list, "_formFX").MenuBar.Items.OfType<ToolStripDropDownButton>().Single(b => b.Text == "确认");
                // Confirm first, then undo, so the seeded document ends as it began, with no 确认人.
                foreach (string strItem in new[] { "确认调整单", "撤销确认调整单" })
                {
                    // The row is selected afresh before each click so the command acts on document
                    // 9001.
                    grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["调整单ID"].Text == "9001");
                    Answering(DialogResult.Yes, () => confirm.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == strItem).PerformClick());
                    if (strItem == "确认调整单")
                        Assert.Equal(1, Query(list, "wmsv_AdjustDoc").Single(r => r["调整单ID"].ToString() == "9001")["确认人"]);
                }
                Assert.True(Query(list, "wmsv_AdjustDoc").Single(r => r["调整单ID"].ToString() == "9001")["确认人"] is DBNull);
            }
        }

        /// <summary>The free quantity of a stock line.</summary>
        private static decimal Free(long inventoryID)
        {
            // Reads 可分配数量 from the first row and column, so a stock id with no row throws instead
            // of returning zero.
            return Convert.ToDecimal(DBNebula.GetDataTable("SELECT 可分配数量 FROM wms.v_Inventory WHERE 库存ID=" + inventoryID).Rows[0][0]);
        }

        /// <summary>Runs a dialog's step once the answering timer's tick has ended, so that the windows it opens are answered.</summary>
        private static void Later(Form form, Action step)
        {
            // BeginInvoke queues the step on the form's message loop and returns at once, so the
            // answering callback is over before the step runs.
            form.BeginInvoke(new MethodInvoker(step));
        }

        private static void ActivateRow(Form list, string strKey, string strID)
        {
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            // Single throws if the id is absent from the key column or appears more than once.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[strKey].Text == strID);
        }

        /// <summary>Clicks 从库存新增 of a list: the customer, warehouse and type in the first dialog, the stock line picked
        /// (after the picker's own button, if one is named) with that quantity; every message box is answered OK and kept.</summary>
        private static void CreateFromStock(Form list, string strDocType, string strPickerButton, string strInventoryID, decimal qty, List<string> messages)
        {
            // A form already seen is skipped, so its setup runs only once even if the callback is
            // handed the same form again.
            HashSet<Form> handled = new HashSet<Form>();
            Answering(form =>
            {
                if (!handled.Add(form)) return;
                // Four kinds of window are told apart: the prepare dialog, the helper that builds
                // the document, the stock picker, and anything else, which is taken as a message
                // box.
                if (form is frmCreateDocPrepare)
                {
                    Field<UltraComboEditor>(form, "info客户名称").Value = 2017000003;
                    // the warehouses of the company seeded as the customer's 仓储公司 (role 50), the first chosen
                    Assert.Equal("外高桥一号库", Field<UltraComboEditor>(form, "info仓库").Text);
                    Field<UltraComboEditor>(form, "info单据类型").Value = strDocType;
                    // btnNextClick goes on with these choices; the helper window that follows is
                    // handled by the next branch.
                    Call(form, "btnNextClick");
                }
                else if (form is frmCreateDocHelper)
                {
                    // after the timer's tick, which answers the picker and the message boxes these open
                    Later(form, () =>
                    {
                        // PickInv opens the stock picker, handled by the frmSelectInventory
                        // branch; the quantity is then written into the first picked row's <数量>
                        // column before saving.
                        Call(form, "PickInv");
                        Field<DataSet>(form, "ds").Tables["wmsv_Inventory"].Rows[0]["<数量>"] = qty;
                        Call(form, "SaveData");
                        // A refused save leaves the dialog open; setting Cancel closes it so the
                        // click returns and the caller can check the collected messages.
                        if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                    });
                }
                else if (form is frmSelectInventory)
                {
                    // With no button named, the picker's QueryData fills its grid; otherwise the
                    // named tool-strip item decides which stock is listed.
                    if (strPickerButton == null) Call(form, "QueryData");
                    else Field<ToolStrip>(form, "tspMain").Items[strPickerButton].PerformClick();
                    UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                    // Every offered stock line is recorded as 库存 followed by its id, so a test can
                    // check exactly which lines the picker listed.
                    messages.AddRange(grid.Rows.Cast<UltraGridRow>().Select(r => "库存 " + r.Cells["库存ID"].Text));
                    grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["库存ID"].Text == strInventoryID);
                    // Single fails the pick if the wanted stock line was not offered.
                    Call(form, "ConfirmSelection");
                }
                else
                {
                    // msgbox_text holds the message box's text; it is kept so tests can look for
                    // 可分配数量不足 or 操作完成.
                    messages.Add(Field<string>(form, "msgbox_text"));
                    form.DialogResult = DialogResult.OK;
                }
            }, () => Field<FormFX>(list, "_formFX").MenuNewButtonDropDown.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "从库存新增").PerformClick());
        }

        [Fact]
        public void AnOutboundOrderIsMadeFromStockItsPickEditedAndDeleted()
        {
            using (frmASNOut list = new frmASNOut())
            {
                List<string> messages = new List<string>();
                // more than the stock line has free is refused before it is sent
                CreateFromStock(list, "301", null, "7001", 91, messages);
                Assert.Contains(messages, m => m.Contains("可分配数量不足"));
                Assert.Equal(90, Free(7001));
                messages.Clear();
                // 30 of the 90 go to the new order, leaving 60 free.
                CreateFromStock(list, "301", null, "7001", 30, messages);
                Assert.Contains(messages, m => m.Contains("操作完成"));
                // The new order is taken to be the one with the highest 出库单ID.
                DataRow order = Query(list, "v_ASNOut").OrderByDescending(r => Convert.ToInt64(r["出库单ID"])).First();
                string id = order["出库单ID"].ToString();
                Assert.Equal("一般进口出库", order["出库单类型"]);
                Assert.Equal(60, Free(7001));

                // 编辑: the order's pick line, its quantity lowered, then raised beyond the stock (refused by the server)
                foreach (decimal qty in new[] { 25m, 500m })
                {
                    // The order is selected again on each pass so 编辑 opens it.
                    ActivateRow(list, "出库单ID", id);
                    // Messages are cleared every pass, so after the loop they hold only those of
                    // the 500 pass.
                    messages.Clear();
                    HashSet<Form> handled = new HashSet<Form>();
                    Answering(form =>
                    {
                        if (!handled.Add(form)) return;
                        // frmSelect lists the order's pick lines; the first is chosen and
                        // confirmed.
                        if (form is frmSelect)
                        {
                            UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                            grid.ActiveRow = grid.Rows[0];
                            Call(form, "btnOK_Click");
                        }
                        else if (form is frmASNOutDetailPickEdit)
                        {
                            Later(form, () =>
                            {
                                Field<UltraNumericEditor>(form, "tb_拣货数量").Value = qty;
                                Call(form, "SaveData");
                                if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                            });
                        }
                        else
                        {
                            messages.Add(Field<string>(form, "msgbox_text"));
                            form.DialogResult = DialogResult.OK;
                        }
                    }, () => Field<FormFX>(list, "_formFX").MenuEditButton.PerformClick());
                    // A pick of 25 instead of 30 frees 5: 90 - 25 = 65. The refused 500 leaves 65
                    // as well.
                    Assert.Equal(65, Free(7001));
                }
                Assert.Contains(messages, m => m.Contains("可分配数量不足"));
                // The stored pick quantity stays 25 after the 500 is refused.
                Assert.Equal(25m, Convert.ToDecimal(DBNebula.GetDataTable("SELECT 拣货数量 FROM wms.v_ASNOutDetailPick WHERE 出库单ID=" + id).Rows[0][0]));

                ActivateRow(list, "出库单ID", id);
                Answering(DialogResult.Yes, () => Field<FormFX>(list, "_formFX").MenuDeleteButton.PerformClick());
                Assert.DoesNotContain(Query(list, "v_ASNOut"), r => r["出库单ID"].ToString() == id);
                // Deleting the order releases its 25, bringing the line back to 90 free.
                Assert.Equal(90, Free(7001));
            }
        }

        [Fact]
        public void AnAdjustmentDocumentOfCertifiedFrozenStockIsEditedAndMadeAPreInspectionApplication()
        {
            using (frmAdjustDoc list = new frmAdjustDoc())
            {
                // 有证书需解冻库存 lists the frozen scanners only: their customs licence (for Japan) and CIQ certificate are on file
                List<string> messages = new List<string>();
                CreateFromStock(list, "209", "有证书需解冻库存", "7003", 4, messages);
                Assert.Equal(new[] { "库存 7003" }, messages.Where(m => m.StartsWith("库存")).ToArray());
                DataRow doc = Query(list, "wmsv_AdjustDoc").OrderByDescending(r => Convert.ToInt64(r["调整单ID"])).First();
                string id = doc["调整单ID"].ToString();
                Assert.Equal("预商检", doc["调整单类型"]);
                // 20 free before, less the 4 picked, leaves 16.
                Assert.Equal(16, Free(7003));

                // 编辑 shows the document's line and saves its head
                ActivateRow(list, "调整单ID", id);
                Answering(form =>
                {
                    // Any window other than the editor is taken as a message box and answered OK.
                    if (!(form is frmAdjustDocEdit)) { form.DialogResult = DialogResult.OK; return; }
                    // The editor's wmsv_AdjustDocDetailPick table must hold exactly the one picked
                    // line.
                    Assert.Single(Field<DataSet>(form, "ds").Tables["wmsv_AdjustDocDetailPick"].Rows);
                    Field<UltraTextEditor>(form, "info调整说明").Value = "预检解冻";
                    Call(form, "SaveData");
                }, () => Field<FormFX>(list, "_formFX").MenuEditButton.PerformClick());
                // A fresh query shows the saved 调整说明, so the head was written to the database.
                Assert.Equal("预检解冻", Query(list, "wmsv_AdjustDoc").Single(r => r["调整单ID"].ToString() == id)["调整说明"]);

                // The 预商检入区申请单 drop-down holds both the create and the undo command, run in that
                // order below.
                ToolStripDropDownButton preIQ = Field<FormFX>(list, "_formFX").MenuBar.Items.OfType<ToolStripDropDownButton>().Single(b => b.Text == "预商检入区申请单");
                foreach (string strItem in new[] { "生成预商检入区申请单", "撤销预商检入区申请单" })
                {
                    ActivateRow(list, "调整单ID", id);
                    Answering(DialogResult.Yes, () => preIQ.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == strItem).PerformClick());
                    // 关联ID links the adjustment document to the generated application: it is used
                    // as the application id in the detail query, and it is DBNull once the
                    // application is undone.
                    object form = Query(list, "wmsv_AdjustDoc").Single(r => r["调整单ID"].ToString() == id)["关联ID"];
                    if (strItem == "生成预商检入区申请单")
                        Assert.Equal("9018129100", DBNebula.GetDataTable("SELECT id_hs_no FROM ciq.PreIQInFormDetail WHERE id_PreIQInFormID=" + form).Rows[0][0]);
                    else
                        Assert.True(form is DBNull);
                }

                ActivateRow(list, "调整单ID", id);
                Answering(DialogResult.Yes, () => Field<FormFX>(list, "_formFX").MenuDeleteButton.PerformClick());
                // Deleting the document gives back its 4: 16 + 4 = 20.
                Assert.Equal(20, Free(7003));
            }
        }

        /// <summary>Runs a customs-file export, its save dialog answered with a new folder; the workbook it wrote.</summary>
        private static NPOI.SS.UserModel.IWorkbook Exported(string strFilePattern, Action export)
        {
            // A new GUID-named folder keeps the single-file pattern match below from seeing files
            // of any other run.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "t042_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            try
            {
                List<string> messages = new List<string>();
                Answering(form =>
                {
                    // A form with a private msgbox_text is treated as a message box, recorded and
                    // answered OK; any other window is taken to be the save dialog.
                    System.Reflection.FieldInfo text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    if (text != null) { messages.Add((string)text.GetValue(form)); form.DialogResult = DialogResult.OK; return; }
                    // The file-name box is the combo whose text ends in .xlsx; the proposed name
                    // is kept but placed inside the new folder.
                    ComboBox fileName = form.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith(".xlsx"));
                    fileName.Text = System.IO.Path.Combine(folder, fileName.Text);
                    form.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                }, export);
                // Any message box means the export reported something, so the test fails before
                // reading the file.
                Assert.Empty(messages);
                // Exactly one file must match the pattern; the workbook is built from it before
                // the stream closes and the finally deletes the folder.
                using (var fs = System.IO.File.OpenRead(System.IO.Directory.GetFiles(folder, strFilePattern).Single()))
                    return new NPOI.XSSF.UserModel.XSSFWorkbook(fs);
            }
            finally
            {
                System.IO.Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Returns the listed cells of one row as DataFormatter displays them, so numbers compare
        /// as text such as 2 or 1000; row and column indexes are zero-based.
        /// </summary>
        private static string[] Cells(NPOI.SS.UserModel.ISheet sheet, int row, params int[] columns)
        {
            var cells = new NPOI.SS.UserModel.DataFormatter();
            return columns.Select(c => cells.FormatCellValue(sheet.GetRow(row).GetCell(c))).ToArray();
        }

        [Fact]
        public void AnInboundNotesInvoiceAndItemListAreWrittenOnFenleviosTemplate()
        {
            // Galaxy.Client.Rosette's 导出关务文件 of an inbound note: Galaxy.Client.Ring_Fenlevio's AreaIn.frmHSIQForm.ExportHSIQ with the chosen notes
            NPOI.SS.UserModel.IWorkbook book = Exported("DeclareFile_AreaIn_*4402.xlsx", () =>
            {
                // ExportHSIQ writes the files for note 4402; the form is disposed once it returns.
                using (var notes = new Galaxy.Client.Ring_Fenlevio.AreaIn.frmHSIQForm()) notes.ExportHSIQ("4402");
            });
            // the note's line on the invoice: part number, name, quantity, origin, tariff, amount
            Assert.Equal(new[] { "RX-NB-01", "笔记本电脑", "2", "中国", "8471300000", "1000" }, Cells(book.GetSheet("发票"), 10, 1, 2, 3, 6, 7, 8));
            // the declaration's item on the list, with the product's CIQ code's last three digits (as text: the ' is Excel's mark)
            Assert.Equal(new[] { "8471300000", "便携式自动数据处理设备", "美元", "照章征税", "999" }, Cells(book.GetSheet("清单"), 1, 3, 4, 15, 16, 24));
        }

        [Fact]
        public void AnOutboundNotesCustomsFilesAreWrittenForLeavingTheAreaAndOtherwise()
        {
            // Galaxy.Client.Rosette's 导出关务文件 of an outbound note: ExportLeave for an order leaving the area (401), else ExportHSIQ
            foreach (string method in new[] { "ExportHSIQ", "ExportLeave" })
            {
                // Each method writes its own file name, both for note 4403.
                NPOI.SS.UserModel.IWorkbook book = Exported(method == "ExportHSIQ" ? "DeclareFile_AreaOut_*4403.xlsx" : "DeclareFile_AreaOutLeave_*4403.xlsx", () =>
                {
                    // The method is looked up by name with a single string parameter, so both
                    // exports go through the same call.
                    using (var notes = new Galaxy.Client.Ring_Fenlevio.AreaOut.frmHSIQForm())
                        typeof(Galaxy.Client.Ring_Fenlevio.AreaOut.frmHSIQForm).GetMethod(method, new[] { typeof(string) }).Invoke(notes, new object[] { "4403" });
                });
                // Both files carry the same invoice line at row index 10 of 发票.
                Assert.Equal(new[] { "RX-KB-02", "键盘", "10", "中国" }, Cells(book.GetSheet("发票"), 10, 1, 2, 3, 6));
            }
        }

        [Fact]
        public void AnApplicationToPayAForeignSupplierIsEnteredAndEdited()
        {
            using (var list = new Galaxy.Client.NebulaCommon.ForeignBill.frmPayToForeignBill())
            {
                // 新增 (an amount is required), then 编辑 of the new application
                foreach (string step in new[] { "新增 without amount", "新增", "编辑" })
                {
                    List<string> messages = new List<string>();
                    HashSet<Form> handled = new HashSet<Form>();
                    Answering(form =>
                    {
                        if (!handled.Add(form)) return;
                        // Any window other than the editor is taken as a message box, recorded and
                        // answered OK.
                        if (!(form is Galaxy.Client.NebulaCommon.ForeignBill.frmPayToForeignBillEdit)) { messages.Add(Field<string>(form, "msgbox_text")); form.DialogResult = DialogResult.OK; return; }
                        Later(form, () =>
                        {
                            // Only the two 新增 steps choose customer, type and currency; 编辑 keeps
                            // those of the saved application and changes only the amount.
                            if (step != "编辑")
                            {
                                Field<UltraComboEditor>(form, "info客户").Value = 2017000003;
                                Field<UltraComboEditor>(form, "info付汇申请类型").Value = 1;
                                Field<UltraComboEditor>(form, "info货币").Value = "USD";
                            }
                            // The first step leaves the amount empty so that saving is refused
                            // with 请输入金额.
                            if (step != "新增 without amount")
                                Field<UltraNumericEditor>(form, "info金额").Value = step == "新增" ? 1200m : 1500m;
                            Call(form, "SaveData");
                            if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                        });
                    }, () =>
                    {
                        // 编辑 acts on the row activated at the end of the previous step.
                        FormFX fx = Field<FormFX>(list, "_formFX");
                        (step == "编辑" ? fx.MenuEditButton : fx.MenuNewButton).PerformClick();
                    });
                    if (step == "新增 without amount")
                    {
                        // The refused step saved nothing, so the list checks are skipped for it.
                        Assert.Contains(messages, m => m.StartsWith("请输入金额"));
                        continue;
                    }
                    Assert.Empty(messages);
                    // The application with the highest 付汇申请单ID is the one this step created or
                    // edited.
                    DataRow bill = Query(list, "v_PayToForeignBill").OrderByDescending(r => Convert.ToInt64(r["付汇申请单ID"])).First();
                    Assert.Equal(new object[] { "renratix", "货到付汇", "USD", step == "新增" ? 1200m : 1500m },
                        new object[] { bill["客户名称"], bill["付汇申请类型"], bill["货币"], Convert.ToDecimal(bill["金额"]) });
                    // Activating it here makes the next step's 编辑 open this same application.
                    ActivateRow(list, "付汇申请单ID", bill["付汇申请单ID"].ToString());
                }
            }
        }

        [Fact]
        public void TheAddinsMenuNamesItsOwnScreensAndTheNebulaScreens()
        {
            // PrepareDataEnvironment runs so that the menu named MainAddin.MenuName can be
            // fetched; the finally unregisters it so no menu is left for other tests.
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                // Commands come from the top items and one level of their sub-items, a null
                // sub-item list counting as empty, plus the add-in's DefaultCommand; empty
                // commands are dropped, and eight must remain.
                string[] commands = items.Concat(items.SelectMany(i => i.SubMenuItems() ?? new GalaxyMenuItem[0])).Select(i => i.Command)
                    .Where(c => !string.IsNullOrEmpty(c)).Concat(new[] { new MainAddin().DefaultCommand }).ToArray();
                Assert.Equal(8, commands.Length);
                foreach (string command in commands)
                {
                    // The form name is the text after formname= in the command.
                    string formName = command.Substring(command.IndexOf("formname=") + "formname=".Length);
                    // The name is looked up case-insensitively, first in the add-in's own
                    // assembly, then in the one that defines NebulaCommon's App; formName is the
                    // failure message.
                    Type type = typeof(MainAddin).Assembly.GetType(formName, false, true) ?? typeof(Galaxy.Client.NebulaCommon.App).Assembly.GetType(formName, false, true);
                    Assert.True(type != null && typeof(Form).IsAssignableFrom(type), formName);
                }
            }
            finally
            {
                MenuManagement.UnRegisterMenu(MainAddin.MenuName);
            }
        }
    }
}
