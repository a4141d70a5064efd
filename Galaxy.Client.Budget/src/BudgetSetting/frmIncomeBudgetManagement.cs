/*
 * Shows income budget records in a grid bound to the v_Budget_Income table of a typed dataset.
 * Query builds a condition form and customises its organization and year controls. Its query
 * callback stores the condition XML and calls QueryData, which sends the dataset schema and the
 * condition to a server class and reads the reply back into the dataset. Refresh and Edit reuse
 * the stored condition, and Edit opens a detail form for the active row's organization. The grid's
 * column style is loaded in the constructor and saved when the form closes, under one fixed style
 * name.
 */
namespace Galaxy.Client.Budget.BudgetSetting
{
    using Galaxy.Client.Budget.BaseSetting;
    using Galaxy.Client.Environment;
    using Galaxy.Client.Environment.Common;
    using Galaxy.Client.Environment.ConditionHelper;
    using Galaxy.Client.Environment.Control;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 收入信息管理窗体
    /// </summary>
    /// <remarks>
    /// 功能说明：收入信息管理窗体
    /// </remarks>
    public class frmIncomeBudgetManagement : Form
    {
        // 报表参数存储时用到的GridStyleName
        private const string _strGridStyleName = "Galaxy.Client.Budget.BudgetSetting.frmIncomeBudgetManagement.ultGrid";

        /// <summary>
        /// Supplies the menu and context-menu buttons wired in the constructor, and the context
        /// menu that ultGrid_MouseClick shows and hides.
        /// </summary>
        private FormFX _formFX = null;

        /// <summary>
        /// Condition XML from the last condition query. It stays empty until the first one, so
        /// Refresh does nothing before that.
        /// </summary>
        private string _strQueryCondition = string.Empty;

        /// <summary>
        /// Replaced on every Query click, so the organization and year controls below always belong
        /// to the newest condition form.
        /// </summary>
        private ConditionForm _frmQueryCondition = null;

        /// <summary>
        /// 单位
        /// </summary>
        private TextBox _txtOrg;

        /// <summary>
        /// 查询单位参数
        /// </summary>
        private string _strQueryOrgID;

        /// <summary>
        /// 预算年度
        /// </summary>
        private ComboBox _cboBudgetYear;
        private UltraGrid ultGrid;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid's DataSource. QueryData clears and refills its v_Budget_Income table.
        /// </summary>
        private dsBudget dsIncome;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmIncomeBudgetManagement()
        {
            //// 初始化控件
            InitializeComponent();

            //// 定义标准窗体功能
            _formFX = new FormFX(this.ultGrid, true, true);

            // The main menu wires Query, Edit, New and Refresh. The context menu below gets only
            // Refresh and Edit.
            _formFX.MenuQueryButton.Click += new EventHandler(QueryButton_Click);
            _formFX.MenuEditButton.Click += new EventHandler(EditButton_Click);
            _formFX.MenuNewButton.Click += new EventHandler(NewButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);

            _formFX.ContextMenuRefreshButton.Click += new EventHandler(RefreshButton_Click);
            _formFX.ContextMenuEditButton.Click += new EventHandler(EditButton_Click);

            // Delete is hidden in both menus and has no handler attached.
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Visible = false;

            // New is shown only when the current user holds the permission for this form key.
            _formFX.MenuNewButton.Visible = Galaxy.Client.Environment.UserManagement.CurrentUser.GetPetmission("Galaxy.Client.Budget.BudgetSetting.frmAddIncomeBudget");

            // Runs after InitializeComponent so the saved layout applies to the built grid.
            // frmIncomeBudgetManagement_FormClosed saves under the same name.
            GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void EditButton_Click(object sender, EventArgs e)
        {
            // Acts only on a data row of the top band. Group-by rows from the OutlookGroupBy view,
            // or having no active row, end here.
            if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0 || !ultGrid.ActiveRow.IsDataRow)
            {
                return;
            }

            using (frmBudgetInfo frm = new frmBudgetInfo(ultGrid.ActiveRow.Cells["OrganizationID"].Value.ToString(), BudgetType.Income))
            {
                frm.ShowDialog();
            }
            // Re-queries after the dialog closes, whatever it returned. Unlike Refresh, this runs
            // even when no condition has been stored yet.
            this.QueryData(_strQueryCondition);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Skipped until ConditionQueryButton_Click has stored a condition.
            if (_strQueryCondition != string.Empty)
            {
                this.QueryData(_strQueryCondition);
            }
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void NewButton_Click(object sender, EventArgs e)
        {
            // The grid is not re-queried after this dialog, so new records appear only after
            // Refresh or a new query.
            using (frmAddBudget frm = new frmAddBudget(BudgetType.Income))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void Organization_Click(object sender, EventArgs e)
        {
            // Passes the budget year text currently in the condition form, so the organization
            // picker works against the chosen year.
            using (frmOrganizationSelect frmOrg = new frmOrganizationSelect(this._cboBudgetYear.Text))
            {
                frmOrg.ShowForm(false);

                //// 反显记录
                if (frmOrg.IsOK)
                {
                    // The name is shown to the user while the ID is kept separately.
                    // ConditionQueryButton_Click swaps the ID into the text box before the XML is
                    // built.
                    this._txtOrg.Text = frmOrg.OrganizationName;
                    this._strQueryOrgID = frmOrg.OrganizationID;
                }
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            // ConditionQueryButton_Click is the callback invoked when the condition form's query
            // button is used.
            this._frmQueryCondition = new ConditionForm("Galaxy.Client.Budget.BudgetSetting.frmIncomeBudgetManagement", new ConditionEventHandler(ConditionQueryButton_Click));
            this._frmQueryCondition.CreateControls();

            try
            {
                #region 自定义部分

                this._txtOrg = null;
                // If the control is missing or is not a TextBox, the cast yields null, the next
                // line throws, and the catch reports it.
                this._txtOrg = this._frmQueryCondition.autoCondition.SingleControlList["OrganizationID"] as TextBox;
                this._txtOrg.Click += new EventHandler(this.Organization_Click);
                this._txtOrg.ReadOnly = true;

                // Reset so an organization picked in an earlier condition form does not carry
                // over.
                this._strQueryOrgID = "";

                this._cboBudgetYear = null;
                this._cboBudgetYear = this._frmQueryCondition.autoCondition.SingleControlList["BudgetYear"] as ComboBox;
                MainAddin.FillBudgetYear(this._cboBudgetYear, true);

                #endregion
            }
            catch (Exception ex)
            {
                // The condition form is still shown after an error, possibly without the
                // customisation.
                ApplicationManagement.ReportError(this, "打开查询查询窗口时发生错误：" + ex.Message);
            }

            this._frmQueryCondition.ShowForm();
        }

        /// <summary>
        /// 条件查询的查询按钮
        /// </summary>
        /// <param name="c">ConditionCreator</param>
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                // Closed before querying, so the query runs with only the main form open.
                this._frmQueryCondition.Close();
            }

            #region 自定义部分
            // Replaces the displayed organization name with its ID, so c.GetXml carries the ID. If
            // no organization was picked, the ID is "" and the box is emptied.
            this._txtOrg.Text = this._strQueryOrgID;
            #endregion

            // Kept for later Refresh and Edit re-queries.
            _strQueryCondition = c.GetXml();

            this.QueryData(this._strQueryCondition);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="strConditionXML">查询条件的XML</param>
        private void QueryData(string strConditionXML)
        {
            string strReceiveXML = "";
            string strServerClass = "Galaxy.Server.Budget.IncomeBudget.QueryIncomeBudget";

            // Cleared first, so rows from the previous query are gone even if the request below
            // fails.
            this.dsIncome.v_Budget_Income.Clear();

            Galaxy.Base.Common.ValueHelper argsSend = new Galaxy.Base.Common.ValueHelper();
            // Sends the dataset schema so the reply can be read straight back into the same
            // dataset.
            argsSend.SetValue("dsXML", this.dsIncome.GetXmlSchema());
            argsSend.SetValue("ConditionXML", strConditionXML);

            // Rows are read only when SendRequest succeeds. The status text counts the grid's
            // visible top-level rows, which are group rows rather than records when rows are
            // grouped.
            if (RequestManagement.SendRequest(ref strReceiveXML, "查询收入预算信息", strServerClass, argsSend.GetXml(), true))
            {
                this.dsIncome.ReadXml(new System.IO.StringReader(strReceiveXML));
                FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
            }
        }

        /// <summary>
        /// 重新实现MouseClick事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void ultGrid_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only right clicks are handled; other buttons leave the menu alone.
            if (e.Button == MouseButtons.Right)
            {
                // Same data-row guard as EditButton_Click, so Edit and Refresh are offered only
                // over a real record.
                if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0 || !this.ultGrid.ActiveRow.IsDataRow)
                {
                    this._formFX.ContextMenu.Hide();
                    return;
                }

                if (this.ultGrid.Rows.VisibleRowCount > 0 && this.ultGrid.ActiveRow != null)
                {
                    // Opens at the mouse position relative to the grid.
                    this._formFX.ContextMenu.Show(this.ultGrid, e.X, e.Y);
                }
                else
                {
                    this._formFX.ContextMenu.Hide();
                }
            }
        }

        /// <summary>
        /// 页面关闭时保存表格样式
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void frmIncomeBudgetManagement_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the user's column layout so the next LoadGridColumnStyle in the constructor
            // restores it.
            GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid);
        }

        /// <summary>
        /// 双击查看记录详细信息
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Same guard as EditButton_Click, which repeats the check itself.
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0 || !this.ultGrid.ActiveRow.IsDataRow)
            {
                return;
            }

            EditButton_Click(sender, e);
        }

        #region 自动生成的部分

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only when called from Dispose, not from a
            // finalizer.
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Budget_Income", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrgProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationCaption", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("January");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("February");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("March");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("April");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("May");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("June");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("July");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("August");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("September");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("October");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("November");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("December");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remark");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConfirmed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsIncome = new Galaxy.Client.Budget.BudgetSetting.dsBudget();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsIncome)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_Budget_Income";
            this.ultGrid.DataSource = this.dsIncome;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance12;
            ultraGridColumn169.Header.VisiblePosition = 0;
            ultraGridColumn169.Hidden = true;
            ultraGridColumn170.Header.VisiblePosition = 1;
            ultraGridColumn170.Hidden = true;
            ultraGridColumn171.Header.VisiblePosition = 2;
            ultraGridColumn171.Hidden = true;
            ultraGridColumn172.Header.Caption = "单位名称";
            ultraGridColumn172.Header.VisiblePosition = 3;
            ultraGridColumn173.Header.Caption = "项目代码";
            ultraGridColumn173.Header.VisiblePosition = 4;
            ultraGridColumn174.Header.Caption = "项目名称";
            ultraGridColumn174.Header.VisiblePosition = 5;
            ultraGridColumn175.Header.Caption = "预算年份";
            ultraGridColumn175.Header.VisiblePosition = 7;
            ultraGridColumn176.Format = "";
            ultraGridColumn176.Header.Caption = "全年";
            ultraGridColumn176.Header.VisiblePosition = 8;
            ultraGridColumn177.Format = "";
            ultraGridColumn177.Header.Caption = "一月";
            ultraGridColumn177.Header.VisiblePosition = 9;
            ultraGridColumn177.MaskInput = "";
            ultraGridColumn178.Format = "";
            ultraGridColumn178.Header.Caption = "二月";
            ultraGridColumn178.Header.VisiblePosition = 10;
            ultraGridColumn178.MaskInput = "";
            ultraGridColumn179.Format = "";
            ultraGridColumn179.Header.Caption = "三月";
            ultraGridColumn179.Header.VisiblePosition = 11;
            ultraGridColumn179.MaskInput = "";
            ultraGridColumn180.Format = "";
            ultraGridColumn180.Header.Caption = "四月";
            ultraGridColumn180.Header.VisiblePosition = 12;
            ultraGridColumn180.MaskInput = "";
            ultraGridColumn181.Format = "";
            ultraGridColumn181.Header.Caption = "五月";
            ultraGridColumn181.Header.VisiblePosition = 13;
            ultraGridColumn181.MaskInput = "";
            ultraGridColumn182.Format = "";
            ultraGridColumn182.Header.Caption = "六月";
            ultraGridColumn182.Header.VisiblePosition = 14;
            ultraGridColumn182.MaskInput = "";
            ultraGridColumn183.Format = "";
            ultraGridColumn183.Header.Caption = "七月";
            ultraGridColumn183.Header.VisiblePosition = 15;
            ultraGridColumn183.MaskInput = "";
            ultraGridColumn184.Format = "";
            ultraGridColumn184.Header.Caption = "八月";
            ultraGridColumn184.Header.VisiblePosition = 16;
            ultraGridColumn184.MaskInput = "";
            ultraGridColumn185.Format = "";
            ultraGridColumn185.Header.Caption = "九月";
            ultraGridColumn185.Header.VisiblePosition = 17;
            ultraGridColumn185.MaskInput = "";
            ultraGridColumn186.Format = "";
            ultraGridColumn186.Header.Caption = "十月";
            ultraGridColumn186.Header.VisiblePosition = 18;
            ultraGridColumn186.MaskInput = "";
            ultraGridColumn187.Format = "";
            ultraGridColumn187.Header.Caption = "十一月";
            ultraGridColumn187.Header.VisiblePosition = 19;
            ultraGridColumn187.MaskInput = "";
            ultraGridColumn188.Format = "";
            ultraGridColumn188.Header.Caption = "十二月";
            ultraGridColumn188.Header.VisiblePosition = 20;
            ultraGridColumn188.MaskInput = "";
            ultraGridColumn189.Header.Caption = "备注";
            ultraGridColumn189.Header.VisiblePosition = 6;
            ultraGridColumn190.Header.VisiblePosition = 21;
            ultraGridColumn190.Hidden = true;
            ultraGridColumn191.Header.Caption = "状态";
            ultraGridColumn191.Header.VisiblePosition = 22;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance14.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance15;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(604, 459);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultGrid_MouseClick);
            this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            // 
            // dsIncome
            // 
            this.dsIncome.DataSetName = "dsBudget";
            this.dsIncome.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmIncomeBudgetManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 459);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmIncomeBudgetManagement";
            this.Text = "收入预算管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmIncomeBudgetManagement_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsIncome)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
