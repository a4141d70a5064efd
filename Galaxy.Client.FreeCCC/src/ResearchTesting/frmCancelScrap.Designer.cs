namespace Galaxy.Client.FreeCCC.ResearchTesting
{
    partial class frmCancelScrap
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label50 = new System.Windows.Forms.Label();
            this.infoRecordStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoScrapDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoPickupForScrapDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecordStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoScrapDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPickupForScrapDT)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoScrapDT);
            this.panel1.Controls.Add(this.infoPickupForScrapDT);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label50);
            this.panel1.Controls.Add(this.infoRecordStatus);
            this.panel1.Size = new System.Drawing.Size(334, 180);
            this.panel1.Controls.SetChildIndex(this.infoRecordStatus, 0);
            this.panel1.Controls.SetChildIndex(this.label50, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoPickupForScrapDT, 0);
            this.panel1.Controls.SetChildIndex(this.infoScrapDT, 0);
            // 
            // label50
            // 
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(20, 97);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(85, 18);
            this.label50.TabIndex = 555;
            this.label50.Tag = "";
            this.label50.Text = "状态";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRecordStatus
            // 
            this.infoRecordStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoRecordStatus.Location = new System.Drawing.Point(111, 96);
            this.infoRecordStatus.Name = "infoRecordStatus";
            this.infoRecordStatus.Size = new System.Drawing.Size(172, 21);
            this.infoRecordStatus.TabIndex = 554;
            // 
            // infoScrapDT
            // 
            this.infoScrapDT.Location = new System.Drawing.Point(111, 57);
            this.infoScrapDT.Name = "infoScrapDT";
            this.infoScrapDT.Size = new System.Drawing.Size(172, 21);
            this.infoScrapDT.TabIndex = 557;
            // 
            // infoPickupForScrapDT
            // 
            this.infoPickupForScrapDT.Location = new System.Drawing.Point(111, 19);
            this.infoPickupForScrapDT.Name = "infoPickupForScrapDT";
            this.infoPickupForScrapDT.Size = new System.Drawing.Size(172, 21);
            this.infoPickupForScrapDT.TabIndex = 556;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(20, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 18);
            this.label1.TabIndex = 555;
            this.label1.Tag = "";
            this.label1.Text = "销毁提货时间";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(20, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 18);
            this.label2.TabIndex = 555;
            this.label2.Tag = "";
            this.label2.Text = "销毁时间";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmCancelScrap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 212);
            this.Name = "frmCancelScrap";
            this.Text = "销毁处理";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecordStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoScrapDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPickupForScrapDT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label50;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRecordStatus;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoScrapDT;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoPickupForScrapDT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
