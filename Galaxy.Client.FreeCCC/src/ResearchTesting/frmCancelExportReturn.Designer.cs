namespace Galaxy.Client.FreeCCC.ResearchTesting
{
    partial class frmCancelExportReturn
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
            this.infoExportDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.infoRecordStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoExportCustomNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label31 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.infoExportBLNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoExportCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoExportDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecordStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExportCustomNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExportBLNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExportCountry)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoExportCountry);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoExportBLNo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoExportCustomNo);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label50);
            this.panel1.Controls.Add(this.infoRecordStatus);
            this.panel1.Controls.Add(this.infoExportDT);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(334, 200);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoExportDT, 0);
            this.panel1.Controls.SetChildIndex(this.infoRecordStatus, 0);
            this.panel1.Controls.SetChildIndex(this.label50, 0);
            this.panel1.Controls.SetChildIndex(this.label31, 0);
            this.panel1.Controls.SetChildIndex(this.infoExportCustomNo, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoExportBLNo, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoExportCountry, 0);
            // 
            // infoExportDT
            // 
            this.infoExportDT.Location = new System.Drawing.Point(121, 21);
            this.infoExportDT.Name = "infoExportDT";
            this.infoExportDT.Size = new System.Drawing.Size(172, 21);
            this.infoExportDT.TabIndex = 558;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(30, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 18);
            this.label1.TabIndex = 557;
            this.label1.Tag = "";
            this.label1.Text = "出口时间";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label50
            // 
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(30, 130);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(85, 18);
            this.label50.TabIndex = 560;
            this.label50.Tag = "";
            this.label50.Text = "状态";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRecordStatus
            // 
            this.infoRecordStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoRecordStatus.Location = new System.Drawing.Point(121, 129);
            this.infoRecordStatus.Name = "infoRecordStatus";
            this.infoRecordStatus.Size = new System.Drawing.Size(172, 21);
            this.infoRecordStatus.TabIndex = 559;
            // 
            // infoExportCustomNo
            // 
            this.infoExportCustomNo.Location = new System.Drawing.Point(121, 48);
            this.infoExportCustomNo.Name = "infoExportCustomNo";
            this.infoExportCustomNo.Size = new System.Drawing.Size(172, 21);
            this.infoExportCustomNo.TabIndex = 561;
            // 
            // label31
            // 
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(4, 51);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(111, 16);
            this.label31.TabIndex = 562;
            this.label31.Tag = "";
            this.label31.Text = "出口海关编号";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(4, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 16);
            this.label2.TabIndex = 562;
            this.label2.Tag = "";
            this.label2.Text = "出口提运单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoExportBLNo
            // 
            this.infoExportBLNo.Location = new System.Drawing.Point(121, 75);
            this.infoExportBLNo.Name = "infoExportBLNo";
            this.infoExportBLNo.Size = new System.Drawing.Size(172, 21);
            this.infoExportBLNo.TabIndex = 561;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(4, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 16);
            this.label3.TabIndex = 562;
            this.label3.Tag = "";
            this.label3.Text = "出口目的国";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoExportCountry
            // 
            this.infoExportCountry.Location = new System.Drawing.Point(121, 102);
            this.infoExportCountry.Name = "infoExportCountry";
            this.infoExportCountry.Size = new System.Drawing.Size(172, 21);
            this.infoExportCountry.TabIndex = 561;
            // 
            // frmCancelExportReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 232);
            this.Name = "frmCancelExportReturn";
            this.Text = "出口退运";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoExportDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecordStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExportCustomNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExportBLNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExportCountry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoExportDT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label50;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRecordStatus;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoExportCustomNo;
        private System.Windows.Forms.Label label31;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoExportCountry;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoExportBLNo;
        private System.Windows.Forms.Label label2;
    }
}
