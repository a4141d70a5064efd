namespace Galaxy.Client.Budget.Report
{
    partial class frmExpenseBudgetReport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private dsBudget dsReport;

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
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultGrid_DisplayLayout_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Budget_Expense_Full", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvOrgProjectID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrgProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvOrganizationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvProjectID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvOrganizationCaption = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvProjectCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvProjectCaption = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvCompanyName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvBudgetYear = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvTotal = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvTotalUsed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalUsed");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvTotalRemnant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalRemnant");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvJanuary = new Infragistics.Win.UltraWinGrid.UltraGridColumn("January");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvJanuaryUsed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JanuaryUsed");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvJanuaryRemnant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JanuaryRemnant");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvFebruary = new Infragistics.Win.UltraWinGrid.UltraGridColumn("February");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvFebruaryUsed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FebruaryUsed");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvFebruaryRemnant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FebruaryRemnant");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvMarch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("March");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvMarchUsed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MarchUsed");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvMarchRemnant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MarchRemnant");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvApril = new Infragistics.Win.UltraWinGrid.UltraGridColumn("April");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvAprilUsed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AprilUsed");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvAprilRemnant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AprilRemnant");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvMay = new Infragistics.Win.UltraWinGrid.UltraGridColumn("May");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvMayUsed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MayUsed");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvMayRemnant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MayRemnant");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvJune = new Infragistics.Win.UltraWinGrid.UltraGridColumn("June");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvJuneUsed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JuneUsed");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvJuneRemnant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JuneRemnant");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvJuly = new Infragistics.Win.UltraWinGrid.UltraGridColumn("July");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvJulyUsed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JulyUsed");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvJulyRemnant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JulyRemnant");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvAugust = new Infragistics.Win.UltraWinGrid.UltraGridColumn("August");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvAugustUsed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AugustUsed");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvAugustRemnant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AugustRemnant");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvSeptember = new Infragistics.Win.UltraWinGrid.UltraGridColumn("September");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvSeptemberUsed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SeptemberUsed");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvSeptemberRemnant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SeptemberRemnant");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvOctober = new Infragistics.Win.UltraWinGrid.UltraGridColumn("October");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvOctoberUsed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OctoberUsed");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvOctoberRemnant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OctoberRemnant");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvNovember = new Infragistics.Win.UltraWinGrid.UltraGridColumn("November");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvNovemberUsed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NovemberUsed");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvNovemberRemnant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NovemberRemnant");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvDecember = new Infragistics.Win.UltraWinGrid.UltraGridColumn("December");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvDecemberUsed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecemberUsed");
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvDecemberRemnant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecemberRemnant");
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvRemark = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remark");
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvCompanyID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn olvFullPath = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullPath");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsReport = new Galaxy.Client.Budget.Report.dsBudget();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReport)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_Budget_Expense_Full";
            this.ultGrid.DataSource = this.dsReport;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance32;
            olvOrgProjectID.Header.VisiblePosition = 6;
            olvOrgProjectID.Hidden = true;
            olvOrganizationID.Header.VisiblePosition = 7;
            olvOrganizationID.Hidden = true;
            olvProjectID.Header.VisiblePosition = 8;
            olvProjectID.Hidden = true;
            olvOrganizationCaption.Header.Caption = "单位名称";
            olvOrganizationCaption.Header.Fixed = true;
            olvOrganizationCaption.Header.VisiblePosition = 0;
            olvProjectCode.Header.Caption = "项目代码";
            olvProjectCode.Header.VisiblePosition = 5;
            olvProjectCaption.Header.Caption = "项目名称";
            olvProjectCaption.Header.Fixed = true;
            olvProjectCaption.Header.VisiblePosition = 1;
            olvCompanyName.Header.Caption = "公司名称";
            olvCompanyName.Header.VisiblePosition = 4;
            olvBudgetYear.Header.Caption = "预算年份";
            olvBudgetYear.Header.VisiblePosition = 3;
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            olvTotal.CellAppearance = appearance36;
            olvTotal.Format = "";
            olvTotal.Header.Caption = "全年预算";
            olvTotal.Header.VisiblePosition = 9;
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            olvTotalUsed.CellAppearance = appearance37;
            olvTotalUsed.Format = "";
            olvTotalUsed.Header.Caption = "全年已用";
            olvTotalUsed.Header.VisiblePosition = 10;
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            olvTotalRemnant.CellAppearance = appearance38;
            olvTotalRemnant.Format = "";
            olvTotalRemnant.Header.Caption = "全年剩余";
            olvTotalRemnant.Header.VisiblePosition = 11;
            appearance57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            olvJanuary.CellAppearance = appearance57;
            olvJanuary.Format = "";
            olvJanuary.Header.Caption = "一月预算";
            olvJanuary.Header.VisiblePosition = 12;
            appearance58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            olvJanuaryUsed.CellAppearance = appearance58;
            olvJanuaryUsed.Format = "";
            olvJanuaryUsed.Header.Caption = "一月已用";
            olvJanuaryUsed.Header.VisiblePosition = 13;
            appearance59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            olvJanuaryRemnant.CellAppearance = appearance59;
            olvJanuaryRemnant.Format = "";
            olvJanuaryRemnant.Header.Caption = "一月剩余";
            olvJanuaryRemnant.Header.VisiblePosition = 14;
            appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            olvFebruary.CellAppearance = appearance45;
            olvFebruary.Format = "";
            olvFebruary.Header.Caption = "二月预算";
            olvFebruary.Header.VisiblePosition = 15;
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            olvFebruaryUsed.CellAppearance = appearance46;
            olvFebruaryUsed.Format = "";
            olvFebruaryUsed.Header.Caption = "二月已用";
            olvFebruaryUsed.Header.VisiblePosition = 16;
            appearance47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            olvFebruaryRemnant.CellAppearance = appearance47;
            olvFebruaryRemnant.Format = "";
            olvFebruaryRemnant.Header.Caption = "二月剩余";
            olvFebruaryRemnant.Header.VisiblePosition = 17;
            appearance54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            olvMarch.CellAppearance = appearance54;
            olvMarch.Format = "";
            olvMarch.Header.Caption = "三月预算";
            olvMarch.Header.VisiblePosition = 18;
            appearance55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            olvMarchUsed.CellAppearance = appearance55;
            olvMarchUsed.Format = "";
            olvMarchUsed.Header.Caption = "三月已用";
            olvMarchUsed.Header.VisiblePosition = 19;
            appearance56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            olvMarchRemnant.CellAppearance = appearance56;
            olvMarchRemnant.Format = "";
            olvMarchRemnant.Header.Caption = "三月剩余";
            olvMarchRemnant.Header.VisiblePosition = 20;
            appearance48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            olvApril.CellAppearance = appearance48;
            olvApril.Format = "";
            olvApril.Header.Caption = "四月预算";
            olvApril.Header.VisiblePosition = 21;
            appearance49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            olvAprilUsed.CellAppearance = appearance49;
            olvAprilUsed.Format = "";
            olvAprilUsed.Header.Caption = "四月已用";
            olvAprilUsed.Header.VisiblePosition = 22;
            appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            olvAprilRemnant.CellAppearance = appearance50;
            olvAprilRemnant.Format = "";
            olvAprilRemnant.Header.Caption = "四月剩余";
            olvAprilRemnant.Header.VisiblePosition = 23;
            appearance51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            olvMay.CellAppearance = appearance51;
            olvMay.Format = "";
            olvMay.Header.Caption = "五月预算";
            olvMay.Header.VisiblePosition = 24;
            appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            olvMayUsed.CellAppearance = appearance52;
            olvMayUsed.Format = "";
            olvMayUsed.Header.Caption = "五月已用";
            olvMayUsed.Header.VisiblePosition = 25;
            appearance53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            olvMayRemnant.CellAppearance = appearance53;
            olvMayRemnant.Format = "";
            olvMayRemnant.Header.Caption = "五月剩余";
            olvMayRemnant.Header.VisiblePosition = 26;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            olvJune.CellAppearance = appearance39;
            olvJune.Format = "";
            olvJune.Header.Caption = "六月预算";
            olvJune.Header.VisiblePosition = 27;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            olvJuneUsed.CellAppearance = appearance40;
            olvJuneUsed.Format = "";
            olvJuneUsed.Header.Caption = "六月已用";
            olvJuneUsed.Header.VisiblePosition = 28;
            appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            olvJuneRemnant.CellAppearance = appearance41;
            olvJuneRemnant.Format = "";
            olvJuneRemnant.Header.Caption = "六月剩余";
            olvJuneRemnant.Header.VisiblePosition = 29;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            olvJuly.CellAppearance = appearance33;
            olvJuly.Format = "";
            olvJuly.Header.Caption = "七月预算";
            olvJuly.Header.VisiblePosition = 30;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            olvJulyUsed.CellAppearance = appearance34;
            olvJulyUsed.Format = "";
            olvJulyUsed.Header.Caption = "七月已用";
            olvJulyUsed.Header.VisiblePosition = 31;
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            olvJulyRemnant.CellAppearance = appearance35;
            olvJulyRemnant.Format = "";
            olvJulyRemnant.Header.Caption = "七月剩余";
            olvJulyRemnant.Header.VisiblePosition = 32;
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            olvAugust.CellAppearance = appearance42;
            olvAugust.Format = "";
            olvAugust.Header.Caption = "八月预算";
            olvAugust.Header.VisiblePosition = 33;
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            olvAugustUsed.CellAppearance = appearance43;
            olvAugustUsed.Format = "";
            olvAugustUsed.Header.Caption = "八月已用";
            olvAugustUsed.Header.VisiblePosition = 34;
            appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            olvAugustRemnant.CellAppearance = appearance44;
            olvAugustRemnant.Format = "";
            olvAugustRemnant.Header.Caption = "八月剩余";
            olvAugustRemnant.Header.VisiblePosition = 35;
            appearance60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            olvSeptember.CellAppearance = appearance60;
            olvSeptember.Format = "";
            olvSeptember.Header.Caption = "九月预算";
            olvSeptember.Header.VisiblePosition = 36;
            appearance61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            olvSeptemberUsed.CellAppearance = appearance61;
            olvSeptemberUsed.Format = "";
            olvSeptemberUsed.Header.Caption = "九月已用";
            olvSeptemberUsed.Header.VisiblePosition = 37;
            appearance62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            olvSeptemberRemnant.CellAppearance = appearance62;
            olvSeptemberRemnant.Format = "";
            olvSeptemberRemnant.Header.Caption = "九月剩余";
            olvSeptemberRemnant.Header.VisiblePosition = 38;
            appearance63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            olvOctober.CellAppearance = appearance63;
            olvOctober.Format = "";
            olvOctober.Header.Caption = "十月预算";
            olvOctober.Header.VisiblePosition = 39;
            appearance64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            olvOctoberUsed.CellAppearance = appearance64;
            olvOctoberUsed.Format = "";
            olvOctoberUsed.Header.Caption = "十月已用";
            olvOctoberUsed.Header.VisiblePosition = 40;
            appearance65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            olvOctoberRemnant.CellAppearance = appearance65;
            olvOctoberRemnant.Format = "";
            olvOctoberRemnant.Header.Caption = "十月剩余";
            olvOctoberRemnant.Header.VisiblePosition = 41;
            appearance66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            olvNovember.CellAppearance = appearance66;
            olvNovember.Format = "";
            olvNovember.Header.Caption = "十一月预算";
            olvNovember.Header.VisiblePosition = 42;
            appearance67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            olvNovemberUsed.CellAppearance = appearance67;
            olvNovemberUsed.Format = "";
            olvNovemberUsed.Header.Caption = "十一月已用";
            olvNovemberUsed.Header.VisiblePosition = 43;
            appearance68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            olvNovemberRemnant.CellAppearance = appearance68;
            olvNovemberRemnant.Format = "";
            olvNovemberRemnant.Header.Caption = "十一月剩余";
            olvNovemberRemnant.Header.VisiblePosition = 44;
            appearance69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            olvDecember.CellAppearance = appearance69;
            olvDecember.Format = "";
            olvDecember.Header.Caption = "十二月预算";
            olvDecember.Header.VisiblePosition = 45;
            appearance70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            olvDecemberUsed.CellAppearance = appearance70;
            olvDecemberUsed.Format = "";
            olvDecemberUsed.Header.Caption = "十二月已用";
            olvDecemberUsed.Header.VisiblePosition = 46;
            appearance71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            olvDecemberRemnant.CellAppearance = appearance71;
            olvDecemberRemnant.Format = "";
            olvDecemberRemnant.Header.Caption = "十二月剩余";
            olvDecemberRemnant.Header.VisiblePosition = 47;
            olvRemark.Header.Caption = "备注";
            olvRemark.Header.VisiblePosition = 2;
            olvCompanyID.Header.VisiblePosition = 48;
            olvCompanyID.Hidden = true;
            olvFullPath.Header.VisiblePosition = 49;
            olvFullPath.Hidden = true;
            ultGrid_DisplayLayout_0.Columns.AddRange(new object[] {
            olvOrgProjectID,
            olvOrganizationID,
            olvProjectID,
            olvOrganizationCaption,
            olvProjectCode,
            olvProjectCaption,
            olvCompanyName,
            olvBudgetYear,
            olvTotal,
            olvTotalUsed,
            olvTotalRemnant,
            olvJanuary,
            olvJanuaryUsed,
            olvJanuaryRemnant,
            olvFebruary,
            olvFebruaryUsed,
            olvFebruaryRemnant,
            olvMarch,
            olvMarchUsed,
            olvMarchRemnant,
            olvApril,
            olvAprilUsed,
            olvAprilRemnant,
            olvMay,
            olvMayUsed,
            olvMayRemnant,
            olvJune,
            olvJuneUsed,
            olvJuneRemnant,
            olvJuly,
            olvJulyUsed,
            olvJulyRemnant,
            olvAugust,
            olvAugustUsed,
            olvAugustRemnant,
            olvSeptember,
            olvSeptemberUsed,
            olvSeptemberRemnant,
            olvOctober,
            olvOctoberUsed,
            olvOctoberRemnant,
            olvNovember,
            olvNovemberUsed,
            olvNovemberRemnant,
            olvDecember,
            olvDecemberUsed,
            olvDecemberRemnant,
            olvRemark,
            olvCompanyID,
            olvFullPath});
            ultGrid_DisplayLayout_0.SummaryFooterCaption = "小计：";
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultGrid_DisplayLayout_0);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance72.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance72.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance72.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance72;
            appearance73.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance73;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance74.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance74.BackColor2 = System.Drawing.SystemColors.Control;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance74.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance74;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            appearance75.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance75;
            appearance76.BackColor = System.Drawing.SystemColors.Highlight;
            appearance76.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance76;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance77.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance77;
            appearance78.BorderColor = System.Drawing.Color.Silver;
            appearance78.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance78;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance79.BackColor = System.Drawing.SystemColors.Control;
            appearance79.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance79.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance79.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance79;
            appearance80.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance80;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance81.BackColor = System.Drawing.SystemColors.Window;
            appearance81.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance81;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            appearance84.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance84;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.UseFixedHeaders = true;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(581, 370);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultGrid_MouseClick);
            this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            // 
            // dsReport
            // 
            this.dsReport.DataSetName = "dsBudget";
            this.dsReport.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmExpenseBudgetReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 370);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmExpenseBudgetReport";
            this.Text = "费用预算报表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmExpenseBudgetReport_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReport)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
