namespace Galaxy.Client.Aries.Market.InvoiceIO
{
    partial class frmInvoiceIO_Approve1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Data.DataSet ds;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn dataColumn0;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn14;
		private System.Data.DataColumn dataColumn15;
		private System.Data.DataColumn dataColumn16;
		private System.Data.DataColumn dataColumn17;
		private System.Data.DataColumn dataColumn24;
		private System.Data.DataColumn dataColumn25;
		private System.Data.DataColumn dataColumn27;
		private System.Data.DataColumn dataColumn30;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDossierNo;
        private System.Windows.Forms.Label label1;
        private System.Data.DataColumn dataColumn1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCustomerInfo;
        private System.Windows.Forms.TextBox infoCustomer;
        private System.Windows.Forms.TextBox infoDossierNo2;
        private System.Windows.Forms.Label lb_io_CustomerID;
        private System.Windows.Forms.Label lb_io_Approve2Rec2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoKaiPiaoQtyPT;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUseableQtyTotal;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUseableQtyPT;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoKaiPiaoQtyZY;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUseableQtyZY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoA1Amount;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoA1Qty;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoA1Rate;
        private System.Windows.Forms.Label lb_io_Approve1Quantity;
        private System.Windows.Forms.Label lb_io_Approve1Rate;
        private System.Windows.Forms.Label lb_io_Approve1TaxAmount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoA1TaxAmount;
        private System.Windows.Forms.RadioButton rbNum;
        private System.Windows.Forms.RadioButton rbAmount;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnCustomerAR;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.Button btnQueryGuidanhao;
        private System.Data.DataColumn dataColumn6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtJiesuan;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtInvoiceBoxNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Data.DataColumn dataColumn7;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtQita;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtYunshu;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRoomNo;
        private System.Windows.Forms.Button btnGoldDiskReturn;
        private System.Windows.Forms.Button btnGoldDiskOut;
        private System.Windows.Forms.Button btnPrintPayNotice;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("InvoiceIOLog", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库审核");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库审核时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("二审");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("二审时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库审核");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库审核时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("归档号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审专票开票份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审普票开票份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("是否审核");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("是否有分机");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.infoDossierNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnGoldDiskReturn = new System.Windows.Forms.Button();
            this.btnGoldDiskOut = new System.Windows.Forms.Button();
            this.infoRoomNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtQita = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.txtYunshu = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtJiesuan = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtInvoiceBoxNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnQueryGuidanhao = new System.Windows.Forms.Button();
            this.btnCustomerAR = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.infoA1Amount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoA1Qty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoA1Rate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_io_Approve1Quantity = new System.Windows.Forms.Label();
            this.lb_io_Approve1Rate = new System.Windows.Forms.Label();
            this.lb_io_Approve1TaxAmount = new System.Windows.Forms.Label();
            this.infoA1TaxAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.rbNum = new System.Windows.Forms.RadioButton();
            this.rbAmount = new System.Windows.Forms.RadioButton();
            this.infoKaiPiaoQtyPT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnCustomerInfo = new System.Windows.Forms.Button();
            this.infoUseableQtyTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoCustomer = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.infoDossierNo2 = new System.Windows.Forms.TextBox();
            this.infoUseableQtyPT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_io_CustomerID = new System.Windows.Forms.Label();
            this.lb_io_Approve2Rec2 = new System.Windows.Forms.Label();
            this.infoKaiPiaoQtyZY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.infoUseableQtyZY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnPrintPayNotice = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDossierNo)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRoomNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYunshu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiesuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceBoxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1Qty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1Rate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1TaxAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoKaiPiaoQtyPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUseableQtyTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUseableQtyPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoKaiPiaoQtyZY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUseableQtyZY)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 53;
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn2.Width = 51;
            ultraGridColumn3.Header.VisiblePosition = 6;
            ultraGridColumn3.Width = 96;
            ultraGridColumn4.Header.VisiblePosition = 9;
            ultraGridColumn4.Width = 65;
            ultraGridColumn5.Header.VisiblePosition = 10;
            ultraGridColumn5.Width = 94;
            ultraGridColumn6.Header.VisiblePosition = 11;
            ultraGridColumn6.Width = 53;
            ultraGridColumn7.Header.VisiblePosition = 12;
            ultraGridColumn7.Width = 98;
            ultraGridColumn8.Header.VisiblePosition = 13;
            ultraGridColumn8.Width = 67;
            ultraGridColumn9.Header.VisiblePosition = 14;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Width = 128;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 70;
            ultraGridColumn12.Header.VisiblePosition = 15;
            ultraGridColumn12.Width = 63;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Width = 50;
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.Width = 50;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridColumn16.Width = 84;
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
            ultraGridColumn16});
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultGrid.Location = new System.Drawing.Point(0, 209);
            this.ultGrid.Size = new System.Drawing.Size(1130, 398);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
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
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn27,
            this.dataColumn30,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7});
            this.dataTable1.TableName = "InvoiceIOLog";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "流水号";
            this.dataColumn0.ColumnName = "流水号";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "一审";
            this.dataColumn3.ColumnName = "一审";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "一审时间";
            this.dataColumn4.ColumnName = "一审时间";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "出库审核";
            this.dataColumn14.ColumnName = "出库审核";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "出库审核时间";
            this.dataColumn15.ColumnName = "出库审核时间";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "二审";
            this.dataColumn16.ColumnName = "二审";
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "二审时间";
            this.dataColumn17.ColumnName = "二审时间";
            this.dataColumn17.DataType = typeof(System.DateTime);
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "入库审核";
            this.dataColumn24.ColumnName = "入库审核";
            // 
            // dataColumn25
            // 
            this.dataColumn25.Caption = "入库审核时间";
            this.dataColumn25.ColumnName = "入库审核时间";
            this.dataColumn25.DataType = typeof(System.DateTime);
            // 
            // dataColumn27
            // 
            this.dataColumn27.Caption = "客户名称";
            this.dataColumn27.ColumnName = "客户名称";
            // 
            // dataColumn30
            // 
            this.dataColumn30.Caption = "归档号";
            this.dataColumn30.ColumnName = "归档号";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "所属公司";
            this.dataColumn1.ColumnName = "所属公司简称";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "开专票";
            this.dataColumn2.ColumnName = "一审专票开票份数";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "开普票";
            this.dataColumn5.ColumnName = "一审普票开票份数";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "是否审核";
            this.dataColumn6.DataType = typeof(bool);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "是否有分机";
            this.dataColumn7.DataType = typeof(bool);
            // 
            // infoDossierNo
            // 
            this.infoDossierNo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoDossierNo.Location = new System.Drawing.Point(128, 4);
            this.infoDossierNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoDossierNo.Name = "infoDossierNo";
            this.infoDossierNo.Size = new System.Drawing.Size(111, 27);
            this.infoDossierNo.TabIndex = 5;
            this.infoDossierNo.TabStop = false;
            this.infoDossierNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.infoDossierNo_KeyDown);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "输入归档号定位";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnPrintPayNotice);
            this.panel1.Controls.Add(this.btnGoldDiskReturn);
            this.panel1.Controls.Add(this.btnGoldDiskOut);
            this.panel1.Controls.Add(this.infoRoomNo);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtQita);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtYunshu);
            this.panel1.Controls.Add(this.txtJiesuan);
            this.panel1.Controls.Add(this.txtInvoiceBoxNo);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btnQueryGuidanhao);
            this.panel1.Controls.Add(this.btnCustomerAR);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.infoA1Amount);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoA1Qty);
            this.panel1.Controls.Add(this.infoA1Rate);
            this.panel1.Controls.Add(this.lb_io_Approve1Quantity);
            this.panel1.Controls.Add(this.lb_io_Approve1Rate);
            this.panel1.Controls.Add(this.lb_io_Approve1TaxAmount);
            this.panel1.Controls.Add(this.infoA1TaxAmount);
            this.panel1.Controls.Add(this.rbNum);
            this.panel1.Controls.Add(this.rbAmount);
            this.panel1.Controls.Add(this.infoKaiPiaoQtyPT);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.btnCustomerInfo);
            this.panel1.Controls.Add(this.infoUseableQtyTotal);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.infoDossierNo2);
            this.panel1.Controls.Add(this.infoUseableQtyPT);
            this.panel1.Controls.Add(this.lb_io_CustomerID);
            this.panel1.Controls.Add(this.lb_io_Approve2Rec2);
            this.panel1.Controls.Add(this.infoKaiPiaoQtyZY);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoUseableQtyZY);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1130, 172);
            this.panel1.TabIndex = 3;
            // 
            // btnGoldDiskReturn
            // 
            this.btnGoldDiskReturn.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGoldDiskReturn.Location = new System.Drawing.Point(693, 15);
            this.btnGoldDiskReturn.Name = "btnGoldDiskReturn";
            this.btnGoldDiskReturn.Size = new System.Drawing.Size(58, 26);
            this.btnGoldDiskReturn.TabIndex = 322;
            this.btnGoldDiskReturn.Text = "归还";
            this.btnGoldDiskReturn.UseVisualStyleBackColor = true;
            this.btnGoldDiskReturn.Click += new System.EventHandler(this.btnGoldDiskReturn_Click);
            // 
            // btnGoldDiskOut
            // 
            this.btnGoldDiskOut.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGoldDiskOut.Location = new System.Drawing.Point(629, 15);
            this.btnGoldDiskOut.Name = "btnGoldDiskOut";
            this.btnGoldDiskOut.Size = new System.Drawing.Size(58, 26);
            this.btnGoldDiskOut.TabIndex = 321;
            this.btnGoldDiskOut.Text = "借出";
            this.btnGoldDiskOut.UseVisualStyleBackColor = false;
            this.btnGoldDiskOut.Click += new System.EventHandler(this.btnGoldDiskOut_Click);
            // 
            // infoRoomNo
            // 
            this.infoRoomNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.infoRoomNo.Location = new System.Drawing.Point(918, 38);
            this.infoRoomNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoRoomNo.Multiline = true;
            this.infoRoomNo.Name = "infoRoomNo";
            this.infoRoomNo.ReadOnly = true;
            this.infoRoomNo.Size = new System.Drawing.Size(188, 120);
            this.infoRoomNo.TabIndex = 320;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(915, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 19);
            this.label9.TabIndex = 316;
            this.label9.Text = "开票员\r\n";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(209, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 19);
            this.label6.TabIndex = 313;
            this.label6.Text = "服务+机打剩余";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQita
            // 
            this.txtQita.Location = new System.Drawing.Point(308, 135);
            this.txtQita.Name = "txtQita";
            this.txtQita.PromptChar = ' ';
            this.txtQita.ReadOnly = true;
            this.txtQita.Size = new System.Drawing.Size(82, 23);
            this.txtQita.TabIndex = 314;
            this.txtQita.TabStop = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(38, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 19);
            this.label7.TabIndex = 311;
            this.label7.Text = "运输剩余";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtYunshu
            // 
            this.txtYunshu.Location = new System.Drawing.Point(107, 135);
            this.txtYunshu.Name = "txtYunshu";
            this.txtYunshu.PromptChar = ' ';
            this.txtYunshu.ReadOnly = true;
            this.txtYunshu.Size = new System.Drawing.Size(96, 23);
            this.txtYunshu.TabIndex = 312;
            this.txtYunshu.TabStop = false;
            // 
            // txtJiesuan
            // 
            this.txtJiesuan.Location = new System.Drawing.Point(477, 108);
            this.txtJiesuan.Name = "txtJiesuan";
            this.txtJiesuan.ReadOnly = true;
            this.txtJiesuan.Size = new System.Drawing.Size(82, 23);
            this.txtJiesuan.TabIndex = 310;
            this.txtJiesuan.Text = " ";
            // 
            // txtInvoiceBoxNo
            // 
            this.txtInvoiceBoxNo.Location = new System.Drawing.Point(308, 106);
            this.txtInvoiceBoxNo.Name = "txtInvoiceBoxNo";
            this.txtInvoiceBoxNo.ReadOnly = true;
            this.txtInvoiceBoxNo.Size = new System.Drawing.Size(82, 23);
            this.txtInvoiceBoxNo.TabIndex = 309;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(396, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 19);
            this.label5.TabIndex = 307;
            this.label5.Text = "结算情况";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(219, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 19);
            this.label3.TabIndex = 305;
            this.label3.Text = "发票本箱号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnQueryGuidanhao
            // 
            this.btnQueryGuidanhao.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQueryGuidanhao.Location = new System.Drawing.Point(777, 73);
            this.btnQueryGuidanhao.Name = "btnQueryGuidanhao";
            this.btnQueryGuidanhao.Size = new System.Drawing.Size(132, 26);
            this.btnQueryGuidanhao.TabIndex = 304;
            this.btnQueryGuidanhao.Text = "查询客户归档号";
            this.btnQueryGuidanhao.UseVisualStyleBackColor = true;
            this.btnQueryGuidanhao.Click += new System.EventHandler(this.btnQueryGuidanhao_Click);
            // 
            // btnCustomerAR
            // 
            this.btnCustomerAR.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustomerAR.Location = new System.Drawing.Point(777, 133);
            this.btnCustomerAR.Name = "btnCustomerAR";
            this.btnCustomerAR.Size = new System.Drawing.Size(132, 26);
            this.btnCustomerAR.TabIndex = 303;
            this.btnCustomerAR.Text = "查看应收信息";
            this.btnCustomerAR.UseVisualStyleBackColor = true;
            this.btnCustomerAR.Click += new System.EventHandler(this.btnCustomerAR_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(777, 15);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(132, 51);
            this.btnOK.TabIndex = 302;
            this.btnOK.Text = "核准";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // infoA1Amount
            // 
            this.infoA1Amount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoA1Amount.Location = new System.Drawing.Point(629, 74);
            this.infoA1Amount.MaskInput = "{LOC}nn,nnn,nnn,nnn.nn";
            this.infoA1Amount.MinValue = 0D;
            this.infoA1Amount.Name = "infoA1Amount";
            this.infoA1Amount.Nullable = true;
            this.infoA1Amount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoA1Amount.PromptChar = ' ';
            this.infoA1Amount.Size = new System.Drawing.Size(112, 27);
            this.infoA1Amount.TabIndex = 6;
            this.infoA1Amount.Value = null;
            this.infoA1Amount.ValueChanged += new System.EventHandler(this.UpdateA1TaxAmount);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(506, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 18);
            this.label4.TabIndex = 266;
            this.label4.Text = "开票税额(元)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoA1Qty
            // 
            this.infoA1Qty.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoA1Qty.Location = new System.Drawing.Point(629, 44);
            this.infoA1Qty.MinValue = 0;
            this.infoA1Qty.Name = "infoA1Qty";
            this.infoA1Qty.Nullable = true;
            this.infoA1Qty.PromptChar = ' ';
            this.infoA1Qty.Size = new System.Drawing.Size(112, 27);
            this.infoA1Qty.TabIndex = 4;
            this.infoA1Qty.Value = null;
            // 
            // infoA1Rate
            // 
            this.infoA1Rate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoA1Rate.Location = new System.Drawing.Point(629, 103);
            this.infoA1Rate.Name = "infoA1Rate";
            this.infoA1Rate.Nullable = true;
            this.infoA1Rate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoA1Rate.PromptChar = ' ';
            this.infoA1Rate.Size = new System.Drawing.Size(112, 27);
            this.infoA1Rate.TabIndex = 7;
            this.infoA1Rate.Value = null;
            this.infoA1Rate.ValueChanged += new System.EventHandler(this.UpdateA1TaxAmount);
            // 
            // lb_io_Approve1Quantity
            // 
            this.lb_io_Approve1Quantity.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_io_Approve1Quantity.Location = new System.Drawing.Point(506, 47);
            this.lb_io_Approve1Quantity.Name = "lb_io_Approve1Quantity";
            this.lb_io_Approve1Quantity.Size = new System.Drawing.Size(117, 19);
            this.lb_io_Approve1Quantity.TabIndex = 237;
            this.lb_io_Approve1Quantity.Text = "数量";
            this.lb_io_Approve1Quantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_io_Approve1Rate
            // 
            this.lb_io_Approve1Rate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_io_Approve1Rate.Location = new System.Drawing.Point(506, 108);
            this.lb_io_Approve1Rate.Name = "lb_io_Approve1Rate";
            this.lb_io_Approve1Rate.Size = new System.Drawing.Size(117, 19);
            this.lb_io_Approve1Rate.TabIndex = 238;
            this.lb_io_Approve1Rate.Text = "毛利率";
            this.lb_io_Approve1Rate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_io_Approve1TaxAmount
            // 
            this.lb_io_Approve1TaxAmount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_io_Approve1TaxAmount.Location = new System.Drawing.Point(506, 136);
            this.lb_io_Approve1TaxAmount.Name = "lb_io_Approve1TaxAmount";
            this.lb_io_Approve1TaxAmount.Size = new System.Drawing.Size(117, 20);
            this.lb_io_Approve1TaxAmount.TabIndex = 239;
            this.lb_io_Approve1TaxAmount.Text = "应扣税额(元)";
            this.lb_io_Approve1TaxAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoA1TaxAmount
            // 
            this.infoA1TaxAmount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoA1TaxAmount.Location = new System.Drawing.Point(629, 132);
            this.infoA1TaxAmount.MaskInput = "{LOC}nn,nnn,nnn,nnn.nn";
            this.infoA1TaxAmount.MinValue = 0D;
            this.infoA1TaxAmount.Name = "infoA1TaxAmount";
            this.infoA1TaxAmount.Nullable = true;
            this.infoA1TaxAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoA1TaxAmount.PromptChar = ' ';
            this.infoA1TaxAmount.Size = new System.Drawing.Size(112, 27);
            this.infoA1TaxAmount.TabIndex = 8;
            this.infoA1TaxAmount.Value = null;
            // 
            // rbNum
            // 
            this.rbNum.Checked = true;
            this.rbNum.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNum.Location = new System.Drawing.Point(415, 47);
            this.rbNum.Name = "rbNum";
            this.rbNum.Size = new System.Drawing.Size(95, 26);
            this.rbNum.TabIndex = 3;
            this.rbNum.TabStop = true;
            this.rbNum.Text = "数量抵扣";
            this.rbNum.UseVisualStyleBackColor = true;
            this.rbNum.Click += new System.EventHandler(this.rbDK_Click);
            // 
            // rbAmount
            // 
            this.rbAmount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAmount.Location = new System.Drawing.Point(415, 76);
            this.rbAmount.Name = "rbAmount";
            this.rbAmount.Size = new System.Drawing.Size(89, 26);
            this.rbAmount.TabIndex = 5;
            this.rbAmount.Text = "金额抵扣";
            this.rbAmount.UseVisualStyleBackColor = true;
            this.rbAmount.Click += new System.EventHandler(this.rbDK_Click);
            // 
            // infoKaiPiaoQtyPT
            // 
            this.infoKaiPiaoQtyPT.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoKaiPiaoQtyPT.Location = new System.Drawing.Point(308, 74);
            this.infoKaiPiaoQtyPT.MinValue = 0;
            this.infoKaiPiaoQtyPT.Name = "infoKaiPiaoQtyPT";
            this.infoKaiPiaoQtyPT.Nullable = true;
            this.infoKaiPiaoQtyPT.PromptChar = ' ';
            this.infoKaiPiaoQtyPT.Size = new System.Drawing.Size(82, 27);
            this.infoKaiPiaoQtyPT.TabIndex = 2;
            this.infoKaiPiaoQtyPT.Value = null;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(216, 78);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 19);
            this.label14.TabIndex = 294;
            this.label14.Text = "普票开票数";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 111);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 19);
            this.label13.TabIndex = 275;
            this.label13.Text = "剩余票数合计";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnCustomerInfo
            // 
            this.btnCustomerInfo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustomerInfo.Location = new System.Drawing.Point(777, 104);
            this.btnCustomerInfo.Name = "btnCustomerInfo";
            this.btnCustomerInfo.Size = new System.Drawing.Size(132, 26);
            this.btnCustomerInfo.TabIndex = 291;
            this.btnCustomerInfo.Text = "查看客户信息";
            this.btnCustomerInfo.UseVisualStyleBackColor = true;
            this.btnCustomerInfo.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // infoUseableQtyTotal
            // 
            this.infoUseableQtyTotal.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoUseableQtyTotal.Location = new System.Drawing.Point(107, 107);
            this.infoUseableQtyTotal.Name = "infoUseableQtyTotal";
            this.infoUseableQtyTotal.PromptChar = ' ';
            this.infoUseableQtyTotal.ReadOnly = true;
            this.infoUseableQtyTotal.Size = new System.Drawing.Size(103, 27);
            this.infoUseableQtyTotal.TabIndex = 276;
            this.infoUseableQtyTotal.TabStop = false;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCustomer.Location = new System.Drawing.Point(308, 15);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(315, 26);
            this.infoCustomer.TabIndex = 289;
            this.infoCustomer.TabStop = false;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(6, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 19);
            this.label11.TabIndex = 272;
            this.label11.Text = "普票剩余";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoDossierNo2
            // 
            this.infoDossierNo2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoDossierNo2.Location = new System.Drawing.Point(107, 15);
            this.infoDossierNo2.MaxLength = 9;
            this.infoDossierNo2.Name = "infoDossierNo2";
            this.infoDossierNo2.Size = new System.Drawing.Size(103, 26);
            this.infoDossierNo2.TabIndex = 0;
            this.infoDossierNo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.infoDossierNo2_KeyDown);
            // 
            // infoUseableQtyPT
            // 
            this.infoUseableQtyPT.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoUseableQtyPT.Location = new System.Drawing.Point(107, 74);
            this.infoUseableQtyPT.Name = "infoUseableQtyPT";
            this.infoUseableQtyPT.PromptChar = ' ';
            this.infoUseableQtyPT.ReadOnly = true;
            this.infoUseableQtyPT.Size = new System.Drawing.Size(103, 27);
            this.infoUseableQtyPT.TabIndex = 273;
            this.infoUseableQtyPT.TabStop = false;
            // 
            // lb_io_CustomerID
            // 
            this.lb_io_CustomerID.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_io_CustomerID.Location = new System.Drawing.Point(216, 18);
            this.lb_io_CustomerID.Name = "lb_io_CustomerID";
            this.lb_io_CustomerID.Size = new System.Drawing.Size(87, 16);
            this.lb_io_CustomerID.TabIndex = 287;
            this.lb_io_CustomerID.Text = "客户名称";
            this.lb_io_CustomerID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb_io_Approve2Rec2
            // 
            this.lb_io_Approve2Rec2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_io_Approve2Rec2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_io_Approve2Rec2.Location = new System.Drawing.Point(6, 18);
            this.lb_io_Approve2Rec2.Name = "lb_io_Approve2Rec2";
            this.lb_io_Approve2Rec2.Size = new System.Drawing.Size(101, 16);
            this.lb_io_Approve2Rec2.TabIndex = 288;
            this.lb_io_Approve2Rec2.Text = "归档号";
            this.lb_io_Approve2Rec2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoKaiPiaoQtyZY
            // 
            this.infoKaiPiaoQtyZY.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoKaiPiaoQtyZY.Location = new System.Drawing.Point(308, 44);
            this.infoKaiPiaoQtyZY.MinValue = 0;
            this.infoKaiPiaoQtyZY.Name = "infoKaiPiaoQtyZY";
            this.infoKaiPiaoQtyZY.Nullable = true;
            this.infoKaiPiaoQtyZY.PromptChar = ' ';
            this.infoKaiPiaoQtyZY.Size = new System.Drawing.Size(82, 27);
            this.infoKaiPiaoQtyZY.TabIndex = 1;
            this.infoKaiPiaoQtyZY.Value = null;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(216, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 19);
            this.label8.TabIndex = 263;
            this.label8.Text = "专票开票数";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 19);
            this.label2.TabIndex = 264;
            this.label2.Text = "专票剩余";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUseableQtyZY
            // 
            this.infoUseableQtyZY.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoUseableQtyZY.Location = new System.Drawing.Point(107, 44);
            this.infoUseableQtyZY.Name = "infoUseableQtyZY";
            this.infoUseableQtyZY.PromptChar = ' ';
            this.infoUseableQtyZY.ReadOnly = true;
            this.infoUseableQtyZY.Size = new System.Drawing.Size(103, 27);
            this.infoUseableQtyZY.TabIndex = 266;
            this.infoUseableQtyZY.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.infoDossierNo);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 172);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1130, 37);
            this.panel2.TabIndex = 4;
            // 
            // btnPrintPayNotice
            // 
            this.btnPrintPayNotice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintPayNotice.Location = new System.Drawing.Point(399, 136);
            this.btnPrintPayNotice.Name = "btnPrintPayNotice";
            this.btnPrintPayNotice.Size = new System.Drawing.Size(111, 26);
            this.btnPrintPayNotice.TabIndex = 323;
            this.btnPrintPayNotice.Text = "付款通知书";
            this.btnPrintPayNotice.UseVisualStyleBackColor = true;
            this.btnPrintPayNotice.Click += new System.EventHandler(this.btnPrintPayNotice_Click);
            // 
            // frmInvoiceIO_Approve1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 607);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmInvoiceIO_Approve1";
            this.Text = "发票出入库流程-一审(资格审核)";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDossierNo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRoomNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYunshu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiesuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceBoxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1Qty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1Rate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1TaxAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoKaiPiaoQtyPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUseableQtyTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUseableQtyPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoKaiPiaoQtyZY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUseableQtyZY)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
