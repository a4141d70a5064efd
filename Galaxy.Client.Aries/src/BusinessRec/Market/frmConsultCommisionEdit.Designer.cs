namespace Galaxy.Client.Aries.BusinessRec.Market
{
    partial class frmConsultCommisionEdit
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("上传");
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.infoRemark = new System.Windows.Forms.TextBox();
            this.infoCommision = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoConsultCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.infoConsultContractNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCustomerManager = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoIncomeAmt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.infoConsultFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCommision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConsultCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIncomeAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConsultFile)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoConsultFile);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoIncomeAmt);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoCustomerManager);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.infoConsultContractNo);
            this.panel1.Controls.Add(this.infoConsultCustomer);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.infoCommision);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Size = new System.Drawing.Size(428, 309);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.infoCommision, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label22, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.label23, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoConsultCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.infoConsultContractNo, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomerManager, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoIncomeAmt, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoConsultFile, 0);
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "1";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "2";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "3";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem4.DisplayText = "4";
            this.infoCompany.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.infoCompany.Location = new System.Drawing.Point(112, 11);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(300, 21);
            this.infoCompany.TabIndex = 387;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(41, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 21);
            this.label23.TabIndex = 386;
            this.label23.Text = "所属公司";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance1;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(112, 38);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(300, 21);
            this.infoCustomer.TabIndex = 380;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(51, 42);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 385;
            this.label22.Text = "客户名称";
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(113, 198);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoRemark.Size = new System.Drawing.Size(300, 75);
            this.infoRemark.TabIndex = 382;
            // 
            // infoCommision
            // 
            this.infoCommision.Location = new System.Drawing.Point(112, 120);
            this.infoCommision.Name = "infoCommision";
            this.infoCommision.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCommision.PromptChar = ' ';
            this.infoCommision.Size = new System.Drawing.Size(118, 21);
            this.infoCommision.TabIndex = 381;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(77, 201);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 384;
            this.label6.Text = "备注";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(77, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 383;
            this.label5.Text = "佣金";
            // 
            // infoConsultCustomer
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.infoConsultCustomer.Appearance = appearance2;
            this.infoConsultCustomer.BackColor = System.Drawing.Color.White;
            this.infoConsultCustomer.Location = new System.Drawing.Point(112, 67);
            this.infoConsultCustomer.Name = "infoConsultCustomer";
            this.infoConsultCustomer.ReadOnly = true;
            this.infoConsultCustomer.Size = new System.Drawing.Size(300, 21);
            this.infoConsultCustomer.TabIndex = 388;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(51, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 389;
            this.label1.Text = "咨询公司";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(29, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 18);
            this.label7.TabIndex = 397;
            this.label7.Text = "咨询协议号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoConsultContractNo
            // 
            this.infoConsultContractNo.Location = new System.Drawing.Point(112, 148);
            this.infoConsultContractNo.Name = "infoConsultContractNo";
            this.infoConsultContractNo.Size = new System.Drawing.Size(300, 21);
            this.infoConsultContractNo.TabIndex = 398;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(234, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 16);
            this.label2.TabIndex = 399;
            this.label2.Text = "客户经理";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerManager
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.infoCustomerManager.Appearance = appearance3;
            this.infoCustomerManager.BackColor = System.Drawing.Color.White;
            this.infoCustomerManager.Location = new System.Drawing.Point(306, 95);
            this.infoCustomerManager.Name = "infoCustomerManager";
            this.infoCustomerManager.ReadOnly = true;
            this.infoCustomerManager.Size = new System.Drawing.Size(106, 21);
            this.infoCustomerManager.TabIndex = 400;
            // 
            // infoIncomeAmt
            // 
            this.infoIncomeAmt.Location = new System.Drawing.Point(112, 95);
            this.infoIncomeAmt.Name = "infoIncomeAmt";
            this.infoIncomeAmt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoIncomeAmt.PromptChar = ' ';
            this.infoIncomeAmt.Size = new System.Drawing.Size(118, 21);
            this.infoIncomeAmt.TabIndex = 401;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(51, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 402;
            this.label3.Text = "收入金额";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(10, 174);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 18);
            this.label4.TabIndex = 403;
            this.label4.Text = "咨询公司确认书";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoConsultFile
            // 
            editorButton1.Key = "上传";
            editorButton1.Text = "上传";
            this.infoConsultFile.ButtonsRight.Add(editorButton1);
            this.infoConsultFile.Location = new System.Drawing.Point(114, 171);
            this.infoConsultFile.Name = "infoConsultFile";
            this.infoConsultFile.ReadOnly = true;
            this.infoConsultFile.Size = new System.Drawing.Size(298, 21);
            this.infoConsultFile.TabIndex = 404;
            this.infoConsultFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.infoConsultFile_EditorButtonClick);
            // 
            // frmConsultCommisionEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 341);
            this.Name = "frmConsultCommisionEdit";
            this.Text = "编辑咨询返佣";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCommision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConsultCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIncomeAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConsultFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoConsultCustomer;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox infoRemark;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoCommision;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerManager;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox infoConsultContractNo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoIncomeAmt;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoConsultFile;
        private System.Windows.Forms.Label label4;
    }
}
