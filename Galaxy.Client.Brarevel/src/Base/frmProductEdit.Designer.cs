namespace Galaxy.Client.Brarevel.Base
{
    partial class frmProductEdit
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
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ProductPackList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("组件ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("组件SKU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("组件中文名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ProductHTS", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("国家");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HTS编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HTS描述");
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
            this.lb_uteCompany = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cobCOO = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cobUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtBrand = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dpHealthLicenseExpireDT = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtLabelLicenseNo = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtHealthLicenseNo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPreClassifyNo = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtHSNo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.uneExpire2Days = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.uneExpireDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.uneRevenueTon = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.uneCube = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.uneGW = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.uneNW = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.lb_cobUnit = new System.Windows.Forms.Label();
            this.txtSpecification = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDescriptionEN = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDescriptionCH = new System.Windows.Forms.TextBox();
            this.lb_txtDescriptionCH = new System.Windows.Forms.Label();
            this.txtSKU = new System.Windows.Forms.TextBox();
            this.lb_txtSKU = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_uteCustomer = new System.Windows.Forms.Label();
            this.txtProductID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ultGridPackList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.infoCusDef6 = new System.Windows.Forms.TextBox();
            this.lblCusDef6 = new System.Windows.Forms.Label();
            this.infoIsPack = new System.Windows.Forms.CheckBox();
            this.infoCusDef5 = new System.Windows.Forms.TextBox();
            this.lblCusDef5 = new System.Windows.Forms.Label();
            this.infoCusDef4 = new System.Windows.Forms.TextBox();
            this.lblCusDef4 = new System.Windows.Forms.Label();
            this.infoCusDef3 = new System.Windows.Forms.TextBox();
            this.lblCusDef3 = new System.Windows.Forms.Label();
            this.infoCusDef2 = new System.Windows.Forms.TextBox();
            this.lblCusDef2 = new System.Windows.Forms.Label();
            this.infoCusDef1 = new System.Windows.Forms.TextBox();
            this.lblCusDef1 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ultGridHTS = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobCOO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneExpire2Days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneExpireDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneRevenueTon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneGW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridPackList)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridHTS)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Size = new System.Drawing.Size(749, 506);
            this.panel1.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // lb_uteCompany
            // 
            this.lb_uteCompany.ForeColor = System.Drawing.Color.Maroon;
            this.lb_uteCompany.Location = new System.Drawing.Point(24, 44);
            this.lb_uteCompany.Name = "lb_uteCompany";
            this.lb_uteCompany.Size = new System.Drawing.Size(67, 13);
            this.lb_uteCompany.TabIndex = 44;
            this.lb_uteCompany.Text = "所属公司";
            this.lb_uteCompany.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2,
            this.dataTable3});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn40});
            this.dataTable2.TableName = "ProductPackList";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "产品ID";
            this.dataColumn34.DataType = typeof(int);
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "组件ID";
            this.dataColumn35.DataType = typeof(int);
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "组件SKU";
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "组件中文名称";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "单位";
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "数量";
            this.dataColumn39.DataType = typeof(decimal);
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "备注";
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn41,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45});
            this.dataTable3.TableName = "ProductHTS";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "产品ID";
            this.dataColumn41.DataType = typeof(int);
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "HSNo";
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "国家";
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "HTS编号";
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "HTS描述";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(745, 476);
            this.tabControl1.TabIndex = 46;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.infoCompany);
            this.tabPage1.Controls.Add(this.cobCOO);
            this.tabPage1.Controls.Add(this.cobUnit);
            this.tabPage1.Controls.Add(this.txtBrand);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.dpHealthLicenseExpireDT);
            this.tabPage1.Controls.Add(this.lb_uteCompany);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.txtRemark);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.txtLabelLicenseNo);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.txtHealthLicenseNo);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.txtPreClassifyNo);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.txtHSNo);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.uneExpire2Days);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.uneExpireDays);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.txtBarcode);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.uneRevenueTon);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.uneCube);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.uneGW);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.uneNW);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.lb_cobUnit);
            this.tabPage1.Controls.Add(this.txtSpecification);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txtDescriptionEN);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtDescriptionCH);
            this.tabPage1.Controls.Add(this.lb_txtDescriptionCH);
            this.tabPage1.Controls.Add(this.txtSKU);
            this.tabPage1.Controls.Add(this.lb_txtSKU);
            this.tabPage1.Controls.Add(this.infoCustomer);
            this.tabPage1.Controls.Add(this.lb_uteCustomer);
            this.tabPage1.Controls.Add(this.txtProductID);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(737, 450);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(99, 40);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(325, 22);
            this.infoCompany.TabIndex = 88;
            // 
            // cobCOO
            // 
            this.cobCOO.Location = new System.Drawing.Point(511, 231);
            this.cobCOO.Name = "cobCOO";
            this.cobCOO.Size = new System.Drawing.Size(121, 22);
            this.cobCOO.TabIndex = 87;
            // 
            // cobUnit
            // 
            this.cobUnit.Location = new System.Drawing.Point(99, 204);
            this.cobUnit.Name = "cobUnit";
            this.cobUnit.Size = new System.Drawing.Size(121, 22);
            this.cobUnit.TabIndex = 86;
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(313, 97);
            this.txtBrand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Size = new System.Drawing.Size(111, 21);
            this.txtBrand.TabIndex = 85;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(238, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 84;
            this.label2.Text = "品牌";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dpHealthLicenseExpireDT
            // 
            this.dpHealthLicenseExpireDT.Checked = false;
            this.dpHealthLicenseExpireDT.CustomFormat = "";
            this.dpHealthLicenseExpireDT.Location = new System.Drawing.Point(426, 313);
            this.dpHealthLicenseExpireDT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dpHealthLicenseExpireDT.Name = "dpHealthLicenseExpireDT";
            this.dpHealthLicenseExpireDT.ShowCheckBox = true;
            this.dpHealthLicenseExpireDT.Size = new System.Drawing.Size(206, 21);
            this.dpHealthLicenseExpireDT.TabIndex = 83;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(329, 316);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(91, 13);
            this.label21.TabIndex = 82;
            this.label21.Text = "卫生证书到期日";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(453, 232);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(43, 13);
            this.label20.TabIndex = 80;
            this.label20.Text = "原产地";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(99, 393);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(533, 45);
            this.txtRemark.TabIndex = 79;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(24, 397);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 13);
            this.label19.TabIndex = 78;
            this.label19.Text = "备注";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLabelLicenseNo
            // 
            this.txtLabelLicenseNo.Location = new System.Drawing.Point(99, 340);
            this.txtLabelLicenseNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLabelLicenseNo.Name = "txtLabelLicenseNo";
            this.txtLabelLicenseNo.Size = new System.Drawing.Size(207, 21);
            this.txtLabelLicenseNo.TabIndex = 77;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(24, 343);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(67, 13);
            this.label18.TabIndex = 76;
            this.label18.Text = "标签证书号";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtHealthLicenseNo
            // 
            this.txtHealthLicenseNo.Location = new System.Drawing.Point(99, 313);
            this.txtHealthLicenseNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHealthLicenseNo.Name = "txtHealthLicenseNo";
            this.txtHealthLicenseNo.Size = new System.Drawing.Size(207, 21);
            this.txtHealthLicenseNo.TabIndex = 75;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(24, 316);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 13);
            this.label17.TabIndex = 74;
            this.label17.Text = "卫生证书号";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPreClassifyNo
            // 
            this.txtPreClassifyNo.Location = new System.Drawing.Point(426, 361);
            this.txtPreClassifyNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPreClassifyNo.Name = "txtPreClassifyNo";
            this.txtPreClassifyNo.Size = new System.Drawing.Size(206, 21);
            this.txtPreClassifyNo.TabIndex = 73;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(338, 365);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 13);
            this.label16.TabIndex = 72;
            this.label16.Text = "海关预归类号";
            // 
            // txtHSNo
            // 
            this.txtHSNo.Location = new System.Drawing.Point(99, 366);
            this.txtHSNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHSNo.Name = "txtHSNo";
            this.txtHSNo.Size = new System.Drawing.Size(207, 21);
            this.txtHSNo.TabIndex = 71;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(24, 369);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 13);
            this.label15.TabIndex = 70;
            this.label15.Text = "海关税则号";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // uneExpire2Days
            // 
            this.uneExpire2Days.Location = new System.Drawing.Point(251, 285);
            this.uneExpire2Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uneExpire2Days.Name = "uneExpire2Days";
            this.uneExpire2Days.Nullable = true;
            this.uneExpire2Days.Size = new System.Drawing.Size(55, 22);
            this.uneExpire2Days.TabIndex = 69;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(184, 290);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 13);
            this.label14.TabIndex = 68;
            this.label14.Text = "近效期(天)";
            // 
            // uneExpireDays
            // 
            this.uneExpireDays.Location = new System.Drawing.Point(99, 285);
            this.uneExpireDays.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uneExpireDays.MinValue = 0;
            this.uneExpireDays.Name = "uneExpireDays";
            this.uneExpireDays.Nullable = true;
            this.uneExpireDays.Size = new System.Drawing.Size(62, 22);
            this.uneExpireDays.TabIndex = 67;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(29, 289);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 66;
            this.label13.Text = "有效期(天)";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(99, 259);
            this.txtBarcode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(207, 21);
            this.txtBarcode.TabIndex = 65;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(24, 262);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 64;
            this.label12.Text = "条形码";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // uneRevenueTon
            // 
            this.uneRevenueTon.Location = new System.Drawing.Point(313, 231);
            this.uneRevenueTon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uneRevenueTon.MinValue = 0D;
            this.uneRevenueTon.Name = "uneRevenueTon";
            this.uneRevenueTon.Nullable = true;
            this.uneRevenueTon.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneRevenueTon.Size = new System.Drawing.Size(111, 22);
            this.uneRevenueTon.TabIndex = 63;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(245, 231);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 62;
            this.label11.Text = "计费吨";
            // 
            // uneCube
            // 
            this.uneCube.Location = new System.Drawing.Point(99, 231);
            this.uneCube.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uneCube.MinValue = 0D;
            this.uneCube.Name = "uneCube";
            this.uneCube.Nullable = true;
            this.uneCube.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCube.Size = new System.Drawing.Size(121, 22);
            this.uneCube.TabIndex = 61;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 235);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 18);
            this.label10.TabIndex = 60;
            this.label10.Text = "体积(立方米)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // uneGW
            // 
            this.uneGW.Location = new System.Drawing.Point(511, 205);
            this.uneGW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uneGW.MinValue = 0D;
            this.uneGW.Name = "uneGW";
            this.uneGW.Nullable = true;
            this.uneGW.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneGW.Size = new System.Drawing.Size(121, 22);
            this.uneGW.TabIndex = 59;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(443, 207);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 58;
            this.label9.Text = "毛重(千克)";
            // 
            // uneNW
            // 
            this.uneNW.Location = new System.Drawing.Point(313, 204);
            this.uneNW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uneNW.MinValue = 0D;
            this.uneNW.Name = "uneNW";
            this.uneNW.Nullable = true;
            this.uneNW.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneNW.Size = new System.Drawing.Size(111, 22);
            this.uneNW.TabIndex = 57;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(245, 207);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 56;
            this.label8.Text = "净重(千克)";
            // 
            // lb_cobUnit
            // 
            this.lb_cobUnit.ForeColor = System.Drawing.Color.Maroon;
            this.lb_cobUnit.Location = new System.Drawing.Point(24, 207);
            this.lb_cobUnit.Name = "lb_cobUnit";
            this.lb_cobUnit.Size = new System.Drawing.Size(67, 13);
            this.lb_cobUnit.TabIndex = 54;
            this.lb_cobUnit.Text = "单位";
            this.lb_cobUnit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSpecification
            // 
            this.txtSpecification.Location = new System.Drawing.Point(99, 178);
            this.txtSpecification.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSpecification.Name = "txtSpecification";
            this.txtSpecification.Size = new System.Drawing.Size(121, 21);
            this.txtSpecification.TabIndex = 53;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(24, 182);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 52;
            this.label6.Text = "规则型号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDescriptionEN
            // 
            this.txtDescriptionEN.Location = new System.Drawing.Point(99, 151);
            this.txtDescriptionEN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescriptionEN.Name = "txtDescriptionEN";
            this.txtDescriptionEN.Size = new System.Drawing.Size(325, 21);
            this.txtDescriptionEN.TabIndex = 51;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(24, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "外文名称";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDescriptionCH
            // 
            this.txtDescriptionCH.Location = new System.Drawing.Point(99, 124);
            this.txtDescriptionCH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescriptionCH.Name = "txtDescriptionCH";
            this.txtDescriptionCH.Size = new System.Drawing.Size(325, 21);
            this.txtDescriptionCH.TabIndex = 49;
            // 
            // lb_txtDescriptionCH
            // 
            this.lb_txtDescriptionCH.ForeColor = System.Drawing.Color.Maroon;
            this.lb_txtDescriptionCH.Location = new System.Drawing.Point(24, 128);
            this.lb_txtDescriptionCH.Name = "lb_txtDescriptionCH";
            this.lb_txtDescriptionCH.Size = new System.Drawing.Size(67, 13);
            this.lb_txtDescriptionCH.TabIndex = 48;
            this.lb_txtDescriptionCH.Text = "中文名称";
            this.lb_txtDescriptionCH.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSKU
            // 
            this.txtSKU.Location = new System.Drawing.Point(99, 97);
            this.txtSKU.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSKU.Name = "txtSKU";
            this.txtSKU.Size = new System.Drawing.Size(121, 21);
            this.txtSKU.TabIndex = 47;
            // 
            // lb_txtSKU
            // 
            this.lb_txtSKU.ForeColor = System.Drawing.Color.Maroon;
            this.lb_txtSKU.Location = new System.Drawing.Point(24, 101);
            this.lb_txtSKU.Name = "lb_txtSKU";
            this.lb_txtSKU.Size = new System.Drawing.Size(67, 13);
            this.lb_txtSKU.TabIndex = 46;
            this.lb_txtSKU.Text = "SKU";
            this.lb_txtSKU.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(99, 69);
            this.infoCustomer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(325, 22);
            this.infoCustomer.TabIndex = 45;
            // 
            // lb_uteCustomer
            // 
            this.lb_uteCustomer.ForeColor = System.Drawing.Color.Maroon;
            this.lb_uteCustomer.Location = new System.Drawing.Point(24, 73);
            this.lb_uteCustomer.Name = "lb_uteCustomer";
            this.lb_uteCustomer.Size = new System.Drawing.Size(67, 13);
            this.lb_uteCustomer.TabIndex = 44;
            this.lb_uteCustomer.Text = "客户名称";
            this.lb_uteCustomer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtProductID
            // 
            this.txtProductID.Location = new System.Drawing.Point(99, 12);
            this.txtProductID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtProductID.Name = "txtProductID";
            this.txtProductID.ReadOnly = true;
            this.txtProductID.Size = new System.Drawing.Size(121, 21);
            this.txtProductID.TabIndex = 43;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "产品ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultGridPackList);
            this.tabPage2.Controls.Add(this.infoCusDef6);
            this.tabPage2.Controls.Add(this.lblCusDef6);
            this.tabPage2.Controls.Add(this.infoIsPack);
            this.tabPage2.Controls.Add(this.infoCusDef5);
            this.tabPage2.Controls.Add(this.lblCusDef5);
            this.tabPage2.Controls.Add(this.infoCusDef4);
            this.tabPage2.Controls.Add(this.lblCusDef4);
            this.tabPage2.Controls.Add(this.infoCusDef3);
            this.tabPage2.Controls.Add(this.lblCusDef3);
            this.tabPage2.Controls.Add(this.infoCusDef2);
            this.tabPage2.Controls.Add(this.lblCusDef2);
            this.tabPage2.Controls.Add(this.infoCusDef1);
            this.tabPage2.Controls.Add(this.lblCusDef1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(737, 448);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "客户自定义";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ultGridPackList
            // 
            this.ultGridPackList.DataMember = "ProductPackList";
            this.ultGridPackList.DataSource = this.ds;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridPackList.DisplayLayout.Appearance = appearance6;
            ultraGridColumn42.Header.VisiblePosition = 0;
            ultraGridColumn42.Width = 50;
            ultraGridColumn43.Header.VisiblePosition = 1;
            ultraGridColumn43.Width = 49;
            ultraGridColumn44.Header.VisiblePosition = 2;
            ultraGridColumn51.Header.VisiblePosition = 3;
            ultraGridColumn51.Width = 190;
            ultraGridColumn38.Header.VisiblePosition = 5;
            ultraGridColumn38.Width = 48;
            ultraGridColumn39.Header.VisiblePosition = 4;
            ultraGridColumn39.Width = 98;
            ultraGridColumn40.Header.VisiblePosition = 6;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn51,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40});
            this.ultGridPackList.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultGridPackList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridPackList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridPackList.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridPackList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGridPackList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridPackList.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGridPackList.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridPackList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridPackList.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridPackList.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultGridPackList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridPackList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridPackList.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridPackList.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultGridPackList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGridPackList.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridPackList.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ultGridPackList.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultGridPackList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridPackList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultGridPackList.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultGridPackList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridPackList.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultGridPackList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridPackList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridPackList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridPackList.Location = new System.Drawing.Point(8, 133);
            this.ultGridPackList.Name = "ultGridPackList";
            this.ultGridPackList.Size = new System.Drawing.Size(740, 279);
            this.ultGridPackList.TabIndex = 91;
            this.ultGridPackList.Text = "ultGridPackList";
            // 
            // infoCusDef6
            // 
            this.infoCusDef6.Location = new System.Drawing.Point(428, 79);
            this.infoCusDef6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoCusDef6.Name = "infoCusDef6";
            this.infoCusDef6.Size = new System.Drawing.Size(207, 21);
            this.infoCusDef6.TabIndex = 90;
            // 
            // lblCusDef6
            // 
            this.lblCusDef6.Location = new System.Drawing.Point(339, 82);
            this.lblCusDef6.Name = "lblCusDef6";
            this.lblCusDef6.Size = new System.Drawing.Size(81, 18);
            this.lblCusDef6.TabIndex = 89;
            this.lblCusDef6.Text = "客户自定义6";
            this.lblCusDef6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoIsPack
            // 
            this.infoIsPack.AutoSize = true;
            this.infoIsPack.Enabled = false;
            this.infoIsPack.Location = new System.Drawing.Point(16, 110);
            this.infoIsPack.Name = "infoIsPack";
            this.infoIsPack.Size = new System.Drawing.Size(192, 16);
            this.infoIsPack.TabIndex = 88;
            this.infoIsPack.Text = "该产品为套件, 由下列组件组成";
            this.infoIsPack.UseVisualStyleBackColor = true;
            // 
            // infoCusDef5
            // 
            this.infoCusDef5.Location = new System.Drawing.Point(102, 79);
            this.infoCusDef5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoCusDef5.Name = "infoCusDef5";
            this.infoCusDef5.Size = new System.Drawing.Size(207, 21);
            this.infoCusDef5.TabIndex = 87;
            // 
            // lblCusDef5
            // 
            this.lblCusDef5.Location = new System.Drawing.Point(13, 82);
            this.lblCusDef5.Name = "lblCusDef5";
            this.lblCusDef5.Size = new System.Drawing.Size(81, 18);
            this.lblCusDef5.TabIndex = 86;
            this.lblCusDef5.Text = "客户自定义5";
            this.lblCusDef5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusDef4
            // 
            this.infoCusDef4.Location = new System.Drawing.Point(428, 50);
            this.infoCusDef4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoCusDef4.Name = "infoCusDef4";
            this.infoCusDef4.Size = new System.Drawing.Size(207, 21);
            this.infoCusDef4.TabIndex = 85;
            // 
            // lblCusDef4
            // 
            this.lblCusDef4.Location = new System.Drawing.Point(339, 53);
            this.lblCusDef4.Name = "lblCusDef4";
            this.lblCusDef4.Size = new System.Drawing.Size(81, 18);
            this.lblCusDef4.TabIndex = 84;
            this.lblCusDef4.Text = "客户自定义4";
            this.lblCusDef4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusDef3
            // 
            this.infoCusDef3.Location = new System.Drawing.Point(102, 50);
            this.infoCusDef3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoCusDef3.Name = "infoCusDef3";
            this.infoCusDef3.Size = new System.Drawing.Size(207, 21);
            this.infoCusDef3.TabIndex = 83;
            // 
            // lblCusDef3
            // 
            this.lblCusDef3.Location = new System.Drawing.Point(13, 53);
            this.lblCusDef3.Name = "lblCusDef3";
            this.lblCusDef3.Size = new System.Drawing.Size(81, 18);
            this.lblCusDef3.TabIndex = 82;
            this.lblCusDef3.Text = "客户自定义3";
            this.lblCusDef3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusDef2
            // 
            this.infoCusDef2.Location = new System.Drawing.Point(428, 21);
            this.infoCusDef2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoCusDef2.Name = "infoCusDef2";
            this.infoCusDef2.Size = new System.Drawing.Size(207, 21);
            this.infoCusDef2.TabIndex = 81;
            // 
            // lblCusDef2
            // 
            this.lblCusDef2.Location = new System.Drawing.Point(339, 24);
            this.lblCusDef2.Name = "lblCusDef2";
            this.lblCusDef2.Size = new System.Drawing.Size(81, 18);
            this.lblCusDef2.TabIndex = 80;
            this.lblCusDef2.Text = "客户自定义2";
            this.lblCusDef2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusDef1
            // 
            this.infoCusDef1.Location = new System.Drawing.Point(102, 21);
            this.infoCusDef1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoCusDef1.Name = "infoCusDef1";
            this.infoCusDef1.Size = new System.Drawing.Size(207, 21);
            this.infoCusDef1.TabIndex = 79;
            // 
            // lblCusDef1
            // 
            this.lblCusDef1.Location = new System.Drawing.Point(13, 24);
            this.lblCusDef1.Name = "lblCusDef1";
            this.lblCusDef1.Size = new System.Drawing.Size(81, 18);
            this.lblCusDef1.TabIndex = 78;
            this.lblCusDef1.Text = "客户自定义1";
            this.lblCusDef1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ultGridHTS);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(737, 448);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "HTS信息";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ultGridHTS
            // 
            this.ultGridHTS.DataMember = "ProductHTS";
            this.ultGridHTS.DataSource = this.ds;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridHTS.DisplayLayout.Appearance = appearance14;
            ultraGridColumn46.Header.VisiblePosition = 0;
            ultraGridColumn46.Width = 50;
            ultraGridColumn47.Header.VisiblePosition = 1;
            ultraGridColumn48.Header.VisiblePosition = 2;
            ultraGridColumn49.Header.VisiblePosition = 3;
            ultraGridColumn50.Header.VisiblePosition = 4;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50});
            this.ultGridHTS.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultGridHTS.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridHTS.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridHTS.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridHTS.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ultGridHTS.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridHTS.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ultGridHTS.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridHTS.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridHTS.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridHTS.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ultGridHTS.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridHTS.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridHTS.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridHTS.DisplayLayout.Override.CellAppearance = appearance21;
            this.ultGridHTS.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGridHTS.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridHTS.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.ultGridHTS.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ultGridHTS.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridHTS.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ultGridHTS.DisplayLayout.Override.RowAppearance = appearance24;
            this.ultGridHTS.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridHTS.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ultGridHTS.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridHTS.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridHTS.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridHTS.Location = new System.Drawing.Point(3, 3);
            this.ultGridHTS.Name = "ultGridHTS";
            this.ultGridHTS.Size = new System.Drawing.Size(749, 279);
            this.ultGridHTS.TabIndex = 92;
            this.ultGridHTS.Text = "ultraGrid1";
            //
            // frmProductEdit
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 538);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmProductEdit";
            this.Text = "产品信息";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobCOO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneExpire2Days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneExpireDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneRevenueTon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneGW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridPackList)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGridHTS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lb_uteCompany;
        private System.Data.DataSet ds;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DateTimePicker dpHealthLicenseExpireDT;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtLabelLicenseNo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtHealthLicenseNo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtPreClassifyNo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtHSNo;
        private System.Windows.Forms.Label label15;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneExpire2Days;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneExpireDays;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneRevenueTon;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCube;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneGW;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneNW;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lb_cobUnit;
        private System.Windows.Forms.TextBox txtSpecification;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDescriptionEN;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDescriptionCH;
        private System.Windows.Forms.Label lb_txtDescriptionCH;
        private System.Windows.Forms.TextBox txtSKU;
        private System.Windows.Forms.Label lb_txtSKU;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label lb_uteCustomer;
        private System.Windows.Forms.TextBox txtProductID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBrand;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox infoCusDef5;
        private System.Windows.Forms.Label lblCusDef5;
        private System.Windows.Forms.TextBox infoCusDef4;
        private System.Windows.Forms.Label lblCusDef4;
        private System.Windows.Forms.TextBox infoCusDef3;
        private System.Windows.Forms.Label lblCusDef3;
        private System.Windows.Forms.TextBox infoCusDef2;
        private System.Windows.Forms.Label lblCusDef2;
        private System.Windows.Forms.TextBox infoCusDef1;
        private System.Windows.Forms.Label lblCusDef1;
        private System.Windows.Forms.CheckBox infoIsPack;
        private System.Windows.Forms.TextBox infoCusDef6;
        private System.Windows.Forms.Label lblCusDef6;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn40;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridPackList;
        private System.Windows.Forms.TabPage tabPage3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridHTS;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn42;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cobCOO;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cobUnit;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
    }
}
