namespace Galaxy.Client.Garvetor.Export
{
    partial class frmRecFromFBillConfig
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_RecFromFBillContract", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收汇金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllowEdit");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.ultAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.dtFormBill = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_收汇水单ID = new System.Windows.Forms.TextBox();
            this.lb_收汇水单ID = new System.Windows.Forms.Label();
            this.lb_收汇日期 = new System.Windows.Forms.Label();
            this.lb_收汇金额 = new System.Windows.Forms.Label();
            this.ultRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_结汇汇率 = new System.Windows.Forms.Label();
            this.ultAmoutCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_收汇金额CNY = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.infoRemainAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoYSHCustomer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.infoYSHContractID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCompany = new System.Windows.Forms.TextBox();
            this.infoCustomer = new System.Windows.Forms.TextBox();
            this.infoCurrency = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFormBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmoutCNY)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemainAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Size = new System.Drawing.Size(742, 501);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultGrid);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 152);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(738, 317);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 62;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 190;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 117;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 187;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 135;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 58;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance30.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance30;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance32;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultGrid.Location = new System.Drawing.Point(3, 17);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(732, 297);
            this.ultGrid.TabIndex = 2;
            this.ultGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ultGrid_BeforeCellUpdate);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn1});
            this.dataTable1.TableName = "v_RecFromFBillContract";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "客户ID";
            this.dataColumn2.ColumnName = "客户ID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "客户名称";
            this.dataColumn3.ColumnName = "客户名称";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "合同ID";
            this.dataColumn4.ColumnName = "合同ID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "公司合同号";
            this.dataColumn5.ColumnName = "公司合同号";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "收汇金额";
            this.dataColumn6.ColumnName = "收汇金额";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "AllowEdit";
            this.dataColumn1.DataType = typeof(bool);
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(461, 46);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 23);
            this.label23.TabIndex = 416;
            this.label23.Text = "所属公司";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(469, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 25);
            this.label22.TabIndex = 414;
            this.label22.Text = "来款客户";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultAmount
            // 
            this.ultAmount.Location = new System.Drawing.Point(93, 76);
            this.ultAmount.Name = "ultAmount";
            this.ultAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultAmount.PromptChar = ' ';
            this.ultAmount.ReadOnly = true;
            this.ultAmount.Size = new System.Drawing.Size(118, 22);
            this.ultAmount.TabIndex = 411;
            // 
            // dtFormBill
            // 
            this.dtFormBill.Location = new System.Drawing.Point(318, 18);
            this.dtFormBill.Name = "dtFormBill";
            this.dtFormBill.ReadOnly = true;
            this.dtFormBill.Size = new System.Drawing.Size(123, 22);
            this.dtFormBill.TabIndex = 409;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 415;
            this.label4.Text = "收汇币种";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_收汇水单ID
            // 
            this.tb_收汇水单ID.Location = new System.Drawing.Point(93, 18);
            this.tb_收汇水单ID.Name = "tb_收汇水单ID";
            this.tb_收汇水单ID.ReadOnly = true;
            this.tb_收汇水单ID.Size = new System.Drawing.Size(118, 21);
            this.tb_收汇水单ID.TabIndex = 403;
            // 
            // lb_收汇水单ID
            // 
            this.lb_收汇水单ID.Location = new System.Drawing.Point(3, 16);
            this.lb_收汇水单ID.Name = "lb_收汇水单ID";
            this.lb_收汇水单ID.Size = new System.Drawing.Size(84, 25);
            this.lb_收汇水单ID.TabIndex = 395;
            this.lb_收汇水单ID.Text = "收汇水单ID";
            this.lb_收汇水单ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_收汇日期
            // 
            this.lb_收汇日期.Location = new System.Drawing.Point(247, 16);
            this.lb_收汇日期.Name = "lb_收汇日期";
            this.lb_收汇日期.Size = new System.Drawing.Size(65, 25);
            this.lb_收汇日期.TabIndex = 396;
            this.lb_收汇日期.Text = "收汇日期";
            this.lb_收汇日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_收汇金额
            // 
            this.lb_收汇金额.Location = new System.Drawing.Point(22, 76);
            this.lb_收汇金额.Name = "lb_收汇金额";
            this.lb_收汇金额.Size = new System.Drawing.Size(65, 17);
            this.lb_收汇金额.TabIndex = 398;
            this.lb_收汇金额.Text = "收汇金额";
            this.lb_收汇金额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultRate
            // 
            this.ultRate.Location = new System.Drawing.Point(318, 48);
            this.ultRate.Name = "ultRate";
            this.ultRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultRate.ReadOnly = true;
            this.ultRate.Size = new System.Drawing.Size(123, 22);
            this.ultRate.TabIndex = 404;
            // 
            // lb_结汇汇率
            // 
            this.lb_结汇汇率.Location = new System.Drawing.Point(229, 46);
            this.lb_结汇汇率.Name = "lb_结汇汇率";
            this.lb_结汇汇率.Size = new System.Drawing.Size(83, 25);
            this.lb_结汇汇率.TabIndex = 399;
            this.lb_结汇汇率.Text = "结汇汇率";
            this.lb_结汇汇率.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultAmoutCNY
            // 
            this.ultAmoutCNY.Location = new System.Drawing.Point(530, 76);
            this.ultAmoutCNY.Name = "ultAmoutCNY";
            this.ultAmoutCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultAmoutCNY.ReadOnly = true;
            this.ultAmoutCNY.Size = new System.Drawing.Size(123, 22);
            this.ultAmoutCNY.TabIndex = 405;
            // 
            // lb_收汇金额CNY
            // 
            this.lb_收汇金额CNY.Location = new System.Drawing.Point(444, 76);
            this.lb_收汇金额CNY.Name = "lb_收汇金额CNY";
            this.lb_收汇金额CNY.Size = new System.Drawing.Size(79, 25);
            this.lb_收汇金额CNY.TabIndex = 400;
            this.lb_收汇金额CNY.Text = "收汇金额CNY";
            this.lb_收汇金额CNY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.infoRemainAmount);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.infoYSHCustomer);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.infoYSHContractID);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.infoCompany);
            this.groupBox2.Controls.Add(this.infoCustomer);
            this.groupBox2.Controls.Add(this.infoCurrency);
            this.groupBox2.Controls.Add(this.lb_收汇水单ID);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.ultAmount);
            this.groupBox2.Controls.Add(this.lb_收汇金额CNY);
            this.groupBox2.Controls.Add(this.dtFormBill);
            this.groupBox2.Controls.Add(this.ultAmoutCNY);
            this.groupBox2.Controls.Add(this.lb_结汇汇率);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.ultRate);
            this.groupBox2.Controls.Add(this.tb_收汇水单ID);
            this.groupBox2.Controls.Add(this.lb_收汇金额);
            this.groupBox2.Controls.Add(this.lb_收汇日期);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(738, 152);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // infoRemainAmount
            // 
            this.infoRemainAmount.Location = new System.Drawing.Point(318, 79);
            this.infoRemainAmount.Name = "infoRemainAmount";
            this.infoRemainAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoRemainAmount.PromptChar = ' ';
            this.infoRemainAmount.ReadOnly = true;
            this.infoRemainAmount.Size = new System.Drawing.Size(123, 22);
            this.infoRemainAmount.TabIndex = 427;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(232, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 14);
            this.label3.TabIndex = 426;
            this.label3.Text = "未分配金额";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoYSHCustomer
            // 
            this.infoYSHCustomer.Location = new System.Drawing.Point(318, 119);
            this.infoYSHCustomer.Name = "infoYSHCustomer";
            this.infoYSHCustomer.ReadOnly = true;
            this.infoYSHCustomer.Size = new System.Drawing.Size(410, 21);
            this.infoYSHCustomer.TabIndex = 425;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(244, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 424;
            this.label2.Text = "预收汇客户";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoYSHContractID
            // 
            this.infoYSHContractID.Location = new System.Drawing.Point(93, 119);
            this.infoYSHContractID.Name = "infoYSHContractID";
            this.infoYSHContractID.ReadOnly = true;
            this.infoYSHContractID.Size = new System.Drawing.Size(118, 21);
            this.infoYSHContractID.TabIndex = 423;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 422;
            this.label1.Text = "预收汇合同ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(530, 48);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(198, 21);
            this.infoCompany.TabIndex = 421;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(530, 18);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(198, 21);
            this.infoCustomer.TabIndex = 420;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(93, 48);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.ReadOnly = true;
            this.infoCurrency.Size = new System.Drawing.Size(118, 21);
            this.infoCurrency.TabIndex = 419;
            // 
            // frmRecFromFBillConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 533);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmRecFromFBillConfig";
            this.Text = "分配收汇金额";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFormBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmoutCNY)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemainAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultAmount;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFormBill;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_收汇水单ID;
        private System.Windows.Forms.Label lb_收汇水单ID;
        private System.Windows.Forms.Label lb_收汇日期;
        private System.Windows.Forms.Label lb_收汇金额;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultRate;
        private System.Windows.Forms.Label lb_结汇汇率;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultAmoutCNY;
        private System.Windows.Forms.Label lb_收汇金额CNY;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Windows.Forms.TextBox infoCompany;
        private System.Windows.Forms.TextBox infoCustomer;
        private System.Windows.Forms.TextBox infoCurrency;
        private System.Windows.Forms.TextBox infoYSHCustomer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox infoYSHContractID;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoRemainAmount;
        private System.Windows.Forms.Label label3;
        private System.Data.DataColumn dataColumn1;
    }
}
