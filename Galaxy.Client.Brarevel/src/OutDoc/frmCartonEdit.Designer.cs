namespace Galaxy.Client.Brarevel.OutDoc
{
    partial class frmCartonEdit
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CartonDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱子ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分配ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SKU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品中文名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库单ID");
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoShipToSiteNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSiteNo = new System.Windows.Forms.Label();
            this.infoShipToAddr2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoShipToAddr1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoShipToPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.infoShipToCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.infoShipToProvince = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.infoShipToCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.infoTruckID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.infoCus4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.infoCus3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoCus2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoCus1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoGrossWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoNetWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoPiece = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomerCartonNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblRemark = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.infoBelongCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCreateDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCreateUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoCartonID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToSiteNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToAddr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToAddr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToPostcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTruckID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrossWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNetWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPiece)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerCartonNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCartonID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Size = new System.Drawing.Size(824, 495);
            this.panel1.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(820, 465);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.infoTruckID);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.infoRemark);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.infoCus4);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.infoCus3);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.infoCus2);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.infoCus1);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.infoGrossWeight);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.infoNetWeight);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.infoPiece);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.infoDesc);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.infoCustomerCartonNo);
            this.tabPage1.Controls.Add(this.lblRemark);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.infoBelongCompany);
            this.tabPage1.Controls.Add(this.infoCreateDT);
            this.tabPage1.Controls.Add(this.infoCreateUser);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.infoCartonID);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.infoCustomer);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(812, 439);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoShipToSiteNo);
            this.groupBox1.Controls.Add(this.lblSiteNo);
            this.groupBox1.Controls.Add(this.infoShipToAddr2);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.infoShipToAddr1);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.infoShipToPostcode);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.infoShipToCity);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.infoShipToProvince);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.infoShipToCountry);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Location = new System.Drawing.Point(12, 313);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(670, 122);
            this.groupBox1.TabIndex = 96;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "目的地";
            // 
            // infoShipToSiteNo
            // 
            this.infoShipToSiteNo.Location = new System.Drawing.Point(73, 24);
            this.infoShipToSiteNo.Name = "infoShipToSiteNo";
            this.infoShipToSiteNo.Size = new System.Drawing.Size(76, 22);
            this.infoShipToSiteNo.TabIndex = 107;
            // 
            // lblSiteNo
            // 
            this.lblSiteNo.Location = new System.Drawing.Point(19, 29);
            this.lblSiteNo.Name = "lblSiteNo";
            this.lblSiteNo.Size = new System.Drawing.Size(54, 16);
            this.lblSiteNo.TabIndex = 106;
            this.lblSiteNo.Text = "位置";
            this.lblSiteNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoShipToAddr2
            // 
            this.infoShipToAddr2.Location = new System.Drawing.Point(412, 80);
            this.infoShipToAddr2.Name = "infoShipToAddr2";
            this.infoShipToAddr2.Size = new System.Drawing.Size(241, 22);
            this.infoShipToAddr2.TabIndex = 105;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(358, 85);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(54, 15);
            this.label19.TabIndex = 104;
            this.label19.Text = "地址2";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoShipToAddr1
            // 
            this.infoShipToAddr1.Location = new System.Drawing.Point(73, 80);
            this.infoShipToAddr1.Name = "infoShipToAddr1";
            this.infoShipToAddr1.Size = new System.Drawing.Size(246, 22);
            this.infoShipToAddr1.TabIndex = 103;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(19, 85);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 15);
            this.label20.TabIndex = 102;
            this.label20.Text = "地址1";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoShipToPostcode
            // 
            this.infoShipToPostcode.Location = new System.Drawing.Point(577, 52);
            this.infoShipToPostcode.Name = "infoShipToPostcode";
            this.infoShipToPostcode.Size = new System.Drawing.Size(76, 22);
            this.infoShipToPostcode.TabIndex = 101;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(523, 57);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 15);
            this.label18.TabIndex = 100;
            this.label18.Text = "邮编";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoShipToCity
            // 
            this.infoShipToCity.Location = new System.Drawing.Point(412, 52);
            this.infoShipToCity.Name = "infoShipToCity";
            this.infoShipToCity.Size = new System.Drawing.Size(76, 22);
            this.infoShipToCity.TabIndex = 99;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(358, 57);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 15);
            this.label17.TabIndex = 98;
            this.label17.Text = "城市";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoShipToProvince
            // 
            this.infoShipToProvince.Location = new System.Drawing.Point(243, 52);
            this.infoShipToProvince.Name = "infoShipToProvince";
            this.infoShipToProvince.Size = new System.Drawing.Size(76, 22);
            this.infoShipToProvince.TabIndex = 97;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(189, 57);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 15);
            this.label16.TabIndex = 96;
            this.label16.Text = "省份";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoShipToCountry
            // 
            this.infoShipToCountry.Location = new System.Drawing.Point(73, 52);
            this.infoShipToCountry.Name = "infoShipToCountry";
            this.infoShipToCountry.Size = new System.Drawing.Size(76, 22);
            this.infoShipToCountry.TabIndex = 95;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(19, 57);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 16);
            this.label15.TabIndex = 94;
            this.label15.Text = "国家";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoTruckID
            // 
            this.infoTruckID.Location = new System.Drawing.Point(419, 48);
            this.infoTruckID.Name = "infoTruckID";
            this.infoTruckID.ReadOnly = true;
            this.infoTruckID.Size = new System.Drawing.Size(108, 22);
            this.infoTruckID.TabIndex = 93;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(335, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 22);
            this.label9.TabIndex = 92;
            this.label9.Text = "装车单ID";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(85, 267);
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(580, 22);
            this.infoRemark.TabIndex = 91;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(9, 272);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 22);
            this.label14.TabIndex = 90;
            this.label14.Text = "备注";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCus4
            // 
            this.infoCus4.Location = new System.Drawing.Point(419, 239);
            this.infoCus4.Name = "infoCus4";
            this.infoCus4.Size = new System.Drawing.Size(246, 22);
            this.infoCus4.TabIndex = 89;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(343, 244);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 22);
            this.label13.TabIndex = 88;
            this.label13.Text = "客户自定义4";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCus3
            // 
            this.infoCus3.Location = new System.Drawing.Point(85, 239);
            this.infoCus3.Name = "infoCus3";
            this.infoCus3.Size = new System.Drawing.Size(246, 22);
            this.infoCus3.TabIndex = 87;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(9, 244);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 22);
            this.label12.TabIndex = 86;
            this.label12.Text = "客户自定义3";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCus2
            // 
            this.infoCus2.Location = new System.Drawing.Point(419, 211);
            this.infoCus2.Name = "infoCus2";
            this.infoCus2.Size = new System.Drawing.Size(246, 22);
            this.infoCus2.TabIndex = 85;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(343, 216);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 22);
            this.label11.TabIndex = 84;
            this.label11.Text = "客户自定义2";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCus1
            // 
            this.infoCus1.Location = new System.Drawing.Point(85, 211);
            this.infoCus1.Name = "infoCus1";
            this.infoCus1.Size = new System.Drawing.Size(246, 22);
            this.infoCus1.TabIndex = 83;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(9, 216);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 22);
            this.label10.TabIndex = 82;
            this.label10.Text = "客户自定义1";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoGrossWeight
            // 
            this.infoGrossWeight.Location = new System.Drawing.Point(419, 183);
            this.infoGrossWeight.MinValue = 0;
            this.infoGrossWeight.Name = "infoGrossWeight";
            this.infoGrossWeight.Nullable = true;
            this.infoGrossWeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoGrossWeight.Size = new System.Drawing.Size(119, 22);
            this.infoGrossWeight.TabIndex = 81;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(343, 188);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 22);
            this.label6.TabIndex = 80;
            this.label6.Text = "毛重";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoNetWeight
            // 
            this.infoNetWeight.Location = new System.Drawing.Point(85, 183);
            this.infoNetWeight.MinValue = 0;
            this.infoNetWeight.Name = "infoNetWeight";
            this.infoNetWeight.Nullable = true;
            this.infoNetWeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoNetWeight.Size = new System.Drawing.Size(119, 22);
            this.infoNetWeight.TabIndex = 79;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(9, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 22);
            this.label5.TabIndex = 78;
            this.label5.Text = "净重";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoPiece
            // 
            this.infoPiece.Location = new System.Drawing.Point(85, 155);
            this.infoPiece.MinValue = 0;
            this.infoPiece.Name = "infoPiece";
            this.infoPiece.Nullable = true;
            this.infoPiece.Size = new System.Drawing.Size(119, 22);
            this.infoPiece.TabIndex = 77;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 160);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 22);
            this.label2.TabIndex = 76;
            this.label2.Text = "件数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoDesc
            // 
            this.infoDesc.Location = new System.Drawing.Point(419, 127);
            this.infoDesc.Name = "infoDesc";
            this.infoDesc.Size = new System.Drawing.Size(246, 22);
            this.infoDesc.TabIndex = 75;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(343, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 22);
            this.label1.TabIndex = 74;
            this.label1.Text = "描述";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerCartonNo
            // 
            this.infoCustomerCartonNo.Location = new System.Drawing.Point(85, 127);
            this.infoCustomerCartonNo.Name = "infoCustomerCartonNo";
            this.infoCustomerCartonNo.Size = new System.Drawing.Size(246, 22);
            this.infoCustomerCartonNo.TabIndex = 73;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(9, 132);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(76, 22);
            this.lblRemark.TabIndex = 72;
            this.lblRemark.Text = "客户箱号";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(25, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 22);
            this.label4.TabIndex = 70;
            this.label4.Text = "所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBelongCompany
            // 
            this.infoBelongCompany.Location = new System.Drawing.Point(85, 77);
            this.infoBelongCompany.Name = "infoBelongCompany";
            this.infoBelongCompany.ReadOnly = true;
            this.infoBelongCompany.Size = new System.Drawing.Size(246, 22);
            this.infoBelongCompany.TabIndex = 71;
            // 
            // infoCreateDT
            // 
            this.infoCreateDT.Location = new System.Drawing.Point(533, 20);
            this.infoCreateDT.Name = "infoCreateDT";
            this.infoCreateDT.ReadOnly = true;
            this.infoCreateDT.Size = new System.Drawing.Size(132, 22);
            this.infoCreateDT.TabIndex = 69;
            // 
            // infoCreateUser
            // 
            this.infoCreateUser.Location = new System.Drawing.Point(419, 20);
            this.infoCreateUser.Name = "infoCreateUser";
            this.infoCreateUser.ReadOnly = true;
            this.infoCreateUser.Size = new System.Drawing.Size(108, 22);
            this.infoCreateUser.TabIndex = 67;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(335, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 22);
            this.label7.TabIndex = 66;
            this.label7.Text = "创建";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCartonID
            // 
            this.infoCartonID.Location = new System.Drawing.Point(85, 20);
            this.infoCartonID.Name = "infoCartonID";
            this.infoCartonID.ReadOnly = true;
            this.infoCartonID.Size = new System.Drawing.Size(119, 22);
            this.infoCartonID.TabIndex = 51;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(25, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 22);
            this.label3.TabIndex = 50;
            this.label3.Text = "箱号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(25, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 22);
            this.label8.TabIndex = 52;
            this.label8.Text = "客户";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(85, 49);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(246, 22);
            this.infoCustomer.TabIndex = 53;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultGrid);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(812, 465);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "装箱明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "CartonDetail";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 74;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 14;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 82;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 119;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 76;
            appearance2.BackColor = System.Drawing.Color.White;
            ultraGridColumn6.CellAppearance = appearance2;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 69;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 89;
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
            ultraGridBand1.GroupHeadersVisible = false;
            ultraGridBand1.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(812, 465);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29});
            this.dataTable2.TableName = "CartonDetail";
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "箱号";
            this.dataColumn19.ColumnName = "箱子ID";
            this.dataColumn19.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "分配ID";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "SKU";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "产品中文名称";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "批号";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "数量";
            this.dataColumn24.DataType = typeof(decimal);
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "客户自定义1";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "客户自定义2";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "客户自定义3";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "客户自定义4";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "出库单ID";
            this.dataColumn29.DataType = typeof(int);
            // 
            // frmCartonEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 527);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmCartonEdit";
            this.Text = "装箱单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToSiteNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToAddr2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToAddr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToPostcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTruckID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrossWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNetWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPiece)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerCartonNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCartonID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Data.DataSet ds;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCartonID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCreateDT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCreateUser;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBelongCompany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDesc;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerCartonNo;
        private System.Windows.Forms.Label lblRemark;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCus4;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCus3;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCus2;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCus1;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoGrossWeight;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoNetWeight;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoPiece;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPage2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoTruckID;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipToAddr2;
        private System.Windows.Forms.Label label19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipToAddr1;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipToPostcode;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipToCity;
        private System.Windows.Forms.Label label17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipToProvince;
        private System.Windows.Forms.Label label16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipToCountry;
        private System.Windows.Forms.Label label15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipToSiteNo;
        private System.Windows.Forms.Label lblSiteNo;
    }
}
