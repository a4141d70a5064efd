namespace Galaxy.Client.TELLERA
{
    partial class frmTELLERAPrintHelper
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pbar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPrinter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlFmt;
        private System.Windows.Forms.RadioButton optFmtYT;
        private System.Windows.Forms.RadioButton optFmtTELLERA;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton optFmtTELLERA_rm;
        private System.Windows.Forms.RadioButton optFmtSF;
        private System.Windows.Forms.RadioButton optFmtYT_rm;
        private System.Windows.Forms.RadioButton optFmtSF_rm;
        private System.Windows.Forms.RadioButton optTest;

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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.pbar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.infoPrinter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.optFmtTELLERA = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.optFmtYT = new System.Windows.Forms.RadioButton();
            this.pnlFmt = new System.Windows.Forms.Panel();
            this.optTest = new System.Windows.Forms.RadioButton();
            this.optFmtSF_rm = new System.Windows.Forms.RadioButton();
            this.optFmtYT_rm = new System.Windows.Forms.RadioButton();
            this.optFmtSF = new System.Windows.Forms.RadioButton();
            this.optFmtTELLERA_rm = new System.Windows.Forms.RadioButton();
            this.pnlmiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPrinter)).BeginInit();
            this.pnlFmt.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlmiddle
            // 
            this.pnlmiddle.Controls.Add(this.pnlFmt);
            this.pnlmiddle.Controls.Add(this.label3);
            this.pnlmiddle.Controls.Add(this.pbar);
            this.pnlmiddle.Controls.Add(this.label2);
            this.pnlmiddle.Controls.Add(this.infoPrinter);
            this.pnlmiddle.Location = new System.Drawing.Point(0, 42);
            this.pnlmiddle.Size = new System.Drawing.Size(444, 178);
            this.pnlmiddle.Controls.SetChildIndex(this.infoPrinter, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.label2, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.pbar, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.label3, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.pnlFmt, 0);
            // 
            // pnltop
            // 
            this.pnltop.Size = new System.Drawing.Size(444, 42);
            // 
            // pnlbottom
            // 
            this.pnlbottom.Location = new System.Drawing.Point(0, 220);
            this.pnlbottom.Size = new System.Drawing.Size(444, 34);
            // 
            // pbar
            // 
            this.pbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbar.Location = new System.Drawing.Point(0, 161);
            this.pbar.Name = "pbar";
            this.pbar.Size = new System.Drawing.Size(444, 15);
            this.pbar.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Blocks;
            this.pbar.TabIndex = 11;
            this.pbar.Text = "[Formatted]";
            // 
            // infoPrinter
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColorDisabled2 = System.Drawing.Color.White;
            this.infoPrinter.Appearance = appearance2;
            this.infoPrinter.BackColor = System.Drawing.Color.White;
            editorButton3.Text = "...";
            this.infoPrinter.ButtonsRight.Add(editorButton3);
            this.infoPrinter.Location = new System.Drawing.Point(72, 100);
            this.infoPrinter.Name = "infoPrinter";
            this.infoPrinter.ReadOnly = true;
            this.infoPrinter.Size = new System.Drawing.Size(347, 23);
            this.infoPrinter.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 14);
            this.label2.TabIndex = 13;
            this.label2.Text = "打印机";
            // 
            // optFmtTELLERA
            // 
            this.optFmtTELLERA.Checked = true;
            this.optFmtTELLERA.Location = new System.Drawing.Point(15, 2);
            this.optFmtTELLERA.Name = "optFmtTELLERA";
            this.optFmtTELLERA.Size = new System.Drawing.Size(73, 19);
            this.optFmtTELLERA.TabIndex = 1;
            this.optFmtTELLERA.TabStop = true;
            this.optFmtTELLERA.Text = "TELLERA";
            this.optFmtTELLERA.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 34;
            this.label3.Text = "快递类型";
            // 
            // optFmtYT
            // 
            this.optFmtYT.Location = new System.Drawing.Point(15, 27);
            this.optFmtYT.Name = "optFmtYT";
            this.optFmtYT.Size = new System.Drawing.Size(73, 19);
            this.optFmtYT.TabIndex = 3;
            this.optFmtYT.Text = "圆通";
            this.optFmtYT.UseVisualStyleBackColor = true;
            // 
            // pnlFmt
            // 
            this.pnlFmt.Controls.Add(this.optTest);
            this.pnlFmt.Controls.Add(this.optFmtSF_rm);
            this.pnlFmt.Controls.Add(this.optFmtYT_rm);
            this.pnlFmt.Controls.Add(this.optFmtSF);
            this.pnlFmt.Controls.Add(this.optFmtTELLERA_rm);
            this.pnlFmt.Controls.Add(this.optFmtYT);
            this.pnlFmt.Controls.Add(this.optFmtTELLERA);
            this.pnlFmt.Location = new System.Drawing.Point(72, 17);
            this.pnlFmt.Name = "pnlFmt";
            this.pnlFmt.Size = new System.Drawing.Size(355, 77);
            this.pnlFmt.TabIndex = 35;
            // 
            // optTest
            // 
            this.optTest.Location = new System.Drawing.Point(274, 52);
            this.optTest.Name = "optTest";
            this.optTest.Size = new System.Drawing.Size(73, 19);
            this.optTest.TabIndex = 9;
            this.optTest.Text = "条码测试";
            this.optTest.UseVisualStyleBackColor = true;
            this.optTest.Visible = false;
            // 
            // optFmtSF_rm
            // 
            this.optFmtSF_rm.Location = new System.Drawing.Point(101, 52);
            this.optFmtSF_rm.Name = "optFmtSF_rm";
            this.optFmtSF_rm.Size = new System.Drawing.Size(73, 19);
            this.optFmtSF_rm.TabIndex = 8;
            this.optFmtSF_rm.Text = "顺丰热敏";
            this.optFmtSF_rm.UseVisualStyleBackColor = true;
            // 
            // optFmtYT_rm
            // 
            this.optFmtYT_rm.Location = new System.Drawing.Point(101, 27);
            this.optFmtYT_rm.Name = "optFmtYT_rm";
            this.optFmtYT_rm.Size = new System.Drawing.Size(73, 19);
            this.optFmtYT_rm.TabIndex = 7;
            this.optFmtYT_rm.Text = "圆通热敏";
            this.optFmtYT_rm.UseVisualStyleBackColor = true;
            // 
            // optFmtSF
            // 
            this.optFmtSF.Location = new System.Drawing.Point(15, 52);
            this.optFmtSF.Name = "optFmtSF";
            this.optFmtSF.Size = new System.Drawing.Size(73, 19);
            this.optFmtSF.TabIndex = 6;
            this.optFmtSF.Text = "顺丰";
            this.optFmtSF.UseVisualStyleBackColor = true;
            // 
            // optFmtTELLERA_rm
            // 
            this.optFmtTELLERA_rm.Location = new System.Drawing.Point(101, 2);
            this.optFmtTELLERA_rm.Name = "optFmtTELLERA_rm";
            this.optFmtTELLERA_rm.Size = new System.Drawing.Size(73, 19);
            this.optFmtTELLERA_rm.TabIndex = 5;
            this.optFmtTELLERA_rm.Text = "EMS热敏";
            this.optFmtTELLERA_rm.UseVisualStyleBackColor = true;
            // 
            // frmTELLERAPrintHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 254);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmTELLERAPrintHelper";
            this.Text = "快递单打印选项";
            this.pnlmiddle.ResumeLayout(false);
            this.pnlmiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPrinter)).EndInit();
            this.pnlFmt.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
