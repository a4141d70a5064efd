/*
 * Shows a modal dialog that lists a company's projects for one budget year and project type,
 * fetched from the server, and returns the chosen project. ShowForm stores the type, GetProjects
 * sends company, year and type with the dataset schema, loads the XML reply into v_Project_List
 * and copies it into v_Project_Select, which the grid is bound to; then the dialog opens. The OK
 * button and a row double-click both go through OKClose, which reads the hidden ProjectID and the
 * caption from the active row before closing with OK.
 */
namespace Galaxy.Client.Budget.BaseSetting
{
    using Galaxy.Base.Common;
    using Galaxy.Client.Environment;
    using Galaxy.Client.Environment.Common;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Modal picker for a company's projects. Callers use ShowForm, then read ProjectID and
    /// ProjectCaption, which stay null unless OK closed the dialog.
    /// </summary>
    public class frmProjectSelect : Form
    {
        private string _strBudgetYear;
        private string _strCaption;
        private string _strCompanyID;
        private string _strID;
        private string _strProjectType;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private IContainer components;
        private dsBudget dsProject;
        private Panel pnlBottom;
        private UltraGrid ultGrid;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The reply XML is read against the same dsBudget schema that is sent as dsXML.
        /// </summary>
        private void GetProjects()
        {
            string requestContent = null;
            string servicePath = "Galaxy.Server.Budget.BaseSetting.QueryProjects";
            // ReadXml merges into existing tables, so the list is emptied first to stop rows from
            // an earlier query piling up.
            this.dsProject.v_Project_List.Clear();
            ValueHelper helper = new ValueHelper();
            helper.SetValue("dsXML", this.dsProject.GetXmlSchema());
            helper.SetValue("CompanyID", this._strCompanyID);
            helper.SetValue("BudgetYear", this._strBudgetYear);
            helper.SetValue("ProjectType", this._strProjectType);
            // requestContent is filled through ref; when the call returns false nothing is read,
            // so v_Project_List stays empty.
            if (RequestManagement.SendRequest(ref requestContent, "查询项目信息", servicePath, helper.GetXml()))
            {
                this.dsProject.ReadXml(new System.IO.StringReader(requestContent));
                // The grid is bound to v_Project_Select, so the server rows are copied there. This
                // table is rebuilt only when the request succeeds.
                this.dsProject.v_Project_Select.Clear();
                foreach (dsBudget.v_Project_ListRow row in this.dsProject.v_Project_List.Rows)
                {
                    dsBudget.v_Project_SelectRow row2 = this.dsProject.v_Project_Select.Newv_Project_SelectRow();
                    row2.ProjectID = row.ProjectID;
                    row2.ProjectCode = row.ProjectCode;
                    row2.ProjectCaption = row.ProjectCaption;
                    row2.CompanyID = row.CompanyID;
                    row2.ProjectType = row.ProjectType;
                    this.dsProject.v_Project_Select.Addv_Project_SelectRow(row2);
                }
            }
        }

        /// <summary>
        /// Only ProjectCode and ProjectCaption are visible; Sel, ProjectID, CompanyID and
        /// ProjectType are hidden columns of the v_Project_Select band.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Project_Select", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectType");
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsProject = new dsBudget();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize) this.ultGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.dsProject).BeginInit();
            this.pnlBottom.SuspendLayout();
            base.SuspendLayout();
            this.ultGrid.DataMember = "v_Project_Select";
            this.ultGrid.DataSource = this.dsProject;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance11;
            column.Header.VisiblePosition = 0;
            column.Hidden = true;
            column2.Header.VisiblePosition = 1;
            column2.Hidden = true;
            column3.Header.Caption = "项目编号";
            column3.Header.VisiblePosition = 2;
            column4.Header.Caption = "项目名称";
            column4.Header.VisiblePosition = 3;
            column4.Width = 0x8b;
            column5.Header.VisiblePosition = 4;
            column5.Hidden = true;
            column6.Header.VisiblePosition = 5;
            column6.Hidden = true;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6 });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance.BackColor = SystemColors.ActiveBorder;
            appearance.BackColor2 = SystemColors.ControlDark;
            appearance.BackGradientStyle = GradientStyle.Vertical;
            appearance.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance;
            appearance2.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = SystemColors.ControlLightLight;
            appearance3.BackColor2 = SystemColors.Control;
            appearance3.BackGradientStyle = GradientStyle.Horizontal;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = SystemColors.Window;
            appearance4.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = SystemColors.Highlight;
            appearance5.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = Color.Silver;
            appearance7.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = SystemColors.Control;
            appearance8.BackColor2 = SystemColors.ControlDark;
            appearance8.BackGradientAlignment = GradientAlignment.Element;
            appearance8.BackGradientStyle = GradientStyle.Horizontal;
            appearance8.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = SystemColors.Window;
            appearance10.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = DockStyle.Fill;
            this.ultGrid.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(0x126, 380);
            this.ultGrid.TabIndex = 8;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            this.dsProject.DataSetName = "dsBudget";
            this.dsProject.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.btnOK.Location = new System.Drawing.Point(0x7e, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 380);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(0x126, 0x26);
            this.pnlBottom.TabIndex = 7;
            this.btnCancel.Location = new System.Drawing.Point(0xcf, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x126, 0x1a2);
            base.Controls.Add(this.ultGrid);
            base.Controls.Add(this.pnlBottom);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmProjectSelect";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "项目选择";
            ((System.ComponentModel.ISupportInitialize) this.ultGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.dsProject).EndInit();
            this.pnlBottom.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public frmProjectSelect(string strCompanyID, string strBudgetYear)
        {
            this.InitializeComponent();
            this._strCompanyID = strCompanyID;
            this._strBudgetYear = strBudgetYear;
            // This runs after InitializeComponent because it works on the grid that the designer
            // code has just built.
            GridFX.SetSelectDefaultStyle(this.ultGrid);
        }

        /// <summary>
        /// With no year given, the budget year is today's four-digit calendar year as text.
        /// </summary>
        public frmProjectSelect(string strCompanyID) : this(strCompanyID, DateTime.Today.Year.ToString())
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.OKClose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to Cancel ends ShowDialog, while ProjectID and ProjectCaption
            // keep whatever values they held before.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void OKClose()
        {
            // With no active data row the dialog stays open after the message.
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.IsGroupByRow)
            {
                ApplicationManagement.ReportInformation(this, "请选择一条信息！");
            }
            else
            {
                // The ID comes from a hidden column, so the grid must keep ProjectID in its band.
                this._strID = this.ultGrid.ActiveRow.Cells["ProjectID"].Value.ToString();
                this._strCaption = this.ultGrid.ActiveRow.Cells["ProjectCaption"].Value.ToString();
                // DialogResult OK is set only after both values are read, so an OK result always
                // comes with a project ID and caption.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// A double-click on a group-by row fails the check in OKClose, so it shows the message and
        /// does not close the dialog.
        /// </summary>
        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.OKClose();
        }

        /// <summary>
        /// Every call reloads the list for the given type; the chosen ID and caption are not reset
        /// here, so a later cancelled call still leaves an earlier OK choice readable.
        /// </summary>
        internal void ShowForm(string strProjectType)
        {
            // The project type is set before GetProjects because the query sends it.
            this._strProjectType = strProjectType;
            this.GetProjects();
            base.ShowDialog();
        }

        internal string ProjectCaption
        {
            get
            {
                return this._strCaption;
            }
        }

        internal string ProjectID
        {
            get
            {
                return this._strID;
            }
        }
    }
}
