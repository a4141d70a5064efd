namespace Galaxy.Client.Garvetor.Others
{
    partial class frmContractNeimaoEdit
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_NeimaoGoodsIn", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户拼音");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("剩余数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货物名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货物描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户合同号");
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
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
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.infoNetWT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label28 = new System.Windows.Forms.Label();
            this.infoGrossWT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label29 = new System.Windows.Forms.Label();
            this.infoMEAS = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.infoPackCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label25 = new System.Windows.Forms.Label();
            this.infoContainerNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.infoBillNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSeller = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultCompanyContractNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.ultUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultBuyer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtBuyerInfo = new System.Windows.Forms.TextBox();
            this.pnlBusiness = new System.Windows.Forms.Panel();
            this.rdoBusiness5 = new System.Windows.Forms.RadioButton();
            this.rdoBusiness6 = new System.Windows.Forms.RadioButton();
            this.txtInsuranceTerm = new System.Windows.Forms.TextBox();
            this.txtShipmentTime = new System.Windows.Forms.TextBox();
            this.txtPaymentTerms = new System.Windows.Forms.TextBox();
            this.txtSignPlace = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSellerInfo = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPacking = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtShippingMarks = new System.Windows.Forms.TextBox();
            this.txtDeparture = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.ultAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTransac = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtContract = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.cboCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCustomerContractNo = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.ds = new dsOther();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNetWT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrossWT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMEAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPackCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContainerNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCompanyContractNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultBuyer)).BeginInit();
            this.pnlBusiness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.infoNetWT);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.infoGrossWT);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.infoMEAS);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.infoPackCount);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.infoContainerNo);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.infoBillNo);
            this.panel1.Controls.Add(this.txtSeller);
            this.panel1.Controls.Add(this.ultCompanyContractNo);
            this.panel1.Controls.Add(this.cboCompany);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.ultUser);
            this.panel1.Controls.Add(this.ultCustomer);
            this.panel1.Controls.Add(this.ultBuyer);
            this.panel1.Controls.Add(this.txtBuyerInfo);
            this.panel1.Controls.Add(this.pnlBusiness);
            this.panel1.Controls.Add(this.txtInsuranceTerm);
            this.panel1.Controls.Add(this.txtShipmentTime);
            this.panel1.Controls.Add(this.txtPaymentTerms);
            this.panel1.Controls.Add(this.txtSignPlace);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtSellerInfo);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.txtDestination);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtPacking);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtShippingMarks);
            this.panel1.Controls.Add(this.txtDeparture);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.txtRemark);
            this.panel1.Controls.Add(this.ultAmount);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cboTransac);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.dtContract);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.cboCurrency);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtCustomerContractNo);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel1.Size = new System.Drawing.Size(1031, 494);
            this.panel1.Controls.SetChildIndex(this.label27, 0);
            this.panel1.Controls.SetChildIndex(this.txtCustomerContractNo, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.label14, 0);
            this.panel1.Controls.SetChildIndex(this.cboCurrency, 0);
            this.panel1.Controls.SetChildIndex(this.label15, 0);
            this.panel1.Controls.SetChildIndex(this.dtContract, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.label16, 0);
            this.panel1.Controls.SetChildIndex(this.label9, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.label11, 0);
            this.panel1.Controls.SetChildIndex(this.cboTransac, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.label20, 0);
            this.panel1.Controls.SetChildIndex(this.ultAmount, 0);
            this.panel1.Controls.SetChildIndex(this.txtRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label17, 0);
            this.panel1.Controls.SetChildIndex(this.label13, 0);
            this.panel1.Controls.SetChildIndex(this.txtDeparture, 0);
            this.panel1.Controls.SetChildIndex(this.txtShippingMarks, 0);
            this.panel1.Controls.SetChildIndex(this.label10, 0);
            this.panel1.Controls.SetChildIndex(this.label21, 0);
            this.panel1.Controls.SetChildIndex(this.txtPacking, 0);
            this.panel1.Controls.SetChildIndex(this.label22, 0);
            this.panel1.Controls.SetChildIndex(this.label19, 0);
            this.panel1.Controls.SetChildIndex(this.txtDestination, 0);
            this.panel1.Controls.SetChildIndex(this.label18, 0);
            this.panel1.Controls.SetChildIndex(this.txtSellerInfo, 0);
            this.panel1.Controls.SetChildIndex(this.label12, 0);
            this.panel1.Controls.SetChildIndex(this.txtSignPlace, 0);
            this.panel1.Controls.SetChildIndex(this.txtPaymentTerms, 0);
            this.panel1.Controls.SetChildIndex(this.txtShipmentTime, 0);
            this.panel1.Controls.SetChildIndex(this.txtInsuranceTerm, 0);
            this.panel1.Controls.SetChildIndex(this.pnlBusiness, 0);
            this.panel1.Controls.SetChildIndex(this.txtBuyerInfo, 0);
            this.panel1.Controls.SetChildIndex(this.ultBuyer, 0);
            this.panel1.Controls.SetChildIndex(this.ultCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.ultUser, 0);
            this.panel1.Controls.SetChildIndex(this.label23, 0);
            this.panel1.Controls.SetChildIndex(this.cboCompany, 0);
            this.panel1.Controls.SetChildIndex(this.ultCompanyContractNo, 0);
            this.panel1.Controls.SetChildIndex(this.txtSeller, 0);
            this.panel1.Controls.SetChildIndex(this.infoBillNo, 0);
            this.panel1.Controls.SetChildIndex(this.label24, 0);
            this.panel1.Controls.SetChildIndex(this.infoContainerNo, 0);
            this.panel1.Controls.SetChildIndex(this.label25, 0);
            this.panel1.Controls.SetChildIndex(this.infoPackCount, 0);
            this.panel1.Controls.SetChildIndex(this.label26, 0);
            this.panel1.Controls.SetChildIndex(this.infoMEAS, 0);
            this.panel1.Controls.SetChildIndex(this.label29, 0);
            this.panel1.Controls.SetChildIndex(this.infoGrossWT, 0);
            this.panel1.Controls.SetChildIndex(this.label28, 0);
            this.panel1.Controls.SetChildIndex(this.infoNetWT, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_NeimaoGoodsIn";
            this.ultGrid.DataSource = this.ds1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Width = 123;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 72;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Width = 56;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Width = 80;
            ultraGridColumn11.Header.VisiblePosition = 15;
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn12.Width = 146;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Width = 131;
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.Width = 65;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 13;
            ultraGridColumn16.Hidden = true;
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
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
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
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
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
            this.ultGrid.Location = new System.Drawing.Point(16, 286);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(992, 178);
            this.ultGrid.TabIndex = 494;
            this.ultGrid.Text = "合同商品";
            // 
            // ds1
            // 
            this.ds1.DataSetName = "ds";
            this.ds1.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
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
            this.dataColumn15});
            this.dataTable1.TableName = "v_NeimaoGoodsIn";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "客户名称";
            this.dataColumn0.ColumnName = "客户名称";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "客户拼音";
            this.dataColumn1.ColumnName = "客户拼音";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "编号";
            this.dataColumn2.ColumnName = "编号";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "合同ID";
            this.dataColumn3.ColumnName = "合同ID";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "客户ID";
            this.dataColumn4.ColumnName = "客户ID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "产品ID";
            this.dataColumn5.ColumnName = "产品ID";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "数量";
            this.dataColumn6.ColumnName = "数量";
            this.dataColumn6.DataType = typeof(float);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "剩余数量";
            this.dataColumn7.ColumnName = "剩余数量";
            this.dataColumn7.DataType = typeof(float);
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "单价";
            this.dataColumn8.ColumnName = "单价";
            this.dataColumn8.DataType = typeof(float);
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "总价";
            this.dataColumn9.ColumnName = "总价";
            this.dataColumn9.DataType = typeof(double);
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "备注";
            this.dataColumn10.ColumnName = "备注";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "货物名称";
            this.dataColumn11.ColumnName = "货物名称";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "货物描述";
            this.dataColumn12.ColumnName = "货物描述";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "单位";
            this.dataColumn13.ColumnName = "单位";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "公司合同号";
            this.dataColumn14.ColumnName = "公司合同号";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "客户合同号";
            this.dataColumn15.ColumnName = "客户合同号";
            // 
            // infoNetWT
            // 
            this.infoNetWT.Location = new System.Drawing.Point(275, 262);
            this.infoNetWT.Name = "infoNetWT";
            this.infoNetWT.Size = new System.Drawing.Size(118, 21);
            this.infoNetWT.TabIndex = 492;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(23, 262);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(64, 16);
            this.label28.TabIndex = 491;
            this.label28.Text = "毛重";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoGrossWT
            // 
            this.infoGrossWT.Location = new System.Drawing.Point(93, 262);
            this.infoGrossWT.Name = "infoGrossWT";
            this.infoGrossWT.Size = new System.Drawing.Size(118, 21);
            this.infoGrossWT.TabIndex = 490;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(205, 262);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(64, 16);
            this.label29.TabIndex = 493;
            this.label29.Text = "净重";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoMEAS
            // 
            this.infoMEAS.Location = new System.Drawing.Point(275, 236);
            this.infoMEAS.Name = "infoMEAS";
            this.infoMEAS.Size = new System.Drawing.Size(118, 21);
            this.infoMEAS.TabIndex = 488;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(23, 236);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(64, 16);
            this.label26.TabIndex = 487;
            this.label26.Text = "件数";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPackCount
            // 
            this.infoPackCount.Location = new System.Drawing.Point(93, 236);
            this.infoPackCount.Name = "infoPackCount";
            this.infoPackCount.Size = new System.Drawing.Size(118, 21);
            this.infoPackCount.TabIndex = 486;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(25, 214);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 16);
            this.label25.TabIndex = 485;
            this.label25.Text = "集装箱号";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoContainerNo
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.infoContainerNo.Appearance = appearance13;
            this.infoContainerNo.BackColor = System.Drawing.Color.White;
            this.infoContainerNo.Location = new System.Drawing.Point(93, 212);
            this.infoContainerNo.Name = "infoContainerNo";
            this.infoContainerNo.Size = new System.Drawing.Size(300, 21);
            this.infoContainerNo.TabIndex = 484;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(25, 188);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(64, 16);
            this.label24.TabIndex = 483;
            this.label24.Text = "提运单号";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBillNo
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.infoBillNo.Appearance = appearance14;
            this.infoBillNo.BackColor = System.Drawing.Color.White;
            this.infoBillNo.Location = new System.Drawing.Point(93, 186);
            this.infoBillNo.Name = "infoBillNo";
            this.infoBillNo.Size = new System.Drawing.Size(300, 21);
            this.infoBillNo.TabIndex = 482;
            // 
            // txtSeller
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.txtSeller.Appearance = appearance15;
            this.txtSeller.BackColor = System.Drawing.Color.White;
            this.txtSeller.Location = new System.Drawing.Point(458, 162);
            this.txtSeller.Name = "txtSeller";
            this.txtSeller.Size = new System.Drawing.Size(243, 21);
            this.txtSeller.TabIndex = 481;
            // 
            // ultCompanyContractNo
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.ultCompanyContractNo.Appearance = appearance16;
            this.ultCompanyContractNo.BackColor = System.Drawing.Color.White;
            this.ultCompanyContractNo.Location = new System.Drawing.Point(93, 114);
            this.ultCompanyContractNo.Name = "ultCompanyContractNo";
            this.ultCompanyContractNo.Size = new System.Drawing.Size(300, 21);
            this.ultCompanyContractNo.TabIndex = 480;
            // 
            // cboCompany
            // 
            this.cboCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "1";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "2";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "3";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem4.DisplayText = "4";
            this.cboCompany.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.cboCompany.Location = new System.Drawing.Point(93, 36);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(300, 21);
            this.cboCompany.TabIndex = 479;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(22, 32);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 21);
            this.label23.TabIndex = 478;
            this.label23.Text = "所属公司";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultUser
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.ultUser.Appearance = appearance17;
            this.ultUser.BackColor = System.Drawing.Color.White;
            this.ultUser.Location = new System.Drawing.Point(275, 162);
            this.ultUser.Name = "ultUser";
            this.ultUser.ReadOnly = true;
            this.ultUser.Size = new System.Drawing.Size(118, 21);
            this.ultUser.TabIndex = 477;
            // 
            // ultCustomer
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.ultCustomer.Appearance = appearance18;
            this.ultCustomer.BackColor = System.Drawing.Color.White;
            this.ultCustomer.Location = new System.Drawing.Point(93, 10);
            this.ultCustomer.Name = "ultCustomer";
            this.ultCustomer.ReadOnly = true;
            this.ultCustomer.Size = new System.Drawing.Size(300, 21);
            this.ultCustomer.TabIndex = 436;
            // 
            // ultBuyer
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.ultBuyer.Appearance = appearance19;
            this.ultBuyer.BackColor = System.Drawing.Color.White;
            this.ultBuyer.Location = new System.Drawing.Point(761, 162);
            this.ultBuyer.Name = "ultBuyer";
            this.ultBuyer.ReadOnly = true;
            this.ultBuyer.Size = new System.Drawing.Size(247, 21);
            this.ultBuyer.TabIndex = 453;
            // 
            // txtBuyerInfo
            // 
            this.txtBuyerInfo.Location = new System.Drawing.Point(761, 186);
            this.txtBuyerInfo.Multiline = true;
            this.txtBuyerInfo.Name = "txtBuyerInfo";
            this.txtBuyerInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBuyerInfo.Size = new System.Drawing.Size(247, 45);
            this.txtBuyerInfo.TabIndex = 454;
            // 
            // pnlBusiness
            // 
            this.pnlBusiness.Controls.Add(this.rdoBusiness5);
            this.pnlBusiness.Controls.Add(this.rdoBusiness6);
            this.pnlBusiness.Location = new System.Drawing.Point(93, 86);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(118, 22);
            this.pnlBusiness.TabIndex = 439;
            // 
            // rdoBusiness5
            // 
            this.rdoBusiness5.AutoSize = true;
            this.rdoBusiness5.Checked = true;
            this.rdoBusiness5.Location = new System.Drawing.Point(3, 3);
            this.rdoBusiness5.Name = "rdoBusiness5";
            this.rdoBusiness5.Size = new System.Drawing.Size(47, 16);
            this.rdoBusiness5.TabIndex = 0;
            this.rdoBusiness5.TabStop = true;
            this.rdoBusiness5.Text = "代理";
            this.rdoBusiness5.UseVisualStyleBackColor = true;
            // 
            // rdoBusiness6
            // 
            this.rdoBusiness6.AutoSize = true;
            this.rdoBusiness6.Location = new System.Drawing.Point(56, 3);
            this.rdoBusiness6.Name = "rdoBusiness6";
            this.rdoBusiness6.Size = new System.Drawing.Size(47, 16);
            this.rdoBusiness6.TabIndex = 1;
            this.rdoBusiness6.Text = "自营";
            this.rdoBusiness6.UseVisualStyleBackColor = true;
            // 
            // txtInsuranceTerm
            // 
            this.txtInsuranceTerm.Location = new System.Drawing.Point(458, 86);
            this.txtInsuranceTerm.Multiline = true;
            this.txtInsuranceTerm.Name = "txtInsuranceTerm";
            this.txtInsuranceTerm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInsuranceTerm.Size = new System.Drawing.Size(238, 47);
            this.txtInsuranceTerm.TabIndex = 450;
            // 
            // txtShipmentTime
            // 
            this.txtShipmentTime.Location = new System.Drawing.Point(761, 60);
            this.txtShipmentTime.Name = "txtShipmentTime";
            this.txtShipmentTime.Size = new System.Drawing.Size(247, 21);
            this.txtShipmentTime.TabIndex = 449;
            // 
            // txtPaymentTerms
            // 
            this.txtPaymentTerms.Location = new System.Drawing.Point(761, 86);
            this.txtPaymentTerms.Multiline = true;
            this.txtPaymentTerms.Name = "txtPaymentTerms";
            this.txtPaymentTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPaymentTerms.Size = new System.Drawing.Size(247, 47);
            this.txtPaymentTerms.TabIndex = 451;
            // 
            // txtSignPlace
            // 
            this.txtSignPlace.Location = new System.Drawing.Point(761, 36);
            this.txtSignPlace.Name = "txtSignPlace";
            this.txtSignPlace.Size = new System.Drawing.Size(247, 21);
            this.txtSignPlace.TabIndex = 447;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(399, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 475;
            this.label12.Text = "保险条款";
            // 
            // txtSellerInfo
            // 
            this.txtSellerInfo.Location = new System.Drawing.Point(458, 186);
            this.txtSellerInfo.Multiline = true;
            this.txtSellerInfo.Name = "txtSellerInfo";
            this.txtSellerInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSellerInfo.Size = new System.Drawing.Size(243, 45);
            this.txtSellerInfo.TabIndex = 452;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(726, 164);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 468;
            this.label18.Text = "买方";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(458, 60);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(238, 21);
            this.txtDestination.TabIndex = 448;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(702, 38);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 467;
            this.label19.Text = "签订地点";
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(22, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 476;
            this.label22.Text = "客户";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPacking
            // 
            this.txtPacking.Location = new System.Drawing.Point(458, 36);
            this.txtPacking.Name = "txtPacking";
            this.txtPacking.Size = new System.Drawing.Size(238, 21);
            this.txtPacking.TabIndex = 446;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(702, 188);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 469;
            this.label21.Text = "买方信息";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(714, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 473;
            this.label10.Text = "装船期";
            // 
            // txtShippingMarks
            // 
            this.txtShippingMarks.Location = new System.Drawing.Point(761, 10);
            this.txtShippingMarks.Name = "txtShippingMarks";
            this.txtShippingMarks.Size = new System.Drawing.Size(247, 21);
            this.txtShippingMarks.TabIndex = 445;
            // 
            // txtDeparture
            // 
            this.txtDeparture.Location = new System.Drawing.Point(458, 10);
            this.txtDeparture.Name = "txtDeparture";
            this.txtDeparture.Size = new System.Drawing.Size(238, 21);
            this.txtDeparture.TabIndex = 444;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(702, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 456;
            this.label13.Text = "付款条件";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(423, 164);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 457;
            this.label17.Text = "卖方";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(457, 236);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(551, 45);
            this.txtRemark.TabIndex = 443;
            // 
            // ultAmount
            // 
            this.ultAmount.Location = new System.Drawing.Point(275, 86);
            this.ultAmount.Name = "ultAmount";
            this.ultAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultAmount.PromptChar = ' ';
            this.ultAmount.Size = new System.Drawing.Size(118, 21);
            this.ultAmount.TabIndex = 440;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(399, 188);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 466;
            this.label20.Text = "卖方信息";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(411, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 458;
            this.label8.Text = "目的港";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(22, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 455;
            this.label1.Text = "合同日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTransac
            // 
            this.cboTransac.Location = new System.Drawing.Point(93, 162);
            this.cboTransac.Name = "cboTransac";
            this.cboTransac.Size = new System.Drawing.Size(118, 21);
            this.cboTransac.TabIndex = 441;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(702, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 459;
            this.label11.Text = "装船唛头";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(10, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 460;
            this.label2.Text = "公司合同编号";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(422, 238);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 461;
            this.label6.Text = "备注";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(423, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 462;
            this.label9.Text = "包装";
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(22, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 463;
            this.label16.Text = "业务类型";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(411, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 464;
            this.label7.Text = "起运港";
            // 
            // dtContract
            // 
            this.dtContract.Location = new System.Drawing.Point(93, 60);
            this.dtContract.Name = "dtContract";
            this.dtContract.Size = new System.Drawing.Size(118, 21);
            this.dtContract.TabIndex = 437;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(32, 164);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 465;
            this.label15.Text = "成交方式";
            // 
            // cboCurrency
            // 
            this.cboCurrency.Location = new System.Drawing.Point(275, 60);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(118, 21);
            this.cboCurrency.TabIndex = 438;
            this.cboCurrency.Text = "CNY";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(228, 164);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 474;
            this.label14.Text = "业务员";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(240, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 472;
            this.label5.Text = "金额";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(240, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 471;
            this.label4.Text = "货币";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 470;
            this.label3.Text = "客户合同编号";
            // 
            // txtCustomerContractNo
            // 
            this.txtCustomerContractNo.Location = new System.Drawing.Point(93, 138);
            this.txtCustomerContractNo.Name = "txtCustomerContractNo";
            this.txtCustomerContractNo.Size = new System.Drawing.Size(300, 21);
            this.txtCustomerContractNo.TabIndex = 442;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(205, 236);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(64, 16);
            this.label27.TabIndex = 489;
            this.label27.Text = "体积";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ds
            // 
            this.ds.DataSetName = "dsOther";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmContractNeimaoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 526);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "frmContractNeimaoEdit";
            this.Text = "编辑内贸合同";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNetWT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrossWT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMEAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPackCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContainerNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCompanyContractNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultBuyer)).EndInit();
            this.pnlBusiness.ResumeLayout(false);
            this.pnlBusiness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private dsOther ds;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoNetWT;
        private System.Windows.Forms.Label label28;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoGrossWT;
        private System.Windows.Forms.Label label29;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoMEAS;
        private System.Windows.Forms.Label label26;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoPackCount;
        private System.Windows.Forms.Label label25;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoContainerNo;
        private System.Windows.Forms.Label label24;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBillNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSeller;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultCompanyContractNo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompany;
        private System.Windows.Forms.Label label23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultUser;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultCustomer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultBuyer;
        private System.Windows.Forms.TextBox txtBuyerInfo;
        private System.Windows.Forms.Panel pnlBusiness;
        private System.Windows.Forms.RadioButton rdoBusiness5;
        private System.Windows.Forms.RadioButton rdoBusiness6;
        private System.Windows.Forms.TextBox txtInsuranceTerm;
        private System.Windows.Forms.TextBox txtShipmentTime;
        private System.Windows.Forms.TextBox txtPaymentTerms;
        private System.Windows.Forms.TextBox txtSignPlace;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSellerInfo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtPacking;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtShippingMarks;
        private System.Windows.Forms.TextBox txtDeparture;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtRemark;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultAmount;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboTransac;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtContract;
        private System.Windows.Forms.Label label15;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCurrency;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCustomerContractNo;
        private System.Windows.Forms.Label label27;
        private System.Data.DataSet ds1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn0;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
    }
}
