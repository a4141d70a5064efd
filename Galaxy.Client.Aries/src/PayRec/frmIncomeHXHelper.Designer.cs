namespace Galaxy.Client.Aries.PayRec
{
    partial class frmIncomeHXHelper
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Income", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("未核销金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("应收余额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("冻结金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可用金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款客户编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.infoFDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_in_CompanyID = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rdbCash = new System.Windows.Forms.RadioButton();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoInputUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCMCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rdbBank = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rdb370 = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoFDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInputUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMCode)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(905, 378);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 60;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 78;
            ultraGridColumn3.Header.VisiblePosition = 7;
            ultraGridColumn4.Header.VisiblePosition = 12;
            ultraGridColumn4.Width = 60;
            ultraGridColumn5.Header.VisiblePosition = 13;
            ultraGridColumn5.Width = 62;
            ultraGridColumn6.Header.VisiblePosition = 14;
            ultraGridColumn6.Width = 73;
            ultraGridColumn7.Header.VisiblePosition = 15;
            ultraGridColumn7.Width = 61;
            ultraGridColumn8.Header.VisiblePosition = 16;
            ultraGridColumn8.Width = 70;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Width = 30;
            ultraGridColumn12.Header.VisiblePosition = 17;
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.Width = 74;
            ultraGridColumn14.Header.VisiblePosition = 9;
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridColumn16.Width = 65;
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.Width = 54;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.Width = 36;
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
            ultraGridColumn18});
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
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
            this.ultGrid.Location = new System.Drawing.Point(0, 106);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(901, 242);
            this.ultGrid.TabIndex = 4;
            this.ultGrid.Text = "ultraGrid1";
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
            this.dataColumn8,
            this.dataColumn11,
            this.dataColumn13,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn1,
            this.dataColumn3,
            this.dataColumn12,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn2});
            this.dataTable1.TableName = "Income";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "来款单ID";
            this.dataColumn0.ColumnName = "来款单ID";
            this.dataColumn0.DataType = typeof(int);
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
            // dataColumn18
            // 
            this.dataColumn18.Caption = "审核人";
            this.dataColumn18.ColumnName = "审核人";
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "审核日期";
            this.dataColumn19.ColumnName = "审核日期";
            this.dataColumn19.DataType = typeof(System.DateTime);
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
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "应收余额";
            this.dataColumn12.DataType = typeof(decimal);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "冻结金额";
            this.dataColumn20.DataType = typeof(decimal);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "可用金额";
            this.dataColumn21.DataType = typeof(decimal);
            // 
            // dataColumn22
            // 
            this.dataColumn22.Caption = "客户编码";
            this.dataColumn22.ColumnName = "来款客户编码";
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "客户ID";
            this.dataColumn23.ColumnName = "来款客户ID";
            this.dataColumn23.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "附言";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.infoFDate);
            this.panel2.Controls.Add(this.infoCompany);
            this.panel2.Controls.Add(this.lb_in_CompanyID);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.chkDT);
            this.panel2.Controls.Add(this.infoDT1);
            this.panel2.Controls.Add(this.infoCustomer);
            this.panel2.Controls.Add(this.rdbCash);
            this.panel2.Controls.Add(this.infoDT2);
            this.panel2.Controls.Add(this.infoInputUser);
            this.panel2.Controls.Add(this.infoCMCode);
            this.panel2.Controls.Add(this.rdbBank);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.rdb370);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(901, 106);
            this.panel2.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(408, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 19);
            this.label3.TabIndex = 386;
            this.label3.Text = "财务日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFDate
            // 
            this.infoFDate.Location = new System.Drawing.Point(471, 69);
            this.infoFDate.Name = "infoFDate";
            this.infoFDate.Nullable = false;
            this.infoFDate.Size = new System.Drawing.Size(114, 22);
            this.infoFDate.TabIndex = 385;
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCompany.Location = new System.Drawing.Point(81, 13);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(318, 22);
            this.infoCompany.TabIndex = 384;
            // 
            // lb_in_CompanyID
            // 
            this.lb_in_CompanyID.ForeColor = System.Drawing.Color.Black;
            this.lb_in_CompanyID.Location = new System.Drawing.Point(15, 16);
            this.lb_in_CompanyID.Name = "lb_in_CompanyID";
            this.lb_in_CompanyID.Size = new System.Drawing.Size(60, 19);
            this.lb_in_CompanyID.TabIndex = 383;
            this.lb_in_CompanyID.Text = "所属公司";
            this.lb_in_CompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 21);
            this.label1.TabIndex = 372;
            this.label1.Text = "来款客户";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDT
            // 
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(208, 44);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(74, 17);
            this.chkDT.TabIndex = 382;
            this.chkDT.Text = "来款日期";
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // infoDT1
            // 
            this.infoDT1.Location = new System.Drawing.Point(285, 41);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Nullable = false;
            this.infoDT1.Size = new System.Drawing.Size(114, 22);
            this.infoDT1.TabIndex = 380;
            // 
            // infoCustomer
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance13;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCustomer.Location = new System.Drawing.Point(81, 41);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(119, 22);
            this.infoCustomer.TabIndex = 371;
            // 
            // rdbCash
            // 
            this.rdbCash.AutoSize = true;
            this.rdbCash.Checked = true;
            this.rdbCash.Location = new System.Drawing.Point(600, 16);
            this.rdbCash.Name = "rdbCash";
            this.rdbCash.Size = new System.Drawing.Size(141, 17);
            this.rdbCash.TabIndex = 377;
            this.rdbCash.TabStop = true;
            this.rdbCash.Text = "现金(来款单银行为空)";
            this.rdbCash.UseVisualStyleBackColor = true;
            // 
            // infoDT2
            // 
            this.infoDT2.Location = new System.Drawing.Point(285, 69);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Nullable = false;
            this.infoDT2.Size = new System.Drawing.Size(114, 22);
            this.infoDT2.TabIndex = 381;
            // 
            // infoInputUser
            // 
            this.infoInputUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoInputUser.Location = new System.Drawing.Point(471, 14);
            this.infoInputUser.Name = "infoInputUser";
            this.infoInputUser.Size = new System.Drawing.Size(114, 22);
            this.infoInputUser.TabIndex = 376;
            // 
            // infoCMCode
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.infoCMCode.Appearance = appearance14;
            this.infoCMCode.BackColor = System.Drawing.Color.White;
            this.infoCMCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCMCode.Location = new System.Drawing.Point(81, 69);
            this.infoCMCode.Name = "infoCMCode";
            this.infoCMCode.Size = new System.Drawing.Size(119, 22);
            this.infoCMCode.TabIndex = 373;
            // 
            // rdbBank
            // 
            this.rdbBank.AutoSize = true;
            this.rdbBank.Location = new System.Drawing.Point(600, 35);
            this.rdbBank.Name = "rdbBank";
            this.rdbBank.Size = new System.Drawing.Size(141, 17);
            this.rdbBank.TabIndex = 378;
            this.rdbBank.Text = "银行(来款单银行非空)";
            this.rdbBank.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(406, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 21);
            this.label12.TabIndex = 375;
            this.label12.Text = "录入人";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 21);
            this.label2.TabIndex = 374;
            this.label2.Text = "客户编码";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdb370
            // 
            this.rdb370.AutoSize = true;
            this.rdb370.Location = new System.Drawing.Point(600, 55);
            this.rdb370.Name = "rdb370";
            this.rdb370.Size = new System.Drawing.Size(73, 17);
            this.rdb370.TabIndex = 379;
            this.rdb370.Text = "期初余额";
            this.rdb370.UseVisualStyleBackColor = true;
            // 
            // frmIncomeHXHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 410);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = true;
            this.Name = "frmIncomeHXHelper";
            this.Text = "来款核销向导(手工核销)";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoFDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInputUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn0;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label lb_in_CompanyID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkDT;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.RadioButton rdbCash;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoInputUser;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCMCode;
        private System.Windows.Forms.RadioButton rdbBank;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdb370;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoFDate;
    }
}
