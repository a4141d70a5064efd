namespace Galaxy.Client.Expense
{
    partial class frmExpenseApplyList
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Expense_Apply", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BillCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Money");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalMoney");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImprestRefund");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beneficiary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeneficiaryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Proposer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProposerID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeneficialCompany");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdvisePayDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssessorID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remark");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iState");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_Expense_Apply_v_Expense_Audit");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Expense_Apply_v_Expense_Audit", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditOpinion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Result");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inputtime");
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
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsApply = new Galaxy.Client.Expense.dsExpense();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsApply)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DataMember = "v_Expense_Apply";
            this.ultGrid.DataSource = this.dsApply;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            UltraGridColumn.Header.VisiblePosition = 0;
            UltraGridColumn.Hidden = true;
            UltraGridColumn1.Header.Caption = "申请单编号";
            UltraGridColumn1.Header.VisiblePosition = 1;
            UltraGridColumn2.Header.Caption = "申请标题";
            UltraGridColumn2.Header.VisiblePosition = 2;
            UltraGridColumn3.Format = "yyyy-MM-dd";
            UltraGridColumn3.Header.Caption = "申请日期";
            UltraGridColumn3.Header.VisiblePosition = 3;
            UltraGridColumn4.Header.Caption = "单据数量";
            UltraGridColumn4.Header.VisiblePosition = 4;
            UltraGridColumn5.Header.Caption = "费用总额";
            UltraGridColumn5.Header.VisiblePosition = 5;
            UltraGridColumn6.Header.Caption = "报销费用";
            UltraGridColumn6.Header.VisiblePosition = 7;
            UltraGridColumn7.Header.Caption = "总抵充额";
            UltraGridColumn7.Header.VisiblePosition = 6;
            UltraGridColumn8.Header.Caption = "受益人";
            UltraGridColumn8.Header.VisiblePosition = 9;
            UltraGridColumn9.Header.VisiblePosition = 10;
            UltraGridColumn9.Hidden = true;
            UltraGridColumn10.Header.Caption = "申请人";
            UltraGridColumn10.Header.VisiblePosition = 15;
            UltraGridColumn11.Header.VisiblePosition = 20;
            UltraGridColumn11.Hidden = true;
            UltraGridColumn12.Header.Caption = "受益公司";
            UltraGridColumn12.Header.VisiblePosition = 11;
            UltraGridColumn13.Header.Caption = "银行账号";
            UltraGridColumn13.Header.VisiblePosition = 13;
            UltraGridColumn14.Header.Caption = "银行名称";
            UltraGridColumn14.Header.VisiblePosition = 12;
            UltraGridColumn15.Format = "yyyy-MM-dd";
            UltraGridColumn15.Header.Caption = "希望支付日期";
            UltraGridColumn15.Header.VisiblePosition = 14;
            UltraGridColumn16.Header.Caption = "支付方式";
            UltraGridColumn16.Header.VisiblePosition = 8;
            UltraGridColumn17.Header.VisiblePosition = 23;
            UltraGridColumn17.Hidden = true;
            UltraGridColumn18.Header.Caption = "费用承担公司";
            UltraGridColumn18.Header.VisiblePosition = 18;
            UltraGridColumn19.Header.VisiblePosition = 21;
            UltraGridColumn19.Hidden = true;
            UltraGridColumn20.Header.Caption = "付款凭证摘要";
            UltraGridColumn20.Header.VisiblePosition = 16;
            UltraGridColumn21.Header.Caption = "费用类型";
            UltraGridColumn21.Header.VisiblePosition = 22;
            UltraGridColumn22.Header.Caption = "当前状态";
            UltraGridColumn22.Header.VisiblePosition = 17;
            UltraGridColumn23.Header.VisiblePosition = 19;
            UltraGridColumn23.Hidden = true;
            UltraGridColumn24.Format = "yyyy-MM-dd";
            UltraGridColumn24.Header.Caption = "支付日期";
            UltraGridColumn24.Header.VisiblePosition = 24;
            UltraGridColumn25.Header.VisiblePosition = 25;
            ultraGridBand1.Columns.AddRange(new object[] {
            UltraGridColumn,
            UltraGridColumn1,
            UltraGridColumn2,
            UltraGridColumn3,
            UltraGridColumn4,
            UltraGridColumn5,
            UltraGridColumn6,
            UltraGridColumn7,
            UltraGridColumn8,
            UltraGridColumn9,
            UltraGridColumn10,
            UltraGridColumn11,
            UltraGridColumn12,
            UltraGridColumn13,
            UltraGridColumn14,
            UltraGridColumn15,
            UltraGridColumn16,
            UltraGridColumn17,
            UltraGridColumn18,
            UltraGridColumn19,
            UltraGridColumn20,
            UltraGridColumn21,
            UltraGridColumn22,
            UltraGridColumn23,
            UltraGridColumn24,
            UltraGridColumn25});
            UltraGridColumn26.Header.VisiblePosition = 0;
            UltraGridColumn26.Hidden = true;
            UltraGridColumn27.Header.VisiblePosition = 1;
            UltraGridColumn27.Hidden = true;
            UltraGridColumn28.Header.Caption = "审批人";
            UltraGridColumn28.Header.VisiblePosition = 2;
            UltraGridColumn29.Format = "yyyy-MM-dd";
            UltraGridColumn29.Header.Caption = "审批日期";
            UltraGridColumn29.Header.VisiblePosition = 4;
            UltraGridColumn30.Header.Caption = "审批意见";
            UltraGridColumn30.Header.VisiblePosition = 3;
            UltraGridColumn31.Header.Caption = "审批结果";
            UltraGridColumn31.Header.VisiblePosition = 5;
            UltraGridColumn32.Header.VisiblePosition = 6;
            UltraGridColumn32.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            UltraGridColumn26,
            UltraGridColumn27,
            UltraGridColumn28,
            UltraGridColumn29,
            UltraGridColumn30,
            UltraGridColumn31,
            UltraGridColumn32});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(702, 504);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultGrid_InitializeRow);
            this.ultGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultGrid_DoubleClickCell);
            this.ultGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultGrid_MouseClick);
            // 
            // dsApply
            // 
            this.dsApply.DataSetName = "dsExpense";
            this.dsApply.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmExpenseApplyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 504);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmExpenseApplyList";
            this.Text = "费用申请列表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmExpenseApplyList_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsApply)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private dsExpense dsApply;

    }
}
