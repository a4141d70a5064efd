namespace Galaxy.Client.FreeCCC.ResearchTesting
{
    partial class frmAudit_File
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Windows.Forms.Label label50;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFile;
        private System.Windows.Forms.Label label1;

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
            this.label50 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFile)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoFile);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label50);
            this.panel1.Size = new System.Drawing.Size(484, 180);
            this.panel1.Controls.SetChildIndex(this.label50, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.infoFile, 0);
            // 
            // label50
            // 
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(10, 24);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(85, 18);
            this.label50.TabIndex = 556;
            this.label50.Tag = "";
            this.label50.Text = "备    注";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(101, 23);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.infoRemark.Size = new System.Drawing.Size(369, 63);
            this.infoRemark.TabIndex = 557;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 18);
            this.label1.TabIndex = 556;
            this.label1.Tag = "";
            this.label1.Text = "报告文件";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFile
            // 
            this.infoFile.Location = new System.Drawing.Point(101, 107);
            this.infoFile.Name = "infoFile";
            this.infoFile.Size = new System.Drawing.Size(369, 21);
            this.infoFile.TabIndex = 558;
            // 
            // frmAudit_File
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 212);
            this.Name = "frmAudit_File";
            this.Text = "用户确认";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
