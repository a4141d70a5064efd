namespace Galaxy.Client.TELLERA.HoldInvoice
{
    partial class frmHoldInvoiceImportHelper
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.infoVATFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lstCustomer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnHelp = new System.Windows.Forms.Button();
            this.pnlmiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlmiddle
            // 
            this.pnlmiddle.Controls.Add(this.lstCustomer);
            this.pnlmiddle.Controls.Add(this.btnHelp);
            this.pnlmiddle.Controls.Add(this.infoVATFile);
            this.pnlmiddle.Controls.Add(this.label1);
            this.pnlmiddle.Controls.Add(this.label2);
            this.pnlmiddle.Size = new System.Drawing.Size(440, 196);
            this.pnlmiddle.Controls.SetChildIndex(this.label2, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.label1, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.infoVATFile, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.btnHelp, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.lstCustomer, 0);
            // 
            // pnltop
            // 
            this.pnltop.Size = new System.Drawing.Size(440, 43);
            // 
            // pnlbottom
            // 
            this.pnlbottom.Location = new System.Drawing.Point(0, 239);
            this.pnlbottom.Size = new System.Drawing.Size(440, 34);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(63, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "客户";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(23, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 18);
            this.label2.TabIndex = 24;
            this.label2.Text = "发票文件";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoVATFile
            // 
            this.infoVATFile.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            editorButton1.Text = "...";
            this.infoVATFile.ButtonsRight.Add(editorButton1);
            this.infoVATFile.Location = new System.Drawing.Point(99, 53);
            this.infoVATFile.Name = "infoVATFile";
            this.infoVATFile.Size = new System.Drawing.Size(310, 20);
            this.infoVATFile.TabIndex = 26;
            // 
            // lstCustomer
            // 
            this.lstCustomer.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lstCustomer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.lstCustomer.Location = new System.Drawing.Point(99, 23);
            this.lstCustomer.Name = "lstCustomer";
            this.lstCustomer.Size = new System.Drawing.Size(310, 20);
            this.lstCustomer.TabIndex = 28;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(99, 82);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(99, 22);
            this.btnHelp.TabIndex = 33;
            this.btnHelp.Text = "显示文件格式";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // frmHoldInvoiceImportHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 273);
            this.Name = "frmHoldInvoiceImportHelper";
            this.Text = "导入待寄发票";
            this.pnlmiddle.ResumeLayout(false);
            this.pnlmiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCustomer)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoVATFile;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor lstCustomer;
        private System.Windows.Forms.Button btnHelp;
    }
}
