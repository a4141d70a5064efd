namespace Galaxy.Client.Garvetor.RecPay
{
    partial class frmBusinessPay
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_BusinessPay", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款申请ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支出类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支出类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付项目ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付方式ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款帐号ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款银行");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款帐号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("汇率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("垫款金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("未支付金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付摘要");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("期望支付日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请部门ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核流转编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款单审核人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("状态ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同转移");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("凭证编号");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.ds = new dsRecPay();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCustomer = new System.Windows.Forms.TextBox();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.infoBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoBusinessPayCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoRecPayCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoRecPayItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoPaymentTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoConfirm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.infoPayee = new System.Windows.Forms.TextBox();
            this.infoAppUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.infoPayoutID = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.infoCompanyContractNo = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.infoBPid = new System.Windows.Forms.TextBox();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessPayCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAppUser)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.label14);
            this.grpQuickQuery.Controls.Add(this.infoBPid);
            this.grpQuickQuery.Controls.Add(this.label13);
            this.grpQuickQuery.Controls.Add(this.infoCompanyContractNo);
            this.grpQuickQuery.Controls.Add(this.label12);
            this.grpQuickQuery.Controls.Add(this.infoPayoutID);
            this.grpQuickQuery.Controls.Add(this.infoAppUser);
            this.grpQuickQuery.Controls.Add(this.label11);
            this.grpQuickQuery.Controls.Add(this.label10);
            this.grpQuickQuery.Controls.Add(this.infoPayee);
            this.grpQuickQuery.Controls.Add(this.infoConfirm);
            this.grpQuickQuery.Controls.Add(this.label9);
            this.grpQuickQuery.Controls.Add(this.infoCurrency);
            this.grpQuickQuery.Controls.Add(this.label8);
            this.grpQuickQuery.Controls.Add(this.infoPaymentTerm);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.infoRecPayItem);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.infoRecPayCategory);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoBusinessPayCategory);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoBusinessCategory);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.infoDT1);
            this.grpQuickQuery.Controls.Add(this.infoDT2);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Size = new System.Drawing.Size(1205, 107);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_BusinessPay";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 79;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 52;
            ultraGridColumn3.Header.VisiblePosition = 31;
            ultraGridColumn3.Width = 14;
            ultraGridColumn4.Header.VisiblePosition = 32;
            ultraGridColumn4.Width = 86;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 90;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 91;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 54;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 151;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 94;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 29;
            ultraGridColumn22.Width = 66;
            ultraGridColumn23.Header.VisiblePosition = 30;
            ultraGridColumn23.Width = 66;
            ultraGridColumn24.Header.VisiblePosition = 22;
            ultraGridColumn24.Width = 51;
            ultraGridColumn25.Header.VisiblePosition = 23;
            ultraGridColumn25.Width = 64;
            ultraGridColumn26.Header.VisiblePosition = 21;
            ultraGridColumn27.Header.VisiblePosition = 24;
            ultraGridColumn27.Width = 87;
            ultraGridColumn28.Header.VisiblePosition = 25;
            ultraGridColumn28.Width = 87;
            ultraGridColumn29.Header.VisiblePosition = 26;
            ultraGridColumn29.Width = 98;
            ultraGridColumn30.Header.VisiblePosition = 28;
            ultraGridColumn31.Header.VisiblePosition = 27;
            ultraGridColumn32.Header.VisiblePosition = 33;
            ultraGridColumn33.Header.VisiblePosition = 34;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 3;
            ultraGridColumn34.Width = 65;
            ultraGridColumn35.Header.VisiblePosition = 35;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 36;
            ultraGridColumn36.Width = 70;
            ultraGridColumn37.Header.VisiblePosition = 37;
            ultraGridColumn37.Width = 73;
            ultraGridColumn38.Header.VisiblePosition = 40;
            ultraGridColumn39.Header.VisiblePosition = 41;
            ultraGridColumn40.Header.VisiblePosition = 42;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 38;
            ultraGridColumn41.Width = 60;
            ultraGridColumn42.Header.VisiblePosition = 39;
            ultraGridColumn42.Width = 79;
            ultraGridColumn43.Header.VisiblePosition = 43;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 44;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 45;
            ultraGridColumn45.Width = 58;
            ultraGridColumn46.Header.VisiblePosition = 46;
            ultraGridColumn46.Width = 64;
            ultraGridColumn47.Header.VisiblePosition = 2;
            ultraGridColumn47.Width = 71;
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
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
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
            ultraGridColumn30,
            ultraGridColumn31,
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
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47});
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
            this.ultGrid.Location = new System.Drawing.Point(0, 107);
            this.ultGrid.Size = new System.Drawing.Size(1205, 275);
            // 
            // ds
            // 
            this.ds.DataSetName = "dsRecPay";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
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
            this.infoCompany.Location = new System.Drawing.Point(92, 47);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(114, 22);
            this.infoCompany.TabIndex = 356;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(23, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 15);
            this.label5.TabIndex = 355;
            this.label5.Text = "所属公司";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(29, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 15);
            this.label3.TabIndex = 353;
            this.label3.Text = "客户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(92, 20);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(114, 21);
            this.infoCustomer.TabIndex = 354;
            // 
            // infoDT1
            // 
            this.infoDT1.Location = new System.Drawing.Point(305, 20);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Nullable = false;
            this.infoDT1.Size = new System.Drawing.Size(114, 22);
            this.infoDT1.TabIndex = 357;
            // 
            // infoDT2
            // 
            this.infoDT2.Location = new System.Drawing.Point(305, 47);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Nullable = false;
            this.infoDT2.Size = new System.Drawing.Size(114, 22);
            this.infoDT2.TabIndex = 358;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(225, 21);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(74, 17);
            this.chkDT.TabIndex = 359;
            this.chkDT.Text = "申请日期";
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(435, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 15);
            this.label1.TabIndex = 361;
            this.label1.Text = "业务类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBusinessCategory
            // 
            this.infoBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoBusinessCategory.Location = new System.Drawing.Point(500, 19);
            this.infoBusinessCategory.Name = "infoBusinessCategory";
            this.infoBusinessCategory.Size = new System.Drawing.Size(114, 22);
            this.infoBusinessCategory.TabIndex = 362;
            // 
            // infoBusinessPayCategory
            // 
            this.infoBusinessPayCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoBusinessPayCategory.Location = new System.Drawing.Point(500, 47);
            this.infoBusinessPayCategory.Name = "infoBusinessPayCategory";
            this.infoBusinessPayCategory.Size = new System.Drawing.Size(114, 22);
            this.infoBusinessPayCategory.TabIndex = 364;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(435, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 15);
            this.label2.TabIndex = 363;
            this.label2.Text = "付款类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRecPayCategory
            // 
            this.infoRecPayCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoRecPayCategory.Location = new System.Drawing.Point(500, 74);
            this.infoRecPayCategory.Name = "infoRecPayCategory";
            this.infoRecPayCategory.Size = new System.Drawing.Size(114, 22);
            this.infoRecPayCategory.TabIndex = 366;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(435, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 15);
            this.label4.TabIndex = 365;
            this.label4.Text = "支出类型";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRecPayItem
            // 
            this.infoRecPayItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoRecPayItem.Location = new System.Drawing.Point(682, 19);
            this.infoRecPayItem.Name = "infoRecPayItem";
            this.infoRecPayItem.Size = new System.Drawing.Size(114, 22);
            this.infoRecPayItem.TabIndex = 368;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(617, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 15);
            this.label6.TabIndex = 367;
            this.label6.Text = "支付项目";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoPaymentTerm
            // 
            this.infoPaymentTerm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoPaymentTerm.Location = new System.Drawing.Point(682, 47);
            this.infoPaymentTerm.Name = "infoPaymentTerm";
            this.infoPaymentTerm.Size = new System.Drawing.Size(114, 22);
            this.infoPaymentTerm.TabIndex = 370;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(617, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 15);
            this.label7.TabIndex = 369;
            this.label7.Text = "支付方式";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCurrency
            // 
            this.infoCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCurrency.Location = new System.Drawing.Point(682, 74);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(114, 22);
            this.infoCurrency.TabIndex = 372;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(617, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 15);
            this.label8.TabIndex = 371;
            this.label8.Text = "币种";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoConfirm
            // 
            this.infoConfirm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoConfirm.Location = new System.Drawing.Point(876, 19);
            this.infoConfirm.Name = "infoConfirm";
            this.infoConfirm.Size = new System.Drawing.Size(114, 22);
            this.infoConfirm.TabIndex = 374;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(811, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 15);
            this.label9.TabIndex = 373;
            this.label9.Text = "一审状态";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(29, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 15);
            this.label10.TabIndex = 375;
            this.label10.Text = "收款人";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoPayee
            // 
            this.infoPayee.Location = new System.Drawing.Point(92, 74);
            this.infoPayee.Name = "infoPayee";
            this.infoPayee.Size = new System.Drawing.Size(114, 21);
            this.infoPayee.TabIndex = 376;
            // 
            // infoAppUser
            // 
            this.infoAppUser.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoAppUser.Location = new System.Drawing.Point(305, 74);
            this.infoAppUser.Name = "infoAppUser";
            this.infoAppUser.Size = new System.Drawing.Size(114, 22);
            this.infoAppUser.TabIndex = 378;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(240, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 15);
            this.label11.TabIndex = 377;
            this.label11.Text = "申请人";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(1004, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 15);
            this.label12.TabIndex = 379;
            this.label12.Text = "付款单ID";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoPayoutID
            // 
            this.infoPayoutID.Location = new System.Drawing.Point(1067, 45);
            this.infoPayoutID.Name = "infoPayoutID";
            this.infoPayoutID.Size = new System.Drawing.Size(114, 21);
            this.infoPayoutID.TabIndex = 380;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(799, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 19);
            this.label13.TabIndex = 415;
            this.label13.Text = "公司合同号";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompanyContractNo
            // 
            this.infoCompanyContractNo.Location = new System.Drawing.Point(876, 47);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.Size = new System.Drawing.Size(114, 21);
            this.infoCompanyContractNo.TabIndex = 416;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(996, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 16);
            this.label14.TabIndex = 417;
            this.label14.Text = "付款申请ID";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBPid
            // 
            this.infoBPid.Location = new System.Drawing.Point(1067, 19);
            this.infoBPid.Name = "infoBPid";
            this.infoBPid.Size = new System.Drawing.Size(114, 21);
            this.infoBPid.TabIndex = 418;
            // 
            // frmBusinessPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1205, 382);
            this.Name = "frmBusinessPay";
            this.Text = "付款申请";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessPayCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAppUser)).EndInit();
            this.ResumeLayout(false);

        }

        private dsRecPay ds;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox infoCustomer;
        private System.Windows.Forms.CheckBox chkDT;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBusinessCategory;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBusinessPayCategory;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRecPayCategory;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPaymentTerm;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRecPayItem;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoConfirm;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox infoPayee;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoAppUser;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox infoPayoutID;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox infoCompanyContractNo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox infoBPid;
    }
}
