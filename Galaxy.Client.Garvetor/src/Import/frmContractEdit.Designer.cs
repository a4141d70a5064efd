namespace Galaxy.Client.Garvetor.Import
{
    partial class frmContractEdit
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ContractImportGoods", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cg_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cg_ContractID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cg_Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cg_Specification");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cg_MeasureID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cg_Qty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cg_Price");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cg_COOID");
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
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.dtContract = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCustomerContractNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.ultAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDeparture = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPacking = new System.Windows.Forms.TextBox();
            this.txtShipmentTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtShippingMarks = new System.Windows.Forms.TextBox();
            this.txtInsuranceTerm = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPaymentTerms = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboTransac = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.rdoBusiness5 = new System.Windows.Forms.RadioButton();
            this.rdoBusiness6 = new System.Windows.Forms.RadioButton();
            this.pnlBusiness = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSignPlace = new System.Windows.Forms.TextBox();
            this.txtSellerInfo = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtBuyerInfo = new System.Windows.Forms.TextBox();
            this.ultBuyer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.ultCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.cboCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.ultCompanyContractNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSeller = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoBillNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.infoContainerNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoPackCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.infoMEAS = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoNetWT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label28 = new System.Windows.Forms.Label();
            this.infoGrossWT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label29 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new Galaxy.Client.Garvetor.Import.dsImport();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransac)).BeginInit();
            this.pnlBusiness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultBuyer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCompanyContractNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContainerNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPackCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMEAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNetWT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrossWT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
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
            this.panel1.Controls.Add(this.ultGrid);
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
            this.panel1.Size = new System.Drawing.Size(1014, 540);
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
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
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
            // 
            // dtContract
            // 
            this.dtContract.Location = new System.Drawing.Point(87, 60);
            this.dtContract.Name = "dtContract";
            this.dtContract.Size = new System.Drawing.Size(118, 21);
            this.dtContract.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(16, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 357;
            this.label1.Text = "合同日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 358;
            this.label3.Text = "客户合同编号";
            // 
            // txtCustomerContractNo
            // 
            this.txtCustomerContractNo.Location = new System.Drawing.Point(87, 138);
            this.txtCustomerContractNo.Name = "txtCustomerContractNo";
            this.txtCustomerContractNo.Size = new System.Drawing.Size(300, 21);
            this.txtCustomerContractNo.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(4, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 358;
            this.label2.Text = "公司合同编号";
            // 
            // cboCurrency
            // 
            this.cboCurrency.Location = new System.Drawing.Point(269, 60);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(118, 21);
            this.cboCurrency.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(234, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 358;
            this.label4.Text = "货币";
            // 
            // ultAmount
            // 
            this.ultAmount.Location = new System.Drawing.Point(269, 85);
            this.ultAmount.Name = "ultAmount";
            this.ultAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultAmount.PromptChar = ' ';
            this.ultAmount.Size = new System.Drawing.Size(118, 21);
            this.ultAmount.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(234, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 358;
            this.label5.Text = "金额";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(451, 236);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(551, 45);
            this.txtRemark.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(416, 238);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 358;
            this.label6.Text = "备注";
            // 
            // txtDeparture
            // 
            this.txtDeparture.Location = new System.Drawing.Point(452, 10);
            this.txtDeparture.Name = "txtDeparture";
            this.txtDeparture.Size = new System.Drawing.Size(238, 21);
            this.txtDeparture.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(405, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 358;
            this.label7.Text = "起运港";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(405, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 358;
            this.label8.Text = "目的港";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(452, 60);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(238, 21);
            this.txtDestination.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(417, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 358;
            this.label9.Text = "包装";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(708, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 358;
            this.label10.Text = "装船期";
            // 
            // txtPacking
            // 
            this.txtPacking.Location = new System.Drawing.Point(452, 35);
            this.txtPacking.Name = "txtPacking";
            this.txtPacking.Size = new System.Drawing.Size(238, 21);
            this.txtPacking.TabIndex = 12;
            // 
            // txtShipmentTime
            // 
            this.txtShipmentTime.Location = new System.Drawing.Point(755, 60);
            this.txtShipmentTime.Name = "txtShipmentTime";
            this.txtShipmentTime.Size = new System.Drawing.Size(247, 21);
            this.txtShipmentTime.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(696, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 358;
            this.label11.Text = "装船唛头";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(393, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 358;
            this.label12.Text = "保险条款";
            // 
            // txtShippingMarks
            // 
            this.txtShippingMarks.Location = new System.Drawing.Point(755, 10);
            this.txtShippingMarks.Name = "txtShippingMarks";
            this.txtShippingMarks.Size = new System.Drawing.Size(247, 21);
            this.txtShippingMarks.TabIndex = 11;
            // 
            // txtInsuranceTerm
            // 
            this.txtInsuranceTerm.Location = new System.Drawing.Point(452, 85);
            this.txtInsuranceTerm.Multiline = true;
            this.txtInsuranceTerm.Name = "txtInsuranceTerm";
            this.txtInsuranceTerm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInsuranceTerm.Size = new System.Drawing.Size(238, 47);
            this.txtInsuranceTerm.TabIndex = 16;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(696, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 358;
            this.label13.Text = "付款条件";
            // 
            // txtPaymentTerms
            // 
            this.txtPaymentTerms.Location = new System.Drawing.Point(755, 85);
            this.txtPaymentTerms.Multiline = true;
            this.txtPaymentTerms.Name = "txtPaymentTerms";
            this.txtPaymentTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPaymentTerms.Size = new System.Drawing.Size(247, 47);
            this.txtPaymentTerms.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(26, 164);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 358;
            this.label15.Text = "成交方式";
            // 
            // cboTransac
            // 
            this.cboTransac.Location = new System.Drawing.Point(87, 162);
            this.cboTransac.Name = "cboTransac";
            this.cboTransac.Size = new System.Drawing.Size(118, 21);
            this.cboTransac.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(16, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 358;
            this.label16.Text = "业务类型";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // pnlBusiness
            // 
            this.pnlBusiness.Controls.Add(this.rdoBusiness5);
            this.pnlBusiness.Controls.Add(this.rdoBusiness6);
            this.pnlBusiness.Location = new System.Drawing.Point(87, 85);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(118, 22);
            this.pnlBusiness.TabIndex = 4;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(417, 164);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 358;
            this.label17.Text = "卖方";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(720, 164);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 358;
            this.label18.Text = "买方";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(696, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 358;
            this.label19.Text = "签订地点";
            // 
            // txtSignPlace
            // 
            this.txtSignPlace.Location = new System.Drawing.Point(755, 35);
            this.txtSignPlace.Name = "txtSignPlace";
            this.txtSignPlace.Size = new System.Drawing.Size(247, 21);
            this.txtSignPlace.TabIndex = 13;
            // 
            // txtSellerInfo
            // 
            this.txtSellerInfo.Location = new System.Drawing.Point(452, 186);
            this.txtSellerInfo.Multiline = true;
            this.txtSellerInfo.Name = "txtSellerInfo";
            this.txtSellerInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSellerInfo.Size = new System.Drawing.Size(243, 45);
            this.txtSellerInfo.TabIndex = 19;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(393, 188);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 358;
            this.label20.Text = "卖方信息";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(696, 188);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 358;
            this.label21.Text = "买方信息";
            // 
            // txtBuyerInfo
            // 
            this.txtBuyerInfo.Location = new System.Drawing.Point(755, 186);
            this.txtBuyerInfo.Multiline = true;
            this.txtBuyerInfo.Name = "txtBuyerInfo";
            this.txtBuyerInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBuyerInfo.Size = new System.Drawing.Size(247, 45);
            this.txtBuyerInfo.TabIndex = 21;
            // 
            // ultBuyer
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultBuyer.Appearance = appearance1;
            this.ultBuyer.BackColor = System.Drawing.Color.White;
            this.ultBuyer.Location = new System.Drawing.Point(755, 162);
            this.ultBuyer.Name = "ultBuyer";
            this.ultBuyer.ReadOnly = true;
            this.ultBuyer.Size = new System.Drawing.Size(247, 21);
            this.ultBuyer.TabIndex = 20;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(16, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 358;
            this.label22.Text = "客户";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultCustomer
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.ultCustomer.Appearance = appearance2;
            this.ultCustomer.BackColor = System.Drawing.Color.White;
            this.ultCustomer.Location = new System.Drawing.Point(87, 10);
            this.ultCustomer.Name = "ultCustomer";
            this.ultCustomer.ReadOnly = true;
            this.ultCustomer.Size = new System.Drawing.Size(300, 21);
            this.ultCustomer.TabIndex = 0;
            // 
            // ultUser
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.ultUser.Appearance = appearance3;
            this.ultUser.BackColor = System.Drawing.Color.White;
            this.ultUser.Location = new System.Drawing.Point(269, 162);
            this.ultUser.Name = "ultUser";
            this.ultUser.ReadOnly = true;
            this.ultUser.Size = new System.Drawing.Size(118, 21);
            this.ultUser.TabIndex = 360;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(222, 164);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 358;
            this.label14.Text = "业务员";
            // 
            // cboCompany
            // 
            this.cboCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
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
            this.cboCompany.Location = new System.Drawing.Point(87, 35);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(300, 21);
            this.cboCompany.TabIndex = 362;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(16, 32);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 21);
            this.label23.TabIndex = 361;
            this.label23.Text = "所属公司";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultCompanyContractNo
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.ultCompanyContractNo.Appearance = appearance4;
            this.ultCompanyContractNo.BackColor = System.Drawing.Color.White;
            this.ultCompanyContractNo.Location = new System.Drawing.Point(87, 113);
            this.ultCompanyContractNo.Name = "ultCompanyContractNo";
            this.ultCompanyContractNo.Size = new System.Drawing.Size(300, 21);
            this.ultCompanyContractNo.TabIndex = 363;
            // 
            // txtSeller
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.txtSeller.Appearance = appearance5;
            this.txtSeller.BackColor = System.Drawing.Color.White;
            this.txtSeller.Location = new System.Drawing.Point(452, 162);
            this.txtSeller.Name = "txtSeller";
            this.txtSeller.Size = new System.Drawing.Size(243, 21);
            this.txtSeller.TabIndex = 364;
            // 
            // infoBillNo
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.infoBillNo.Appearance = appearance6;
            this.infoBillNo.BackColor = System.Drawing.Color.White;
            this.infoBillNo.Location = new System.Drawing.Point(87, 186);
            this.infoBillNo.Name = "infoBillNo";
            this.infoBillNo.Size = new System.Drawing.Size(300, 21);
            this.infoBillNo.TabIndex = 365;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(19, 188);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(64, 16);
            this.label24.TabIndex = 366;
            this.label24.Text = "提运单号";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(19, 213);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 16);
            this.label25.TabIndex = 368;
            this.label25.Text = "集装箱号";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoContainerNo
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            this.infoContainerNo.Appearance = appearance24;
            this.infoContainerNo.BackColor = System.Drawing.Color.White;
            this.infoContainerNo.Location = new System.Drawing.Point(87, 211);
            this.infoContainerNo.Name = "infoContainerNo";
            this.infoContainerNo.Size = new System.Drawing.Size(300, 21);
            this.infoContainerNo.TabIndex = 367;
            // 
            // infoPackCount
            // 
            this.infoPackCount.Location = new System.Drawing.Point(87, 236);
            this.infoPackCount.Name = "infoPackCount";
            this.infoPackCount.Size = new System.Drawing.Size(118, 21);
            this.infoPackCount.TabIndex = 369;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(17, 236);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(64, 16);
            this.label26.TabIndex = 370;
            this.label26.Text = "件数";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(199, 236);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(64, 16);
            this.label27.TabIndex = 372;
            this.label27.Text = "体积";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoMEAS
            // 
            this.infoMEAS.Location = new System.Drawing.Point(269, 236);
            this.infoMEAS.Name = "infoMEAS";
            this.infoMEAS.Size = new System.Drawing.Size(118, 21);
            this.infoMEAS.TabIndex = 371;
            // 
            // infoNetWT
            // 
            this.infoNetWT.Location = new System.Drawing.Point(269, 261);
            this.infoNetWT.Name = "infoNetWT";
            this.infoNetWT.Size = new System.Drawing.Size(118, 21);
            this.infoNetWT.TabIndex = 375;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(17, 261);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(64, 16);
            this.label28.TabIndex = 374;
            this.label28.Text = "毛重";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoGrossWT
            // 
            this.infoGrossWT.Location = new System.Drawing.Point(87, 261);
            this.infoGrossWT.Name = "infoGrossWT";
            this.infoGrossWT.Size = new System.Drawing.Size(118, 21);
            this.infoGrossWT.TabIndex = 373;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(199, 261);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(64, 16);
            this.label29.TabIndex = 376;
            this.label29.Text = "净重";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "ContractImportGoods";
            this.ultGrid.DataSource = this.ds;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance25;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance19;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance22;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(10, 302);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(992, 205);
            this.ultGrid.TabIndex = 22;
            this.ultGrid.Text = "合同商品";
            // 
            // ds
            // 
            this.ds.DataSetName = "dsImport";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmContractEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 572);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmContractEdit";
            this.Text = "编辑进口合同";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransac)).EndInit();
            this.pnlBusiness.ResumeLayout(false);
            this.pnlBusiness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultBuyer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCompanyContractNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContainerNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPackCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMEAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNetWT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrossWT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtContract;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCustomerContractNo;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCurrency;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtInsuranceTerm;
        private System.Windows.Forms.TextBox txtShipmentTime;
        private System.Windows.Forms.TextBox txtPaymentTerms;
        private System.Windows.Forms.TextBox txtShippingMarks;
        private System.Windows.Forms.TextBox txtPacking;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.TextBox txtDeparture;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultAmount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboTransac;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private Galaxy.Client.Garvetor.Import.dsImport ds;
        private System.Windows.Forms.Panel pnlBusiness;
        private System.Windows.Forms.RadioButton rdoBusiness5;
        private System.Windows.Forms.RadioButton rdoBusiness6;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtSignPlace;
        private System.Windows.Forms.TextBox txtBuyerInfo;
        private System.Windows.Forms.TextBox txtSellerInfo;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultBuyer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultCustomer;
        private System.Windows.Forms.Label label22;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultUser;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompany;
        private System.Windows.Forms.Label label23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultCompanyContractNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSeller;
        private System.Windows.Forms.Label label24;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBillNo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoNetWT;
        private System.Windows.Forms.Label label28;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoGrossWT;
        private System.Windows.Forms.Label label29;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoMEAS;
        private System.Windows.Forms.Label label26;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoPackCount;
        private System.Windows.Forms.Label label25;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoContainerNo;
        private System.Windows.Forms.Label label27;

    }
}
