/*
 * A modal dialog for settling export agency fees. The user picks a customer, an owning company, a
 * business category and a settlement range, and the button added in InitForm runs btnSave. btnSave
 * queries the matching contracts, loads each contract's agreement once, and computes each fee
 * either from an exchange rate found by GetRate or from a per-currency rule. It clamps each fee to
 * the agreement's bounds and adds the extra charge. All rows are then packed into one XML document
 * and handed to a single stored procedure call.
 */
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Garvetor.Export
{
    public class frmAgentFeeEdit : frmEdit
    {
        private IContainer components;
        private UltraComboEditor infoCompany;
        private UltraTextEditor ultCustomer;
        private Label lab1;
        private Label label22;
        /// <summary>
        /// Its items are filled in InitializeComponent. Index 1 restricts the query to contracts
        /// that have no 代理费ID yet, and index 0 adds no extra filter.
        /// </summary>
        private ComboBox cb_SettleRange;
        private Label label1;
        /// <summary>
        /// Its data source is set in InitForm. btnSave reads only SelectedIndex to choose the
        /// category filter, not the displayed text.
        /// </summary>
        private UltraComboEditor cboBusinessCategory;
        private Label label16;

        public frmAgentFeeEdit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The arguments are not read. The form is set up and then shown modally, and it returns OK
        /// only after btnSave has submitted a settlement.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            this.InitForm();
            return this.ShowDialog();
        }

        private void InitForm()
        {
            // The button's callback is the only path into btnSave, so the settlement runs only
            // when the user clicks it.
            this.AddButton("结算", (Action)(() => this.btnSave()));
            ultComboEditorHelper.GXToCompany(this.infoCompany, "garvetor", true, true);
            ultTextEditorHelper.GXToCustomer(this.ultCustomer, true, false);
            this.cboBusinessCategory.DataSource = new string[3]
            {
                "全部",
                "代理",
                "自营"
            };
            // Both combos start at index 0, so by default no category filter and no 代理费ID filter
            // are applied.
            this.cboBusinessCategory.SelectedIndex = 0;
            this.cb_SettleRange.SelectedIndex = 0;
        }

        private void btnSave()
        {
            try
            {
                // The checks run in order and stop at the first empty field, so only one error is
                // reported per click.
                if (((Control)this.ultCustomer).Text == string.Empty)
                {
                    Galaxy.Client.Environment.ApplicationManagement.ReportError("请指定客户");
                }
                else if (((Control)this.infoCompany).Text == string.Empty)
                {
                    Galaxy.Client.Environment.ApplicationManagement.ReportError("请指定所属公司");
                }
                else if (((Control)this.cboBusinessCategory).Text == string.Empty)
                {
                    Galaxy.Client.Environment.ApplicationManagement.ReportError("请指定业务类型");
                }
                else
                {
                    // The customer ID comes from the text editor's Tag, not its text. Tag and the
                    // company's SelectedItem must therefore be non-null here, or the resulting
                    // exception is reported by the catch below.
                    string condition = string.Format("(客户ID={0})", ((Control)this.ultCustomer).Tag.ToString()) + string.Format(" and (所属公司ID={0})", this.infoCompany.SelectedItem.DataValue.ToString());
                    // Index 0 adds nothing. Index 1 filters on 业务类型ID=7 and index 2 on 8.
                    switch (this.cboBusinessCategory.SelectedIndex)
                    {
                        case 1:
                            condition += " and (业务类型ID=7)";
                            break;
                        case 2:
                            condition += " and (业务类型ID=8)";
                            break;
                    }
                    if (this.cb_SettleRange.SelectedIndex == 1)
                        condition += " and (代理费ID is null)";
                    // Contracts that already have a nonzero invoiced agency-fee amount are always
                    // excluded, whatever the settlement range says.
                    DataTable contracts = SQL.GetDataTable("select * FROM jck.v_ContractExport_AgentFee where " + (condition + " and (代理费已开票金额 is null or 代理费已开票金额 = 0 )"));
                    // This caches agreement rows by 协议ID, so each agreement is queried once per
                    // click even when many contracts share it.
                    Dictionary<string, DataRow> agreements = new Dictionary<string, DataRow>();
                    foreach (DataRow contractRow in (InternalDataCollectionBase)contracts.Rows)
                    {
                        string settlementCurrency = contractRow["货币"].ToString();
                        string principalamount = contractRow["金额"].ToString();
                        string contractDate = contractRow["合同日期"].ToString();
                        string contractID = contractRow["合同ID"].ToString();
                        DataRow agreementRow;
                        if (!agreements.ContainsKey(contractRow["协议ID"].ToString()))
                        {
                            // If no agreement row exists, Rows[0] throws. The catch reports it,
                            // and nothing is submitted because the XML is built only after this
                            // loop finishes.
                            agreementRow = SQL.GetDataTable("SELECT * FROM jck.AgreementExport WHERE (ae_AgreementID = " + contractRow["协议ID"].ToString() + ")").Rows[0];
                            agreements.Add(contractRow["协议ID"].ToString(), agreementRow);
                        }
                        else
                            agreements.TryGetValue(contractRow["协议ID"].ToString(), out agreementRow);
                        string settlementCategoryID = agreementRow["ae_SettlementCategoryID"].ToString();
                        agreementRow["ae_AgreementID"].ToString();
                        string minAmount = agreementRow["ae_MinAmount"].ToString();
                        // An empty minimum becomes 0 and an empty maximum becomes int.MaxValue, so
                        // a missing bound never clamps the fee.
                        if (minAmount == "")
                            minAmount = "0";
                        string maxAmount = agreementRow["ae_MaxAmount"].ToString();
                        if (maxAmount == "")
                            maxAmount = int.MaxValue.ToString();
                        string settlementRule = string.Empty;
                        // The contract currency is matched against four currency slots in order,
                        // and the first match supplies the rule used by category "2". If no slot
                        // matches, the whole settlement aborts, even when the agreement uses
                        // category "1".
                        if (agreementRow["ae_100UnitCurrency"].ToString() == settlementCurrency)
                            settlementRule = agreementRow["ae_100UnitCNY"].ToString();
                        else if (agreementRow["ae_100UnitCurrency2"].ToString() == settlementCurrency)
                            settlementRule = agreementRow["ae_100UnitCNY2"].ToString();
                        else if (agreementRow["ae_100UnitCurrency3"].ToString() == settlementCurrency)
                            settlementRule = agreementRow["ae_100UnitCNY3"].ToString();
                        else if (agreementRow["ae_100UnitCurrency4"].ToString() == settlementCurrency)
                            settlementRule = agreementRow["ae_100UnitCNY4"].ToString();
                        else
                            throw new Exception("没有找到外币金额设置!");
                        string settlementRate100 = agreementRow["ae_SettlementRate100"].ToString();
                        string exchangeRateCategoryID = agreementRow["ae_ExchangeRateCategoryID"].ToString();
                        string extraCharge = agreementRow["ae_ExtraCharge"].ToString();
                        if (extraCharge == "")
                            extraCharge = "0";
                        agreementRow["ae_ExtraChargeItem"].ToString();
                        agreementRow["ae_OthersChargeCategoryID"].ToString();
                        agreementRow["ae_Commission"].ToString();
                        // For category "1", with principal 10000, a rate of 650 per 100 units and
                        // a settlement rate of 0.5, the fee is 10000*650*0.01*0.5*0.01 = 325.00.
                        // The result is clamped to [min, max] and then the extra charge is added.
                        // Any other category leaves the row's fee columns as the query returned
                        // them, but the row is still written to the XML.
                        switch (settlementCategoryID)
                        {
                            case "1":
                                string rate1 = this.GetRate(exchangeRateCategoryID, settlementCurrency, contractDate);
                                // The two 0.01 factors turn both per-100 figures into plain
                                // ratios. Rounding to 2 places happens before clamping and before
                                // the extra charge is added.
                                double feeByRate = Math.Round(double.Parse(principalamount) * double.Parse(rate1) * 0.01 * double.Parse(settlementRate100) * 0.01, 2);
                                if (feeByRate < double.Parse(minAmount))
                                    feeByRate = double.Parse(minAmount);
                                else if (feeByRate > double.Parse(maxAmount))
                                    feeByRate = double.Parse(maxAmount);
                                // Only category "1" writes 结算汇率. Category "2" rows keep the rate
                                // the view returned.
                                contractRow["结算汇率"] = rate1;
                                if (extraCharge != string.Empty)
                                {
                                    contractRow["代理费金额"] = (double.Parse(extraCharge) + feeByRate).ToString();
                                    continue;
                                }
                                contractRow["代理费金额"] = feeByRate.ToString();
                                continue;
                            case "2":
                                // For example, a principal of 10000 with a rule value of 3 gives
                                // 10000*0.01*3 = 300.00, before clamping and the extra charge.
                                double feeByCurrencyRule = Math.Round(double.Parse(principalamount) * 0.01 * double.Parse(settlementRule), 2);
                                if (feeByCurrencyRule < double.Parse(minAmount))
                                    feeByCurrencyRule = double.Parse(minAmount);
                                else if (feeByCurrencyRule > double.Parse(maxAmount))
                                    feeByCurrencyRule = double.Parse(maxAmount);
                                if (extraCharge != string.Empty)
                                {
                                    contractRow["代理费金额"] = (double.Parse(extraCharge) + feeByCurrencyRule).ToString();
                                    continue;
                                }
                                contractRow["代理费金额"] = feeByCurrencyRule.ToString();
                                continue;
                            default:
                                continue;
                        }
                    }
                    // Each contract row becomes one 代理费结算 element. That element carries the
                    // contract ID, the rate, the computed fee and the remark exactly as they now
                    // stand in the DataTable.
                    xmlHelper xmlHelper = new xmlHelper();
                    xmlHelper.Start();
                    foreach (DataRow dataRow in (InternalDataCollectionBase)contracts.Rows)
                    {
                        xmlHelper.ElementStart("代理费结算");
                        xmlHelper.WriteElementString("合同ID", dataRow["合同ID"].ToString());
                        xmlHelper.WriteElementString("汇率", dataRow["结算汇率"].ToString());
                        xmlHelper.WriteElementString("金额", dataRow["代理费金额"].ToString());
                        xmlHelper.WriteElementString("结算备注", dataRow["代理费结算备注"].ToString());
                        xmlHelper.ElementFinish();
                    }
                    xmlHelper.Finish();
                    string xml = xmlHelper.GetXml();
                    // All rows go to one procedure call. If it throws, the error is reported, the
                    // success message is skipped and the dialog stays open.
                    SQL.ExecProc2("jck.p_Contract_CreateAgentFeeExport", "", xml);
                    Galaxy.Client.Smart.Base.ShowInfo("结算完毕!");
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Every failure from validation onward ends here and shows only the exception
                // message, so the dialog result stays unchanged.
                Galaxy.Client.Environment.ApplicationManagement.ReportError(ex.Message);
            }
        }

        /// <summary>
        /// Rates are expressed per 100 units, so CNY returns "100". That value makes the category
        /// "1" formula reduce to principal times the settlement rate.
        /// </summary>
        private string GetRate(string ai_ExchangeRateCategoryID, string Currency, string Date)
        {
            if (Currency == "CNY")
                return "100";
            string rate = string.Empty;
            switch (ai_ExchangeRateCategoryID)
            {
                case "1":
                    // This takes the earliest daily rate recorded in the calendar month of the
                    // contract date. The date string is parsed with DateTime.Parse under the
                    // current culture.
                    DataTable monthRates = SQL.GetDataTable(string.Format("SELECT TOP (1) rd_Rate100 FROM ExchangeRateDaliy WHERE (rd_Currency = '{0}') AND (YEAR(rd_Date) = {1}) AND (MONTH(rd_Date) = {2}) ORDER BY rd_Date", Currency.Replace("'", "''"), DateTime.Parse(Date).Year.ToString(), DateTime.Parse(Date).Month.ToString()));
                    if (monthRates.Rows.Count == 1)
                    {
                        rate = monthRates.Rows[0][0].ToString();
                        break;
                    }
                    // This is reached only when the month has no rate row. With TOP (1), the count
                    // can only be 0 or 1.
                    throw new Exception("发生月首日汇率没有找到");
                case "2":
                    // This takes the first daily rate on or after the contract date, so a contract
                    // dated after the last recorded rate finds nothing and throws.
                    DataTable laterRates = SQL.GetDataTable(string.Format("SELECT TOP (1) rd_Rate100 FROM ExchangeRateDaliy WHERE (rd_Currency = '{0}') AND (rd_Date >='{1}') ORDER BY rd_Date", Currency.Replace("'", "''"), DateTime.Parse(Date).ToString("yyyy-MM-dd")));
                    if (laterRates.Rows.Count != 1)
                        throw new Exception("结算月首日汇率没有找到");
                    else
                        rate = laterRates.Rows[0][0].ToString();
                    break;
                default:
                    // Any category ID other than "1" or "2" aborts the settlement through
                    // btnSave's catch.
                    throw new Exception("没有定义该汇率取值！");
            }
            return rate;
        }

        /// <summary>
        /// This disposes the designer container only when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds and lays out the dialog's controls on panel1. It also fills cb_SettleRange's
        /// two items, whose order fixes the index that btnSave tests.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            this.infoCompany = new UltraComboEditor();
            this.ultCustomer = new UltraTextEditor();
            this.lab1 = new Label();
            this.label22 = new Label();
            this.cb_SettleRange = new ComboBox();
            this.label1 = new Label();
            this.cboBusinessCategory = new UltraComboEditor();
            this.label16 = new Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.infoCompany).BeginInit();
            ((ISupportInitialize)this.ultCustomer).BeginInit();
            ((ISupportInitialize)this.cboBusinessCategory).BeginInit();
            this.SuspendLayout();
            this.panel1.Controls.Add((Control)this.cb_SettleRange);
            this.panel1.Controls.Add((Control)this.label1);
            this.panel1.Controls.Add((Control)this.cboBusinessCategory);
            this.panel1.Controls.Add((Control)this.label16);
            this.panel1.Controls.Add((Control)this.infoCompany);
            this.panel1.Controls.Add((Control)this.ultCustomer);
            this.panel1.Controls.Add((Control)this.lab1);
            this.panel1.Controls.Add((Control)this.label22);
            this.panel1.Size = new Size(418, 202);
            this.panel1.Controls.SetChildIndex((Control)this.label22, 0);
            this.panel1.Controls.SetChildIndex((Control)this.lab1, 0);
            this.panel1.Controls.SetChildIndex((Control)this.ultCustomer, 0);
            this.panel1.Controls.SetChildIndex((Control)this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex((Control)this.label16, 0);
            this.panel1.Controls.SetChildIndex((Control)this.cboBusinessCategory, 0);
            this.panel1.Controls.SetChildIndex((Control)this.label1, 0);
            this.panel1.Controls.SetChildIndex((Control)this.cb_SettleRange, 0);
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ((Control)this.infoCompany).Location = new Point(96, 50);
            ((Control)this.infoCompany).Name = "infoCompany";
            ((Control)this.infoCompany).Size = new Size(301, 21);
            ((Control)this.infoCompany).TabIndex = 369;
            appearance.BackColor = Color.White;
            this.ultCustomer.Appearance = appearance;
            ((Control)this.ultCustomer).BackColor = Color.White;
            ((Control)this.ultCustomer).Location = new Point(96, 17);
            ((Control)this.ultCustomer).Name = "ultCustomer";
            ((TextEditorControlBase)this.ultCustomer).ReadOnly = true;
            ((Control)this.ultCustomer).Size = new Size(300, 21);
            ((Control)this.ultCustomer).TabIndex = 366;
            this.lab1.AutoSize = true;
            this.lab1.Location = new Point(38, 54);
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(55, 13);
            this.lab1.TabIndex = 367;
            this.lab1.Text = "所属公司";
            this.label22.AutoSize = true;
            this.label22.Location = new Point(62, 21);
            this.label22.Name = "label22";
            this.label22.Size = new Size(31, 13);
            this.label22.TabIndex = 368;
            this.label22.Text = "客户";
            this.cb_SettleRange.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_SettleRange.FormattingEnabled = true;
            this.cb_SettleRange.Items.AddRange(new object[2]
            {
        (object) "未开票的合同",
        (object) "未结算过的合同"
            });
            this.cb_SettleRange.Location = new Point(96, 126);
            this.cb_SettleRange.Name = "cb_SettleRange";
            this.cb_SettleRange.Size = new Size(144, 21);
            this.cb_SettleRange.TabIndex = 373;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(38, 129);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 13);
            this.label1.TabIndex = 372;
            this.label1.Text = "结算范围";
            this.cboBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ((Control)this.cboBusinessCategory).Location = new Point(96, 89);
            ((Control)this.cboBusinessCategory).Name = "cboBusinessCategory";
            ((Control)this.cboBusinessCategory).Size = new Size(144, 21);
            ((Control)this.cboBusinessCategory).TabIndex = 371;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(38, 93);
            this.label16.Name = "label16";
            this.label16.Size = new Size(55, 13);
            this.label16.TabIndex = 370;
            this.label16.Text = "业务类型";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(418, 234);
            this.Name = "frmAgentFeeEdit";
            this.Text = "出口代理费结算";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.infoCompany).EndInit();
            ((ISupportInitialize)this.ultCustomer).EndInit();
            ((ISupportInitialize)this.cboBusinessCategory).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
