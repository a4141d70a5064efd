using Galaxy.Client.NebulaCommon.FormBase;
namespace Galaxy.Client.Ant
{
    partial class frmCustomerEdit : frmBaseEdit
    {
        private Infragistics.Win.Misc.UltraLabel lblCustomerID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerID;
        private Infragistics.Win.Misc.UltraLabel lblCustomerName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerName;
        private Infragistics.Win.Misc.UltraLabel lblValidate;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoValidate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCreditCode;
        private Infragistics.Win.Misc.UltraLabel lblCreditCode;
        private Infragistics.Win.Misc.UltraLabel lblCustomerPinyin;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerPinyin;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSCode;
        private Infragistics.Win.Misc.UltraLabel lblHSCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoTaxNo;
        private Infragistics.Win.Misc.UltraLabel lblTaxNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoVATBankAccount;
        private Infragistics.Win.Misc.UltraLabel lblVATBankAccount;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoVATAddTel;
        private Infragistics.Win.Misc.UltraLabel lblVATAddTel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyID;
        private Infragistics.Win.Misc.UltraLabel lblCompanyID;

        /// <summary>
        /// 设计器变量。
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
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            this.lblCustomerID = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCustomerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCustomerName = new Infragistics.Win.Misc.UltraLabel();
            this.lblValidate = new Infragistics.Win.Misc.UltraLabel();
            this.infoValidate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCreditCode = new Infragistics.Win.Misc.UltraLabel();
            this.infoCreditCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCustomerPinyin = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerPinyin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblHSCode = new Infragistics.Win.Misc.UltraLabel();
            this.infoHSCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTaxNo = new Infragistics.Win.Misc.UltraLabel();
            this.infoTaxNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblVATAddTel = new Infragistics.Win.Misc.UltraLabel();
            this.infoVATAddTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblVATBankAccount = new Infragistics.Win.Misc.UltraLabel();
            this.infoVATBankAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCompanyID = new Infragistics.Win.Misc.UltraLabel();
            this.infoCompanyID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoValidate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreditCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPinyin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATAddTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyID)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoHSCode);
            this.panel1.Controls.Add(this.lblHSCode);
            this.panel1.Controls.Add(this.infoTaxNo);
            this.panel1.Controls.Add(this.lblTaxNo);
            this.panel1.Controls.Add(this.infoCompanyID);
            this.panel1.Controls.Add(this.lblCompanyID);
            this.panel1.Controls.Add(this.infoVATBankAccount);
            this.panel1.Controls.Add(this.lblVATBankAccount);
            this.panel1.Controls.Add(this.infoVATAddTel);
            this.panel1.Controls.Add(this.lblVATAddTel);
            this.panel1.Controls.Add(this.infoCreditCode);
            this.panel1.Controls.Add(this.lblCreditCode);
            this.panel1.Controls.Add(this.lblValidate);
            this.panel1.Controls.Add(this.infoValidate);
            this.panel1.Controls.Add(this.lblCustomerPinyin);
            this.panel1.Controls.Add(this.lblCustomerName);
            this.panel1.Controls.Add(this.lblCustomerID);
            this.panel1.Controls.Add(this.infoCustomerPinyin);
            this.panel1.Controls.Add(this.infoCustomerName);
            this.panel1.Controls.Add(this.infoCustomerID);
            this.panel1.Size = new System.Drawing.Size(621, 311);
            this.panel1.Controls.SetChildIndex(this.infoCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomerName, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomerPinyin, 0);
            this.panel1.Controls.SetChildIndex(this.lblCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.lblCustomerName, 0);
            this.panel1.Controls.SetChildIndex(this.lblCustomerPinyin, 0);
            this.panel1.Controls.SetChildIndex(this.infoValidate, 0);
            this.panel1.Controls.SetChildIndex(this.lblValidate, 0);
            this.panel1.Controls.SetChildIndex(this.lblCreditCode, 0);
            this.panel1.Controls.SetChildIndex(this.infoCreditCode, 0);
            this.panel1.Controls.SetChildIndex(this.lblVATAddTel, 0);
            this.panel1.Controls.SetChildIndex(this.infoVATAddTel, 0);
            this.panel1.Controls.SetChildIndex(this.lblVATBankAccount, 0);
            this.panel1.Controls.SetChildIndex(this.infoVATBankAccount, 0);
            this.panel1.Controls.SetChildIndex(this.lblCompanyID, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompanyID, 0);
            this.panel1.Controls.SetChildIndex(this.lblTaxNo, 0);
            this.panel1.Controls.SetChildIndex(this.infoTaxNo, 0);
            this.panel1.Controls.SetChildIndex(this.lblHSCode, 0);
            this.panel1.Controls.SetChildIndex(this.infoHSCode, 0);
            // 
            // lblCustomerID
            // 
            appearance49.TextVAlignAsString = "Middle";
            this.lblCustomerID.Appearance = appearance49;
            this.lblCustomerID.AutoSize = true;
            this.lblCustomerID.Location = new System.Drawing.Point(78, 13);
            this.lblCustomerID.Name = "lblCustomerID";
            this.lblCustomerID.Size = new System.Drawing.Size(45, 16);
            this.lblCustomerID.TabIndex = 550;
            this.lblCustomerID.Text = "客户ID";
            // 
            // infoCustomerID
            // 
            this.infoCustomerID.Location = new System.Drawing.Point(129, 9);
            this.infoCustomerID.Name = "infoCustomerID";
            this.infoCustomerID.ReadOnly = true;
            this.infoCustomerID.Size = new System.Drawing.Size(330, 23);
            this.infoCustomerID.TabIndex = 500;
            // 
            // infoCustomerName
            // 
            this.infoCustomerName.Location = new System.Drawing.Point(129, 38);
            this.infoCustomerName.Name = "infoCustomerName";
            this.infoCustomerName.Size = new System.Drawing.Size(476, 23);
            this.infoCustomerName.TabIndex = 549;
            // 
            // lblCustomerName
            // 
            appearance47.TextVAlignAsString = "Middle";
            this.lblCustomerName.Appearance = appearance47;
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(64, 42);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(59, 16);
            this.lblCustomerName.TabIndex = 550;
            this.lblCustomerName.Text = "客户名称";
            // 
            // lblValidate
            // 
            appearance22.TextVAlignAsString = "Middle";
            this.lblValidate.Appearance = appearance22;
            this.lblValidate.AutoSize = true;
            this.lblValidate.Location = new System.Drawing.Point(465, 13);
            this.lblValidate.Name = "lblValidate";
            this.lblValidate.Size = new System.Drawing.Size(59, 16);
            this.lblValidate.TabIndex = 552;
            this.lblValidate.Text = "是否有效";
            // 
            // infoValidate
            // 
            this.infoValidate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoValidate.Location = new System.Drawing.Point(530, 9);
            this.infoValidate.Name = "infoValidate";
            this.infoValidate.Size = new System.Drawing.Size(75, 23);
            this.infoValidate.TabIndex = 551;
            // 
            // lblCreditCode
            // 
            appearance11.TextVAlignAsString = "Middle";
            this.lblCreditCode.Appearance = appearance11;
            this.lblCreditCode.AutoSize = true;
            this.lblCreditCode.Location = new System.Drawing.Point(10, 100);
            this.lblCreditCode.Name = "lblCreditCode";
            this.lblCreditCode.Size = new System.Drawing.Size(113, 16);
            this.lblCreditCode.TabIndex = 553;
            this.lblCreditCode.Text = "统一社会信用代码";
            // 
            // infoCreditCode
            // 
            this.infoCreditCode.Location = new System.Drawing.Point(129, 96);
            this.infoCreditCode.Name = "infoCreditCode";
            this.infoCreditCode.Size = new System.Drawing.Size(476, 23);
            this.infoCreditCode.TabIndex = 554;
            // 
            // lblCustomerPinyin
            // 
            appearance23.TextVAlignAsString = "Middle";
            this.lblCustomerPinyin.Appearance = appearance23;
            this.lblCustomerPinyin.AutoSize = true;
            this.lblCustomerPinyin.Location = new System.Drawing.Point(51, 71);
            this.lblCustomerPinyin.Name = "lblCustomerPinyin";
            this.lblCustomerPinyin.Size = new System.Drawing.Size(72, 16);
            this.lblCustomerPinyin.TabIndex = 550;
            this.lblCustomerPinyin.Text = "客户助记码";
            // 
            // infoCustomerPinyin
            // 
            this.infoCustomerPinyin.Location = new System.Drawing.Point(129, 67);
            this.infoCustomerPinyin.Name = "infoCustomerPinyin";
            this.infoCustomerPinyin.Size = new System.Drawing.Size(476, 23);
            this.infoCustomerPinyin.TabIndex = 549;
            // 
            // lblHSCode
            // 
            appearance38.TextVAlignAsString = "Middle";
            this.lblHSCode.Appearance = appearance38;
            this.lblHSCode.AutoSize = true;
            this.lblHSCode.Location = new System.Drawing.Point(64, 129);
            this.lblHSCode.Name = "lblHSCode";
            this.lblHSCode.Size = new System.Drawing.Size(59, 16);
            this.lblHSCode.TabIndex = 553;
            this.lblHSCode.Text = "海关编码";
            // 
            // infoHSCode
            // 
            this.infoHSCode.Location = new System.Drawing.Point(129, 125);
            this.infoHSCode.Name = "infoHSCode";
            this.infoHSCode.Size = new System.Drawing.Size(476, 23);
            this.infoHSCode.TabIndex = 554;
            // 
            // lblTaxNo
            // 
            appearance40.TextVAlignAsString = "Middle";
            this.lblTaxNo.Appearance = appearance40;
            this.lblTaxNo.AutoSize = true;
            this.lblTaxNo.Location = new System.Drawing.Point(37, 187);
            this.lblTaxNo.Name = "lblTaxNo";
            this.lblTaxNo.Size = new System.Drawing.Size(86, 16);
            this.lblTaxNo.TabIndex = 553;
            this.lblTaxNo.Text = "纳税人识别号";
            // 
            // infoTaxNo
            // 
            this.infoTaxNo.Location = new System.Drawing.Point(129, 183);
            this.infoTaxNo.Name = "infoTaxNo";
            this.infoTaxNo.Size = new System.Drawing.Size(476, 23);
            this.infoTaxNo.TabIndex = 554;
            // 
            // lblVATAddTel
            // 
            appearance43.TextVAlignAsString = "Middle";
            this.lblVATAddTel.Appearance = appearance43;
            this.lblVATAddTel.AutoSize = true;
            this.lblVATAddTel.Location = new System.Drawing.Point(37, 216);
            this.lblVATAddTel.Name = "lblVATAddTel";
            this.lblVATAddTel.Size = new System.Drawing.Size(86, 16);
            this.lblVATAddTel.TabIndex = 553;
            this.lblVATAddTel.Text = "增票地址电话";
            // 
            // infoVATAddTel
            // 
            this.infoVATAddTel.Location = new System.Drawing.Point(129, 212);
            this.infoVATAddTel.Name = "infoVATAddTel";
            this.infoVATAddTel.Size = new System.Drawing.Size(476, 23);
            this.infoVATAddTel.TabIndex = 554;
            // 
            // lblVATBankAccount
            // 
            appearance48.TextVAlignAsString = "Middle";
            this.lblVATBankAccount.Appearance = appearance48;
            this.lblVATBankAccount.AutoSize = true;
            this.lblVATBankAccount.Location = new System.Drawing.Point(10, 245);
            this.lblVATBankAccount.Name = "lblVATBankAccount";
            this.lblVATBankAccount.Size = new System.Drawing.Size(113, 16);
            this.lblVATBankAccount.TabIndex = 553;
            this.lblVATBankAccount.Text = "增票开户行及账号";
            // 
            // infoVATBankAccount
            // 
            this.infoVATBankAccount.Location = new System.Drawing.Point(129, 241);
            this.infoVATBankAccount.Name = "infoVATBankAccount";
            this.infoVATBankAccount.Size = new System.Drawing.Size(476, 23);
            this.infoVATBankAccount.TabIndex = 554;
            // 
            // lblCompanyID
            // 
            appearance51.TextVAlignAsString = "Middle";
            this.lblCompanyID.Appearance = appearance51;
            this.lblCompanyID.AutoSize = true;
            this.lblCompanyID.Location = new System.Drawing.Point(37, 158);
            this.lblCompanyID.Name = "lblCompanyID";
            this.lblCompanyID.Size = new System.Drawing.Size(86, 16);
            this.lblCompanyID.TabIndex = 553;
            this.lblCompanyID.Text = "对应登录公司";
            // 
            // infoCompanyID
            // 
            this.infoCompanyID.Location = new System.Drawing.Point(129, 154);
            this.infoCompanyID.Name = "infoCompanyID";
            this.infoCompanyID.Size = new System.Drawing.Size(476, 23);
            this.infoCompanyID.TabIndex = 554;
            // 
            // frmCustomerEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 343);
            this.Name = "frmCustomerEdit";
            this.Text = "客户信息";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoValidate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreditCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPinyin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATAddTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
