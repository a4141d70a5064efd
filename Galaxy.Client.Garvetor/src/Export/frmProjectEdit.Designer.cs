namespace Galaxy.Client.Garvetor.Export
{
    partial class frmProjectEdit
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.cboCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.ultCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlBusiness = new System.Windows.Forms.Panel();
            this.rdoBusiness7 = new System.Windows.Forms.RadioButton();
            this.rdoBusiness8 = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.ultAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.dtContract = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cboCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ds = new dsExport();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCustomer)).BeginInit();
            this.pnlBusiness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboCompany);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.ultCustomer);
            this.panel1.Controls.Add(this.pnlBusiness);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtRemark);
            this.panel1.Controls.Add(this.ultAmount);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.dtContract);
            this.panel1.Controls.Add(this.cboCurrency);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Size = new System.Drawing.Size(444, 263);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.cboCurrency, 0);
            this.panel1.Controls.SetChildIndex(this.dtContract, 0);
            this.panel1.Controls.SetChildIndex(this.label16, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.ultAmount, 0);
            this.panel1.Controls.SetChildIndex(this.txtRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label22, 0);
            this.panel1.Controls.SetChildIndex(this.pnlBusiness, 0);
            this.panel1.Controls.SetChildIndex(this.ultCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.label23, 0);
            this.panel1.Controls.SetChildIndex(this.cboCompany, 0);
            // 
            // cboCompany
            // 
            this.cboCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "1";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "2";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "3";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem4.DisplayText = "4";
            this.cboCompany.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.cboCompany.Location = new System.Drawing.Point(91, 8);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(300, 21);
            this.cboCompany.TabIndex = 379;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(20, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 23);
            this.label23.TabIndex = 378;
            this.label23.Text = "所属公司";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultCustomer
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultCustomer.Appearance = appearance1;
            this.ultCustomer.BackColor = System.Drawing.Color.White;
            this.ultCustomer.Location = new System.Drawing.Point(91, 37);
            this.ultCustomer.Name = "ultCustomer";
            this.ultCustomer.ReadOnly = true;
            this.ultCustomer.Size = new System.Drawing.Size(300, 21);
            this.ultCustomer.TabIndex = 363;
            // 
            // pnlBusiness
            // 
            this.pnlBusiness.Controls.Add(this.rdoBusiness7);
            this.pnlBusiness.Controls.Add(this.rdoBusiness8);
            this.pnlBusiness.Location = new System.Drawing.Point(91, 96);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(118, 24);
            this.pnlBusiness.TabIndex = 366;
            // 
            // rdoBusiness7
            // 
            this.rdoBusiness7.AutoSize = true;
            this.rdoBusiness7.Location = new System.Drawing.Point(3, 3);
            this.rdoBusiness7.Name = "rdoBusiness7";
            this.rdoBusiness7.Size = new System.Drawing.Size(49, 17);
            this.rdoBusiness7.TabIndex = 0;
            this.rdoBusiness7.Text = "代理";
            this.rdoBusiness7.UseVisualStyleBackColor = true;
            // 
            // rdoBusiness8
            // 
            this.rdoBusiness8.AutoSize = true;
            this.rdoBusiness8.Checked = true;
            this.rdoBusiness8.Location = new System.Drawing.Point(56, 3);
            this.rdoBusiness8.Name = "rdoBusiness8";
            this.rdoBusiness8.Size = new System.Drawing.Size(49, 17);
            this.rdoBusiness8.TabIndex = 1;
            this.rdoBusiness8.TabStop = true;
            this.rdoBusiness8.Text = "自营";
            this.rdoBusiness8.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(56, 41);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(31, 13);
            this.label22.TabIndex = 374;
            this.label22.Text = "客户";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(91, 127);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(300, 53);
            this.txtRemark.TabIndex = 368;
            // 
            // ultAmount
            // 
            this.ultAmount.Location = new System.Drawing.Point(273, 96);
            this.ultAmount.Name = "ultAmount";
            this.ultAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultAmount.PromptChar = ' ';
            this.ultAmount.Size = new System.Drawing.Size(118, 21);
            this.ultAmount.TabIndex = 367;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(32, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 369;
            this.label1.Text = "合同日期";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(56, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 373;
            this.label6.Text = "备注";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(32, 101);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 13);
            this.label16.TabIndex = 370;
            this.label16.Text = "业务类型";
            // 
            // dtContract
            // 
            this.dtContract.Location = new System.Drawing.Point(91, 67);
            this.dtContract.Name = "dtContract";
            this.dtContract.Size = new System.Drawing.Size(118, 21);
            this.dtContract.TabIndex = 364;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Location = new System.Drawing.Point(273, 67);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(118, 21);
            this.cboCurrency.TabIndex = 365;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(238, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 371;
            this.label5.Text = "金额";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(238, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 375;
            this.label4.Text = "货币";
            // 
            // ds
            // 
            this.ds.DataSetName = "dsExport";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.ExcludeSchema;
            // 
            // frmProjectEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 295);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmProjectEdit";
            this.Text = "编辑出口项目";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultCustomer)).EndInit();
            this.pnlBusiness.ResumeLayout(false);
            this.pnlBusiness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompany;
        private System.Windows.Forms.Label label23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultCustomer;
        private System.Windows.Forms.Panel pnlBusiness;
        private System.Windows.Forms.RadioButton rdoBusiness7;
        private System.Windows.Forms.RadioButton rdoBusiness8;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtRemark;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultAmount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label16;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtContract;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCurrency;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private dsExport ds;

    }
}
