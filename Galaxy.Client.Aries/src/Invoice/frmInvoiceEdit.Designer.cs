namespace Galaxy.Client.Aries.Invoice
{
    partial class frmInvoiceEdit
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("发票明细", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("价税合计");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格型号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票明细ID");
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.ds2 = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.infoInvCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoInvoiceRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.infoDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoBusCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoInvoiceNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoInvoiceDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoInvID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataColumn25 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvID)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(815, 507);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ds2
            // 
            this.ds2.DataSetName = "NewDataSet";
            this.ds2.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn17,
            this.dataColumn20,
            this.dataColumn23,
            this.dataColumn26,
            this.dataColumn25});
            this.dataTable2.TableName = "发票明细";
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "描述";
            this.dataColumn18.ColumnName = "描述";
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "数量";
            this.dataColumn19.ColumnName = "数量";
            this.dataColumn19.DataType = typeof(decimal);
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "单价";
            this.dataColumn21.ColumnName = "单价";
            this.dataColumn21.DataType = typeof(decimal);
            // 
            // dataColumn22
            // 
            this.dataColumn22.Caption = "金额";
            this.dataColumn22.ColumnName = "金额";
            this.dataColumn22.DataType = typeof(decimal);
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "税额";
            this.dataColumn17.ColumnName = "税额";
            this.dataColumn17.DataType = typeof(decimal);
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "税率";
            this.dataColumn20.ColumnName = "税率";
            this.dataColumn20.DataType = typeof(decimal);
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "价税合计";
            this.dataColumn23.DataType = typeof(decimal);
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "规格型号";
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
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn4,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn24});
            this.dataTable1.TableName = "发票";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "发票ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "所属公司";
            this.dataColumn2.ColumnName = "所属公司";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户名称";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "申请人";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "申请日期";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "发票金额";
            this.dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "部门";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "备注";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "业务类型";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "发票号码";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "附言";
            this.dataColumn12.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "应收ID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "审核人";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "审核日期";
            this.dataColumn14.DataType = typeof(System.DateTime);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "开票日期";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "发票备注";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "发票类型";
            // 
            // infoInvCategory
            // 
            this.infoInvCategory.Location = new System.Drawing.Point(250, 15);
            this.infoInvCategory.Name = "infoInvCategory";
            this.infoInvCategory.ReadOnly = true;
            this.infoInvCategory.Size = new System.Drawing.Size(115, 22);
            this.infoInvCategory.TabIndex = 52;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(186, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 19);
            this.label12.TabIndex = 51;
            this.label12.Text = "发票类型";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceRemark
            // 
            this.infoInvoiceRemark.ButtonsRight.Add(editorButton1);
            this.infoInvoiceRemark.Location = new System.Drawing.Point(94, 125);
            this.infoInvoiceRemark.Name = "infoInvoiceRemark";
            this.infoInvoiceRemark.ReadOnly = true;
            this.infoInvoiceRemark.Size = new System.Drawing.Size(682, 22);
            this.infoInvoiceRemark.TabIndex = 50;
            this.infoInvoiceRemark.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.infoInvoiceRemark_EditorButtonClick);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(26, 125);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 19);
            this.label11.TabIndex = 49;
            this.label11.Text = "备注(发票)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds2;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 209;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Width = 76;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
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
            this.ultGrid.Location = new System.Drawing.Point(0, 158);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(811, 319);
            this.ultGrid.TabIndex = 47;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultGrid_InitializeLayout);
            // 
            // infoDesc
            // 
            this.infoDesc.Location = new System.Drawing.Point(94, 97);
            this.infoDesc.Name = "infoDesc";
            this.infoDesc.ReadOnly = true;
            this.infoDesc.Size = new System.Drawing.Size(682, 22);
            this.infoDesc.TabIndex = 46;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(32, 98);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 19);
            this.label9.TabIndex = 45;
            this.label9.Text = "备注";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBusCategory
            // 
            this.infoBusCategory.Location = new System.Drawing.Point(505, 14);
            this.infoBusCategory.Name = "infoBusCategory";
            this.infoBusCategory.ReadOnly = true;
            this.infoBusCategory.Size = new System.Drawing.Size(271, 22);
            this.infoBusCategory.TabIndex = 41;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(443, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 19);
            this.label7.TabIndex = 40;
            this.label7.Text = "业务类型";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceNo
            // 
            this.infoInvoiceNo.Location = new System.Drawing.Point(94, 69);
            this.infoInvoiceNo.Name = "infoInvoiceNo";
            this.infoInvoiceNo.ReadOnly = true;
            this.infoInvoiceNo.Size = new System.Drawing.Size(86, 22);
            this.infoInvoiceNo.TabIndex = 39;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(32, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 19);
            this.label6.TabIndex = 38;
            this.label6.Text = "发票号码";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceDT
            // 
            this.infoInvoiceDT.Location = new System.Drawing.Point(250, 69);
            this.infoInvoiceDT.Name = "infoInvoiceDT";
            this.infoInvoiceDT.ReadOnly = true;
            this.infoInvoiceDT.Size = new System.Drawing.Size(115, 22);
            this.infoInvoiceDT.TabIndex = 37;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(185, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 19);
            this.label5.TabIndex = 36;
            this.label5.Text = "开票日期";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.ButtonsRight.Add(editorButton2);
            this.infoCustomer.Location = new System.Drawing.Point(94, 42);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(271, 22);
            this.infoCustomer.TabIndex = 32;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(32, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 19);
            this.label3.TabIndex = 31;
            this.label3.Text = "客户名称";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(505, 41);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(271, 22);
            this.infoCompany.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(443, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 19);
            this.label2.TabIndex = 28;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvID
            // 
            this.infoInvID.Location = new System.Drawing.Point(94, 15);
            this.infoInvID.Name = "infoInvID";
            this.infoInvID.ReadOnly = true;
            this.infoInvID.Size = new System.Drawing.Size(86, 22);
            this.infoInvID.TabIndex = 27;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 19);
            this.label1.TabIndex = 26;
            this.label1.Text = "发票ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.infoBusCategory);
            this.panel2.Controls.Add(this.infoInvCategory);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.infoInvID);
            this.panel2.Controls.Add(this.infoInvoiceRemark);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.infoCompany);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.infoDesc);
            this.panel2.Controls.Add(this.infoCustomer);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.infoInvoiceDT);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.infoInvoiceNo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(811, 158);
            this.panel2.TabIndex = 53;
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "发票明细ID";
            this.dataColumn25.DataType = typeof(int);
            // 
            // frmInvoiceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 539);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmInvoiceEdit";
            this.Text = "发票内容";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvID)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataSet ds2;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvCategory;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceRemark;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDesc;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBusCategory;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceNo;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceDT;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn25;
    }
}
