/*
 * Shows budget projects in a grid bound to the v_Project_List table of dsProject, and fills it
 * from a server query. The Query menu opens a condition form whose callback stores the condition
 * XML and passes it to QueryData. QueryData sends that XML and the dataset schema to the server
 * and reads the reply into the dataset. Refresh reruns the last stored condition, and New opens a
 * modal add-project dialog. The grid's column layout is loaded in the constructor and saved when
 * the form closes, both under the same key.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Client.Budget.BaseSetting;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment.Common;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Budget.BaseSetting
{
	public class frmProjectManagement : Form
	{
		private System.ComponentModel.IContainer components;

		private dsBudget dsProject;
		private UltraGrid ultGrid;

		/// <summary>
		/// Holds the condition XML of the last query; while it stays empty, Refresh does nothing.
		/// </summary>
		private string _strQueryCondition = string.Empty;

        /// <summary>
        /// The same key is used by LoadGridColumnStyle in the constructor and SaveGridColumnStyle
        /// on close, so a saved layout comes back the next time the form opens.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Budget.BaseSetting.frmProjectManagement.ultGrid";

		#region Windows 窗体设计器生成的代码
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() 
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Project_List", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrgProjectID");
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
            this.dsProject = new Galaxy.Client.Budget.BaseSetting.dsBudget();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProject)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_Project_list";
            this.ultGrid.DataSource = this.dsProject;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "项目代码";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.Caption = "项目名称";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "预算年份";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "所属公司";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn7.Header.Caption = "项目类型";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(699, 537);
            this.ultGrid.TabIndex = 2;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultGrid_MouseClick);
            // 
            // dsProject
            // 
            this.dsProject.DataSetName = "dsBudget";
            this.dsProject.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmProjectManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 537);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmProjectManagement";
            this.Text = "项目管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmIncomeSubjectManagement_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProject)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public frmProjectManagement()
		{
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

			// 创建菜单功能对象
            _formFX = new FormFX(ultGrid, true, true);

            // Refresh is wired to both the main menu and the context menu, so each reruns the
            // stored condition.
            _formFX.MenuQueryButton.Click += new EventHandler(QueryButton_Click);
            _formFX.MenuNewButton.Click += new EventHandler(NewButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);
            _formFX.ContextMenuRefreshButton.Click += new EventHandler(RefreshButton_Click);

            //编辑，删除
            _formFX.MenuEditButton.Visible = false;
            // Edit and Delete are hidden in both the main menu and the context menu, and no
            // handlers are attached to them.
            _formFX.ContextMenuEditButton.Visible = false;

            _formFX.MenuDeleteButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Visible = false;

			// 设置网格的键值，用于保存、装载网格样式文件
			GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
		}


        #region 设置部件
        private ConditionForm _frmQueryCondition;
        private FormFX _formFX;
        private ComboBox _cboBudgetYear;
        #endregion



        private void RefreshButton_Click(object sender, EventArgs e)
        {
            if (_strQueryCondition != String.Empty)
            {
                QueryData(_strQueryCondition);
            }
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns; the grid is not
            // reloaded here.
            using (frmAddProject newfrmProjectManagement = new frmAddProject())
            {
                newfrmProjectManagement.ShowDialog();
            }
        }



        private void QueryButton_Click(object sender, EventArgs e)
        {
            // A new condition form is built on each click and given ConditionQueryButton_Click as
            // its query callback.
            _frmQueryCondition = new ConditionForm("Galaxy.Client.Budget.BaseSetting.frmProjectManagement",
                new ConditionEventHandler(ConditionQueryButton_Click));
            _frmQueryCondition.CreateControls();

            try
            {
                _cboBudgetYear = null;
                // The lookup is inside the try, so a missing BudgetYear entry or a failed fill is
                // reported and the condition form is still shown.
                _cboBudgetYear = _frmQueryCondition.autoCondition.SingleControlList["BudgetYear"] as ComboBox;
                MainAddin.FillBudgetYear(_cboBudgetYear,true);
            }
            catch (System.Exception ex)
            {
                ApplicationManagement.ReportError(this, "打开查询查询窗口时发生错误：" + ex.Message);
            }

            _frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }
            // The XML is stored before querying, so Refresh can reuse the same condition later.
            _strQueryCondition = c.GetXml();

            QueryData(_strQueryCondition);
        }

        private void QueryData(string strConditionXML)
        {
            string strResult;
            string strMethodName = "Galaxy.Server.Budget.BaseSetting.QueryProjects";

            // The table is cleared before the request, so if the request fails the grid is left
            // empty rather than showing old rows.
            dsProject.v_Project_List.Clear();

            ValueHelper v = new ValueHelper();
            // The dataset schema goes with the condition, so the returned XML can be read straight
            // into dsProject.
            v.SetValue("dsXML", dsProject.GetXmlSchema());
            v.SetValue("ConditionXML", strConditionXML);
            if (!RequestManagement.SendRequest(out strResult, "查询项目信息",strMethodName, v.GetXml(), true))
                return;

            dsProject.ReadXml(new StringReader(strResult));

            // The count is the grid's visible row count after loading, not the number of rows in
            // the table.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
        }

        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The context menu is suppressed when no row is active or when the active row
                // belongs to a child band rather than band 0.
                if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0)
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

        private void frmIncomeSubjectManagement_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the current column layout under the shared key so the constructor can restore
            // it.
            GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid);
        }
	}
}
