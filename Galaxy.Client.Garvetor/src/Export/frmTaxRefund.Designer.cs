namespace Galaxy.Client.Garvetor.Export
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using Galaxy.Client.Smart;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;

	public partial class frmTaxRefund
	{

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private ultDateHelper.DateTimeHelper _dtHelper;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ExpTaxRefund", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("退税申报ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("退税批次");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预计退税金额");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入时间");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到帐金额");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到帐确认人ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到帐确认人");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到帐确认时间");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到帐凭证编号");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("差异凭证编号");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			label6 = new System.Windows.Forms.Label();
			infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			chkDT = new System.Windows.Forms.CheckBox();
			dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			ds = new System.Data.DataSet();
			dataTable1 = new System.Data.DataTable();
			dataColumn1 = new System.Data.DataColumn();
			dataColumn2 = new System.Data.DataColumn();
			dataColumn3 = new System.Data.DataColumn();
			dataColumn4 = new System.Data.DataColumn();
			dataColumn5 = new System.Data.DataColumn();
			dataColumn6 = new System.Data.DataColumn();
			dataColumn7 = new System.Data.DataColumn();
			dataColumn8 = new System.Data.DataColumn();
			dataColumn9 = new System.Data.DataColumn();
			dataColumn10 = new System.Data.DataColumn();
			dataColumn11 = new System.Data.DataColumn();
			dataColumn12 = new System.Data.DataColumn();
			dataColumn13 = new System.Data.DataColumn();
			dataColumn14 = new System.Data.DataColumn();
			label7 = new System.Windows.Forms.Label();
			infoBatchNo = new System.Windows.Forms.TextBox();
			dataColumn15 = new System.Data.DataColumn();
			this.grpQuickQuery.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataTable1)).BeginInit();
			this.SuspendLayout();
			// grpQuickQuery
			// 
			this.grpQuickQuery.Controls.Add(label7);
			this.grpQuickQuery.Controls.Add(infoBatchNo);
			this.grpQuickQuery.Controls.Add(label6);
			this.grpQuickQuery.Controls.Add(this.infoCompany);
			this.grpQuickQuery.Controls.Add(this.chkDT);
			this.grpQuickQuery.Controls.Add(this.dtTo);
			this.grpQuickQuery.Controls.Add(this.dtFrom);
			this.grpQuickQuery.Size = new Size(946, 74);
			// ultGrid
			// 
			ultraGridColumn16.Header.VisiblePosition = 0;
			ultraGridColumn17.Header.VisiblePosition = 1;
			ultraGridColumn17.Width = 39;
			ultraGridColumn18.Header.VisiblePosition = 14;
			ultraGridColumn18.Width = 93;
			ultraGridColumn19.Header.VisiblePosition = 2;
			ultraGridColumn19.Width = 115;
			ultraGridColumn20.Header.VisiblePosition = 5;
			ultraGridColumn20.Width = 90;
			ultraGridColumn21.Header.VisiblePosition = 6;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.Header.VisiblePosition = 7;
			ultraGridColumn22.Width = 56;
			ultraGridColumn23.Header.VisiblePosition = 8;
			ultraGridColumn23.Width = 99;
			ultraGridColumn24.Header.VisiblePosition = 9;
			ultraGridColumn24.Width = 85;
			ultraGridColumn25.Header.VisiblePosition = 10;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn26.Header.VisiblePosition = 11;
			ultraGridColumn26.Width = 75;
			ultraGridColumn27.Header.VisiblePosition = 12;
			ultraGridColumn28.Header.VisiblePosition = 13;
			ultraGridColumn29.Header.VisiblePosition = 3;
			ultraGridColumn29.Width = 98;
			ultraGridColumn32.Header.VisiblePosition = 4;
			ultraGridColumn32.Width = 109;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn32});
			this.ultGrid.DataMember = "ExpTaxRefund";
			this.ultGrid.DataSource = ds;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultGrid.DisplayLayout.Appearance = appearance4;
			this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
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
			this.ultGrid.DisplayLayout.Override.CellPadding = 0;
			appearance1.BackColor = System.Drawing.SystemColors.Control;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance1;
			appearance3.TextHAlignAsString = "Left";
			this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance3;
			this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			this.ultGrid.DisplayLayout.Override.RowAppearance = appearance9;
			appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
			this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultGrid.Location = new System.Drawing.Point(0, 74);
			this.ultGrid.Size = new Size(946, 395);
			// label6
			// 
			label6.Location = new System.Drawing.Point(16, 23);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(55, 13);
			label6.TabIndex = 383;
			label6.Text = "所属公司";
			label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoCompany
			// 
			this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.infoCompany.Location = new System.Drawing.Point(74, 20);
			this.infoCompany.Name = "infoCompany";
			this.infoCompany.Size = new System.Drawing.Size(119, 22);
			this.infoCompany.TabIndex = 384;
			// 
			// chkDT
			// 
			this.chkDT.AutoSize = true;
			this.chkDT.Checked = true;
			this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDT.Location = new System.Drawing.Point(399, 19);
			this.chkDT.Name = "chkDT";
			this.chkDT.Size = new System.Drawing.Size(74, 17);
			this.chkDT.TabIndex = 382;
			this.chkDT.Text = "录入日期";
			this.chkDT.UseVisualStyleBackColor = true;
			// 
			// dtTo
			// 
			this.dtTo.Location = new System.Drawing.Point(487, 44);
			this.dtTo.Name = "dtTo";
			this.dtTo.Size = new System.Drawing.Size(118, 22);
			this.dtTo.TabIndex = 381;
			// 
			// dtFrom
			// 
			this.dtFrom.Location = new System.Drawing.Point(487, 16);
			this.dtFrom.Name = "dtFrom";
			this.dtFrom.Size = new System.Drawing.Size(118, 22);
			this.dtFrom.TabIndex = 380;
			// 
			// ds
			// 
			ds.DataSetName = "NewDataSet";
			ds.Tables.AddRange(new System.Data.DataTable[] {
            dataTable1});
			// 
			// dataTable1
			// 
			dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            dataColumn1,
            dataColumn2,
            dataColumn3,
            dataColumn4,
            dataColumn5,
            dataColumn6,
            dataColumn7,
            dataColumn8,
            dataColumn9,
            dataColumn10,
            dataColumn11,
            dataColumn12,
            dataColumn13,
            dataColumn14,
            dataColumn15});
			dataTable1.TableName = "ExpTaxRefund";
			// 
			// dataColumn1
			// 
			dataColumn1.ColumnName = "退税申报ID";
			dataColumn1.DataType = typeof(int);
			// 
			// dataColumn2
			// 
			dataColumn2.ColumnName = "附言";
			// 
			// dataColumn3
			// 
			dataColumn3.ColumnName = "所属公司";
			// 
			// dataColumn4
			// 
			dataColumn4.ColumnName = "退税批次";
			// 
			// dataColumn5
			// 
			dataColumn5.ColumnName = "预计退税金额";
			dataColumn5.DataType = typeof(double);
			// 
			// dataColumn6
			// 
			dataColumn6.ColumnName = "录入人ID";
			dataColumn6.DataType = typeof(int);
			// 
			// dataColumn7
			// 
			dataColumn7.ColumnName = "录入人";
			// 
			// dataColumn8
			// 
			dataColumn8.ColumnName = "录入时间";
			dataColumn8.DataType = typeof(System.DateTime);
			// 
			// dataColumn9
			// 
			dataColumn9.ColumnName = "到帐金额";
			dataColumn9.DataType = typeof(double);
			// 
			// dataColumn10
			// 
			dataColumn10.ColumnName = "到帐确认人ID";
			dataColumn10.DataType = typeof(int);
			// 
			// dataColumn11
			// 
			dataColumn11.ColumnName = "到帐确认人";
			// 
			// dataColumn12
			// 
			dataColumn12.ColumnName = "到帐确认时间";
			dataColumn12.DataType = typeof(System.DateTime);
			// 
			// dataColumn13
			// 
			dataColumn13.ColumnName = "备注";
			// 
			// dataColumn14
			// 
			dataColumn14.ColumnName = "到帐凭证编号";
			// 
			// label7
			// 
			label7.Location = new System.Drawing.Point(193, 21);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(75, 16);
			label7.TabIndex = 396;
			label7.Text = "退税批次";
			label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoBatchNo
			// 
			infoBatchNo.Location = new System.Drawing.Point(274, 19);
			infoBatchNo.Name = "infoBatchNo";
			infoBatchNo.Size = new System.Drawing.Size(107, 21);
			infoBatchNo.TabIndex = 397;
			// 
			// dataColumn15
			// 
			dataColumn15.ColumnName = "差异凭证编号";
			// 
			// frmTaxRefund
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(946, 469);
			this.Name = "frmTaxRefund";
			this.Text = "退税申报";
			this.grpQuickQuery.ResumeLayout(false);
			this.grpQuickQuery.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataTable1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private Label label6;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
		private System.Windows.Forms.CheckBox chkDT;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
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
		private Label label7;
		private System.Windows.Forms.TextBox infoBatchNo;
		private System.Data.DataColumn dataColumn14;
		private System.Data.DataColumn dataColumn15;

	}
}
