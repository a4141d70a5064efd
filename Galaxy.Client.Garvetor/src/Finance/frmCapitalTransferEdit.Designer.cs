namespace Galaxy.Client.Garvetor.Finance
{
    partial class frmCapitalTransferEdit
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultInAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_in_Remark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lb_in_BankAccountID = new System.Windows.Forms.Label();
            this.lb_in_CompanyID = new System.Windows.Forms.Label();
            this.lb_in_Currency = new System.Windows.Forms.Label();
            this.lb_in_Amount = new System.Windows.Forms.Label();
            this.ultTransferCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultOutAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultInAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultTransferCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultOutAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultTransferCategory);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.ultCompany);
            this.panel1.Controls.Add(this.ultOutAccount);
            this.panel1.Controls.Add(this.ultInAccount);
            this.panel1.Controls.Add(this.ultCurrency);
            this.panel1.Controls.Add(this.ultAmount);
            this.panel1.Controls.Add(this.lb_in_Remark);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtRemark);
            this.panel1.Controls.Add(this.lb_in_BankAccountID);
            this.panel1.Controls.Add(this.lb_in_CompanyID);
            this.panel1.Controls.Add(this.lb_in_Currency);
            this.panel1.Controls.Add(this.lb_in_Amount);
            this.panel1.Size = new System.Drawing.Size(494, 290);
            this.panel1.Controls.SetChildIndex(this.lb_in_Amount, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_Currency, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_CompanyID, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_BankAccountID, 0);
            this.panel1.Controls.SetChildIndex(this.txtRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_Remark, 0);
            this.panel1.Controls.SetChildIndex(this.ultAmount, 0);
            this.panel1.Controls.SetChildIndex(this.ultCurrency, 0);
            this.panel1.Controls.SetChildIndex(this.ultInAccount, 0);
            this.panel1.Controls.SetChildIndex(this.ultOutAccount, 0);
            this.panel1.Controls.SetChildIndex(this.ultCompany, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.ultTransferCategory, 0);
            // 
            // ultCompany
            // 
            this.ultCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultCompany.Location = new System.Drawing.Point(104, 12);
            this.ultCompany.Name = "ultCompany";
            this.ultCompany.Size = new System.Drawing.Size(336, 21);
            this.ultCompany.TabIndex = 394;
            // 
            // ultInAccount
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultInAccount.Appearance = appearance1;
            this.ultInAccount.BackColor = System.Drawing.Color.White;
            this.ultInAccount.Location = new System.Drawing.Point(104, 148);
            this.ultInAccount.Multiline = true;
            this.ultInAccount.Name = "ultInAccount";
            this.ultInAccount.ReadOnly = true;
            this.ultInAccount.Size = new System.Drawing.Size(336, 49);
            this.ultInAccount.TabIndex = 393;
            // 
            // ultCurrency
            // 
            this.ultCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultCurrency.Location = new System.Drawing.Point(104, 39);
            this.ultCurrency.Name = "ultCurrency";
            this.ultCurrency.Size = new System.Drawing.Size(139, 21);
            this.ultCurrency.TabIndex = 392;
            // 
            // ultAmount
            // 
            this.ultAmount.Location = new System.Drawing.Point(317, 39);
            this.ultAmount.Name = "ultAmount";
            this.ultAmount.NullText = "0";
            this.ultAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultAmount.PromptChar = ' ';
            this.ultAmount.Size = new System.Drawing.Size(123, 21);
            this.ultAmount.TabIndex = 391;
            // 
            // lb_in_Remark
            // 
            this.lb_in_Remark.Location = new System.Drawing.Point(20, 206);
            this.lb_in_Remark.Name = "lb_in_Remark";
            this.lb_in_Remark.Size = new System.Drawing.Size(81, 15);
            this.lb_in_Remark.TabIndex = 389;
            this.lb_in_Remark.Text = "备注";
            this.lb_in_Remark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(104, 203);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(336, 32);
            this.txtRemark.TabIndex = 390;
            // 
            // lb_in_BankAccountID
            // 
            this.lb_in_BankAccountID.ForeColor = System.Drawing.Color.Red;
            this.lb_in_BankAccountID.Location = new System.Drawing.Point(21, 151);
            this.lb_in_BankAccountID.Name = "lb_in_BankAccountID";
            this.lb_in_BankAccountID.Size = new System.Drawing.Size(81, 15);
            this.lb_in_BankAccountID.TabIndex = 388;
            this.lb_in_BankAccountID.Text = "收款银行帐号";
            this.lb_in_BankAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_in_CompanyID
            // 
            this.lb_in_CompanyID.ForeColor = System.Drawing.Color.Red;
            this.lb_in_CompanyID.Location = new System.Drawing.Point(21, 14);
            this.lb_in_CompanyID.Name = "lb_in_CompanyID";
            this.lb_in_CompanyID.Size = new System.Drawing.Size(81, 15);
            this.lb_in_CompanyID.TabIndex = 385;
            this.lb_in_CompanyID.Text = "所属公司";
            this.lb_in_CompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_in_Currency
            // 
            this.lb_in_Currency.ForeColor = System.Drawing.Color.Red;
            this.lb_in_Currency.Location = new System.Drawing.Point(21, 43);
            this.lb_in_Currency.Name = "lb_in_Currency";
            this.lb_in_Currency.Size = new System.Drawing.Size(81, 15);
            this.lb_in_Currency.TabIndex = 386;
            this.lb_in_Currency.Text = "币种";
            this.lb_in_Currency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_in_Amount
            // 
            this.lb_in_Amount.ForeColor = System.Drawing.Color.Red;
            this.lb_in_Amount.Location = new System.Drawing.Point(250, 41);
            this.lb_in_Amount.Name = "lb_in_Amount";
            this.lb_in_Amount.Size = new System.Drawing.Size(64, 15);
            this.lb_in_Amount.TabIndex = 387;
            this.lb_in_Amount.Text = "金额";
            this.lb_in_Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultTransferCategory
            // 
            this.ultTransferCategory.Location = new System.Drawing.Point(104, 66);
            this.ultTransferCategory.Name = "ultTransferCategory";
            this.ultTransferCategory.Size = new System.Drawing.Size(140, 21);
            this.ultTransferCategory.TabIndex = 408;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(26, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 407;
            this.label5.Text = "调拨方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(19, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 15);
            this.label1.TabIndex = 388;
            this.label1.Text = "付款银行帐号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultOutAccount
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.ultOutAccount.Appearance = appearance2;
            this.ultOutAccount.BackColor = System.Drawing.Color.White;
            this.ultOutAccount.Location = new System.Drawing.Point(104, 93);
            this.ultOutAccount.Multiline = true;
            this.ultOutAccount.Name = "ultOutAccount";
            this.ultOutAccount.ReadOnly = true;
            this.ultOutAccount.Size = new System.Drawing.Size(336, 49);
            this.ultOutAccount.TabIndex = 393;
            // 
            // frmCapitalTransferEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 322);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmCapitalTransferEdit";
            this.Text = "资金调拨";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultInAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultTransferCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultOutAccount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultCompany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultInAccount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultCurrency;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultAmount;
        private System.Windows.Forms.Label lb_in_Remark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lb_in_BankAccountID;
        private System.Windows.Forms.Label lb_in_CompanyID;
        private System.Windows.Forms.Label lb_in_Currency;
        private System.Windows.Forms.Label lb_in_Amount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultTransferCategory;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultOutAccount;
        private System.Windows.Forms.Label label1;
    }
}
