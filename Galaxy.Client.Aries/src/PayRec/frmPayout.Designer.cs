namespace Galaxy.Client.Aries.PayRec
{
    partial class frmPayout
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Payout", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("费收项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款银行");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款凭证号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款摘要");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款银行");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款帐号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款帐号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("凭证导出人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("凭证导出日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款确认日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人ID");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(84460508);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.infoPayConfirm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoVoucher = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoRecPayItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoPaymentTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoConfirmStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.infoDT1);
            this.grpQuickQuery.Controls.Add(this.infoPayConfirm);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.label8);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.infoVoucher);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.infoDT2);
            this.grpQuickQuery.Controls.Add(this.infoRecPayItem);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.infoConfirmStatus);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoPaymentTerm);
            this.grpQuickQuery.Size = new System.Drawing.Size(1018, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "Payout";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 63;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 79;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 154;
            ultraGridColumn4.Header.VisiblePosition = 14;
            ultraGridColumn4.Width = 64;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 67;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 18;
            ultraGridColumn7.Width = 80;
            ultraGridColumn8.Header.VisiblePosition = 19;
            ultraGridColumn8.Width = 65;
            ultraGridColumn9.Header.VisiblePosition = 16;
            ultraGridColumn9.Width = 67;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Width = 66;
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.Width = 73;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.Width = 67;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.Width = 71;
            ultraGridColumn14.Header.VisiblePosition = 20;
            ultraGridColumn14.Width = 93;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Width = 47;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Width = 64;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn17.Width = 60;
            ultraGridColumn18.Header.VisiblePosition = 21;
            ultraGridColumn18.Width = 83;
            ultraGridColumn19.Header.VisiblePosition = 10;
            ultraGridColumn19.Width = 73;
            ultraGridColumn20.Header.VisiblePosition = 11;
            ultraGridColumn20.Width = 85;
            ultraGridColumn21.Header.VisiblePosition = 12;
            ultraGridColumn21.Width = 74;
            ultraGridColumn22.Header.VisiblePosition = 13;
            ultraGridColumn22.Width = 86;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn24.Header.VisiblePosition = 23;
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
            ultraGridColumn24});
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueList1.Key = "User";
            this.ultGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 108);
            this.ultGrid.Size = new System.Drawing.Size(1018, 262);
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
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn8,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn19,
            this.dataColumn1,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn9,
            this.dataColumn20,
            this.dataColumn21});
            this.dataTable1.TableName = "Payout";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "付款单ID";
            this.dataColumn0.ColumnName = "付款单ID";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "费收项目";
            this.dataColumn2.ColumnName = "费收项目";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "收款人名称";
            this.dataColumn3.ColumnName = "收款人名称";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "收款银行";
            this.dataColumn4.ColumnName = "收款银行";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "支付方式";
            this.dataColumn5.ColumnName = "支付方式";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "金额CNY";
            this.dataColumn8.ColumnName = "金额CNY";
            this.dataColumn8.DataType = typeof(decimal);
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "付款凭证号";
            this.dataColumn10.ColumnName = "付款凭证号";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "付款摘要";
            this.dataColumn11.ColumnName = "付款摘要";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "付款银行";
            this.dataColumn12.ColumnName = "付款银行";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "录入人";
            this.dataColumn13.ColumnName = "录入人";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "录入日期";
            this.dataColumn14.ColumnName = "录入日期";
            this.dataColumn14.DataType = typeof(System.DateTime);
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "审核人";
            this.dataColumn15.ColumnName = "审核人";
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "审核日期";
            this.dataColumn16.ColumnName = "审核日期";
            this.dataColumn16.DataType = typeof(System.DateTime);
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "备注";
            this.dataColumn17.ColumnName = "备注";
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "附言";
            this.dataColumn18.ColumnName = "附言";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "收款帐号";
            this.dataColumn23.ColumnName = "收款帐号";
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "付款帐号";
            this.dataColumn24.ColumnName = "付款帐号";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "所属公司简称";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "凭证导出人";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "凭证导出日期";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "付款确认人";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "付款确认日期";
            this.dataColumn9.DataType = typeof(System.DateTime);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "所属公司ID";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "录入人ID";
            this.dataColumn21.DataType = typeof(int);
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(220, 23);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(74, 17);
            this.chkDT.TabIndex = 331;
            this.chkDT.Text = "录入日期";
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // infoPayConfirm
            // 
            this.infoPayConfirm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoPayConfirm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoPayConfirm.Location = new System.Drawing.Point(667, 76);
            this.infoPayConfirm.Name = "infoPayConfirm";
            this.infoPayConfirm.Size = new System.Drawing.Size(114, 22);
            this.infoPayConfirm.TabIndex = 330;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(609, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 329;
            this.label8.Text = "付款确认";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoVoucher
            // 
            this.infoVoucher.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoVoucher.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoVoucher.Location = new System.Drawing.Point(667, 48);
            this.infoVoucher.Name = "infoVoucher";
            this.infoVoucher.Size = new System.Drawing.Size(114, 22);
            this.infoVoucher.TabIndex = 328;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(609, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 327;
            this.label6.Text = "凭证";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRecPayItem
            // 
            this.infoRecPayItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoRecPayItem.Location = new System.Drawing.Point(477, 20);
            this.infoRecPayItem.Name = "infoRecPayItem";
            this.infoRecPayItem.Size = new System.Drawing.Size(114, 22);
            this.infoRecPayItem.TabIndex = 326;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(414, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 325;
            this.label7.Text = "费收项目";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCompany.Location = new System.Drawing.Point(95, 47);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(119, 22);
            this.infoCompany.TabIndex = 324;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(37, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 323;
            this.label5.Text = "所属公司";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPaymentTerm
            // 
            this.infoPaymentTerm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoPaymentTerm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoPaymentTerm.Location = new System.Drawing.Point(477, 48);
            this.infoPaymentTerm.Name = "infoPaymentTerm";
            this.infoPaymentTerm.Size = new System.Drawing.Size(114, 22);
            this.infoPaymentTerm.TabIndex = 316;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(420, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 315;
            this.label4.Text = "支付方式";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoConfirmStatus
            // 
            this.infoConfirmStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoConfirmStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoConfirmStatus.Location = new System.Drawing.Point(667, 20);
            this.infoConfirmStatus.Name = "infoConfirmStatus";
            this.infoConfirmStatus.Size = new System.Drawing.Size(114, 22);
            this.infoConfirmStatus.TabIndex = 314;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(609, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 313;
            this.label3.Text = "审核";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoDT2
            // 
            this.infoDT2.Location = new System.Drawing.Point(297, 48);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Nullable = false;
            this.infoDT2.Size = new System.Drawing.Size(114, 22);
            this.infoDT2.TabIndex = 312;
            // 
            // infoDT1
            // 
            this.infoDT1.Location = new System.Drawing.Point(297, 20);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Nullable = false;
            this.infoDT1.Size = new System.Drawing.Size(114, 22);
            this.infoDT1.TabIndex = 311;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(28, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 21);
            this.label1.TabIndex = 292;
            this.label1.Text = "收款人";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance10;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCustomer.Location = new System.Drawing.Point(95, 20);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(119, 22);
            this.infoCustomer.TabIndex = 291;
            // 
            // frmPayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 370);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmPayout";
            this.Text = "付款单";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn0;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoConfirmStatus;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPaymentTerm;
        private System.Windows.Forms.Label label4;
        private System.Data.DataColumn dataColumn19;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRecPayItem;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoVoucher;
        private System.Windows.Forms.Label label6;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPayConfirm;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkDT;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
    }
}
