namespace Galaxy.Client.Pisces.Kpi {
    partial class frmBusinessRecEdit  {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region result--111

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnOK;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoIssueInvoiceItem;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private System.Windows.Forms.Label lb_in_Amount;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDept;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBusinessCategory;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoItem;
        private System.Windows.Forms.Label lblMonthSettlement;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoMonth;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSelectAgreement;
        

        #endregion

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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.infoSelectAgreement = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoMonth = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblMonthSettlement = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoDept = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoIssueInvoiceItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_in_Amount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOK = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSelectAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIssueInvoiceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(5, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(425, 288);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.infoSelectAgreement);
            this.tabPage1.Controls.Add(this.infoMonth);
            this.tabPage1.Controls.Add(this.lblMonthSettlement);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.infoItem);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.infoBusinessCategory);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.infoDept);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.infoIssueInvoiceItem);
            this.tabPage1.Controls.Add(this.infoAmount);
            this.tabPage1.Controls.Add(this.lb_in_Amount);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.infoCompany);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.infoCustomer);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(417, 262);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "应收费用";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(30, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 292;
            this.label6.Text = "所属协议";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoSelectAgreement
            // 
            this.infoSelectAgreement.Location = new System.Drawing.Point(88, 103);
            this.infoSelectAgreement.Name = "infoSelectAgreement";
            this.infoSelectAgreement.Size = new System.Drawing.Size(314, 22);
            this.infoSelectAgreement.TabIndex = 291;
            // 
            // infoMonth
            // 
            this.infoMonth.FormatString = "yyyy-MM";
            this.infoMonth.Location = new System.Drawing.Point(283, 193);
            this.infoMonth.Name = "infoMonth";
            this.infoMonth.Size = new System.Drawing.Size(119, 22);
            this.infoMonth.TabIndex = 290;
            // 
            // lblMonthSettlement
            // 
            this.lblMonthSettlement.Location = new System.Drawing.Point(205, 196);
            this.lblMonthSettlement.Name = "lblMonthSettlement";
            this.lblMonthSettlement.Size = new System.Drawing.Size(72, 18);
            this.lblMonthSettlement.TabIndex = 288;
            this.lblMonthSettlement.Text = "结算月份";
            this.lblMonthSettlement.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(17, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 17);
            this.label5.TabIndex = 287;
            this.label5.Text = "项目名称";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoItem
            // 
            this.infoItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoItem.Location = new System.Drawing.Point(88, 159);
            this.infoItem.Name = "infoItem";
            this.infoItem.Size = new System.Drawing.Size(314, 22);
            this.infoItem.TabIndex = 286;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Maroon;
            this.label8.Location = new System.Drawing.Point(17, 136);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 17);
            this.label8.TabIndex = 285;
            this.label8.Text = "业务类别";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBusinessCategory
            // 
            this.infoBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoBusinessCategory.Location = new System.Drawing.Point(88, 131);
            this.infoBusinessCategory.Name = "infoBusinessCategory";
            this.infoBusinessCategory.Size = new System.Drawing.Size(314, 22);
            this.infoBusinessCategory.TabIndex = 284;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(30, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 283;
            this.label4.Text = "所属部门";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoDept
            // 
            this.infoDept.Location = new System.Drawing.Point(88, 78);
            this.infoDept.Name = "infoDept";
            this.infoDept.Size = new System.Drawing.Size(314, 22);
            this.infoDept.TabIndex = 282;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(30, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 281;
            this.label3.Text = "结算描述";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoIssueInvoiceItem
            // 
            this.infoIssueInvoiceItem.Location = new System.Drawing.Point(88, 221);
            this.infoIssueInvoiceItem.Name = "infoIssueInvoiceItem";
            this.infoIssueInvoiceItem.Size = new System.Drawing.Size(314, 22);
            this.infoIssueInvoiceItem.TabIndex = 280;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(88, 193);
            this.infoAmount.MaskInput = "{LOC}nnnnnnnnnnnnn.nn";
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.NullText = "0";
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
            this.infoAmount.Size = new System.Drawing.Size(111, 22);
            this.infoAmount.TabIndex = 279;
            // 
            // lb_in_Amount
            // 
            this.lb_in_Amount.ForeColor = System.Drawing.Color.Black;
            this.lb_in_Amount.Location = new System.Drawing.Point(3, 195);
            this.lb_in_Amount.Name = "lb_in_Amount";
            this.lb_in_Amount.Size = new System.Drawing.Size(81, 15);
            this.lb_in_Amount.TabIndex = 278;
            this.lb_in_Amount.Text = "金额";
            this.lb_in_Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(30, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 20;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(88, 50);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(314, 22);
            this.infoCompany.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(30, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 18;
            this.label1.Text = "客户名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(88, 22);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(314, 22);
            this.infoCustomer.TabIndex = 17;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(345, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmBusinessRecEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 349);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBusinessRecEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结算明细";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSelectAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIssueInvoiceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
