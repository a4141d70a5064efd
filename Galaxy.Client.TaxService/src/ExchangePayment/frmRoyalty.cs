/*
 * Works out the taxes owed on a contract amount through a four-tab wizard. The first tab picks an
 * income-tax rate. The second picks what the amount already includes. The third takes the amount,
 * currency and exchange rate. The fourth holds picOK. Leaving the third tab turns the amount into
 * a taxable base, derives each tax from it, and records formulas, result lines and Tax entries in
 * a TaxCalculation. That object is handed to frmResult and the form closes. The radio choices from
 * the first two tabs are read again only at that last step.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ControlExtend;

namespace Galaxy.Client.TaxService.ExchangePayment
{
    public partial class frmRoyalty : frmWizardFormBase
    {
        /// <summary>
        /// The tax work happens in OnNextPage, so the constructor only prepares the editors. The
        /// rate editor starts at 1, which leaves the amount unscaled unless the user changes it.
        /// </summary>
        public frmRoyalty()
        {
            InitializeComponent();
            InitForm(this.tabMain, this.picOK);
            // The selected currency text later becomes helper.Currency and appears in the final
            // issued-amount line.
            infoCurrency.EXFromArray(new string[] { "人民币", "美元" }, 0);
            infoAmount.EXToDouble();
            infoRate.EXToDouble();
            infoRate.Value = 1;
          
        }
        /// <summary>
        /// The indices 0, 1 and 2 match the radio groups and editors on the first three tabs added
        /// to tabMain, in that order.
        /// </summary>
        protected override void OnNextPage(int nTabIndex, ref bool isContinue)
        {
            // Starts blocked, so any index other than 0–2 never advances.
            isContinue = false;
            if (nTabIndex == 0)
            {
                if (!rb_Bilateral1.Checked && !rb_NoBilateral.Checked && !rb_Bilateral3.Checked)
                {
                    ApplicationManagement.ReportInformation(this, "请选择类型！");
                    isContinue = false;
                    return;
                }
                isContinue = true;
                return;
            }
            if (nTabIndex == 1)
            {
                if (!rb_IncludingTax.Checked && !rb_ExcludingTax.Checked && !rb_IncludingIncomeOnly.Checked && !rb_ExcludingAddedValueOnly.Checked)
                {
                    ApplicationManagement.ReportInformation(this, "请选择类型！");
                    isContinue = false;
                    return;
                }
                isContinue = true;
                return;
            }
            if (nTabIndex == 2)
            {
                // Any exception in this block is reported by message and keeps the wizard on this
                // page. That includes an empty-field check, a failing decimal.Parse on a null or
                // non-numeric value, and a division by a zero exchange rate.
                try
                {
                    infoAmount.EXCheckEmpty("请输入合同金额！", false);
                    infoRate.EXCheckEmpty("请输入汇率！", false);

                    TaxCalculation helper = new TaxCalculation();
                    helper.Amount = decimal.Parse(infoAmount.Value.ToString());
                    helper.Currency = infoCurrency.Value.ToString();
                    helper.ExchangeRate = decimal.Parse(infoRate.Value.ToString());
                    // Income-tax rate: 10% by default, 9% with rb_Bilateral1, 7% with
                    // rb_Bilateral3.
                    decimal dcSuijian = 0.10m;
                    if (rb_Bilateral1.Checked)
                    {
                        dcSuijian = 0.09m;
                    }
                    else if (rb_Bilateral3.Checked)
                    {
                        dcSuijian = 0.07m;
                    }

                    decimal addedValueTaxAddition = 0m;
                    // 0.0036 is the surcharge rate on the amount: 6% VAT × (3% + 2% + 0% + 1%). It
                    // is only folded into the base for these two choices.
                    if (rb_ExcludingTax.Checked || rb_IncludingIncomeOnly.Checked)
                    {
                        addedValueTaxAddition = 0.0036m;
                    }
                    decimal amountIncludingAddedTax = 0m;
                    decimal profitOrLossB = 0m;
                    decimal earningsValueAddedTax = 0m;
                    // Each branch converts the amount to the local currency (amount × rate) and
                    // derives one base. The same base is used for income tax and VAT. If no basis
                    // is checked the base stays 0, but the tab 1 check prevents that.
                    if (rb_IncludingTax.Checked)
                    {
                        amountIncludingAddedTax = (helper.Amount * helper.ExchangeRate) / 1.06m;
                        profitOrLossB = amountIncludingAddedTax;
                        helper.Formulas.Add("企业所得税应纳税所得额=合同金额/(1+增值税税率)");
                        helper.Results.Add(string.Format("企业所得税应纳税所得额={0}×{1}/(1+6%)={2}", helper.Amount.ToString("0.##"), helper.ExchangeRate, amountIncludingAddedTax.ToString("0.##")));
                        earningsValueAddedTax = amountIncludingAddedTax;
                        helper.Formulas.Add("增值税应纳税所得额=合同金额/(1+增值税税率)");
                        helper.Results.Add(string.Format("增值税应纳税所得额={0}×{1}/(1+6%)={2}", helper.Amount.ToString("0.##"), helper.ExchangeRate, earningsValueAddedTax.ToString("0.##")));
                    }
                    else if (rb_ExcludingTax.Checked)
                    {
                        // Grossed up so that the base, less income tax and surcharges, equals the
                        // converted amount. For example, 10000 at rate 1 and 10% gives 10000 /
                        // 0.8964 = 11155.73. Then 11155.73 − 1115.57 − 40.16 = 10000.
                        amountIncludingAddedTax = (helper.Amount * helper.ExchangeRate) / (1 - dcSuijian - addedValueTaxAddition);
                        profitOrLossB = amountIncludingAddedTax;
                        helper.Formulas.Add("附加税费征收率=增值税税率×(教育费附加+地方教育费附加+河道费+城建税税率)");
                        helper.Results.Add(string.Format("附加税费征收率=6%×(3%+2%+0%+1%)={0}%", 0.36));
                        helper.Formulas.Add("企业所得税应纳税所得额=合同金额/(1-企业所得税税率-附加税费征收率)");
                        helper.Results.Add(string.Format("企业所得税应纳税所得额={0}×{1}/(1-{2}%-0.36%)={3}",
                             helper.Amount.ToString("0.##"), helper.ExchangeRate, (dcSuijian * 100).ToString("0.##"), amountIncludingAddedTax.ToString("0.##")));
                        earningsValueAddedTax = amountIncludingAddedTax;
                        helper.Formulas.Add("增值税应纳税所得额=合同金额/(1-企业所得税税率-附加税费征收率)");
                        helper.Results.Add(string.Format("增值税应纳税所得额={0}×{1}/(1-{2}%-0.36%)={3}",
                          helper.Amount.ToString("0.##"), helper.ExchangeRate, (dcSuijian * 100).ToString("0.##"), earningsValueAddedTax.ToString("0.##")));
                    }
                    else if (rb_IncludingIncomeOnly.Checked)
                    {
                        // The same gross-up as the excluding-tax case, but only surcharges are
                        // added back. For example, 10000 / 0.9964 = 10036.13.
                        amountIncludingAddedTax = (helper.Amount * helper.ExchangeRate) / (1 - addedValueTaxAddition);
                        profitOrLossB = amountIncludingAddedTax;
                        helper.Formulas.Add("附加税费征收率=增值税税率×(教育费附加+地方教育费附加+河道费+城建税税率)");
                        helper.Results.Add(string.Format("附加税费征收率=6%×(3%+2%+0%+1%)={0}%", 0.36));
                        helper.Formulas.Add("企业所得税应纳税所得额=合同金额/1-附加税费征收率)");
                        helper.Results.Add(string.Format("企业所得税应纳税所得额={0}×{1}/(1-0.36%)={2}",
                              helper.Amount.ToString("0.##"), helper.ExchangeRate, amountIncludingAddedTax.ToString("0.##")));
                        earningsValueAddedTax = amountIncludingAddedTax;
                        helper.Formulas.Add("增值税应纳税所得额=合同金额/(1-附加税费征收率)");
                        helper.Results.Add(string.Format("增值税应纳税所得额={0}×{1}/(1-0.36%)={2}",
                               helper.Amount.ToString("0.##"), helper.ExchangeRate, earningsValueAddedTax.ToString("0.##")));
                    }
                    else if (rb_ExcludingAddedValueOnly.Checked)//仅不含增值税
                    {
                        // The converted amount is used directly as the base.
                        amountIncludingAddedTax = (helper.Amount * helper.ExchangeRate);
                        profitOrLossB = amountIncludingAddedTax;
                        helper.Formulas.Add("企业所得税应纳税所得额=合同金额");
                        helper.Results.Add(string.Format("企业所得税应纳税所得额={0}×{1}={2}",
                                helper.Amount.ToString("0.##"), helper.ExchangeRate, amountIncludingAddedTax.ToString("0.##")));
                        earningsValueAddedTax = amountIncludingAddedTax;
                        helper.Formulas.Add("增值税应纳税所得额=合同金额");
                        helper.Results.Add(string.Format("增值税应纳税所得额={0}×{1}={2}",
                                helper.Amount.ToString("0.##"), helper.ExchangeRate, earningsValueAddedTax.ToString("0.##")));
                    }

                    Tax e1 = new Tax();
                    e1.TaxCategory = "企业所得税";
                    e1.TaxRate = (dcSuijian * 100);
                    // Income tax is marked "境内" only when the amount excludes all tax; in every
                    // other case it is "境外".
                    e1.ChengDan = rb_ExcludingTax.Checked ? "境内" : "境外";
                    e1.TaxAmount = profitOrLossB * dcSuijian;
                    helper.Taxs.Add(e1);
                    helper.Results.Add(string.Format("应纳企业所得税={0}×{1}%={2}", profitOrLossB.ToString("0.##"), (dcSuijian * 100).ToString("0.##"), e1.TaxAmount.ToString("0.##")));

                    // This VAT entry must stay the second item added. The three surcharges below
                    // read helper.Taxs[1] as their base, so reordering the additions would change
                    // their amounts.
                    e1 = new Tax();
                    e1.TaxCategory = "增值税";
                    e1.TaxRate = 6;
                    // VAT is marked "境外" only when the amount already includes tax.
                    e1.ChengDan = rb_IncludingTax.Checked ? "境外" : "境内";
                    e1.TaxAmount = profitOrLossB * 0.06m;
                    helper.Taxs.Add(e1);
                    helper.Results.Add(string.Format("应纳增值税={0}×6%={1}", profitOrLossB.ToString("0.##"), e1.TaxAmount.ToString("0.##")));

                    e1 = new Tax();
                    e1.TaxCategory = "教育附加";
                    e1.TaxRate = 3;
                    e1.ChengDan = rb_ExcludingTax.Checked || rb_IncludingIncomeOnly.Checked ? "境内" : "境外";
                    // Each surcharge is a share of the VAT amount, not of the base. For example,
                    // VAT 669.34 × 3% = 20.08.
                    e1.TaxAmount = helper.Taxs[1].TaxAmount * 0.03m;
                    helper.Taxs.Add(e1);
                    helper.Results.Add(string.Format("应纳教育费附加={0}×3%={1}", helper.Taxs[1].TaxAmount.ToString("0.##"), e1.TaxAmount.ToString("0.##")));

                    e1 = new Tax();
                    e1.TaxCategory = "地方教育附加";
                    e1.TaxRate = 2;
                    e1.ChengDan = rb_ExcludingTax.Checked || rb_IncludingIncomeOnly.Checked ? "境内" : "境外";
                    e1.TaxAmount = helper.Taxs[1].TaxAmount * 0.02m;
                    helper.Taxs.Add(e1);
                    helper.Results.Add(string.Format("应纳地方教育费附加={0}×2%={1}", helper.Taxs[1].TaxAmount.ToString("0.##"), e1.TaxAmount.ToString("0.##")));

                    e1 = new Tax();
                    e1.TaxCategory = "城建税";
                    e1.TaxRate = 1;
                    e1.ChengDan = rb_ExcludingTax.Checked || rb_IncludingIncomeOnly.Checked ? "境内" : "境外";
                    e1.TaxAmount = helper.Taxs[1].TaxAmount * 0.01m;
                    helper.Taxs.Add(e1);



                    helper.Results.Add(string.Format("应纳城建税={0}×1%={1}", helper.Taxs[1].TaxAmount.ToString("0.##"), e1.TaxAmount.ToString("0.##")));
                    // The issued amount converts the base plus 6% VAT back into the entered
                    // currency. For example, 11155.73 × 1.06 / 1 = 11825.08.
                    helper.Results.Add(string.Format("本次出证金额(含税)({0})={1}×(1+6%)/{2}={3}",
                         helper.Currency, amountIncludingAddedTax.ToString("0.##"), helper.ExchangeRate, (amountIncludingAddedTax*1.06m/helper.ExchangeRate).ToString("0.##")));
                    
                    // The result form receives the filled helper, and this wizard closes.
                    // isContinue is still set to true afterwards.
                    frmResult.OpenForm(helper);
                    this.Close();

                }
                catch (Exception ege)
                {
                    ApplicationManagement.ReportError(this, ege.Message);
                    isContinue = false;
                    return;
                }

                isContinue = true;
                return;
            }
        }
    }
}
