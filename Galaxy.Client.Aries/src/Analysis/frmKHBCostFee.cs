/*
 * A WinForms query screen for cost and expense figures, one row per department and period, with
 * four center amount columns. The constructor builds the grid and the filter controls. QueryData
 * turns the department and optional period filters into conditions and loads the rpt.v_KHB_CostFee
 * view into the bound DataSet. The batch insert button and the center cell buttons each call a
 * stored procedure, then query again so the grid shows the saved rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Aries.Analysis
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Query form for the cost and expense figures of the review sheet. Each row is one department
    /// and period, with an amount per center column.
    /// </summary>
    public class frmKHBCostFee : frmQuery
	{
        private IContainer components;
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn20;
        private NumericUpDown infoMM;
        private NumericUpDown infoYYYY;
        private UltraComboEditor infoDept;
        private Label label11;
        private CheckBox chkPeriod;
        private DataColumn dataColumn3;
        /// <summary>
        /// One permission guards both the batch insert and the delete button.
        /// </summary>
        string strPermission = "考核表.成本费用.维护.批量新增";

		public frmKHBCostFee()
		{
            // InitializeComponent must run first, because every later line uses the controls it
            // creates.
            InitializeComponent();
            this.InitForm();
            // The key "id" is the same grid column that btnEditCell reads to tell the update
            // procedure which row changed.
            this._strPrimaryKey = "id";
			this._strRemarkCategory = "";
            // The year limits of 2018 to 2099 and the month limits of 1 to 12 keep the period that
            // QueryData builds between 201801 and 209912.
            this.infoYYYY.Minimum = 2018;
            infoYYYY.Maximum = 2099;
            infoYYYY.Increment = 1;
            infoMM.Minimum = 1;
            infoMM.Maximum = 12;
            infoMM.Increment = 1;
            // The first choice in the department list is blank.
            infoDept.GXFromArray(new string[] { "", "交易服务部", "咨询服务部", "营销拓展部" });
            ultGrid.GXSetGridNormalStyle(true, false);
            // The string alternates a column key with a value, here 2 for each of the four center
            // columns.
            ultGrid.GXSetColumnNumeric("1中心,2,2中心,2,3中心,2,企业中心,2");
            ultGrid.GXSetColumnSummary(true, "1中心,2中心,3中心,企业中心");
            AddButton("批量新增", () => btnInsertBlank());
            AddDeleteButton("[rpt].[p_khbcostfee_Delete]", "删除记录, 是否继续?", strPermission);
            // The period filter only applies while this box is checked, so the year and month
            // boxes are enabled to match.
            chkPeriod.CheckedChanged += (e, f) =>
            {
                this.infoYYYY.Enabled = chkPeriod.Checked;
                this.infoMM.Enabled = chkPeriod.Checked;
            };

            // Only the four center columns get cell buttons, and every click goes to btnEditCell,
            // which works on the grid's active cell.
            ultGrid.GXSetColumnButton("1中心,2中心,3中心,企业中心");
            ultGrid.GXBindCellButtonClick(e => btnEditCell());
        }

        /// <summary>
        /// Checks the batch permission, asks for a period, validates it, and runs the blank-row
        /// insert procedure for that period. For example, "201804" passes both checks, while
        /// "2018-4" is six characters long but fails to parse and throws.
        /// </summary>
        void btnInsertBlank()
        {
            try
            {
                App.HasPermissionWithException(strPermission);
                // The input counts as cancelled when it is blank or contains "Cancel".
                string yyyymm = Base.GetInput("请输入考核期间(例如201804)", "", false);
                if (string.IsNullOrWhiteSpace(yyyymm) || yyyymm.Contains("Cancel"))
                    return;
                // The period must be six digits in yyyymm form, such as 201804.
                if (yyyymm.Length != 6)
                    throw new Exception("考核期间必须是6位长度");
                int i = 0;
                if (!int.TryParse(yyyymm, out i))
                {
                    throw new Exception("考核期间无效");
                }
                // The parameter name array and the value array are matched by position.
                SQL.ExecProc2("[rpt].[p_khb_costfee_InsertBlank]", new string[] { "@yyyymm" }, new string[] { yyyymm });
                Base.ShowInfo("操作完成");
                QueryData();
            }
            catch (Exception ex)
            {
                // Permission failures and both validation exceptions all end here as one error
                // message, so nothing is inserted.
                Base.ShowError(ex);
            }


        }

        void btnImport()
        {
        }
        protected override void QueryData(string ActiveRowID)
        {
            // Conditions are rebuilt on every query so that earlier filters do not pile up.
            this._ConditionList.Clear();
            _ConditionList.AddControl(infoDept, "考核部门");
            if (chkPeriod.Checked)
            {
                // For example, 2018 and 4 combine to 201804, the same form the batch insert asks
                // for.
                int yyyymm = (int)infoYYYY.Value * 100 + (int)infoMM.Value;
                _ConditionList.Add("考核期间=" + yyyymm.ToString());
            }
            
            // The table name matches the DataTable and grid band set up in InitializeComponent, so
            // the results land in the bound table.
            this.DoQuery(this.ds, "KHBCostAndFee", "rpt.v_KHB_CostFee", "考核期间,考核部门", ActiveRowID);
         }
        /// <summary>
        /// Edits one center amount of the active row. It checks the column's permission, asks for a
        /// number, writes it into the cell, and sends an XML document to the update procedure keyed
        /// by the row id.
        /// </summary>
        void btnEditCell()
        {
            try
            {
                UltraGridCell cell = ultGrid.ActiveCell;
                string whichfield = cell.Column.Key;
                // Each center column needs its own permission. The check throws, so the value
                // prompt is never reached without it.
                if (whichfield == "1中心")
                    App.HasPermissionWithException("考核表.成本费用.维护.1中心");
                else if (whichfield == "2中心")
                    App.HasPermissionWithException("考核表.成本费用.维护.2中心");
                else if (whichfield == "3中心")
                    App.HasPermissionWithException("考核表.成本费用.维护.3中心");
                else if (whichfield == "企业中心")
                    App.HasPermissionWithException("考核表.成本费用.维护.企业中心");

                if (cell == null) return;
                
                string input = Base.GetInputNumeric("请输入值", 0);
                if (input.EndsWith("Cancel"))
                {
                    return;
                }
                // An empty entry is stored as zero.
                cell.Value = input == "" ? "0" : input;
                // For example, setting 2中心 to 150 gives a khb element with updatewhich set to 2中心
                // and 二中心 set to the cell value.
                xmlHelper x = new xmlHelper();
                x.Start();
                x.ElementStart("khb");
                // updatewhich carries the grid column key. The value element for the first three
                // centers uses a different name than the column key.
                x.WriteElementString("updatewhich", whichfield);
                if (whichfield == "1中心")
                    x.WriteElementString("一中心", ultGrid.ActiveRow.Cells["1中心"].Value, false);
                else if (whichfield == "2中心")
                    x.WriteElementString("二中心", ultGrid.ActiveRow.Cells["2中心"].Value, false);
                else if (whichfield == "3中心")
                    x.WriteElementString("三中心", ultGrid.ActiveRow.Cells["3中心"].Value, false);
                else if (whichfield == "企业中心")
                    x.WriteElementString("企业中心", ultGrid.ActiveRow.Cells["企业中心"].Value, false);
                x.ElementFinish();
                x.Finish();
                string xml = x.GetXml();
                // The row id is sent as the text of the id cell, together with the XML.
                SQL.ExecProc2("[rpt].[p_khb_costfee_Update]", ultGrid.ActiveRow.Cells["id"].Text, xml);
                // The grid is reloaded so it shows the values the procedure saved.
                QueryData();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }
        

		/// <summary>
		/// Disposes the designer container before the base form's own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// The DataTable column names match the grid band column keys and the keys used elsewhere
		/// in this form. Renaming one side breaks the binding and the cell lookups.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.infoMM = new System.Windows.Forms.NumericUpDown();
            this.infoYYYY = new System.Windows.Forms.NumericUpDown();
            this.infoDept = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.chkPeriod = new System.Windows.Forms.CheckBox();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYYYY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDept)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.chkPeriod);
            this.grpQuickQuery.Controls.Add(this.infoMM);
            this.grpQuickQuery.Controls.Add(this.infoYYYY);
            this.grpQuickQuery.Controls.Add(this.infoDept);
            this.grpQuickQuery.Controls.Add(this.label11);
            this.grpQuickQuery.Size = new System.Drawing.Size(1100, 100);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("考核期间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("考核部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("1中心");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("2中心");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("3中心");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("企业中心");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("KHBCostAndFee", -1);
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Width = 99;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 94;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 96;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Width = 97;
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Width = 50;
            ultraGridColumn10.Header.VisiblePosition = 3;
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
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 100);
            this.ultGrid.Size = new System.Drawing.Size(1100, 413);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn20,
            this.dataColumn3});
            this.dataTable1.TableName = "KHBCostAndFee";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "考核期间";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "考核部门";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "1中心";
            this.dataColumn5.DataType = typeof(decimal);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "2中心";
            this.dataColumn6.DataType = typeof(decimal);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "3中心";
            this.dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "企业中心";
            this.dataColumn8.DataType = typeof(decimal);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "更新人";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "更新时间";
            this.dataColumn17.DataType = typeof(System.DateTime);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "id";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "项目";
            // 
            // infoMM
            // 
            this.infoMM.Location = new System.Drawing.Point(177, 35);
            this.infoMM.Name = "infoMM";
            this.infoMM.Size = new System.Drawing.Size(42, 21);
            this.infoMM.TabIndex = 33;
            // 
            // infoYYYY
            // 
            this.infoYYYY.Location = new System.Drawing.Point(80, 35);
            this.infoYYYY.Name = "infoYYYY";
            this.infoYYYY.Size = new System.Drawing.Size(94, 21);
            this.infoYYYY.TabIndex = 32;
            // 
            // infoDept
            // 
            this.infoDept.Location = new System.Drawing.Point(80, 62);
            this.infoDept.Name = "infoDept";
            this.infoDept.Size = new System.Drawing.Size(139, 22);
            this.infoDept.TabIndex = 30;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(18, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 21);
            this.label11.TabIndex = 29;
            this.label11.Text = "考核部门";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPeriod
            // 
            this.chkPeriod.AutoSize = true;
            this.chkPeriod.Checked = true;
            this.chkPeriod.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPeriod.Location = new System.Drawing.Point(5, 36);
            this.chkPeriod.Name = "chkPeriod";
            this.chkPeriod.Size = new System.Drawing.Size(74, 17);
            this.chkPeriod.TabIndex = 36;
            this.chkPeriod.Text = "考核期间";
            this.chkPeriod.UseVisualStyleBackColor = true;
            // 
            // frmKHBCostFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 513);
            this.Name = "frmKHBCostFee";
            this.Text = "考核表-成本和费用";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYYYY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDept)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
