namespace Galaxy.Client.InvHelper
{
    partial class frmCustomerImport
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.optXls = new System.Windows.Forms.RadioButton();
            this.optTxt = new System.Windows.Forms.RadioButton();
            this.infoHelp = new System.Windows.Forms.TextBox();
            this.infoFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.infoFile)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // optXls
            // 
            this.optXls.AutoSize = true;
            this.optXls.Location = new System.Drawing.Point(83, 24);
            this.optXls.Name = "optXls";
            this.optXls.Size = new System.Drawing.Size(53, 18);
            this.optXls.TabIndex = 14;
            this.optXls.TabStop = true;
            this.optXls.Text = "excel";
            this.optXls.UseVisualStyleBackColor = true;
            // 
            // optTxt
            // 
            this.optTxt.AutoSize = true;
            this.optTxt.Location = new System.Drawing.Point(162, 24);
            this.optTxt.Name = "optTxt";
            this.optTxt.Size = new System.Drawing.Size(147, 18);
            this.optTxt.TabIndex = 13;
            this.optTxt.TabStop = true;
            this.optTxt.Text = "金税客户编码文件(txt)";
            this.optTxt.UseVisualStyleBackColor = true;
            // 
            // infoHelp
            // 
            this.infoHelp.Location = new System.Drawing.Point(26, 121);
            this.infoHelp.Multiline = true;
            this.infoHelp.Name = "infoHelp";
            this.infoHelp.Size = new System.Drawing.Size(380, 103);
            this.infoHelp.TabIndex = 12;
            // 
            // infoFile
            // 
            editorButton2.Text = "选择";
            this.infoFile.ButtonsRight.Add(editorButton2);
            this.infoFile.Location = new System.Drawing.Point(85, 61);
            this.infoFile.Name = "infoFile";
            this.infoFile.Size = new System.Drawing.Size(321, 23);
            this.infoFile.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "文件";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.optXls);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.optTxt);
            this.panel1.Controls.Add(this.infoFile);
            this.panel1.Controls.Add(this.infoHelp);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(431, 239);
            this.panel1.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 15;
            this.label1.Text = "文件格式";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(334, 250);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(253, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmCustomerImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 287);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomerImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户导入";
            ((System.ComponentModel.ISupportInitialize)(this.infoFile)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton optXls;
        private System.Windows.Forms.RadioButton optTxt;
        private System.Windows.Forms.TextBox infoHelp;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOK;
    }
}
