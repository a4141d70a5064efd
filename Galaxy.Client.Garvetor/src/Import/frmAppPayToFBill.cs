/*
 * Shows a queryable grid of 购汇水单 rows read from the jck.v_AppPayToFBill view into the FBill table
 * of ds, which ultGrid is bound to. The constructor builds the controls, wires the buttons and row
 * event, sets up the grid and combos, then runs a first query. QueryData rebuilds its filter list
 * from the quick-query controls on every run before calling DoQuery. The bank-fee button opens an
 * edit dialog for the active row and requeries only when that dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Garvetor;
using Galaxy.Client.Garvetor.Finance;
using System.Drawing.Printing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Garvetor.Import
{
	/// <summary>
	/// 购付汇水单
	/// </summary>
	public class frmAppPayToFBill : frmQuery
	{
		/// <summary>
		/// Built by SetDateRange from chkDT, infoDT1 and infoDT2, then handed to AddDate on every
		/// query, so it must be assigned before QueryData first runs.
		/// </summary>
		private ultDateHelper.DateTimeHelper _dtHelper;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
		private System.Windows.Forms.Label label8;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoFBillCategory;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.CheckBox chkDT;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox infoCustomer;
		/// <summary>
		/// Holds the single table "FBill" that DoQuery fills; that name has to match
		/// ultGrid.DataMember and the grid band name, or the grid binds to nothing.
		/// </summary>
		private System.Data.DataSet ds;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn11;
		private System.Data.DataColumn dataColumn12;
		private System.Data.DataColumn dataColumn13;
		private System.Data.DataColumn dataColumn14;
		private System.Data.DataColumn dataColumn15;
		private System.Data.DataColumn dataColumn16;
		/// <summary>
		/// Query screen for purchase slips; the constructor leaves the grid configured and already
		/// filled by the first query.
		/// </summary>
		public frmAppPayToFBill()
		{
			// Runs first because every helper call below works on controls that this method
			// creates.
			InitializeComponent();
			base.InitForm();
			// It is safe to wire events before _strPrimaryKey is set, because the button delegate
			// reads that field only when it is clicked.
			InitEvent();
			// Later code reads this primary key name as the key column: the bank-fee button pulls
			// the selected slip's ID through it.
			_strPrimaryKey = "购汇水单ID";
			_strRemarkCategory = "";
			_formFX.MenuGridOperationButton.Visible = false;
			ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
			// Only the CNY amount and bank fee get totals; the raw amount mixes currencies, so a
			// sum of it would mean nothing.
			ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额CNY,银行费用");
			ultGridHelper.GXSetColumnButtonBig(ultGrid, "付款单ID");
			ultGridHelper.GXSetColumnButton(ultGrid, "客户名称");
			// Each pair is column name then decimal places, so 汇率 shows 4 places and the money
			// columns show 2.
			ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2,金额CNY,2,金额USD,2,汇率,4,银行费用,2");
			ultGridHelper.GXSetColumnHidden(ultGrid, "客户ID");
			// The date range starts 30 days back and is only applied while chkDT is checked.
			_dtHelper = ultDateHelper.SetDateRange(chkDT, infoDT1, infoDT2, -30);
			ultComboEditorHelper.GXToCompany(infoCompany, "garvetor", true, true);
			ultComboEditorHelper.GXFromParamID(infoFBillCategory, 48, true, false);
			ultComboEditorHelper.GXToCurrency(infoCurrency, true, false);
			// The grid is filled at once, so every helper and the date range must be set up before
			// this call.
			QueryData();
		}

		/// <summary>
		/// The id argument goes to DoQuery unchanged.
		/// </summary>
		protected override void QueryData(string id)
		{
			_ConditionList.Clear();
			// Conditions are rebuilt from scratch on each query, so a cleared control drops its
			// filter.
			_ConditionList.AddDate(_dtHelper, "购汇日期");
			_ConditionList.AddCustomer(infoCustomer);
			_ConditionList.AddCompany(infoCompany, "Garvetor");
			_ConditionList.AddControl(infoFBillCategory, "购汇类别ID");
			_ConditionList.AddControl(infoCurrency, "货币");
			// Rows are further limited by 申请人ID under the "garvetor" scope.
			_ConditionList.AddUserCondition("申请人ID", "garvetor");

			// The sort puts the highest 购汇水单ID at the top of the grid.
			DoQuery(ds, "FBill", "jck.v_AppPayToFBill", "购汇水单ID desc", id);

		}
		private void InitEvent()
		{
			// Calls stored procedure jck.p_AppPayToFBill_Delete only after the confirmation text
			// is shown; the third string is passed through as is.
			AddDeleteButton("jck.p_AppPayToFBill_Delete", "删除选中的购汇水单, 是否继续?", "Garvetor.Import.购付汇.录入购汇水单");
			base.AddButton("录入银行费用", delegate()
			{
				// With no selected row there is nothing to attach a fee to, so the click does
				// nothing.
				if (ultGrid.ActiveRow == null)
				{
					return;
				}
				// The ID is read from the cell's display Text, so it reaches the dialog as a
				// string.
				string id = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
				using (Finance.frmBankFeeEdit edit = new Finance.frmBankFeeEdit())
				{
					// The array is passed as empty, category "53", then the slip ID; the grid is
					// only requeried when the dialog returns OK.
					if (edit.ShowForm(new string[] { "", "53", id }) == DialogResult.OK)
					{
						base.QueryData();
					}
				}
			});
			ultGridHelper.GXBindCellButtonClick(ultGrid);
			// SetRowBackColor receives every row the grid initializes, including rows that are
			// rebuilt after a requery.
			ultGrid.InitializeRow += delegate(object sender, InitializeRowEventArgs e)
			{
				SetRowBackColor(e);
			};
		}

		private void SetRowBackColor(InitializeRowEventArgs e)
		{
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Without the null check, Dispose would fail whenever no designer component was placed
			// in components.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Grid band columns and DataTable columns are declared in separate places and must keep
		/// identical names to bind. VisiblePosition sets the display order: 申请人 is placed at
		/// position 2, between 客户ID and 客户名称, even though it is added last.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FBill", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购汇水单ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购汇日期");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("汇率");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额USD");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购汇类别");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("银行名称");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("银行账号");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入时间");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("银行费用");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请人");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label8 = new System.Windows.Forms.Label();
			this.infoFBillCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label7 = new System.Windows.Forms.Label();
			this.chkDT = new System.Windows.Forms.CheckBox();
			this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.infoCustomer = new System.Windows.Forms.TextBox();
			this.ds = new System.Data.DataSet();
			this.dataTable1 = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			this.dataColumn10 = new System.Data.DataColumn();
			this.dataColumn11 = new System.Data.DataColumn();
			this.dataColumn12 = new System.Data.DataColumn();
			this.dataColumn13 = new System.Data.DataColumn();
			this.dataColumn14 = new System.Data.DataColumn();
			this.dataColumn15 = new System.Data.DataColumn();
			this.dataColumn16 = new System.Data.DataColumn();
			this.grpQuickQuery.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoFBillCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			this.SuspendLayout();
			// 
			// grpQuickQuery
			// 
			this.grpQuickQuery.Controls.Add(this.infoCurrency);
			this.grpQuickQuery.Controls.Add(this.label8);
			this.grpQuickQuery.Controls.Add(this.infoFBillCategory);
			this.grpQuickQuery.Controls.Add(this.label7);
			this.grpQuickQuery.Controls.Add(this.chkDT);
			this.grpQuickQuery.Controls.Add(this.infoDT1);
			this.grpQuickQuery.Controls.Add(this.infoDT2);
			this.grpQuickQuery.Controls.Add(this.infoCompany);
			this.grpQuickQuery.Controls.Add(this.label5);
			this.grpQuickQuery.Controls.Add(this.label3);
			this.grpQuickQuery.Controls.Add(this.infoCustomer);
			this.grpQuickQuery.Size = new System.Drawing.Size(1028, 83);
			// 
			// ultGrid
			// 
			this.ultGrid.DataMember = "FBill";
			this.ultGrid.DataSource = this.ds;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultGrid.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 76;
			ultraGridColumn17.Header.VisiblePosition = 1;
			ultraGridColumn17.Width = 14;
			ultraGridColumn27.Header.VisiblePosition = 3;
			ultraGridColumn27.Width = 184;
			ultraGridColumn28.Header.VisiblePosition = 4;
			ultraGridColumn28.Width = 71;
			ultraGridColumn30.Header.VisiblePosition = 6;
			ultraGridColumn30.Width = 45;
			ultraGridColumn32.Header.VisiblePosition = 5;
			ultraGridColumn32.Width = 76;
			ultraGridColumn33.Header.VisiblePosition = 7;
			ultraGridColumn33.Width = 67;
			ultraGridColumn34.Header.VisiblePosition = 8;
			ultraGridColumn35.Header.VisiblePosition = 9;
			ultraGridColumn35.Width = 71;
			ultraGridColumn36.Header.VisiblePosition = 10;
			ultraGridColumn37.Header.VisiblePosition = 12;
			ultraGridColumn37.Width = 99;
			ultraGridColumn38.Header.VisiblePosition = 13;
			ultraGridColumn38.Width = 64;
			ultraGridColumn39.Header.VisiblePosition = 14;
			ultraGridColumn39.Width = 57;
			ultraGridColumn40.Header.VisiblePosition = 15;
			ultraGridColumn40.Width = 74;
			ultraGridColumn41.Header.VisiblePosition = 11;
			ultraGridColumn41.Width = 85;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 69;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn17,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn30,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn3});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance4;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            appearance6.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance8;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 83);
            this.ultGrid.Size = new System.Drawing.Size(1028, 442);
            // 
            // infoCurrency
            // 
            this.infoCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCurrency.Location = new System.Drawing.Point(498, 47);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(114, 22);
            this.infoCurrency.TabIndex = 395;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(433, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 15);
            this.label8.TabIndex = 394;
            this.label8.Text = "货币";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoFBillCategory
            // 
            this.infoFBillCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoFBillCategory.Location = new System.Drawing.Point(498, 20);
            this.infoFBillCategory.Name = "infoFBillCategory";
            this.infoFBillCategory.Size = new System.Drawing.Size(114, 22);
            this.infoFBillCategory.TabIndex = 393;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(433, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 15);
            this.label7.TabIndex = 392;
            this.label7.Text = "购汇类别";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(223, 22);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(74, 17);
            this.chkDT.TabIndex = 383;
            this.chkDT.Text = "购汇日期";
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // infoDT1
            // 
            this.infoDT1.Location = new System.Drawing.Point(303, 21);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Nullable = false;
            this.infoDT1.Size = new System.Drawing.Size(114, 22);
            this.infoDT1.TabIndex = 381;
            // 
            // infoDT2
            // 
            this.infoDT2.Location = new System.Drawing.Point(303, 48);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Nullable = false;
            this.infoDT2.Size = new System.Drawing.Size(114, 22);
            this.infoDT2.TabIndex = 382;
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "1";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "2";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "3";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem4.DisplayText = "4";
            this.infoCompany.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.infoCompany.Location = new System.Drawing.Point(90, 48);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(114, 22);
            this.infoCompany.TabIndex = 380;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(21, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 15);
            this.label5.TabIndex = 379;
            this.label5.Text = "所属公司";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(27, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 15);
            this.label3.TabIndex = 377;
            this.label3.Text = "客户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(90, 21);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(114, 21);
            this.infoCustomer.TabIndex = 378;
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
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16});
            this.dataTable1.TableName = "FBill";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "购汇水单ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "客户ID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户名称";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "购汇日期";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "货币";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "金额";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "汇率";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "金额CNY";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "金额USD";
            this.dataColumn9.DataType = typeof(double);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "购汇类别";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "银行名称";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "银行账号";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "录入人";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "录入时间";
            this.dataColumn14.DataType = typeof(System.DateTime);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "银行费用";
            this.dataColumn15.DataType = typeof(double);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "申请人";
            // 
            // frmAppPayToFBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 525);
            this.Name = "frmAppPayToFBill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "购汇水单";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFBillCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
