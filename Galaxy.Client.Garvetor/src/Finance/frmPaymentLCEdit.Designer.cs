namespace Galaxy.Client.Garvetor.Finance
{
    partial class frmPaymentLCEdit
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
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton8 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            this.ultAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cboLCCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.cboCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ultRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.ultAmountCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.ultIncomeID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.ultFreezeAmountCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cboBank = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.ultRemainderCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.ultBeneficiary = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCompanyContractNo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtContractID = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLCCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultIncomeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultFreezeAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultRemainderCNY)).BeginInit();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultBeneficiary)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtContractID);
            this.panel1.Controls.Add(this.pnlContent);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Size = new System.Drawing.Size(444, 390);
            this.panel1.Controls.SetChildIndex(this.label22, 0);
            this.panel1.Controls.SetChildIndex(this.pnlContent, 0);
            this.panel1.Controls.SetChildIndex(this.txtContractID, 0);
            // 
            // ultAmount
            // 
            this.ultAmount.Location = new System.Drawing.Point(103, 165);
            this.ultAmount.MinValue = 0D;
            this.ultAmount.Name = "ultAmount";
            this.ultAmount.Nullable = true;
            this.ultAmount.NullText = "-";
            this.ultAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultAmount.PromptChar = ' ';
            this.ultAmount.Size = new System.Drawing.Size(100, 21);
            this.ultAmount.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(36, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 383;
            this.label6.Text = "开证金额";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(103, 57);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(300, 21);
            this.txtCustomer.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 381;
            this.label2.Text = "客户名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(103, 30);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.ReadOnly = true;
            this.txtCompany.Size = new System.Drawing.Size(300, 21);
            this.txtCompany.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(37, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 379;
            this.label1.Text = "所属公司";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(37, 116);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 13);
            this.label23.TabIndex = 378;
            this.label23.Text = "受益人";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(40, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 13);
            this.label22.TabIndex = 377;
            this.label22.Text = "合同ID";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboLCCategory
            // 
            this.cboLCCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboLCCategory.Location = new System.Drawing.Point(303, 3);
            this.cboLCCategory.Name = "cboLCCategory";
            this.cboLCCategory.Size = new System.Drawing.Size(100, 21);
            this.cboLCCategory.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(234, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 21);
            this.label3.TabIndex = 385;
            this.label3.Text = "LC类型";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Location = new System.Drawing.Point(103, 138);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(100, 21);
            this.cboCurrency.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(66, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 388;
            this.label4.Text = "货币";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(262, 141);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 383;
            this.label5.Text = "汇率";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultRate
            // 
            this.ultRate.Location = new System.Drawing.Point(303, 138);
            this.ultRate.MinValue = 0D;
            this.ultRate.Name = "ultRate";
            this.ultRate.Nullable = true;
            this.ultRate.NullText = "-";
            this.ultRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultRate.PromptChar = ' ';
            this.ultRate.ReadOnly = true;
            this.ultRate.Size = new System.Drawing.Size(100, 21);
            this.ultRate.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(218, 169);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 13);
            this.label7.TabIndex = 383;
            this.label7.Text = "开证金额CNY";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultAmountCNY
            // 
            this.ultAmountCNY.Location = new System.Drawing.Point(303, 165);
            this.ultAmountCNY.MinValue = 0D;
            this.ultAmountCNY.Name = "ultAmountCNY";
            this.ultAmountCNY.Nullable = true;
            this.ultAmountCNY.NullText = "-";
            this.ultAmountCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultAmountCNY.PromptChar = ' ';
            this.ultAmountCNY.ReadOnly = true;
            this.ultAmountCNY.Size = new System.Drawing.Size(100, 21);
            this.ultAmountCNY.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(13, 197);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 377;
            this.label8.Text = "保证金来款ID";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultIncomeID
            // 
            appearance179.BackColor = System.Drawing.Color.White;
            this.ultIncomeID.Appearance = appearance179;
            this.ultIncomeID.BackColor = System.Drawing.Color.White;
            editorButton8.Text = "...";
            this.ultIncomeID.ButtonsRight.Add(editorButton8);
            this.ultIncomeID.Location = new System.Drawing.Point(103, 192);
            this.ultIncomeID.Name = "ultIncomeID";
            this.ultIncomeID.ReadOnly = true;
            this.ultIncomeID.Size = new System.Drawing.Size(100, 21);
            this.ultIncomeID.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 223);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 13);
            this.label9.TabIndex = 383;
            this.label9.Text = "冻结保证金CNY";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultFreezeAmountCNY
            // 
            this.ultFreezeAmountCNY.Location = new System.Drawing.Point(103, 219);
            this.ultFreezeAmountCNY.MinValue = 0D;
            this.ultFreezeAmountCNY.Name = "ultFreezeAmountCNY";
            this.ultFreezeAmountCNY.Nullable = true;
            this.ultFreezeAmountCNY.NullText = "-";
            this.ultFreezeAmountCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultFreezeAmountCNY.PromptChar = ' ';
            this.ultFreezeAmountCNY.Size = new System.Drawing.Size(100, 21);
            this.ultFreezeAmountCNY.TabIndex = 12;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(103, 246);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(300, 49);
            this.txtRemark.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(68, 249);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 390;
            this.label10.Text = "备注";
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(32, 85);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 21);
            this.label12.TabIndex = 385;
            this.label12.Text = "银行名称";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboBank
            // 
            this.cboBank.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboBank.Location = new System.Drawing.Point(103, 84);
            this.cboBank.Name = "cboBank";
            this.cboBank.Size = new System.Drawing.Size(297, 21);
            this.cboBank.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(199, 196);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.TabIndex = 383;
            this.label11.Text = "剩余可用金额CNY";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultRemainderCNY
            // 
            this.ultRemainderCNY.Location = new System.Drawing.Point(303, 192);
            this.ultRemainderCNY.MinValue = 0D;
            this.ultRemainderCNY.Name = "ultRemainderCNY";
            this.ultRemainderCNY.Nullable = true;
            this.ultRemainderCNY.NullText = "-";
            this.ultRemainderCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultRemainderCNY.PromptChar = ' ';
            this.ultRemainderCNY.ReadOnly = true;
            this.ultRemainderCNY.Size = new System.Drawing.Size(100, 21);
            this.ultRemainderCNY.TabIndex = 11;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.ultBeneficiary);
            this.pnlContent.Controls.Add(this.txtCompanyContractNo);
            this.pnlContent.Controls.Add(this.txtCompany);
            this.pnlContent.Controls.Add(this.cboLCCategory);
            this.pnlContent.Controls.Add(this.label3);
            this.pnlContent.Controls.Add(this.ultIncomeID);
            this.pnlContent.Controls.Add(this.label23);
            this.pnlContent.Controls.Add(this.txtRemark);
            this.pnlContent.Controls.Add(this.label8);
            this.pnlContent.Controls.Add(this.label13);
            this.pnlContent.Controls.Add(this.label10);
            this.pnlContent.Controls.Add(this.label1);
            this.pnlContent.Controls.Add(this.cboCurrency);
            this.pnlContent.Controls.Add(this.label2);
            this.pnlContent.Controls.Add(this.label4);
            this.pnlContent.Controls.Add(this.txtCustomer);
            this.pnlContent.Controls.Add(this.cboBank);
            this.pnlContent.Controls.Add(this.label12);
            this.pnlContent.Controls.Add(this.label6);
            this.pnlContent.Controls.Add(this.ultAmount);
            this.pnlContent.Controls.Add(this.label5);
            this.pnlContent.Controls.Add(this.ultRemainderCNY);
            this.pnlContent.Controls.Add(this.ultRate);
            this.pnlContent.Controls.Add(this.label11);
            this.pnlContent.Controls.Add(this.label7);
            this.pnlContent.Controls.Add(this.ultFreezeAmountCNY);
            this.pnlContent.Controls.Add(this.ultAmountCNY);
            this.pnlContent.Controls.Add(this.label9);
            this.pnlContent.Enabled = false;
            this.pnlContent.Location = new System.Drawing.Point(3, 42);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(434, 315);
            this.pnlContent.TabIndex = 391;
            // 
            // ultBeneficiary
            // 
            appearance180.BackColor = System.Drawing.Color.White;
            this.ultBeneficiary.Appearance = appearance180;
            this.ultBeneficiary.BackColor = System.Drawing.Color.White;
            this.ultBeneficiary.Location = new System.Drawing.Point(103, 112);
            this.ultBeneficiary.Name = "ultBeneficiary";
            this.ultBeneficiary.ReadOnly = true;
            this.ultBeneficiary.Size = new System.Drawing.Size(300, 21);
            this.ultBeneficiary.TabIndex = 391;
            // 
            // txtCompanyContractNo
            // 
            this.txtCompanyContractNo.Location = new System.Drawing.Point(103, 4);
            this.txtCompanyContractNo.Name = "txtCompanyContractNo";
            this.txtCompanyContractNo.ReadOnly = true;
            this.txtCompanyContractNo.Size = new System.Drawing.Size(125, 21);
            this.txtCompanyContractNo.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(26, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 13);
            this.label13.TabIndex = 379;
            this.label13.Text = "公司合同号";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContractID
            // 
            this.txtContractID.Location = new System.Drawing.Point(106, 15);
            this.txtContractID.Name = "txtContractID";
            this.txtContractID.ReadOnly = true;
            this.txtContractID.Size = new System.Drawing.Size(125, 21);
            this.txtContractID.TabIndex = 392;
            // 
            // frmPaymentLCEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 422);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmPaymentLCEdit";
            this.Text = "编辑L/C";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLCCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultIncomeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultFreezeAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultRemainderCNY)).EndInit();
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultBeneficiary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultAmount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboLCCategory;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCurrency;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultFreezeAmountCNY;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultAmountCNY;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultRate;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultIncomeID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboBank;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultRemainderCNY;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.TextBox txtCompanyContractNo;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultBeneficiary;
        private System.Windows.Forms.TextBox txtContractID;
    }
}
