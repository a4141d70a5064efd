using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Assets
{
	public partial class frmEditAssets : Form
	{
		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinEditors.EditorButton ueb = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance ap = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand u = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugc2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompcName", 1);
			Infragistics.Win.Appearance ap2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand u2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugc3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("at_ID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugc4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("at_Status", 1);
			Infragistics.Win.Appearance ap14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ap24 = new Infragistics.Win.Appearance();
			this.label1 = new Label();
			this.txtASID = new TextBox();
			this.label2 = new Label();
			this.txtBarcode = new TextBox();
			this.label3 = new Label();
			this.txtAssetNo = new TextBox();
			this.label4 = new Label();
			this.txtAssetNo2 = new TextBox();
			this.label5 = new Label();
			this.label6 = new Label();
			this.uteCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label7 = new Label();
			this.txtDescription = new TextBox();
			this.label8 = new Label();
			this.txtSpecification = new TextBox();
			this.label9 = new Label();
			this.txtUnit = new TextBox();
			this.label10 = new Label();
			this.uneQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label11 = new Label();
			this.dpPurchaseDT = new DateTimePicker();
			this.label12 = new Label();
			this.unePurchaseAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label13 = new Label();
			this.txtLocation = new TextBox();
			this.chkIsPulic = new CheckBox();
			this.label14 = new Label();
			this.label15 = new Label();
			this.label16 = new Label();
			this.txtRemark = new TextBox();
			this.btnCancel = new Button();
			this.btnOK = new Button();
			this.udeFinRetirementDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ucbCompany = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ucbStatus = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ds = new DataSet();
			this.dtAssets = new DataTable();
			this.dataColumn1 = new DataColumn();
			this.dataColumn2 = new DataColumn();
			this.dataColumn4 = new DataColumn();
			this.dataColumn5 = new DataColumn();
			this.dataColumn6 = new DataColumn();
			this.dataColumn8 = new DataColumn();
			this.dataColumn10 = new DataColumn();
			this.dataColumn12 = new DataColumn();
			this.dataColumn13 = new DataColumn();
			this.dataColumn14 = new DataColumn();
			this.dataColumn15 = new DataColumn();
			this.dataColumn16 = new DataColumn();
			this.dataColumn17 = new DataColumn();
			this.dataColumn18 = new DataColumn();
			this.dataColumn20 = new DataColumn();
			this.dataColumn22 = new DataColumn();
			this.dataColumn23 = new DataColumn();
			this.dataColumn24 = new DataColumn();
			this.dataColumn25 = new DataColumn();
			this.dataColumn26 = new DataColumn();
			this.dataColumn27 = new DataColumn();
			this.dataColumn29 = new DataColumn();
			this.dataColumn31 = new DataColumn();
			this.dataColumn3 = new DataColumn();
			this.dataColumn7 = new DataColumn();
			this.dataColumn9 = new DataColumn();
			((ISupportInitialize)this.uteCategory).BeginInit();
			((ISupportInitialize)this.uneQty).BeginInit();
			((ISupportInitialize)this.unePurchaseAmount).BeginInit();
			((ISupportInitialize)this.udeFinRetirementDT).BeginInit();
			((ISupportInitialize)this.ucbCompany).BeginInit();
			((ISupportInitialize)this.ucbStatus).BeginInit();
			((ISupportInitialize)this.ds).BeginInit();
			((ISupportInitialize)this.dtAssets).BeginInit();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(39, 12);
			this.label1.Name = "label1";
			this.label1.Size = new Size(31, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "编号";
			this.txtASID.BackColor = SystemColors.ScrollBar;
			this.txtASID.Location = new Point(76, 7);
			this.txtASID.Name = "txtASID";
			this.txtASID.Size = new Size(79, 20);
			this.txtASID.TabIndex = 1;
			this.txtASID.TextAlign = HorizontalAlignment.Center;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(321, 64);
			this.label2.Name = "label2";
			this.label2.Size = new Size(43, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "条形码";
			this.txtBarcode.Location = new Point(370, 61);
			this.txtBarcode.Name = "txtBarcode";
			this.txtBarcode.Size = new Size(210, 20);
			this.txtBarcode.TabIndex = 3;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(13, 96);
			this.label3.Name = "label3";
			this.label3.Size = new Size(55, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "资产编号";
			this.txtAssetNo.Location = new Point(74, 93);
			this.txtAssetNo.Name = "txtAssetNo";
			this.txtAssetNo.Size = new Size(202, 20);
			this.txtAssetNo.TabIndex = 5;
			this.label4.AutoSize = true;
			this.label4.Location = new Point(303, 96);
			this.label4.Name = "label4";
			this.label4.Size = new Size(61, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "资产编号2";
			this.txtAssetNo2.Location = new Point(370, 93);
			this.txtAssetNo2.Name = "txtAssetNo2";
			this.txtAssetNo2.Size = new Size(210, 20);
			this.txtAssetNo2.TabIndex = 7;
			this.label5.AutoSize = true;
			this.label5.Location = new Point(13, 64);
			this.label5.Name = "label5";
			this.label5.Size = new Size(55, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "所属公司";
			this.label6.AutoSize = true;
			this.label6.Location = new Point(12, 40);
			this.label6.Name = "label6";
			this.label6.Size = new Size(55, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "资产类别";
			ueb.Text = "选择";
			this.uteCategory.ButtonsRight.Add(ueb);
			this.uteCategory.Location = new Point(78, 35);
			this.uteCategory.Name = "uteCategory";
			this.uteCategory.ReadOnly = true;
			this.uteCategory.Size = new Size(503, 21);
			this.uteCategory.TabIndex = 11;
			this.uteCategory.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteCategory_EditorButtonClick);
			this.label7.AutoSize = true;
			this.label7.Location = new Point(13, 126);
			this.label7.Name = "label7";
			this.label7.Size = new Size(55, 13);
			this.label7.TabIndex = 12;
			this.label7.Text = "资产名称";
			this.txtDescription.Location = new Point(75, 126);
			this.txtDescription.MaxLength = 200;
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new Size(506, 56);
			this.txtDescription.TabIndex = 13;
			this.label8.AutoSize = true;
			this.label8.Location = new Point(13, 191);
			this.label8.Name = "label8";
			this.label8.Size = new Size(55, 13);
			this.label8.TabIndex = 14;
			this.label8.Text = "规格型号";
			this.txtSpecification.Location = new Point(76, 189);
			this.txtSpecification.MaxLength = 200;
			this.txtSpecification.Multiline = true;
			this.txtSpecification.Name = "txtSpecification";
			this.txtSpecification.Size = new Size(505, 61);
			this.txtSpecification.TabIndex = 15;
			this.label9.AutoSize = true;
			this.label9.Location = new Point(13, 263);
			this.label9.Name = "label9";
			this.label9.Size = new Size(55, 13);
			this.label9.TabIndex = 16;
			this.label9.Text = "计量单位";
			this.txtUnit.Location = new Point(76, 262);
			this.txtUnit.Name = "txtUnit";
			this.txtUnit.Size = new Size(65, 20);
			this.txtUnit.TabIndex = 17;
			this.label10.AutoSize = true;
			this.label10.Location = new Point(142, 267);
			this.label10.Name = "label10";
			this.label10.Size = new Size(31, 13);
			this.label10.TabIndex = 18;
			this.label10.Text = "数量";
			this.uneQty.Location = new Point(179, 262);
			this.uneQty.Name = "uneQty";
			this.uneQty.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uneQty.Size = new Size(74, 21);
			this.uneQty.TabIndex = 19;
			this.label11.AutoSize = true;
			this.label11.Location = new Point(260, 263);
			this.label11.Name = "label11";
			this.label11.Size = new Size(55, 13);
			this.label11.TabIndex = 20;
			this.label11.Text = "采购日期";
			this.dpPurchaseDT.CustomFormat = "";
			this.dpPurchaseDT.Location = new Point(322, 258);
			this.dpPurchaseDT.Name = "dpPurchaseDT";
			this.dpPurchaseDT.Size = new Size(108, 20);
			this.dpPurchaseDT.TabIndex = 21;
			this.dpPurchaseDT.Value = new DateTime(2008, 11, 30, 0, 0, 0, 0);
			this.label12.AutoSize = true;
			this.label12.Location = new Point(437, 262);
			this.label12.Name = "label12";
			this.label12.Size = new Size(55, 13);
			this.label12.TabIndex = 22;
			this.label12.Text = "采购金额";
			this.unePurchaseAmount.Location = new Point(493, 257);
			this.unePurchaseAmount.Name = "unePurchaseAmount";
			this.unePurchaseAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.unePurchaseAmount.Size = new Size(88, 21);
			this.unePurchaseAmount.TabIndex = 23;
			this.label13.AutoSize = true;
			this.label13.Location = new Point(13, 296);
			this.label13.Name = "label13";
			this.label13.Size = new Size(55, 13);
			this.label13.TabIndex = 24;
			this.label13.Text = "资产位置";
			this.txtLocation.Location = new Point(76, 296);
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Size = new Size(177, 20);
			this.txtLocation.TabIndex = 25;
			this.chkIsPulic.AutoSize = true;
			this.chkIsPulic.Location = new Point(263, 296);
			this.chkIsPulic.Name = "chkIsPulic";
			this.chkIsPulic.Size = new Size(74, 17);
			this.chkIsPulic.TabIndex = 26;
			this.chkIsPulic.Text = "公用资产";
			this.chkIsPulic.UseVisualStyleBackColor = true;
			this.label14.AutoSize = true;
			this.label14.Location = new Point(359, 296);
			this.label14.Name = "label14";
			this.label14.Size = new Size(79, 13);
			this.label14.TabIndex = 27;
			this.label14.Text = "财务报废日期";
			this.label15.AutoSize = true;
			this.label15.Location = new Point(161, 9);
			this.label15.Name = "label15";
			this.label15.Size = new Size(31, 13);
			this.label15.TabIndex = 29;
			this.label15.Text = "状态";
			this.label16.AutoSize = true;
			this.label16.Location = new Point(37, 329);
			this.label16.Name = "label16";
			this.label16.Size = new Size(31, 13);
			this.label16.TabIndex = 31;
			this.label16.Text = "备注";
			this.txtRemark.Location = new Point(76, 329);
			this.txtRemark.Multiline = true;
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new Size(505, 55);
			this.txtRemark.TabIndex = 32;
			this.btnCancel.Location = new Point(519, 393);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(61, 30);
			this.btnCancel.TabIndex = 33;
			this.btnCancel.Text = "取 消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnOK.Location = new Point(444, 393);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(61, 30);
			this.btnOK.TabIndex = 34;
			this.btnOK.Text = "确 认";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.udeFinRetirementDT.Location = new Point(444, 296);
			this.udeFinRetirementDT.Name = "udeFinRetirementDT";
			this.udeFinRetirementDT.Size = new Size(136, 21);
			this.udeFinRetirementDT.TabIndex = 35;
			ap.BackColor = SystemColors.Window;
			ap.BorderColor = SystemColors.InactiveCaption;
			this.ucbCompany.DisplayLayout.Appearance = ap;
			ugc.Header.Caption = "公司编号";
			ugc.Header.VisiblePosition = 0;
			ugc2.Header.Caption = "公司名称";
			ugc2.Header.VisiblePosition = 1;
			u.Columns.AddRange(new object[]
			{
				ugc,
				ugc2
			});
			this.ucbCompany.DisplayLayout.BandsSerializer.Add(u);
			this.ucbCompany.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ucbCompany.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			ap2.BackColor = SystemColors.ActiveBorder;
			ap2.BackColor2 = SystemColors.ControlDark;
			ap2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ap2.BorderColor = SystemColors.Window;
			this.ucbCompany.DisplayLayout.GroupByBox.Appearance = ap2;
			ap3.ForeColor = SystemColors.GrayText;
			this.ucbCompany.DisplayLayout.GroupByBox.BandLabelAppearance = ap3;
			this.ucbCompany.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			ap4.BackColor = SystemColors.ControlLightLight;
			ap4.BackColor2 = SystemColors.Control;
			ap4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			ap4.ForeColor = SystemColors.GrayText;
			this.ucbCompany.DisplayLayout.GroupByBox.PromptAppearance = ap4;
			this.ucbCompany.DisplayLayout.MaxColScrollRegions = 1;
			this.ucbCompany.DisplayLayout.MaxRowScrollRegions = 1;
			ap5.BackColor = SystemColors.Window;
			ap5.ForeColor = SystemColors.ControlText;
			this.ucbCompany.DisplayLayout.Override.ActiveCellAppearance = ap5;
			ap6.BackColor = SystemColors.Highlight;
			ap6.ForeColor = SystemColors.HighlightText;
			this.ucbCompany.DisplayLayout.Override.ActiveRowAppearance = ap6;
			this.ucbCompany.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ucbCompany.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			ap7.BackColor = SystemColors.Window;
			this.ucbCompany.DisplayLayout.Override.CardAreaAppearance = ap7;
			ap8.BorderColor = Color.Silver;
			ap8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ucbCompany.DisplayLayout.Override.CellAppearance = ap8;
			this.ucbCompany.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ucbCompany.DisplayLayout.Override.CellPadding = 0;
			ap9.BackColor = SystemColors.Control;
			ap9.BackColor2 = SystemColors.ControlDark;
			ap9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			ap9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			ap9.BorderColor = SystemColors.Window;
			this.ucbCompany.DisplayLayout.Override.GroupByRowAppearance = ap9;
			ap10.TextHAlignAsString = "Left";
			this.ucbCompany.DisplayLayout.Override.HeaderAppearance = ap10;
			this.ucbCompany.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ucbCompany.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			ap11.BackColor = SystemColors.Window;
			ap11.BorderColor = Color.Silver;
			this.ucbCompany.DisplayLayout.Override.RowAppearance = ap11;
			this.ucbCompany.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			ap12.BackColor = SystemColors.ControlLight;
			this.ucbCompany.DisplayLayout.Override.TemplateAddRowAppearance = ap12;
			this.ucbCompany.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ucbCompany.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ucbCompany.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ucbCompany.DisplayMember = "CompcName";
			this.ucbCompany.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ucbCompany.Location = new Point(76, 64);
			this.ucbCompany.Name = "ucbCompany";
			this.ucbCompany.Size = new Size(239, 22);
			this.ucbCompany.TabIndex = 36;
			this.ucbCompany.ValueMember = "CompID";
			ap13.BackColor = SystemColors.Window;
			ap13.BorderColor = SystemColors.InactiveCaption;
			this.ucbStatus.DisplayLayout.Appearance = ap13;
			ugc3.Header.Caption = "编号";
			ugc3.Header.VisiblePosition = 0;
			ugc4.Header.Caption = "状态";
			ugc4.Header.VisiblePosition = 1;
			u2.Columns.AddRange(new object[]
			{
				ugc3,
				ugc4
			});
			this.ucbStatus.DisplayLayout.BandsSerializer.Add(u2);
			this.ucbStatus.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ucbStatus.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			ap14.BackColor = SystemColors.ActiveBorder;
			ap14.BackColor2 = SystemColors.ControlDark;
			ap14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ap14.BorderColor = SystemColors.Window;
			this.ucbStatus.DisplayLayout.GroupByBox.Appearance = ap14;
			ap15.ForeColor = SystemColors.GrayText;
			this.ucbStatus.DisplayLayout.GroupByBox.BandLabelAppearance = ap15;
			this.ucbStatus.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			ap16.BackColor = SystemColors.ControlLightLight;
			ap16.BackColor2 = SystemColors.Control;
			ap16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			ap16.ForeColor = SystemColors.GrayText;
			this.ucbStatus.DisplayLayout.GroupByBox.PromptAppearance = ap16;
			this.ucbStatus.DisplayLayout.MaxColScrollRegions = 1;
			this.ucbStatus.DisplayLayout.MaxRowScrollRegions = 1;
			ap17.BackColor = SystemColors.Window;
			ap17.ForeColor = SystemColors.ControlText;
			this.ucbStatus.DisplayLayout.Override.ActiveCellAppearance = ap17;
			ap18.BackColor = SystemColors.Highlight;
			ap18.ForeColor = SystemColors.HighlightText;
			this.ucbStatus.DisplayLayout.Override.ActiveRowAppearance = ap18;
			this.ucbStatus.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ucbStatus.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			ap19.BackColor = SystemColors.Window;
			this.ucbStatus.DisplayLayout.Override.CardAreaAppearance = ap19;
			ap20.BorderColor = Color.Silver;
			ap20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ucbStatus.DisplayLayout.Override.CellAppearance = ap20;
			this.ucbStatus.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ucbStatus.DisplayLayout.Override.CellPadding = 0;
			ap21.BackColor = SystemColors.Control;
			ap21.BackColor2 = SystemColors.ControlDark;
			ap21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			ap21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			ap21.BorderColor = SystemColors.Window;
			this.ucbStatus.DisplayLayout.Override.GroupByRowAppearance = ap21;
			ap22.TextHAlignAsString = "Left";
			this.ucbStatus.DisplayLayout.Override.HeaderAppearance = ap22;
			this.ucbStatus.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ucbStatus.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			ap23.BackColor = SystemColors.Window;
			ap23.BorderColor = Color.Silver;
			this.ucbStatus.DisplayLayout.Override.RowAppearance = ap23;
			this.ucbStatus.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			ap24.BackColor = SystemColors.ControlLight;
			this.ucbStatus.DisplayLayout.Override.TemplateAddRowAppearance = ap24;
			this.ucbStatus.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ucbStatus.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ucbStatus.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ucbStatus.DisplayMember = "at_Status";
			this.ucbStatus.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ucbStatus.Location = new Point(201, 8);
			this.ucbStatus.Name = "ucbStatus";
			this.ucbStatus.Size = new Size(210, 22);
			this.ucbStatus.TabIndex = 37;
			this.ucbStatus.ValueMember = "at_ID";
			this.ds.DataSetName = "NewDataSet";
			this.ds.Tables.AddRange(new DataTable[]
			{
				this.dtAssets
			});
			this.dtAssets.Columns.AddRange(new DataColumn[]
			{
				this.dataColumn1,
				this.dataColumn2,
				this.dataColumn4,
				this.dataColumn5,
				this.dataColumn6,
				this.dataColumn8,
				this.dataColumn10,
				this.dataColumn12,
				this.dataColumn13,
				this.dataColumn14,
				this.dataColumn15,
				this.dataColumn16,
				this.dataColumn17,
				this.dataColumn18,
				this.dataColumn20,
				this.dataColumn22,
				this.dataColumn23,
				this.dataColumn24,
				this.dataColumn25,
				this.dataColumn26,
				this.dataColumn27,
				this.dataColumn29,
				this.dataColumn31,
				this.dataColumn3,
				this.dataColumn7,
				this.dataColumn9
			});
			this.dtAssets.TableName = "Assets";
			this.dataColumn1.ColumnName = "as_ID";
			this.dataColumn1.DataType = typeof(int);
			this.dataColumn2.ColumnName = "as_Barcode";
			this.dataColumn4.ColumnName = "CompcName";
			this.dataColumn5.ColumnName = "as_AssetsNo";
			this.dataColumn6.ColumnName = "as_AssetsNo2";
			this.dataColumn8.ColumnName = "Level1";
			this.dataColumn10.ColumnName = "Level2";
			this.dataColumn12.ColumnName = "Level3";
			this.dataColumn13.ColumnName = "as_Description";
			this.dataColumn14.ColumnName = "as_Specification";
			this.dataColumn15.ColumnName = "as_Unit";
			this.dataColumn16.ColumnName = "as_Qty";
			this.dataColumn16.DataType = typeof(double);
			this.dataColumn17.ColumnName = "as_PurchaseDT";
			this.dataColumn17.DataType = typeof(DateTime);
			this.dataColumn18.ColumnName = "as_PurchaseAmount";
			this.dataColumn18.DataType = typeof(double);
			this.dataColumn20.ColumnName = "UserName";
			this.dataColumn22.ColumnName = "DepcName";
			this.dataColumn23.ColumnName = "as_UserConfirmDT";
			this.dataColumn23.DataType = typeof(DateTime);
			this.dataColumn24.ColumnName = "as_IsPublic";
			this.dataColumn24.DataType = typeof(bool);
			this.dataColumn25.ColumnName = "as_Location";
			this.dataColumn26.ColumnName = "as_Remark";
			this.dataColumn27.ColumnName = "as_FinRetirementDT";
			this.dataColumn27.DataType = typeof(DateTime);
			this.dataColumn29.ColumnName = "at_Status";
			this.dataColumn31.ColumnName = "OpeName";
			this.dataColumn3.ColumnName = "as_StatusID";
			this.dataColumn3.DataType = typeof(int);
			this.dataColumn7.ColumnName = "as_CompanyID";
			this.dataColumn9.ColumnName = "Level3ID";
			this.dataColumn9.DataType = typeof(int);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(586, 428);
			base.Controls.Add(this.ucbStatus);
			base.Controls.Add(this.ucbCompany);
			base.Controls.Add(this.udeFinRetirementDT);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.txtRemark);
			base.Controls.Add(this.label16);
			base.Controls.Add(this.label15);
			base.Controls.Add(this.label14);
			base.Controls.Add(this.chkIsPulic);
			base.Controls.Add(this.txtLocation);
			base.Controls.Add(this.label13);
			base.Controls.Add(this.unePurchaseAmount);
			base.Controls.Add(this.label12);
			base.Controls.Add(this.dpPurchaseDT);
			base.Controls.Add(this.label11);
			base.Controls.Add(this.uneQty);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.txtUnit);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.txtSpecification);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.txtDescription);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.uteCategory);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.txtAssetNo2);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.txtAssetNo);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.txtBarcode);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.txtASID);
			base.Controls.Add(this.label1);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmEditAssets";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "编辑资产信息";
			((ISupportInitialize)this.uteCategory).EndInit();
			((ISupportInitialize)this.uneQty).EndInit();
			((ISupportInitialize)this.unePurchaseAmount).EndInit();
			((ISupportInitialize)this.udeFinRetirementDT).EndInit();
			((ISupportInitialize)this.ucbCompany).EndInit();
			((ISupportInitialize)this.ucbStatus).EndInit();
			((ISupportInitialize)this.ds).EndInit();
			((ISupportInitialize)this.dtAssets).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private IContainer components;

		private Label label1;

		private TextBox txtASID;

		private Label label2;

		private TextBox txtBarcode;

		private Label label3;

		private TextBox txtAssetNo;

		private Label label4;

		private TextBox txtAssetNo2;

		private Label label5;

		private Label label6;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCategory;

		private Label label7;

		private TextBox txtDescription;

		private Label label8;

		private TextBox txtSpecification;

		private Label label9;

		private TextBox txtUnit;

		private Label label10;

		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneQty;

		private Label label11;

		private DateTimePicker dpPurchaseDT;

		private Label label12;

		private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePurchaseAmount;

		private Label label13;

		private TextBox txtLocation;

		private CheckBox chkIsPulic;

		private Label label14;

		private Label label15;

		private Label label16;

		private TextBox txtRemark;

		private Button btnCancel;

		private Button btnOK;

		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udeFinRetirementDT;

		private UltraCombo ucbCompany;

		private UltraCombo ucbStatus;

		private DataSet ds;

		private DataTable dtAssets;

		private DataColumn dataColumn1;

		private DataColumn dataColumn2;

		private DataColumn dataColumn4;

		private DataColumn dataColumn5;

		private DataColumn dataColumn6;

		private DataColumn dataColumn8;

		private DataColumn dataColumn10;

		private DataColumn dataColumn12;

		private DataColumn dataColumn13;

		private DataColumn dataColumn14;

		private DataColumn dataColumn15;

		private DataColumn dataColumn16;

		private DataColumn dataColumn17;

		private DataColumn dataColumn18;

		private DataColumn dataColumn20;

		private DataColumn dataColumn22;

		private DataColumn dataColumn23;

		private DataColumn dataColumn24;

		private DataColumn dataColumn25;

		private DataColumn dataColumn26;

		private DataColumn dataColumn27;

		private DataColumn dataColumn29;

		private DataColumn dataColumn31;

		private DataColumn dataColumn3;

		private DataColumn dataColumn7;

		private DataColumn dataColumn9;
	}
}
