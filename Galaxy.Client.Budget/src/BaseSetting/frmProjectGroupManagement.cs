/*
 * Lists project groups with their member projects as child rows in a two-band grid bound to a
 * dsBudget dataset. The constructor wires the FormFX menu and context-menu buttons to handlers and
 * hides both delete buttons. Query opens a condition form, and confirming it stores the condition
 * XML and runs QueryData. QueryData clears the dataset, sends its schema and the condition to the
 * server, and reads the reply back into the dataset. Refresh reruns the stored condition, and New
 * and Edit open frmAddProjectGroup modally. The grid's column layout is loaded at construction and
 * saved on close under one shared key.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Galaxy.Client.Environment.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Base.Common;
using Galaxy.Base;
using Galaxy.Client.Environment;

#endregion

namespace Galaxy.Client.Budget.BaseSetting
{
    public class frmProjectGroupManagement : Form
    {
        /// <summary>
        /// Key used both to load the grid's column layout in the constructor and to save it in
        /// FormClosed.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Budget.BaseSetting.frmProjectGroupManagement.ultGrid";
        private FormFX _formFX;
        private Client.Environment.ConditionHelper.ConditionForm _frmQueryCondition;
        private ComboBox _cboBudgetYear;
        private IContainer components;
        private dsBudget dsProject;
        private UltraGrid ultGrid;

        /// <summary>
        /// Holds the last confirmed condition XML and stays empty until the first query, so Refresh
        /// does nothing before then.
        /// </summary>
        string _strQueryCondition = string.Empty;

        public frmProjectGroupManagement()
        {
            this.InitializeComponent();

            // Created after InitializeComponent because it is given the ultGrid built there.
            this._formFX = new FormFX(ultGrid, true, true);
            this._formFX.MenuQueryButton.Click += new EventHandler(QueryButton_Click);
            _formFX.MenuNewButton.Click += new EventHandler(NewButton_Click);
            _formFX.MenuEditButton.Click += new EventHandler(EditButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);
            _formFX.ContextMenuRefreshButton.Click += new EventHandler(RefreshButton_Click);

            _formFX.ContextMenuEditButton.Click += new EventHandler(EditButton_Click);
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Visible = false;

            // Loaded only after InitializeComponent has built ultGrid and its two bands.
            GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultGrid);
        }
        /// <summary>
        /// 刷新按钮
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Reruns the stored condition; with no earlier query this handler does nothing.
            if (_strQueryCondition != string.Empty) QueryData(_strQueryCondition);
        }
        /// <summary>
        /// 新建按钮
        /// </summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            using (frmAddProjectGroup frmEditProjectGroup = new frmAddProjectGroup())
            {
                frmEditProjectGroup.ShowDialog();
            }
        }
        /// <summary>
        /// 编辑按钮
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            // Only band-0 rows, the project groups, can be edited; clicking Edit on a child
            // project row or with no active row does nothing.
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0) return;
            using (frmAddProjectGroup frmEditProjectGroup = new frmAddProjectGroup(this.ultGrid.ActiveRow.Cells["pGroupID"].Value.ToString()))
            {
                frmEditProjectGroup.ShowDialog();
            }
        }
        /// <summary>
        /// 打开条件查询窗口
        /// </summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            // The form's full type name is passed to the condition form, and
            // ConditionQueryButton_Click is its callback.
            this._frmQueryCondition = new Client.Environment.ConditionHelper.ConditionForm(this.GetType().FullName,
                new Client.Environment.ConditionHelper.ConditionEventHandler(this.ConditionQueryButton_Click));
            // Controls are created first, because SingleControlList is read right after.
            this._frmQueryCondition.CreateControls();

            try
            {
                this._cboBudgetYear = null;
                // Any exception while finding or filling the BudgetYear combo is reported, and the
                // condition form is still shown.
                this._cboBudgetYear = this._frmQueryCondition.autoCondition.SingleControlList["BudgetYear"] as ComboBox;
                MainAddin.FillBudgetYear(this._cboBudgetYear, true);
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, "打开查询查询窗口时发生错误：" + ex.Message);
            }

            this._frmQueryCondition.ShowForm();
        }

        /// <summary>
        /// 完成条件查询窗口的查询
        /// </summary>
        private void ConditionQueryButton_Click(Client.Environment.ConditionHelper.ConditionCreator c)
        {
            if (this._frmQueryCondition != null)
                this._frmQueryCondition.Close();

            // Kept so Refresh can repeat the same query.
            this._strQueryCondition = c.GetXml();
            QueryData(this._strQueryCondition);
        }

        private void QueryData(string strConditionXML)
        {
            string str = String.Empty;
            string strServerPath = "Galaxy.Server.Budget.BaseSetting.QueryProjectGroups";

            // Both tables are cleared before the request, so a failed request leaves an empty grid
            // and not old rows.
            this.dsProject.t_Project_Group.Clear();
            this.dsProject.v_Group_Projects.Clear();

            Galaxy.Base.Common.ValueHelper value = new Galaxy.Base.Common.ValueHelper();
            value.SetValue("dsXML", this.dsProject.GetXmlSchema());
            value.SetValue("ConditionXML", strConditionXML);

            // On failure the method returns without reading data or updating the status text.
            if (!RequestManagement.SendRequest(ref str, "查询项目信息", strServerPath, value.GetXml(), true))
                return;

            this.dsProject.ReadXml(new StringReader(str));

            // The count is the grid's visible row count after binding, not a row count taken from
            // the dataset.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }
        /// <summary>
        /// 处理右键菜单显示
        /// </summary>
        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Hides the context menu when no group row is active, so Edit and Refresh are
                // offered only on band-0 rows.
                if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0)
                {
                    this._formFX.ContextMenu.Hide();
                    return;
                }
                if (this.ultGrid.Rows.VisibleRowCount > 0 && this.ultGrid.ActiveRow != null)
                    this._formFX.ContextMenu.Show(this.ultGrid, e.X, e.Y);
                else this._formFX.ContextMenu.Hide();
            }
        }

        private void frmProjectGroupManagement_FormClosed(object sender, FormClosedEventArgs e)
        {
            GridFX.SaveGridColumnStyle(_strGridStyleName, this.ultGrid);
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
        /// Band 0 binds t_Project_Group and band 1 binds the relation
        /// t_Project_Group_v_Group_Projects; the ID columns, including pGroupID, are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("t_Project_Group", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("pGroupID");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("pGroupName");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("BudgetYear");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("Remark");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("CompanyID");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("State");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("t_Project_Group_v_Group_Projects");
            UltraGridBand ultraGridBand2 = new UltraGridBand("t_Project_Group_v_Group_Projects", 0);
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("ProjectID");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("ProjectCode");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("ProjectCaption");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("BudgetYear");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("ProjectType");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("CompanyID");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("pGroupID");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("ProjectGroupID");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("CompanyName");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultGrid = new UltraGrid();
            this.dsProject = new dsBudget();
            ((ISupportInitialize)(this.ultGrid)).BeginInit();
            ((ISupportInitialize)(this.dsProject)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "t_Project_Group";
            this.ultGrid.DataSource = this.dsProject;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "大类名称";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 131;
            ultraGridColumn3.Header.Caption = "预算年份";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "备注";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "项目编号";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn10.Header.Caption = "项目名称";
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn11.Header.Caption = "预算年份";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn12.Header.Caption = "项目类型";
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 6;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 7;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.Caption = "所属公司";
            ultraGridColumn16.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = DockStyle.Fill;
            this.ultGrid.Location = new Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new Size(556, 403);
            this.ultGrid.TabIndex = 3;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.MouseClick += new MouseEventHandler(this.ultGrid_MouseClick);
            // 
            // dsProject
            // 
            this.dsProject.DataSetName = "dsBudget";
            this.dsProject.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmProjectGroupManagement
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(556, 403);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmProjectGroupManagement";
            this.Text = "项目大类管理";
            this.FormClosed += new FormClosedEventHandler(this.frmProjectGroupManagement_FormClosed);
            ((ISupportInitialize)(this.ultGrid)).EndInit();
            ((ISupportInitialize)(this.dsProject)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
