/*
 * Lays out the income voucher form: a grid bound to the "Income" table, with filter and
 * voucher-option groups docked above it.
 */
using System.ComponentModel;
using System.Data;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinGrid;

using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace Galaxy.Client.Aries.PayRec
{
	partial class frmIncomeVoucherHelper : frmEdit
	{
		/// <summary>
		/// Grid band columns are matched by name to the "Income" table's columns, so the two lists
		/// must change together.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Income", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款单ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("对方户名");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("对方帐号");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款凭证号码");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款摘要");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款日期");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入日期");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款客户名称");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("未核销金额");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议客户名称");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核日期");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款银行");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NC客户");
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
			this.ds = new System.Data.DataSet();
			this.dataTable1 = new System.Data.DataTable();
			this.dataColumn0 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataColumn11 = new System.Data.DataColumn();
			this.dataColumn13 = new System.Data.DataColumn();
			this.dataColumn16 = new System.Data.DataColumn();
			this.dataColumn17 = new System.Data.DataColumn();
			this.dataColumn14 = new System.Data.DataColumn();
			this.dataColumn15 = new System.Data.DataColumn();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			this.dataColumn10 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.infoUFVoucherDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.infoInputUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label1 = new System.Windows.Forms.Label();
			this.infoBank = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label2 = new System.Windows.Forms.Label();
			this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.rdbVoucher21 = new System.Windows.Forms.RadioButton();
			this.rdbVoucher11 = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.rdbOrderConfirmDT = new System.Windows.Forms.RadioButton();
			this.rdbOrderIncomID = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rdbFromBank = new System.Windows.Forms.RadioButton();
			this.rdbFromCash = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rdbAmountNotZero = new System.Windows.Forms.RadioButton();
			this.rdbAmountZero = new System.Windows.Forms.RadioButton();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.infoUFVoucherDT)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.infoInputUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoBank)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ultGrid);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Size = new System.Drawing.Size(953, 528);
			this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
			this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
			// 
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
			this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
			//
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn11,
            this.dataColumn13,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn1,
            this.dataColumn3,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn2});
			this.dataTable1.TableName = "Income";
			// 
			// dataColumn0
			// 
			this.dataColumn0.Caption = "来款单ID";
			this.dataColumn0.ColumnName = "来款单ID";
			this.dataColumn0.DataType = typeof(int);
			// 
			// dataColumn4
			// 
			this.dataColumn4.Caption = "对方户名";
			this.dataColumn4.ColumnName = "对方户名";
			// 
			// dataColumn5
			// 
			this.dataColumn5.Caption = "对方帐号";
			this.dataColumn5.ColumnName = "对方帐号";
			// 
			// dataColumn6
			// 
			this.dataColumn6.Caption = "来款凭证号码";
			this.dataColumn6.ColumnName = "来款凭证号码";
			// 
			// dataColumn7
			// 
			this.dataColumn7.Caption = "来款摘要";
			this.dataColumn7.ColumnName = "来款摘要";
			// 
			// dataColumn8
			// 
			this.dataColumn8.Caption = "来款日期";
			this.dataColumn8.ColumnName = "来款日期";
			this.dataColumn8.DataType = typeof(System.DateTime);
			// 
			// dataColumn11
			// 
			this.dataColumn11.Caption = "金额CNY";
			this.dataColumn11.ColumnName = "金额CNY";
			this.dataColumn11.DataType = typeof(decimal);
			// 
			// dataColumn13
			// 
			this.dataColumn13.Caption = "备注";
			this.dataColumn13.ColumnName = "备注";
			// 
			// dataColumn16
			// 
			this.dataColumn16.Caption = "录入人";
			this.dataColumn16.ColumnName = "录入人";
			// 
			// dataColumn17
			// 
			this.dataColumn17.Caption = "录入日期";
			this.dataColumn17.ColumnName = "录入日期";
			this.dataColumn17.DataType = typeof(System.DateTime);
			// 
			// dataColumn14
			// 
			this.dataColumn14.ColumnName = "来款客户名称";
			// 
			// dataColumn15
			// 
			this.dataColumn15.Caption = "剩余金额";
			this.dataColumn15.ColumnName = "未核销金额";
			this.dataColumn15.DataType = typeof(decimal);
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "协议客户名称";
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "所属公司简称";
			// 
			// dataColumn9
			// 
			this.dataColumn9.ColumnName = "审核日期";
			this.dataColumn9.DataType = typeof(System.DateTime);
			// 
			// dataColumn10
			// 
			this.dataColumn10.ColumnName = "收款银行";
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "NC客户";
			// 
			// ultGrid
			// 
			this.ultGrid.DataMember = "Income";
			this.ultGrid.DataSource = this.ds;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultGrid.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 64;
			ultraGridColumn9.Header.VisiblePosition = 13;
			ultraGridColumn9.Width = 60;
			ultraGridColumn10.Header.VisiblePosition = 14;
			ultraGridColumn10.Width = 61;
			ultraGridColumn20.Header.VisiblePosition = 15;
			ultraGridColumn20.Width = 83;
			ultraGridColumn2.Header.VisiblePosition = 7;
			ultraGridColumn3.Format = "yyyy-MM-dd";
			ultraGridColumn3.Header.VisiblePosition = 1;
			ultraGridColumn3.Width = 67;
			ultraGridColumn4.Header.VisiblePosition = 5;
			ultraGridColumn5.Header.VisiblePosition = 8;
			ultraGridColumn6.Header.VisiblePosition = 9;
			ultraGridColumn6.Width = 55;
			ultraGridColumn7.Format = "yyyy-MM-dd";
			ultraGridColumn7.Header.VisiblePosition = 10;
			ultraGridColumn7.Width = 69;
			ultraGridColumn21.Header.VisiblePosition = 2;
			ultraGridColumn11.Header.VisiblePosition = 6;
			ultraGridColumn18.Header.VisiblePosition = 4;
			ultraGridColumn19.Header.VisiblePosition = 16;
			ultraGridColumn19.Width = 89;
			ultraGridColumn22.Header.VisiblePosition = 11;
			ultraGridColumn22.Width = 77;
			ultraGridColumn23.Header.VisiblePosition = 12;
			ultraGridColumn24.Header.VisiblePosition = 3;
			ultraGridColumn24.Width = 78;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn20,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn21,
            ultraGridColumn11,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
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
			this.ultGrid.Location = new System.Drawing.Point(0, 119);
			this.ultGrid.Name = "ultGrid";
			this.ultGrid.Size = new System.Drawing.Size(949, 379);
			this.ultGrid.TabIndex = 11;
			this.ultGrid.Text = "ultraGrid1";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.infoUFVoucherDT);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.groupBox6);
			this.groupBox1.Controls.Add(this.infoCompany);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.groupBox5);
			this.groupBox1.Controls.Add(this.groupBox4);
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(949, 119);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			//
			// infoUFVoucherDT
			// 
			this.infoUFVoucherDT.FormatString = "yyyy-MM-dd";
			this.infoUFVoucherDT.Location = new System.Drawing.Point(592, 15);
			this.infoUFVoucherDT.Name = "infoUFVoucherDT";
			this.infoUFVoucherDT.Nullable = false;
			this.infoUFVoucherDT.Size = new System.Drawing.Size(123, 22);
			this.infoUFVoucherDT.TabIndex = 13;
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(504, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(84, 19);
			this.label3.TabIndex = 12;
			this.label3.Text = "用友凭证日期";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.infoInputUser);
			this.groupBox6.Controls.Add(this.label1);
			this.groupBox6.Controls.Add(this.infoBank);
			this.groupBox6.Controls.Add(this.label2);
			this.groupBox6.Location = new System.Drawing.Point(520, 41);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(257, 71);
			this.groupBox6.TabIndex = 351;
			this.groupBox6.TabStop = false;
			// 
			// infoInputUser
			// 
			this.infoInputUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.infoInputUser.Location = new System.Drawing.Point(72, 16);
			this.infoInputUser.Name = "infoInputUser";
			this.infoInputUser.Size = new System.Drawing.Size(177, 22);
			this.infoInputUser.TabIndex = 345;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 19);
			this.label1.TabIndex = 5;
			this.label1.Text = "录入人";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoBank
			// 
            this.infoBank.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.infoBank.Location = new System.Drawing.Point(72, 43);
			this.infoBank.Name = "infoBank";
			this.infoBank.Size = new System.Drawing.Size(177, 22);
			this.infoBank.TabIndex = 347;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 19);
			this.label2.TabIndex = 346;
			this.label2.Text = "收款银行";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoCompany
			// 
			this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.infoCompany.Location = new System.Drawing.Point(77, 15);
			this.infoCompany.Name = "infoCompany";
			this.infoCompany.Size = new System.Drawing.Size(282, 22);
			this.infoCompany.TabIndex = 350;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(18, 19);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(55, 13);
			this.label4.TabIndex = 349;
			this.label4.Text = "所属公司";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.rdbVoucher21);
			this.groupBox5.Controls.Add(this.rdbVoucher11);
			this.groupBox5.Location = new System.Drawing.Point(362, 41);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(155, 71);
			this.groupBox5.TabIndex = 348;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "凭证选项";
			// 
			// rdbVoucher21
			// 
			this.rdbVoucher21.Checked = true;
			this.rdbVoucher21.Location = new System.Drawing.Point(11, 43);
			this.rdbVoucher21.Name = "rdbVoucher21";
			this.rdbVoucher21.Size = new System.Drawing.Size(138, 20);
			this.rdbVoucher21.TabIndex = 1;
			this.rdbVoucher21.TabStop = true;
			this.rdbVoucher21.Text = "二张来款单一张凭证";
			this.rdbVoucher21.UseVisualStyleBackColor = true;
			// 
			// rdbVoucher11
			// 
			this.rdbVoucher11.Location = new System.Drawing.Point(11, 20);
			this.rdbVoucher11.Name = "rdbVoucher11";
			this.rdbVoucher11.Size = new System.Drawing.Size(134, 17);
			this.rdbVoucher11.TabIndex = 0;
			this.rdbVoucher11.Text = "一张来款单一张凭证";
			this.rdbVoucher11.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.rdbOrderConfirmDT);
			this.groupBox4.Controls.Add(this.rdbOrderIncomID);
			this.groupBox4.Location = new System.Drawing.Point(262, 41);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(97, 71);
			this.groupBox4.TabIndex = 4;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "凭证顺序";
			// 
			// rdbOrderConfirmDT
			// 
			this.rdbOrderConfirmDT.Checked = true;
			this.rdbOrderConfirmDT.Location = new System.Drawing.Point(11, 43);
			this.rdbOrderConfirmDT.Name = "rdbOrderConfirmDT";
			this.rdbOrderConfirmDT.Size = new System.Drawing.Size(73, 17);
			this.rdbOrderConfirmDT.TabIndex = 1;
			this.rdbOrderConfirmDT.TabStop = true;
			this.rdbOrderConfirmDT.Text = "审核时间";
			this.rdbOrderConfirmDT.UseVisualStyleBackColor = true;
			// 
			// rdbOrderIncomID
			// 
			this.rdbOrderIncomID.Location = new System.Drawing.Point(11, 20);
			this.rdbOrderIncomID.Name = "rdbOrderIncomID";
			this.rdbOrderIncomID.Size = new System.Drawing.Size(72, 17);
			this.rdbOrderIncomID.TabIndex = 0;
			this.rdbOrderIncomID.Text = "来款单ID";
			this.rdbOrderIncomID.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rdbFromBank);
			this.groupBox3.Controls.Add(this.rdbFromCash);
			this.groupBox3.Location = new System.Drawing.Point(162, 41);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(97, 71);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "现金/银行";
			// 
			// rdbFromBank
			// 
			this.rdbFromBank.Location = new System.Drawing.Point(11, 43);
			this.rdbFromBank.Name = "rdbFromBank";
			this.rdbFromBank.Size = new System.Drawing.Size(73, 17);
			this.rdbFromBank.TabIndex = 1;
			this.rdbFromBank.Text = "银行来款";
			this.rdbFromBank.UseVisualStyleBackColor = true;
			// 
			// rdbFromCash
			// 
			this.rdbFromCash.Checked = true;
			this.rdbFromCash.Location = new System.Drawing.Point(11, 20);
			this.rdbFromCash.Name = "rdbFromCash";
			this.rdbFromCash.Size = new System.Drawing.Size(73, 17);
			this.rdbFromCash.TabIndex = 0;
			this.rdbFromCash.TabStop = true;
			this.rdbFromCash.Text = "现金来款";
			this.rdbFromCash.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rdbAmountNotZero);
			this.groupBox2.Controls.Add(this.rdbAmountZero);
			this.groupBox2.Location = new System.Drawing.Point(14, 41);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(145, 71);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "来款单余额";
			// 
			// rdbAmountNotZero
			// 
			this.rdbAmountNotZero.Location = new System.Drawing.Point(10, 43);
			this.rdbAmountNotZero.Name = "rdbAmountNotZero";
			this.rdbAmountNotZero.Size = new System.Drawing.Size(131, 17);
			this.rdbAmountNotZero.TabIndex = 1;
			this.rdbAmountNotZero.Text = "余额>0(核销未完成)";
			this.rdbAmountNotZero.UseVisualStyleBackColor = true;
			// 
			// rdbAmountZero
			// 
			this.rdbAmountZero.AutoSize = true;
			this.rdbAmountZero.Checked = true;
			this.rdbAmountZero.Location = new System.Drawing.Point(10, 20);
			this.rdbAmountZero.Name = "rdbAmountZero";
			this.rdbAmountZero.Size = new System.Drawing.Size(131, 17);
			this.rdbAmountZero.TabIndex = 0;
			this.rdbAmountZero.TabStop = true;
			this.rdbAmountZero.Text = "余额=0(核销已完成)";
			this.rdbAmountZero.UseVisualStyleBackColor = true;
			// 
			// frmIncomeVoucherHelper
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(953, 560);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = true;
			this.Name = "frmIncomeVoucherHelper";
			this.Text = "来款单凭证向导";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.infoUFVoucherDT)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.infoInputUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoBank)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
