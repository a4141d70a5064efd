namespace Galaxy.Client.Aries.Base
{
    partial class frmBankAccountEdit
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
            this.infoBankAddress = new System.Windows.Forms.TextBox();
            this.infoAccountNumber = new System.Windows.Forms.TextBox();
            this.infoBankName = new System.Windows.Forms.TextBox();
            this.infoSWIFTCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoFinAccountCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.infoRemark = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoAccountID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoCountry = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAccountID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCountry)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoCountry);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.infoCurrency);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.infoBankAddress);
            this.panel1.Controls.Add(this.infoAccountNumber);
            this.panel1.Controls.Add(this.infoBankName);
            this.panel1.Controls.Add(this.infoSWIFTCode);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoFinAccountCode);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoAccountID);
            this.panel1.Size = new System.Drawing.Size(528, 325);
            this.panel1.Controls.SetChildIndex(this.infoAccountID, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.label13, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoFinAccountCode, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoSWIFTCode, 0);
            this.panel1.Controls.SetChildIndex(this.infoBankName, 0);
            this.panel1.Controls.SetChildIndex(this.infoAccountNumber, 0);
            this.panel1.Controls.SetChildIndex(this.infoBankAddress, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoCurrency, 0);
            this.panel1.Controls.SetChildIndex(this.label9, 0);
            this.panel1.Controls.SetChildIndex(this.infoCountry, 0);
            // 
            // infoBankAddress
            // 
            this.infoBankAddress.Location = new System.Drawing.Point(97, 125);
            this.infoBankAddress.Name = "infoBankAddress";
            this.infoBankAddress.Size = new System.Drawing.Size(395, 21);
            this.infoBankAddress.TabIndex = 317;
            // 
            // infoAccountNumber
            // 
            this.infoAccountNumber.Location = new System.Drawing.Point(97, 99);
            this.infoAccountNumber.Name = "infoAccountNumber";
            this.infoAccountNumber.Size = new System.Drawing.Size(395, 21);
            this.infoAccountNumber.TabIndex = 316;
            // 
            // infoBankName
            // 
            this.infoBankName.Location = new System.Drawing.Point(97, 72);
            this.infoBankName.Name = "infoBankName";
            this.infoBankName.Size = new System.Drawing.Size(395, 21);
            this.infoBankName.TabIndex = 315;
            // 
            // infoSWIFTCode
            // 
            this.infoSWIFTCode.Location = new System.Drawing.Point(97, 152);
            this.infoSWIFTCode.Name = "infoSWIFTCode";
            this.infoSWIFTCode.Size = new System.Drawing.Size(395, 21);
            this.infoSWIFTCode.TabIndex = 314;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(30, 154);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 19);
            this.label4.TabIndex = 313;
            this.label4.Text = "SWIFT地址";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(30, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 312;
            this.label6.Text = "银行地址";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoFinAccountCode
            // 
            this.infoFinAccountCode.Location = new System.Drawing.Point(97, 191);
            this.infoFinAccountCode.Name = "infoFinAccountCode";
            this.infoFinAccountCode.Size = new System.Drawing.Size(165, 21);
            this.infoFinAccountCode.TabIndex = 311;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(30, 193);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 19);
            this.label2.TabIndex = 310;
            this.label2.Text = "科目代码";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(30, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 19);
            this.label3.TabIndex = 309;
            this.label3.Text = "银行帐号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Maroon;
            this.label8.Location = new System.Drawing.Point(30, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 308;
            this.label8.Text = "银行名称";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(97, 218);
            this.infoRemark.MaxLength = 99;
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoRemark.Size = new System.Drawing.Size(395, 57);
            this.infoRemark.TabIndex = 307;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(30, 222);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 306;
            this.label5.Text = "备注";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(30, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 305;
            this.label13.Text = "帐号ID";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance1;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(97, 44);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(395, 22);
            this.infoCustomer.TabIndex = 303;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(30, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 304;
            this.label1.Text = "客户名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoAccountID
            // 
            this.infoAccountID.Location = new System.Drawing.Point(97, 16);
            this.infoAccountID.Name = "infoAccountID";
            this.infoAccountID.ReadOnly = true;
            this.infoAccountID.Size = new System.Drawing.Size(165, 22);
            this.infoAccountID.TabIndex = 302;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(327, 16);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(165, 22);
            this.infoCurrency.TabIndex = 332;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(268, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 331;
            this.label7.Text = "货币";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCountry
            // 
            this.infoCountry.Location = new System.Drawing.Point(327, 189);
            this.infoCountry.Name = "infoCountry";
            this.infoCountry.Size = new System.Drawing.Size(165, 22);
            this.infoCountry.TabIndex = 334;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(268, 193);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 333;
            this.label9.Text = "国别";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmBankAccountEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 357);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmBankAccountEdit";
            this.Text = "银行帐号";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAccountID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCountry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox infoBankAddress;
        private System.Windows.Forms.TextBox infoAccountNumber;
        private System.Windows.Forms.TextBox infoBankName;
        private System.Windows.Forms.TextBox infoSWIFTCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox infoFinAccountCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox infoRemark;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAccountID;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCountry;
        private System.Windows.Forms.Label label9;
    }
}
