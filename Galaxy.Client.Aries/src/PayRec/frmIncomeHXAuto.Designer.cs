namespace Galaxy.Client.Aries.PayRec
{
    partial class frmIncomeHXAuto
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
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.lb_in_CompanyID = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoFDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label21 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFDate)).BeginInit();
            this.SuspendLayout();
            // 
            // txtInfo
            // 
            this.txtInfo.Location = new System.Drawing.Point(15, 112);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Size = new System.Drawing.Size(455, 173);
            this.txtInfo.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(348, 291);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "自动核销";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lb_in_CompanyID
            // 
            this.lb_in_CompanyID.ForeColor = System.Drawing.Color.Black;
            this.lb_in_CompanyID.Location = new System.Drawing.Point(10, 14);
            this.lb_in_CompanyID.Name = "lb_in_CompanyID";
            this.lb_in_CompanyID.Size = new System.Drawing.Size(81, 15);
            this.lb_in_CompanyID.TabIndex = 260;
            this.lb_in_CompanyID.Text = "所属公司";
            this.lb_in_CompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCompany.Location = new System.Drawing.Point(97, 11);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(357, 22);
            this.infoCompany.TabIndex = 338;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(-1, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 19);
            this.label3.TabIndex = 343;
            this.label3.Text = "财务日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFDate
            // 
            this.infoFDate.Location = new System.Drawing.Point(97, 39);
            this.infoFDate.Name = "infoFDate";
            this.infoFDate.Nullable = false;
            this.infoFDate.Size = new System.Drawing.Size(145, 22);
            this.infoFDate.TabIndex = 342;
            // 
            // label21
            // 
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Location = new System.Drawing.Point(26, 68);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(444, 32);
            this.label21.TabIndex = 344;
            this.label21.Text = "* 默认=当前日期, 如果当前日期是月头, 还在做上月的账, 请设置为上月最后一日. 比如当日是2.5,还在核销上月的来款单, 请设置为1.31";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmIncomeHXAuto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 328);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.infoFDate);
            this.Controls.Add(this.infoCompany);
            this.Controls.Add(this.lb_in_CompanyID);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtInfo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIncomeHXAuto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "来款单自动核销";
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtInfo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lb_in_CompanyID;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoFDate;
        private System.Windows.Forms.Label label21;
    }
}
