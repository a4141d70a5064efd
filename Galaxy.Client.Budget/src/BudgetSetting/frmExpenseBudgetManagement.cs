/*
 * Shows expense budgets in a grid. The query menu opens a ConditionForm, and its callback stores
 * the condition XML. QueryData sends that XML with the dataset schema to the server and loads the
 * reply into dsExpense, which the grid is bound to. Edit, double-click and refresh all reuse the
 * stored condition. The grid's column layout is loaded in the constructor and saved on close, both
 * under one key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;

using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Budget.BudgetSetting
{
    public class frmExpenseBudgetManagement : System.Windows.Forms.Form
    {
        /// <summary>
        /// Key for loading and saving the grid column layout. The constructor and the FormClosed
        /// handler must use the same string.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Budget.BudgetSetting.frmExpenseBudgetManagement.ultGrid";
        private FormFX _formFX;

        private ConditionForm _frmQueryCondition;
        private TextBox _txtOrg;
        /// <summary>
        /// Holds the last submitted condition XML. It stays empty until the first query runs, so
        /// Refresh does nothing before then.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        /// <summary>
        /// Organization ID picked in the selection dialog. It is reset to empty every time the
        /// query window opens.
        /// </summary>
        private string _strQueryOrgID;
        private ComboBox _cboBudgetYear;


        public frmExpenseBudgetManagement()
        {
            InitializeComponent();

            // The FormFX wrapper supplies the menu and context-menu buttons, so it must exist
            // before the handlers below are attached.
            _formFX = new FormFX(ultGrid, true, true);

            _formFX.MenuQueryButton.Click += new EventHandler(QueryButton_Click);
            _formFX.MenuEditButton.Click += new EventHandler(EditButton_Click);
            _formFX.MenuNewButton.Click += new EventHandler(NewButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);
            _formFX.ContextMenuRefreshButton.Click += new EventHandler(RefreshButton_Click);
            _formFX.ContextMenuEditButton.Click += new EventHandler(EditButton_Click);

            // Delete is hidden in both menus and has no handler.
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Visible = false;

            // 有新增权限的用户才可以看到新建菜单
            _formFX.MenuNewButton.Visible = UserManagement.CurrentUser.GetPetmission("Galaxy.Client.Budget.BudgetSetting.frmAddExpenseBudget");
            
            // Runs after InitializeComponent because the grid's band and columns are created
            // there.
            GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            // Only top-band data rows carry OrganizationID. Null rows and group-by rows from the
            // OutlookGroupBy view are ignored.
            if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0 ||
                !ultGrid.ActiveRow.IsDataRow)
                return;

            // The dialog is modal. Once it closes, the grid is queried again with the stored
            // condition, which is still empty if no query has run yet.
            using (frmBudgetInfo sform = new frmBudgetInfo(ultGrid.ActiveRow.Cells["OrganizationID"].Value.ToString(), BudgetType.Expense))
            {
                sform.ShowDialog();
            }

            QueryData(_strQueryCondition);
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Skips refreshing until a query has been submitted at least once.
            if (_strQueryCondition != string.Empty)
            {
                QueryData(_strQueryCondition);
            }
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            // No requery follows, so a newly added budget appears only after Refresh or a new
            // query.
            using (frmAddBudget sform = new frmAddBudget(BudgetType.Expense))
            {
                sform.ShowDialog();
            }

        }

        private void Organization_Click(object sender, EventArgs e)
        {
            // The organization list is limited by the year currently in the year combo. This
            // handler is attached only in QueryButton_Click, after that combo has been found.
            using (Galaxy.Client.Budget.BaseSetting.frmOrganizationSelect sform = new Galaxy.Client.Budget.BaseSetting.frmOrganizationSelect(_cboBudgetYear.Text))
            {
                sform.ShowForm(false);
                if (sform.IsOK)
                {
                    // The text box shows the name while the ID is kept separately for the
                    // condition.
                    _txtOrg.Text = sform.OrganizationName;
                    _strQueryOrgID = sform.OrganizationID;
                }
            }
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            // A new condition window is built on every click. ConditionQueryButton_Click is its
            // callback when the user submits.
            _frmQueryCondition = new ConditionForm("Galaxy.Client.Budget.BudgetSetting.frmExpenseBudgetManagement", new ConditionEventHandler(ConditionQueryButton_Click));
            _frmQueryCondition.CreateControls();

            //取控件对象
            try
            {
                _txtOrg = null;
                // Controls are looked up by field name. If the control is not a TextBox, `as`
                // yields null, the next line throws, and the catch reports the error.
                _txtOrg = _frmQueryCondition.autoCondition.SingleControlList["OrganizationID"] as TextBox;
                _txtOrg.Click += new EventHandler(Organization_Click);
                // Read-only, so the organization can only be set through the click dialog.
                _txtOrg.ReadOnly = true;
                _strQueryOrgID = "";

                
                _cboBudgetYear = null;
                _cboBudgetYear = _frmQueryCondition.autoCondition.SingleControlList["BudgetYear"] as ComboBox;
                MainAddin.FillBudgetYear(_cboBudgetYear, true);
            }
            catch (Exception exc)
            {
                // The error is reported, but the condition window is still shown.
                ApplicationManagement.ReportError(this, "打开查询查询窗口时发生错误：" + exc.Message);
            }

            _frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            // Puts the stored ID in place of the displayed name just before the condition is read
            // with GetXml.
            _txtOrg.Text = _strQueryOrgID;

            _strQueryCondition = c.GetXml();
            QueryData(_strQueryCondition);
        }

        private void QueryData(string strConditionXML)
        {
            string strXML;
            string strMethod = "Galaxy.Server.Budget.ExpenseBudget.QueryExpenseBudget";

            // Cleared first so each result replaces the old rows instead of merging with them.
            dsExpense.v_Budget_Expense.Clear();

            ValueHelper v = new ValueHelper();
            v.SetValue("dsXML", dsExpense.GetXmlSchema());
            v.SetValue("ConditionXML", strConditionXML);

            // On a failed request the method returns, leaving the grid empty.
            if (RequestManagement.SendRequest(out strXML, "查询费用预算信息", strMethod, v.GetXml(), true) == false)
                return;

            dsExpense.ReadXml(new StringReader(strXML));

            // Counts the grid's visible rows after loading.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
        }

        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click away from a top-band data row hides the context menu instead of
                // showing it.
                if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0 ||
                    !ultGrid.ActiveRow.IsDataRow)
                {
                    _formFX.ContextMenu.Hide();
                    return;
                }

                if (ultGrid.Rows.VisibleRowCount > 0 && ultGrid.ActiveRow != null)
                {
                    _formFX.ContextMenu.Show(ultGrid, e.X, e.Y);
                }
                else
                {
                    _formFX.ContextMenu.Hide();
                }
            }
        }

        private void frmExpenseBudgetManagement_FormClosed(object sender, FormClosedEventArgs e)
        {
            GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid);
        }

        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Same row guard as EditButton_Click, which checks it again itself.
            if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0 ||
                !ultGrid.ActiveRow.IsDataRow)
                return;

            this.EditButton_Click(sender, e);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Typed dataset whose v_Budget_Expense table is the grid's DataMember.
        /// </summary>
        private dsBudget dsExpense;
        private UltraGrid ultGrid;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base form
            // clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Budget_Expense", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrgProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationCaption", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("January");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("February");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("March");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("April");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("May");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("June");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("July");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("August");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("September");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("October");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("November");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("December");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remark");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConfirmed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsExpense = new Galaxy.Client.Budget.dsBudget();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsExpense)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_Budget_Expense";
            this.ultGrid.DataSource = this.dsExpense;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance11;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "单位名称";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.Caption = "项目代码";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.Caption = "项目名称";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.Caption = "预算年份";
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.Format = "";
            ultraGridColumn8.Header.Caption = "全年";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn9.Format = "";
            ultraGridColumn9.Header.Caption = "一月";
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.Format = "";
            ultraGridColumn10.Header.Caption = "二月";
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn11.Format = "";
            ultraGridColumn11.Header.Caption = "三月";
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn12.Format = "";
            ultraGridColumn12.Header.Caption = "四月";
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn13.Format = "";
            ultraGridColumn13.Header.Caption = "五月";
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn14.Format = "";
            ultraGridColumn14.Header.Caption = "六月";
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn15.Format = "";
            ultraGridColumn15.Header.Caption = "七月";
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn16.Format = "";
            ultraGridColumn16.Header.Caption = "八月";
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn17.Format = "";
            ultraGridColumn17.Header.Caption = "九月";
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn18.Format = "";
            ultraGridColumn18.Header.Caption = "十月";
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn19.Format = "";
            ultraGridColumn19.Header.Caption = "十一月";
            ultraGridColumn19.Header.VisiblePosition = 19;
            ultraGridColumn20.Format = "";
            ultraGridColumn20.Header.Caption = "十二月";
            ultraGridColumn20.Header.VisiblePosition = 20;
            ultraGridColumn21.Header.Caption = "备注";
            ultraGridColumn21.Header.VisiblePosition = 6;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "状态";
            ultraGridColumn23.Header.VisiblePosition = 22;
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
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(655, 484);
            this.ultGrid.TabIndex = 1;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultGrid_MouseClick);
            this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            // 
            // dsExpense
            // 
            this.dsExpense.DataSetName = "dsBudget";
            this.dsExpense.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmExpenseBudgetManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 484);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmExpenseBudgetManagement";
            this.Text = "费用预算管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmExpenseBudgetManagement_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsExpense)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
}
