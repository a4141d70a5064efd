namespace Galaxy.Client.NebulaCommon.Consult
{
    partial class frmYuGuiLeiEdit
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
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.infoIsPreCIQInspect = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoIsDistribution = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoSpec = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoBrand = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCustomerPinyin = new Infragistics.Win.Misc.UltraLabel();
            this.lblSKU = new Infragistics.Win.Misc.UltraLabel();
            this.lblENName = new Infragistics.Win.Misc.UltraLabel();
            this.lblCNName = new Infragistics.Win.Misc.UltraLabel();
            this.lblCustomerName = new Infragistics.Win.Misc.UltraLabel();
            this.lblCustomerID = new Infragistics.Win.Misc.UltraLabel();
            this.infoENName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoSKU = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCNName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCustomerPinyin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblIsPreCIQInspect = new Infragistics.Win.Misc.UltraLabel();
            this.lblIsDistribution = new Infragistics.Win.Misc.UltraLabel();
            this.lblSpec = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBrand = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCategory = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductID = new Infragistics.Win.Misc.UltraLabel();
            this.infoProductID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.infoCustoms = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblJiaGongFangFa = new Infragistics.Win.Misc.UltraLabel();
            this.lblChengFen = new Infragistics.Win.Misc.UltraLabel();
            this.lblGuiLeiYiJu = new Infragistics.Win.Misc.UltraLabel();
            this.lblGuiLeiWenDa = new Infragistics.Win.Misc.UltraLabel();
            this.lblQiTaMiaoShu = new Infragistics.Win.Misc.UltraLabel();
            this.lblFenXiFangFa = new Infragistics.Win.Misc.UltraLabel();
            this.lblYongTu = new Infragistics.Win.Misc.UltraLabel();
            this.lblGongNeng = new Infragistics.Win.Misc.UltraLabel();
            this.lblXinNengZhiBiao = new Infragistics.Win.Misc.UltraLabel();
            this.lblJieGouYuanLi = new Infragistics.Win.Misc.UltraLabel();
            this.lblCustoms = new Infragistics.Win.Misc.UltraLabel();
            this.infoGuiLeiWenDa = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoGuiLeiYiJu = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoChengFen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoJiaGongFangFa = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoGongNeng = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoJieGouYuanLi = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoYongTu = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoXinNengZhiBiao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFenXiFangFa = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoQiTaMiaoShu = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.infoCIQExtCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCIQCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCIQSpec = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label69 = new System.Windows.Forms.Label();
            this.infoCIQDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label68 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoPreClassifyDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblHSNo = new Infragistics.Win.Misc.UltraLabel();
            this.infoYGLExpireDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblYGLExpireDT = new Infragistics.Win.Misc.UltraLabel();
            this.infoYGLNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblYGLNo = new Infragistics.Win.Misc.UltraLabel();
            this.infoFlag_Tax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFlag_Supervise = new Infragistics.Win.Misc.UltraLabel();
            this.infoFlag_Important = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFlag_Important = new Infragistics.Win.Misc.UltraLabel();
            this.infoFlag_Supervise = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFlag_Tax = new Infragistics.Win.Misc.UltraLabel();
            this.infoHSDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblHSDescription = new Infragistics.Win.Misc.UltraLabel();
            this.info100UnitToUnit2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbl100UnitToUnit1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoUnit2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbl100UnitToUnit2 = new Infragistics.Win.Misc.UltraLabel();
            this.infoUnit1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.info100UnitToUnit1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoIsPreCIQInspect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIsDistribution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoENName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCNName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPinyin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProductID)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustoms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGuiLeiWenDa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGuiLeiYiJu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoChengFen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJiaGongFangFa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGongNeng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJieGouYuanLi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYongTu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXinNengZhiBiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFenXiFangFa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQiTaMiaoShu)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQExtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQDescription)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPreClassifyDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYGLExpireDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYGLNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag_Tax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag_Important)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag_Supervise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitToUnit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitToUnit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraTabControl1);
            this.panel1.Size = new System.Drawing.Size(907, 562);
            this.panel1.Controls.SetChildIndex(this.ultraTabControl1, 0);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(903, 532);
            this.ultraTabControl1.TabIndex = 612;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "产品信息";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "预归类信息";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "通关信息";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(899, 506);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.infoIsPreCIQInspect);
            this.ultraTabPageControl1.Controls.Add(this.infoIsDistribution);
            this.ultraTabPageControl1.Controls.Add(this.infoSpec);
            this.ultraTabPageControl1.Controls.Add(this.infoBrand);
            this.ultraTabPageControl1.Controls.Add(this.infoCategory);
            this.ultraTabPageControl1.Controls.Add(this.lblCustomerPinyin);
            this.ultraTabPageControl1.Controls.Add(this.lblSKU);
            this.ultraTabPageControl1.Controls.Add(this.lblENName);
            this.ultraTabPageControl1.Controls.Add(this.lblCNName);
            this.ultraTabPageControl1.Controls.Add(this.lblCustomerName);
            this.ultraTabPageControl1.Controls.Add(this.lblCustomerID);
            this.ultraTabPageControl1.Controls.Add(this.infoENName);
            this.ultraTabPageControl1.Controls.Add(this.infoSKU);
            this.ultraTabPageControl1.Controls.Add(this.infoCNName);
            this.ultraTabPageControl1.Controls.Add(this.infoCustomerPinyin);
            this.ultraTabPageControl1.Controls.Add(this.lblIsPreCIQInspect);
            this.ultraTabPageControl1.Controls.Add(this.lblIsDistribution);
            this.ultraTabPageControl1.Controls.Add(this.lblSpec);
            this.ultraTabPageControl1.Controls.Add(this.infoCustomerName);
            this.ultraTabPageControl1.Controls.Add(this.lblBrand);
            this.ultraTabPageControl1.Controls.Add(this.infoCustomerID);
            this.ultraTabPageControl1.Controls.Add(this.lblCategory);
            this.ultraTabPageControl1.Controls.Add(this.lblProductID);
            this.ultraTabPageControl1.Controls.Add(this.infoProductID);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(899, 506);
            // 
            // infoIsPreCIQInspect
            // 
            this.infoIsPreCIQInspect.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoIsPreCIQInspect.Location = new System.Drawing.Point(729, 98);
            this.infoIsPreCIQInspect.Name = "infoIsPreCIQInspect";
            this.infoIsPreCIQInspect.Size = new System.Drawing.Size(143, 23);
            this.infoIsPreCIQInspect.TabIndex = 607;
            // 
            // infoIsDistribution
            // 
            this.infoIsDistribution.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoIsDistribution.Location = new System.Drawing.Point(502, 98);
            this.infoIsDistribution.Name = "infoIsDistribution";
            this.infoIsDistribution.Size = new System.Drawing.Size(143, 23);
            this.infoIsDistribution.TabIndex = 606;
            // 
            // infoSpec
            // 
            this.infoSpec.Location = new System.Drawing.Point(288, 98);
            this.infoSpec.Name = "infoSpec";
            this.infoSpec.ReadOnly = true;
            this.infoSpec.Size = new System.Drawing.Size(143, 23);
            this.infoSpec.TabIndex = 605;
            // 
            // infoBrand
            // 
            this.infoBrand.Location = new System.Drawing.Point(74, 98);
            this.infoBrand.Name = "infoBrand";
            this.infoBrand.ReadOnly = true;
            this.infoBrand.Size = new System.Drawing.Size(143, 23);
            this.infoBrand.TabIndex = 604;
            // 
            // infoCategory
            // 
            this.infoCategory.Location = new System.Drawing.Point(288, 69);
            this.infoCategory.Name = "infoCategory";
            this.infoCategory.ReadOnly = true;
            this.infoCategory.Size = new System.Drawing.Size(143, 23);
            this.infoCategory.TabIndex = 603;
            // 
            // lblCustomerPinyin
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblCustomerPinyin.Appearance = appearance1;
            this.lblCustomerPinyin.AutoSize = true;
            this.lblCustomerPinyin.Location = new System.Drawing.Point(651, 44);
            this.lblCustomerPinyin.Name = "lblCustomerPinyin";
            this.lblCustomerPinyin.Size = new System.Drawing.Size(72, 16);
            this.lblCustomerPinyin.TabIndex = 597;
            this.lblCustomerPinyin.Text = "客户助记码";
            // 
            // lblSKU
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextVAlignAsString = "Middle";
            this.lblSKU.Appearance = appearance2;
            this.lblSKU.AutoSize = true;
            this.lblSKU.Location = new System.Drawing.Point(9, 73);
            this.lblSKU.Name = "lblSKU";
            this.lblSKU.Size = new System.Drawing.Size(59, 16);
            this.lblSKU.TabIndex = 601;
            this.lblSKU.Text = "客户货号";
            // 
            // lblENName
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlignAsString = "Middle";
            this.lblENName.Appearance = appearance3;
            this.lblENName.AutoSize = true;
            this.lblENName.Location = new System.Drawing.Point(664, 73);
            this.lblENName.Name = "lblENName";
            this.lblENName.Size = new System.Drawing.Size(59, 16);
            this.lblENName.TabIndex = 600;
            this.lblENName.Text = "外文名称";
            // 
            // lblCNName
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextVAlignAsString = "Middle";
            this.lblCNName.Appearance = appearance4;
            this.lblCNName.AutoSize = true;
            this.lblCNName.Location = new System.Drawing.Point(437, 73);
            this.lblCNName.Name = "lblCNName";
            this.lblCNName.Size = new System.Drawing.Size(59, 16);
            this.lblCNName.TabIndex = 599;
            this.lblCNName.Text = "中文名称";
            // 
            // lblCustomerName
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextVAlignAsString = "Middle";
            this.lblCustomerName.Appearance = appearance5;
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(223, 44);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(59, 16);
            this.lblCustomerName.TabIndex = 598;
            this.lblCustomerName.Text = "客户名称";
            // 
            // lblCustomerID
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlignAsString = "Middle";
            this.lblCustomerID.Appearance = appearance6;
            this.lblCustomerID.AutoSize = true;
            this.lblCustomerID.Location = new System.Drawing.Point(23, 44);
            this.lblCustomerID.Name = "lblCustomerID";
            this.lblCustomerID.Size = new System.Drawing.Size(45, 16);
            this.lblCustomerID.TabIndex = 602;
            this.lblCustomerID.Text = "客户ID";
            // 
            // infoENName
            // 
            this.infoENName.Location = new System.Drawing.Point(729, 69);
            this.infoENName.Name = "infoENName";
            this.infoENName.ReadOnly = true;
            this.infoENName.Size = new System.Drawing.Size(143, 23);
            this.infoENName.TabIndex = 596;
            // 
            // infoSKU
            // 
            this.infoSKU.Location = new System.Drawing.Point(74, 69);
            this.infoSKU.Name = "infoSKU";
            this.infoSKU.ReadOnly = true;
            this.infoSKU.Size = new System.Drawing.Size(143, 23);
            this.infoSKU.TabIndex = 595;
            // 
            // infoCNName
            // 
            this.infoCNName.Location = new System.Drawing.Point(502, 69);
            this.infoCNName.Name = "infoCNName";
            this.infoCNName.ReadOnly = true;
            this.infoCNName.Size = new System.Drawing.Size(143, 23);
            this.infoCNName.TabIndex = 594;
            // 
            // infoCustomerPinyin
            // 
            this.infoCustomerPinyin.Location = new System.Drawing.Point(729, 40);
            this.infoCustomerPinyin.Name = "infoCustomerPinyin";
            this.infoCustomerPinyin.ReadOnly = true;
            this.infoCustomerPinyin.Size = new System.Drawing.Size(143, 23);
            this.infoCustomerPinyin.TabIndex = 592;
            // 
            // lblIsPreCIQInspect
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextVAlignAsString = "Middle";
            this.lblIsPreCIQInspect.Appearance = appearance7;
            this.lblIsPreCIQInspect.AutoSize = true;
            this.lblIsPreCIQInspect.Location = new System.Drawing.Point(664, 102);
            this.lblIsPreCIQInspect.Name = "lblIsPreCIQInspect";
            this.lblIsPreCIQInspect.Size = new System.Drawing.Size(59, 16);
            this.lblIsPreCIQInspect.TabIndex = 589;
            this.lblIsPreCIQInspect.Text = "预检类型";
            // 
            // lblIsDistribution
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextVAlignAsString = "Middle";
            this.lblIsDistribution.Appearance = appearance8;
            this.lblIsDistribution.AutoSize = true;
            this.lblIsDistribution.Location = new System.Drawing.Point(437, 102);
            this.lblIsDistribution.Name = "lblIsDistribution";
            this.lblIsDistribution.Size = new System.Drawing.Size(59, 16);
            this.lblIsDistribution.TabIndex = 588;
            this.lblIsDistribution.Text = "分拨类型";
            // 
            // lblSpec
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextVAlignAsString = "Middle";
            this.lblSpec.Appearance = appearance9;
            this.lblSpec.AutoSize = true;
            this.lblSpec.Location = new System.Drawing.Point(223, 102);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(59, 16);
            this.lblSpec.TabIndex = 587;
            this.lblSpec.Text = "规格型号";
            // 
            // infoCustomerName
            // 
            this.infoCustomerName.Location = new System.Drawing.Point(288, 40);
            this.infoCustomerName.Name = "infoCustomerName";
            this.infoCustomerName.ReadOnly = true;
            this.infoCustomerName.Size = new System.Drawing.Size(357, 23);
            this.infoCustomerName.TabIndex = 593;
            // 
            // lblBrand
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextVAlignAsString = "Middle";
            this.lblBrand.Appearance = appearance10;
            this.lblBrand.AutoSize = true;
            this.lblBrand.Location = new System.Drawing.Point(36, 102);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(32, 16);
            this.lblBrand.TabIndex = 586;
            this.lblBrand.Text = "品牌";
            // 
            // infoCustomerID
            // 
            this.infoCustomerID.Location = new System.Drawing.Point(74, 40);
            this.infoCustomerID.Name = "infoCustomerID";
            this.infoCustomerID.ReadOnly = true;
            this.infoCustomerID.Size = new System.Drawing.Size(143, 23);
            this.infoCustomerID.TabIndex = 591;
            // 
            // lblCategory
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextVAlignAsString = "Middle";
            this.lblCategory.Appearance = appearance11;
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(223, 73);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(59, 16);
            this.lblCategory.TabIndex = 585;
            this.lblCategory.Text = "产品类别";
            // 
            // lblProductID
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextVAlignAsString = "Middle";
            this.lblProductID.Appearance = appearance12;
            this.lblProductID.AutoSize = true;
            this.lblProductID.Location = new System.Drawing.Point(23, 15);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(45, 16);
            this.lblProductID.TabIndex = 590;
            this.lblProductID.Text = "产品ID";
            // 
            // infoProductID
            // 
            this.infoProductID.Location = new System.Drawing.Point(74, 11);
            this.infoProductID.Name = "infoProductID";
            this.infoProductID.ReadOnly = true;
            this.infoProductID.Size = new System.Drawing.Size(143, 23);
            this.infoProductID.TabIndex = 584;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.infoCustoms);
            this.ultraTabPageControl2.Controls.Add(this.lblJiaGongFangFa);
            this.ultraTabPageControl2.Controls.Add(this.lblChengFen);
            this.ultraTabPageControl2.Controls.Add(this.lblGuiLeiYiJu);
            this.ultraTabPageControl2.Controls.Add(this.lblGuiLeiWenDa);
            this.ultraTabPageControl2.Controls.Add(this.lblQiTaMiaoShu);
            this.ultraTabPageControl2.Controls.Add(this.lblFenXiFangFa);
            this.ultraTabPageControl2.Controls.Add(this.lblYongTu);
            this.ultraTabPageControl2.Controls.Add(this.lblGongNeng);
            this.ultraTabPageControl2.Controls.Add(this.lblXinNengZhiBiao);
            this.ultraTabPageControl2.Controls.Add(this.lblJieGouYuanLi);
            this.ultraTabPageControl2.Controls.Add(this.lblCustoms);
            this.ultraTabPageControl2.Controls.Add(this.infoGuiLeiWenDa);
            this.ultraTabPageControl2.Controls.Add(this.infoGuiLeiYiJu);
            this.ultraTabPageControl2.Controls.Add(this.infoChengFen);
            this.ultraTabPageControl2.Controls.Add(this.infoJiaGongFangFa);
            this.ultraTabPageControl2.Controls.Add(this.infoGongNeng);
            this.ultraTabPageControl2.Controls.Add(this.infoJieGouYuanLi);
            this.ultraTabPageControl2.Controls.Add(this.infoYongTu);
            this.ultraTabPageControl2.Controls.Add(this.infoXinNengZhiBiao);
            this.ultraTabPageControl2.Controls.Add(this.infoFenXiFangFa);
            this.ultraTabPageControl2.Controls.Add(this.infoQiTaMiaoShu);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(899, 506);
            // 
            // infoCustoms
            // 
            this.infoCustoms.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCustoms.Location = new System.Drawing.Point(87, 11);
            this.infoCustoms.Name = "infoCustoms";
            this.infoCustoms.Size = new System.Drawing.Size(210, 23);
            this.infoCustoms.TabIndex = 1000;
            // 
            // lblJiaGongFangFa
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextVAlignAsString = "Middle";
            this.lblJiaGongFangFa.Appearance = appearance13;
            this.lblJiaGongFangFa.AutoSize = true;
            this.lblJiaGongFangFa.Location = new System.Drawing.Point(584, 158);
            this.lblJiaGongFangFa.Name = "lblJiaGongFangFa";
            this.lblJiaGongFangFa.Size = new System.Drawing.Size(59, 16);
            this.lblJiaGongFangFa.TabIndex = 613;
            this.lblJiaGongFangFa.Text = "加工方法";
            // 
            // lblChengFen
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextVAlignAsString = "Middle";
            this.lblChengFen.Appearance = appearance14;
            this.lblChengFen.AutoSize = true;
            this.lblChengFen.Location = new System.Drawing.Point(330, 158);
            this.lblChengFen.Name = "lblChengFen";
            this.lblChengFen.Size = new System.Drawing.Size(32, 16);
            this.lblChengFen.TabIndex = 613;
            this.lblChengFen.Text = "成分";
            // 
            // lblGuiLeiYiJu
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextVAlignAsString = "Middle";
            this.lblGuiLeiYiJu.Appearance = appearance15;
            this.lblGuiLeiYiJu.AutoSize = true;
            this.lblGuiLeiYiJu.Location = new System.Drawing.Point(22, 388);
            this.lblGuiLeiYiJu.Name = "lblGuiLeiYiJu";
            this.lblGuiLeiYiJu.Size = new System.Drawing.Size(59, 16);
            this.lblGuiLeiYiJu.TabIndex = 613;
            this.lblGuiLeiYiJu.Text = "归类依据";
            // 
            // lblGuiLeiWenDa
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextVAlignAsString = "Middle";
            this.lblGuiLeiWenDa.Appearance = appearance16;
            this.lblGuiLeiWenDa.AutoSize = true;
            this.lblGuiLeiWenDa.Location = new System.Drawing.Point(584, 273);
            this.lblGuiLeiWenDa.Name = "lblGuiLeiWenDa";
            this.lblGuiLeiWenDa.Size = new System.Drawing.Size(59, 16);
            this.lblGuiLeiWenDa.TabIndex = 613;
            this.lblGuiLeiWenDa.Text = "归类问答";
            // 
            // lblQiTaMiaoShu
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextVAlignAsString = "Middle";
            this.lblQiTaMiaoShu.Appearance = appearance17;
            this.lblQiTaMiaoShu.AutoSize = true;
            this.lblQiTaMiaoShu.Location = new System.Drawing.Point(303, 273);
            this.lblQiTaMiaoShu.Name = "lblQiTaMiaoShu";
            this.lblQiTaMiaoShu.Size = new System.Drawing.Size(59, 16);
            this.lblQiTaMiaoShu.TabIndex = 613;
            this.lblQiTaMiaoShu.Text = "其它描述";
            // 
            // lblFenXiFangFa
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextVAlignAsString = "Middle";
            this.lblFenXiFangFa.Appearance = appearance18;
            this.lblFenXiFangFa.AutoSize = true;
            this.lblFenXiFangFa.Location = new System.Drawing.Point(22, 273);
            this.lblFenXiFangFa.Name = "lblFenXiFangFa";
            this.lblFenXiFangFa.Size = new System.Drawing.Size(59, 16);
            this.lblFenXiFangFa.TabIndex = 613;
            this.lblFenXiFangFa.Text = "分析方法";
            // 
            // lblYongTu
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextVAlignAsString = "Middle";
            this.lblYongTu.Appearance = appearance19;
            this.lblYongTu.AutoSize = true;
            this.lblYongTu.Location = new System.Drawing.Point(45, 158);
            this.lblYongTu.Name = "lblYongTu";
            this.lblYongTu.Size = new System.Drawing.Size(32, 16);
            this.lblYongTu.TabIndex = 613;
            this.lblYongTu.Text = "用途";
            // 
            // lblGongNeng
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextVAlignAsString = "Middle";
            this.lblGongNeng.Appearance = appearance20;
            this.lblGongNeng.AutoSize = true;
            this.lblGongNeng.Location = new System.Drawing.Point(611, 43);
            this.lblGongNeng.Name = "lblGongNeng";
            this.lblGongNeng.Size = new System.Drawing.Size(32, 16);
            this.lblGongNeng.TabIndex = 613;
            this.lblGongNeng.Text = "功能";
            // 
            // lblXinNengZhiBiao
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextVAlignAsString = "Middle";
            this.lblXinNengZhiBiao.Appearance = appearance21;
            this.lblXinNengZhiBiao.AutoSize = true;
            this.lblXinNengZhiBiao.Location = new System.Drawing.Point(303, 43);
            this.lblXinNengZhiBiao.Name = "lblXinNengZhiBiao";
            this.lblXinNengZhiBiao.Size = new System.Drawing.Size(59, 16);
            this.lblXinNengZhiBiao.TabIndex = 613;
            this.lblXinNengZhiBiao.Text = "性能指标";
            // 
            // lblJieGouYuanLi
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextVAlignAsString = "Middle";
            this.lblJieGouYuanLi.Appearance = appearance22;
            this.lblJieGouYuanLi.AutoSize = true;
            this.lblJieGouYuanLi.Location = new System.Drawing.Point(22, 46);
            this.lblJieGouYuanLi.Name = "lblJieGouYuanLi";
            this.lblJieGouYuanLi.Size = new System.Drawing.Size(59, 16);
            this.lblJieGouYuanLi.TabIndex = 613;
            this.lblJieGouYuanLi.Text = "结构原理";
            // 
            // lblCustoms
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextVAlignAsString = "Middle";
            this.lblCustoms.Appearance = appearance23;
            this.lblCustoms.AutoSize = true;
            this.lblCustoms.Location = new System.Drawing.Point(9, 15);
            this.lblCustoms.Name = "lblCustoms";
            this.lblCustoms.Size = new System.Drawing.Size(72, 16);
            this.lblCustoms.TabIndex = 613;
            this.lblCustoms.Text = "预归类关区";
            // 
            // infoGuiLeiWenDa
            // 
            this.infoGuiLeiWenDa.Location = new System.Drawing.Point(649, 270);
            this.infoGuiLeiWenDa.Multiline = true;
            this.infoGuiLeiWenDa.Name = "infoGuiLeiWenDa";
            this.infoGuiLeiWenDa.Size = new System.Drawing.Size(210, 109);
            this.infoGuiLeiWenDa.TabIndex = 1009;
            this.infoGuiLeiWenDa.TabStop = false;
            // 
            // infoGuiLeiYiJu
            // 
            this.infoGuiLeiYiJu.Location = new System.Drawing.Point(87, 385);
            this.infoGuiLeiYiJu.Multiline = true;
            this.infoGuiLeiYiJu.Name = "infoGuiLeiYiJu";
            this.infoGuiLeiYiJu.Size = new System.Drawing.Size(772, 109);
            this.infoGuiLeiYiJu.TabIndex = 1010;
            // 
            // infoChengFen
            // 
            this.infoChengFen.Location = new System.Drawing.Point(368, 155);
            this.infoChengFen.Multiline = true;
            this.infoChengFen.Name = "infoChengFen";
            this.infoChengFen.Size = new System.Drawing.Size(210, 109);
            this.infoChengFen.TabIndex = 1005;
            // 
            // infoJiaGongFangFa
            // 
            this.infoJiaGongFangFa.Location = new System.Drawing.Point(649, 155);
            this.infoJiaGongFangFa.Multiline = true;
            this.infoJiaGongFangFa.Name = "infoJiaGongFangFa";
            this.infoJiaGongFangFa.Size = new System.Drawing.Size(210, 109);
            this.infoJiaGongFangFa.TabIndex = 1006;
            // 
            // infoGongNeng
            // 
            this.infoGongNeng.Location = new System.Drawing.Point(649, 43);
            this.infoGongNeng.Multiline = true;
            this.infoGongNeng.Name = "infoGongNeng";
            this.infoGongNeng.Size = new System.Drawing.Size(210, 106);
            this.infoGongNeng.TabIndex = 1003;
            // 
            // infoJieGouYuanLi
            // 
            this.infoJieGouYuanLi.Location = new System.Drawing.Point(87, 40);
            this.infoJieGouYuanLi.Multiline = true;
            this.infoJieGouYuanLi.Name = "infoJieGouYuanLi";
            this.infoJieGouYuanLi.Size = new System.Drawing.Size(210, 109);
            this.infoJieGouYuanLi.TabIndex = 1001;
            this.infoJieGouYuanLi.TabStop = false;
            // 
            // infoYongTu
            // 
            this.infoYongTu.Location = new System.Drawing.Point(87, 155);
            this.infoYongTu.Multiline = true;
            this.infoYongTu.Name = "infoYongTu";
            this.infoYongTu.Size = new System.Drawing.Size(210, 109);
            this.infoYongTu.TabIndex = 1004;
            // 
            // infoXinNengZhiBiao
            // 
            this.infoXinNengZhiBiao.Location = new System.Drawing.Point(368, 40);
            this.infoXinNengZhiBiao.Multiline = true;
            this.infoXinNengZhiBiao.Name = "infoXinNengZhiBiao";
            this.infoXinNengZhiBiao.Size = new System.Drawing.Size(210, 109);
            this.infoXinNengZhiBiao.TabIndex = 1002;
            // 
            // infoFenXiFangFa
            // 
            this.infoFenXiFangFa.Location = new System.Drawing.Point(87, 270);
            this.infoFenXiFangFa.Multiline = true;
            this.infoFenXiFangFa.Name = "infoFenXiFangFa";
            this.infoFenXiFangFa.Size = new System.Drawing.Size(210, 109);
            this.infoFenXiFangFa.TabIndex = 1007;
            this.infoFenXiFangFa.TabStop = false;
            // 
            // infoQiTaMiaoShu
            // 
            this.infoQiTaMiaoShu.Location = new System.Drawing.Point(368, 270);
            this.infoQiTaMiaoShu.Multiline = true;
            this.infoQiTaMiaoShu.Name = "infoQiTaMiaoShu";
            this.infoQiTaMiaoShu.Size = new System.Drawing.Size(210, 109);
            this.infoQiTaMiaoShu.TabIndex = 1008;
            this.infoQiTaMiaoShu.TabStop = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.groupBox2);
            this.ultraTabPageControl3.Controls.Add(this.groupBox1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(899, 506);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.label67);
            this.groupBox2.Controls.Add(this.label66);
            this.groupBox2.Controls.Add(this.infoCIQExtCode);
            this.groupBox2.Controls.Add(this.infoCIQCode);
            this.groupBox2.Controls.Add(this.infoCIQSpec);
            this.groupBox2.Controls.Add(this.label69);
            this.groupBox2.Controls.Add(this.infoCIQDescription);
            this.groupBox2.Controls.Add(this.label68);
            this.groupBox2.Location = new System.Drawing.Point(3, 147);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(892, 135);
            this.groupBox2.TabIndex = 633;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "CIQ";
            this.groupBox2.Text = "商检";
            // 
            // label67
            // 
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(6, 50);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(100, 15);
            this.label67.TabIndex = 525;
            this.label67.Tag = "CIQCode";
            this.label67.Text = "CIQ代码";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label66
            // 
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(13, 21);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(93, 15);
            this.label66.TabIndex = 525;
            this.label66.Tag = "CIQExt.Code";
            this.label66.Text = "CIQ扩展码";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCIQExtCode
            // 
            this.infoCIQExtCode.Location = new System.Drawing.Point(112, 17);
            this.infoCIQExtCode.Name = "infoCIQExtCode";
            this.infoCIQExtCode.Size = new System.Drawing.Size(174, 23);
            this.infoCIQExtCode.TabIndex = 588;
            // 
            // infoCIQCode
            // 
            this.infoCIQCode.Location = new System.Drawing.Point(112, 46);
            this.infoCIQCode.Name = "infoCIQCode";
            this.infoCIQCode.ReadOnly = true;
            this.infoCIQCode.Size = new System.Drawing.Size(174, 23);
            this.infoCIQCode.TabIndex = 588;
            // 
            // infoCIQSpec
            // 
            this.infoCIQSpec.Location = new System.Drawing.Point(385, 47);
            this.infoCIQSpec.Multiline = true;
            this.infoCIQSpec.Name = "infoCIQSpec";
            this.infoCIQSpec.Size = new System.Drawing.Size(484, 23);
            this.infoCIQSpec.TabIndex = 562;
            // 
            // label69
            // 
            this.label69.ForeColor = System.Drawing.Color.Black;
            this.label69.Location = new System.Drawing.Point(292, 50);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(87, 16);
            this.label69.TabIndex = 561;
            this.label69.Tag = "CIQDescSpec";
            this.label69.Text = "商检申报规格";
            this.label69.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCIQDescription
            // 
            this.infoCIQDescription.Location = new System.Drawing.Point(385, 18);
            this.infoCIQDescription.Multiline = true;
            this.infoCIQDescription.Name = "infoCIQDescription";
            this.infoCIQDescription.Size = new System.Drawing.Size(484, 23);
            this.infoCIQDescription.TabIndex = 562;
            // 
            // label68
            // 
            this.label68.ForeColor = System.Drawing.Color.Black;
            this.label68.Location = new System.Drawing.Point(295, 21);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(84, 16);
            this.label68.TabIndex = 561;
            this.label68.Tag = "CIQDesc";
            this.label68.Text = "商检申报品名";
            this.label68.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.infoPreClassifyDT);
            this.groupBox1.Controls.Add(this.lblHSNo);
            this.groupBox1.Controls.Add(this.infoYGLExpireDT);
            this.groupBox1.Controls.Add(this.lblYGLExpireDT);
            this.groupBox1.Controls.Add(this.infoYGLNo);
            this.groupBox1.Controls.Add(this.lblYGLNo);
            this.groupBox1.Controls.Add(this.infoFlag_Tax);
            this.groupBox1.Controls.Add(this.lblFlag_Supervise);
            this.groupBox1.Controls.Add(this.infoFlag_Important);
            this.groupBox1.Controls.Add(this.lblFlag_Important);
            this.groupBox1.Controls.Add(this.infoFlag_Supervise);
            this.groupBox1.Controls.Add(this.lblFlag_Tax);
            this.groupBox1.Controls.Add(this.infoHSDescription);
            this.groupBox1.Controls.Add(this.lblHSDescription);
            this.groupBox1.Controls.Add(this.info100UnitToUnit2);
            this.groupBox1.Controls.Add(this.lbl100UnitToUnit1);
            this.groupBox1.Controls.Add(this.infoUnit2);
            this.groupBox1.Controls.Add(this.lbl100UnitToUnit2);
            this.groupBox1.Controls.Add(this.infoUnit1);
            this.groupBox1.Controls.Add(this.infoHSNo);
            this.groupBox1.Controls.Add(this.info100UnitToUnit1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(892, 138);
            this.groupBox1.TabIndex = 632;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "HS";
            this.groupBox1.Text = "海关";
            // 
            // ultraLabel1
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance24;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(293, 50);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(72, 16);
            this.ultraLabel1.TabIndex = 633;
            this.ultraLabel1.Text = "预归类日期";
            // 
            // infoPreClassifyDT
            // 
            this.infoPreClassifyDT.Location = new System.Drawing.Point(385, 50);
            this.infoPreClassifyDT.Name = "infoPreClassifyDT";
            this.infoPreClassifyDT.Size = new System.Drawing.Size(176, 23);
            this.infoPreClassifyDT.TabIndex = 632;
            this.infoPreClassifyDT.Value = null;
            // 
            // lblHSNo
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextVAlignAsString = "Middle";
            this.lblHSNo.Appearance = appearance25;
            this.lblHSNo.AutoSize = true;
            this.lblHSNo.Location = new System.Drawing.Point(47, 22);
            this.lblHSNo.Name = "lblHSNo";
            this.lblHSNo.Size = new System.Drawing.Size(59, 16);
            this.lblHSNo.TabIndex = 612;
            this.lblHSNo.Text = "税则号列";
            // 
            // infoYGLExpireDT
            // 
            this.infoYGLExpireDT.Location = new System.Drawing.Point(693, 46);
            this.infoYGLExpireDT.Name = "infoYGLExpireDT";
            this.infoYGLExpireDT.Size = new System.Drawing.Size(176, 23);
            this.infoYGLExpireDT.TabIndex = 631;
            this.infoYGLExpireDT.Value = null;
            // 
            // lblYGLExpireDT
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.TextVAlignAsString = "Middle";
            this.lblYGLExpireDT.Appearance = appearance26;
            this.lblYGLExpireDT.AutoSize = true;
            this.lblYGLExpireDT.Location = new System.Drawing.Point(601, 50);
            this.lblYGLExpireDT.Name = "lblYGLExpireDT";
            this.lblYGLExpireDT.Size = new System.Drawing.Size(86, 16);
            this.lblYGLExpireDT.TabIndex = 620;
            this.lblYGLExpireDT.Text = "预归类到期日";
            // 
            // infoYGLNo
            // 
            this.infoYGLNo.Location = new System.Drawing.Point(112, 46);
            this.infoYGLNo.Name = "infoYGLNo";
            this.infoYGLNo.Size = new System.Drawing.Size(143, 23);
            this.infoYGLNo.TabIndex = 630;
            // 
            // lblYGLNo
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextVAlignAsString = "Middle";
            this.lblYGLNo.Appearance = appearance27;
            this.lblYGLNo.AutoSize = true;
            this.lblYGLNo.Location = new System.Drawing.Point(47, 50);
            this.lblYGLNo.Name = "lblYGLNo";
            this.lblYGLNo.Size = new System.Drawing.Size(59, 16);
            this.lblYGLNo.TabIndex = 613;
            this.lblYGLNo.Text = "预归类号";
            // 
            // infoFlag_Tax
            // 
            this.infoFlag_Tax.Location = new System.Drawing.Point(693, 103);
            this.infoFlag_Tax.Name = "infoFlag_Tax";
            this.infoFlag_Tax.ReadOnly = true;
            this.infoFlag_Tax.Size = new System.Drawing.Size(176, 23);
            this.infoFlag_Tax.TabIndex = 629;
            // 
            // lblFlag_Supervise
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextVAlignAsString = "Middle";
            this.lblFlag_Supervise.Appearance = appearance28;
            this.lblFlag_Supervise.AutoSize = true;
            this.lblFlag_Supervise.Location = new System.Drawing.Point(20, 107);
            this.lblFlag_Supervise.Name = "lblFlag_Supervise";
            this.lblFlag_Supervise.Size = new System.Drawing.Size(86, 16);
            this.lblFlag_Supervise.TabIndex = 614;
            this.lblFlag_Supervise.Text = "监管要求标记";
            // 
            // infoFlag_Important
            // 
            this.infoFlag_Important.Location = new System.Drawing.Point(385, 103);
            this.infoFlag_Important.Name = "infoFlag_Important";
            this.infoFlag_Important.ReadOnly = true;
            this.infoFlag_Important.Size = new System.Drawing.Size(176, 23);
            this.infoFlag_Important.TabIndex = 628;
            // 
            // lblFlag_Important
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextVAlignAsString = "Middle";
            this.lblFlag_Important.Appearance = appearance29;
            this.lblFlag_Important.AutoSize = true;
            this.lblFlag_Important.Location = new System.Drawing.Point(293, 107);
            this.lblFlag_Important.Name = "lblFlag_Important";
            this.lblFlag_Important.Size = new System.Drawing.Size(86, 16);
            this.lblFlag_Important.TabIndex = 615;
            this.lblFlag_Important.Text = "重点审价标记";
            // 
            // infoFlag_Supervise
            // 
            this.infoFlag_Supervise.Location = new System.Drawing.Point(112, 103);
            this.infoFlag_Supervise.Name = "infoFlag_Supervise";
            this.infoFlag_Supervise.ReadOnly = true;
            this.infoFlag_Supervise.Size = new System.Drawing.Size(143, 23);
            this.infoFlag_Supervise.TabIndex = 627;
            // 
            // lblFlag_Tax
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextVAlignAsString = "Middle";
            this.lblFlag_Tax.Appearance = appearance30;
            this.lblFlag_Tax.AutoSize = true;
            this.lblFlag_Tax.Location = new System.Drawing.Point(601, 107);
            this.lblFlag_Tax.Name = "lblFlag_Tax";
            this.lblFlag_Tax.Size = new System.Drawing.Size(86, 16);
            this.lblFlag_Tax.TabIndex = 616;
            this.lblFlag_Tax.Text = "征税要求标记";
            // 
            // infoHSDescription
            // 
            this.infoHSDescription.Location = new System.Drawing.Point(112, 74);
            this.infoHSDescription.Multiline = true;
            this.infoHSDescription.Name = "infoHSDescription";
            this.infoHSDescription.Size = new System.Drawing.Size(757, 23);
            this.infoHSDescription.TabIndex = 626;
            // 
            // lblHSDescription
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.TextVAlignAsString = "Middle";
            this.lblHSDescription.Appearance = appearance31;
            this.lblHSDescription.AutoSize = true;
            this.lblHSDescription.Location = new System.Drawing.Point(20, 77);
            this.lblHSDescription.Name = "lblHSDescription";
            this.lblHSDescription.Size = new System.Drawing.Size(86, 16);
            this.lblHSDescription.TabIndex = 617;
            this.lblHSDescription.Text = "海关申报品名";
            // 
            // info100UnitToUnit2
            // 
            this.info100UnitToUnit2.Location = new System.Drawing.Point(769, 18);
            this.info100UnitToUnit2.Name = "info100UnitToUnit2";
            this.info100UnitToUnit2.NullText = "0";
            this.info100UnitToUnit2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.info100UnitToUnit2.PromptChar = ' ';
            this.info100UnitToUnit2.Size = new System.Drawing.Size(100, 23);
            this.info100UnitToUnit2.TabIndex = 625;
            // 
            // lbl100UnitToUnit1
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextVAlignAsString = "Middle";
            this.lbl100UnitToUnit1.Appearance = appearance32;
            this.lbl100UnitToUnit1.AutoSize = true;
            this.lbl100UnitToUnit1.Location = new System.Drawing.Point(259, 22);
            this.lbl100UnitToUnit1.Name = "lbl100UnitToUnit1";
            this.lbl100UnitToUnit1.Size = new System.Drawing.Size(120, 16);
            this.lbl100UnitToUnit1.TabIndex = 618;
            this.lbl100UnitToUnit1.Text = "第一单位换算率100";
            // 
            // infoUnit2
            // 
            this.infoUnit2.Location = new System.Drawing.Point(693, 18);
            this.infoUnit2.Name = "infoUnit2";
            this.infoUnit2.ReadOnly = true;
            this.infoUnit2.Size = new System.Drawing.Size(70, 23);
            this.infoUnit2.TabIndex = 624;
            // 
            // lbl100UnitToUnit2
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextVAlignAsString = "Middle";
            this.lbl100UnitToUnit2.Appearance = appearance33;
            this.lbl100UnitToUnit2.AutoSize = true;
            this.lbl100UnitToUnit2.Location = new System.Drawing.Point(567, 22);
            this.lbl100UnitToUnit2.Name = "lbl100UnitToUnit2";
            this.lbl100UnitToUnit2.Size = new System.Drawing.Size(120, 16);
            this.lbl100UnitToUnit2.TabIndex = 619;
            this.lbl100UnitToUnit2.Text = "第二单位换算率100";
            // 
            // infoUnit1
            // 
            this.infoUnit1.Location = new System.Drawing.Point(385, 18);
            this.infoUnit1.Name = "infoUnit1";
            this.infoUnit1.ReadOnly = true;
            this.infoUnit1.Size = new System.Drawing.Size(70, 23);
            this.infoUnit1.TabIndex = 623;
            // 
            // infoHSNo
            // 
            appearance34.BackColor = System.Drawing.Color.White;
            this.infoHSNo.Appearance = appearance34;
            this.infoHSNo.BackColor = System.Drawing.Color.White;
            this.infoHSNo.Location = new System.Drawing.Point(112, 18);
            this.infoHSNo.Name = "infoHSNo";
            this.infoHSNo.ReadOnly = true;
            this.infoHSNo.Size = new System.Drawing.Size(143, 23);
            this.infoHSNo.TabIndex = 621;
            // 
            // info100UnitToUnit1
            // 
            this.info100UnitToUnit1.Location = new System.Drawing.Point(461, 18);
            this.info100UnitToUnit1.Name = "info100UnitToUnit1";
            this.info100UnitToUnit1.NullText = "0";
            this.info100UnitToUnit1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.info100UnitToUnit1.PromptChar = ' ';
            this.info100UnitToUnit1.Size = new System.Drawing.Size(100, 23);
            this.info100UnitToUnit1.TabIndex = 622;
            // 
            // frmYuGuiLeiEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 594);
            this.Name = "frmYuGuiLeiEdit";
            this.Text = "产品预归类";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoIsPreCIQInspect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIsDistribution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoENName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCNName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPinyin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProductID)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustoms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGuiLeiWenDa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGuiLeiYiJu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoChengFen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJiaGongFangFa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGongNeng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJieGouYuanLi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYongTu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXinNengZhiBiao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFenXiFangFa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQiTaMiaoShu)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQExtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQDescription)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPreClassifyDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYGLExpireDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYGLNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag_Tax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag_Important)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag_Supervise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitToUnit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitToUnit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoIsPreCIQInspect;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoIsDistribution;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSpec;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBrand;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCategory;
        private Infragistics.Win.Misc.UltraLabel lblCustomerPinyin;
        private Infragistics.Win.Misc.UltraLabel lblSKU;
        private Infragistics.Win.Misc.UltraLabel lblENName;
        private Infragistics.Win.Misc.UltraLabel lblCNName;
        private Infragistics.Win.Misc.UltraLabel lblCustomerName;
        private Infragistics.Win.Misc.UltraLabel lblCustomerID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoENName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSKU;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCNName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerPinyin;
        private Infragistics.Win.Misc.UltraLabel lblIsPreCIQInspect;
        private Infragistics.Win.Misc.UltraLabel lblIsDistribution;
        private Infragistics.Win.Misc.UltraLabel lblSpec;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerName;
        private Infragistics.Win.Misc.UltraLabel lblBrand;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerID;
        private Infragistics.Win.Misc.UltraLabel lblCategory;
        private Infragistics.Win.Misc.UltraLabel lblProductID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoProductID;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoYGLExpireDT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoYGLNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFlag_Tax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFlag_Important;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFlag_Supervise;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDescription;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor info100UnitToUnit2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUnit2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUnit1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor info100UnitToUnit1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSNo;
        private Infragistics.Win.Misc.UltraLabel lbl100UnitToUnit2;
        private Infragistics.Win.Misc.UltraLabel lbl100UnitToUnit1;
        private Infragistics.Win.Misc.UltraLabel lblHSDescription;
        private Infragistics.Win.Misc.UltraLabel lblFlag_Tax;
        private Infragistics.Win.Misc.UltraLabel lblFlag_Important;
        private Infragistics.Win.Misc.UltraLabel lblFlag_Supervise;
        private Infragistics.Win.Misc.UltraLabel lblYGLNo;
        private Infragistics.Win.Misc.UltraLabel lblYGLExpireDT;
        private Infragistics.Win.Misc.UltraLabel lblHSNo;
        private Infragistics.Win.Misc.UltraLabel lblCustoms;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoGuiLeiWenDa;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoGuiLeiYiJu;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoChengFen;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoJiaGongFangFa;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoGongNeng;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoJieGouYuanLi;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoYongTu;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoXinNengZhiBiao;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFenXiFangFa;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoQiTaMiaoShu;
        private Infragistics.Win.Misc.UltraLabel lblJieGouYuanLi;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCustoms;
        private Infragistics.Win.Misc.UltraLabel lblJiaGongFangFa;
        private Infragistics.Win.Misc.UltraLabel lblChengFen;
        private Infragistics.Win.Misc.UltraLabel lblYongTu;
        private Infragistics.Win.Misc.UltraLabel lblGongNeng;
        private Infragistics.Win.Misc.UltraLabel lblXinNengZhiBiao;
        private Infragistics.Win.Misc.UltraLabel lblGuiLeiYiJu;
        private Infragistics.Win.Misc.UltraLabel lblGuiLeiWenDa;
        private Infragistics.Win.Misc.UltraLabel lblQiTaMiaoShu;
        private Infragistics.Win.Misc.UltraLabel lblFenXiFangFa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCIQExtCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCIQCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCIQSpec;
        private System.Windows.Forms.Label label69;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCIQDescription;
        private System.Windows.Forms.Label label68;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoPreClassifyDT;

    }
}
