namespace Galaxy.Client.Garvetor.RecPay
{
    partial class frmPayListInputInvoiceNotVAT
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.txt_InvCategory = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.infoPaymentTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txt_ID = new System.Windows.Forms.TextBox();
            this.infoCompany = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.infoExpectPayDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoRecInvoiceDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoInvoiceNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoInvoiceNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.infoPayee = new System.Windows.Forms.TextBox();
            this.infoPayeeBank = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoRemark = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExpectPayDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecInvoiceDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_InvCategory);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.infoPaymentTerm);
            this.panel1.Controls.Add(this.txt_ID);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.infoExpectPayDT);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoRecInvoiceDT);
            this.panel1.Controls.Add(this.infoInvoiceNote);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoInvoiceNo);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.infoPayee);
            this.panel1.Controls.Add(this.infoPayeeBank);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Size = new System.Drawing.Size(615, 490);
            this.panel1.Controls.SetChildIndex(this.label22, 0);
            this.panel1.Controls.SetChildIndex(this.label23, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.label18, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayeeBank, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayee, 0);
            this.panel1.Controls.SetChildIndex(this.label17, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceNo, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceNote, 0);
            this.panel1.Controls.SetChildIndex(this.infoRecInvoiceDT, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoExpectPayDT, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.label9, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.txt_ID, 0);
            this.panel1.Controls.SetChildIndex(this.infoPaymentTerm, 0);
            this.panel1.Controls.SetChildIndex(this.label10, 0);
            this.panel1.Controls.SetChildIndex(this.txt_InvCategory, 0);
            // 
            // txt_InvCategory
            // 
            this.txt_InvCategory.Location = new System.Drawing.Point(353, 23);
            this.txt_InvCategory.Name = "txt_InvCategory";
            this.txt_InvCategory.ReadOnly = true;
            this.txt_InvCategory.Size = new System.Drawing.Size(232, 20);
            this.txt_InvCategory.TabIndex = 471;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(287, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 470;
            this.label10.Text = "发票类型";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPaymentTerm
            // 
            this.infoPaymentTerm.Location = new System.Drawing.Point(120, 117);
            this.infoPaymentTerm.Name = "infoPaymentTerm";
            this.infoPaymentTerm.Size = new System.Drawing.Size(163, 21);
            this.infoPaymentTerm.TabIndex = 469;
            // 
            // txt_ID
            // 
            this.txt_ID.Location = new System.Drawing.Point(120, 23);
            this.txt_ID.Name = "txt_ID";
            this.txt_ID.ReadOnly = true;
            this.txt_ID.Size = new System.Drawing.Size(163, 20);
            this.txt_ID.TabIndex = 468;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(353, 76);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(232, 20);
            this.infoCompany.TabIndex = 467;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(287, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 466;
            this.label9.Text = "所属公司";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(15, 335);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 17);
            this.label7.TabIndex = 465;
            this.label7.Text = "期望支付日期";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoExpectPayDT
            // 
            this.infoExpectPayDT.Location = new System.Drawing.Point(120, 335);
            this.infoExpectPayDT.Name = "infoExpectPayDT";
            this.infoExpectPayDT.Size = new System.Drawing.Size(116, 21);
            this.infoExpectPayDT.TabIndex = 464;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 287);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 17);
            this.label4.TabIndex = 463;
            this.label4.Text = "收到发票日期";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRecInvoiceDT
            // 
            this.infoRecInvoiceDT.Location = new System.Drawing.Point(120, 287);
            this.infoRecInvoiceDT.Name = "infoRecInvoiceDT";
            this.infoRecInvoiceDT.Size = new System.Drawing.Size(116, 21);
            this.infoRecInvoiceDT.TabIndex = 462;
            // 
            // infoInvoiceNote
            // 
            this.infoInvoiceNote.AcceptsReturn = true;
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoInvoiceNote.Appearance = appearance1;
            this.infoInvoiceNote.BackColor = System.Drawing.Color.White;
            this.infoInvoiceNote.Location = new System.Drawing.Point(349, 293);
            this.infoInvoiceNote.Multiline = true;
            this.infoInvoiceNote.Name = "infoInvoiceNote";
            this.infoInvoiceNote.Size = new System.Drawing.Size(232, 81);
            this.infoInvoiceNote.TabIndex = 460;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(283, 296);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 461;
            this.label3.Text = "发票摘要";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceNo
            // 
            this.infoInvoiceNo.AcceptsReturn = true;
            appearance2.BackColor = System.Drawing.Color.White;
            this.infoInvoiceNo.Appearance = appearance2;
            this.infoInvoiceNo.BackColor = System.Drawing.Color.White;
            this.infoInvoiceNo.Location = new System.Drawing.Point(353, 113);
            this.infoInvoiceNo.Name = "infoInvoiceNo";
            this.infoInvoiceNo.Size = new System.Drawing.Size(232, 21);
            this.infoInvoiceNo.TabIndex = 458;
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(287, 117);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 13);
            this.label17.TabIndex = 459;
            this.label17.Text = "发票号码";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPayee
            // 
            this.infoPayee.Location = new System.Drawing.Point(120, 76);
            this.infoPayee.Name = "infoPayee";
            this.infoPayee.ReadOnly = true;
            this.infoPayee.Size = new System.Drawing.Size(163, 20);
            this.infoPayee.TabIndex = 453;
            // 
            // infoPayeeBank
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.infoPayeeBank.Appearance = appearance3;
            this.infoPayeeBank.BackColor = System.Drawing.Color.White;
            editorButton1.Text = "选择";
            this.infoPayeeBank.ButtonsRight.Add(editorButton1);
            this.infoPayeeBank.Location = new System.Drawing.Point(120, 152);
            this.infoPayeeBank.Multiline = true;
            this.infoPayeeBank.Name = "infoPayeeBank";
            this.infoPayeeBank.ReadOnly = true;
            this.infoPayeeBank.Size = new System.Drawing.Size(372, 59);
            this.infoPayeeBank.TabIndex = 451;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(49, 152);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 452;
            this.label8.Text = "收款账号";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(118, 390);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(463, 44);
            this.infoRemark.TabIndex = 450;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(36, 393);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 449;
            this.label18.Text = "备注";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(120, 236);
            this.infoAmount.MinValue = 0D;
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.NullText = "-";
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount.PromptChar = ' ';
            this.infoAmount.ReadOnly = true;
            this.infoAmount.Size = new System.Drawing.Size(108, 21);
            this.infoAmount.TabIndex = 448;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(49, 239);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 447;
            this.label6.Text = "价税合计";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(36, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 446;
            this.label5.Text = "支付方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(49, 79);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 13);
            this.label23.TabIndex = 445;
            this.label23.Text = "收款人";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(30, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(81, 16);
            this.label22.TabIndex = 444;
            this.label22.Text = "费用清单ID";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmPayListInputInvoiceNotVAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 522);
            this.Name = "frmPayListInputInvoiceNotVAT";
            this.Text = "录入普通发票";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExpectPayDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecInvoiceDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txt_InvCategory;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPaymentTerm;
        private System.Windows.Forms.TextBox txt_ID;
        private System.Windows.Forms.TextBox infoCompany;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoExpectPayDT;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoRecInvoiceDT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceNote;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceNo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox infoPayee;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayeeBank;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox infoRemark;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
    }
}
