namespace Galaxy.Client.Pisces.Kpi
{
    partial class frmAgreementEdit
    {
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn0;
        private System.Data.DataTable dataTable1;
        private System.Data.DataSet dsAgreement;
        private System.Data.DataSet dsAgreementDetail;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;

        public bool ReadOnly = false;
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

        #region 组件设计器生成的代码
        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAgreementID;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoEndDT;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoStartDT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCancelDT;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUpdateUser;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbOperatorDepartment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoOperatorDepartment;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoOperatorUser;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyAgreementNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerAgreementNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCancelReason;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox gpbBasic;
        private System.Windows.Forms.Label label21;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUpdateDT;
        private System.Windows.Forms.Label label22;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoConfirmDT;
        private System.Windows.Forms.Label label23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoConfirmUser;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBusinessCategory;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSettlementMonth;
        private System.Windows.Forms.Label lblMonthSettlement;
        private System.Windows.Forms.Label label8;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_AgreementDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自动编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算周期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataTable1 = new System.Data.DataTable();
            this.dsAgreement = new System.Data.DataSet();
            this.dsAgreementDetail = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.pnl = new System.Windows.Forms.Panel();
            this.gpbBasic = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.infoSettlementMonth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblMonthSettlement = new System.Windows.Forms.Label();
            this.infoBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.infoConfirmDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.infoConfirmUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label21 = new System.Windows.Forms.Label();
            this.infoUpdateDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoStartDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoEndDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbOperatorDepartment = new System.Windows.Forms.Label();
            this.infoOperatorDepartment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCancelReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoAgreementID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoOperatorUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCancelDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCompanyAgreementNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.infoCustomerAgreementNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoUpdateUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAgreementDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.pnl.SuspendLayout();
            this.gpbBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSettlementMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUpdateDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStartDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEndDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyAgreementNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerAgreementNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAgreement)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.pnl);
            this.panel1.Size = new System.Drawing.Size(867, 636);
            this.panel1.Controls.SetChildIndex(this.pnl, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.dsAgreementDetail;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance19;
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn35.Width = 76;
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.Width = 83;
            ultraGridColumn37.Header.VisiblePosition = 3;
            ultraGridColumn37.Width = 94;
            ultraGridColumn38.Header.VisiblePosition = 4;
            ultraGridColumn38.Width = 84;
            ultraGridColumn39.Header.VisiblePosition = 2;
            ultraGridColumn39.Width = 178;
            ultraGridColumn40.Header.VisiblePosition = 5;
            ultraGridColumn40.Width = 93;
            ultraGridColumn41.Header.VisiblePosition = 6;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.Width = 65;
            ultraGridColumn42.Header.VisiblePosition = 7;
            ultraGridColumn42.Width = 239;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.ExternalSortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 278);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(863, 328);
            this.ultGrid.TabIndex = 12;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.InitializeTemplateAddRow += new Infragistics.Win.UltraWinGrid.InitializeTemplateAddRowEventHandler(this.ultGrid_InitializeTemplateAddRow);
            // 
            // dataColumn25
            // 
            this.dataColumn25.Caption = "客户编码";
            this.dataColumn25.ColumnName = "客户编码";
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "客户助记码";
            this.dataColumn24.ColumnName = "客户助记码";
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "所属公司";
            this.dataColumn23.ColumnName = "所属公司";
            // 
            // dataColumn22
            // 
            this.dataColumn22.Caption = "客户名称";
            this.dataColumn22.ColumnName = "客户名称";
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "客服部确认时间";
            this.dataColumn21.ColumnName = "客服部确认时间";
            this.dataColumn21.DataType = typeof(System.DateTime);
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "客服部确认人";
            this.dataColumn20.ColumnName = "客服部确认人";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "结算月份";
            this.dataColumn19.ColumnName = "结算月份";
            this.dataColumn19.DataType = typeof(int);
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "交易部确认时间";
            this.dataColumn18.ColumnName = "交易部确认时间";
            this.dataColumn18.DataType = typeof(System.DateTime);
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "交易部确认人";
            this.dataColumn17.ColumnName = "交易部确认人";
            this.dataColumn17.DataType = typeof(int);
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "协议评审流转编号";
            this.dataColumn16.ColumnName = "协议评审流转编号";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "附言";
            this.dataColumn15.ColumnName = "附言";
            this.dataColumn15.DataType = typeof(int);
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "更新时间";
            this.dataColumn14.ColumnName = "更新时间";
            this.dataColumn14.DataType = typeof(System.DateTime);
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "更新人";
            this.dataColumn13.ColumnName = "更新人";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "协议终止原因";
            this.dataColumn12.ColumnName = "协议终止原因";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "协议终止日期";
            this.dataColumn11.ColumnName = "协议终止日期";
            this.dataColumn11.DataType = typeof(System.DateTime);
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "备注";
            this.dataColumn10.ColumnName = "备注";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "经办人部门";
            this.dataColumn9.ColumnName = "经办人部门";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "经办人";
            this.dataColumn8.ColumnName = "经办人";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "业务类别";
            this.dataColumn7.ColumnName = "业务类别";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "协议结束日期";
            this.dataColumn6.ColumnName = "协议结束日期";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "协议起始日期";
            this.dataColumn5.ColumnName = "协议起始日期";
            this.dataColumn5.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "公司协议号";
            this.dataColumn4.ColumnName = "公司协议号";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "客户协议号";
            this.dataColumn3.ColumnName = "客户协议号";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "所属公司ID";
            this.dataColumn2.ColumnName = "所属公司ID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "客户ID";
            this.dataColumn1.ColumnName = "客户ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "自动编号";
            this.dataColumn0.ColumnName = "自动编号";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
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
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn34,
            this.dataColumn35});
            this.dataTable1.TableName = "v_Agreement";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "经办人ID";
            this.dataColumn34.DataType = typeof(int);
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "经办人部门ID";
            this.dataColumn35.DataType = typeof(int);
            // 
            // dsAgreement
            // 
            this.dsAgreement.DataSetName = "ds";
            this.dsAgreement.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.dsAgreement.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dsAgreementDetail
            // 
            this.dsAgreementDetail.DataSetName = "ds";
            this.dsAgreementDetail.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.dsAgreementDetail.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33});
            this.dataTable2.TableName = "v_AgreementDetail";
            // 
            // dataColumn26
            // 
            this.dataColumn26.Caption = "自动编号";
            this.dataColumn26.ColumnName = "自动编号";
            this.dataColumn26.DataType = typeof(int);
            // 
            // dataColumn27
            // 
            this.dataColumn27.Caption = "协议ID";
            this.dataColumn27.ColumnName = "协议ID";
            this.dataColumn27.DataType = typeof(int);
            // 
            // dataColumn28
            // 
            this.dataColumn28.Caption = "金额";
            this.dataColumn28.ColumnName = "金额";
            this.dataColumn28.DataType = typeof(double);
            // 
            // dataColumn29
            // 
            this.dataColumn29.Caption = "单位";
            this.dataColumn29.ColumnName = "单位";
            // 
            // dataColumn30
            // 
            this.dataColumn30.Caption = "项目名称";
            this.dataColumn30.ColumnName = "项目名称";
            // 
            // dataColumn31
            // 
            this.dataColumn31.Caption = "结算周期";
            this.dataColumn31.ColumnName = "结算周期";
            this.dataColumn31.DataType = typeof(int);
            // 
            // dataColumn32
            // 
            this.dataColumn32.Caption = "币种";
            this.dataColumn32.ColumnName = "币种";
            // 
            // dataColumn33
            // 
            this.dataColumn33.Caption = "备注";
            this.dataColumn33.ColumnName = "备注";
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.gpbBasic);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(863, 278);
            this.pnl.TabIndex = 36;
            // 
            // gpbBasic
            // 
            this.gpbBasic.Controls.Add(this.label8);
            this.gpbBasic.Controls.Add(this.infoSettlementMonth);
            this.gpbBasic.Controls.Add(this.lblMonthSettlement);
            this.gpbBasic.Controls.Add(this.infoBusinessCategory);
            this.gpbBasic.Controls.Add(this.label22);
            this.gpbBasic.Controls.Add(this.infoConfirmDT);
            this.gpbBasic.Controls.Add(this.label23);
            this.gpbBasic.Controls.Add(this.infoConfirmUser);
            this.gpbBasic.Controls.Add(this.label21);
            this.gpbBasic.Controls.Add(this.infoUpdateDT);
            this.gpbBasic.Controls.Add(this.label13);
            this.gpbBasic.Controls.Add(this.label1);
            this.gpbBasic.Controls.Add(this.infoStartDT);
            this.gpbBasic.Controls.Add(this.label2);
            this.gpbBasic.Controls.Add(this.infoEndDT);
            this.gpbBasic.Controls.Add(this.infoCustomer);
            this.gpbBasic.Controls.Add(this.lbOperatorDepartment);
            this.gpbBasic.Controls.Add(this.infoOperatorDepartment);
            this.gpbBasic.Controls.Add(this.infoCancelReason);
            this.gpbBasic.Controls.Add(this.label7);
            this.gpbBasic.Controls.Add(this.label40);
            this.gpbBasic.Controls.Add(this.label6);
            this.gpbBasic.Controls.Add(this.infoAgreementID);
            this.gpbBasic.Controls.Add(this.infoOperatorUser);
            this.gpbBasic.Controls.Add(this.infoCancelDT);
            this.gpbBasic.Controls.Add(this.infoCompanyAgreementNo);
            this.gpbBasic.Controls.Add(this.infoCompany);
            this.gpbBasic.Controls.Add(this.label5);
            this.gpbBasic.Controls.Add(this.label10);
            this.gpbBasic.Controls.Add(this.infoCustomerAgreementNo);
            this.gpbBasic.Controls.Add(this.label4);
            this.gpbBasic.Controls.Add(this.label3);
            this.gpbBasic.Controls.Add(this.label9);
            this.gpbBasic.Controls.Add(this.infoRemark);
            this.gpbBasic.Controls.Add(this.label11);
            this.gpbBasic.Controls.Add(this.infoUpdateUser);
            this.gpbBasic.Location = new System.Drawing.Point(9, 4);
            this.gpbBasic.Name = "gpbBasic";
            this.gpbBasic.Size = new System.Drawing.Size(844, 256);
            this.gpbBasic.TabIndex = 77;
            this.gpbBasic.TabStop = false;
            this.gpbBasic.Text = "基本信息";
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Maroon;
            this.label8.Location = new System.Drawing.Point(450, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 17);
            this.label8.TabIndex = 274;
            this.label8.Text = "业务类别";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoSettlementMonth
            // 
            this.infoSettlementMonth.Location = new System.Drawing.Point(307, 14);
            this.infoSettlementMonth.MaxValue = 12;
            this.infoSettlementMonth.MinValue = 1;
            this.infoSettlementMonth.Name = "infoSettlementMonth";
            this.infoSettlementMonth.PromptChar = ' ';
            this.infoSettlementMonth.Size = new System.Drawing.Size(120, 22);
            this.infoSettlementMonth.TabIndex = 273;
            this.infoSettlementMonth.Value = 12;
            // 
            // lblMonthSettlement
            // 
            this.lblMonthSettlement.Location = new System.Drawing.Point(217, 18);
            this.lblMonthSettlement.Name = "lblMonthSettlement";
            this.lblMonthSettlement.Size = new System.Drawing.Size(86, 18);
            this.lblMonthSettlement.TabIndex = 272;
            this.lblMonthSettlement.Text = "结算月份";
            this.lblMonthSettlement.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBusinessCategory
            // 
            this.infoBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoBusinessCategory.Location = new System.Drawing.Point(521, 14);
            this.infoBusinessCategory.Name = "infoBusinessCategory";
            this.infoBusinessCategory.Size = new System.Drawing.Size(317, 22);
            this.infoBusinessCategory.TabIndex = 271;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(229, 79);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(74, 18);
            this.label22.TabIndex = 58;
            this.label22.Text = "确认时间";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoConfirmDT
            // 
            this.infoConfirmDT.Location = new System.Drawing.Point(307, 75);
            this.infoConfirmDT.Name = "infoConfirmDT";
            this.infoConfirmDT.ReadOnly = true;
            this.infoConfirmDT.Size = new System.Drawing.Size(120, 22);
            this.infoConfirmDT.TabIndex = 57;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(12, 78);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 13);
            this.label23.TabIndex = 56;
            this.label23.Text = "确认人";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoConfirmUser
            // 
            this.infoConfirmUser.Location = new System.Drawing.Point(86, 74);
            this.infoConfirmUser.Name = "infoConfirmUser";
            this.infoConfirmUser.ReadOnly = true;
            this.infoConfirmUser.Size = new System.Drawing.Size(120, 22);
            this.infoConfirmUser.TabIndex = 55;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(229, 52);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(74, 18);
            this.label21.TabIndex = 54;
            this.label21.Text = "更新时间";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUpdateDT
            // 
            this.infoUpdateDT.Location = new System.Drawing.Point(307, 48);
            this.infoUpdateDT.Name = "infoUpdateDT";
            this.infoUpdateDT.ReadOnly = true;
            this.infoUpdateDT.Size = new System.Drawing.Size(120, 22);
            this.infoUpdateDT.TabIndex = 53;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(12, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 33;
            this.label13.Text = "协议编号";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(12, 195);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "起始日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoStartDT
            // 
            this.infoStartDT.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoStartDT.Location = new System.Drawing.Point(86, 192);
            this.infoStartDT.Name = "infoStartDT";
            this.infoStartDT.Size = new System.Drawing.Size(120, 22);
            this.infoStartDT.TabIndex = 1;
            this.infoStartDT.Value = null;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(212, 195);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "协议结束日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoEndDT
            // 
            this.infoEndDT.Location = new System.Drawing.Point(307, 192);
            this.infoEndDT.Name = "infoEndDT";
            this.infoEndDT.Size = new System.Drawing.Size(120, 22);
            this.infoEndDT.TabIndex = 3;
            // 
            // infoCustomer
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance12;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(86, 103);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(341, 22);
            this.infoCustomer.TabIndex = 32;
            // 
            // lbOperatorDepartment
            // 
            this.lbOperatorDepartment.ForeColor = System.Drawing.Color.Black;
            this.lbOperatorDepartment.Location = new System.Drawing.Point(212, 223);
            this.lbOperatorDepartment.Name = "lbOperatorDepartment";
            this.lbOperatorDepartment.Size = new System.Drawing.Size(91, 20);
            this.lbOperatorDepartment.TabIndex = 42;
            this.lbOperatorDepartment.Text = "  经办人部门";
            this.lbOperatorDepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoOperatorDepartment
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.infoOperatorDepartment.Appearance = appearance13;
            this.infoOperatorDepartment.BackColor = System.Drawing.Color.White;
            this.infoOperatorDepartment.Location = new System.Drawing.Point(307, 220);
            this.infoOperatorDepartment.Name = "infoOperatorDepartment";
            this.infoOperatorDepartment.ReadOnly = true;
            this.infoOperatorDepartment.Size = new System.Drawing.Size(120, 22);
            this.infoOperatorDepartment.TabIndex = 43;
            // 
            // infoCancelReason
            // 
            this.infoCancelReason.Location = new System.Drawing.Point(521, 71);
            this.infoCancelReason.Multiline = true;
            this.infoCancelReason.Name = "infoCancelReason";
            this.infoCancelReason.ReadOnly = true;
            this.infoCancelReason.Size = new System.Drawing.Size(317, 30);
            this.infoCancelReason.TabIndex = 52;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Maroon;
            this.label7.Location = new System.Drawing.Point(12, 107);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 31;
            this.label7.Text = "客户名称";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(438, 73);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(79, 13);
            this.label40.TabIndex = 51;
            this.label40.Text = "协议终止原因";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Maroon;
            this.label6.Location = new System.Drawing.Point(12, 224);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = "经办人";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoAgreementID
            // 
            this.infoAgreementID.Location = new System.Drawing.Point(86, 19);
            this.infoAgreementID.Name = "infoAgreementID";
            this.infoAgreementID.ReadOnly = true;
            this.infoAgreementID.Size = new System.Drawing.Size(120, 22);
            this.infoAgreementID.TabIndex = 30;
            // 
            // infoOperatorUser
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Appearance = appearance14;
            this.infoOperatorUser.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Location = new System.Drawing.Point(86, 221);
            this.infoOperatorUser.Name = "infoOperatorUser";
            this.infoOperatorUser.ReadOnly = true;
            this.infoOperatorUser.Size = new System.Drawing.Size(120, 22);
            this.infoOperatorUser.TabIndex = 41;
            // 
            // infoCancelDT
            // 
            this.infoCancelDT.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoCancelDT.Location = new System.Drawing.Point(521, 43);
            this.infoCancelDT.Name = "infoCancelDT";
            this.infoCancelDT.ReadOnly = true;
            this.infoCancelDT.Size = new System.Drawing.Size(120, 22);
            this.infoCancelDT.TabIndex = 3;
            this.infoCancelDT.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            // 
            // infoCompanyAgreementNo
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.infoCompanyAgreementNo.Appearance = appearance15;
            this.infoCompanyAgreementNo.BackColor = System.Drawing.Color.White;
            this.infoCompanyAgreementNo.Location = new System.Drawing.Point(307, 159);
            this.infoCompanyAgreementNo.Name = "infoCompanyAgreementNo";
            this.infoCompanyAgreementNo.Size = new System.Drawing.Size(120, 22);
            this.infoCompanyAgreementNo.TabIndex = 39;
            // 
            // infoCompany
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.infoCompany.Appearance = appearance16;
            this.infoCompany.BackColor = System.Drawing.Color.White;
            this.infoCompany.Location = new System.Drawing.Point(86, 131);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(341, 22);
            this.infoCompany.TabIndex = 37;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(215, 162);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 17);
            this.label5.TabIndex = 38;
            this.label5.Text = "公司协议编号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(438, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "协议终止日期";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerAgreementNo
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.infoCustomerAgreementNo.Appearance = appearance17;
            this.infoCustomerAgreementNo.BackColor = System.Drawing.Color.White;
            this.infoCustomerAgreementNo.Location = new System.Drawing.Point(86, 159);
            this.infoCustomerAgreementNo.Name = "infoCustomerAgreementNo";
            this.infoCustomerAgreementNo.Size = new System.Drawing.Size(120, 22);
            this.infoCustomerAgreementNo.TabIndex = 35;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(12, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 162);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 17);
            this.label3.TabIndex = 34;
            this.label3.Text = "客户协议编号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(433, 116);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 44;
            this.label9.Text = "备注";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.infoRemark.Appearance = appearance18;
            this.infoRemark.BackColor = System.Drawing.Color.White;
            this.infoRemark.Location = new System.Drawing.Point(521, 116);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(317, 127);
            this.infoRemark.TabIndex = 45;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 48;
            this.label11.Text = "更新人";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUpdateUser
            // 
            this.infoUpdateUser.Location = new System.Drawing.Point(86, 47);
            this.infoUpdateUser.Name = "infoUpdateUser";
            this.infoUpdateUser.ReadOnly = true;
            this.infoUpdateUser.Size = new System.Drawing.Size(120, 22);
            this.infoUpdateUser.TabIndex = 47;
            // 
            // frmAgreementEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 668);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAgreementEdit";
            this.Text = "协议合同编辑";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAgreementDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.pnl.ResumeLayout(false);
            this.gpbBasic.ResumeLayout(false);
            this.gpbBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSettlementMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUpdateDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStartDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEndDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyAgreementNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerAgreementNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAgreement)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
