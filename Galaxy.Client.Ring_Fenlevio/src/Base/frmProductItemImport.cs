/*
 * Imports product item rows from a spreadsheet sheet into a grid, checks them on the server, then
 * saves them. ShowForm(category) sets the sheet name and first data row, and FillGrid copies the
 * parsed lines into the first table of ds. VerifyXlsFile checks for empty required fields, then
 * sends the rows with the verify flag set and enables OK only if that succeeds. Import asks for
 * confirmation and sends the same XML with the flag cleared; both passes call the same stored
 * procedure and load its result into ds. An extra button runs a separate inventory procedure that
 * uses no grid data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.ControlExtend;
using static Galaxy.Client.NebulaCommon.DBNebula;

namespace Galaxy.Client.Ring_Fenlevio.Base
{
    public partial class frmProductItemImport : Galaxy.Client.NebulaCommon.FormBase.frmBaseImport
    {
        private IContainer components;

        /// <summary>
        /// The extra button's action does not touch the grid or the selected customer.
        /// </summary>
        public frmProductItemImport() {
            InitializeComponent();
            this.AddButton("导入CIQ库存", () => {
                this.importCIQ2Inventory();
            });
        }

        public void ShowForm() {
        }

        /// <summary>
        /// The customer box defaults to the logged-in user's customer, and its Tag holds the ID
        /// that Import sends as customerid; OK stays disabled until VerifyXlsFile succeeds.
        /// </summary>
        public DialogResult ShowForm(string category) {
            this.Category = category;
            this.sheetName = "对应关系";
            this.rowIndex = 2;
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnFixed(this.ultGrid, "导入结果");
            this.tb_fm_CustomerID.EXToCustomer(true);
            this.tb_fm_ConsultCustomerID.EXToCustomer(true);
            this.tb_fm_CustomerID.Text = User.CustomerName;
            this.tb_fm_CustomerID.Tag = User.CustomerID;
            this.btnOK.Enabled = false;
            return this.ShowDialog();
        }

        protected override void FillGrid() {
            DataTable table = this.ds.Tables[0];
            table.Rows.Clear();
            for (int i = this.rowIndex; i < this.lines.Count; i++) {
                try {
                    // Stops at the first line whose columns 1 and 2 are both empty, so any rows
                    // after it are ignored.
                    if ((this.lines[i][1] + this.lines[i][2]) == "") {
                        break;
                    }
                    DataRow row = table.NewRow();
                    row["物料号"] = this.lines[i][1];
                    row["材质代码"] = this.lines[i][3];
                    row["规格型号"] = this.lines[i][4];
                    // A blank or whitespace-only weight becomes "0". For example, a net weight
                    // cell of "  " is stored as "0".
                    row["净重"] = this.lines[i][5].Trim() == "" ? "0" : this.lines[i][5];
                    row["毛重"] = this.lines[i][6].Trim() == "" ? "0" : this.lines[i][6];
                    row["计量单位"] = this.lines[i][7];
                    row["客户货号"] = this.lines[i][11];
                    table.Rows.Add(row);
                }
                catch (Exception e) {
                    // The reported number is the zero-based line index i, so the first data row is
                    // reported as 2.
                    throw new Exception(string.Format("导入错误 [{0}]: \r\n\r\n{1}", i, e.Message));
                }
            }
        }

        protected override void Import() {
            if (App.ShowQuestion(App.EN("保存到数据库? ", "Save to Server?"))) {
                try {
                    this.Import(false);
                    App.ShowInfo(App.EN("导入完成 !", "Finish Success!"));
                }
                catch (Exception e) {
                    App.ShowError(e);
                }
            }
        }

        /// <summary>
        /// With an empty grid, this returns before building XML, so no procedure is called and ds
        /// keeps its contents. Otherwise it writes one item element per grid row, in grid order.
        /// </summary>
        private void Import(bool isVerify) {
            try {
                if (this.ultGrid.Rows.Count == 0) {
                    return;
                }
                base.Cursor = Cursors.WaitCursor;
                xmlHelper helper = new xmlHelper();
                helper.Start();
                helper.WriteElementString("customerid", this.tb_fm_CustomerID.Tag, false);
                helper.WriteElementString("isverify", isVerify ? "1" : "0");
                for (int i = 0; i < this.ultGrid.Rows.Count; i++) {
                    var gridD = this.ultGrid.Rows[i];
                    helper.ElementStart("item");
                    helper.WriteElementString("客户货号", gridD.Cells["客户货号"]);
                    helper.WriteElementString("物料号", gridD.Cells["物料号"]);
                    // The weights pass the cell's Value with an explicit false argument, while the
                    // text fields pass the cell itself.
                    helper.WriteElementString("毛重", gridD.Cells["毛重"].Value, false);
                    helper.WriteElementString("净重", gridD.Cells["净重"].Value, false);
                    helper.WriteElementString("规格型号", gridD.Cells["规格型号"]);
                    helper.WriteElementString("材质代码", gridD.Cells["材质代码"]);
                    helper.WriteElementString("计量单位", gridD.Cells["计量单位"]);
                    
                    helper.ElementFinish();
                }
                helper.Finish();
                string xmldata = helper.GetXml();
                string proedureName = "wms.p_ProductItems_Import";
                // The procedure's result is filled into ds as the Product table, so the same call
                // serves both verification and saving.
                DB.ProcFillDataTableWithUserID(this.ds, "Product", proedureName, new string[] { "@xmldata" }, new string[] { xmldata });
            }
            catch (Exception) {
                // The exception is rethrown to the caller, which shows it; the finally block
                // restores the cursor in both cases.
                throw;
            }
            finally {
                base.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The customer check runs first, then the rows in table order. The first empty field
        /// throws, so later rows are not checked.
        /// </summary>
        private void VerifyData() {
            Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXCheckEmpty(this.tb_fm_CustomerID, "请设置客户", "Please select customer", false);
            foreach (DataRow row in this.ds.Tables[0].Rows) {
                this.checkEmpty(row["客户货号"], "客户货号不能为空！", "Can't be empty!");
                this.checkEmpty(row["物料号"], "物料号不能为空！", "Can't be empty!");
            }
        }

        private void checkEmpty(object obj, string msg, string enMsg) {
            // A DBNull cell's ToString gives an empty string, so null-valued cells fail the check
            // too.
            if (string.IsNullOrWhiteSpace(obj.ToString())) {
                throw new Exception(App.EN(msg, enMsg));
            }
        }

        protected override void VerifyXlsFile() {
            try {
                this.VerifyData();
                this.Import(true);
                // Saving is enabled only after VerifyData (which throws on the first empty key
                // field) and the verification call both pass, and only for a grid with rows.
                this.btnOK.Enabled = this.ultGrid.Rows.Count > 0;
            }
            catch (Exception e) {
                App.ShowError(e);
            }
        }

        protected override void ShowImportTemplate() {
        }

        private void btnVerifyStopWhenError_Click(object sender, EventArgs e) {
        }

        private void importCIQ2Inventory() {
            try {
                string proedureName = "[wms].[p_Inventory_ImportFromCIQ]";
                // This runs one procedure call; its success or failure is reported through the
                // same info and error dialogs as the import.
                DB.ProcForNonQueryWithUserID(proedureName, new string[] { "" }, new string[] { "" });
                App.ShowInfo(App.EN("导入CIQ库存完成!", "Finish Success!"));
            }
            catch (Exception e) {
                App.ShowError(e);
            }
            finally {
                base.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
