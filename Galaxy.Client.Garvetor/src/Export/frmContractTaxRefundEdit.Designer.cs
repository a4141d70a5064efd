namespace Galaxy.Client.Garvetor.Export
{
    partial class frmContractTaxRefundEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private dsExport ds;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultRefund;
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
        #region Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_EditTaxRefund", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("退税金额");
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
            this.ultRefund = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new Galaxy.Client.Garvetor.Export.dsExport();
            this.grpIncome = new System.Windows.Forms.GroupBox();
            this.dtIncome = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultRemainAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultAmountCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.txtIncomeID = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultRefund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.grpIncome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultRemainAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultRefund);
            this.panel1.Controls.Add(this.grpIncome);
            this.panel1.Size = new System.Drawing.Size(594, 425);
            this.panel1.Controls.SetChildIndex(this.grpIncome, 0);
            this.panel1.Controls.SetChildIndex(this.ultRefund, 0);
            // 
            // ultRefund
            // 
            this.ultRefund.DataMember = "v_EditTaxRefund";
            this.ultRefund.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultRefund.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 86;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 263;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ultRefund.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultRefund.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultRefund.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultRefund.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultRefund.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultRefund.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultRefund.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultRefund.DisplayLayout.MaxColScrollRegions = 1;
            this.ultRefund.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultRefund.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultRefund.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultRefund.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultRefund.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultRefund.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultRefund.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultRefund.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultRefund.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultRefund.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultRefund.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultRefund.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultRefund.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultRefund.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultRefund.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultRefund.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultRefund.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultRefund.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultRefund.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultRefund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultRefund.Location = new System.Drawing.Point(0, 114);
            this.ultRefund.Name = "ultRefund";
            this.ultRefund.Size = new System.Drawing.Size(590, 279);
            this.ultRefund.TabIndex = 0;
            this.ultRefund.Text = "分配退税金额";
            // 
            // ds
            // 
            this.ds.DataSetName = "dsExport";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grpIncome
            // 
            this.grpIncome.Controls.Add(this.dtIncome);
            this.grpIncome.Controls.Add(this.ultRemainAmount);
            this.grpIncome.Controls.Add(this.ultAmountCNY);
            this.grpIncome.Controls.Add(this.ultAmount);
            this.grpIncome.Controls.Add(this.label19);
            this.grpIncome.Controls.Add(this.txtCustomer);
            this.grpIncome.Controls.Add(this.txtIncomeID);
            this.grpIncome.Controls.Add(this.label17);
            this.grpIncome.Controls.Add(this.label8);
            this.grpIncome.Controls.Add(this.label11);
            this.grpIncome.Controls.Add(this.label9);
            this.grpIncome.Controls.Add(this.label7);
            this.grpIncome.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpIncome.Location = new System.Drawing.Point(0, 0);
            this.grpIncome.Name = "grpIncome";
            this.grpIncome.Size = new System.Drawing.Size(590, 114);
            this.grpIncome.TabIndex = 1;
            this.grpIncome.TabStop = false;
            this.grpIncome.Text = "来款信息";
            // 
            // dtIncome
            // 
            this.dtIncome.Location = new System.Drawing.Point(93, 79);
            this.dtIncome.Name = "dtIncome";
            this.dtIncome.ReadOnly = true;
            this.dtIncome.Size = new System.Drawing.Size(118, 21);
            this.dtIncome.TabIndex = 374;
            // 
            // ultRemainAmount
            // 
            this.ultRemainAmount.Location = new System.Drawing.Point(316, 79);
            this.ultRemainAmount.Name = "ultRemainAmount";
            this.ultRemainAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultRemainAmount.PromptChar = ' ';
            this.ultRemainAmount.ReadOnly = true;
            this.ultRemainAmount.Size = new System.Drawing.Size(118, 21);
            this.ultRemainAmount.TabIndex = 373;
            // 
            // ultAmountCNY
            // 
            this.ultAmountCNY.Location = new System.Drawing.Point(316, 50);
            this.ultAmountCNY.Name = "ultAmountCNY";
            this.ultAmountCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultAmountCNY.PromptChar = ' ';
            this.ultAmountCNY.ReadOnly = true;
            this.ultAmountCNY.Size = new System.Drawing.Size(118, 21);
            this.ultAmountCNY.TabIndex = 372;
            // 
            // ultAmount
            // 
            this.ultAmount.Location = new System.Drawing.Point(93, 50);
            this.ultAmount.Name = "ultAmount";
            this.ultAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultAmount.PromptChar = ' ';
            this.ultAmount.ReadOnly = true;
            this.ultAmount.Size = new System.Drawing.Size(118, 21);
            this.ultAmount.TabIndex = 371;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(263, 54);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 13);
            this.label19.TabIndex = 368;
            this.label19.Text = "金额CNY";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(316, 21);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(234, 20);
            this.txtCustomer.TabIndex = 360;
            // 
            // txtIncomeID
            // 
            this.txtIncomeID.Location = new System.Drawing.Point(93, 21);
            this.txtIncomeID.Name = "txtIncomeID";
            this.txtIncomeID.ReadOnly = true;
            this.txtIncomeID.Size = new System.Drawing.Size(118, 20);
            this.txtIncomeID.TabIndex = 359;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(257, 83);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 13);
            this.label17.TabIndex = 369;
            this.label17.Text = "可用金额";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 370;
            this.label8.Text = "来款日期";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(233, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 365;
            this.label11.Text = "来款客户名称";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(58, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 366;
            this.label9.Text = "金额";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(34, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 367;
            this.label7.Text = "来款单ID";
            // 
            // frmContractTaxRefundEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 457);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmContractTaxRefundEdit";
            this.Text = "退税款分配";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultRefund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.grpIncome.ResumeLayout(false);
            this.grpIncome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultRemainAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.GroupBox grpIncome;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.TextBox txtIncomeID;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultRemainAmount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultAmountCNY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultAmount;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtIncome;

        #endregion
    }
}
