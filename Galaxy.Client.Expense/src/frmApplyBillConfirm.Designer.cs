namespace Galaxy.Client.Expense {
    
    
    public partial class frmApplyBillConfirm {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private dsExpense dsBill;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance214 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Expense_UnBill", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("selector");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BillCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalMoney");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImprestRefund");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beneficiary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeneficialCompany");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdvisePayDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remark");
            Infragistics.Win.Appearance appearance215 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance216 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance217 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance218 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance219 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance220 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance221 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance222 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance223 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance224 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance225 = new Infragistics.Win.Appearance();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsBill = new Galaxy.Client.Expense.dsExpense();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBill)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_Expense_UnBill";
            this.ultGrid.DataSource = this.dsBill;
            appearance214.BackColor = System.Drawing.SystemColors.Window;
            appearance214.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance214;
            ultraGridColumn132.Header.Caption = "";
            ultraGridColumn132.Header.VisiblePosition = 0;
            ultraGridColumn133.Header.VisiblePosition = 1;
            ultraGridColumn133.Hidden = true;
            ultraGridColumn134.Header.Caption = "申请编号";
            ultraGridColumn134.Header.VisiblePosition = 2;
            ultraGridColumn135.Header.Caption = "申请标题";
            ultraGridColumn135.Header.VisiblePosition = 3;
            ultraGridColumn136.Format = "yyyy-MM-dd";
            ultraGridColumn136.Header.Caption = "申请日期";
            ultraGridColumn136.Header.VisiblePosition = 4;
            ultraGridColumn137.Header.Caption = "支付方式";
            ultraGridColumn137.Header.VisiblePosition = 5;
            ultraGridColumn138.Header.Caption = "票据数量";
            ultraGridColumn138.Header.VisiblePosition = 6;
            ultraGridColumn139.Header.Caption = "总金额";
            ultraGridColumn139.Header.VisiblePosition = 7;
            ultraGridColumn140.Header.Caption = "抵充备用金或预付款";
            ultraGridColumn140.Header.VisiblePosition = 8;
            ultraGridColumn141.Header.Caption = "受益人";
            ultraGridColumn141.Header.VisiblePosition = 9;
            ultraGridColumn142.Header.Caption = "受益公司";
            ultraGridColumn142.Header.VisiblePosition = 10;
            ultraGridColumn143.Header.Caption = "银行帐号";
            ultraGridColumn143.Header.VisiblePosition = 12;
            ultraGridColumn144.Header.Caption = "银行名称";
            ultraGridColumn144.Header.VisiblePosition = 11;
            ultraGridColumn145.Format = "yyyy-MM-dd";
            ultraGridColumn145.Header.Caption = "建议支付日期";
            ultraGridColumn145.Header.VisiblePosition = 13;
            ultraGridColumn146.Header.Caption = "备注";
            ultraGridColumn146.Header.VisiblePosition = 14;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance215.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance215.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance215.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance215.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance215;
            appearance216.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance216;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance217.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance217.BackColor2 = System.Drawing.SystemColors.Control;
            appearance217.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance217.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance217;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance218.BackColor = System.Drawing.SystemColors.Window;
            appearance218.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance218;
            appearance219.BackColor = System.Drawing.SystemColors.Highlight;
            appearance219.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance219;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance220.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance220;
            appearance221.BorderColor = System.Drawing.Color.Silver;
            appearance221.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance221;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance222.BackColor = System.Drawing.SystemColors.Control;
            appearance222.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance222.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance222.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance222.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance222;
            appearance223.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance223;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance224.BackColor = System.Drawing.SystemColors.Window;
            appearance224.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance224;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance225.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance225;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(635, 448);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // dsBill
            // 
            this.dsBill.DataSetName = "dsExpense";
            this.dsBill.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmApplyBillConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 448);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmApplyBillConfirm";
            this.Text = "费用开单确认";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmApplyBillConfirm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBill)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
