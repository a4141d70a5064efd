/*
 * Runs a three-page wizard that works out enterprise income tax on a foreign contract payment. The
 * first page asks whether a bilateral treaty applies, the second collects amount, currency and
 * exchange rate, and the third holds the picture box handed to the base wizard. OnNextPage checks
 * the page being left. On leaving the second page it converts the amount by the rate, taxes it at
 * 5% or 10% depending on the first page's choice, passes the filled TaxCalculation to frmResult
 * and closes the form.
 */
namespace Galaxy.Client.TaxService.ExchangePayment
{
    using Galaxy.Client.Environment;
    using Galaxy.Client.Environment.Common;
    using Galaxy.Client.Environment.ControlExtend;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTabControl;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    public class frmProfit : frmWizardFormBase
    {
        private IContainer components;
        protected UltraTabControl tabMain;
        protected UltraTabPageControl ultraTabPageControl3;
        private PictureBox picOK;
        protected UltraTabPageControl ultraTabPageControl1;
        protected UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl2;
        private RadioButton rb_Bilateral;
        private RadioButton rb_NoBilateral;
        private UltraNumericEditor infoAmount;
        private UltraNumericEditor infoRate;
        private UltraComboEditor infoCurrency;
        private UltraLabel label24;
        private UltraLabel label23;
        private UltraLabel label22;

        public frmProfit()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, since tabMain and picOK are still null before it
            // runs.
            base.InitForm(this.tabMain, this.picOK);
            ultComboEditorHelper.EXFromArray(this.infoCurrency, new string[] { "人民币", "美元" }, 0);
            ultNumericEdtiorHelper.EXToDouble(this.infoAmount);
            ultNumericEdtiorHelper.EXToDouble(this.infoRate);
            // Rate starts at 1 so an amount already in the first listed currency needs no
            // conversion.
            this.infoRate.Value = 1;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here it stays null and only the
            // base disposal runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds controls while layout is suspended and resumes it at the end. The first and third
        /// pages and the shared page start off-screen at -10000 until the tab control shows them.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            UltraTab tab = new UltraTab();
            UltraTab tab2 = new UltraTab();
            UltraTab tab3 = new UltraTab();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.rb_Bilateral = new RadioButton();
            this.rb_NoBilateral = new RadioButton();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.infoAmount = new UltraNumericEditor();
            this.infoRate = new UltraNumericEditor();
            this.infoCurrency = new UltraComboEditor();
            this.label24 = new UltraLabel();
            this.label23 = new UltraLabel();
            this.label22 = new UltraLabel();
            this.ultraTabPageControl3 = new UltraTabPageControl();
            this.picOK = new PictureBox();
            this.tabMain = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.infoAmount.BeginInit();
            this.infoRate.BeginInit();
            this.infoCurrency.BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((ISupportInitialize)this.picOK).BeginInit();
            this.tabMain.BeginInit();
            this.tabMain.SuspendLayout();
            base.SuspendLayout();
            this.ultraTabPageControl1.Controls.Add(this.rb_Bilateral);
            this.ultraTabPageControl1.Controls.Add(this.rb_NoBilateral);
            this.ultraTabPageControl1.Location = new Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new Size(0x1e4, 0x12e);
            this.rb_Bilateral.AutoSize = true;
            this.rb_Bilateral.Font = new Font("宋体", 22f);
            this.rb_Bilateral.Location = new Point(0x57, 0xad);
            this.rb_Bilateral.Name = "rb_Bilateral";
            this.rb_Bilateral.Size = new Size(0x14b, 0x22);
            this.rb_Bilateral.TabIndex = 0x91;
            this.rb_Bilateral.TabStop = true;
            this.rb_Bilateral.Text = "有双边协定，税收减免";
            this.rb_Bilateral.UseVisualStyleBackColor = true;
            this.rb_NoBilateral.AutoSize = true;
            this.rb_NoBilateral.Font = new Font("宋体", 22f);
            this.rb_NoBilateral.Location = new Point(0x57, 0x70);
            this.rb_NoBilateral.Name = "rb_NoBilateral";
            this.rb_NoBilateral.Size = new Size(0xb5, 0x22);
            this.rb_NoBilateral.TabIndex = 0x92;
            this.rb_NoBilateral.TabStop = true;
            this.rb_NoBilateral.Text = "无双边协定";
            this.rb_NoBilateral.UseVisualStyleBackColor = true;
            this.ultraTabPageControl2.Controls.Add(this.infoAmount);
            this.ultraTabPageControl2.Controls.Add(this.infoRate);
            this.ultraTabPageControl2.Controls.Add(this.infoCurrency);
            this.ultraTabPageControl2.Controls.Add(this.label24);
            this.ultraTabPageControl2.Controls.Add(this.label23);
            this.ultraTabPageControl2.Controls.Add(this.label22);
            this.ultraTabPageControl2.Location = new Point(0, 0);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new Size(0x1e4, 0x12e);
            this.infoAmount.Location = new Point(0xc4, 0x70);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Size = new Size(0x90, 0x15);
            this.infoAmount.TabIndex = 0x94;
            this.infoRate.Location = new Point(0xc4, 0xbc);
            this.infoRate.Name = "infoRate";
            this.infoRate.Size = new Size(0x90, 0x15);
            this.infoRate.TabIndex = 0x93;
            this.infoRate.Value = 1;
            this.infoCurrency.Location = new Point(0xc4, 0x95);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new Size(0x90, 0x15);
            this.infoCurrency.TabIndex = 0x92;
            appearance1.TextHAlignAsString = "Right";
            this.label24.Appearance = appearance1;
            this.label24.Location = new Point(0x66, 0x74);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x58, 20);
            this.label24.TabIndex = 0x91;
            this.label24.Tag = "";
            this.label24.Text = "合同金额";
            appearance2.TextHAlignAsString = "Right";
            this.label23.Appearance = appearance2;
            this.label23.Location = new Point(0x73, 0xc0);
            this.label23.Name = "label23";
            this.label23.Size = new Size(0x4b, 20);
            this.label23.TabIndex = 0x90;
            this.label23.Tag = "";
            this.label23.Text = "当期汇率";
            appearance3.TextHAlignAsString = "Right";
            this.label22.Appearance = appearance3;
            this.label22.Location = new Point(0x66, 0x99);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x58, 20);
            this.label22.TabIndex = 0x8f;
            this.label22.Tag = "";
            this.label22.Text = "货币";
            this.ultraTabPageControl3.Controls.Add(this.picOK);
            this.ultraTabPageControl3.Location = new Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new Size(0x1e4, 0x12e);
            this.picOK.Dock = DockStyle.Fill;
            this.picOK.Location = new Point(0, 0);
            this.picOK.Name = "picOK";
            this.picOK.Size = new Size(0x1e4, 0x12e);
            this.picOK.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picOK.TabIndex = 11;
            this.picOK.TabStop = false;
            this.tabMain.Controls.Add(this.ultraTabPageControl3);
            this.tabMain.Controls.Add(this.ultraTabPageControl1);
            this.tabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabMain.Controls.Add(this.ultraTabPageControl2);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Location = new Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabMain.Size = new Size(0x1e4, 0x12e);
            this.tabMain.Style = UltraTabControlStyle.Wizard;
            this.tabMain.TabIndex = 0x92;
            tab.TabPage = this.ultraTabPageControl1;
            tab.Text = "tab1";
            tab2.TabPage = this.ultraTabPageControl2;
            tab2.Text = "tab2";
            tab3.TabPage = this.ultraTabPageControl3;
            tab3.Text = "tab3";
            this.tabMain.Tabs.AddRange(new UltraTab[] { tab, tab2, tab3 });
            this.ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new Size(0x1e4, 0x12e);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1e4, 0x16a);
            base.Controls.Add(this.tabMain);
            base.Name = "frmProfit";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "利润分配";
            base.Controls.SetChildIndex(this.tabMain, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.infoAmount.EndInit();
            this.infoRate.EndInit();
            this.infoCurrency.EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((ISupportInitialize)this.picOK).EndInit();
            this.tabMain.EndInit();
            this.tabMain.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Wizard step handler: tab 0 requires a treaty choice, tab 1 computes the tax and opens
        /// the result view; any other tab leaves isContinue false.
        /// </summary>
        protected override void OnNextPage(int nTabIndex, ref bool isContinue)
        {
            // Reset first, so any tab index other than 0 or 1 leaves the wizard where it is.
            isContinue = false;
            if (nTabIndex == 0)
            {
                // Neither radio button checked means no tax rate can be chosen later, so the user
                // stays on this page.
                if (!this.rb_Bilateral.Checked && !this.rb_NoBilateral.Checked)
                {
                    ApplicationManagement.ReportInformation(this, "请选择类型！");
                    isContinue = false;
                }
                else
                {
                    isContinue = true;
                }
            }
            else if (nTabIndex == 1)
            {
                try
                {
                    // Empty amount or rate is checked before parsing; a failure here, or a parse
                    // failure below, lands in the catch and keeps the wizard on this page.
                    ultNumericEdtiorHelper.EXCheckEmpty(this.infoAmount, "请输入合同金额！", false);
                    ultNumericEdtiorHelper.EXCheckEmpty(this.infoRate, "请输入汇率！", false);
                    TaxCalculation item = new TaxCalculation();
                    // A null Value makes ToString throw, and non-numeric text makes Parse throw;
                    // both reach the catch below.
                    item.Amount = decimal.Parse(this.infoAmount.Value.ToString());
                    // The currency text travels to the result view, but the tax figures below use
                    // only the amount and the rate.
                    item.Currency = this.infoCurrency.Value.ToString();
                    item.ExchangeRate = decimal.Parse(this.infoRate.Value.ToString());
                    // Defaults to the 10% no-treaty rate; only a checked treaty option lowers it
                    // to 5%.
                    decimal num = 0.1M;
                    if (this.rb_Bilateral.Checked)
                    {
                        num = 0.05M;
                    }
                    Tax tax = new Tax();
                    tax.TaxCategory = "企业所得税";
                    // Stored as a percentage, so 0.05 becomes 5 and the result line shows "5%".
                    tax.TaxRate = num * 100M;
                    tax.ChengDan = "境外";
                    // Tax is computed on the amount converted by the entered rate, e.g. 10000 ×
                    // 6.5 × 0.05 = 3250 with a treaty, 6500 without.
                    tax.TaxAmount = ((item.Amount * item.ExchangeRate) * num);
                    item.Taxs.Add(tax);
                    item.Formulas.Add("应纳企业所得税=合同金额×企业所得税税率");
                    // "0.##" drops trailing zeros, so 3250.00 prints as 3250, while the exchange
                    // rate is printed unformatted.
                    item.Results.Add(string.Format("应纳企业所得税={0}×{1}×{2}%={3}", new object[] { item.Amount.ToString("0.##"), item.ExchangeRate, tax.TaxRate.ToString("0.##"), tax.TaxAmount.ToString("0.##") }));
                    // This line prints the contract amount converted by the entered exchange
                    // rate.
                    item.Results.Add(string.Format("本次出证金额(含税)(人民币)={0}", (item.Amount * item.ExchangeRate).ToString("0.##")));
                    // The result view is opened before this form closes, so the calculation object
                    // is handed over first.
                    frmResult.OpenForm(item);
                    base.Close();
                }
                catch (Exception exception)
                {
                    // Returning here skips the final assignment, so isContinue stays false after
                    // an error.
                    ApplicationManagement.ReportError(this, exception.Message);
                    isContinue = false;
                    return;
                }
                // Reached only after the result view was opened and the form closed without an
                // exception.
                isContinue = true;
            }
        }
    }
}
