using System.ComponentModel;
using System.Data;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment.Common;
using System.Windows.Forms;

namespace Galaxy.Client.Aries.Analysis
{
    partial class frmAnalysis
    {
        /// <summary>
        /// 设计器生成的代码
        /// </summary>
        private IContainer components = null;
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn7;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;  
        private GroupBox groupBox4;
        private CheckBox ckbIsYearMonth;
        private Button btnAddParam;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugInvoice;
        private DateTimePicker dtFrom2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultTradeAmount1;
        private Label label3;
        private Label label16;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultTradeAmount2;
        private CheckBox cbJiaoyie;
        private DateTimePicker dtTo2;
        private CheckBox cbSuoshuyuefen;
        private CheckBox ckFenlei;
        private CheckBox cbRuhuinianyue;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Kehujinli;
        private TreeView tvfenlei;
        private DateTimePicker dtTo1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comZhuyin;
        private Label label14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cobGuobie;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comQiyeleibie;
        private DateTimePicker dtFrom1;
        private Label lb_in_IncomeCustomerID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CompanyID;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMember;
        private Label label12;
        private Label label10;
        private Label label9;
        private Label label7;
        private Label label5;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private GroupBox groupBox2;
        private Button button1;
        private Button btnQuery;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBR;
        private Button btnReport; 
        private Label label4; 
        private GroupBox groupBox1;
        private Label label23;
        private CheckBox chkOperateCenter;
        private ComboBox infoVIPCategory;
        private CheckBox chkRegionalHQ;
        private CheckBox chkGroupHQ;
        private GroupBox groupBox3;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private GroupBox groupBox5;
        private CheckBox isTax;
        private CheckBox isPP6;
        private CheckBox isZP6;
        private CheckBox isPP;
        private CheckBox isZP;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoEntityCategory;
        private Label lb_cp_EntityCategory;
        private Button button2;
        private Label label2;
        private ComboBox isOut;
        private Button button3;
        private CheckBox ckbIsZero;
        private Label label8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comTaxDepartment;
        private CheckBox chkKehujinli;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoGrade;
        private Label label30;
        /// <summary>
        /// 清理所有正在使用的资源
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtParam", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("p1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("p2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtFrom1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtTo1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            TreeNode treeNode1 = new TreeNode("集团关注");
            TreeNode treeNode2 = new TreeNode("营运中心");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.infoGrade = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label30 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ckbIsZero = new System.Windows.Forms.CheckBox();
            this.isTax = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkKehujinli = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.isOut = new System.Windows.Forms.ComboBox();
            this.infoEntityCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_cp_EntityCategory = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbRuhuinianyue = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Kehujinli = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.dtTo1 = new System.Windows.Forms.DateTimePicker();
            this.CompanyID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.comZhuyin = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_in_IncomeCustomerID = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.dtFrom1 = new System.Windows.Forms.DateTimePicker();
            this.cobGuobie = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.comQiyeleibie = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.chkOperateCenter = new System.Windows.Forms.CheckBox();
            this.infoVIPCategory = new System.Windows.Forms.ComboBox();
            this.chkRegionalHQ = new System.Windows.Forms.CheckBox();
            this.ckFenlei = new System.Windows.Forms.CheckBox();
            this.chkGroupHQ = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comTaxDepartment = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.isPP6 = new System.Windows.Forms.CheckBox();
            this.isZP = new System.Windows.Forms.CheckBox();
            this.isPP = new System.Windows.Forms.CheckBox();
            this.isZP6 = new System.Windows.Forms.CheckBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ckbIsYearMonth = new System.Windows.Forms.CheckBox();
            this.btnAddParam = new System.Windows.Forms.Button();
            this.ugInvoice = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dtFrom2 = new System.Windows.Forms.DateTimePicker();
            this.ultTradeAmount1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.ultTradeAmount2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cbJiaoyie = new System.Windows.Forms.CheckBox();
            this.dtTo2 = new System.Windows.Forms.DateTimePicker();
            this.cbSuoshuyuefen = new System.Windows.Forms.CheckBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label12 = new System.Windows.Forms.Label();
            this.infoMember = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tvfenlei = new System.Windows.Forms.TreeView();
            this.label4 = new System.Windows.Forms.Label();
            this.infoBR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrade)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoEntityCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kehujinli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comZhuyin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobGuobie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comQiyeleibie)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comTaxDepartment)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultTradeAmount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultTradeAmount2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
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
            this.ultGrid.Location = new System.Drawing.Point(0, 307);
            this.ultGrid.Size = new System.Drawing.Size(1028, 321);
            this.ultGrid.Text = "ultGrid";
            this.ultGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UltraGrid1_InitializeLayout);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.infoGrade);
            this.ultraTabPageControl1.Controls.Add(this.label30);
            this.ultraTabPageControl1.Controls.Add(this.label8);
            this.ultraTabPageControl1.Controls.Add(this.ckbIsZero);
            this.ultraTabPageControl1.Controls.Add(this.isTax);
            this.ultraTabPageControl1.Controls.Add(this.groupBox3);
            this.ultraTabPageControl1.Controls.Add(this.groupBox1);
            this.ultraTabPageControl1.Controls.Add(this.comTaxDepartment);
            this.ultraTabPageControl1.Controls.Add(this.isPP6);
            this.ultraTabPageControl1.Controls.Add(this.isZP);
            this.ultraTabPageControl1.Controls.Add(this.isPP);
            this.ultraTabPageControl1.Controls.Add(this.isZP6);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(651, 254);
            // 
            // infoGrade
            // 
            this.infoGrade.Location = new System.Drawing.Point(424, 154);
            this.infoGrade.Name = "infoGrade";
            this.infoGrade.Size = new System.Drawing.Size(192, 21);
            this.infoGrade.TabIndex = 475;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(366, 154);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(56, 19);
            this.label30.TabIndex = 474;
            this.label30.Text = "客户等级";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(369, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 457;
            this.label8.Text = "税务所";
            // 
            // ckbIsZero
            // 
            this.ckbIsZero.AutoSize = true;
            this.ckbIsZero.Checked = true;
            this.ckbIsZero.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbIsZero.Location = new System.Drawing.Point(413, 235);
            this.ckbIsZero.Name = "ckbIsZero";
            this.ckbIsZero.Size = new System.Drawing.Size(132, 16);
            this.ckbIsZero.TabIndex = 459;
            this.ckbIsZero.Text = "是否过滤交易额为零";
            // 
            // isTax
            // 
            this.isTax.AutoSize = true;
            this.isTax.Location = new System.Drawing.Point(332, 235);
            this.isTax.Name = "isTax";
            this.isTax.Size = new System.Drawing.Size(72, 16);
            this.isTax.TabIndex = 453;
            this.isTax.Text = "是否含税";
            this.isTax.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkKehujinli);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.isOut);
            this.groupBox3.Controls.Add(this.infoEntityCategory);
            this.groupBox3.Controls.Add(this.lb_cp_EntityCategory);
            this.groupBox3.Controls.Add(this.infoCustomer);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.cbRuhuinianyue);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.Kehujinli);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.dtTo1);
            this.groupBox3.Controls.Add(this.CompanyID);
            this.groupBox3.Controls.Add(this.comZhuyin);
            this.groupBox3.Controls.Add(this.lb_in_IncomeCustomerID);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.dtFrom1);
            this.groupBox3.Controls.Add(this.cobGuobie);
            this.groupBox3.Controls.Add(this.comQiyeleibie);
            this.groupBox3.Location = new System.Drawing.Point(4, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(359, 213);
            this.groupBox3.TabIndex = 458;
            this.groupBox3.TabStop = false;
            // 
            // chkKehujinli
            // 
            this.chkKehujinli.AutoSize = true;
            this.chkKehujinli.Location = new System.Drawing.Point(190, 75);
            this.chkKehujinli.Name = "chkKehujinli";
            this.chkKehujinli.Size = new System.Drawing.Size(72, 16);
            this.chkKehujinli.TabIndex = 466;
            this.chkKehujinli.Text = "客户经理";
            this.chkKehujinli.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(190, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 20);
            this.label2.TabIndex = 465;
            this.label2.Text = "是否注销";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // isOut
            // 
            this.isOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.isOut.FormattingEnabled = true;
            this.isOut.Location = new System.Drawing.Point(266, 151);
            this.isOut.Name = "isOut";
            this.isOut.Size = new System.Drawing.Size(79, 20);
            this.isOut.TabIndex = 464;
            // 
            // infoEntityCategory
            // 
            this.infoEntityCategory.Location = new System.Drawing.Point(74, 122);
            this.infoEntityCategory.Name = "infoEntityCategory";
            this.infoEntityCategory.Size = new System.Drawing.Size(271, 21);
            this.infoEntityCategory.TabIndex = 462;
            // 
            // lb_cp_EntityCategory
            // 
            this.lb_cp_EntityCategory.Location = new System.Drawing.Point(15, 130);
            this.lb_cp_EntityCategory.Name = "lb_cp_EntityCategory";
            this.lb_cp_EntityCategory.Size = new System.Drawing.Size(57, 21);
            this.lb_cp_EntityCategory.TabIndex = 461;
            this.lb_cp_EntityCategory.Text = "单位性质";
            this.lb_cp_EntityCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance10;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(73, 20);
            this.infoCustomer.Multiline = true;
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(272, 24);
            this.infoCustomer.TabIndex = 430;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(14, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 21);
            this.label1.TabIndex = 431;
            this.label1.Text = "客户";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 432;
            this.label5.Text = "企业类别";
            // 
            // cbRuhuinianyue
            // 
            this.cbRuhuinianyue.AutoSize = true;
            this.cbRuhuinianyue.Location = new System.Drawing.Point(5, 183);
            this.cbRuhuinianyue.Name = "cbRuhuinianyue";
            this.cbRuhuinianyue.Size = new System.Drawing.Size(72, 16);
            this.cbRuhuinianyue.TabIndex = 448;
            this.cbRuhuinianyue.Text = "入会年月";
            this.cbRuhuinianyue.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(38, 151);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 434;
            this.label7.Text = "国别";
            // 
            // Kehujinli
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.Kehujinli.Appearance = appearance11;
            this.Kehujinli.BackColor = System.Drawing.Color.White;
            this.Kehujinli.Location = new System.Drawing.Point(268, 74);
            this.Kehujinli.Name = "Kehujinli";
            this.Kehujinli.ReadOnly = true;
            this.Kehujinli.Size = new System.Drawing.Size(77, 21);
            this.Kehujinli.TabIndex = 447;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(146, 183);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(19, 21);
            this.label10.TabIndex = 436;
            this.label10.Text = "~";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtTo1
            // 
            this.dtTo1.CustomFormat = "yyyy-MM";
            this.dtTo1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo1.Location = new System.Drawing.Point(171, 183);
            this.dtTo1.Name = "dtTo1";
            this.dtTo1.Size = new System.Drawing.Size(75, 21);
            this.dtTo1.TabIndex = 446;
            // 
            // CompanyID
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.CompanyID.Appearance = appearance12;
            this.CompanyID.BackColor = System.Drawing.Color.White;
            this.CompanyID.Location = new System.Drawing.Point(73, 45);
            this.CompanyID.Name = "CompanyID";
            this.CompanyID.ReadOnly = true;
            this.CompanyID.Size = new System.Drawing.Size(272, 21);
            this.CompanyID.TabIndex = 440;
            this.CompanyID.ValueChanged += new System.EventHandler(this.CompanyID_ValueChanged);
            // 
            // comZhuyin
            // 
            this.comZhuyin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comZhuyin.Location = new System.Drawing.Point(73, 97);
            this.comZhuyin.Name = "comZhuyin";
            this.comZhuyin.Size = new System.Drawing.Size(272, 23);
            this.comZhuyin.TabIndex = 445;
            // 
            // lb_in_IncomeCustomerID
            // 
            this.lb_in_IncomeCustomerID.ForeColor = System.Drawing.Color.Black;
            this.lb_in_IncomeCustomerID.Location = new System.Drawing.Point(3, 45);
            this.lb_in_IncomeCustomerID.Name = "lb_in_IncomeCustomerID";
            this.lb_in_IncomeCustomerID.Size = new System.Drawing.Size(64, 23);
            this.lb_in_IncomeCustomerID.TabIndex = 439;
            this.lb_in_IncomeCustomerID.Text = "所属公司";
            this.lb_in_IncomeCustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(30, 103);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 444;
            this.label14.Text = "行业";
            // 
            // dtFrom1
            // 
            this.dtFrom1.CustomFormat = "yyyy-MM";
            this.dtFrom1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom1.Location = new System.Drawing.Point(80, 183);
            this.dtFrom1.Name = "dtFrom1";
            this.dtFrom1.Size = new System.Drawing.Size(76, 21);
            this.dtFrom1.TabIndex = 441;
            // 
            // cobGuobie
            // 
            this.cobGuobie.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cobGuobie.Location = new System.Drawing.Point(72, 145);
            this.cobGuobie.Name = "cobGuobie";
            this.cobGuobie.Size = new System.Drawing.Size(112, 23);
            this.cobGuobie.TabIndex = 443;
            // 
            // comQiyeleibie
            // 
            this.comQiyeleibie.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comQiyeleibie.Location = new System.Drawing.Point(73, 72);
            this.comQiyeleibie.Name = "comQiyeleibie";
            this.comQiyeleibie.Size = new System.Drawing.Size(111, 23);
            this.comQiyeleibie.TabIndex = 442;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.chkOperateCenter);
            this.groupBox1.Controls.Add(this.infoVIPCategory);
            this.groupBox1.Controls.Add(this.chkRegionalHQ);
            this.groupBox1.Controls.Add(this.ckFenlei);
            this.groupBox1.Controls.Add(this.chkGroupHQ);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new System.Drawing.Point(369, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(247, 130);
            this.groupBox1.TabIndex = 457;
            this.groupBox1.TabStop = false;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(16, 36);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(44, 16);
            this.label23.TabIndex = 456;
            this.label23.Text = "VIP类型";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkOperateCenter
            // 
            this.chkOperateCenter.AutoSize = true;
            this.chkOperateCenter.Location = new System.Drawing.Point(64, 62);
            this.chkOperateCenter.Name = "chkOperateCenter";
            this.chkOperateCenter.Size = new System.Drawing.Size(72, 16);
            this.chkOperateCenter.TabIndex = 452;
            this.chkOperateCenter.Text = "营运中心";
            this.chkOperateCenter.UseVisualStyleBackColor = true;
            // 
            // infoVIPCategory
            // 
            this.infoVIPCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.infoVIPCategory.FormattingEnabled = true;
            this.infoVIPCategory.Location = new System.Drawing.Point(64, 36);
            this.infoVIPCategory.Name = "infoVIPCategory";
            this.infoVIPCategory.Size = new System.Drawing.Size(111, 20);
            this.infoVIPCategory.TabIndex = 455;
            // 
            // chkRegionalHQ
            // 
            this.chkRegionalHQ.AutoSize = true;
            this.chkRegionalHQ.Location = new System.Drawing.Point(64, 85);
            this.chkRegionalHQ.Name = "chkRegionalHQ";
            this.chkRegionalHQ.Size = new System.Drawing.Size(72, 16);
            this.chkRegionalHQ.TabIndex = 453;
            this.chkRegionalHQ.Text = "地区总部";
            this.chkRegionalHQ.UseVisualStyleBackColor = true;
            // 
            // ckFenlei
            // 
            this.ckFenlei.AutoSize = true;
            this.ckFenlei.Location = new System.Drawing.Point(64, 14);
            this.ckFenlei.Name = "ckFenlei";
            this.ckFenlei.Size = new System.Drawing.Size(72, 16);
            this.ckFenlei.TabIndex = 449;
            this.ckFenlei.Text = "是否并且";
            this.ckFenlei.UseVisualStyleBackColor = true;
            // 
            // chkGroupHQ
            // 
            this.chkGroupHQ.AutoSize = true;
            this.chkGroupHQ.Location = new System.Drawing.Point(64, 107);
            this.chkGroupHQ.Name = "chkGroupHQ";
            this.chkGroupHQ.Size = new System.Drawing.Size(72, 16);
            this.chkGroupHQ.TabIndex = 454;
            this.chkGroupHQ.Text = "集团关注";
            this.chkGroupHQ.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 435;
            this.label9.Text = "企业分类";
            // 
            // comTaxDepartment
            // 
            this.comTaxDepartment.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comTaxDepartment.Location = new System.Drawing.Point(369, 193);
            this.comTaxDepartment.Name = "comTaxDepartment";
            this.comTaxDepartment.Size = new System.Drawing.Size(247, 23);
            this.comTaxDepartment.TabIndex = 458;
            // 
            // isPP6
            // 
            this.isPP6.AutoSize = true;
            this.isPP6.Location = new System.Drawing.Point(242, 235);
            this.isPP6.Name = "isPP6";
            this.isPP6.Size = new System.Drawing.Size(84, 16);
            this.isPP6.TabIndex = 452;
            this.isPP6.Text = "普票金额6%";
            this.isPP6.UseVisualStyleBackColor = true;
            // 
            // isZP
            // 
            this.isZP.AutoSize = true;
            this.isZP.Checked = true;
            this.isZP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.isZP.Location = new System.Drawing.Point(4, 235);
            this.isZP.Name = "isZP";
            this.isZP.Size = new System.Drawing.Size(72, 16);
            this.isZP.TabIndex = 449;
            this.isZP.Text = "增票金额";
            this.isZP.UseVisualStyleBackColor = true;
            // 
            // isPP
            // 
            this.isPP.AutoSize = true;
            this.isPP.Location = new System.Drawing.Point(77, 235);
            this.isPP.Name = "isPP";
            this.isPP.Size = new System.Drawing.Size(72, 16);
            this.isPP.TabIndex = 450;
            this.isPP.Text = "普票金额";
            this.isPP.UseVisualStyleBackColor = true;
            // 
            // isZP6
            // 
            this.isZP6.AutoSize = true;
            this.isZP6.Location = new System.Drawing.Point(152, 235);
            this.isZP6.Name = "isZP6";
            this.isZP6.Size = new System.Drawing.Size(84, 16);
            this.isZP6.TabIndex = 451;
            this.isZP6.Text = "增票金额6%";
            this.isZP6.UseVisualStyleBackColor = true;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.groupBox4);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(651, 254);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ckbIsYearMonth);
            this.groupBox4.Controls.Add(this.btnAddParam);
            this.groupBox4.Controls.Add(this.ugInvoice);
            this.groupBox4.Controls.Add(this.dtFrom2);
            this.groupBox4.Controls.Add(this.ultTradeAmount1);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.ultTradeAmount2);
            this.groupBox4.Controls.Add(this.cbJiaoyie);
            this.groupBox4.Controls.Add(this.dtTo2);
            this.groupBox4.Controls.Add(this.cbSuoshuyuefen);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(651, 254);
            this.groupBox4.TabIndex = 450;
            this.groupBox4.TabStop = false;
            // 
            // ckbIsYearMonth
            // 
            this.ckbIsYearMonth.AutoSize = true;
            this.ckbIsYearMonth.Location = new System.Drawing.Point(541, 22);
            this.ckbIsYearMonth.Name = "ckbIsYearMonth";
            this.ckbIsYearMonth.Size = new System.Drawing.Size(72, 16);
            this.ckbIsYearMonth.TabIndex = 428;
            this.ckbIsYearMonth.Text = "是否并且";
            this.ckbIsYearMonth.UseVisualStyleBackColor = true;
            // 
            // btnAddParam
            // 
            this.btnAddParam.Location = new System.Drawing.Point(541, 44);
            this.btnAddParam.Name = "btnAddParam";
            this.btnAddParam.Size = new System.Drawing.Size(85, 24);
            this.btnAddParam.TabIndex = 427;
            this.btnAddParam.Text = "确定";
            this.btnAddParam.UseVisualStyleBackColor = true;
            this.btnAddParam.Click += new System.EventHandler(this.btnAddParam_Click);
            // 
            // ugInvoice
            // 
            this.ugInvoice.DataMember = "dtParam";
            this.ugInvoice.DataSource = this.ds;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 86;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Format = "yyyy-MM";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 99;
            ultraGridColumn4.Format = "yyyy-MM";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 105;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Width = 45;
            this.ugInvoice.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugInvoice.Location = new System.Drawing.Point(3, 44);
            this.ugInvoice.Name = "ugInvoice";
            this.ugInvoice.Size = new System.Drawing.Size(532, 175);
            this.ugInvoice.TabIndex = 424;
            this.ugInvoice.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugInvoice_DoubleClickRow);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn7});
            this.dataTable1.TableName = "dtParam";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "范围1";
            this.dataColumn1.ColumnName = "p1";
            this.dataColumn1.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "范围2";
            this.dataColumn2.ColumnName = "p2";
            this.dataColumn2.DataType = typeof(decimal);
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "所属月份1";
            this.dataColumn3.ColumnName = "dtFrom1";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "所属月份2";
            this.dataColumn4.ColumnName = "dtTo1";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.AutoIncrement = true;
            this.dataColumn7.Caption = "编号";
            this.dataColumn7.ColumnName = "ID";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dtFrom2
            // 
            this.dtFrom2.CustomFormat = "yyyy-MM";
            this.dtFrom2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom2.Location = new System.Drawing.Point(363, 16);
            this.dtFrom2.Name = "dtFrom2";
            this.dtFrom2.Size = new System.Drawing.Size(75, 21);
            this.dtFrom2.TabIndex = 426;
            // 
            // ultTradeAmount1
            // 
            this.ultTradeAmount1.Location = new System.Drawing.Point(72, 14);
            this.ultTradeAmount1.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.ultTradeAmount1.Name = "ultTradeAmount1";
            this.ultTradeAmount1.NullText = "0";
            this.ultTradeAmount1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultTradeAmount1.PromptChar = ' ';
            this.ultTradeAmount1.Size = new System.Drawing.Size(90, 21);
            this.ultTradeAmount1.TabIndex = 418;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(435, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 21);
            this.label3.TabIndex = 425;
            this.label3.Text = "~";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(157, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(25, 21);
            this.label16.TabIndex = 419;
            this.label16.Text = "~";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultTradeAmount2
            // 
            this.ultTradeAmount2.Location = new System.Drawing.Point(188, 17);
            this.ultTradeAmount2.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.ultTradeAmount2.Name = "ultTradeAmount2";
            this.ultTradeAmount2.NullText = "0";
            this.ultTradeAmount2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultTradeAmount2.PromptChar = ' ';
            this.ultTradeAmount2.Size = new System.Drawing.Size(91, 21);
            this.ultTradeAmount2.TabIndex = 420;
            // 
            // cbJiaoyie
            // 
            this.cbJiaoyie.AutoSize = true;
            this.cbJiaoyie.Location = new System.Drawing.Point(6, 20);
            this.cbJiaoyie.Name = "cbJiaoyie";
            this.cbJiaoyie.Size = new System.Drawing.Size(60, 16);
            this.cbJiaoyie.TabIndex = 423;
            this.cbJiaoyie.Text = "交易额";
            this.cbJiaoyie.UseVisualStyleBackColor = true;
            // 
            // dtTo2
            // 
            this.dtTo2.CustomFormat = "yyyy-MM";
            this.dtTo2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo2.Location = new System.Drawing.Point(460, 17);
            this.dtTo2.Name = "dtTo2";
            this.dtTo2.Size = new System.Drawing.Size(75, 21);
            this.dtTo2.TabIndex = 421;
            // 
            // cbSuoshuyuefen
            // 
            this.cbSuoshuyuefen.AutoSize = true;
            this.cbSuoshuyuefen.Location = new System.Drawing.Point(285, 19);
            this.cbSuoshuyuefen.Name = "cbSuoshuyuefen";
            this.cbSuoshuyuefen.Size = new System.Drawing.Size(72, 16);
            this.cbSuoshuyuefen.TabIndex = 422;
            this.cbSuoshuyuefen.Text = "所属月份";
            this.cbSuoshuyuefen.UseVisualStyleBackColor = true;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(651, 254);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(972, 236);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 437;
            this.label12.Text = "是否注销";
            this.label12.Visible = false;
            // 
            // infoMember
            // 
            this.infoMember.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoMember.Location = new System.Drawing.Point(826, 230);
            this.infoMember.Name = "infoMember";
            this.infoMember.Size = new System.Drawing.Size(123, 23);
            this.infoMember.TabIndex = 438;
            this.infoMember.Visible = false;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(1028, 307);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(1028, 307);
            this.ultraExpandableGroupBox1.TabIndex = 382;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.groupBox5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label12);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraTabControl1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.groupBox2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.infoMember);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 17);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(1022, 287);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tvfenlei);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.infoBR);
            this.groupBox5.Location = new System.Drawing.Point(818, 28);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(289, 183);
            this.groupBox5.TabIndex = 460;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "groupBox5";
            this.groupBox5.Visible = false;
            // 
            // tvfenlei
            // 
            this.tvfenlei.CheckBoxes = true;
            this.tvfenlei.Location = new System.Drawing.Point(121, 30);
            this.tvfenlei.Name = "tvfenlei";
            treeNode1.Name = "Node0";
            treeNode1.Text = "集团关注";
            treeNode2.Name = "Node1";
            treeNode2.Text = "营运中心";
            this.tvfenlei.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.tvfenlei.Size = new System.Drawing.Size(181, 135);
            this.tvfenlei.TabIndex = 429;
            this.tvfenlei.Visible = false;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(6, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 22);
            this.label4.TabIndex = 384;
            this.label4.Text = "结算状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Visible = false;
            // 
            // infoBR
            // 
            this.infoBR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoBR.Location = new System.Drawing.Point(8, 55);
            this.infoBR.Name = "infoBR";
            this.infoBR.Size = new System.Drawing.Size(96, 21);
            this.infoBR.TabIndex = 385;
            this.infoBR.Visible = false;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Location = new System.Drawing.Point(9, 4);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(655, 280);
            this.ultraTabControl1.TabIndex = 459;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "基础信息";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "交易日期";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "发票类型";
            ultraTab2.Visible = false;
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab3,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(651, 254);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.btnQuery);
            this.groupBox2.Controls.Add(this.btnReport);
            this.groupBox2.Location = new System.Drawing.Point(670, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(131, 254);
            this.groupBox2.TabIndex = 451;
            this.groupBox2.TabStop = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(16, 142);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(95, 23);
            this.button3.TabIndex = 347;
            this.button3.Text = "清空";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(16, 184);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(95, 23);
            this.button2.TabIndex = 346;
            this.button2.Text = "test";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(16, 100);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 23);
            this.button1.TabIndex = 345;
            this.button1.Text = "进一步分析";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(16, 21);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(95, 23);
            this.btnQuery.TabIndex = 333;
            this.btnQuery.Text = "统计";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(16, 60);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(95, 23);
            this.btnReport.TabIndex = 344;
            this.btnReport.Text = "报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // frmAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 628);
            this.Controls.Add(this.ultraExpandableGroupBox1);
            this.Name = "frmAnalysis";
            this.Text = "交易统计分析";
            this.Controls.SetChildIndex(this.ultraExpandableGroupBox1, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGrade)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoEntityCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kehujinli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comZhuyin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobGuobie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comQiyeleibie)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comTaxDepartment)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultTradeAmount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultTradeAmount2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
