namespace Galaxy.Client.Budget.Report
{
    partial class frmExpenseReport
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Budget_Expense_Group_Apply", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCompanyName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOrganizationCaption = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colApplyDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colBillCount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BillCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colBeneficiary = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beneficiary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colBeneficialCompany = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeneficialCompany");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPaymentType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colMoney = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Money");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colProjectCaption = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colGroupName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pGroupName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colGroupID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pGroupID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOrganizationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colExpenseDateStart = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseDate_S");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colExpenseDateEnd = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseDate_E");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colExpenseAddress = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colAttendee = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attendee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colContent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Content");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colProposer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Proposer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSubjectCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubjectCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSubjectCaption = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubjectCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPayDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colApplyType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCompanyID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colApplyID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colApplyDetailID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDetailID");
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsReport = new dsBudget();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReport)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_Budget_Expense_Group_Apply";
            this.ultGrid.DataSource = this.dsReport;
            colCompanyName.Header.Caption = "公司";
            colCompanyName.Header.VisiblePosition = 0;
            colOrganizationCaption.Header.Caption = "部门";
            colOrganizationCaption.Header.VisiblePosition = 2;
            colApplyDate.Format = "yyyy-MM-dd";
            colApplyDate.Header.Caption = "申请日期";
            colApplyDate.Header.VisiblePosition = 3;
            colBillCount.Header.Caption = "票据张数";
            colBillCount.Header.VisiblePosition = 5;
            colBeneficiary.Header.Caption = "受益人";
            colBeneficiary.Header.VisiblePosition = 6;
            colBeneficialCompany.Header.Caption = "受益公司";
            colBeneficialCompany.Header.VisiblePosition = 7;
            colPaymentType.Header.Caption = "付款方式";
            colPaymentType.Header.VisiblePosition = 9;
            colMoney.Header.Caption = "金额";
            colMoney.Header.VisiblePosition = 8;
            colProjectCaption.Header.Caption = "项目";
            colProjectCaption.Header.VisiblePosition = 1;
            colGroupName.Header.Caption = "大类";
            colGroupName.Header.VisiblePosition = 16;
            colGroupID.Header.VisiblePosition = 10;
            colGroupID.Hidden = true;
            colOrganizationID.Header.VisiblePosition = 4;
            colOrganizationID.Hidden = true;
            colExpenseDateStart.Format = "yyyy-MM-dd";
            colExpenseDateStart.Header.Caption = "开始时间";
            colExpenseDateStart.Header.VisiblePosition = 11;
            colExpenseDateEnd.Format = "yyyy-MM-dd";
            colExpenseDateEnd.Header.Caption = "结束时间";
            colExpenseDateEnd.Header.VisiblePosition = 12;
            colExpenseAddress.Header.Caption = "发生地点";
            colExpenseAddress.Header.VisiblePosition = 13;
            colAttendee.Header.Caption = "参与人";
            colAttendee.Header.VisiblePosition = 14;
            colContent.Header.Caption = "事由";
            colContent.Header.VisiblePosition = 15;
            colProposer.Header.Caption = "申请人";
            colProposer.Header.VisiblePosition = 17;
            colSubjectCode.Header.Caption = "博科代码";
            colSubjectCode.Header.VisiblePosition = 19;
            colSubjectCaption.Header.Caption = "博科科目";
            colSubjectCaption.Header.VisiblePosition = 20;
            colPayDate.Format = "yyyy-MM-dd";
            colPayDate.Header.Caption = "支付日期";
            colPayDate.Header.VisiblePosition = 18;
            colApplyType.Header.Caption = "费用类型";
            colApplyType.Header.VisiblePosition = 24;
            colCompanyID.Header.VisiblePosition = 21;
            colCompanyID.Hidden = true;
            colApplyID.Header.VisiblePosition = 22;
            colApplyID.Hidden = true;
            colApplyDetailID.Header.VisiblePosition = 23;
            colApplyDetailID.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            colCompanyName,
            colOrganizationCaption,
            colApplyDate,
            colBillCount,
            colBeneficiary,
            colBeneficialCompany,
            colPaymentType,
            colMoney,
            colProjectCaption,
            colGroupName,
            colGroupID,
            colOrganizationID,
            colExpenseDateStart,
            colExpenseDateEnd,
            colExpenseAddress,
            colAttendee,
            colContent,
            colProposer,
            colSubjectCode,
            colSubjectCaption,
            colPayDate,
            colApplyType,
            colCompanyID,
            colApplyID,
            colApplyDetailID});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(614, 376);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultGrid_MouseClick);
            // 
            // dsReport
            // 
            this.dsReport.DataSetName = "dsBudget";
            this.dsReport.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmExpenseReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 376);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmExpenseReport";
            this.Text = "费用报表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmExpenseReport_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReport)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private dsBudget dsReport;
    }
}
