namespace Galaxy.Client.Garvetor.Base
{
    partial class frmCDProxyEdit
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoStartNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.infoCount);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoStartNumber);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoUser);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Size = new System.Drawing.Size(507, 215);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label9, 0);
            this.panel1.Controls.SetChildIndex(this.infoUser, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.infoStartNumber, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoCount, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(19, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 15);
            this.label4.TabIndex = 52;
            this.label4.Text = " 所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(18, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 15);
            this.label9.TabIndex = 92;
            this.label9.Text = "备注";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoRemark.Appearance = appearance1;
            this.infoRemark.BackColor = System.Drawing.Color.White;
            this.infoRemark.Location = new System.Drawing.Point(90, 106);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(301, 21);
            this.infoRemark.TabIndex = 93;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(19, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 15);
            this.label6.TabIndex = 94;
            this.label6.Text = "领用人";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUser
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.infoUser.Appearance = appearance2;
            this.infoUser.BackColor = System.Drawing.Color.White;
            this.infoUser.Location = new System.Drawing.Point(91, 79);
            this.infoUser.Name = "infoUser";
            this.infoUser.ReadOnly = true;
            this.infoUser.Size = new System.Drawing.Size(120, 21);
            this.infoUser.TabIndex = 95;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(18, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 96;
            this.label1.Text = "起始编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoStartNumber
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.infoStartNumber.Appearance = appearance3;
            this.infoStartNumber.BackColor = System.Drawing.Color.White;
            this.infoStartNumber.Location = new System.Drawing.Point(90, 25);
            this.infoStartNumber.Multiline = true;
            this.infoStartNumber.Name = "infoStartNumber";
            this.infoStartNumber.Size = new System.Drawing.Size(121, 21);
            this.infoStartNumber.TabIndex = 97;
            // 
            // infoCount
            // 
            this.infoCount.Location = new System.Drawing.Point(291, 25);
            this.infoCount.Name = "infoCount";
            this.infoCount.PromptChar = ' ';
            this.infoCount.Size = new System.Drawing.Size(100, 21);
            this.infoCount.TabIndex = 98;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(217, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 15);
            this.label2.TabIndex = 96;
            this.label2.Text = "张数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(90, 52);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(301, 21);
            this.infoCompany.TabIndex = 326;
            // 
            // frmCDProxyEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 247);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmCDProxyEdit";
            this.Text = "报关委托书录入";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoStartNumber;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUser;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
    }
}
