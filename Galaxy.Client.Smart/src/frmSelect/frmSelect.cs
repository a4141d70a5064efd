/*
 * Shows a DataTable in an UltraGrid so the user can pick rows, either one at a time (double-click
 * or a column button) or several through a checkbox column and an OK button. Confirmed rows are
 * copied into _dtReturn, which has the same columns as the source, and callers read it through
 * ReturnValue once DialogResult is OK. The constructor sets _AllowMultiSelect before InitEvent
 * reads it. Every change to the columns is followed by CalcWidth, which sizes the columns and then
 * fits the form's width to them.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
namespace Galaxy.Client.Smart.frmSelect
{
    public class frmSelect : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Fixed by the constructor; in multi-select mode both SetColumnButton overloads return
        /// without doing anything.
        /// </summary>
        private bool _AllowMultiSelect;
        private UltraGrid ultGrid;
        /// <summary>
        /// Starts with no rows; each confirmed OK adds the chosen rows to it.
        /// </summary>
        private DataTable _dtReturn;
        private DataTable _dtSource;
        /// <summary>
        /// Column used to find the active row again in _dtSource in single-select mode.
        /// </summary>
        private string _strPrimaryKey;
        public frmSelect(string strTitle, DataTable dtSource, bool AllowMultiSelect, string strPrimaryKey="", bool ShowFilterRow=false)
        {
            InitializeComponent();
            this.Text = strTitle;
            _dtSource = dtSource;
            ultGrid.DataSource = dtSource;
            // Clone copies the columns but no rows, so ReturnValue starts empty and accepts rows
            // shaped like the source.
            _dtReturn = dtSource.Clone();
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
            _AllowMultiSelect = AllowMultiSelect;
            // The checkbox column is added before CalcWidth, so its width counts toward the form
            // width.
            if (AllowMultiSelect) ultGridHelper.GXAddCheckBoxColumn(ultGrid);
            CalcWidth();
            // A blank or whitespace key falls back to the first column; a source with no columns
            // throws here.
            if (string.IsNullOrWhiteSpace(strPrimaryKey)) _strPrimaryKey = dtSource.Columns[0].ColumnName;
            else _strPrimaryKey = strPrimaryKey;
            ultGridHelper.GXSetPrimaryKeyAndCategory(ultGrid, _strPrimaryKey, "");
            // When shown, the filter row matches by Contains unless the user picks another
            // operator.
            if (ShowFilterRow)
            {
                ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
                ultGrid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
                ultGrid.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            }
            else
            {
                ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                ultGrid.DisplayLayout.Override.FilterUIType = FilterUIType.Default;
            }
            InitEvent();
        }
        /// <summary>
        /// Passes the result of SQL.GetDataTable(strSQL) to the DataTable constructor, so both
        /// entry points share one setup path.
        /// </summary>
        public frmSelect(string strTitle, string strSQL, bool AllowMultiSelect, string strPrimaryKey="", bool ShowFilterRow=false):this(strTitle, SQL.GetDataTable(strSQL), AllowMultiSelect, strPrimaryKey, ShowFilterRow)
        {

        }
        public DataTable ReturnValue { get { return _dtReturn; } }
        private void InitEvent()
        {
            // An OK button is added only in multi-select mode; single-select confirms through a
            // double-click instead.
            if (EnvironmentManagement.ProductLanguage==Language.English)
            {
                this.AddButton("Export", () => { ultGridHelper.GXExportToExcel(ultGrid); });
                if (_AllowMultiSelect) this.AddButton("OK", () => { this.btnOK_Click(); });
            }
            else
            {
                this.AddButton("导出", () => { ultGridHelper.GXExportToExcel(ultGrid); });
                if (_AllowMultiSelect) this.AddButton("确定", () => { this.btnOK_Click(); });
            }
            ultGrid.DoubleClickRow += (e, f) =>
            {
                if (!_AllowMultiSelect) btnOK_Click();
            };
        }
        /// <summary>
        /// 当前Grid增加一个按钮列，用于弹窗
        /// </summary>
        /// <param name="strColumn"></param>
        public void SetColumnButton(string strColumn)
        {
            if (_AllowMultiSelect) return;
            ultGridHelper.GXSetColumnButtonBig(ultGrid, strColumn);
            // Every call adds another handler, so calling this twice for one column runs
            // btnOK_Click twice per click.
            ultGrid.ClickCellButton += (sender, e) =>
            {
                if (e.Cell.Column.Key == strColumn) this.btnOK_Click();
            };
        }
        /// <summary>
        /// 单选并增加一个按钮列，用于弹窗
        /// </summary>
        /// <param name="strColumn"></param>
        /// <param name="actButton"></param>
        public void SetColumnButton(string strColumn, System.Action<string> actButton)
        {
            // Nothing is set up when no callback is given.
            if (_AllowMultiSelect||actButton==null) return;
            ultGridHelper.GXSetColumnButton(ultGrid, strColumn);
            CalcWidth();
            ultGrid.ClickCellButton += (sender, e) =>
            {
                // Calls the callback with the clicked cell's value as a string and leaves the form
                // open.
                if (e.Cell.Column.Key == strColumn) actButton(e.Cell.Value.ToString());
            };
        }
        private void CalcWidth()
        {
            // Sizes the columns to fit all their content, then CalcFormWidth adds the resulting
            // widths.
            ultGrid.DisplayLayout.Bands[0].PerformAutoResizeColumns(false, PerformAutoSizeType.None, AutoResizeColumnWidthOptions.All);
            CalcFormWidth();
        }
        /// <summary>
        /// Copies the confirmed rows into _dtReturn and closes the dialog with OK only if at least
        /// one row is there.
        /// </summary>
        private void btnOK_Click()
        {
            if (_AllowMultiSelect)
            {
                foreach (UltraGridRow row in ultGrid.Rows)
                {
                    // Skips group-by rows, which appear when the grid is grouped in OutlookGroupBy
                    // view.
                    if (!row.IsDataRow) continue;
                    // Reads the checkbox column through the key the helper assigned to it, and
                    // casts the value to bool.
                    if (!(bool)row.Cells[ultGridHelper.GXGetCheckBoxColumnKey(ultGrid)].Value) continue;
                    DataRow dr = _dtReturn.NewRow();
                    foreach (DataColumn col in _dtReturn.Columns)
                    {
                        // Each value goes in as it is, so the DataColumn keeps its own type and
                        // null values stay null.
                        dr[col] = row.Cells[col.ColumnName].Value ?? DBNull.Value;
                    }
                    _dtReturn.Rows.Add(dr);
                }
            }
            else
            {
                // If there is no active row, or it is a group-by row, the click does nothing and
                // the dialog stays open.
                if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow) return;
                DataRow dr = _dtReturn.NewRow();
                // Single quotes in the key are doubled so the filter string stays valid: the value
                // ab'c becomes Key='ab''c'. Only the first match, drV[0], is copied.
                DataRow[] drV = _dtSource.Select(string.Format("{0}='{1}'", _strPrimaryKey, ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString().Replace("'", "''")));
                dr.ItemArray = drV[0].ItemArray;
                _dtReturn.Rows.Add(dr);
            }
            // The dialog stays open and shows a message when no rows are chosen.
            if (_dtReturn.Rows.Count == 0)
            {
                Galaxy.Client.Smart.Base.ShowInfo("没有选中任何数据！");
            }
            else this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 计算当前Form的宽度
        /// </summary>
        private void CalcFormWidth()
        {
            // Starts from the width of the row selectors plus 30 pixels of margin.
            int nTotalWidth = ultGrid.DisplayLayout.Bands[0].RowSelectorWidthResolved + 30;
            int nMin = 200;
            int nMax = Screen.PrimaryScreen.WorkingArea.Width - 100;

            foreach (UltraGridColumn column in ultGrid.DisplayLayout.Bands[0].Columns)
            {
                nTotalWidth += column.Width;
            }
            // Clamps the width to between 200 and the screen's working width minus 100. On a
            // 1920-wide screen the cap is 1820, and a 150 total becomes 200.
            if (nTotalWidth < nMin) this.Width = nMin;
            else if (nTotalWidth > nMax) this.Width = nMax;
            else this.Width = nTotalWidth;
        }
        /// <summary>
        /// 当前Grid其中一个列增加一个按钮列，用于弹出Form
        /// </summary>
        /// <typeparam name="T">被调用弹出的Form</typeparam>
        /// <param name="strKey">Grid的列名</param>
        public void SetColumnButtonForm<T>(string strKey) where T : Form,new()
        {
            ultGridHelper.GXSetColumnButton(ultGrid, strKey);
            this.CalcWidth();
            ultGridHelper.GXBindCellButtonClick(ultGrid, (paras) =>
            {
                if (paras == null || paras.Length == 0) return;
                if (paras[0] == strKey)
                {
                    // dynamic because T is only constrained to Form, so ShowForm is bound at run
                    // time. If T has no such method, the binder exception is caught below and its
                    // message is shown.
                    dynamic f = new T();
                    using (f)
                    {
                        try
                        {
                            // The popup receives the active cell's displayed text as its only
                            // argument.
                            f.ShowForm(new string[] { ultGrid.ActiveCell.Text });
                        }
                        catch (Exception ex)
                        {
                            Galaxy.Client.Smart.Base.ShowError(ex.Message);
                        }
                    }
                }
            });

        }
        /// <summary>
        /// 将当前Grid的某些列转为按钮列，并绑定按钮点击事件
        /// </summary>
        /// <param name="strFieldList">要转为按钮的列</param>
        public void SetColumnButtonForm(string strFieldList)
        {
            // Turns the listed columns into buttons and binds the helper's own click handling,
            // since no callback is passed.
            ultGridHelper.GXSetColumnButton(ultGrid, strFieldList);
            this.CalcWidth();
            ultGridHelper.GXBindCellButtonClick(ultGrid);
        }
        /// <summary>
        /// 当前窗口需要StatusBar时，需首先调用改方法
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        public StatusStrip ShowStatusBar(string strText="")
        {
            // The status text is replaced only when a non-blank string is given; otherwise the
            // current text stays.
            if (!string.IsNullOrWhiteSpace(strText)) infoStatus1.Text = strText;
            statusBar.Visible = true;
            return statusBar;
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit Dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Size = new System.Drawing.Size(404, 466);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            //
            // ultGrid
            //
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.CellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.HeaderAppearance.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultGrid.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(400, 436);
            this.ultGrid.TabIndex = 13;
            this.ultGrid.Text = "ultraGrid1";
            //
            // frmSelect
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 498);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSelect";
            this.Text = "选择";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
