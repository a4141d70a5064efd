using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Garvetor.Export
{
    partial class frmAgreementEdit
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RecPayDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议报价ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报价项目ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报价金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算方式ID");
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ExRate", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("退税率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("买断汇率");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.infoOtherCharge3 = new System.Windows.Forms.RadioButton();
            this.infoOtherCharge2 = new System.Windows.Forms.RadioButton();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnl12 = new System.Windows.Forms.Panel();
            this.infoExtraChargeItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoExtraCharge = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.infoMaxAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoMinAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.pnl_set_3 = new System.Windows.Forms.GroupBox();
            this.ultGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.infoStartAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label25 = new System.Windows.Forms.Label();
            this.infoExRateMax100 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.infoExRateMin100 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label21 = new System.Windows.Forms.Label();
            this.pnl_set_2 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.infoUnitCurrency4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.info100UnitCNY4 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label28 = new System.Windows.Forms.Label();
            this.infoUnitCurrency3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.info100UnitCNY3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoUnitCurrency2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.info100UnitCNY2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoUnitCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.info100UnitCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnl_set_1 = new System.Windows.Forms.GroupBox();
            this.infoExRateCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.labSettleRate = new System.Windows.Forms.Label();
            this.infoSettleRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.infoSettleCategory3 = new System.Windows.Forms.RadioButton();
            this.infoSettleCategory2 = new System.Windows.Forms.RadioButton();
            this.infoSettleCategory1 = new System.Windows.Forms.RadioButton();
            this.gpbBasic = new System.Windows.Forms.GroupBox();
            this.infoCreditPay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label30 = new System.Windows.Forms.Label();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.infoProfitCenter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoRefundCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label27 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.infoAdvancePayments_False = new System.Windows.Forms.RadioButton();
            this.infoAdvancePayments_True = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.infoCommission_False = new System.Windows.Forms.RadioButton();
            this.infoCommission_True = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.infoBusinessCategory8 = new System.Windows.Forms.RadioButton();
            this.infoBusinessCategory7 = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lbOperatorDepartment = new System.Windows.Forms.Label();
            this.infoOperatorDepartment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCancelReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label40 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoOperatorUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompanyNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCustomerNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labCustomerAgreementNo = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labSettleRate2 = new System.Windows.Forms.Label();
            this.infoSettleRate2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoSettleRate2Amount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.infoSettleRate2Currency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoExtraChargeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExtraCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMaxAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMinAmount)).BeginInit();
            this.pnl_set_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStartAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExRateMax100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExRateMin100)).BeginInit();
            this.pnl_set_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitCurrency4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitCNY4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitCurrency3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitCNY3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitCurrency2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitCNY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitCNY)).BeginInit();
            this.pnl_set_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoExRateCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSettleRate)).BeginInit();
            this.panel2.SuspendLayout();
            this.gpbBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreditPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRefundCategory)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBeginDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSettleRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSettleRate2Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSettleRate2Currency)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.gpbBasic);
            this.panel1.Size = new System.Drawing.Size(922, 625);
            this.panel1.Controls.SetChildIndex(this.gpbBasic, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox3, 0);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.infoOtherCharge3);
            this.groupBox3.Controls.Add(this.infoOtherCharge2);
            this.groupBox3.Controls.Add(this.ultGrid);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Location = new System.Drawing.Point(10, 378);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(431, 213);
            this.groupBox3.TabIndex = 337;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "物流费结算设置";
            // 
            // infoOtherCharge3
            // 
            this.infoOtherCharge3.Location = new System.Drawing.Point(258, 188);
            this.infoOtherCharge3.Name = "infoOtherCharge3";
            this.infoOtherCharge3.Size = new System.Drawing.Size(130, 18);
            this.infoOtherCharge3.TabIndex = 66;
            this.infoOtherCharge3.Text = "代收代付不转开票";
            this.infoOtherCharge3.UseVisualStyleBackColor = true;
            // 
            // infoOtherCharge2
            // 
            this.infoOtherCharge2.Location = new System.Drawing.Point(110, 188);
            this.infoOtherCharge2.Name = "infoOtherCharge2";
            this.infoOtherCharge2.Size = new System.Drawing.Size(118, 17);
            this.infoOtherCharge2.TabIndex = 65;
            this.infoOtherCharge2.Text = "代收代付转开票";
            this.infoOtherCharge2.UseVisualStyleBackColor = true;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "RecPayDetail";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Width = 32;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 122;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Width = 92;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Width = 125;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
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
            this.ultGrid.Location = new System.Drawing.Point(9, 20);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(410, 160);
            this.ultGrid.TabIndex = 48;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2,
            this.dataTable1});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn3});
            this.dataTable2.TableName = "RecPayDetail";
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "协议报价ID";
            this.dataColumn37.DataType = typeof(int);
            // 
            // dataColumn38
            // 
            this.dataColumn38.Caption = "报价项目";
            this.dataColumn38.ColumnName = "报价项目ID";
            this.dataColumn38.DataType = typeof(int);
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "报价金额";
            this.dataColumn39.DataType = typeof(double);
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "结算方式";
            this.dataColumn3.ColumnName = "结算方式ID";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dataTable1.TableName = "ExRate";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "退税率";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "买断汇率";
            this.dataColumn2.DataType = typeof(double);
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(9, 189);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 16);
            this.label17.TabIndex = 64;
            this.label17.Text = "其他物流费用";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnl12);
            this.groupBox1.Controls.Add(this.pnl_set_3);
            this.groupBox1.Controls.Add(this.pnl_set_2);
            this.groupBox1.Controls.Add(this.pnl_set_1);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Location = new System.Drawing.Point(446, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(465, 588);
            this.groupBox1.TabIndex = 336;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "结算设置";
            // 
            // pnl12
            // 
            this.pnl12.Controls.Add(this.infoExtraChargeItem);
            this.pnl12.Controls.Add(this.infoExtraCharge);
            this.pnl12.Controls.Add(this.label14);
            this.pnl12.Controls.Add(this.label12);
            this.pnl12.Controls.Add(this.infoMaxAmount);
            this.pnl12.Controls.Add(this.label8);
            this.pnl12.Controls.Add(this.infoMinAmount);
            this.pnl12.Controls.Add(this.label3);
            this.pnl12.Location = new System.Drawing.Point(9, 41);
            this.pnl12.Name = "pnl12";
            this.pnl12.Size = new System.Drawing.Size(448, 53);
            this.pnl12.TabIndex = 118;
            // 
            // infoExtraChargeItem
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.infoExtraChargeItem.Appearance = appearance13;
            this.infoExtraChargeItem.BackColor = System.Drawing.Color.White;
            this.infoExtraChargeItem.Location = new System.Drawing.Point(270, 28);
            this.infoExtraChargeItem.Name = "infoExtraChargeItem";
            this.infoExtraChargeItem.Size = new System.Drawing.Size(168, 22);
            this.infoExtraChargeItem.TabIndex = 63;
            // 
            // infoExtraCharge
            // 
            this.infoExtraCharge.Location = new System.Drawing.Point(78, 29);
            this.infoExtraCharge.MaskInput = "{double:9.2}";
            this.infoExtraCharge.Name = "infoExtraCharge";
            this.infoExtraCharge.NullText = "-";
            this.infoExtraCharge.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoExtraCharge.PromptChar = ' ';
            this.infoExtraCharge.Size = new System.Drawing.Size(84, 22);
            this.infoExtraCharge.TabIndex = 49;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(168, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(98, 19);
            this.label14.TabIndex = 62;
            this.label14.Text = "附加费开票项目";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(4, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 19);
            this.label12.TabIndex = 50;
            this.label12.Text = "附加费";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoMaxAmount
            // 
            this.infoMaxAmount.Location = new System.Drawing.Point(270, 1);
            this.infoMaxAmount.MaskInput = "{double:9.2}";
            this.infoMaxAmount.Name = "infoMaxAmount";
            this.infoMaxAmount.Nullable = true;
            this.infoMaxAmount.NullText = "-";
            this.infoMaxAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoMaxAmount.PromptChar = ' ';
            this.infoMaxAmount.Size = new System.Drawing.Size(84, 22);
            this.infoMaxAmount.TabIndex = 36;
            this.infoMaxAmount.Value = null;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(196, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 19);
            this.label8.TabIndex = 37;
            this.label8.Text = "最高收费";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoMinAmount
            // 
            this.infoMinAmount.Location = new System.Drawing.Point(78, 2);
            this.infoMinAmount.MaskInput = "{double:9.2}";
            this.infoMinAmount.Name = "infoMinAmount";
            this.infoMinAmount.Nullable = true;
            this.infoMinAmount.NullText = "-";
            this.infoMinAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoMinAmount.PromptChar = ' ';
            this.infoMinAmount.Size = new System.Drawing.Size(84, 22);
            this.infoMinAmount.TabIndex = 2;
            this.infoMinAmount.Value = null;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(4, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 19);
            this.label3.TabIndex = 35;
            this.label3.Text = "最低收费";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnl_set_3
            // 
            this.pnl_set_3.Controls.Add(this.ultGrid2);
            this.pnl_set_3.Controls.Add(this.infoStartAmount);
            this.pnl_set_3.Controls.Add(this.label25);
            this.pnl_set_3.Controls.Add(this.infoExRateMax100);
            this.pnl_set_3.Controls.Add(this.label22);
            this.pnl_set_3.Controls.Add(this.infoExRateMin100);
            this.pnl_set_3.Controls.Add(this.label21);
            this.pnl_set_3.Location = new System.Drawing.Point(9, 271);
            this.pnl_set_3.Name = "pnl_set_3";
            this.pnl_set_3.Size = new System.Drawing.Size(448, 311);
            this.pnl_set_3.TabIndex = 64;
            this.pnl_set_3.TabStop = false;
            this.pnl_set_3.Text = "换汇成本设置";
            // 
            // ultGrid2
            // 
            this.ultGrid2.DataMember = "ExRate";
            this.ultGrid2.DataSource = this.ds;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid2.DisplayLayout.Appearance = appearance14;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Width = 83;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Width = 98;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9});
            this.ultGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid2.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ultGrid2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid2.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ultGrid2.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid2.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid2.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ultGrid2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid2.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid2.DisplayLayout.Override.CellAppearance = appearance21;
            this.ultGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGrid2.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid2.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.ultGrid2.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ultGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid2.DisplayLayout.Override.RowAppearance = appearance24;
            this.ultGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid2.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ultGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid2.Location = new System.Drawing.Point(20, 72);
            this.ultGrid2.Name = "ultGrid2";
            this.ultGrid2.Size = new System.Drawing.Size(418, 233);
            this.ultGrid2.TabIndex = 47;
            this.ultGrid2.Text = "ultraGrid1";
            // 
            // infoStartAmount
            // 
            this.infoStartAmount.Location = new System.Drawing.Point(270, 17);
            this.infoStartAmount.MaskInput = "{double:9.2}";
            this.infoStartAmount.Name = "infoStartAmount";
            this.infoStartAmount.Nullable = true;
            this.infoStartAmount.NullText = "-";
            this.infoStartAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoStartAmount.PromptChar = ' ';
            this.infoStartAmount.Size = new System.Drawing.Size(85, 22);
            this.infoStartAmount.TabIndex = 45;
            // 
            // label25
            // 
            this.label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label25.Location = new System.Drawing.Point(184, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(81, 19);
            this.label25.TabIndex = 46;
            this.label25.Text = "买断起点金额";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoExRateMax100
            // 
            this.infoExRateMax100.Location = new System.Drawing.Point(77, 44);
            this.infoExRateMax100.MaskInput = "{double:9.4}";
            this.infoExRateMax100.Name = "infoExRateMax100";
            this.infoExRateMax100.Nullable = true;
            this.infoExRateMax100.NullText = "-";
            this.infoExRateMax100.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoExRateMax100.PromptChar = ' ';
            this.infoExRateMax100.Size = new System.Drawing.Size(85, 22);
            this.infoExRateMax100.TabIndex = 41;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Location = new System.Drawing.Point(4, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(68, 19);
            this.label22.TabIndex = 42;
            this.label22.Text = "汇率上限";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoExRateMin100
            // 
            this.infoExRateMin100.Location = new System.Drawing.Point(77, 17);
            this.infoExRateMin100.MaskInput = "{double:9.4}";
            this.infoExRateMin100.Name = "infoExRateMin100";
            this.infoExRateMin100.Nullable = true;
            this.infoExRateMin100.NullText = "-";
            this.infoExRateMin100.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoExRateMin100.PromptChar = ' ';
            this.infoExRateMin100.Size = new System.Drawing.Size(85, 22);
            this.infoExRateMin100.TabIndex = 39;
            // 
            // label21
            // 
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Location = new System.Drawing.Point(4, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 19);
            this.label21.TabIndex = 40;
            this.label21.Text = "汇率下限";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnl_set_2
            // 
            this.pnl_set_2.Controls.Add(this.label29);
            this.pnl_set_2.Controls.Add(this.infoUnitCurrency4);
            this.pnl_set_2.Controls.Add(this.info100UnitCNY4);
            this.pnl_set_2.Controls.Add(this.label28);
            this.pnl_set_2.Controls.Add(this.infoUnitCurrency3);
            this.pnl_set_2.Controls.Add(this.info100UnitCNY3);
            this.pnl_set_2.Controls.Add(this.label20);
            this.pnl_set_2.Controls.Add(this.infoUnitCurrency2);
            this.pnl_set_2.Controls.Add(this.info100UnitCNY2);
            this.pnl_set_2.Controls.Add(this.label10);
            this.pnl_set_2.Controls.Add(this.infoUnitCurrency);
            this.pnl_set_2.Controls.Add(this.info100UnitCNY);
            this.pnl_set_2.Location = new System.Drawing.Point(9, 187);
            this.pnl_set_2.Name = "pnl_set_2";
            this.pnl_set_2.Size = new System.Drawing.Size(448, 76);
            this.pnl_set_2.TabIndex = 47;
            this.pnl_set_2.TabStop = false;
            this.pnl_set_2.Text = "外币金额设置(每100单位外币)";
            // 
            // label29
            // 
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(199, 49);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(68, 19);
            this.label29.TabIndex = 132;
            this.label29.Text = "币种4";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUnitCurrency4
            // 
            this.infoUnitCurrency4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoUnitCurrency4.Location = new System.Drawing.Point(271, 46);
            this.infoUnitCurrency4.Name = "infoUnitCurrency4";
            this.infoUnitCurrency4.Size = new System.Drawing.Size(66, 22);
            this.infoUnitCurrency4.TabIndex = 131;
            // 
            // info100UnitCNY4
            // 
            this.info100UnitCNY4.Location = new System.Drawing.Point(336, 46);
            this.info100UnitCNY4.Name = "info100UnitCNY4";
            this.info100UnitCNY4.Nullable = true;
            this.info100UnitCNY4.NullText = "-";
            this.info100UnitCNY4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.info100UnitCNY4.PromptChar = ' ';
            this.info100UnitCNY4.Size = new System.Drawing.Size(57, 22);
            this.info100UnitCNY4.TabIndex = 130;
            // 
            // label28
            // 
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(4, 51);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(68, 19);
            this.label28.TabIndex = 129;
            this.label28.Text = "币种3";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUnitCurrency3
            // 
            this.infoUnitCurrency3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoUnitCurrency3.Location = new System.Drawing.Point(76, 47);
            this.infoUnitCurrency3.Name = "infoUnitCurrency3";
            this.infoUnitCurrency3.Size = new System.Drawing.Size(66, 22);
            this.infoUnitCurrency3.TabIndex = 128;
            // 
            // info100UnitCNY3
            // 
            this.info100UnitCNY3.Location = new System.Drawing.Point(141, 47);
            this.info100UnitCNY3.Name = "info100UnitCNY3";
            this.info100UnitCNY3.Nullable = true;
            this.info100UnitCNY3.NullText = "-";
            this.info100UnitCNY3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.info100UnitCNY3.PromptChar = ' ';
            this.info100UnitCNY3.Size = new System.Drawing.Size(57, 22);
            this.info100UnitCNY3.TabIndex = 127;
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(199, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 19);
            this.label20.TabIndex = 126;
            this.label20.Text = "币种2";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUnitCurrency2
            // 
            this.infoUnitCurrency2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoUnitCurrency2.Location = new System.Drawing.Point(271, 19);
            this.infoUnitCurrency2.Name = "infoUnitCurrency2";
            this.infoUnitCurrency2.Size = new System.Drawing.Size(66, 22);
            this.infoUnitCurrency2.TabIndex = 125;
            // 
            // info100UnitCNY2
            // 
            this.info100UnitCNY2.Location = new System.Drawing.Point(336, 19);
            this.info100UnitCNY2.Name = "info100UnitCNY2";
            this.info100UnitCNY2.Nullable = true;
            this.info100UnitCNY2.NullText = "-";
            this.info100UnitCNY2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.info100UnitCNY2.PromptChar = ' ';
            this.info100UnitCNY2.Size = new System.Drawing.Size(57, 22);
            this.info100UnitCNY2.TabIndex = 124;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(4, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 19);
            this.label10.TabIndex = 123;
            this.label10.Text = "币种1";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUnitCurrency
            // 
            this.infoUnitCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoUnitCurrency.Location = new System.Drawing.Point(76, 20);
            this.infoUnitCurrency.Name = "infoUnitCurrency";
            this.infoUnitCurrency.Size = new System.Drawing.Size(66, 22);
            this.infoUnitCurrency.TabIndex = 120;
            // 
            // info100UnitCNY
            // 
            this.info100UnitCNY.Location = new System.Drawing.Point(141, 20);
            this.info100UnitCNY.Name = "info100UnitCNY";
            this.info100UnitCNY.Nullable = true;
            this.info100UnitCNY.NullText = "-";
            this.info100UnitCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.info100UnitCNY.PromptChar = ' ';
            this.info100UnitCNY.Size = new System.Drawing.Size(57, 22);
            this.info100UnitCNY.TabIndex = 39;
            // 
            // pnl_set_1
            // 
            this.pnl_set_1.Controls.Add(this.infoSettleRate2Currency);
            this.pnl_set_1.Controls.Add(this.infoSettleRate2Amount);
            this.pnl_set_1.Controls.Add(this.label16);
            this.pnl_set_1.Controls.Add(this.labSettleRate2);
            this.pnl_set_1.Controls.Add(this.infoSettleRate2);
            this.pnl_set_1.Controls.Add(this.infoExRateCategory);
            this.pnl_set_1.Controls.Add(this.label15);
            this.pnl_set_1.Controls.Add(this.labSettleRate);
            this.pnl_set_1.Controls.Add(this.infoSettleRate);
            this.pnl_set_1.Location = new System.Drawing.Point(9, 97);
            this.pnl_set_1.Name = "pnl_set_1";
            this.pnl_set_1.Size = new System.Drawing.Size(448, 82);
            this.pnl_set_1.TabIndex = 46;
            this.pnl_set_1.TabStop = false;
            this.pnl_set_1.Text = "代理费率设置";
            // 
            // infoExRateCategory
            // 
            this.infoExRateCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoExRateCategory.Location = new System.Drawing.Point(291, 18);
            this.infoExRateCategory.Name = "infoExRateCategory";
            this.infoExRateCategory.Size = new System.Drawing.Size(147, 22);
            this.infoExRateCategory.TabIndex = 112;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(217, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 19);
            this.label15.TabIndex = 42;
            this.label15.Text = "汇率类型";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labSettleRate
            // 
            this.labSettleRate.ForeColor = System.Drawing.Color.Red;
            this.labSettleRate.Location = new System.Drawing.Point(3, 23);
            this.labSettleRate.Name = "labSettleRate";
            this.labSettleRate.Size = new System.Drawing.Size(83, 19);
            this.labSettleRate.TabIndex = 40;
            this.labSettleRate.Text = "代理费率1[%]";
            this.labSettleRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoSettleRate
            // 
            this.infoSettleRate.Location = new System.Drawing.Point(92, 19);
            this.infoSettleRate.MaskInput = "{double:9.4}";
            this.infoSettleRate.Name = "infoSettleRate";
            this.infoSettleRate.Nullable = true;
            this.infoSettleRate.NullText = "-";
            this.infoSettleRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoSettleRate.PromptChar = ' ';
            this.infoSettleRate.Size = new System.Drawing.Size(85, 22);
            this.infoSettleRate.TabIndex = 39;
            this.infoSettleRate.Value = null;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(13, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 19);
            this.label11.TabIndex = 38;
            this.label11.Text = "结算方式";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.infoSettleCategory3);
            this.panel2.Controls.Add(this.infoSettleCategory2);
            this.panel2.Controls.Add(this.infoSettleCategory1);
            this.panel2.Location = new System.Drawing.Point(87, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(360, 22);
            this.panel2.TabIndex = 1;
            // 
            // infoSettleCategory3
            // 
            this.infoSettleCategory3.AutoSize = true;
            this.infoSettleCategory3.Location = new System.Drawing.Point(170, 2);
            this.infoSettleCategory3.Name = "infoSettleCategory3";
            this.infoSettleCategory3.Size = new System.Drawing.Size(73, 17);
            this.infoSettleCategory3.TabIndex = 2;
            this.infoSettleCategory3.Text = "换汇成本";
            this.infoSettleCategory3.UseVisualStyleBackColor = true;
            // 
            // infoSettleCategory2
            // 
            this.infoSettleCategory2.AutoSize = true;
            this.infoSettleCategory2.Location = new System.Drawing.Point(87, 2);
            this.infoSettleCategory2.Name = "infoSettleCategory2";
            this.infoSettleCategory2.Size = new System.Drawing.Size(73, 17);
            this.infoSettleCategory2.TabIndex = 1;
            this.infoSettleCategory2.Text = "外币金额";
            this.infoSettleCategory2.UseVisualStyleBackColor = true;
            // 
            // infoSettleCategory1
            // 
            this.infoSettleCategory1.AutoSize = true;
            this.infoSettleCategory1.Location = new System.Drawing.Point(6, 2);
            this.infoSettleCategory1.Name = "infoSettleCategory1";
            this.infoSettleCategory1.Size = new System.Drawing.Size(73, 17);
            this.infoSettleCategory1.TabIndex = 0;
            this.infoSettleCategory1.Text = "代理费率";
            this.infoSettleCategory1.UseVisualStyleBackColor = true;
            // 
            // gpbBasic
            // 
            this.gpbBasic.Controls.Add(this.infoCreditPay);
            this.gpbBasic.Controls.Add(this.label30);
            this.gpbBasic.Controls.Add(this.infoCurrency);
            this.gpbBasic.Controls.Add(this.label24);
            this.gpbBasic.Controls.Add(this.infoProfitCenter);
            this.gpbBasic.Controls.Add(this.label19);
            this.gpbBasic.Controls.Add(this.infoCustomer);
            this.gpbBasic.Controls.Add(this.label7);
            this.gpbBasic.Controls.Add(this.infoCompany);
            this.gpbBasic.Controls.Add(this.label4);
            this.gpbBasic.Controls.Add(this.infoRefundCategory);
            this.gpbBasic.Controls.Add(this.label27);
            this.gpbBasic.Controls.Add(this.panel5);
            this.gpbBasic.Controls.Add(this.label26);
            this.gpbBasic.Controls.Add(this.panel4);
            this.gpbBasic.Controls.Add(this.label23);
            this.gpbBasic.Controls.Add(this.panel3);
            this.gpbBasic.Controls.Add(this.label18);
            this.gpbBasic.Controls.Add(this.label13);
            this.gpbBasic.Controls.Add(this.label1);
            this.gpbBasic.Controls.Add(this.infoBeginDate);
            this.gpbBasic.Controls.Add(this.label2);
            this.gpbBasic.Controls.Add(this.infoEndDate);
            this.gpbBasic.Controls.Add(this.lbOperatorDepartment);
            this.gpbBasic.Controls.Add(this.infoOperatorDepartment);
            this.gpbBasic.Controls.Add(this.infoCancelReason);
            this.gpbBasic.Controls.Add(this.label40);
            this.gpbBasic.Controls.Add(this.label6);
            this.gpbBasic.Controls.Add(this.infoID);
            this.gpbBasic.Controls.Add(this.infoOperatorUser);
            this.gpbBasic.Controls.Add(this.infoCompanyNo);
            this.gpbBasic.Controls.Add(this.label5);
            this.gpbBasic.Controls.Add(this.infoCustomerNo);
            this.gpbBasic.Controls.Add(this.labCustomerAgreementNo);
            this.gpbBasic.Controls.Add(this.label9);
            this.gpbBasic.Controls.Add(this.infoRemark);
            this.gpbBasic.Location = new System.Drawing.Point(10, 3);
            this.gpbBasic.Name = "gpbBasic";
            this.gpbBasic.Size = new System.Drawing.Size(431, 373);
            this.gpbBasic.TabIndex = 335;
            this.gpbBasic.TabStop = false;
            this.gpbBasic.Text = "基本信息";
            // 
            // infoCreditPay
            // 
            this.infoCreditPay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCreditPay.Location = new System.Drawing.Point(81, 267);
            this.infoCreditPay.Name = "infoCreditPay";
            this.infoCreditPay.Size = new System.Drawing.Size(120, 22);
            this.infoCreditPay.TabIndex = 134;
            // 
            // label30
            // 
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(9, 271);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(68, 19);
            this.label30.TabIndex = 133;
            this.label30.Text = "垫付选项";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCurrency
            // 
            this.infoCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCurrency.Location = new System.Drawing.Point(298, 18);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(120, 22);
            this.infoCurrency.TabIndex = 132;
            // 
            // label24
            // 
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(224, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 19);
            this.label24.TabIndex = 131;
            this.label24.Text = "默认币种";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoProfitCenter
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            this.infoProfitCenter.Appearance = appearance26;
            this.infoProfitCenter.BackColor = System.Drawing.Color.White;
            this.infoProfitCenter.Location = new System.Drawing.Point(82, 96);
            this.infoProfitCenter.Name = "infoProfitCenter";
            this.infoProfitCenter.Size = new System.Drawing.Size(336, 22);
            this.infoProfitCenter.TabIndex = 130;
            // 
            // label19
            // 
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(10, 99);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 19);
            this.label19.TabIndex = 129;
            this.label19.Text = "利润中心";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            appearance27.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance27;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(82, 70);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(336, 22);
            this.infoCustomer.TabIndex = 128;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(10, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 15);
            this.label7.TabIndex = 127;
            this.label7.Text = "客户名称";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCompany.Location = new System.Drawing.Point(82, 44);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(336, 22);
            this.infoCompany.TabIndex = 126;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(10, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 15);
            this.label4.TabIndex = 125;
            this.label4.Text = " 所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRefundCategory
            // 
            this.infoRefundCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoRefundCategory.Location = new System.Drawing.Point(82, 155);
            this.infoRefundCategory.Name = "infoRefundCategory";
            this.infoRefundCategory.Size = new System.Drawing.Size(120, 22);
            this.infoRefundCategory.TabIndex = 123;
            // 
            // label27
            // 
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(10, 159);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(68, 19);
            this.label27.TabIndex = 122;
            this.label27.Text = "退税类型";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.infoAdvancePayments_False);
            this.panel5.Controls.Add(this.infoAdvancePayments_True);
            this.panel5.Location = new System.Drawing.Point(299, 155);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(119, 24);
            this.panel5.TabIndex = 121;
            // 
            // infoAdvancePayments_False
            // 
            this.infoAdvancePayments_False.AutoSize = true;
            this.infoAdvancePayments_False.Location = new System.Drawing.Point(63, 4);
            this.infoAdvancePayments_False.Name = "infoAdvancePayments_False";
            this.infoAdvancePayments_False.Size = new System.Drawing.Size(37, 17);
            this.infoAdvancePayments_False.TabIndex = 1;
            this.infoAdvancePayments_False.Text = "否";
            this.infoAdvancePayments_False.UseVisualStyleBackColor = true;
            // 
            // infoAdvancePayments_True
            // 
            this.infoAdvancePayments_True.AutoSize = true;
            this.infoAdvancePayments_True.Location = new System.Drawing.Point(6, 4);
            this.infoAdvancePayments_True.Name = "infoAdvancePayments_True";
            this.infoAdvancePayments_True.Size = new System.Drawing.Size(37, 17);
            this.infoAdvancePayments_True.TabIndex = 0;
            this.infoAdvancePayments_True.Text = "是";
            this.infoAdvancePayments_True.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(228, 159);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 19);
            this.label26.TabIndex = 120;
            this.label26.Text = "有预付款";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.infoCommission_False);
            this.panel4.Controls.Add(this.infoCommission_True);
            this.panel4.Location = new System.Drawing.Point(299, 125);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(119, 24);
            this.panel4.TabIndex = 117;
            // 
            // infoCommission_False
            // 
            this.infoCommission_False.AutoSize = true;
            this.infoCommission_False.Location = new System.Drawing.Point(63, 4);
            this.infoCommission_False.Name = "infoCommission_False";
            this.infoCommission_False.Size = new System.Drawing.Size(37, 17);
            this.infoCommission_False.TabIndex = 1;
            this.infoCommission_False.Text = "否";
            this.infoCommission_False.UseVisualStyleBackColor = true;
            // 
            // infoCommission_True
            // 
            this.infoCommission_True.AutoSize = true;
            this.infoCommission_True.Location = new System.Drawing.Point(6, 4);
            this.infoCommission_True.Name = "infoCommission_True";
            this.infoCommission_True.Size = new System.Drawing.Size(37, 17);
            this.infoCommission_True.TabIndex = 0;
            this.infoCommission_True.Text = "是";
            this.infoCommission_True.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(228, 130);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 15);
            this.label23.TabIndex = 116;
            this.label23.Text = "支付佣金";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.infoBusinessCategory8);
            this.panel3.Controls.Add(this.infoBusinessCategory7);
            this.panel3.Location = new System.Drawing.Point(82, 125);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(119, 24);
            this.panel3.TabIndex = 113;
            // 
            // infoBusinessCategory8
            // 
            this.infoBusinessCategory8.AutoSize = true;
            this.infoBusinessCategory8.Location = new System.Drawing.Point(63, 4);
            this.infoBusinessCategory8.Name = "infoBusinessCategory8";
            this.infoBusinessCategory8.Size = new System.Drawing.Size(49, 17);
            this.infoBusinessCategory8.TabIndex = 1;
            this.infoBusinessCategory8.Text = "自营";
            this.infoBusinessCategory8.UseVisualStyleBackColor = true;
            // 
            // infoBusinessCategory7
            // 
            this.infoBusinessCategory7.AutoSize = true;
            this.infoBusinessCategory7.Location = new System.Drawing.Point(6, 4);
            this.infoBusinessCategory7.Name = "infoBusinessCategory7";
            this.infoBusinessCategory7.Size = new System.Drawing.Size(49, 17);
            this.infoBusinessCategory7.TabIndex = 0;
            this.infoBusinessCategory7.Text = "代理";
            this.infoBusinessCategory7.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(10, 129);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 19);
            this.label18.TabIndex = 112;
            this.label18.Text = "业务类型";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(10, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 15);
            this.label13.TabIndex = 33;
            this.label13.Text = "协议ID";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(10, 216);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "起始日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBeginDate
            // 
            this.infoBeginDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoBeginDate.Location = new System.Drawing.Point(82, 212);
            this.infoBeginDate.Name = "infoBeginDate";
            this.infoBeginDate.Size = new System.Drawing.Size(120, 22);
            this.infoBeginDate.TabIndex = 71;
            this.infoBeginDate.Value = null;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(233, 217);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "结束日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoEndDate
            // 
            this.infoEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoEndDate.Location = new System.Drawing.Point(299, 212);
            this.infoEndDate.Name = "infoEndDate";
            this.infoEndDate.Size = new System.Drawing.Size(120, 22);
            this.infoEndDate.TabIndex = 72;
            this.infoEndDate.Value = null;
            // 
            // lbOperatorDepartment
            // 
            this.lbOperatorDepartment.ForeColor = System.Drawing.Color.Red;
            this.lbOperatorDepartment.Location = new System.Drawing.Point(223, 242);
            this.lbOperatorDepartment.Name = "lbOperatorDepartment";
            this.lbOperatorDepartment.Size = new System.Drawing.Size(73, 16);
            this.lbOperatorDepartment.TabIndex = 42;
            this.lbOperatorDepartment.Text = "操作部门";
            this.lbOperatorDepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoOperatorDepartment
            // 
            this.infoOperatorDepartment.Location = new System.Drawing.Point(299, 239);
            this.infoOperatorDepartment.Name = "infoOperatorDepartment";
            this.infoOperatorDepartment.ReadOnly = true;
            this.infoOperatorDepartment.Size = new System.Drawing.Size(120, 22);
            this.infoOperatorDepartment.TabIndex = 82;
            this.infoOperatorDepartment.TabStop = false;
            // 
            // infoCancelReason
            // 
            this.infoCancelReason.Location = new System.Drawing.Point(82, 333);
            this.infoCancelReason.Multiline = true;
            this.infoCancelReason.Name = "infoCancelReason";
            this.infoCancelReason.ReadOnly = true;
            this.infoCancelReason.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoCancelReason.Size = new System.Drawing.Size(337, 34);
            this.infoCancelReason.TabIndex = 111;
            this.infoCancelReason.TabStop = false;
            this.infoCancelReason.Visible = false;
            // 
            // label40
            // 
            this.label40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label40.Location = new System.Drawing.Point(8, 333);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(68, 15);
            this.label40.TabIndex = 51;
            this.label40.Text = "中止原因";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label40.Visible = false;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(10, 243);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 15);
            this.label6.TabIndex = 40;
            this.label6.Text = " 操作人";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoID
            // 
            this.infoID.Location = new System.Drawing.Point(82, 18);
            this.infoID.Name = "infoID";
            this.infoID.ReadOnly = true;
            this.infoID.Size = new System.Drawing.Size(120, 22);
            this.infoID.TabIndex = 11;
            this.infoID.TabStop = false;
            // 
            // infoOperatorUser
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Appearance = appearance28;
            this.infoOperatorUser.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Location = new System.Drawing.Point(82, 239);
            this.infoOperatorUser.Name = "infoOperatorUser";
            this.infoOperatorUser.ReadOnly = true;
            this.infoOperatorUser.Size = new System.Drawing.Size(120, 22);
            this.infoOperatorUser.TabIndex = 81;
            // 
            // infoCompanyNo
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            this.infoCompanyNo.Appearance = appearance29;
            this.infoCompanyNo.BackColor = System.Drawing.Color.White;
            this.infoCompanyNo.Location = new System.Drawing.Point(299, 184);
            this.infoCompanyNo.Name = "infoCompanyNo";
            this.infoCompanyNo.Size = new System.Drawing.Size(119, 22);
            this.infoCompanyNo.TabIndex = 62;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(226, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 19);
            this.label5.TabIndex = 38;
            this.label5.Text = "公司协议号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerNo
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            this.infoCustomerNo.Appearance = appearance30;
            this.infoCustomerNo.BackColor = System.Drawing.Color.White;
            this.infoCustomerNo.Location = new System.Drawing.Point(82, 184);
            this.infoCustomerNo.Name = "infoCustomerNo";
            this.infoCustomerNo.Size = new System.Drawing.Size(120, 22);
            this.infoCustomerNo.TabIndex = 61;
            // 
            // labCustomerAgreementNo
            // 
            this.labCustomerAgreementNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labCustomerAgreementNo.Location = new System.Drawing.Point(10, 187);
            this.labCustomerAgreementNo.Name = "labCustomerAgreementNo";
            this.labCustomerAgreementNo.Size = new System.Drawing.Size(68, 19);
            this.labCustomerAgreementNo.TabIndex = 34;
            this.labCustomerAgreementNo.Text = "客户协议号";
            this.labCustomerAgreementNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(10, 295);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 15);
            this.label9.TabIndex = 44;
            this.label9.Text = "备注";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            appearance31.BackColor = System.Drawing.Color.White;
            this.infoRemark.Appearance = appearance31;
            this.infoRemark.BackColor = System.Drawing.Color.White;
            this.infoRemark.Location = new System.Drawing.Point(82, 295);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(337, 27);
            this.infoRemark.TabIndex = 91;
            // 
            // labSettleRate2
            // 
            this.labSettleRate2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labSettleRate2.Location = new System.Drawing.Point(3, 51);
            this.labSettleRate2.Name = "labSettleRate2";
            this.labSettleRate2.Size = new System.Drawing.Size(83, 19);
            this.labSettleRate2.TabIndex = 114;
            this.labSettleRate2.Text = "代理费率2[%]";
            this.labSettleRate2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoSettleRate2
            // 
            this.infoSettleRate2.Location = new System.Drawing.Point(92, 47);
            this.infoSettleRate2.MaskInput = "{double:9.4}";
            this.infoSettleRate2.Name = "infoSettleRate2";
            this.infoSettleRate2.Nullable = true;
            this.infoSettleRate2.NullText = "-";
            this.infoSettleRate2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoSettleRate2.PromptChar = ' ';
            this.infoSettleRate2.Size = new System.Drawing.Size(85, 22);
            this.infoSettleRate2.TabIndex = 113;
            this.infoSettleRate2.Value = null;
            // 
            // infoSettleRate2Amount
            // 
            this.infoSettleRate2Amount.Location = new System.Drawing.Point(358, 48);
            this.infoSettleRate2Amount.MaskInput = "{double:9.2}";
            this.infoSettleRate2Amount.Name = "infoSettleRate2Amount";
            this.infoSettleRate2Amount.Nullable = true;
            this.infoSettleRate2Amount.NullText = "-";
            this.infoSettleRate2Amount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoSettleRate2Amount.PromptChar = ' ';
            this.infoSettleRate2Amount.Size = new System.Drawing.Size(84, 22);
            this.infoSettleRate2Amount.TabIndex = 115;
            this.infoSettleRate2Amount.Value = null;
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(186, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(103, 19);
            this.label16.TabIndex = 116;
            this.label16.Text = "费率2的起点金额";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoSettleRate2Currency
            // 
            this.infoSettleRate2Currency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoSettleRate2Currency.Location = new System.Drawing.Point(291, 48);
            this.infoSettleRate2Currency.Name = "infoSettleRate2Currency";
            this.infoSettleRate2Currency.Size = new System.Drawing.Size(66, 22);
            this.infoSettleRate2Currency.TabIndex = 121;
            // 
            // frmAgreementEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 657);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAgreementEdit";
            this.Text = "出口协议";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.pnl12.ResumeLayout(false);
            this.pnl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoExtraChargeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExtraCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMaxAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMinAmount)).EndInit();
            this.pnl_set_3.ResumeLayout(false);
            this.pnl_set_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStartAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExRateMax100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExRateMin100)).EndInit();
            this.pnl_set_2.ResumeLayout(false);
            this.pnl_set_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitCurrency4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitCNY4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitCurrency3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitCNY3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitCurrency2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitCNY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitCNY)).EndInit();
            this.pnl_set_1.ResumeLayout(false);
            this.pnl_set_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoExRateCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSettleRate)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gpbBasic.ResumeLayout(false);
            this.gpbBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreditPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRefundCategory)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBeginDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSettleRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSettleRate2Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSettleRate2Currency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton infoOtherCharge3;
        private System.Windows.Forms.RadioButton infoOtherCharge2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoExtraChargeItem;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoExtraCharge;
        private System.Windows.Forms.GroupBox pnl_set_2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor info100UnitCNY;
        private System.Windows.Forms.GroupBox pnl_set_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoExRateCategory;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label labSettleRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSettleRate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoMaxAmount;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoMinAmount;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton infoSettleCategory2;
        private System.Windows.Forms.RadioButton infoSettleCategory1;
        private System.Windows.Forms.GroupBox gpbBasic;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton infoCommission_False;
        private System.Windows.Forms.RadioButton infoCommission_True;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton infoBusinessCategory8;
        private System.Windows.Forms.RadioButton infoBusinessCategory7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoBeginDate;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoEndDate;
        private System.Windows.Forms.Label lbOperatorDepartment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoOperatorDepartment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCancelReason;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoOperatorUser;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyNo;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerNo;
        private System.Windows.Forms.Label labCustomerAgreementNo;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Windows.Forms.GroupBox pnl_set_3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoExRateMax100;
        private System.Windows.Forms.Label label22;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoExRateMin100;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton infoSettleCategory3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoStartAmount;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel pnl12;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid2;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.Label label29;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoUnitCurrency4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor info100UnitCNY4;
        private System.Windows.Forms.Label label28;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoUnitCurrency3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor info100UnitCNY3;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoUnitCurrency2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor info100UnitCNY2;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoUnitCurrency;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
        private System.Windows.Forms.Label label24;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoProfitCenter;
        private System.Windows.Forms.Label label19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRefundCategory;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton infoAdvancePayments_False;
        private System.Windows.Forms.RadioButton infoAdvancePayments_True;
        private System.Windows.Forms.Label label26;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCreditPay;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label labSettleRate2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSettleRate2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSettleRate2Amount;
        private System.Windows.Forms.Label label16;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoSettleRate2Currency;


    }
}
