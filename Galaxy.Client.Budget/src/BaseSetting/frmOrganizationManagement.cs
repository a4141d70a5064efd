/*
 * Shows budget organizations in a grid bound to the v_Budget_Organization table of a typed
 * dataset, and lets the user query, delete, add and refresh them. The constructor wires the FormFX
 * toolbar and context-menu buttons to the handlers. A ConditionForm callback stores the condition
 * XML and runs QueryData. Querying and deleting both send XML built by ValueHelper to named server
 * handlers through RequestManagement, and a successful delete reruns the stored query. Grid column
 * layout is loaded under a fixed key at construction and saved under that key when the form
 * closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Base.Common;

namespace Galaxy.Client.Budget.BaseSetting
{
    public class frmOrganizationManagement : System.Windows.Forms.Form
    {
        System.ComponentModel.IContainer components;
        Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        dsBudget dsBudget;
        /// <summary>
        /// Stays empty until the first query is confirmed; refresh does nothing while it is empty.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        private Galaxy.Client.Environment.Common.FormFX _formFX;
        private Galaxy.Client.Environment.ConditionHelper.ConditionForm _frmQueryCondition;
        /// <summary>
        /// The same key is used to load and to save the layout, so a layout saved on close is
        /// restored the next time the form opens.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Budget.BaseSetting.frmOrganizationManagement.ultGrid";
        private System.Windows.Forms.ComboBox _cboBudgetYear;
        public frmOrganizationManagement()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because ultGrid is created there.
            _formFX = new FormFX(ultGrid, true, true);
            _formFX.MenuQueryButton.Click += new EventHandler(QueryButton_Click);
            _formFX.MenuNewButton.Click += new EventHandler(NewButton_Click);
            _formFX.MenuDeleteButton.Click += new EventHandler(DeleteButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);

            _formFX.ContextMenuDeleteButton.Click += new EventHandler(DeleteButton_Click);
            _formFX.ContextMenuRefreshButton.Click += new EventHandler(RefreshButton_Click);
            
            // No edit handler is attached, so the edit buttons are hidden.
            _formFX.MenuEditButton.Visible = false;
            _formFX.ContextMenuEditButton.Visible = false;

            GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultGrid);
        }


        private void RefreshButton_Click(object sender, EventArgs e)
        {
            if (_strQueryCondition != string.Empty)
            {
                QueryData(_strQueryCondition);
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Only rows in band 0 are organizations; when there is no active row or it is a
            // child-band row, nothing happens.
            if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0)
            {
                return;
            }

            if (!ApplicationManagement.ReportQuestion(this, string.Format("删除此单位将影响到其下级单位，你确定要删除 {0} 吗?",
                ultGrid.ActiveRow.Cells["OrganizationCaption"].Text)))
            {
                return;
            }

            // The organization's caption, ID and full path form the delete request.
            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("OrganizationCaption", ultGrid.ActiveRow.Cells["OrganizationCaption"].Value.ToString());
            valueHelper.SetValue("OrganizationID", ultGrid.ActiveRow.Cells["OrganizationID"].Value.ToString());
            valueHelper.SetValue("FullPath", ultGrid.ActiveRow.Cells["FullPath"].Value.ToString());


            string strOut;

            string strServerDLL = "Galaxy.Server.Budget.BaseSetting.DeleteOrganization";
            if (!RequestManagement.SendRequest(out strOut, "删除预算单位信息", strServerDLL, valueHelper.GetXml()))
            {
                return;
            }

            // Reruns the stored condition so the grid no longer shows the deleted organization.
            QueryData(_strQueryCondition);
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            // The grid is not requeried when this dialog closes, so added organizations appear
            // only after a refresh or a new query.
            using (frmAddOrganization frmAddOrganization = new frmAddOrganization())
            {
                frmAddOrganization.ShowDialog();
            }
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            // A new condition window is built on every click, and its confirm callback is
            // ConditionQueryButton_Click.
            _frmQueryCondition = new ConditionForm("Galaxy.Client.Budget.BaseSetting.frmOrganizationManagement",
                new ConditionEventHandler(ConditionQueryButton_Click));
            _frmQueryCondition.CreateControls();

            try
            {
                _cboBudgetYear = null;
                // Any exception while the year list is filled is reported, and the window is still
                // shown afterwards.
                _cboBudgetYear = _frmQueryCondition.autoCondition.SingleControlList["BudgetYear"] as System.Windows.Forms.ComboBox;
                MainAddin.FillBudgetYear(_cboBudgetYear, true);
            }
            catch (Exception exp)
            {
                ApplicationManagement.ReportError(this, "打开查询查询窗口时发生错误：" + exp.Message);
            }

            _frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(ConditionCreator condition)
        {
            // Closes the condition window before the query runs.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            // Kept so that refresh and the reload after a delete repeat this same query.
            _strQueryCondition = condition.GetXml();


            QueryData(_strQueryCondition);
        }

        private void QueryData(string strConditionXML)
        {
            string strOut;

            string strServerDLL = "Galaxy.Server.Budget.BaseSetting.QueryOrganizations";

            // The table is cleared before the request, so if the request fails the grid is left
            // empty rather than showing old rows.
            this.dsBudget.v_Budget_Organization.Clear();
            ValueHelper valueHelper = new ValueHelper();
            // The dataset schema goes with the condition, and the server's reply is read back into
            // dsBudget as XML.
            valueHelper.SetValue("dsXML", this.dsBudget.GetXmlSchema());
            valueHelper.SetValue("ConditionXML", strConditionXML);
            if (!RequestManagement.SendRequest(out strOut, "查询预算单位信息", strServerDLL, valueHelper.GetXml()))
            {
                return;
            }

            this.dsBudget.ReadXml(new StringReader(strOut));
            // The count comes from the grid's visible rows after binding, not from the table.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录",
                this.ultGrid.Rows.VisibleRowCount.ToString()));
        }

        private void ultGrid_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The context menu appears only over organization rows; otherwise it is hidden.
                if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0)
                {
                    _formFX.ContextMenu.Hide();
                    return;
                }

                if (ultGrid.Rows.VisibleRowCount > 0 && ultGrid.ActiveRow != null)
                {
                    _formFX.ContextMenu.Show(this.ultGrid, e.X, e.Y);
                }
                else
                {
                    _formFX.ContextMenu.Hide();
                }
            }
        }

        private void frmOrganizationManagement_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the current column layout under the key used at construction.
            GridFX.SaveGridColumnStyle(_strGridStyleName, this.ultGrid);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to v_Budget_Organization and hides OrganizationID, which the delete
        /// request still reads from its cell.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Budget_Organization", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullPath");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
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
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsBudget = new Galaxy.Client.Budget.BaseSetting.dsBudget();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBudget)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_Budget_Organization";
            this.ultGrid.DataSource = this.dsBudget;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "单位编号";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.Caption = "单位名称";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "预算年份";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.Caption = "上级单位";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.Caption = "所属公司";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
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
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(661, 486);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultGrid_MouseClick);
            // 
            // dsBudget
            // 
            this.dsBudget.DataSetName = "dsBudget";
            this.dsBudget.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmOrganizationManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 486);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmOrganizationManagement";
            this.Text = "预算单位管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOrganizationManagement_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBudget)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
