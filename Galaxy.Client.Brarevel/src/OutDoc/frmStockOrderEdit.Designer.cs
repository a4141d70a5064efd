namespace Galaxy.Client.Brarevel.OutDoc
{
    partial class frmStockOrderEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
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
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCus7;
        private System.Windows.Forms.Label lblCusDef7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCus6;
        private System.Windows.Forms.Label lblCusDef6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCus5;
        private System.Windows.Forms.Label lblCusDef5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCus4;
        private System.Windows.Forms.Label lblCusDef4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCus3;
        private System.Windows.Forms.Label lblCusDef3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCus2;
        private System.Windows.Forms.Label lblCusDef2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCus1;
        private System.Windows.Forms.Label lblCusDef1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusSOType;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusSONo;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBelongCompany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCreateDT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCreateUser;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSOID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SODetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库订单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库订单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SKU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品中文名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("division");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("class");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("套件");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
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
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.infoCus7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCusDef7 = new System.Windows.Forms.Label();
            this.infoCus6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCusDef6 = new System.Windows.Forms.Label();
            this.infoCus5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCusDef5 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.infoCus4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCusDef4 = new System.Windows.Forms.Label();
            this.infoCus3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCusDef3 = new System.Windows.Forms.Label();
            this.infoCus2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCusDef2 = new System.Windows.Forms.Label();
            this.infoCus1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCusDef1 = new System.Windows.Forms.Label();
            this.infoCusSOType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCusSONo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblRemark = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.infoBelongCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCreateDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCreateUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoSOID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusSOType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusSONo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSOID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Size = new System.Drawing.Size(808, 464);
            this.panel1.Controls.SetChildIndex(this.tabControl1, 0);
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
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35});
            this.dataTable2.TableName = "SODetail";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "出库订单ID";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "出库订单明细ID";
            this.dataColumn21.DataType = typeof(int);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "序号";
            this.dataColumn22.DataType = typeof(int);
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "产品ID";
            this.dataColumn23.DataType = typeof(int);
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "SKU";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "产品中文名称";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "单位";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "数量";
            this.dataColumn27.DataType = typeof(decimal);
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "单价";
            this.dataColumn28.DataType = typeof(decimal);
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "客户自定义1";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "客户自定义2";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "客户自定义3";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "division";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "class";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "套件";
            this.dataColumn34.DataType = typeof(bool);
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "备注";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(804, 432);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.infoCus7);
            this.tabPage1.Controls.Add(this.lblCusDef7);
            this.tabPage1.Controls.Add(this.infoCus6);
            this.tabPage1.Controls.Add(this.lblCusDef6);
            this.tabPage1.Controls.Add(this.infoCus5);
            this.tabPage1.Controls.Add(this.lblCusDef5);
            this.tabPage1.Controls.Add(this.infoRemark);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.infoCus4);
            this.tabPage1.Controls.Add(this.lblCusDef4);
            this.tabPage1.Controls.Add(this.infoCus3);
            this.tabPage1.Controls.Add(this.lblCusDef3);
            this.tabPage1.Controls.Add(this.infoCus2);
            this.tabPage1.Controls.Add(this.lblCusDef2);
            this.tabPage1.Controls.Add(this.infoCus1);
            this.tabPage1.Controls.Add(this.lblCusDef1);
            this.tabPage1.Controls.Add(this.infoCusSOType);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.infoCusSONo);
            this.tabPage1.Controls.Add(this.lblRemark);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.infoBelongCompany);
            this.tabPage1.Controls.Add(this.infoCreateDT);
            this.tabPage1.Controls.Add(this.infoCreateUser);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.infoSOID);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.infoCustomer);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(796, 406);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // infoCus7
            // 
            this.infoCus7.Location = new System.Drawing.Point(97, 209);
            this.infoCus7.Name = "infoCus7";
            this.infoCus7.Size = new System.Drawing.Size(246, 22);
            this.infoCus7.TabIndex = 124;
            // 
            // lblCusDef7
            // 
            this.lblCusDef7.Location = new System.Drawing.Point(21, 214);
            this.lblCusDef7.Name = "lblCusDef7";
            this.lblCusDef7.Size = new System.Drawing.Size(76, 22);
            this.lblCusDef7.TabIndex = 123;
            this.lblCusDef7.Text = "客户自定义7";
            this.lblCusDef7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCus6
            // 
            this.infoCus6.Location = new System.Drawing.Point(469, 181);
            this.infoCus6.Name = "infoCus6";
            this.infoCus6.Size = new System.Drawing.Size(246, 22);
            this.infoCus6.TabIndex = 122;
            // 
            // lblCusDef6
            // 
            this.lblCusDef6.Location = new System.Drawing.Point(393, 186);
            this.lblCusDef6.Name = "lblCusDef6";
            this.lblCusDef6.Size = new System.Drawing.Size(76, 22);
            this.lblCusDef6.TabIndex = 121;
            this.lblCusDef6.Text = "客户自定义6";
            this.lblCusDef6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCus5
            // 
            this.infoCus5.Location = new System.Drawing.Point(97, 181);
            this.infoCus5.Name = "infoCus5";
            this.infoCus5.Size = new System.Drawing.Size(246, 22);
            this.infoCus5.TabIndex = 120;
            // 
            // lblCusDef5
            // 
            this.lblCusDef5.Location = new System.Drawing.Point(21, 186);
            this.lblCusDef5.Name = "lblCusDef5";
            this.lblCusDef5.Size = new System.Drawing.Size(76, 22);
            this.lblCusDef5.TabIndex = 119;
            this.lblCusDef5.Text = "客户自定义5";
            this.lblCusDef5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(97, 237);
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(617, 22);
            this.infoRemark.TabIndex = 116;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(21, 242);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 22);
            this.label14.TabIndex = 115;
            this.label14.Text = "备注";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCus4
            // 
            this.infoCus4.Location = new System.Drawing.Point(469, 153);
            this.infoCus4.Name = "infoCus4";
            this.infoCus4.Size = new System.Drawing.Size(246, 22);
            this.infoCus4.TabIndex = 114;
            // 
            // lblCusDef4
            // 
            this.lblCusDef4.Location = new System.Drawing.Point(393, 158);
            this.lblCusDef4.Name = "lblCusDef4";
            this.lblCusDef4.Size = new System.Drawing.Size(76, 22);
            this.lblCusDef4.TabIndex = 113;
            this.lblCusDef4.Text = "客户自定义4";
            this.lblCusDef4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCus3
            // 
            this.infoCus3.Location = new System.Drawing.Point(97, 153);
            this.infoCus3.Name = "infoCus3";
            this.infoCus3.Size = new System.Drawing.Size(246, 22);
            this.infoCus3.TabIndex = 112;
            // 
            // lblCusDef3
            // 
            this.lblCusDef3.Location = new System.Drawing.Point(21, 158);
            this.lblCusDef3.Name = "lblCusDef3";
            this.lblCusDef3.Size = new System.Drawing.Size(76, 22);
            this.lblCusDef3.TabIndex = 111;
            this.lblCusDef3.Text = "客户自定义3";
            this.lblCusDef3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCus2
            // 
            this.infoCus2.Location = new System.Drawing.Point(469, 125);
            this.infoCus2.Name = "infoCus2";
            this.infoCus2.Size = new System.Drawing.Size(246, 22);
            this.infoCus2.TabIndex = 110;
            // 
            // lblCusDef2
            // 
            this.lblCusDef2.Location = new System.Drawing.Point(393, 130);
            this.lblCusDef2.Name = "lblCusDef2";
            this.lblCusDef2.Size = new System.Drawing.Size(76, 22);
            this.lblCusDef2.TabIndex = 109;
            this.lblCusDef2.Text = "客户自定义2";
            this.lblCusDef2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCus1
            // 
            this.infoCus1.Location = new System.Drawing.Point(97, 125);
            this.infoCus1.Name = "infoCus1";
            this.infoCus1.Size = new System.Drawing.Size(246, 22);
            this.infoCus1.TabIndex = 108;
            // 
            // lblCusDef1
            // 
            this.lblCusDef1.Location = new System.Drawing.Point(21, 130);
            this.lblCusDef1.Name = "lblCusDef1";
            this.lblCusDef1.Size = new System.Drawing.Size(76, 22);
            this.lblCusDef1.TabIndex = 107;
            this.lblCusDef1.Text = "客户自定义1";
            this.lblCusDef1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusSOType
            // 
            this.infoCusSOType.Location = new System.Drawing.Point(469, 95);
            this.infoCusSOType.Name = "infoCusSOType";
            this.infoCusSOType.Size = new System.Drawing.Size(246, 22);
            this.infoCusSOType.TabIndex = 106;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(393, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 22);
            this.label1.TabIndex = 105;
            this.label1.Text = "客户SO类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusSONo
            // 
            this.infoCusSONo.Location = new System.Drawing.Point(97, 95);
            this.infoCusSONo.Name = "infoCusSONo";
            this.infoCusSONo.Size = new System.Drawing.Size(246, 22);
            this.infoCusSONo.TabIndex = 104;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(21, 100);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(76, 22);
            this.lblRemark.TabIndex = 103;
            this.lblRemark.Text = "客户SO号";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(408, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 22);
            this.label4.TabIndex = 101;
            this.label4.Text = "所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBelongCompany
            // 
            this.infoBelongCompany.Location = new System.Drawing.Point(468, 52);
            this.infoBelongCompany.Name = "infoBelongCompany";
            this.infoBelongCompany.ReadOnly = true;
            this.infoBelongCompany.Size = new System.Drawing.Size(246, 22);
            this.infoBelongCompany.TabIndex = 102;
            // 
            // infoCreateDT
            // 
            this.infoCreateDT.Location = new System.Drawing.Point(580, 24);
            this.infoCreateDT.Name = "infoCreateDT";
            this.infoCreateDT.ReadOnly = true;
            this.infoCreateDT.Size = new System.Drawing.Size(134, 22);
            this.infoCreateDT.TabIndex = 100;
            // 
            // infoCreateUser
            // 
            this.infoCreateUser.Location = new System.Drawing.Point(468, 24);
            this.infoCreateUser.Name = "infoCreateUser";
            this.infoCreateUser.ReadOnly = true;
            this.infoCreateUser.Size = new System.Drawing.Size(108, 22);
            this.infoCreateUser.TabIndex = 99;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(384, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 22);
            this.label7.TabIndex = 98;
            this.label7.Text = "创建";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoSOID
            // 
            this.infoSOID.Location = new System.Drawing.Point(97, 24);
            this.infoSOID.Name = "infoSOID";
            this.infoSOID.ReadOnly = true;
            this.infoSOID.Size = new System.Drawing.Size(119, 22);
            this.infoSOID.TabIndex = 95;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 22);
            this.label3.TabIndex = 94;
            this.label3.Text = "出库订单ID";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(37, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 22);
            this.label8.TabIndex = 96;
            this.label8.Text = "客户";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(97, 53);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(246, 22);
            this.infoCustomer.TabIndex = 97;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultGrid);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(760, 338);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "明细信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "SODetail";
            this.ultGrid.DataSource = this.ds;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance37;
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 2;
            ultraGridColumn37.Header.VisiblePosition = 3;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 4;
            ultraGridColumn39.Header.VisiblePosition = 5;
            ultraGridColumn39.Width = 175;
            ultraGridColumn40.Header.VisiblePosition = 6;
            ultraGridColumn40.Width = 50;
            ultraGridColumn41.Header.VisiblePosition = 7;
            ultraGridColumn42.Header.VisiblePosition = 8;
            ultraGridColumn43.Header.VisiblePosition = 9;
            ultraGridColumn44.Header.VisiblePosition = 10;
            ultraGridColumn45.Header.VisiblePosition = 11;
            ultraGridColumn46.Header.VisiblePosition = 12;
            ultraGridColumn47.Header.VisiblePosition = 13;
            ultraGridColumn48.Header.VisiblePosition = 14;
            ultraGridColumn49.Header.VisiblePosition = 15;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance1;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance3.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance4;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 5);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(799, 401);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // frmStockOrderEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 496);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmStockOrderEdit";
            this.Text = "出库订单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusSOType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusSONo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSOID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
