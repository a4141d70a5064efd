namespace Galaxy.Client.Garvetor.Import
{
    partial class frmSettlementEdit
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Settle", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关联ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("汇率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("未核销金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收支类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收支类型");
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoBC = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.infoAgreementID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoCustomerContractNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.infoCompanyContractNo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.infoContractID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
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
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gpbZYHuiCha = new System.Windows.Forms.GroupBox();
            this.infoZYHuiCha = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoProfitFinalAmt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAccruedExpense = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoProfitAmt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoSettleRemark = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.infoSSSR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoFinSSSR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoFinSSCB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoSSCB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoQTSR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoFinQTSR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label21 = new System.Windows.Forms.Label();
            this.infoJYFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoFinJYFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.infoCWFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoFinCWFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.infoGLFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoFinGLFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.infoSJFJ = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoFinSJFJ = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label25 = new System.Windows.Forms.Label();
            this.infoML = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoFinML = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.gpbZYHuiCha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoZYHuiCha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitFinalAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAccruedExpense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitAmt)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSSSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSSSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSSCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSSCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQTSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinQTSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJYFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinJYFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCWFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinCWFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGLFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinGLFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSJFJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSJFJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinML)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Size = new System.Drawing.Size(895, 665);
            this.panel1.Controls.SetChildIndex(this.groupBox3, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoBC);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.infoAgreementID);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.infoCustomerContractNo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.infoCompany);
            this.groupBox1.Controls.Add(this.infoCustomer);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.infoCompanyContractNo);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.infoContractID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(11, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(871, 81);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "进口合同信息";
            // 
            // infoBC
            // 
            this.infoBC.AcceptsReturn = true;
            this.infoBC.Location = new System.Drawing.Point(571, 50);
            this.infoBC.Name = "infoBC";
            this.infoBC.ReadOnly = true;
            this.infoBC.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoBC.Size = new System.Drawing.Size(138, 21);
            this.infoBC.TabIndex = 160;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(507, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 161;
            this.label7.Tag = "";
            this.label7.Text = "业务类型";
            // 
            // infoAgreementID
            // 
            appearance1.TextHAlignAsString = "Center";
            this.infoAgreementID.Appearance = appearance1;
            editorButton1.Text = "...";
            this.infoAgreementID.ButtonsRight.Add(editorButton1);
            this.infoAgreementID.Location = new System.Drawing.Point(763, 48);
            this.infoAgreementID.Name = "infoAgreementID";
            this.infoAgreementID.ReadOnly = true;
            this.infoAgreementID.Size = new System.Drawing.Size(102, 22);
            this.infoAgreementID.TabIndex = 158;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(715, 53);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 159;
            this.label12.Text = "协议ID";
            // 
            // infoCustomerContractNo
            // 
            this.infoCustomerContractNo.AcceptsReturn = true;
            this.infoCustomerContractNo.Location = new System.Drawing.Point(311, 48);
            this.infoCustomerContractNo.Name = "infoCustomerContractNo";
            this.infoCustomerContractNo.ReadOnly = true;
            this.infoCustomerContractNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoCustomerContractNo.Size = new System.Drawing.Size(183, 21);
            this.infoCustomerContractNo.TabIndex = 146;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(238, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 147;
            this.label2.Tag = "";
            this.label2.Text = "客户合同号";
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(311, 18);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(183, 22);
            this.infoCompany.TabIndex = 145;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(571, 18);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(294, 22);
            this.infoCustomer.TabIndex = 144;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(500, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 16);
            this.label14.TabIndex = 142;
            this.label14.Text = "客户名称";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(239, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 16);
            this.label15.TabIndex = 143;
            this.label15.Text = " 所属公司";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompanyContractNo
            // 
            this.infoCompanyContractNo.AcceptsReturn = true;
            this.infoCompanyContractNo.Location = new System.Drawing.Point(85, 50);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.ReadOnly = true;
            this.infoCompanyContractNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoCompanyContractNo.Size = new System.Drawing.Size(137, 21);
            this.infoCompanyContractNo.TabIndex = 140;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 53);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 141;
            this.label13.Tag = "";
            this.label13.Text = "公司合同号";
            // 
            // infoContractID
            // 
            appearance2.TextHAlignAsString = "Center";
            this.infoContractID.Appearance = appearance2;
            editorButton2.Text = "...";
            this.infoContractID.ButtonsRight.Add(editorButton2);
            this.infoContractID.Location = new System.Drawing.Point(85, 18);
            this.infoContractID.Name = "infoContractID";
            this.infoContractID.ReadOnly = true;
            this.infoContractID.Size = new System.Drawing.Size(137, 22);
            this.infoContractID.TabIndex = 138;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 139;
            this.label1.Text = "进口合同ID";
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
            this.dataColumn11});
            this.dataTable1.TableName = "Settle";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "序号";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "项目";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "描述";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "关联ID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "货币";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "汇率";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "金额";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "金额CNY";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "未核销金额CNY";
            this.dataColumn9.DataType = typeof(double);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "收支类型ID";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "收支类型";
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "Settle";
            this.ultGrid.DataSource = this.ds;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 38;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 85;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 185;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 59;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 49;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 56;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Width = 79;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Width = 86;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Width = 118;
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
            ultraGridColumn11});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(9, 87);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(872, 363);
            this.ultGrid.TabIndex = 3;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // gpbZYHuiCha
            // 
            this.gpbZYHuiCha.Controls.Add(this.infoZYHuiCha);
            this.gpbZYHuiCha.Location = new System.Drawing.Point(594, 15);
            this.gpbZYHuiCha.Name = "gpbZYHuiCha";
            this.gpbZYHuiCha.Size = new System.Drawing.Size(141, 56);
            this.gpbZYHuiCha.TabIndex = 148;
            this.gpbZYHuiCha.TabStop = false;
            this.gpbZYHuiCha.Text = "自营汇差";
            // 
            // infoZYHuiCha
            // 
            this.infoZYHuiCha.Location = new System.Drawing.Point(11, 20);
            this.infoZYHuiCha.Name = "infoZYHuiCha";
            this.infoZYHuiCha.ReadOnly = true;
            this.infoZYHuiCha.Size = new System.Drawing.Size(117, 22);
            this.infoZYHuiCha.TabIndex = 148;
            // 
            // infoProfitFinalAmt
            // 
            this.infoProfitFinalAmt.Location = new System.Drawing.Point(471, 15);
            this.infoProfitFinalAmt.Name = "infoProfitFinalAmt";
            this.infoProfitFinalAmt.Size = new System.Drawing.Size(117, 22);
            this.infoProfitFinalAmt.TabIndex = 147;
            // 
            // infoAccruedExpense
            // 
            this.infoAccruedExpense.Location = new System.Drawing.Point(76, 15);
            this.infoAccruedExpense.Name = "infoAccruedExpense";
            this.infoAccruedExpense.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAccruedExpense.Size = new System.Drawing.Size(117, 22);
            this.infoAccruedExpense.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(400, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 146;
            this.label6.Text = "最终利润";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "预提金额";
            // 
            // infoProfitAmt
            // 
            this.infoProfitAmt.Location = new System.Drawing.Point(277, 15);
            this.infoProfitAmt.Name = "infoProfitAmt";
            this.infoProfitAmt.ReadOnly = true;
            this.infoProfitAmt.Size = new System.Drawing.Size(117, 22);
            this.infoProfitAmt.TabIndex = 145;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 143;
            this.label4.Tag = "";
            this.label4.Text = "结算备注";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(206, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 144;
            this.label5.Text = "协议利润";
            // 
            // infoSettleRemark
            // 
            this.infoSettleRemark.AcceptsReturn = true;
            this.infoSettleRemark.Location = new System.Drawing.Point(76, 45);
            this.infoSettleRemark.Multiline = true;
            this.infoSettleRemark.Name = "infoSettleRemark";
            this.infoSettleRemark.Size = new System.Drawing.Size(512, 26);
            this.infoSettleRemark.TabIndex = 142;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gpbZYHuiCha);
            this.groupBox2.Controls.Add(this.infoProfitFinalAmt);
            this.groupBox2.Controls.Add(this.infoSettleRemark);
            this.groupBox2.Controls.Add(this.infoAccruedExpense);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.infoProfitAmt);
            this.groupBox2.Location = new System.Drawing.Point(8, 456);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(872, 79);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "结算结果";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(91, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 13);
            this.label18.TabIndex = 28;
            this.label18.Text = "销售收入";
            // 
            // infoSSSR
            // 
            this.infoSSSR.Location = new System.Drawing.Point(66, 20);
            this.infoSSSR.Name = "infoSSSR";
            this.infoSSSR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoSSSR.ReadOnly = true;
            this.infoSSSR.Size = new System.Drawing.Size(93, 22);
            this.infoSSSR.TabIndex = 29;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(186, 43);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 13);
            this.label19.TabIndex = 30;
            this.label19.Text = "销售成本";
            // 
            // infoFinSSSR
            // 
            this.infoFinSSSR.Location = new System.Drawing.Point(66, 58);
            this.infoFinSSSR.Name = "infoFinSSSR";
            this.infoFinSSSR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinSSSR.ReadOnly = true;
            this.infoFinSSSR.Size = new System.Drawing.Size(93, 22);
            this.infoFinSSSR.TabIndex = 31;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(285, 43);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 13);
            this.label20.TabIndex = 32;
            this.label20.Text = "其他收入";
            // 
            // infoFinSSCB
            // 
            this.infoFinSSCB.Location = new System.Drawing.Point(166, 58);
            this.infoFinSSCB.Name = "infoFinSSCB";
            this.infoFinSSCB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinSSCB.ReadOnly = true;
            this.infoFinSSCB.Size = new System.Drawing.Size(93, 22);
            this.infoFinSSCB.TabIndex = 33;
            // 
            // infoSSCB
            // 
            this.infoSSCB.Location = new System.Drawing.Point(166, 20);
            this.infoSSCB.Name = "infoSSCB";
            this.infoSSCB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoSSCB.ReadOnly = true;
            this.infoSSCB.Size = new System.Drawing.Size(93, 22);
            this.infoSSCB.TabIndex = 34;
            // 
            // infoQTSR
            // 
            this.infoQTSR.Location = new System.Drawing.Point(269, 20);
            this.infoQTSR.Name = "infoQTSR";
            this.infoQTSR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoQTSR.ReadOnly = true;
            this.infoQTSR.Size = new System.Drawing.Size(93, 22);
            this.infoQTSR.TabIndex = 35;
            // 
            // infoFinQTSR
            // 
            this.infoFinQTSR.Location = new System.Drawing.Point(269, 58);
            this.infoFinQTSR.Name = "infoFinQTSR";
            this.infoFinQTSR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinQTSR.ReadOnly = true;
            this.infoFinQTSR.Size = new System.Drawing.Size(93, 22);
            this.infoFinQTSR.TabIndex = 36;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(393, 42);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 13);
            this.label21.TabIndex = 37;
            this.label21.Text = "经营费用";
            // 
            // infoJYFY
            // 
            appearance15.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoJYFY.Appearance = appearance15;
            this.infoJYFY.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoJYFY.Location = new System.Drawing.Point(373, 20);
            this.infoJYFY.Name = "infoJYFY";
            this.infoJYFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoJYFY.ReadOnly = true;
            this.infoJYFY.Size = new System.Drawing.Size(93, 22);
            this.infoJYFY.TabIndex = 38;
            // 
            // infoFinJYFY
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoFinJYFY.Appearance = appearance16;
            this.infoFinJYFY.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoFinJYFY.Location = new System.Drawing.Point(373, 58);
            this.infoFinJYFY.Name = "infoFinJYFY";
            this.infoFinJYFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinJYFY.ReadOnly = true;
            this.infoFinJYFY.Size = new System.Drawing.Size(93, 22);
            this.infoFinJYFY.TabIndex = 39;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(599, 42);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 13);
            this.label22.TabIndex = 40;
            this.label22.Text = "财务费用";
            // 
            // infoCWFY
            // 
            appearance17.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoCWFY.Appearance = appearance17;
            this.infoCWFY.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoCWFY.Location = new System.Drawing.Point(578, 20);
            this.infoCWFY.Name = "infoCWFY";
            this.infoCWFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCWFY.ReadOnly = true;
            this.infoCWFY.Size = new System.Drawing.Size(93, 22);
            this.infoCWFY.TabIndex = 41;
            // 
            // infoFinCWFY
            // 
            appearance18.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoFinCWFY.Appearance = appearance18;
            this.infoFinCWFY.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoFinCWFY.Location = new System.Drawing.Point(578, 58);
            this.infoFinCWFY.Name = "infoFinCWFY";
            this.infoFinCWFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinCWFY.ReadOnly = true;
            this.infoFinCWFY.Size = new System.Drawing.Size(93, 22);
            this.infoFinCWFY.TabIndex = 42;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(496, 42);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 13);
            this.label23.TabIndex = 43;
            this.label23.Text = "管理费用";
            // 
            // infoGLFY
            // 
            appearance19.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoGLFY.Appearance = appearance19;
            this.infoGLFY.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoGLFY.Location = new System.Drawing.Point(476, 20);
            this.infoGLFY.Name = "infoGLFY";
            this.infoGLFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoGLFY.ReadOnly = true;
            this.infoGLFY.Size = new System.Drawing.Size(93, 22);
            this.infoGLFY.TabIndex = 44;
            // 
            // infoFinGLFY
            // 
            appearance20.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoFinGLFY.Appearance = appearance20;
            this.infoFinGLFY.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoFinGLFY.Location = new System.Drawing.Point(476, 58);
            this.infoFinGLFY.Name = "infoFinGLFY";
            this.infoFinGLFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinGLFY.ReadOnly = true;
            this.infoFinGLFY.Size = new System.Drawing.Size(93, 22);
            this.infoFinGLFY.TabIndex = 45;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(698, 42);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(55, 13);
            this.label24.TabIndex = 46;
            this.label24.Text = "税金付加";
            // 
            // infoSJFJ
            // 
            appearance21.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoSJFJ.Appearance = appearance21;
            this.infoSJFJ.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoSJFJ.Location = new System.Drawing.Point(677, 20);
            this.infoSJFJ.Name = "infoSJFJ";
            this.infoSJFJ.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoSJFJ.ReadOnly = true;
            this.infoSJFJ.Size = new System.Drawing.Size(93, 22);
            this.infoSJFJ.TabIndex = 47;
            // 
            // infoFinSJFJ
            // 
            appearance22.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoFinSJFJ.Appearance = appearance22;
            this.infoFinSJFJ.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.infoFinSJFJ.Location = new System.Drawing.Point(677, 58);
            this.infoFinSJFJ.Name = "infoFinSJFJ";
            this.infoFinSJFJ.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinSJFJ.ReadOnly = true;
            this.infoFinSJFJ.Size = new System.Drawing.Size(93, 22);
            this.infoFinSJFJ.TabIndex = 48;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(796, 42);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(31, 13);
            this.label25.TabIndex = 49;
            this.label25.Text = "毛利";
            // 
            // infoML
            // 
            this.infoML.Location = new System.Drawing.Point(775, 20);
            this.infoML.Name = "infoML";
            this.infoML.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoML.ReadOnly = true;
            this.infoML.Size = new System.Drawing.Size(93, 22);
            this.infoML.TabIndex = 50;
            // 
            // infoFinML
            // 
            this.infoFinML.Location = new System.Drawing.Point(775, 58);
            this.infoFinML.Name = "infoFinML";
            this.infoFinML.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinML.ReadOnly = true;
            this.infoFinML.Size = new System.Drawing.Size(93, 22);
            this.infoFinML.TabIndex = 51;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 26);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 13);
            this.label26.TabIndex = 52;
            this.label26.Text = "Galaxy";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 62);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 13);
            this.label27.TabIndex = 53;
            this.label27.Text = "财务系统";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.infoSSSR);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.infoFinML);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.infoML);
            this.groupBox3.Controls.Add(this.infoFinSSSR);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.infoFinSJFJ);
            this.groupBox3.Controls.Add(this.infoFinSSCB);
            this.groupBox3.Controls.Add(this.infoSJFJ);
            this.groupBox3.Controls.Add(this.infoSSCB);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.infoQTSR);
            this.groupBox3.Controls.Add(this.infoFinGLFY);
            this.groupBox3.Controls.Add(this.infoFinQTSR);
            this.groupBox3.Controls.Add(this.infoGLFY);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.infoJYFY);
            this.groupBox3.Controls.Add(this.infoFinCWFY);
            this.groupBox3.Controls.Add(this.infoFinJYFY);
            this.groupBox3.Controls.Add(this.infoCWFY);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Location = new System.Drawing.Point(8, 541);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(874, 89);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "财务分析";
            // 
            // frmSettlementEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 697);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmSettlementEdit";
            this.Text = "进口合同结算";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.gpbZYHuiCha.ResumeLayout(false);
            this.gpbZYHuiCha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoZYHuiCha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitFinalAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAccruedExpense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitAmt)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSSSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSSSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSSCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSSCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQTSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinQTSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJYFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinJYFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCWFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinCWFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGLFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinGLFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSJFJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSJFJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinML)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAgreementID;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox infoCustomerContractNo;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox infoCompanyContractNo;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoContractID;
        private System.Windows.Forms.Label label1;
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
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.TextBox infoBC;
        private System.Windows.Forms.Label label7;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoProfitFinalAmt;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAccruedExpense;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoProfitAmt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox infoSettleRemark;
        private System.Windows.Forms.GroupBox gpbZYHuiCha;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoZYHuiCha;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label27;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSSSR;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinML;
        private System.Windows.Forms.Label label19;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoML;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinSSSR;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinSJFJ;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinSSCB;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSJFJ;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSSCB;
        private System.Windows.Forms.Label label24;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoQTSR;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinGLFY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinQTSR;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoGLFY;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoJYFY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinCWFY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFinJYFY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoCWFY;
        private System.Windows.Forms.Label label22;
    }
}
