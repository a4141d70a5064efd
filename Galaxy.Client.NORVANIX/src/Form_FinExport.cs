/*
 * Shows export invoice rows in a grid bound to the vi_FinInv table of DS_FinInv, which QueryData
 * fills from a server request. The constructor wires the FormFX toolbar to import dialogs, query,
 * refresh, delete and a rate-matching call. Query opens a condition form, and its callback stores
 * the condition XML in _strQueryCondition, which Refresh and ReflashBookingrate reuse; before any
 * query has run, neither of them reloads. Edits to three columns are written back at once, and
 * Enter in two of them moves down one row for quick entry.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.ConditionHelper;
namespace Galaxy.Client.NORVANIX
{
    public partial class Form_FinExport : System.Windows.Forms.Form
    {
        /// <summary>
        /// 保存查询条件XML
        /// </summary>        
        private string _strQueryCondition = string.Empty;


        /// <summary>
        /// 保存按钮文字
        /// </summary>
        private string _strMenuButtonText = string.Empty;

        /// <summary>
        /// Toolbar helper built over Grid; the menu buttons used below all come from it.
        /// </summary>
        private FormFX f;

        /// <summary>
        /// Kept so the query callback can close the condition form that raised it.
        /// </summary>
        private ConditionForm _frmQueryCondition;
        public Form_FinExport()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because FormFX needs the Grid instance already
            // created.
            f = new FormFX(Grid, true, true);
            Grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            Grid.DisplayLayout.Override.ActiveCellAppearance.BackColor = System.Drawing.Color.LimeGreen;
            Grid.DisplayLayout.Override.ActiveCellAppearance.ForeColor = System.Drawing.Color.Red;
            Grid.Dock = DockStyle.Fill;
            f.MenuNewButton.Text = "发票箱单导入";
            f.MenuNewButton.Click += new EventHandler(Import);
            f.MenuQueryButton.Click += new EventHandler(Query);
            f.MenuRefreshButton.Click += new EventHandler(Refresh);
            f.MenuDeleteButton.Click += new EventHandler(Del);

            f.MenuEditButton.Visible = false;
            f.MenuGroupingButton.Visible = false;
            f.MenuPrintButton.Visible = false;
            f.MenuColumnChooserButton.Visible = false;
            // The added buttons reuse the query button's image; each opens a dialog or runs the
            // rate match.
            ToolStripButton tb = f.MenuFX.AddNewButton("PurchaseRate", "Bookingrate", f.MenuQueryButton.Image);
            tb.Click += new EventHandler(Bookingrate);
            ToolStripButton tb1 = f.MenuFX.AddNewButton("ReflashPurchaseRate", "ReflashBookingrate", f.MenuQueryButton.Image);
            tb1.Click += new EventHandler(ReflashBookingrate);
            ToolStripButton tb2 = f.MenuFX.AddNewButton("龙图导入", "FDR", f.MenuQueryButton.Image);
            tb2.Click += new EventHandler(RalroRo);

            ToolStripButton tb3 = f.MenuFX.AddNewButton("退税率导入", "HS_Drawback", f.MenuQueryButton.Image);
            tb3.Click += new EventHandler(t_HS_Drawback);
        }

        /// <summary>
        /// Modal dialog, disposed after it closes; like the other import dialogs, it does not
        /// reload this grid, so new data shows only after Refresh or a new query.
        /// </summary>
        private void t_HS_Drawback(object sender, EventArgs e)
        {
            Form_HS_Drawback f = new Form_HS_Drawback();
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Deletes the active invoice on the server with sp_Invoice_Del and removes the grid row
        /// only if the request succeeds; with no active row it does nothing.
        /// </summary>
        private void Del(object sender, EventArgs e)
        {
            if (Grid.ActiveRow == null)
            {
                return;
            }
            // Name/value pairs: row i holds the parameter name in [i,0] and its value in [i,1].
            string[,] m = new string[2, 2];
            m[0, 0] = "InvID";
            m[0, 1] = Grid.ActiveRow.Cells["ID"].Value.ToString().Trim();
            m[1, 0] = "DelUserID";
            m[1, 1] = UserManagement.CurrentUser.UserId.ToString().Trim();

            string strValueXML = ClsNORVANIX.CreateXMlBYArray(m);
            // An empty XML result aborts the delete without any message.
            if (strValueXML == string.Empty)
            {
                return;
            }
            ValueHelper vh = new ValueHelper();

            vh.SetValue("XML", strValueXML);

            vh.SetValue("SPName", "sp_Invoice_Del");

            string strError = string.Empty;
            if (RequestManagement.SendRequest(out strError, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", vh.GetXml(), true) == true)
            {
                // Passing false removes the row without the grid's own confirmation prompt.
                Grid.ActiveRow.Delete(false);
            }
            else
            {
                ApplicationManagement.ReportError(this, "删除失败！");
                ClsNORVANIX.MsgBox("删除失败！");
            }
        }

        private void RalroRo(object sender, EventArgs e)
        {
            Form_FinRalroRo f = new Form_FinRalroRo();
            f.ShowDialog();
            f.Dispose();
        }

        private void Refresh(object sender, EventArgs e)
        {
            // Does nothing until a query has stored a condition.
            if (_strQueryCondition != string.Empty)
            {
                this.QueryData(_strQueryCondition);
            }
        }
        private void ReflashBookingrate(object sender, EventArgs e)
        {
            // sp_BookingMatch is sent with empty XML, so no row or condition data goes to it.
            string strValueXML = string.Empty;


            try
            {
                ValueHelper vh = new ValueHelper();

                vh.SetValue("XML", strValueXML);

                vh.SetValue("SPName", "sp_BookingMatch");

                string strError = string.Empty;
                // Success needs both a successful request and strError equal to "true" in any
                // case; any other text is shown as the error, and the grid is reloaded before the
                // success message.
                if (RequestManagement.SendRequest(out strError, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", vh.GetXml(), false) == true)
                {
                    if (strError.ToLower() == "true")
                    {
                        if (_strQueryCondition != string.Empty)
                        {
                            this.QueryData(_strQueryCondition);
                        }

                        MessageBox.Show("匹配成功", "完成提示");
                    }
                    else
                    {
                        ClsNORVANIX.MsgBox(strError);
                    }
                }
                else
                {
                    ClsNORVANIX.MsgBox("匹配失败。");
                }




            }
            catch (Exception err)
            {
                LogManagement.WriteError(err.Message);
                ClsNORVANIX.MsgBox(err.Message);
            }
        }

        private void Bookingrate(object sender, EventArgs e)
        {
            Form_FinBookingrate f = new Form_FinBookingrate();
            f.ShowDialog();
            f.Dispose();
        }
        private void Import(object sender, EventArgs e)
        {
            Form_FinExportExcel f = new Form_FinExportExcel();
            f.ShowDialog();
            f.Dispose();
        }
        /// <summary>
        /// Sends the dataset schema, the fixed WH and BusinessCategoty values and the condition
        /// XML; on success strError carries the result XML, which is read into vi_FinInv. Errors
        /// are reported, not thrown.
        /// </summary>
        private void QueryData(string _QueryCondition)
        {
            try
            {
                ValueHelper vh = new ValueHelper();

                vh.SetValue("1", dS_FinInv.GetXmlSchema());
                vh.SetValue("WH", "一般出口");
                vh.SetValue("BusinessCategoty", "出口");
                vh.SetValue("QueryCondition", _QueryCondition);
                // Cleared before the request, so a failed request leaves the grid empty rather
                // than showing stale rows.
                dS_FinInv.vi_FinInv.Clear();
                string strError = string.Empty;
                if (RequestManagement.SendRequest(out strError, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_vi_FinInv", vh.GetXml(), true) == true)
                {
                    this.dS_FinInv.vi_FinInv.ReadXml(new System.IO.StringReader(strError));
                    if (Grid.Rows.Count > 0)
                    {
                        // Only the first row gets the taller height.
                        this.Grid.Rows[0].Height = 25;
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, ex.Message);
            }
        }
        private void Query(object sender, EventArgs e)
        {
            // Assumes the sender is the toolbar's split button; any other sender type makes this
            // cast throw.
            ToolStripSplitButton tb = (ToolStripSplitButton)sender;
            this._strMenuButtonText = tb.Text;
            // A new condition form is built on each click, keyed by this form's full type name,
            // with ConditionQueryButton_Click as its callback.
            this._frmQueryCondition = new ConditionForm("Galaxy.Client.NORVANIX.Form_FinExport", new ConditionEventHandler(ConditionQueryButton_Click));
            this._frmQueryCondition.CreateControls();
            // With no AcceptButton, pressing Enter in the condition form does not trigger a
            // default button.
            this._frmQueryCondition.AcceptButton = null;
            this._frmQueryCondition.ShowForm();
        }
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (this._frmQueryCondition != null)
            {
                this._frmQueryCondition.Close();
            }
            // Saved before querying so Refresh and ReflashBookingrate can rerun the same
            // condition.
            this._strQueryCondition = c.GetXml();
            this.QueryData(this._strQueryCondition);
        }
        /// <summary>
        /// Each edit to one of the three editable columns is written straight to t_NORVANIX_Invoice
        /// through sp_Update, with no separate save step; AfterCellUpdate fires only once the grid
        /// commits the cell.
        /// </summary>
        private void Grid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {

            try
            {
                // Only these keys have a mapping in GetField; edits to any other column are not
                // sent.
                if (e.Cell.Column.Key == "进货凭证号" || e.Cell.Column.Key == "Bookingrate" || e.Cell.Column.Key == "发票开票日期")
                {
                    string[,] m = new string[5, 2];
                    m[0, 0] = "TableName";
                    m[0, 1] = "t_NORVANIX_Invoice";
                    m[1, 0] = "TableIDFieldName";
                    m[1, 1] = "ID";
                    m[2, 0] = "TableID";
                    // The record key comes from the hidden ID column of the active row.
                    m[2, 1] = Grid.ActiveRow.Cells["ID"].Value.ToString().Trim();
                    m[3, 0] = "Field";
                    // Example: an edit in 进货凭证号 sends Field=VATNo with the trimmed cell text as
                    // FieldValue.
                    m[3, 1] = GetField(e.Cell.Column.Key.Trim());
                    m[4, 0] = "FieldValue";
                    m[4, 1] = e.Cell.Value.ToString().Trim();

                    string strValueXML = ClsNORVANIX.CreateXMlBYArray(m);
                    if (strValueXML == string.Empty)
                    {
                        return;
                    }
                    ValueHelper vh = new ValueHelper();

                    vh.SetValue("XML", strValueXML);

                    vh.SetValue("SPName", "sp_Update");

                    string strError = string.Empty;
                    if (RequestManagement.SendRequest(out strError, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", vh.GetXml(), false) == false)
                    {
                        // The grid keeps the edited value even when the save fails; only a message
                        // reports it.
                        ClsNORVANIX.MsgBox("保存失败（" + strError + "）。");
                    }
                }
            }
            catch (Exception err)
            {
                ClsNORVANIX.MsgBox(err.Message);
            }
        }

        /// <summary>
        /// Maps a grid column key to its table column: 进货凭证号 to VATNo, Bookingrate to Bookingrate,
        /// 发票开票日期 to VATDate; any other key returns an empty string.
        /// </summary>
        private string GetField(string Field)
        {
            string strField = string.Empty;

            if (Field == "进货凭证号")
            {
                strField = "VATNo";
            }
            if (Field == "Bookingrate")
            {
                strField = "Bookingrate";
            }
            if (Field == "发票开票日期")
            {
                strField = "VATDate";
            }
            return strField;
        }

        /// <summary>
        /// Enter moves down only in 进货凭证号 and Bookingrate; 发票开票日期 is not included.
        /// </summary>
        private void Grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Grid.ActiveCell != null)
            {
                if (Grid.ActiveCell.Column.Key == "进货凭证号" || Grid.ActiveCell.Column.Key == "Bookingrate")
                {
                    if (e.KeyChar == '\r')
                    {
                        MoveNextRow();
                    }
                }
            }
        }

        /// <summary>
        /// Moves the active cell to the same column in the next row and puts it in edit mode, so
        /// values can be typed down a column.
        /// </summary>
        private void MoveNextRow()
        {
            try
            {
                // Example: with 5 rows, an active cell in row index 2 moves to index 3, while one
                // in index 4 stays put.
                if (Grid.ActiveCell.Row.Index != Grid.Rows.Count - 1)
                {
                    int nRow = Grid.ActiveCell.Row.Index;
                    int nCol = Grid.ActiveCell.Column.Index;
                    Grid.ActiveCell = Grid.Rows[nRow + 1].Cells[nCol];
                    Grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
             }
            catch
            {
                ;
            }
        }
    }
}
