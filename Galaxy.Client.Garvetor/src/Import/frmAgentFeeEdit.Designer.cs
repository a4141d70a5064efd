namespace Galaxy.Client.Garvetor.Import
{
    partial class frmAgentFeeEdit
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lab1 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_SettleRange = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBusinessCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cb_SettleRange);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cboBusinessCategory);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.ultCustomer);
            this.panel1.Controls.Add(this.lab1);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Size = new System.Drawing.Size(524, 205);
            this.panel1.Controls.SetChildIndex(this.label16, 0);
            this.panel1.Controls.SetChildIndex(this.label22, 0);
            this.panel1.Controls.SetChildIndex(this.lab1, 0);
            this.panel1.Controls.SetChildIndex(this.ultCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.cboBusinessCategory, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.cb_SettleRange, 0);
            // 
            // ultCustomer
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultCustomer.Appearance = appearance1;
            this.ultCustomer.BackColor = System.Drawing.Color.White;
            this.ultCustomer.Location = new System.Drawing.Point(129, 29);
            this.ultCustomer.Name = "ultCustomer";
            this.ultCustomer.ReadOnly = true;
            this.ultCustomer.Size = new System.Drawing.Size(300, 21);
            this.ultCustomer.TabIndex = 359;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Location = new System.Drawing.Point(71, 63);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(53, 12);
            this.lab1.TabIndex = 362;
            this.lab1.Text = "所属公司";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(95, 32);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 363;
            this.label22.Text = "客户";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(71, 96);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 364;
            this.label16.Text = "业务类型";
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCompany.Location = new System.Drawing.Point(129, 59);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(301, 21);
            this.infoCompany.TabIndex = 365;
            // 
            // cboBusinessCategory
            // 
            this.cboBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboBusinessCategory.Location = new System.Drawing.Point(129, 92);
            this.cboBusinessCategory.Name = "cboBusinessCategory";
            this.cboBusinessCategory.Size = new System.Drawing.Size(90, 21);
            this.cboBusinessCategory.TabIndex = 367;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(71, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 368;
            this.label1.Text = "结算范围";
            // 
            // cb_SettleRange
            // 
            this.cb_SettleRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_SettleRange.FormattingEnabled = true;
            this.cb_SettleRange.Items.AddRange(new object[] {
            "未开票的合同",
            "未结算过的合同"});
            this.cb_SettleRange.Location = new System.Drawing.Point(129, 126);
            this.cb_SettleRange.Name = "cb_SettleRange";
            this.cb_SettleRange.Size = new System.Drawing.Size(121, 20);
            this.cb_SettleRange.TabIndex = 369;
            // 
            // frmAgentFeeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 237);
            this.Name = "frmAgentFeeEdit";
            this.Text = "进口代理费结算";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBusinessCategory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultCustomer;
        private System.Windows.Forms.Label lab1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label16;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboBusinessCategory;
        private System.Windows.Forms.ComboBox cb_SettleRange;
        private System.Windows.Forms.Label label1;
    }
}
