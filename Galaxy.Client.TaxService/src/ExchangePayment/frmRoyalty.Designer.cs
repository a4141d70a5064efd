namespace Galaxy.Client.TaxService.ExchangePayment
{
    partial class frmRoyalty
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.tabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.picOK = new System.Windows.Forms.PictureBox();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label24 = new Infragistics.Win.Misc.UltraLabel();
            this.label23 = new Infragistics.Win.Misc.UltraLabel();
            this.label22 = new Infragistics.Win.Misc.UltraLabel();
            this.rb_NoBilateral = new System.Windows.Forms.RadioButton();
            this.rb_Bilateral1 = new System.Windows.Forms.RadioButton();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.rb_ExcludingTax = new System.Windows.Forms.RadioButton();
            this.rb_IncludingTax = new System.Windows.Forms.RadioButton();
            this.rb_IncludingIncomeOnly = new System.Windows.Forms.RadioButton();
            this.rb_ExcludingAddedValueOnly = new System.Windows.Forms.RadioButton();
            this.rb_Bilateral3 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.ultraTabPageControl3);
            this.tabMain.Controls.Add(this.ultraTabPageControl1);
            this.tabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabMain.Controls.Add(this.ultraTabPageControl2);
            this.tabMain.Controls.Add(this.ultraTabPageControl4);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabMain.Size = new System.Drawing.Size(484, 302);
            this.tabMain.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabMain.TabIndex = 147;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "tab4";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "tab3";
            this.tabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab4,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.picOK);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(484, 302);
            // 
            // picOK
            // 
            this.picOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picOK.Location = new System.Drawing.Point(0, 0);
            this.picOK.Name = "picOK";
            this.picOK.Size = new System.Drawing.Size(484, 302);
            this.picOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picOK.TabIndex = 11;
            this.picOK.TabStop = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.rb_Bilateral3);
            this.ultraTabPageControl1.Controls.Add(this.rb_Bilateral1);
            this.ultraTabPageControl1.Controls.Add(this.rb_NoBilateral);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(484, 302);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(484, 302);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.infoAmount);
            this.ultraTabPageControl2.Controls.Add(this.infoRate);
            this.ultraTabPageControl2.Controls.Add(this.infoCurrency);
            this.ultraTabPageControl2.Controls.Add(this.label24);
            this.ultraTabPageControl2.Controls.Add(this.label23);
            this.ultraTabPageControl2.Controls.Add(this.label22);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(484, 302);
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(196, 112);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Size = new System.Drawing.Size(144, 21);
            this.infoAmount.TabIndex = 148;
            // 
            // infoRate
            // 
            this.infoRate.Location = new System.Drawing.Point(196, 188);
            this.infoRate.Name = "infoRate";
            this.infoRate.Size = new System.Drawing.Size(144, 21);
            this.infoRate.TabIndex = 147;
            this.infoRate.Value = 1;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(196, 149);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(144, 21);
            this.infoCurrency.TabIndex = 146;
            // 
            // label24
            // 
            appearance1.TextHAlignAsString = "Right";
            this.label24.Appearance = appearance1;
            this.label24.Location = new System.Drawing.Point(102, 116);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(88, 20);
            this.label24.TabIndex = 145;
            this.label24.Tag = "";
            this.label24.Text = "合同金额";
            // 
            // label23
            // 
            appearance2.TextHAlignAsString = "Right";
            this.label23.Appearance = appearance2;
            this.label23.Location = new System.Drawing.Point(115, 192);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(75, 20);
            this.label23.TabIndex = 144;
            this.label23.Tag = "";
            this.label23.Text = "当期汇率";
            // 
            // label22
            // 
            appearance3.TextHAlignAsString = "Right";
            this.label22.Appearance = appearance3;
            this.label22.Location = new System.Drawing.Point(102, 153);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(88, 20);
            this.label22.TabIndex = 143;
            this.label22.Tag = "";
            this.label22.Text = "货币";
            // 
            // rb_NoBilateral
            // 
            this.rb_NoBilateral.AutoSize = true;
            this.rb_NoBilateral.Font = new System.Drawing.Font("宋体", 22F);
            this.rb_NoBilateral.Location = new System.Drawing.Point(49, 72);
            this.rb_NoBilateral.Name = "rb_NoBilateral";
            this.rb_NoBilateral.Size = new System.Drawing.Size(181, 34);
            this.rb_NoBilateral.TabIndex = 146;
            this.rb_NoBilateral.TabStop = true;
            this.rb_NoBilateral.Text = "无双边协定";
            this.rb_NoBilateral.UseVisualStyleBackColor = true;
            // 
            // rb_Bilateral1
            // 
            this.rb_Bilateral1.AutoSize = true;
            this.rb_Bilateral1.Font = new System.Drawing.Font("宋体", 22F);
            this.rb_Bilateral1.Location = new System.Drawing.Point(49, 133);
            this.rb_Bilateral1.Name = "rb_Bilateral1";
            this.rb_Bilateral1.Size = new System.Drawing.Size(391, 34);
            this.rb_Bilateral1.TabIndex = 145;
            this.rb_Bilateral1.TabStop = true;
            this.rb_Bilateral1.Text = "有双边协定，所得税减免1%";
            this.rb_Bilateral1.UseVisualStyleBackColor = true;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.rb_ExcludingAddedValueOnly);
            this.ultraTabPageControl4.Controls.Add(this.rb_IncludingIncomeOnly);
            this.ultraTabPageControl4.Controls.Add(this.rb_ExcludingTax);
            this.ultraTabPageControl4.Controls.Add(this.rb_IncludingTax);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(484, 302);
            // 
            // rb_ExcludingTax
            // 
            this.rb_ExcludingTax.AutoSize = true;
            this.rb_ExcludingTax.Font = new System.Drawing.Font("宋体", 22F);
            this.rb_ExcludingTax.Location = new System.Drawing.Point(91, 117);
            this.rb_ExcludingTax.Name = "rb_ExcludingTax";
            this.rb_ExcludingTax.Size = new System.Drawing.Size(151, 34);
            this.rb_ExcludingTax.TabIndex = 147;
            this.rb_ExcludingTax.TabStop = true;
            this.rb_ExcludingTax.Text = "不含税价";
            this.rb_ExcludingTax.UseVisualStyleBackColor = true;
            // 
            // rb_IncludingTax
            // 
            this.rb_IncludingTax.AutoSize = true;
            this.rb_IncludingTax.Font = new System.Drawing.Font("宋体", 22F);
            this.rb_IncludingTax.Location = new System.Drawing.Point(91, 56);
            this.rb_IncludingTax.Name = "rb_IncludingTax";
            this.rb_IncludingTax.Size = new System.Drawing.Size(121, 34);
            this.rb_IncludingTax.TabIndex = 148;
            this.rb_IncludingTax.TabStop = true;
            this.rb_IncludingTax.Text = "含税价";
            this.rb_IncludingTax.UseVisualStyleBackColor = true;
            // 
            // rb_IncludingIncomeOnly
            // 
            this.rb_IncludingIncomeOnly.AutoSize = true;
            this.rb_IncludingIncomeOnly.Font = new System.Drawing.Font("宋体", 22F);
            this.rb_IncludingIncomeOnly.Location = new System.Drawing.Point(91, 171);
            this.rb_IncludingIncomeOnly.Name = "rb_IncludingIncomeOnly";
            this.rb_IncludingIncomeOnly.Size = new System.Drawing.Size(181, 34);
            this.rb_IncludingIncomeOnly.TabIndex = 148;
            this.rb_IncludingIncomeOnly.TabStop = true;
            this.rb_IncludingIncomeOnly.Text = "仅含所得税";
            this.rb_IncludingIncomeOnly.UseVisualStyleBackColor = true;
            // 
            // rb_ExcludingAddedValueOnly
            // 
            this.rb_ExcludingAddedValueOnly.AutoSize = true;
            this.rb_ExcludingAddedValueOnly.Font = new System.Drawing.Font("宋体", 22F);
            this.rb_ExcludingAddedValueOnly.Location = new System.Drawing.Point(91, 232);
            this.rb_ExcludingAddedValueOnly.Name = "rb_ExcludingAddedValueOnly";
            this.rb_ExcludingAddedValueOnly.Size = new System.Drawing.Size(211, 34);
            this.rb_ExcludingAddedValueOnly.TabIndex = 147;
            this.rb_ExcludingAddedValueOnly.TabStop = true;
            this.rb_ExcludingAddedValueOnly.Text = "仅不含增值税";
            this.rb_ExcludingAddedValueOnly.UseVisualStyleBackColor = true;
            // 
            // rb_Bilateral3
            // 
            this.rb_Bilateral3.AutoSize = true;
            this.rb_Bilateral3.Font = new System.Drawing.Font("宋体", 22F);
            this.rb_Bilateral3.Location = new System.Drawing.Point(49, 192);
            this.rb_Bilateral3.Name = "rb_Bilateral3";
            this.rb_Bilateral3.Size = new System.Drawing.Size(391, 34);
            this.rb_Bilateral3.TabIndex = 145;
            this.rb_Bilateral3.TabStop = true;
            this.rb_Bilateral3.Text = "有双边协定，所得税减免3%";
            this.rb_Bilateral3.UseVisualStyleBackColor = true;
            // 
            // frmRoyalty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.Controls.Add(this.tabMain);
            this.Name = "frmRoyalty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "利润分配";
            this.Controls.SetChildIndex(this.tabMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            this.ResumeLayout(false);

        }

        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tabMain;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.PictureBox picOK;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.RadioButton rb_Bilateral1;
        private System.Windows.Forms.RadioButton rb_NoBilateral;
        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoRate;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
        private Infragistics.Win.Misc.UltraLabel label24;
        private Infragistics.Win.Misc.UltraLabel label23;
        private Infragistics.Win.Misc.UltraLabel label22;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.RadioButton rb_ExcludingAddedValueOnly;
        private System.Windows.Forms.RadioButton rb_IncludingIncomeOnly;
        private System.Windows.Forms.RadioButton rb_ExcludingTax;
        private System.Windows.Forms.RadioButton rb_IncludingTax;
        private System.Windows.Forms.RadioButton rb_Bilateral3;
    }
}
