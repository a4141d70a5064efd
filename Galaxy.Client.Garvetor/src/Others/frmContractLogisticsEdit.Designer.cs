namespace Galaxy.Client.Garvetor.Others
{
    partial class frmContractLogisticsEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.infoNetWT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label28 = new System.Windows.Forms.Label();
            this.infoGrossWT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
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
            this.txtBuyerInfo1 = new System.Windows.Forms.TextBox();
            this.pnlBusiness = new System.Windows.Forms.Panel();
            this.rdoBusiness5 = new System.Windows.Forms.RadioButton();
            this.rdoBusiness6 = new System.Windows.Forms.RadioButton();
            this.txtInsuranceTerm = new System.Windows.Forms.TextBox();
            this.txtShipmentTime = new System.Windows.Forms.TextBox();
            this.txtPaymentTerms = new System.Windows.Forms.TextBox();
            this.txtSignPlace = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSellerInfo1 = new System.Windows.Forms.TextBox();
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
            this.txtSellerInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtBuyerInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label29 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.txtBuyerInfo);
            this.panel1.Controls.Add(this.txtSellerInfo);
            this.panel1.Controls.Add(this.infoNetWT);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.infoGrossWT);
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
            this.panel1.Controls.Add(this.txtBuyerInfo1);
            this.panel1.Controls.Add(this.pnlBusiness);
            this.panel1.Controls.Add(this.txtInsuranceTerm);
            this.panel1.Controls.Add(this.txtShipmentTime);
            this.panel1.Controls.Add(this.txtPaymentTerms);
            this.panel1.Controls.Add(this.txtSignPlace);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtSellerInfo1);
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
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(1036, 315);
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
            this.panel1.Controls.SetChildIndex(this.txtSellerInfo1, 0);
            this.panel1.Controls.SetChildIndex(this.label12, 0);
            this.panel1.Controls.SetChildIndex(this.txtSignPlace, 0);
            this.panel1.Controls.SetChildIndex(this.txtPaymentTerms, 0);
            this.panel1.Controls.SetChildIndex(this.txtShipmentTime, 0);
            this.panel1.Controls.SetChildIndex(this.txtInsuranceTerm, 0);
            this.panel1.Controls.SetChildIndex(this.pnlBusiness, 0);
            this.panel1.Controls.SetChildIndex(this.txtBuyerInfo1, 0);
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
            this.panel1.Controls.SetChildIndex(this.infoGrossWT, 0);
            this.panel1.Controls.SetChildIndex(this.label28, 0);
            this.panel1.Controls.SetChildIndex(this.infoNetWT, 0);
            this.panel1.Controls.SetChildIndex(this.txtSellerInfo, 0);
            this.panel1.Controls.SetChildIndex(this.txtBuyerInfo, 0);
            this.panel1.Controls.SetChildIndex(this.label29, 0);
            // 
            // infoNetWT
            // 
            this.infoNetWT.Location = new System.Drawing.Point(87, 88);
            this.infoNetWT.Name = "infoNetWT";
            this.infoNetWT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoNetWT.PromptChar = ' ';
            this.infoNetWT.Size = new System.Drawing.Size(118, 21);
            this.infoNetWT.TabIndex = 433;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(51, 395);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(64, 16);
            this.label28.TabIndex = 432;
            this.label28.Text = "应收金额";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label28.Visible = false;
            // 
            // infoGrossWT
            // 
            this.infoGrossWT.Location = new System.Drawing.Point(121, 395);
            this.infoGrossWT.Name = "infoGrossWT";
            this.infoGrossWT.Size = new System.Drawing.Size(118, 21);
            this.infoGrossWT.TabIndex = 431;
            this.infoGrossWT.Visible = false;
            // 
            // infoMEAS
            // 
            this.infoMEAS.Location = new System.Drawing.Point(344, 508);
            this.infoMEAS.Name = "infoMEAS";
            this.infoMEAS.Size = new System.Drawing.Size(118, 21);
            this.infoMEAS.TabIndex = 429;
            this.infoMEAS.Visible = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(37, 510);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(64, 16);
            this.label26.TabIndex = 428;
            this.label26.Text = "件数";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label26.Visible = false;
            // 
            // infoPackCount
            // 
            this.infoPackCount.Location = new System.Drawing.Point(121, 505);
            this.infoPackCount.Name = "infoPackCount";
            this.infoPackCount.Size = new System.Drawing.Size(118, 21);
            this.infoPackCount.TabIndex = 427;
            this.infoPackCount.Visible = false;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(53, 471);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 16);
            this.label25.TabIndex = 426;
            this.label25.Text = "集装箱号";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label25.Visible = false;
            // 
            // infoContainerNo
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoContainerNo.Appearance = appearance1;
            this.infoContainerNo.BackColor = System.Drawing.Color.White;
            this.infoContainerNo.Location = new System.Drawing.Point(121, 469);
            this.infoContainerNo.Name = "infoContainerNo";
            this.infoContainerNo.Size = new System.Drawing.Size(300, 21);
            this.infoContainerNo.TabIndex = 425;
            this.infoContainerNo.Visible = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(53, 447);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(64, 16);
            this.label24.TabIndex = 424;
            this.label24.Text = "提运单号";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label24.Visible = false;
            // 
            // infoBillNo
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.infoBillNo.Appearance = appearance2;
            this.infoBillNo.BackColor = System.Drawing.Color.White;
            this.infoBillNo.Location = new System.Drawing.Point(121, 445);
            this.infoBillNo.Name = "infoBillNo";
            this.infoBillNo.Size = new System.Drawing.Size(300, 21);
            this.infoBillNo.TabIndex = 423;
            this.infoBillNo.Visible = false;
            // 
            // txtSeller
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.txtSeller.Appearance = appearance3;
            this.txtSeller.BackColor = System.Drawing.Color.White;
            this.txtSeller.Location = new System.Drawing.Point(452, 140);
            this.txtSeller.Name = "txtSeller";
            this.txtSeller.Size = new System.Drawing.Size(243, 21);
            this.txtSeller.TabIndex = 422;
            // 
            // ultCompanyContractNo
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.ultCompanyContractNo.Appearance = appearance4;
            this.ultCompanyContractNo.BackColor = System.Drawing.Color.White;
            this.ultCompanyContractNo.Location = new System.Drawing.Point(87, 112);
            this.ultCompanyContractNo.Name = "ultCompanyContractNo";
            this.ultCompanyContractNo.Size = new System.Drawing.Size(300, 21);
            this.ultCompanyContractNo.TabIndex = 421;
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
            this.cboCompany.Location = new System.Drawing.Point(87, 34);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(300, 21);
            this.cboCompany.TabIndex = 420;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(16, 32);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 21);
            this.label23.TabIndex = 419;
            this.label23.Text = "所属公司";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultUser
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.ultUser.Appearance = appearance5;
            this.ultUser.BackColor = System.Drawing.Color.White;
            this.ultUser.Location = new System.Drawing.Point(269, 162);
            this.ultUser.Name = "ultUser";
            this.ultUser.ReadOnly = true;
            this.ultUser.Size = new System.Drawing.Size(118, 21);
            this.ultUser.TabIndex = 418;
            // 
            // ultCustomer
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.ultCustomer.Appearance = appearance6;
            this.ultCustomer.BackColor = System.Drawing.Color.White;
            this.ultCustomer.Location = new System.Drawing.Point(87, 10);
            this.ultCustomer.Name = "ultCustomer";
            this.ultCustomer.ReadOnly = true;
            this.ultCustomer.Size = new System.Drawing.Size(300, 21);
            this.ultCustomer.TabIndex = 377;
            // 
            // ultBuyer
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.ultBuyer.Appearance = appearance7;
            this.ultBuyer.BackColor = System.Drawing.Color.White;
            this.ultBuyer.Location = new System.Drawing.Point(755, 140);
            this.ultBuyer.Name = "ultBuyer";
            this.ultBuyer.ReadOnly = true;
            this.ultBuyer.Size = new System.Drawing.Size(247, 21);
            this.ultBuyer.TabIndex = 394;
            // 
            // txtBuyerInfo1
            // 
            this.txtBuyerInfo1.Location = new System.Drawing.Point(784, 481);
            this.txtBuyerInfo1.Multiline = true;
            this.txtBuyerInfo1.Name = "txtBuyerInfo1";
            this.txtBuyerInfo1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBuyerInfo1.Size = new System.Drawing.Size(247, 45);
            this.txtBuyerInfo1.TabIndex = 395;
            this.txtBuyerInfo1.Visible = false;
            // 
            // pnlBusiness
            // 
            this.pnlBusiness.Controls.Add(this.rdoBusiness5);
            this.pnlBusiness.Controls.Add(this.rdoBusiness6);
            this.pnlBusiness.Location = new System.Drawing.Point(121, 356);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(118, 22);
            this.pnlBusiness.TabIndex = 380;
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
            this.txtInsuranceTerm.Location = new System.Drawing.Point(452, 84);
            this.txtInsuranceTerm.Multiline = true;
            this.txtInsuranceTerm.Name = "txtInsuranceTerm";
            this.txtInsuranceTerm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInsuranceTerm.Size = new System.Drawing.Size(238, 47);
            this.txtInsuranceTerm.TabIndex = 391;
            // 
            // txtShipmentTime
            // 
            this.txtShipmentTime.Location = new System.Drawing.Point(755, 60);
            this.txtShipmentTime.Name = "txtShipmentTime";
            this.txtShipmentTime.Size = new System.Drawing.Size(247, 21);
            this.txtShipmentTime.TabIndex = 390;
            // 
            // txtPaymentTerms
            // 
            this.txtPaymentTerms.Location = new System.Drawing.Point(755, 84);
            this.txtPaymentTerms.Multiline = true;
            this.txtPaymentTerms.Name = "txtPaymentTerms";
            this.txtPaymentTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPaymentTerms.Size = new System.Drawing.Size(247, 47);
            this.txtPaymentTerms.TabIndex = 392;
            // 
            // txtSignPlace
            // 
            this.txtSignPlace.Location = new System.Drawing.Point(755, 34);
            this.txtSignPlace.Name = "txtSignPlace";
            this.txtSignPlace.Size = new System.Drawing.Size(247, 21);
            this.txtSignPlace.TabIndex = 388;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(393, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 416;
            this.label12.Text = "保险条款";
            // 
            // txtSellerInfo1
            // 
            this.txtSellerInfo1.Location = new System.Drawing.Point(496, 481);
            this.txtSellerInfo1.Multiline = true;
            this.txtSellerInfo1.Name = "txtSellerInfo1";
            this.txtSellerInfo1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSellerInfo1.Size = new System.Drawing.Size(243, 45);
            this.txtSellerInfo1.TabIndex = 393;
            this.txtSellerInfo1.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(720, 142);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 409;
            this.label18.Text = "买方";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(452, 60);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(238, 21);
            this.txtDestination.TabIndex = 389;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(696, 36);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 408;
            this.label19.Text = "签订地点";
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(16, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 417;
            this.label22.Text = "客户";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPacking
            // 
            this.txtPacking.Location = new System.Drawing.Point(452, 34);
            this.txtPacking.Name = "txtPacking";
            this.txtPacking.Size = new System.Drawing.Size(238, 21);
            this.txtPacking.TabIndex = 387;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(696, 166);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 410;
            this.label21.Text = "买方信息";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(708, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 414;
            this.label10.Text = "装船期";
            // 
            // txtShippingMarks
            // 
            this.txtShippingMarks.Location = new System.Drawing.Point(755, 10);
            this.txtShippingMarks.Name = "txtShippingMarks";
            this.txtShippingMarks.Size = new System.Drawing.Size(247, 21);
            this.txtShippingMarks.TabIndex = 386;
            // 
            // txtDeparture
            // 
            this.txtDeparture.Location = new System.Drawing.Point(452, 10);
            this.txtDeparture.Name = "txtDeparture";
            this.txtDeparture.Size = new System.Drawing.Size(238, 21);
            this.txtDeparture.TabIndex = 385;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(696, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 397;
            this.label13.Text = "付款条件";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(417, 142);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 398;
            this.label17.Text = "卖方";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(451, 214);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(551, 45);
            this.txtRemark.TabIndex = 384;
            // 
            // ultAmount
            // 
            this.ultAmount.Location = new System.Drawing.Point(269, 84);
            this.ultAmount.Name = "ultAmount";
            this.ultAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultAmount.PromptChar = ' ';
            this.ultAmount.Size = new System.Drawing.Size(118, 21);
            this.ultAmount.TabIndex = 381;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(393, 166);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 407;
            this.label20.Text = "卖方信息";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(405, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 399;
            this.label8.Text = "目的港";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(16, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 396;
            this.label1.Text = "合同日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTransac
            // 
            this.cboTransac.Location = new System.Drawing.Point(87, 162);
            this.cboTransac.Name = "cboTransac";
            this.cboTransac.Size = new System.Drawing.Size(118, 21);
            this.cboTransac.TabIndex = 382;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(696, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 400;
            this.label11.Text = "装船唛头";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(4, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 401;
            this.label2.Text = "公司合同编号";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(416, 216);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 402;
            this.label6.Text = "备注";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(417, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 403;
            this.label9.Text = "包装";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(37, 361);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 404;
            this.label16.Text = "业务类型";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(405, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 405;
            this.label7.Text = "起运港";
            // 
            // dtContract
            // 
            this.dtContract.Location = new System.Drawing.Point(87, 60);
            this.dtContract.Name = "dtContract";
            this.dtContract.Size = new System.Drawing.Size(118, 21);
            this.dtContract.TabIndex = 378;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(26, 164);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 406;
            this.label15.Text = "成交方式";
            // 
            // cboCurrency
            // 
            this.cboCurrency.Location = new System.Drawing.Point(269, 60);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(118, 21);
            this.cboCurrency.TabIndex = 379;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(222, 164);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 415;
            this.label14.Text = "业务员";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(210, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 413;
            this.label5.Text = "应收金额";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(234, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 412;
            this.label4.Text = "货币";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 411;
            this.label3.Text = "客户合同编号";
            // 
            // txtCustomerContractNo
            // 
            this.txtCustomerContractNo.Location = new System.Drawing.Point(87, 138);
            this.txtCustomerContractNo.Name = "txtCustomerContractNo";
            this.txtCustomerContractNo.Size = new System.Drawing.Size(300, 21);
            this.txtCustomerContractNo.TabIndex = 383;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(275, 510);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(64, 16);
            this.label27.TabIndex = 430;
            this.label27.Text = "体积";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label27.Visible = false;
            // 
            // ds
            // 
            this.ds.DataSetName = "dsOther";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtSellerInfo
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.txtSellerInfo.Appearance = appearance8;
            this.txtSellerInfo.BackColor = System.Drawing.Color.White;
            this.txtSellerInfo.Location = new System.Drawing.Point(452, 163);
            this.txtSellerInfo.Multiline = true;
            this.txtSellerInfo.Name = "txtSellerInfo";
            this.txtSellerInfo.ReadOnly = true;
            this.txtSellerInfo.Size = new System.Drawing.Size(243, 49);
            this.txtSellerInfo.TabIndex = 435;
            // 
            // txtBuyerInfo
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.txtBuyerInfo.Appearance = appearance9;
            this.txtBuyerInfo.BackColor = System.Drawing.Color.White;
            this.txtBuyerInfo.Location = new System.Drawing.Point(755, 163);
            this.txtBuyerInfo.Multiline = true;
            this.txtBuyerInfo.Name = "txtBuyerInfo";
            this.txtBuyerInfo.ReadOnly = true;
            this.txtBuyerInfo.Size = new System.Drawing.Size(247, 49);
            this.txtBuyerInfo.TabIndex = 436;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(26, 92);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 437;
            this.label29.Text = "应付金额";
            // 
            // frmContractLogisticsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 347);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "frmContractLogisticsEdit";
            this.Text = "编辑物流合同";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoNetWT;
        private System.Windows.Forms.Label label28;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoGrossWT;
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
        private System.Windows.Forms.TextBox txtBuyerInfo1;
        private System.Windows.Forms.Panel pnlBusiness;
        private System.Windows.Forms.RadioButton rdoBusiness5;
        private System.Windows.Forms.RadioButton rdoBusiness6;
        private System.Windows.Forms.TextBox txtInsuranceTerm;
        private System.Windows.Forms.TextBox txtShipmentTime;
        private System.Windows.Forms.TextBox txtPaymentTerms;
        private System.Windows.Forms.TextBox txtSignPlace;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSellerInfo1;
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
        private dsOther ds;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBuyerInfo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSellerInfo;
        private System.Windows.Forms.Label label29;
    }
}
