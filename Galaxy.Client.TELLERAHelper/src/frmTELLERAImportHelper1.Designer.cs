namespace Galaxy.Client.TELLERAHelper
{
    partial class frmTELLERAImportHelper1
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("选择");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.infoVATFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlCustomer = new System.Windows.Forms.Panel();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lstMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlmiddle.SuspendLayout();
            this.pnlbottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATFile)).BeginInit();
            this.pnlCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstMode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlmiddle
            // 
            this.pnlmiddle.Controls.Add(this.infoVATFile);
            this.pnlmiddle.Controls.Add(this.label2);
            this.pnlmiddle.Controls.Add(this.pnlCustomer);
            this.pnlmiddle.Controls.Add(this.label1);
            this.pnlmiddle.Controls.Add(this.lstMode);
            this.pnlmiddle.Size = new System.Drawing.Size(478, 242);
            this.pnlmiddle.Controls.SetChildIndex(this.lstMode, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.label1, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.pnlCustomer, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.label2, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.infoVATFile, 0);
            // 
            // pnltop
            // 
            this.pnltop.Size = new System.Drawing.Size(478, 43);
            // 
            // pnlbottom
            // 
            this.pnlbottom.Controls.Add(this.btnHelp);
            this.pnlbottom.Location = new System.Drawing.Point(0, 285);
            this.pnlbottom.Size = new System.Drawing.Size(478, 34);
            this.pnlbottom.Controls.SetChildIndex(this.btnHelp, 0);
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
            this.infoVATFile.Location = new System.Drawing.Point(107, 58);
            this.infoVATFile.Name = "infoVATFile";
            this.infoVATFile.ReadOnly = true;
            this.infoVATFile.Size = new System.Drawing.Size(310, 20);
            this.infoVATFile.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(31, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 18);
            this.label2.TabIndex = 35;
            this.label2.Text = "发票文件";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Controls.Add(this.infoCustomer);
            this.pnlCustomer.Controls.Add(this.label3);
            this.pnlCustomer.Location = new System.Drawing.Point(26, 87);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(418, 27);
            this.pnlCustomer.TabIndex = 37;
            // 
            // infoCustomer
            // 
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.infoCustomer.Appearance = appearance2;
            this.infoCustomer.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            editorButton2.Text = "...";
            this.infoCustomer.ButtonsRight.Add(editorButton2);
            this.infoCustomer.Location = new System.Drawing.Point(81, 4);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(310, 20);
            this.infoCustomer.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(19, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 17);
            this.label3.TabIndex = 22;
            this.label3.Text = "客户名称";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(34, 5);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(100, 24);
            this.btnHelp.TabIndex = 38;
            this.btnHelp.Text = "文件格式";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(31, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 18);
            this.label1.TabIndex = 33;
            this.label1.Text = "预置模式";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstMode
            // 
            this.lstMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lstMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.lstMode.Location = new System.Drawing.Point(107, 25);
            this.lstMode.Name = "lstMode";
            this.lstMode.Size = new System.Drawing.Size(310, 20);
            this.lstMode.TabIndex = 34;
            // 
            // frmTELLERAImportHelper1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 319);
            this.Name = "frmTELLERAImportHelper1";
            this.Tag = "";
            this.Text = "EMS导入向导";
            this.pnlmiddle.ResumeLayout(false);
            this.pnlmiddle.PerformLayout();
            this.pnlbottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoVATFile)).EndInit();
            this.pnlCustomer.ResumeLayout(false);
            this.pnlCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstMode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoVATFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlCustomer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor lstMode;
    }
}
