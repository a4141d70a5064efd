/*
 * Builds and submits an export payment request against one or more contracts, drawing on
 * tax-refund credit and on earlier receipts. ShowForm first has the user pick contracts, then
 * attaches the grid handlers and fills the form from RunTime.SelectedContract. Three grids are
 * bound to the Contract, TaxRefund and Income tables of ds, and each edit to the first two
 * refreshes the displayed amount still to be covered by receipts. On save, pending edits are
 * committed, the permission is checked and VerifyData runs. The header, the grid rows and the
 * computed advance are then written as XML and passed to jck.p_BusinessPay_InsertExport. The
 * fields ContractType and RPCategoryID are shared by the handlers, the pickers and the save path.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Garvetor.Common.dsCommonTableAdapters;
using Galaxy.Client.Smart;
using FormBase = Galaxy.Client.Smart.FormBase;
using static Galaxy.Client.Smart.DBPisces;

#endregion

namespace Galaxy.Client.Garvetor.RecPay
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Open this form only through ShowForm. The constructor alone builds the controls but attaches
    /// no handlers and loads no contract, customer or company.
    /// </summary>
    public class frmBusinessPayEditExport : FormBase.frmEdit
    {
        /// <summary>
        /// Holds the 1 or 2 passed to ShowForm. The contract double-click handler, SelectContract
        /// and the item list in InitForm all branch on it.
        /// </summary>
        private int ContractType;

        #region 初始化

        /// <summary>
        /// Builds the designer controls and the three empty tables in ds. No data is loaded here.
        /// </summary>
        public frmBusinessPayEditExport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Type 1 is export project and type 2 is export sales; any other value is rejected. The
        /// contract pick must succeed before the form is built, because InitForm reads
        /// RunTime.SelectedContract.
        /// </summary>
        public DialogResult ShowForm(int contractType)
        {
            // Stored before the contract pick, so it is set even when the pick is cancelled and
            // the form never opens.
            ContractType = contractType;
            if (contractType == 1)
            {
                // A false return ends here with Cancel. InitEvent and InitForm are not run and no
                // dialog is shown.
                if (!app.SelectContracts(false, BusinessCategoryLimitType.ExportProjectOnly) ) //选择所属公司
                    return DialogResult.Cancel;
            }
            else if (contractType == 2)
            {
                if (!app.SelectContracts(true, BusinessCategoryLimitType.ExportSalesOnly) ) //选择所属公司
                    return DialogResult.Cancel;
            }
            else
            {
                Base.ShowError("出口业务请款合同类型错误!");
                return DialogResult.Cancel;
            }

            // Handlers are attached before InitForm. Setting infoRecPayCategory there fires
            // ValueChanged, which sets RPCategoryID and the visible income column.
            InitEvent();
            InitForm();
            // Blocks until SaveData sets DialogResult to OK or the user closes the form. The
            // caller sees OK only after a successful insert.
            return ShowDialog();
        }

        private void InitEvent()
        {
            // SaveData catches and shows its own errors, so a failed save leaves the form open
            // with its data intact.
            AddButton("保存", () =>
                {
                    SaveData();
                });

            // Every change to the contract or tax-refund grids recalculates the required receipt
            // amount. The receipts grid does not feed into it.
            ultGridContract.DoubleClick += (d, e) =>
                {
                    // For type 1 contracts, the grid keeps the contracts chosen in ShowForm.
                    // Double-clicking does not add more.
                    if (ContractType != 1)
                    {
                        SelectContract();
                        CalcIncomeUseCNY();
                    }
                };
            ultGridTaxRefund.DoubleClick += (d, e) =>
                {
                    SelectTaxRefund();
                    CalcIncomeUseCNY();
                };
            // The picker opened here is filtered by RPCategoryID, so it follows the category
            // selected at the moment of the double-click.
            ultGridIncome.DoubleClick += (d, e) =>
                {
                    SelectIncome();
                };

            // Each delete-button column removes the grid's active row. Contract and tax-refund
            // deletions also recalculate the required receipt amount.
            ultGridHelper.GXAddDeleteButtonColumn(ultGridContract, (d) =>
                {
                    ultGridHelper.GXDeleteActiveRow(ultGridContract);
                    CalcIncomeUseCNY();
                });
            ultGridHelper.GXAddDeleteButtonColumn(ultGridTaxRefund, (d) =>
            {
                ultGridHelper.GXDeleteActiveRow(ultGridTaxRefund);
                CalcIncomeUseCNY();
            });
            // Removing a receipt does not change infoIncomeUseCNY, because that value depends only
            // on contracts and tax refund.
            ultGridHelper.GXAddDeleteButtonColumn(ultGridIncome, (d) =>
                {
                    ultGridHelper.GXDeleteActiveRow(ultGridIncome);
                });

            // AfterCellUpdate runs once an edited cell is committed. Typing a new 付款金额 or 使用退税额度
            // therefore refreshes the displayed requirement.
            ultGridContract.AfterCellUpdate += (d, e) =>
                {
                    CalcIncomeUseCNY();
                };
            ultGridTaxRefund.AfterCellUpdate += (d, e) =>
                {
                    CalcIncomeUseCNY();
                };
            ultGridIncome.ClickCellButton += (object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) =>
                {
                    // The button fills this receipt's usage with whatever is still uncovered:
                    // contract total minus tax-refund use minus the other receipts' usage.
                    // Example: contracts 10,000, tax refund 2,000, other receipts 5,000 leave
                    // 3,000 in this row. If nothing is left, the cell keeps its value.
                    if (e.Cell.Column.Key == "代收代付可用" || e.Cell.Column.Key == "成本付款可用")
                    {
                        // Commits the current edit first, so the grid totals read below include
                        // it.
                        ultGridIncome.UpdateData();
                        try
                        {
                            decimal inUse = ultGridHelper.GXGetColumnSummary_decimal(ultGridContract, "付款金额");
                            decimal taxUse = ultGridHelper.GXGetColumnSummary_decimal(ultGridTaxRefund, "使用退税额度");
                            decimal incomeUse = ultGridHelper.GXGetColumnSummary_decimal(ultGridIncome, "使用金额CNY");
                            // The active row's own usage is taken out of the income total.
                            // Pressing the button twice then gives the same value instead of
                            // adding to it.
                            if (ultGridIncome.ActiveRow.Cells["使用金额CNY"].Value != null && ultGridIncome.ActiveRow.Cells["使用金额CNY"].Value != DBNull.Value)
                                incomeUse = incomeUse - (decimal)ultGridIncome.ActiveRow.Cells["使用金额CNY"].Value;
                            decimal v = inUse - taxUse - incomeUse;
                            if (v > 0)
                                ultGridIncome.ActiveRow.Cells["使用金额CNY"].Value = v;
                            // Commits the value just written, so the column summary and the Income
                            // table hold it before the next button press or save.
                            ultGridIncome.UpdateData();
                        }
                        catch { }
                    }
                };
            infoRecPayCategory.ValueChanged += (d, e) =>
                {
                    // The usable amount of each receipt depends on the category, so existing
                    // receipt rows are cleared whenever it changes. That keeps 使用金额CNY from being
                    // checked against the wrong column.
                    ds.Tables["Income"].Rows.Clear();
                    // RPCategoryID takes the option set's DataValue as a string, "1" or "2" from
                    // the two designer items. The receipt picker and VerifyData compare against
                    // these strings.
                    RPCategoryID = infoRecPayCategory.Value.ToString();
                    if (RPCategoryID == "1")
                    {
                        //代收代付可用
                        ultGridIncome.DisplayLayout.Bands[0].Columns["代收代付可用"].Hidden = false;
                        ultGridIncome.DisplayLayout.Bands[0].Columns["成本付款可用"].Hidden = true;
                    }
                    else
                    {
                        //成本付款可用
                        ultGridIncome.DisplayLayout.Bands[0].Columns["代收代付可用"].Hidden = true;
                        ultGridIncome.DisplayLayout.Bands[0].Columns["成本付款可用"].Hidden = false;
                    }
				};
        }

        private void InitForm()
        {
            // The company comes from the picked contract and is made read-only, so later pickers
            // and the saved header always use that company.
            ultComboEditorHelper.GXToCompany(infoCompany, "Garvetor", false, true);
            infoCompany.Value = RunTime.SelectedContract.CompanyID;
            infoCompany.ReadOnly = true;

            // Tag holds the customer ID and Value the display name. SelectContract,
            // SelectTaxRefund, SelectIncome and SaveData all read the ID from Tag.
            infoCustomer.Tag = RunTime.SelectedContract.CustomerID;
            infoCustomer.Value = RunTime.SelectedContract.CustomerName;
            infoCustomer.ReadOnly = true;

            // Read-only like the company. VerifyData compares its Text with 出口自营 and SaveData
            // sends its Value as 业务类型ID.
            ultComboEditorHelper.GXToBusinessCategory_JCK(infoBusinessCategory, false);
            infoBusinessCategory.Value = RunTime.SelectedContract.BusinessCategoryID;
            infoBusinessCategory.ReadOnly = true;

            // InitForm does not call CalcIncomeUseCNY after the first FillGridContract. The
            // display stays 0 until a grid edit, double-click or delete triggers a recalculation.
            ultNumericEdtiorHelper.GXToDouble(infoIncomeUseCNY);
            infoIncomeUseCNY.Value = 0;

            //显示合同
            FillGridContract(RunTime.SelectedContract.dtContract);

            // Ties the bank account box to the payee and payment term editors. VerifyData requires
            // an account only while infoPayeeBank is enabled.
            ultTextEditorHelper.GXToBankAccount(infoPayeeBank, false, infoPayee, infoPaymentTerm, false);
            // SaveData reads the payee ID from infoPayee.Tag, both for the XML and for
            // CheckRelatedCustomer.
            ultTextEditorHelper.GXToCustomer(infoPayee, true, false);//收款人
            
            ultComboEditorHelper.GXToPaymentTerm(infoPaymentTerm, true);
            // Payment term starts at 1. VerifyData only rejects an empty term.
            infoPaymentTerm.Value = 1;
            
            // Type 1 only allows item 61. Type 2 loads the logistics pay items but leaves out that
            // one and several others, and starts with nothing selected so the user must choose.
            if (ContractType == 1)
            {
                // The key is a numeric string because VerifyData parses infoItem.Value with
                // int.Parse.
                infoItem.Items.Add("61", "出口预付款");
                infoItem.SelectedIndex = 0;
            }
            else
            {
                string sql = "SELECT rp_ItemID,rp_Item FROM RecPayItem WHERE rp_PayItem=1 AND rp_Category='进出口物流' AND rp_ItemID NOT IN(52,108,61,106,111)";
                ultComboEditorHelper.GXFromSql(infoItem, sql, "rp_Item", "rp_ItemID", false);
                // With no selection, Text is empty and VerifyData stops the save until an item is
                // chosen.
                infoItem.SelectedIndex = -1;
            }
            // Business category 7 defaults to category 1 and category 8 to category 2. Any other
            // category keeps the designer default.
            if (RunTime.SelectedContract.BusinessCategoryID == "7")
            {
                infoRecPayCategory.Value = 1;
            }
            else if (RunTime.SelectedContract.BusinessCategoryID == "8")
            {
                infoRecPayCategory.Value = 2;
            }
            // ValueChanged fires only when the value actually changes. For category 7 the designer
            // already checks 1, and other categories keep the default, so RPCategoryID and column
            // visibility are set here explicitly as well.
            RPCategoryID = infoRecPayCategory.Value.ToString();
            ultGridIncome.DisplayLayout.Bands[0].Columns["代收代付可用"].Hidden = RPCategoryID != "1";
            ultGridIncome.DisplayLayout.Bands[0].Columns["成本付款可用"].Hidden = RPCategoryID == "1";

            //合同Grid设置
            ultGridHelper.GXSetColumnLockedExcept(ultGridContract, "付款金额");
            ultGridHelper.GXSetGridEditStyle(ultGridContract, false, false, "", false);

            ultGridHelper.GXSetColumnNumeric(ultGridContract, "付款金额,2");
            // The summed columns are the same ones that CalcIncomeUseCNY, the receipt button,
            // VerifyData and SaveData total through the GXGetColumnSummary helpers.
            ultGridHelper.GXSetColumnSummary(ultGridContract, true, "付款金额");

            //使用退税额度Grid设置
            ultGridHelper.GXSetColumnLockedExcept(ultGridTaxRefund, "使用退税额度");
            ultGridHelper.GXSetGridEditStyle(ultGridTaxRefund, false, false, "", false);

            ultGridHelper.GXSetColumnNumeric(ultGridTaxRefund, "可用退税额度,2,使用退税额度,2");
            ultGridHelper.GXSetColumnSummary(ultGridTaxRefund, true, "可用退税额度,使用退税额度");

            //来款Grid设置
            ultGridHelper.GXSetColumnLockedExcept(ultGridIncome, "使用金额CNY");
            ultGridHelper.GXSetGridEditStyle(ultGridIncome, false, false, "", false);
            // This repeats the lock from two lines up and keeps only 使用金额CNY editable.
            ultGridHelper.GXSetColumnLockedExcept(ultGridIncome, "使用金额CNY");

            ultGridHelper.GXSetColumnNumeric(ultGridIncome, "代收代付可用,2,成本付款可用,2,使用金额CNY,2");
            ultGridHelper.GXSetColumnSummary(ultGridIncome, true, "代收代付可用,成本付款可用,使用金额CNY");
            // Gives the two available-amount columns cell buttons. Pressing one raises the
            // ClickCellButton handler in InitEvent, which fills 使用金额CNY.
            ultGridHelper.GXSetColumnButtonBig(ultGridIncome, "代收代付可用,成本付款可用");
        }

        #endregion

        #region 功能函数

        /// <summary>
        /// The required receipt amount is the contract total minus the tax refund used, each
        /// rounded to 2 places. Example: 10,000.00 - 2,000.00 = 8,000.00. It is only a display, and
        /// VerifyData recomputes its own totals.
        /// </summary>
        private void CalcIncomeUseCNY()
        {
            decimal decGridContract = Math.Round(ultGridHelper.GXGetColumnSummary_decimal(ultGridContract, "付款金额"), 2);
            decimal decGridTaxRefund = Math.Round(ultGridHelper.GXGetColumnSummary_decimal(ultGridTaxRefund, "使用退税额度"), 2);
            infoIncomeUseCNY.Value = Math.Round(decGridContract - decGridTaxRefund, 2);
        }

        /// <summary>
        /// Errors from the picker or from FillGridContract are shown as a message. Rows added
        /// before a failure stay in the grids.
        /// </summary>
        private void SelectContract()
        {
            try
            {
                // The picker is limited to the customer and company fixed in InitForm, so
                // contracts of other customers cannot be added.
                string txtCustomerId = infoCustomer.Tag.ToString();

                string txtCompany = infoCompany.Value.ToString();
                string txtBusinessCategory = infoBusinessCategory.Value.ToString();

                dsCommon.v_ContractDataTable dt;
                if (ContractType == 1)
                {
                    // A null table from the picker reaches FillGridContract, which returns without
                    // changing either grid.
                    dt = app.SelectContracts(true, txtCustomerId, txtCompany, BusinessCategoryLimitType.ExportProjectOnly);
                }
                else
                {
                    dt = app.SelectContracts(true, txtCustomerId, txtCompany, BusinessCategoryLimitType.ExportSalesOnly);
                }
                FillGridContract(dt);
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }

        private void SelectTaxRefund()
        {
            try
            {
                string txtCustomerId = infoCustomer.Tag.ToString();

                string txtCompany = infoCompany.Value.ToString();

                // The picker is disposed when the block ends, whether the user confirms or not.
                using (var fr = new frmSelectContractTaxRefund(true, txtCustomerId, txtCompany))
                {
                    // Any result other than OK adds nothing.
                    if (fr.ShowDialog() != DialogResult.OK)
                        return;

                    foreach (DataRow dr2 in fr.ReturnValue.Rows)
                    {
                        //Grid中已经有的合同不显示（防止重复）
                        if (ds.Tables["TaxRefund"].Select("合同ID=" + dr2["合同ID"].ToString()).Length == 0)
                        {
                            // Rows added here need not match a contract in the Contract grid.
                            // SaveData writes the contract rows and the tax-refund rows as
                            // separate lists.
                            var drGrid = ds.Tables["TaxRefund"].NewRow();
                            drGrid["合同ID"] = dr2["合同ID"].ToString();
						    drGrid["公司合同号"] = dr2["公司合同号"].ToString();
						    drGrid["可用退税额度"] = dr2["可用退税额度"];
                            // Usage starts at the full available credit, so the user can only
                            // reduce it.
                            drGrid["使用退税额度"] = dr2["可用退税额度"];
                            ds.Tables["TaxRefund"].Rows.Add(drGrid);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }

        //在Grid中显示合同
        private void FillGridContract(DataTable dtFrom)
        {
            // A null table means nothing was chosen, and the grids are left as they are.
            if (dtFrom == null) return;

            // New contracts fill both tables: one row per contract in Contract and, where credit
            // remains, one row in TaxRefund.
            var dtToContract = ds.Tables["Contract"];
            var dtToTaxRefund = ds.Tables["TaxRefund"];

            double dUsedTaxRefund = 0;

            for (int i = 0; i < dtFrom.Rows.Count; i++)
            {
                // dtFrom must hold v_ContractRow rows. For any other row type the as cast gives
                // null and reading 合同ID throws.
                dsCommon.v_ContractRow dr1 = dtFrom.Rows[i] as dsCommon.v_ContractRow;

                // The remaining tax refund is fetched for every incoming row, even ones already in
                // the grid and then skipped.
                dUsedTaxRefund = double.Parse(SQL.GetValue(string.Format("select jck.f_GetContractRemainTaxRefund({0})", dr1.合同ID)));

                //Grid中已经有的合同不显示(防止重复)
                if (dtToContract.Select("合同ID=" + dr1.合同ID).Length == 0)
                {
                    // A contract already in the grid is skipped entirely, so it never gets a
                    // second tax-refund row even if it has remaining credit.
                    var drToContract = dtToContract.NewRow();
                    drToContract["合同ID"] = dr1.合同ID;
                    if (!dr1.Is公司合同号Null()) drToContract["公司合同号"] = dr1.公司合同号;
                    // Starts at 0, and the user types the request amount in the grid's only
                    // editable column.
                    drToContract["付款金额"] = 0;

                    dtToContract.Rows.Add(drToContract);

                    // Only a remaining refund above 0.01 adds a tax-refund row. By default that
                    // row uses all of the remaining credit.
                    if (dUsedTaxRefund > 0.01)
                    {
                        var drToTaxRefund = dtToTaxRefund.NewRow();
                        drToTaxRefund["合同ID"] = dr1.合同ID;
                        if (!dr1.Is公司合同号Null()) drToTaxRefund["公司合同号"] = dr1.公司合同号;
                        // Available and used are both set to the remaining refund. For example,
                        // 2,500.00 remaining gives a row of 2,500.00 available and 2,500.00 used.
                        drToTaxRefund["可用退税额度"] = dUsedTaxRefund;
                        drToTaxRefund["使用退税额度"] = dUsedTaxRefund;
                        dtToTaxRefund.Rows.Add(drToTaxRefund);
                    }
                }
            }
        }

        private void SelectIncome()
        {
            try
            {
                string companyid = infoCompany.Value.ToString();
                string customerid = infoCustomer.Tag.ToString();
                // RPCategoryID goes to the picker, and a later category change clears every row
                // this method adds.
                using (var fr = new frmSelectIncome(companyid, customerid, true, RPCategoryID))
                {
                    if (fr.ShowDialog() != DialogResult.OK)
                        return;
                    var dtFrom = fr.ReturnValue;

                    // A confirmed picker with a null or empty result adds nothing.
                    if (dtFrom == null || dtFrom.Rows.Count == 0)
                        return;

                    var dtTo = ds.Tables["Income"];

                    for (int i = 0; i < dtFrom.Rows.Count; i++)
                    {
                        var dr1 = dtFrom.Rows[i];
                        //Grid中已经有的来款单不显示（防止重复）
                        if (dtTo.Select(string.Format("来款单ID={0}", dr1["来款单ID"])).Length == 0)
                        {
                            var dr2 = dtTo.NewRow();
                            dr2["来款单ID"] = dr1["来款单ID"];
                            dr2["来款日期"] = dr1["来款日期"];
                            dr2["金额"] = dr1["金额"];
                            dr2["币种"] = dr1["币种"];
                            dr2["金额CNY"] = dr1["金额CNY"];
                            // Both available amounts are copied whatever the category. VerifyData
                            // and the cell button choose between them by RPCategoryID at the time
                            // they run.
                            dr2["代收代付可用"] = dr1["代收代付可用"];
                            dr2["成本付款可用"] = dr1["成本付款可用"];
                            // Usage starts at 0. The user types it or presses an available-amount
                            // button, and VerifyData rejects anything below 0.01.
                            dr2["使用金额CNY"] = 0;

                            dtTo.Rows.Add(dr2);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }

        #endregion

        #region 校验和保存

        /// <summary>
        /// Throws an Exception whose message is the user-facing text at the first rule broken.
        /// SaveData catches it and shows it. Header fields are checked first, then each row, then
        /// the grid totals.
        /// </summary>
        private void VerifyData()
        {
            // The company and customer are filled read-only in InitForm, so these two checks fail
            // only if the selected contract lacked those values.
            if (infoCompany.Text == "")
                throw new Exception("请选择所属公司!");
            if (infoCustomer.Text == "")
                throw new Exception("请选择客户!");
            if (infoPayee.Text == "")
                throw new Exception("请选择收款人!");
            if (infoPaymentTerm.Text == "")
                throw new Exception("请选择支付方式!");
            if (infoItem.Text == "")
                throw new Exception("请选择支出项目!");

            if (infoRecPayCategory.Value == null)
                throw new Exception("请选择支出类型!");
            if (infoPayeeBank.Enabled)
            {
                if (infoPayeeBank.Text == "")
                    throw new Exception("请选择收款人的收款账号!");
            }

            // At least one contract row is required here. SaveData relies on this when it reads
            // Rows[0].
            if (ultGridContract.Rows.Count == 0)
                throw new Exception("请至少选择一个合同!");

            // These commission checks run only for item 111 under 出口自营.
            if (infoBusinessCategory.Text == "出口自营"
                && int.Parse(infoItem.Value.ToString()) == 111)
            {
                foreach (DataRow drContract in ds.Tables["Contract"].Rows)
                {
                    // The database returns a code for each contract. 2, 3 and 4 each stop the save
                    // with their own message, and 1 passes. Any other value is not handled by the
                    // switch and passes too.
                    switch (int.Parse(SQL.GetValue(string.Format("SELECT jck.f_PDIE_ExpSaleContract_CommisionVerify({0},{1})", drContract["合同ID"].ToString(), drContract["付款金额"].ToString()))))
                    {
                        case 2:
                            throw new Exception(string.Format("合同 {0}   {1}  佣金请款超出收汇5%的限额!", drContract["合同ID"].ToString(), drContract["公司合同号"].ToString()));
                        case 3:
                            throw new Exception(string.Format("合同 {0}   {1}  结算财务未确认!", drContract["合同ID"].ToString(), drContract["公司合同号"].ToString()));
                        case 4:
                            throw new Exception(string.Format("合同 {0}   {1}  因其他原因不能付佣金!", drContract["合同ID"].ToString(), drContract["公司合同号"].ToString()));
                        case 1:
                            break;
                    }
                }

                // The customer's unpaid commission plus a 1,000 margin must cover the contract
                // total times 1.05989. Example: a total of 10,000 needs at least 10,598.90, so
                // unpaid commission must be 9,598.90 or more.
                if ((double.Parse(SQL.GetValue(string.Format("SELECT [jck].[f_GetCustomerUnPayCommission]({0},{1})", infoCompany.Tag.ToString(), infoCustomer.Tag.ToString()))) + 1000)
                    < (ultGridHelper.GXGetColumnSummary_double(ultGridContract, "付款金额") * 1.05989))
                    throw new Exception("当前客户预提的佣金额度不够!");
            }

            // Every contract row must carry at least 0.01. Rows added by FillGridContract start at
            // 0, so each one needs an amount entered before saving.
            foreach (DataRow drContract in ds.Tables["Contract"].Rows)
            {
                // The cell is parsed from its string form. A cleared cell holds DBNull, whose
                // empty string makes decimal.Parse throw, and the resulting message is shown
                // instead of the rule's own text.
                if (decimal.Parse(drContract["付款金额"].ToString()) < 0.01m)
                    throw new Exception(string.Format("合同 {0} {1} [付款金额]不能为零", drContract["合同ID"].ToString(), drContract["公司合同号"].ToString()));
            }

            foreach (DataRow drTaxRefund in ds.Tables["TaxRefund"].Rows)
            {
                if (decimal.Parse(drTaxRefund["使用退税额度"].ToString()) < 0.01m)
                    throw new Exception(string.Format("合同 {0} {1} [使用退税额度]不能为零", drTaxRefund["合同ID"].ToString(), drTaxRefund["公司合同号"].ToString()));
                // A tolerance of 0.01 lets rounding pass. Usage more than one cent over the
                // available credit is rejected.
                if ((decimal.Parse(drTaxRefund["可用退税额度"].ToString()) - decimal.Parse(drTaxRefund["使用退税额度"].ToString())) < (-0.01m))
                    throw new Exception(string.Format("合同 {0} {1} [使用退税额度]不能大于[可用退税额度]", drTaxRefund["合同ID"].ToString(), drTaxRefund["公司合同号"].ToString()));
            }

            foreach (DataRow drIncome in ds.Tables["Income"].Rows)
            {
                if (decimal.Parse(drIncome["使用金额CNY"].ToString()) < 0.01m)
                    throw new Exception(string.Format("来款单ID {0} [使用金额CNY]不能为零", drIncome["来款单ID"].ToString()));
                // The available amount compared depends on the selected category. Category "1"
                // uses 代收代付可用 and any other uses 成本付款可用, which matches the column shown in
                // InitEvent.
                decimal decUnUse = RPCategoryID == (1).ToString() ? (decimal)drIncome["代收代付可用"] : (decimal)drIncome["成本付款可用"];
                // For example, with 1,000.00 available, usage of 1,000.01 passes (1,000.00 -
                // 1,000.01 = -0.01, not below -0.01), while 1,000.02 is rejected.
                if ((decUnUse - Convert.ToDecimal(drIncome["使用金额CNY"].ToString()))
                    < (-0.01m))
                    throw new Exception(string.Format("来款单ID {0} [使用金额CNY]不能大于[可用金额]", drIncome["来款单ID"].ToString()));
            }

            // Each total is rounded to 2 places before the equality and comparison checks below.
            decimal decGridContract = Math.Round(ultGridHelper.GXGetColumnSummary_decimal(ultGridContract, "付款金额"), 2);
            decimal decGridTaxRefund = Math.Round(ultGridHelper.GXGetColumnSummary_decimal(ultGridTaxRefund, "使用退税额度"), 2);
            decimal decGridIncome = Math.Round(ultGridHelper.GXGetColumnSummary_decimal(ultGridIncome, "使用金额CNY"), 2);

            if (Math.Abs(decGridContract) < 0.01m)
                throw new Exception("合同付款申请金额不能为零!");
            // When tax-refund credit is used, contracts must equal tax refund plus receipts within
            // 0.01. Example: 10,000 = 2,000 + 8,000. Without tax refund, receipts may be less than
            // the contract total, and the shortfall becomes the advance in SaveData.
            if (Math.Abs(decGridTaxRefund) >= 0.01m)
            {
                if (Math.Abs(decGridContract - decGridTaxRefund - decGridIncome) > 0.01m)
                    throw new Exception("合同 [付款金额] 不等于 [使用退税额度]+来款[使用金额CNY]!");
            }
            else
            {
                // There is no tolerance here. For example, contracts of 10,000.00 and receipts of
                // 10,000.01 are rejected.
                if (decGridIncome > decGridContract)
                    throw new Exception("来款 [使用金额CNY] 不能大于 合同 [使用金额]");
            }
        }

        private void SaveData()
        {
            try
            {
                // UpdateData commits pending cell edits to the DataSet. Without it, a value still
                // being typed would be missed by the totals and row loops.
                ultGridContract.UpdateData();
                ultGridTaxRefund.UpdateData();
                ultGridIncome.UpdateData();

                // The permission check and VerifyData come before any database write. Either one
                // throws, and the catch below shows the message and leaves the form open.
                App.HasPermissionWithException("Garvetor.Fin.支出管理.生成付款申请");
                VerifyData();

                // Only the first contract row is checked against the payee. VerifyData has already
                // made sure at least one row exists.
                app.CheckRelatedCustomer(ultGridContract.Rows[0].Cells["合同ID"].Text, infoPayee.Tag.ToString());

                // These totals are recomputed as doubles after VerifyData. The header 金额 and the
                // advance use these rounded values, not the decimal totals checked during
                // verification.
                double decGridContract = Math.Round(ultGridHelper.GXGetColumnSummary_double(ultGridContract, "付款金额"), 2);
                double decGridTaxRefund = Math.Round(ultGridHelper.GXGetColumnSummary_double(ultGridTaxRefund, "使用退税额度"), 2);
                double decGridIncome = Math.Round(ultGridHelper.GXGetColumnSummary_double(ultGridIncome, "使用金额CNY"), 2);

                // The builder is used in a fixed order: Start, the header values, the
                // ElementStart/ElementFinish pairs for each row, then Finish, and GetXml only
                // after that.
                xmlHelper xmlPara = new xmlHelper();
                xmlPara.Start();
                xmlPara.WriteElementString("业务类型ID", infoBusinessCategory.Value);
                xmlPara.WriteElementString("支出类型", RPCategoryID);
                xmlPara.WriteElementString("客户ID", infoCustomer.Tag);
                xmlPara.WriteElementString("所属公司ID", infoCompany.Value);
                xmlPara.WriteElementString("支付方式ID", infoPaymentTerm.Value);
                xmlPara.WriteElementString("支付项目ID", infoItem.Value);
                xmlPara.WriteElementString("收款人ID", infoPayee.Tag);
                // The account ID from Tag is sent only while the box shows text. Otherwise an
                // empty string is written.
                xmlPara.WriteElementString("收款帐号ID", infoPayeeBank.Text == "" ? "" : infoPayeeBank.Tag);
                xmlPara.WriteElementString("支付摘要", infoPayBillRemark.Text);
                xmlPara.WriteElementString("期望支付日期", infoExpectPayDT.Value);
                xmlPara.WriteElementString("备注", infoRemark);
                // The header amount is the rounded double contract total. It is the same value
                // shown in the confirmation prompt below.
                xmlPara.WriteElementString("金额", decGridContract);
                // Each contract is written once with its payment amount and zero tax-refund use.
                // Each tax-refund row is written again as a separate 合同 element with zero amount.
                // A contract in both grids therefore appears twice in the XML.
                foreach (DataRow drContract in ds.Tables["Contract"].Rows)
                {
                    xmlPara.ElementStart("合同");
                    xmlPara.WriteElementString("合同ID", drContract["合同ID"].ToString());
                    xmlPara.WriteElementString("金额", drContract["付款金额"].ToString());
                    xmlPara.WriteElementString("使用退税额度", 0);
                    xmlPara.ElementFinish();
                }

                foreach (DataRow drTaxRefund in ds.Tables["TaxRefund"].Rows)
                {
                    xmlPara.ElementStart("合同");
                    xmlPara.WriteElementString("合同ID", drTaxRefund["合同ID"].ToString());
                    xmlPara.WriteElementString("金额", 0);
                    xmlPara.WriteElementString("使用退税额度", drTaxRefund["使用退税额度"].ToString());
                    xmlPara.ElementFinish();
                }

                foreach (DataRow drIncome in ds.Tables["Income"].Rows)
                {
                    xmlPara.ElementStart("来款单");
                    xmlPara.WriteElementString("来款单ID", drIncome["来款单ID"].ToString());
                    xmlPara.WriteElementString("使用金额", drIncome["使用金额CNY"].ToString());
                    xmlPara.ElementFinish();
                }

                // The advance is what the contracts ask for beyond the receipts used. Example:
                // contracts 10,000.00 and receipts 6,500.00 give an advance of 3,500.00. Zero or
                // less means receipts cover the whole request, and it is sent with payment type
                // "1" and no prompt.
                decimal decPrePay = Convert.ToDecimal(Math.Round(decGridContract, 2) - Math.Round(decGridIncome, 2));
                xmlPara.WriteElementString("垫款金额", decPrePay);
                if (decPrePay > 0)
                {
                    // When any tax-refund credit is used, the type is fixed at 5 and the user is
                    // not asked. Otherwise the database picks a type for this company, customer
                    // and amount, and the user must confirm before anything is submitted.
                    if (decGridTaxRefund >= 0.01)
                        xmlPara.WriteElementString("付款类型ID", 5);
                    else
                    {
                        // The procedure returns the suggested type through the output parameters
                        // @categoryid and @category. The ID goes into the XML and the name into
                        // the prompt.
                        var dicOutPara = DB.ProcForNonQueryWithOutParams("jck.p_CustomerCredit_GetBPCategory",
                        new[] { "@companyid", "@customerid", "@creditamount" }, new[] { infoCompany.Value.ToString(), infoCustomer.Tag.ToString(), decPrePay.ToString() });
                        string defaultCategoryid = dicOutPara["@categoryid"].ToString();
                        string defaultCategory = dicOutPara["@category"].ToString();
                        // 付款类型ID is written before the user answers, but declining returns before
                        // Finish, so nothing is sent.
                        xmlPara.WriteElementString("付款类型ID", defaultCategoryid);
                        // Declining returns before the insert, so DialogResult stays unset and the
                        // form stays open with its data kept.
                        if (!Base.ShowQuestion(string.Format("本次请款金额={0}, 其中垫付金额={1}, 垫付类型={2}\r\n\r\n是否继续?", decGridContract, decPrePay, defaultCategory)))
							return;
                    }
                }
                else
                    xmlPara.WriteElementString("付款类型ID", "1");
                // Closes the builder. The XML is complete only after this call.
                xmlPara.Finish();
                string xmlDetail = xmlPara.GetXml();

                // outID receives the procedure's output by reference. A database error here is
                // caught below, so DialogResult stays unset and the form stays open.
                SQL.ExecProc2("jck.p_BusinessPay_InsertExport", "", xmlDetail, ref outID);

                // Setting DialogResult on the modal form closes it, and ShowForm returns OK to its
                // caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception e)
            {
                // Validation, permission, related-customer and database errors all arrive here and
                // are shown the same way.
                Base.ShowError(e.Message);
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region generatedCode
		/// <summary>
		/// Builds the layout and the three tables in ds: Income, Contract and TaxRefund. Each grid
		/// is bound to one table by DataMember, and the column names here are the string keys used
		/// throughout the form. 付款金额 and both tax-refund amounts are typed double, and the Income
		/// amounts other than 金额 are decimal, which the direct (decimal) casts in the cell button
		/// handler and VerifyData depend on. infoRecPayCategory gets items 1 and 2, with 1 checked.
		/// </summary>
		private void InitializeComponent() {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Contract", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款金额");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Income", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("使用金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("成本付款可用");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代收代付可用");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TaxRefund", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可用退税额度");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("使用退税额度");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoExpectPayDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoRecPayCategory = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoPaymentTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoPayeeBank = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoRemark = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.infoPayBillRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoPayee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ultGridContract = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.infoIncomeUseCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.ultGridIncome = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ultGridTaxRefund = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExpectPayDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBillRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayee)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoIncomeUseCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridIncome)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridTaxRefund)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(862, 590);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox3, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox4, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoBusinessCategory);
            this.groupBox1.Controls.Add(this.infoExpectPayDT);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.infoRecPayCategory);
            this.groupBox1.Controls.Add(this.infoCustomer);
            this.groupBox1.Controls.Add(this.infoCompany);
            this.groupBox1.Controls.Add(this.infoPaymentTerm);
            this.groupBox1.Controls.Add(this.infoPayeeBank);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.infoItem);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.infoRemark);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.infoPayBillRemark);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.infoPayee);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(858, 187);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // infoBusinessCategory
            // 
            this.infoBusinessCategory.Location = new System.Drawing.Point(538, 21);
            this.infoBusinessCategory.Name = "infoBusinessCategory";
            this.infoBusinessCategory.Size = new System.Drawing.Size(140, 21);
            this.infoBusinessCategory.TabIndex = 414;
            // 
            // infoExpectPayDT
            // 
            this.infoExpectPayDT.Location = new System.Drawing.Point(538, 125);
            this.infoExpectPayDT.Name = "infoExpectPayDT";
            this.infoExpectPayDT.Size = new System.Drawing.Size(144, 21);
            this.infoExpectPayDT.TabIndex = 413;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(446, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 16);
            this.label6.TabIndex = 412;
            this.label6.Text = "期望支付日期";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(476, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 411;
            this.label3.Text = "支出类型";
            // 
            // infoRecPayCategory
            // 
            this.infoRecPayCategory.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "代收代付不转开票";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "公司成本";
            this.infoRecPayCategory.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.infoRecPayCategory.Location = new System.Drawing.Point(538, 52);
            this.infoRecPayCategory.Name = "infoRecPayCategory";
            this.infoRecPayCategory.Size = new System.Drawing.Size(314, 16);
            this.infoRecPayCategory.TabIndex = 410;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(81, 47);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(362, 21);
            this.infoCustomer.TabIndex = 408;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(81, 22);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(362, 21);
            this.infoCompany.TabIndex = 407;
            // 
            // infoPaymentTerm
            // 
            this.infoPaymentTerm.Location = new System.Drawing.Point(81, 99);
            this.infoPaymentTerm.Name = "infoPaymentTerm";
            this.infoPaymentTerm.Size = new System.Drawing.Size(144, 21);
            this.infoPaymentTerm.TabIndex = 406;
           // 
            // infoPayeeBank
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.infoPayeeBank.Appearance = appearance5;
            this.infoPayeeBank.BackColor = System.Drawing.Color.White;
            this.infoPayeeBank.Location = new System.Drawing.Point(538, 74);
            this.infoPayeeBank.Multiline = true;
            this.infoPayeeBank.Name = "infoPayeeBank";
            this.infoPayeeBank.ReadOnly = true;
            this.infoPayeeBank.Size = new System.Drawing.Size(314, 46);
            this.infoPayeeBank.TabIndex = 404;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label8.Location = new System.Drawing.Point(471, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 405;
            this.label8.Text = "收款账号";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoItem
            // 
            this.infoItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoItem.Location = new System.Drawing.Point(299, 99);
            this.infoItem.Name = "infoItem";
            this.infoItem.Size = new System.Drawing.Size(144, 21);
            this.infoItem.TabIndex = 403;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(236, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 401;
            this.label7.Text = "支付项目";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(81, 152);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(771, 25);
            this.infoRemark.TabIndex = 398;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(18, 152);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(57, 13);
            this.label18.TabIndex = 397;
            this.label18.Text = "备注";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPayBillRemark
            // 
            this.infoPayBillRemark.AcceptsReturn = true;
            appearance3.BackColor = System.Drawing.Color.White;
            this.infoPayBillRemark.Appearance = appearance3;
            this.infoPayBillRemark.BackColor = System.Drawing.Color.White;
            this.infoPayBillRemark.Location = new System.Drawing.Point(81, 125);
            this.infoPayBillRemark.Name = "infoPayBillRemark";
            this.infoPayBillRemark.Size = new System.Drawing.Size(362, 21);
            this.infoPayBillRemark.TabIndex = 395;
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(18, 128);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 13);
            this.label17.TabIndex = 396;
            this.label17.Text = "支付摘要";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(18, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 371;
            this.label5.Text = "支付方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(476, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 369;
            this.label4.Text = "业务类型";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(18, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 17);
            this.label2.TabIndex = 365;
            this.label2.Text = "客户名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(18, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 363;
            this.label1.Text = "所属公司";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPayee
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoPayee.Appearance = appearance1;
            this.infoPayee.BackColor = System.Drawing.Color.White;
            this.infoPayee.Location = new System.Drawing.Point(81, 74);
            this.infoPayee.Name = "infoPayee";
            this.infoPayee.ReadOnly = true;
            this.infoPayee.Size = new System.Drawing.Size(362, 21);
            this.infoPayee.TabIndex = 360;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(18, 78);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(57, 13);
            this.label23.TabIndex = 362;
            this.label23.Text = "收款人";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ultGridContract);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 187);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(858, 221);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "合同 (双击表格选择合同)";
            this.groupBox3.UseCompatibleTextRendering = true;
            // 
            // ultGridContract
            // 
            this.ultGridContract.DataMember = "Contract";
            this.ultGridContract.DataSource = this.ds;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridContract.DisplayLayout.Appearance = appearance15;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 108;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 130;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 95;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ultGridContract.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGridContract.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridContract.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridContract.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridContract.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ultGridContract.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridContract.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ultGridContract.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridContract.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridContract.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridContract.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ultGridContract.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridContract.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridContract.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridContract.DisplayLayout.Override.CellAppearance = appearance6;
            this.ultGridContract.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGridContract.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridContract.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance23.TextHAlignAsString = "Left";
            this.ultGridContract.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ultGridContract.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridContract.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ultGridContract.DisplayLayout.Override.RowAppearance = appearance24;
            this.ultGridContract.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridContract.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ultGridContract.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridContract.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridContract.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridContract.Location = new System.Drawing.Point(3, 16);
            this.ultGridContract.Name = "ultGridContract";
            this.ultGridContract.Size = new System.Drawing.Size(372, 200);
            this.ultGridContract.TabIndex = 0;
            this.ultGridContract.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2,
            this.dataTable1,
            this.dataTable3});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn2,
            this.dataColumn11,
            this.dataColumn1});
            this.dataTable2.TableName = "Income";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "来款单ID";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "来款日期";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "金额";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "币种";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "使用金额CNY";
            this.dataColumn10.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "金额CNY";
            this.dataColumn2.DataType = typeof(decimal);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "成本付款可用";
            this.dataColumn11.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "代收代付可用";
            this.dataColumn1.DataType = typeof(decimal);
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn8});
            this.dataTable1.TableName = "Contract";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "合同ID";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "公司合同号";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "付款金额";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17});
            this.dataTable3.TableName = "TaxRefund";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "合同ID";
            this.dataColumn14.DataType = typeof(int);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "公司合同号";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "可用退税额度";
            this.dataColumn16.DataType = typeof(double);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "使用退税额度";
            this.dataColumn17.DataType = typeof(double);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.infoIncomeUseCNY);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.ultGridIncome);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 408);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(858, 150);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "来款单 (双击表格选择来款单)";
            // 
            // infoIncomeUseCNY
            // 
            this.infoIncomeUseCNY.Location = new System.Drawing.Point(742, 39);
            this.infoIncomeUseCNY.Name = "infoIncomeUseCNY";
            this.infoIncomeUseCNY.ReadOnly = true;
            this.infoIncomeUseCNY.Size = new System.Drawing.Size(110, 21);
            this.infoIncomeUseCNY.TabIndex = 398;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(729, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(123, 20);
            this.label9.TabIndex = 397;
            this.label9.Text = "来款需使用金额CNY";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultGridIncome
            // 
            this.ultGridIncome.DataMember = "Income";
            this.ultGridIncome.DataSource = this.ds;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridIncome.DisplayLayout.Appearance = appearance12;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Width = 82;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 82;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 39;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 100;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Width = 77;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.ultGridIncome.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGridIncome.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridIncome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridIncome.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridIncome.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.ultGridIncome.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridIncome.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.ultGridIncome.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridIncome.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridIncome.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance28.BackColor = System.Drawing.SystemColors.Highlight;
            appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridIncome.DisplayLayout.Override.ActiveRowAppearance = appearance28;
            this.ultGridIncome.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridIncome.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridIncome.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridIncome.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultGridIncome.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGridIncome.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridIncome.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance30.TextHAlignAsString = "Left";
            this.ultGridIncome.DisplayLayout.Override.HeaderAppearance = appearance30;
            this.ultGridIncome.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridIncome.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            this.ultGridIncome.DisplayLayout.Override.RowAppearance = appearance31;
            this.ultGridIncome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridIncome.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.ultGridIncome.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridIncome.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridIncome.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridIncome.Location = new System.Drawing.Point(3, 16);
            this.ultGridIncome.Name = "ultGridIncome";
            this.ultGridIncome.Size = new System.Drawing.Size(733, 130);
            this.ultGridIncome.TabIndex = 0;
            this.ultGridIncome.Text = "ultraGrid1";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ultGridTaxRefund);
            this.groupBox4.Location = new System.Drawing.Point(390, 189);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(465, 218);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "使用退税额度 (双击表格选择退税额度)";
            // 
            // ultGridTaxRefund
            // 
            this.ultGridTaxRefund.DataMember = "TaxRefund";
            this.ultGridTaxRefund.DataSource = this.ds;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridTaxRefund.DisplayLayout.Appearance = appearance40;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Width = 94;
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.Width = 118;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.Width = 95;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            this.ultGridTaxRefund.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultGridTaxRefund.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridTaxRefund.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridTaxRefund.DisplayLayout.GroupByBox.Appearance = appearance41;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridTaxRefund.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
            this.ultGridTaxRefund.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridTaxRefund.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
            this.ultGridTaxRefund.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridTaxRefund.DisplayLayout.MaxRowScrollRegions = 1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridTaxRefund.DisplayLayout.Override.ActiveCellAppearance = appearance44;
            appearance45.BackColor = System.Drawing.SystemColors.Highlight;
            appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridTaxRefund.DisplayLayout.Override.ActiveRowAppearance = appearance45;
            this.ultGridTaxRefund.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridTaxRefund.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridTaxRefund.DisplayLayout.Override.CardAreaAppearance = appearance46;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridTaxRefund.DisplayLayout.Override.CellAppearance = appearance33;
            this.ultGridTaxRefund.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGridTaxRefund.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridTaxRefund.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance34.TextHAlignAsString = "Left";
            this.ultGridTaxRefund.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ultGridTaxRefund.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridTaxRefund.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ultGridTaxRefund.DisplayLayout.Override.RowAppearance = appearance35;
            this.ultGridTaxRefund.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance48.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridTaxRefund.DisplayLayout.Override.TemplateAddRowAppearance = appearance48;
            this.ultGridTaxRefund.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridTaxRefund.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridTaxRefund.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridTaxRefund.Location = new System.Drawing.Point(6, 16);
            this.ultGridTaxRefund.Name = "ultGridTaxRefund";
            this.ultGridTaxRefund.Size = new System.Drawing.Size(452, 200);
            this.ultGridTaxRefund.TabIndex = 0;
            this.ultGridTaxRefund.Text = "ultraGrid1";
            // 
            // frmBusinessPayEditExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 622);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmBusinessPayEditExport";
            this.Text = "创建付款申请单(退税垫付款)";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExpectPayDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBillRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayee)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGridContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoIncomeUseCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridIncome)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGridTaxRefund)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		/// <summary>
		/// May stay null, and Dispose checks for that before disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoExpectPayDT;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Option set whose items carry DataValue 1 and 2. Its value feeds RPCategoryID and decides
		/// which available column applies to receipts.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraOptionSet infoRecPayCategory;
		/// <summary>
		/// Read-only customer box. Tag holds the ID and Value the name, both set in InitForm from
		/// the selected contract.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPaymentTerm;
		/// <summary>
		/// Read-only, multiline bank account box. SaveData sends its Tag as 收款帐号ID whenever the box
		/// shows text.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayeeBank;
		private System.Windows.Forms.Label label8;
        /// <summary>
        /// DropDownList style, so Text is either an item from the list or empty, which is what
        /// VerifyData tests.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoItem;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox infoRemark;
		private System.Windows.Forms.Label label18;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayBillRemark;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayee;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.GroupBox groupBox3;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultGridContract;
		/// <summary>
		/// Holds the three tables that the grids display. The pickers, VerifyData and SaveData read
		/// and write the rows by table name.
		/// </summary>
		private System.Data.DataSet ds;
		private System.Data.DataTable dataTable2;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Receipt grid bound to ds table Income. Only 使用金额CNY is editable, and its cell buttons
		/// fill that value.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid ultGridIncome;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBusinessCategory;
		private System.Data.DataTable dataTable3;
		private System.Data.DataColumn dataColumn14;
		private System.Data.DataColumn dataColumn15;
		private System.Data.DataColumn dataColumn16;
		private System.Data.DataColumn dataColumn17;
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// Tax-refund grid bound to ds table TaxRefund. Only 使用退税额度 is editable, and each change
		/// refreshes infoIncomeUseCNY.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid ultGridTaxRefund;
		/// <summary>
		/// Read-only display written only by CalcIncomeUseCNY. VerifyData and SaveData compute
		/// their own totals from the grids.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoIncomeUseCNY;
		private System.Windows.Forms.Label label9;
		private System.Data.DataColumn dataColumn11;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn8;
        #endregion

        /// <summary>
        /// This is set in InitForm and by the category ValueChanged handler, and both the receipt
        /// picker and the save read it.
        /// </summary>
        private string RPCategoryID = "";
    }
}
