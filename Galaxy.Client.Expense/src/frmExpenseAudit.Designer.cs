namespace Galaxy.Client.Expense
{
    partial class frmExpenseAudit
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Budget_Organization", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullPath");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Group_Projects", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pGroupID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrgProjectID");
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
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_Subject_list", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubjectCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubjectCaption");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_Boke_Customer", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerCaption");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_Expense_ApplyDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDetailID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseDate_S");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseDate_E");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attendee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Content");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Money");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DepartmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxSubjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BokeResume");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BokeCustomerCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrgProjectID");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Expense_Refund", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImprestID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Money");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsedMoney");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remanent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Purpose");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RefundMoney");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Expense_Audit", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditOpinion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Result");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inputtime");
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Expense_AuditNext", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserName");
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            this.ultDepartmentList = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsAudit = new Galaxy.Client.Expense.dsExpense();
            this.ultProjectList = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultSubjectList = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultCustomer = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label22 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.ultAdvisePayDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblBeneficiary = new System.Windows.Forms.Label();
            this.lblBankAccount = new System.Windows.Forms.Label();
            this.lblBankName = new System.Windows.Forms.Label();
            this.lblBeneficialCompany = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.txtBeneficiary = new System.Windows.Forms.TextBox();
            this.txtBankAccount = new System.Windows.Forms.TextBox();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.txtBeneficialCompany = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ultBillCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.ultApplyDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPaymentType = new System.Windows.Forms.TextBox();
            this.txtApplyCaption = new System.Windows.Forms.TextBox();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultMoney = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.ultGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultMoneyRefund = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.rdoHistory = new System.Windows.Forms.RadioButton();
            this.grpAudit = new System.Windows.Forms.GroupBox();
            this.ultAudit = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cboAudit = new System.Windows.Forms.ComboBox();
            this.chkIsFinish = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ultAuditDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAuditOpinion = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ultComboAssessor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.grpSplit = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.grpBaseInfo = new System.Windows.Forms.GroupBox();
            this.tabDetail = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.ultDepartmentList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultProjectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultSubjectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAdvisePayDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultBillCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultApplyDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultMoneyRefund)).BeginInit();
            this.grpAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAuditDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultComboAssessor)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.grpBaseInfo.SuspendLayout();
            this.tabDetail.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultDepartmentList
            // 
            this.ultDepartmentList.DataMember = "v_Budget_Organization";
            this.ultDepartmentList.DataSource = this.dsAudit;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultDepartmentList.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "预算单位";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ultDepartmentList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultDepartmentList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultDepartmentList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultDepartmentList.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultDepartmentList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultDepartmentList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultDepartmentList.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultDepartmentList.DisplayLayout.MaxColScrollRegions = 1;
            this.ultDepartmentList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultDepartmentList.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultDepartmentList.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultDepartmentList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultDepartmentList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultDepartmentList.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultDepartmentList.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultDepartmentList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultDepartmentList.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultDepartmentList.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultDepartmentList.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultDepartmentList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultDepartmentList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultDepartmentList.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultDepartmentList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultDepartmentList.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultDepartmentList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultDepartmentList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultDepartmentList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultDepartmentList.DisplayMember = "OrganizationCaption";
            this.ultDepartmentList.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultDepartmentList.Location = new System.Drawing.Point(218, 159);
            this.ultDepartmentList.Name = "ultDepartmentList";
            this.ultDepartmentList.Size = new System.Drawing.Size(100, 22);
            this.ultDepartmentList.TabIndex = 29;
            this.ultDepartmentList.ValueMember = "OrganizationID";
            this.ultDepartmentList.Visible = false;
            // 
            // dsAudit
            // 
            this.dsAudit.DataSetName = "dsExpense";
            this.dsAudit.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultProjectList
            // 
            this.ultProjectList.DataMember = "v_Group_Projects";
            this.ultProjectList.DataSource = this.dsAudit;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultProjectList.DisplayLayout.Appearance = appearance13;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "项目编号";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn8.Header.Caption = "项目名称";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn13.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            this.ultProjectList.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultProjectList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultProjectList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ultProjectList.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultProjectList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ultProjectList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultProjectList.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ultProjectList.DisplayLayout.MaxColScrollRegions = 1;
            this.ultProjectList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultProjectList.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultProjectList.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ultProjectList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultProjectList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ultProjectList.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultProjectList.DisplayLayout.Override.CellAppearance = appearance20;
            this.ultProjectList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultProjectList.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ultProjectList.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ultProjectList.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ultProjectList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultProjectList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ultProjectList.DisplayLayout.Override.RowAppearance = appearance23;
            this.ultProjectList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultProjectList.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ultProjectList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultProjectList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultProjectList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultProjectList.DisplayMember = "ProjectCaption";
            this.ultProjectList.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultProjectList.Location = new System.Drawing.Point(6, 159);
            this.ultProjectList.Name = "ultProjectList";
            this.ultProjectList.Size = new System.Drawing.Size(100, 22);
            this.ultProjectList.TabIndex = 30;
            this.ultProjectList.ValueMember = "ProjectID";
            this.ultProjectList.Visible = false;
            // 
            // ultSubjectList
            // 
            this.ultSubjectList.DataMember = "t_Subject_list";
            this.ultSubjectList.DataSource = this.dsAudit;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultSubjectList.DisplayLayout.Appearance = appearance25;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.Caption = "科目编号";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn16.Header.Caption = "科目名称";
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            this.ultSubjectList.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultSubjectList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultSubjectList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ultSubjectList.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultSubjectList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ultSubjectList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultSubjectList.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ultSubjectList.DisplayLayout.MaxColScrollRegions = 1;
            this.ultSubjectList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultSubjectList.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultSubjectList.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ultSubjectList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultSubjectList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ultSubjectList.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultSubjectList.DisplayLayout.Override.CellAppearance = appearance32;
            this.ultSubjectList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultSubjectList.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ultSubjectList.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ultSubjectList.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ultSubjectList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultSubjectList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ultSubjectList.DisplayLayout.Override.RowAppearance = appearance35;
            this.ultSubjectList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultSubjectList.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ultSubjectList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultSubjectList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultSubjectList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultSubjectList.DisplayMember = "SubjectCaption";
            this.ultSubjectList.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultSubjectList.Location = new System.Drawing.Point(112, 159);
            this.ultSubjectList.Name = "ultSubjectList";
            this.ultSubjectList.Size = new System.Drawing.Size(100, 22);
            this.ultSubjectList.TabIndex = 30;
            this.ultSubjectList.ValueMember = "SubjectID";
            this.ultSubjectList.Visible = false;
            // 
            // ultCustomer
            // 
            this.ultCustomer.DataMember = "t_Boke_Customer";
            this.ultCustomer.DataSource = this.dsAudit;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultCustomer.DisplayLayout.Appearance = appearance37;
            ultraGridColumn17.Header.Caption = "往来户代码";
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn18.Header.Caption = "往来户名称";
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18});
            this.ultCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultCustomer.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultCustomer.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.ultCustomer.DisplayLayout.GroupByBox.Appearance = appearance38;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultCustomer.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
            this.ultCustomer.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance40.BackColor2 = System.Drawing.SystemColors.Control;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultCustomer.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.ultCustomer.DisplayLayout.MaxColScrollRegions = 1;
            this.ultCustomer.DisplayLayout.MaxRowScrollRegions = 1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultCustomer.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance42.BackColor = System.Drawing.SystemColors.Highlight;
            appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultCustomer.DisplayLayout.Override.ActiveRowAppearance = appearance42;
            this.ultCustomer.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultCustomer.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            this.ultCustomer.DisplayLayout.Override.CardAreaAppearance = appearance43;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            appearance44.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultCustomer.DisplayLayout.Override.CellAppearance = appearance44;
            this.ultCustomer.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultCustomer.DisplayLayout.Override.CellPadding = 0;
            appearance45.BackColor = System.Drawing.SystemColors.Control;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.ultCustomer.DisplayLayout.Override.GroupByRowAppearance = appearance45;
            appearance46.TextHAlignAsString = "Left";
            this.ultCustomer.DisplayLayout.Override.HeaderAppearance = appearance46;
            this.ultCustomer.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultCustomer.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            this.ultCustomer.DisplayLayout.Override.RowAppearance = appearance47;
            this.ultCustomer.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance48.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultCustomer.DisplayLayout.Override.TemplateAddRowAppearance = appearance48;
            this.ultCustomer.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultCustomer.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultCustomer.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultCustomer.DisplayMember = "CustomerCaption";
            this.ultCustomer.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultCustomer.Location = new System.Drawing.Point(324, 159);
            this.ultCustomer.Name = "ultCustomer";
            this.ultCustomer.Size = new System.Drawing.Size(100, 22);
            this.ultCustomer.TabIndex = 29;
            this.ultCustomer.ValueMember = "CustomerCode";
            this.ultCustomer.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 104);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(89, 12);
            this.label22.TabIndex = 34;
            this.label22.Text = "付款凭证摘要：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(101, 101);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(887, 42);
            this.txtRemark.TabIndex = 35;
            // 
            // ultAdvisePayDate
            // 
            this.ultAdvisePayDate.Location = new System.Drawing.Point(838, 47);
            this.ultAdvisePayDate.Name = "ultAdvisePayDate";
            this.ultAdvisePayDate.ReadOnly = true;
            this.ultAdvisePayDate.Size = new System.Drawing.Size(150, 21);
            this.ultAdvisePayDate.TabIndex = 32;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(751, 52);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 12);
            this.label20.TabIndex = 33;
            this.label20.Text = "希望支付日期：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(424, 23);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 12);
            this.label21.TabIndex = 28;
            this.label21.Text = "费用承担公司：";
            // 
            // lblBeneficiary
            // 
            this.lblBeneficiary.AutoSize = true;
            this.lblBeneficiary.Location = new System.Drawing.Point(448, 50);
            this.lblBeneficiary.Name = "lblBeneficiary";
            this.lblBeneficiary.Size = new System.Drawing.Size(65, 12);
            this.lblBeneficiary.TabIndex = 28;
            this.lblBeneficiary.Text = "受 益 人：";
            // 
            // lblBankAccount
            // 
            this.lblBankAccount.AutoSize = true;
            this.lblBankAccount.Location = new System.Drawing.Point(767, 80);
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.Size = new System.Drawing.Size(65, 12);
            this.lblBankAccount.TabIndex = 29;
            this.lblBankAccount.Text = "银行帐号：";
            // 
            // lblBankName
            // 
            this.lblBankName.AutoSize = true;
            this.lblBankName.Location = new System.Drawing.Point(355, 80);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(65, 12);
            this.lblBankName.TabIndex = 30;
            this.lblBankName.Text = "银行名称：";
            // 
            // lblBeneficialCompany
            // 
            this.lblBeneficialCompany.AutoSize = true;
            this.lblBeneficialCompany.Location = new System.Drawing.Point(30, 77);
            this.lblBeneficialCompany.Name = "lblBeneficialCompany";
            this.lblBeneficialCompany.Size = new System.Drawing.Size(65, 12);
            this.lblBeneficialCompany.TabIndex = 31;
            this.lblBeneficialCompany.Text = "受益企业：";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(519, 20);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.ReadOnly = true;
            this.txtCompany.Size = new System.Drawing.Size(226, 21);
            this.txtCompany.TabIndex = 27;
            // 
            // txtBeneficiary
            // 
            this.txtBeneficiary.Location = new System.Drawing.Point(519, 47);
            this.txtBeneficiary.Name = "txtBeneficiary";
            this.txtBeneficiary.ReadOnly = true;
            this.txtBeneficiary.Size = new System.Drawing.Size(226, 21);
            this.txtBeneficiary.TabIndex = 27;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.Location = new System.Drawing.Point(838, 74);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.ReadOnly = true;
            this.txtBankAccount.Size = new System.Drawing.Size(150, 21);
            this.txtBankAccount.TabIndex = 27;
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(426, 74);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.ReadOnly = true;
            this.txtBankName.Size = new System.Drawing.Size(319, 21);
            this.txtBankName.TabIndex = 26;
            // 
            // txtBeneficialCompany
            // 
            this.txtBeneficialCompany.Location = new System.Drawing.Point(101, 74);
            this.txtBeneficialCompany.Name = "txtBeneficialCompany";
            this.txtBeneficialCompany.ReadOnly = true;
            this.txtBeneficialCompany.Size = new System.Drawing.Size(248, 21);
            this.txtBeneficialCompany.TabIndex = 25;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 24;
            this.label5.Text = "支付方式：";
            // 
            // ultBillCount
            // 
            this.ultBillCount.Location = new System.Drawing.Point(318, 46);
            this.ultBillCount.Name = "ultBillCount";
            this.ultBillCount.ReadOnly = true;
            this.ultBillCount.Size = new System.Drawing.Size(100, 21);
            this.ultBillCount.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(247, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "票据张数：";
            // 
            // ultApplyDate
            // 
            this.ultApplyDate.Location = new System.Drawing.Point(838, 20);
            this.ultApplyDate.Name = "ultApplyDate";
            this.ultApplyDate.ReadOnly = true;
            this.ultApplyDate.Size = new System.Drawing.Size(150, 21);
            this.ultApplyDate.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(767, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 18;
            this.label7.Text = "申请日期：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "申请名称：";
            // 
            // txtPaymentType
            // 
            this.txtPaymentType.Location = new System.Drawing.Point(101, 47);
            this.txtPaymentType.Name = "txtPaymentType";
            this.txtPaymentType.ReadOnly = true;
            this.txtPaymentType.Size = new System.Drawing.Size(140, 21);
            this.txtPaymentType.TabIndex = 17;
            // 
            // txtApplyCaption
            // 
            this.txtApplyCaption.Location = new System.Drawing.Point(101, 20);
            this.txtApplyCaption.Name = "txtApplyCaption";
            this.txtApplyCaption.ReadOnly = true;
            this.txtApplyCaption.Size = new System.Drawing.Size(317, 21);
            this.txtApplyCaption.TabIndex = 17;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "t_Expense_ApplyDetail";
            this.ultGrid.DataSource = this.dsAudit;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance49;
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn24.Header.VisiblePosition = 5;
            ultraGridColumn25.Header.VisiblePosition = 6;
            ultraGridColumn25.Width = 292;
            ultraGridColumn26.Header.VisiblePosition = 7;
            ultraGridColumn27.Header.VisiblePosition = 8;
            ultraGridColumn28.EditorComponent = this.ultDepartmentList;
            ultraGridColumn28.Header.VisiblePosition = 9;
            ultraGridColumn28.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn28.Width = 106;
            ultraGridColumn29.EditorComponent = this.ultProjectList;
            ultraGridColumn29.Header.VisiblePosition = 10;
            ultraGridColumn29.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn29.Width = 100;
            ultraGridColumn30.EditorComponent = this.ultSubjectList;
            ultraGridColumn30.Header.VisiblePosition = 11;
            ultraGridColumn30.Width = 95;
            ultraGridColumn31.EditorComponent = this.ultSubjectList;
            ultraGridColumn31.Header.VisiblePosition = 12;
            ultraGridColumn31.Width = 97;
            ultraGridColumn32.Header.VisiblePosition = 13;
            ultraGridColumn32.Width = 227;
            ultraGridColumn33.EditorComponent = this.ultCustomer;
            ultraGridColumn33.Header.VisiblePosition = 14;
            ultraGridColumn34.Header.VisiblePosition = 15;
            ultraGridColumn34.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance50.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance50.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance50.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance50;
            appearance51.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance51;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance52.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance52.BackColor2 = System.Drawing.SystemColors.Control;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance52.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance52;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance53;
            appearance54.BackColor = System.Drawing.SystemColors.Highlight;
            appearance54.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance54;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance55;
            appearance56.BorderColor = System.Drawing.Color.Silver;
            appearance56.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance56;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance57.BackColor = System.Drawing.SystemColors.Control;
            appearance57.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance57.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance57.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance57;
            appearance58.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance58;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultGrid.DisplayLayout.Override.MinRowHeight = 30;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance59;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance60.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance60;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultGrid.Location = new System.Drawing.Point(3, 3);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(1004, 150);
            this.ultGrid.TabIndex = 27;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.AfterCellActivate += new System.EventHandler(this.ultGrid_AfterCellActivate);
            this.ultGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_AfterCellUpdate);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            // 
            // ultMoney
            // 
            this.ultMoney.Location = new System.Drawing.Point(852, 159);
            this.ultMoney.Name = "ultMoney";
            this.ultMoney.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultMoney.ReadOnly = true;
            this.ultMoney.Size = new System.Drawing.Size(150, 21);
            this.ultMoney.TabIndex = 22;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(781, 163);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 21;
            this.label6.Text = "金    额：";
            // 
            // ultGrid1
            // 
            this.ultGrid1.DataMember = "v_Expense_Refund";
            this.ultGrid1.DataSource = this.dsAudit;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid1.DisplayLayout.Appearance = appearance61;
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridColumn37.Header.VisiblePosition = 2;
            ultraGridColumn38.Header.VisiblePosition = 3;
            ultraGridColumn39.Header.VisiblePosition = 4;
            ultraGridColumn40.Header.VisiblePosition = 5;
            ultraGridColumn41.Header.VisiblePosition = 7;
            ultraGridColumn41.Width = 201;
            ultraGridColumn42.Header.VisiblePosition = 6;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42});
            this.ultGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance62.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance62.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance62.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid1.DisplayLayout.GroupByBox.Appearance = appearance62;
            appearance63.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance63;
            this.ultGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance64.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance64.BackColor2 = System.Drawing.SystemColors.Control;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance64.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance64;
            this.ultGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            appearance65.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance65;
            appearance66.BackColor = System.Drawing.SystemColors.Highlight;
            appearance66.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance66;
            this.ultGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance67.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid1.DisplayLayout.Override.CardAreaAppearance = appearance67;
            appearance68.BorderColor = System.Drawing.Color.Silver;
            appearance68.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid1.DisplayLayout.Override.CellAppearance = appearance68;
            this.ultGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance69.BackColor = System.Drawing.SystemColors.Control;
            appearance69.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance69.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance69.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance69;
            appearance70.TextHAlignAsString = "Left";
            this.ultGrid1.DisplayLayout.Override.HeaderAppearance = appearance70;
            this.ultGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultGrid1.DisplayLayout.Override.MinRowHeight = 25;
            appearance71.BackColor = System.Drawing.SystemColors.Window;
            appearance71.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid1.DisplayLayout.Override.RowAppearance = appearance71;
            this.ultGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance72.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance72;
            this.ultGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultGrid1.Location = new System.Drawing.Point(3, 3);
            this.ultGrid1.Name = "ultGrid1";
            this.ultGrid1.Size = new System.Drawing.Size(1004, 150);
            this.ultGrid1.TabIndex = 34;
            this.ultGrid1.Text = "ultraGrid1";
            // 
            // ultMoneyRefund
            // 
            this.ultMoneyRefund.Location = new System.Drawing.Point(852, 159);
            this.ultMoneyRefund.Name = "ultMoneyRefund";
            this.ultMoneyRefund.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultMoneyRefund.ReadOnly = true;
            this.ultMoneyRefund.Size = new System.Drawing.Size(150, 21);
            this.ultMoneyRefund.TabIndex = 30;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(781, 163);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 29;
            this.label19.Text = "金    额：";
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Location = new System.Drawing.Point(909, 47);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(47, 16);
            this.rdoAll.TabIndex = 64;
            this.rdoAll.Text = "全部";
            this.rdoAll.UseVisualStyleBackColor = true;
            this.rdoAll.CheckedChanged += new System.EventHandler(this.rdoAuditSelect_CheckedChanged);
            // 
            // rdoHistory
            // 
            this.rdoHistory.AutoSize = true;
            this.rdoHistory.Checked = true;
            this.rdoHistory.Location = new System.Drawing.Point(856, 47);
            this.rdoHistory.Name = "rdoHistory";
            this.rdoHistory.Size = new System.Drawing.Size(47, 16);
            this.rdoHistory.TabIndex = 64;
            this.rdoHistory.TabStop = true;
            this.rdoHistory.Text = "常用";
            this.rdoHistory.UseVisualStyleBackColor = true;
            this.rdoHistory.CheckedChanged += new System.EventHandler(this.rdoAuditSelect_CheckedChanged);
            // 
            // grpAudit
            // 
            this.grpAudit.Controls.Add(this.rdoAll);
            this.grpAudit.Controls.Add(this.ultAudit);
            this.grpAudit.Controls.Add(this.rdoHistory);
            this.grpAudit.Controls.Add(this.cboAudit);
            this.grpAudit.Controls.Add(this.chkIsFinish);
            this.grpAudit.Controls.Add(this.label9);
            this.grpAudit.Controls.Add(this.ultAuditDate);
            this.grpAudit.Controls.Add(this.label14);
            this.grpAudit.Controls.Add(this.label13);
            this.grpAudit.Controls.Add(this.label10);
            this.grpAudit.Controls.Add(this.txtAuditOpinion);
            this.grpAudit.Controls.Add(this.label11);
            this.grpAudit.Controls.Add(this.ultComboAssessor);
            this.grpAudit.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAudit.Location = new System.Drawing.Point(0, 367);
            this.grpAudit.Name = "grpAudit";
            this.grpAudit.Size = new System.Drawing.Size(1018, 163);
            this.grpAudit.TabIndex = 63;
            this.grpAudit.TabStop = false;
            this.grpAudit.Text = "审批信息";
            // 
            // ultAudit
            // 
            this.ultAudit.DataMember = "v_Expense_Audit";
            this.ultAudit.DataSource = this.dsAudit;
            appearance73.BackColor = System.Drawing.SystemColors.Window;
            appearance73.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultAudit.DisplayLayout.Appearance = appearance73;
            ultraGridColumn43.Header.VisiblePosition = 0;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 1;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 2;
            ultraGridColumn46.Header.VisiblePosition = 3;
            ultraGridColumn47.Header.VisiblePosition = 4;
            ultraGridColumn47.Width = 211;
            ultraGridColumn48.Header.VisiblePosition = 5;
            ultraGridColumn48.Width = 93;
            ultraGridColumn49.Header.VisiblePosition = 6;
            ultraGridColumn49.Hidden = true;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49});
            this.ultAudit.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultAudit.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultAudit.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance74.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance74.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance74.BorderColor = System.Drawing.SystemColors.Window;
            this.ultAudit.DisplayLayout.GroupByBox.Appearance = appearance74;
            appearance75.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultAudit.DisplayLayout.GroupByBox.BandLabelAppearance = appearance75;
            this.ultAudit.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance76.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance76.BackColor2 = System.Drawing.SystemColors.Control;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance76.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultAudit.DisplayLayout.GroupByBox.PromptAppearance = appearance76;
            this.ultAudit.DisplayLayout.MaxColScrollRegions = 1;
            this.ultAudit.DisplayLayout.MaxRowScrollRegions = 1;
            appearance77.BackColor = System.Drawing.SystemColors.Window;
            appearance77.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultAudit.DisplayLayout.Override.ActiveCellAppearance = appearance77;
            appearance78.BackColor = System.Drawing.SystemColors.Highlight;
            appearance78.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultAudit.DisplayLayout.Override.ActiveRowAppearance = appearance78;
            this.ultAudit.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultAudit.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            this.ultAudit.DisplayLayout.Override.CardAreaAppearance = appearance79;
            appearance80.BorderColor = System.Drawing.Color.Silver;
            appearance80.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultAudit.DisplayLayout.Override.CellAppearance = appearance80;
            this.ultAudit.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultAudit.DisplayLayout.Override.CellPadding = 0;
            appearance81.BackColor = System.Drawing.SystemColors.Control;
            appearance81.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance81.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance81.BorderColor = System.Drawing.SystemColors.Window;
            this.ultAudit.DisplayLayout.Override.GroupByRowAppearance = appearance81;
            appearance82.TextHAlignAsString = "Left";
            this.ultAudit.DisplayLayout.Override.HeaderAppearance = appearance82;
            this.ultAudit.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultAudit.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultAudit.DisplayLayout.Override.MinRowHeight = 25;
            appearance83.BackColor = System.Drawing.SystemColors.Window;
            appearance83.BorderColor = System.Drawing.Color.Silver;
            this.ultAudit.DisplayLayout.Override.RowAppearance = appearance83;
            this.ultAudit.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance84.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultAudit.DisplayLayout.Override.TemplateAddRowAppearance = appearance84;
            this.ultAudit.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultAudit.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultAudit.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultAudit.Location = new System.Drawing.Point(4, 20);
            this.ultAudit.Name = "ultAudit";
            this.ultAudit.Size = new System.Drawing.Size(539, 126);
            this.ultAudit.TabIndex = 61;
            this.ultAudit.Text = "ultraGrid1";
            // 
            // cboAudit
            // 
            this.cboAudit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAudit.FormattingEnabled = true;
            this.cboAudit.Location = new System.Drawing.Point(620, 22);
            this.cboAudit.Name = "cboAudit";
            this.cboAudit.Size = new System.Drawing.Size(149, 20);
            this.cboAudit.TabIndex = 24;
            this.cboAudit.SelectedIndexChanged += new System.EventHandler(this.cboAudit_SelectedIndexChanged);
            // 
            // chkIsFinish
            // 
            this.chkIsFinish.AutoSize = true;
            this.chkIsFinish.Enabled = false;
            this.chkIsFinish.Location = new System.Drawing.Point(856, 98);
            this.chkIsFinish.Name = "chkIsFinish";
            this.chkIsFinish.Size = new System.Drawing.Size(15, 14);
            this.chkIsFinish.TabIndex = 28;
            this.chkIsFinish.UseVisualStyleBackColor = true;
            this.chkIsFinish.CheckedChanged += new System.EventHandler(this.chkIsFinish_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(772, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 22;
            this.label9.Text = "下一审批人：";
            // 
            // ultAuditDate
            // 
            this.ultAuditDate.Location = new System.Drawing.Point(856, 20);
            this.ultAuditDate.Name = "ultAuditDate";
            this.ultAuditDate.Size = new System.Drawing.Size(150, 21);
            this.ultAuditDate.TabIndex = 27;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(784, 100);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 22;
            this.label14.Text = "是否终结：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(785, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 26;
            this.label13.Text = "审批日期：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(549, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 22;
            this.label10.Text = "审批操作：";
            // 
            // txtAuditOpinion
            // 
            this.txtAuditOpinion.Location = new System.Drawing.Point(620, 50);
            this.txtAuditOpinion.Multiline = true;
            this.txtAuditOpinion.Name = "txtAuditOpinion";
            this.txtAuditOpinion.Size = new System.Drawing.Size(149, 96);
            this.txtAuditOpinion.TabIndex = 25;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(549, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "审批意见：";
            // 
            // ultComboAssessor
            // 
            this.ultComboAssessor.DataMember = "v_Expense_AuditNext";
            this.ultComboAssessor.DataSource = this.dsAudit;
            appearance85.BackColor = System.Drawing.SystemColors.Window;
            appearance85.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultComboAssessor.DisplayLayout.Appearance = appearance85;
            ultraGridColumn50.Header.VisiblePosition = 0;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.Caption = "用户编号";
            ultraGridColumn51.Header.VisiblePosition = 1;
            ultraGridColumn52.Header.Caption = "用户名称";
            ultraGridColumn52.Header.VisiblePosition = 2;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52});
            this.ultComboAssessor.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultComboAssessor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultComboAssessor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance86.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance86.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance86.BorderColor = System.Drawing.SystemColors.Window;
            this.ultComboAssessor.DisplayLayout.GroupByBox.Appearance = appearance86;
            appearance87.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultComboAssessor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance87;
            this.ultComboAssessor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance88.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance88.BackColor2 = System.Drawing.SystemColors.Control;
            appearance88.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance88.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultComboAssessor.DisplayLayout.GroupByBox.PromptAppearance = appearance88;
            this.ultComboAssessor.DisplayLayout.MaxColScrollRegions = 1;
            this.ultComboAssessor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance89.BackColor = System.Drawing.SystemColors.Window;
            appearance89.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultComboAssessor.DisplayLayout.Override.ActiveCellAppearance = appearance89;
            appearance90.BackColor = System.Drawing.SystemColors.Highlight;
            appearance90.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultComboAssessor.DisplayLayout.Override.ActiveRowAppearance = appearance90;
            this.ultComboAssessor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultComboAssessor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance91.BackColor = System.Drawing.SystemColors.Window;
            this.ultComboAssessor.DisplayLayout.Override.CardAreaAppearance = appearance91;
            appearance92.BorderColor = System.Drawing.Color.Silver;
            appearance92.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultComboAssessor.DisplayLayout.Override.CellAppearance = appearance92;
            this.ultComboAssessor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultComboAssessor.DisplayLayout.Override.CellPadding = 0;
            appearance93.BackColor = System.Drawing.SystemColors.Control;
            appearance93.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance93.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance93.BorderColor = System.Drawing.SystemColors.Window;
            this.ultComboAssessor.DisplayLayout.Override.GroupByRowAppearance = appearance93;
            appearance94.TextHAlignAsString = "Left";
            this.ultComboAssessor.DisplayLayout.Override.HeaderAppearance = appearance94;
            this.ultComboAssessor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultComboAssessor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance95.BackColor = System.Drawing.SystemColors.Window;
            appearance95.BorderColor = System.Drawing.Color.Silver;
            this.ultComboAssessor.DisplayLayout.Override.RowAppearance = appearance95;
            this.ultComboAssessor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance96.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultComboAssessor.DisplayLayout.Override.TemplateAddRowAppearance = appearance96;
            this.ultComboAssessor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultComboAssessor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultComboAssessor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultComboAssessor.DisplayMember = "UserName";
            this.ultComboAssessor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultComboAssessor.Enabled = false;
            this.ultComboAssessor.Location = new System.Drawing.Point(855, 70);
            this.ultComboAssessor.Name = "ultComboAssessor";
            this.ultComboAssessor.Size = new System.Drawing.Size(150, 22);
            this.ultComboAssessor.TabIndex = 23;
            this.ultComboAssessor.ValueMember = "UserID";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.grpSplit);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnSubmit);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 512);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1018, 60);
            this.pnlBottom.TabIndex = 16;
            // 
            // grpSplit
            // 
            this.grpSplit.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSplit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpSplit.Location = new System.Drawing.Point(0, 0);
            this.grpSplit.Name = "grpSplit";
            this.grpSplit.Size = new System.Drawing.Size(1018, 10);
            this.grpSplit.TabIndex = 3;
            this.grpSplit.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(906, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "取消(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(777, 20);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(100, 30);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "提交(&S)";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // grpBaseInfo
            // 
            this.grpBaseInfo.Controls.Add(this.txtApplyCaption);
            this.grpBaseInfo.Controls.Add(this.label22);
            this.grpBaseInfo.Controls.Add(this.txtBankName);
            this.grpBaseInfo.Controls.Add(this.txtBankAccount);
            this.grpBaseInfo.Controls.Add(this.txtRemark);
            this.grpBaseInfo.Controls.Add(this.txtBeneficialCompany);
            this.grpBaseInfo.Controls.Add(this.txtBeneficiary);
            this.grpBaseInfo.Controls.Add(this.ultAdvisePayDate);
            this.grpBaseInfo.Controls.Add(this.label5);
            this.grpBaseInfo.Controls.Add(this.txtCompany);
            this.grpBaseInfo.Controls.Add(this.label20);
            this.grpBaseInfo.Controls.Add(this.ultBillCount);
            this.grpBaseInfo.Controls.Add(this.txtPaymentType);
            this.grpBaseInfo.Controls.Add(this.lblBeneficialCompany);
            this.grpBaseInfo.Controls.Add(this.label21);
            this.grpBaseInfo.Controls.Add(this.label4);
            this.grpBaseInfo.Controls.Add(this.label3);
            this.grpBaseInfo.Controls.Add(this.lblBankName);
            this.grpBaseInfo.Controls.Add(this.lblBeneficiary);
            this.grpBaseInfo.Controls.Add(this.ultApplyDate);
            this.grpBaseInfo.Controls.Add(this.label7);
            this.grpBaseInfo.Controls.Add(this.lblBankAccount);
            this.grpBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.grpBaseInfo.Name = "grpBaseInfo";
            this.grpBaseInfo.Size = new System.Drawing.Size(1018, 151);
            this.grpBaseInfo.TabIndex = 36;
            this.grpBaseInfo.TabStop = false;
            this.grpBaseInfo.Text = "基本信息";
            // 
            // tabDetail
            // 
            this.tabDetail.Controls.Add(this.tabPage1);
            this.tabDetail.Controls.Add(this.tabPage2);
            this.tabDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabDetail.Location = new System.Drawing.Point(0, 151);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.SelectedIndex = 0;
            this.tabDetail.Size = new System.Drawing.Size(1018, 216);
            this.tabDetail.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabDetail.TabIndex = 31;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ultGrid);
            this.tabPage1.Controls.Add(this.ultMoney);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.ultCustomer);
            this.tabPage1.Controls.Add(this.ultProjectList);
            this.tabPage1.Controls.Add(this.ultDepartmentList);
            this.tabPage1.Controls.Add(this.ultSubjectList);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1010, 190);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "费用明细";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultGrid1);
            this.tabPage2.Controls.Add(this.ultMoneyRefund);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1010, 190);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "抵充信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // frmExpenseAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 572);
            this.Controls.Add(this.grpAudit);
            this.Controls.Add(this.tabDetail);
            this.Controls.Add(this.grpBaseInfo);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExpenseAudit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "费用申请审批";
            ((System.ComponentModel.ISupportInitialize)(this.ultDepartmentList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultProjectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultSubjectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAdvisePayDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultBillCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultApplyDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultMoneyRefund)).EndInit();
            this.grpAudit.ResumeLayout(false);
            this.grpAudit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAuditDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultComboAssessor)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.grpBaseInfo.ResumeLayout(false);
            this.grpBaseInfo.PerformLayout();
            this.tabDetail.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.GroupBox grpSplit;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSubmit;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultApplyDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtApplyCaption;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultComboAssessor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboAudit;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultAuditDate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAuditOpinion;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkIsFinish;
        private System.Windows.Forms.Label label14;
        private dsExpense dsAudit;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultMoney;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultBillCount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPaymentType;
        private System.Windows.Forms.Label lblBeneficiary;
        private System.Windows.Forms.Label lblBankAccount;
        private System.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.Label lblBeneficialCompany;
        private System.Windows.Forms.TextBox txtBeneficiary;
        private System.Windows.Forms.TextBox txtBankAccount;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.TextBox txtBeneficialCompany;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultDepartmentList;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultSubjectList;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultMoneyRefund;
        private System.Windows.Forms.Label label19;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultAdvisePayDate;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultCustomer;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtCompany;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultProjectList;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.GroupBox grpAudit;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultAudit;
        private System.Windows.Forms.RadioButton rdoHistory;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.GroupBox grpBaseInfo;
        private System.Windows.Forms.TabControl tabDetail;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
    }
}
