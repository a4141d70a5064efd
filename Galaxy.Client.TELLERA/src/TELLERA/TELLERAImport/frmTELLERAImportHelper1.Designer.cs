namespace Galaxy.Client.TELLERA.TELLERAImport
{
    partial class frmTELLERAImportHelper1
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("选择");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.lstMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoVATFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlCustomer = new System.Windows.Forms.Panel();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lstCustomers = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label_lstCustomers = new System.Windows.Forms.Label();
            this.pnlCustomers = new System.Windows.Forms.Panel();
            this.pnlmiddle.SuspendLayout();
            this.pnlbottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATFile)).BeginInit();
            this.pnlCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCustomers)).BeginInit();
            this.pnlCustomers.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlmiddle
            // 
            this.pnlmiddle.Controls.Add(this.pnlCustomers);
            this.pnlmiddle.Controls.Add(this.infoVATFile);
            this.pnlmiddle.Controls.Add(this.label2);
            this.pnlmiddle.Controls.Add(this.pnlCustomer);
            this.pnlmiddle.Controls.Add(this.label1);
            this.pnlmiddle.Controls.Add(this.lstMode);
            this.pnlmiddle.Location = new System.Drawing.Point(0, 35);
            this.pnlmiddle.Size = new System.Drawing.Size(458, 224);
            this.pnlmiddle.Controls.SetChildIndex(this.lstMode, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.label1, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.pnlCustomer, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.label2, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.infoVATFile, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.pnlCustomers, 0);
            // 
            // pnltop
            // 
            this.pnltop.Size = new System.Drawing.Size(458, 35);
            // 
            // pnlbottom
            // 
            this.pnlbottom.Controls.Add(this.btnHelp);
            this.pnlbottom.Location = new System.Drawing.Point(0, 259);
            this.pnlbottom.Size = new System.Drawing.Size(458, 34);
            this.pnlbottom.Controls.SetChildIndex(this.btnHelp, 0);
            // 
            // lstMode
            // 
            this.lstMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lstMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.lstMode.Location = new System.Drawing.Point(106, 14);
            this.lstMode.Name = "lstMode";
            this.lstMode.Size = new System.Drawing.Size(310, 20);
            this.lstMode.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(30, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 18);
            this.label1.TabIndex = 10;
            this.label1.Text = "预置模式";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoVATFile
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoVATFile.Appearance = appearance1;
            this.infoVATFile.BackColor = System.Drawing.Color.White;
            this.infoVATFile.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            editorButton1.Key = "选择";
            editorButton1.Text = "...";
            this.infoVATFile.ButtonsRight.Add(editorButton1);
            this.infoVATFile.Location = new System.Drawing.Point(106, 40);
            this.infoVATFile.Name = "infoVATFile";
            this.infoVATFile.ReadOnly = true;
            this.infoVATFile.Size = new System.Drawing.Size(310, 20);
            this.infoVATFile.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(30, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 18);
            this.label2.TabIndex = 22;
            this.label2.Text = "发票文件";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Controls.Add(this.infoCustomer);
            this.pnlCustomer.Controls.Add(this.label3);
            this.pnlCustomer.Location = new System.Drawing.Point(27, 64);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(415, 33);
            this.pnlCustomer.TabIndex = 24;
            // 
            // infoCustomer
            // 
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.infoCustomer.Appearance = appearance2;
            this.infoCustomer.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            editorButton2.Text = "...";
            this.infoCustomer.ButtonsRight.Add(editorButton2);
            this.infoCustomer.Location = new System.Drawing.Point(79, 4);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(310, 20);
            this.infoCustomer.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(17, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 17);
            this.label3.TabIndex = 22;
            this.label3.Text = "客户名称";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(41, 5);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(100, 24);
            this.btnHelp.TabIndex = 27;
            this.btnHelp.Text = "文件格式";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // lstCustomers
            // 
            this.lstCustomers.Location = new System.Drawing.Point(79, 9);
            this.lstCustomers.Name = "lstCustomers";
            this.lstCustomers.Size = new System.Drawing.Size(310, 22);
            this.lstCustomers.TabIndex = 33;
            // 
            // label_lstCustomers
            // 
            this.label_lstCustomers.Location = new System.Drawing.Point(3, 10);
            this.label_lstCustomers.Name = "label_lstCustomers";
            this.label_lstCustomers.Size = new System.Drawing.Size(73, 18);
            this.label_lstCustomers.TabIndex = 34;
            this.label_lstCustomers.Text = "选择客户";
            this.label_lstCustomers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCustomers
            // 
            this.pnlCustomers.Controls.Add(this.lstCustomers);
            this.pnlCustomers.Controls.Add(this.label_lstCustomers);
            this.pnlCustomers.Location = new System.Drawing.Point(27, 98);
            this.pnlCustomers.Name = "pnlCustomers";
            this.pnlCustomers.Size = new System.Drawing.Size(415, 34);
            this.pnlCustomers.TabIndex = 35;
            // 
            // frmTELLERAImportHelper1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 293);
            this.Name = "frmTELLERAImportHelper1";
            this.Text = "快递单导入向导";
            this.pnlmiddle.ResumeLayout(false);
            this.pnlmiddle.PerformLayout();
            this.pnlbottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATFile)).EndInit();
            this.pnlCustomer.ResumeLayout(false);
            this.pnlCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCustomers)).EndInit();
            this.pnlCustomers.ResumeLayout(false);
            this.pnlCustomers.PerformLayout();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor lstMode;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoVATFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlCustomer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label label_lstCustomers;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor lstCustomers;
        private System.Windows.Forms.Panel pnlCustomers;
    }
}
