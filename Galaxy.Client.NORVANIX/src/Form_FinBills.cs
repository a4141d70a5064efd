/*
 * Loads rows of the vi_FinExportBills view into an editable grid and sends edits of two of its
 * columns back to the server. The query menu button opens a condition dialog. Its callback stores
 * the condition XML and calls QueryData, which clears the bound table, requests the rows and
 * copies them in, sorted by barcode ID. Refresh reruns the stored condition. Each committed edit
 * to 报关单号 or 龙图出口美金数 sends a single-field sp_Update request keyed on the active row's barcode ID.
 * Pressing Enter in 报关单号 jumps to the same cell in the next row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.NORVANIX
{
    public class Form_FinBills : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies the menu buttons that the constructor shows, hides and wires up.
        /// </summary>
        private FormFX f;
        /// <summary>
        /// Holds the open condition dialog so that the query callback can close it.
        /// </summary>
        private ConditionForm _frmQueryCondition;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private System.Windows.Forms.BindingSource dSFinBillsBindingSource;
        private DS_FinBills dS_FinBills;
        /// <summary>
        /// Holds the last condition XML. It stays empty until the first query, and Refresh depends
        /// on that.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        /// <summary>
        /// Set from the clicked button's text but not read anywhere else in this class.
        /// </summary>
        private string _strMenuButtonText = string.Empty;

        public Form_FinBills()
        {
            this.InitializeComponent();
            // FormFX is built only after InitializeComponent has created Grid, because it needs
            // the grid instance.
            this.f = new FormFX(this.Grid, true, true);

            // These settings run after the designer code, so they win wherever they overlap with
            // it. For example, Dock Fill replaces the designer's fixed Location and Size.
            this.Grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.Grid.DisplayLayout.Override.ActiveCellAppearance.BackColor = Color.LimeGreen;
            this.Grid.DisplayLayout.Override.ActiveCellAppearance.ForeColor = Color.Red;
            this.Grid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.Grid.Dock = DockStyle.Fill;

            f.MenuNewButton.Visible = false;
            f.MenuDeleteButton.Visible = false;

            f.MenuQueryButton.Click += new EventHandler(Query);
            f.MenuRefreshButton.Click += new EventHandler(Refresh);
            f.MenuGroupingButton.Visible = false;


            //设置单击修改菜单下属按钮时候触发的事件
            f.MenuEditButton.Text = "关联号与报关单号";
            f.MenuEditButton.Click += new EventHandler(LinkNo2Bill);

            f.MenuPrintButton.Visible = false;

            // 查看操作者是否允许显示条码ID和发票ID
            if (UserManagement.CurrentUser.UserId != "23385c9b-0c60-4641-91da-c1e4c94d2ef6")
            {
                // These ID columns stay visible for one user ID only; they are hidden for everyone
                // else.
                Grid.DisplayLayout.Bands[0].Columns["条码ID"].Hidden = true;
                // The column keys must match the band columns created in InitializeComponent; an
                // unknown key here would fail when the form is constructed.
                Grid.DisplayLayout.Bands[0].Columns["发票ID"].Hidden = true;
            }

        }


        private void LinkNo2Bill(object sender, EventArgs e)
        {

            // The dialog is modal, so the grid is not reloaded afterwards; the user must press
            // Refresh or Query to see its effect.
            Form_Fin_LinkNo2BillNo frm = new Form_Fin_LinkNo2BillNo();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void Refresh(object sender, EventArgs e)
        {
            // Refresh does nothing until a query has run once, because the condition XML is only
            // stored after the first query.
            if (this._strQueryCondition != string.Empty)
            {
                this.QueryData(this._strQueryCondition);
            }
        }

        private void Query(object sender, EventArgs e)
        {
            //检查年月是否已经固定
            if (!ClsNORVANIX.ExecuteSP("sp_InvFinYearMonthFix", "<root/>"))
            {
                // The message is only a warning. Execution continues and the condition dialog
                // still opens.
                MessageBox.Show("年月份没有固定！");
            }

            // The cast assumes this handler is only wired to a ToolStripSplitButton, as in the
            // constructor.
            ToolStripSplitButton btn = (ToolStripSplitButton)sender;
            this._strMenuButtonText = btn.Text;
            //设置查询对话框的回车事件
            this._frmQueryCondition = new ConditionForm(
                "Galaxy.Client.NORVANIX.Form_FinBills",
                ConditionQueryButton_Click);
            // CreateControls runs before AcceptButton is cleared, in case building the controls
            // sets an accept button.
            this._frmQueryCondition.CreateControls();
            // With no accept button, pressing Enter in the condition dialog does not start a
            // query.
            this._frmQueryCondition.AcceptButton = null;
            // Loading does not happen here. It starts when the dialog invokes
            // ConditionQueryButton_Click.
            this._frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (this._frmQueryCondition != null)
            {
                this._frmQueryCondition.Close();
            }
            // The XML is stored before querying so that Refresh can repeat exactly this condition.
            this._strQueryCondition = c.GetXml();

            this.QueryData(this._strQueryCondition);
        }

        private void QueryData(string _QueryCondition)
        {
            try
            {
                string strResult;
                ValueHelper vc = new ValueHelper();

                // The dataset's XML schema is sent under key "1" together with fixed WH and
                // BusinessCategoty values. The user's condition only adds to these.
                vc.SetValue("1", dS_FinBills.GetXmlSchema());
                vc.SetValue("WH", "一般出口");  //不是转仓
                vc.SetValue("BusinessCategoty", "出口");

                vc.SetValue("QueryCondition", _QueryCondition);
                // The bound table is cleared before the request, so a failed or empty query leaves
                // the grid empty rather than showing the previous results.
                this.dS_FinBills.vi_FinExportBills.Clear();

                if (RequestManagement.SendRequest(out strResult, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_vi_FinExportBills", vc.GetXml(), true))
                {
                    // The result is read into a separate dataset first so that it can be sorted
                    // before it reaches the bound table.
                    DS_FinBills ds = new DS_FinBills();

                    ds.vi_FinExportBills.ReadXml(new System.IO.StringReader(strResult));
                    // Sorting by barcode ID and copying through DefaultView.ToTable adds the rows
                    // to the bound table in barcode order, whatever order the server returned them
                    // in.
                    ds.vi_FinExportBills.DefaultView.Sort = "条码ID";
                    DataTable aa = ds.vi_FinExportBills.DefaultView.ToTable();
                    foreach (DataRow dr in aa.Rows)
                    {
                        // Adding rows by ItemArray works because both tables come from the same
                        // DS_FinBills schema, so their column order matches.
                        dS_FinBills.vi_FinExportBills.Rows.Add(dr.ItemArray);
                    }

                    if (this.Grid.Rows.Count > 0)
                    {
                        // Only the first row's height is set, and only when at least one row came
                        // back.
                        this.Grid.Rows[0].Height = 25;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from building the request, reading the XML or adding rows are reported
                // here. The table may then hold only the rows added before the failure.
                ApplicationManagement.ReportError(this, ex.Message);
            }
        }

        private void Grid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // 金额差异 is worked out by the view and is not saved.
            if (e.Cell.Column.Key.Trim() != "报关单号" && e.Cell.Column.Key.Trim() != "龙图出口美金数")
            {
                return;
            }
            // Five name/value pairs; column 0 holds the parameter name and column 1 its value. The
            // pairs are turned into the XML that sp_Update receives.
            string[,] rvs = new string[5, 2];
            rvs[0, 0] = "TableName";
            rvs[0, 1] = "t_NORVANIX_Invoice_CustomBar"; //t_NORVANIX_Invoice_CustomBar
            rvs[1, 0] = "TableIDFieldName";
            rvs[1, 1] = "BarID";
            rvs[2, 0] = "TableID";
            // The barcode ID is read from the active row, not from e.Cell.Row, so this relies on
            // the edited cell being in the active row.
            rvs[2, 1] = this.Grid.ActiveRow.Cells["条码ID"].Value.ToString().Trim();
            rvs[3, 0] = "Field";
            // 报关单号 maps to CustomBarCode and 龙图出口美金数 to ExpCAVForm.
            rvs[3, 1] = GetField(e.Cell.Column.Key.Trim());
            rvs[4, 0] = "FieldValue";
            // The trimmed value is what gets saved, so trailing spaces the user typed reach the
            // grid but not the server.
            rvs[4, 1] = e.Cell.Value.ToString().Trim();

            string strRequest = ClsNORVANIX.CreateXMlBYArray(rvs);

            // An empty string from CreateXMlBYArray means no request is sent and the user gets no
            // message.
            if (strRequest != string.Empty)
            {
                ValueHelper vc = new ValueHelper();
                vc.SetValue("XML", strRequest);
                vc.SetValue("SPName", "sp_Update");

                string strResult = string.Empty;
                // Each cell edit is sent to the server on its own as soon as AfterCellUpdate
                // fires; a failure only shows a message and the grid keeps the edited value.
                if (!RequestManagement.SendRequest(out strResult, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", vc.GetXml(), false))
                {
                    // The out text from the failed request is shown inside the message.
                    ClsNORVANIX.MsgBox("保存失败（" + strResult + "）。");
                }
            }
            
            
        }

        private void MoveNextRow()
        {
            try
            {
                // A null ActiveCell throws here and is swallowed by the empty catch, so Enter then
                // does nothing.
                UltraGridRow currgridrow = Grid.ActiveCell.Row;

                // On the last row Enter leaves the active cell where it is.
                if (currgridrow.Index != Grid.Rows.Count - 1)
                {
                    int lngRowIndex = Grid.ActiveCell.Row.Index;
                    // Example: with 10 rows and the active cell in row index 3, the active cell
                    // becomes row 4's 报关单号 cell. Edit mode opens so that typing can go on at once.
                    Grid.ActiveCell = Grid.Rows[lngRowIndex + 1].Cells["报关单号"];

                    Grid.PerformAction(UltraGridAction.EnterEditMode);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Every key other than 报关单号 maps to ExpCAVForm. This only holds because
        /// Grid_AfterCellUpdate lets through just the two editable saved columns.
        /// </summary>
        private string GetField(string Field)
        {
            string strResult = string.Empty;
            if (Field == "报关单号")
            {
                strResult = "CustomBarCode";
            }
            else
            {
                strResult = "ExpCAVForm";
            }

            return strResult;
        }

        private void Grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.Grid.ActiveCell != null)
            {
                // Enter in 报关单号 commits the edit and moves on to the same column in the next row,
                // so declaration numbers can be typed one after another.
                if (this.Grid.ActiveCell.Column.Key == "报关单号" && e.KeyChar == (char)Keys.Return)
                {
                    MoveNextRow();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to vi_FinExportBills through the binding source over dS_FinBills and
        /// fixes the ten columns and their order. Every column except 报关单号, 龙图出口美金数 and 金额差异 is
        /// NoEdit. AfterCellUpdate and KeyPress are wired here rather than in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_FinExportBills", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("条码ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关联号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单号");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单金额");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("龙图出口美金数");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额差异");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSFinBillsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_FinBills = new DS_FinBills();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSFinBillsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_FinBills)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "vi_FinExportBills";
            this.Grid.DataSource = this.dSFinBillsBindingSource;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 53;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn3.Header.Caption = "关联号(文件名)";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 106;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 104;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 132;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn6.Header.VisiblePosition = 5;
            appearance1.FontData.SizeInPoints = 12F;
            ultraGridColumn7.CellAppearance = appearance1;
            ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn7.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 185;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance2;
            ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.MaskInput = "nnnnnnnnnn.nn";
            ultraGridColumn8.Width = 103;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance3;
            ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.MaskInput = "nnnnnnnnnn.nn";
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance4;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.MaskInput = "nnnnnnnnnn.nn";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance5.BorderColor = System.Drawing.Color.Red;
            appearance5.BorderColor2 = System.Drawing.Color.Yellow;
            this.Grid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.Grid.Location = new System.Drawing.Point(32, 48);
            this.Grid.Name = "Grid";
            this.Grid.RowUpdateCancelAction = Infragistics.Win.UltraWinGrid.RowUpdateCancelAction.RetainDataAndActivation;
            this.Grid.Size = new System.Drawing.Size(721, 248);
            this.Grid.TabIndex = 0;
            this.Grid.Text = "填写报关单号";
            this.Grid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.Grid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_AfterCellUpdate);
            this.Grid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Grid_KeyPress);
            // 
            // dSFinBillsBindingSource
            // 
            this.dSFinBillsBindingSource.DataSource = this.dS_FinBills;
            this.dSFinBillsBindingSource.Position = 0;
            // 
            // dS_FinBills
            // 
            this.dS_FinBills.DataSetName = "DS_FinBills";
            this.dS_FinBills.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_FinBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 360);
            this.Controls.Add(this.Grid);
            this.Name = "Form_FinBills";
            this.Text = "出口报关单";
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSFinBillsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_FinBills)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
