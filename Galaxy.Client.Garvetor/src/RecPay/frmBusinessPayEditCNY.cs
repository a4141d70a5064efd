/*
 * Builds a payment request from chosen contracts and, optionally, chosen income slips, then saves
 * it through a stored procedure. ShowForm lets the user pick contracts for the given BPPurpose and
 * fills the payment item list. InitEvent then wires the handlers, InitForm fills the read-only
 * header from Galaxy.Client.Garvetor.RunTime.SelectedContract, and the dialog opens. The
 * "Contract" and "Income" tables in ds back the two grids, and double-clicking a grid merges in
 * new rows by ID. SaveData checks the form, totals contract amounts and income usage into XML,
 * treats the gap as an advance, and passes the XML to jck.p_BusinessPay_Insert.
 */
using Galaxy.Client.Smart;
using static Galaxy.Client.Smart.DBPisces;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace Galaxy.Client.Garvetor.RecPay
{
    public partial class frmBusinessPayEditCNY : Galaxy.Client.Smart.FormBase.frmEdit
    {

        #region Form的方法

        BPPurpose Purpose;

        public frmBusinessPayEditCNY()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns Cancel without showing anything when contract selection is declined. Otherwise
        /// it returns ShowDialog's result, which is OK only after SaveData succeeds and sets
        /// DialogResult.
        /// </summary>
        public DialogResult ShowForm(BPPurpose Purpose)
        {
            this.Purpose = Purpose;

            switch (Purpose)
            {
                case BPPurpose.进口_普通请款:
                    if (!app.SelectContracts(true, BusinessCategoryLimitType.Import))
                    {
                        return DialogResult.Cancel;
                    }
                    // Both purposes load the same item query. SelectedIndex -1 leaves the combo
                    // blank, so VerifyData's empty-text check makes the user pick an item.
                    string sqlitem = "SELECT rp_ItemID,rp_Item FROM RecPayItem WHERE rp_PayItem=1 AND rp_Category='进出口物流' AND rp_ItemID NOT IN(52,108,61,106,111)";
                    this.infoItem.GXFromSql(sqlitem, "rp_Item", "rp_ItemID", false);
                    this.infoItem.SelectedIndex = -1;
                    break;
                case BPPurpose.其他_普通请款:
                    if (!app.SelectContracts(true, BusinessCategoryLimitType.Others))
                    {
                        return DialogResult.Cancel;
                    }
                    string sqlitem2 = "SELECT rp_ItemID,rp_Item FROM RecPayItem WHERE rp_PayItem=1 AND rp_Category='进出口物流' AND rp_ItemID NOT IN(52,108,61,106,111)";
                    this.infoItem.GXFromSql(sqlitem2, "rp_Item", "rp_ItemID", false);
                    this.infoItem.SelectedIndex = -1;
                    break;
                // Any other purpose shows the message but does not return, so execution still
                // reaches InitEvent, InitForm and ShowDialog.
                default:
                    Galaxy.Client.Smart.Base.ShowError("当前只支持进口业务，其他业务请款!");
                    break;
            }

            // InitEvent runs before InitForm, so when InitForm's assignment to
            // infoRecPayCategory.Value changes the value, the ValueChanged handler already exists
            // and sets which availability column is hidden.
            InitEvent();
            InitForm();
            return base.ShowDialog();
        }

        #region 事件

        private void InitEvent()
        {
            // On success SaveData sets DialogResult to OK, which closes the modal dialog.
            this.AddButton("保存", () => { SaveData(); });
            ultGridContract.DoubleClick += (d, e) => { SelectContract(); };
            // Adds a per-row delete button that removes the active row, so a wrongly picked
            // contract or income can be dropped before saving.
            ultGridHelper.GXAddDeleteButtonColumn(ultGridContract, (d) =>
            {
                ultGridHelper.GXDeleteActiveRow(ultGridContract);
            });
            ultGridIncome.DoubleClick += (d, e) => { SelectIncome(); };
            ultGridHelper.GXAddDeleteButtonColumn(ultGridIncome, (d) =>
            {
                ultGridHelper.GXDeleteActiveRow(ultGridIncome);
            });
            // Availability depends on the expenditure type, and SelectIncome passes that type to
            // app.SelectIncomes. Rows loaded under the old type are therefore discarded; for
            // example, switching from 1 to 2 empties the grid until the user double-clicks again.
            infoRecPayCategory.ValueChanged += (d, e) =>
            {
                this.ds.Tables["Income"].Rows.Clear();
                if (GetRPCategoryID() == "1")
                {
                    this.ultGridIncome.DisplayLayout.Bands[0].Columns["代收代付可用"].Hidden = false;
                    this.ultGridIncome.DisplayLayout.Bands[0].Columns["成本付款可用"].Hidden = true;
                }
                else
                {
                    this.ultGridIncome.DisplayLayout.Bands[0].Columns["代收代付可用"].Hidden = true;
                    this.ultGridIncome.DisplayLayout.Bands[0].Columns["成本付款可用"].Hidden = false;
                }
            };
        }
        #endregion

        #region 初始化
        /// <summary>
        /// Header fields come from the selected contract and are locked, so every contract and
        /// income added later shares the same company, customer and business category. infoCustomer
        /// keeps the ID in Tag and the display name in Value.
        /// </summary>
        private void InitForm()
        {
            this.infoCompany.GXToCompany("Garvetor", false, true);
            this.infoCompany.Value = Galaxy.Client.Garvetor.RunTime.SelectedContract.CompanyID;
            this.infoCompany.ReadOnly = true;
            this.infoCustomer.Tag = Galaxy.Client.Garvetor.RunTime.SelectedContract.CustomerID;
            this.infoCustomer.Value = Galaxy.Client.Garvetor.RunTime.SelectedContract.CustomerName;
            this.infoCustomer.ReadOnly = true;
            this.infoBusinessCategory.GXToBusinessCategory_JCK(false);
            this.infoBusinessCategory.Value = Galaxy.Client.Garvetor.RunTime.SelectedContract.BusinessCategoryID;
            this.infoBusinessCategory.ReadOnly = true;
            this.FillGridContract(Galaxy.Client.Garvetor.RunTime.SelectedContract.dtContract);

            this.infoPayee.GXToCustomer(true, false);
            this.infoPaymentTerm.GXToPaymentTerm(true);
            // The bank account editor is tied to the payee and payment term editors passed in
            // here.
            this.infoPayeeBank.GXToBankAccount(true, this.infoPayee, this.infoPaymentTerm, false);
             
            //** 设置默认值
            this.infoPaymentTerm.Value = 1;

            if (Galaxy.Client.Garvetor.RunTime.SelectedContract.BusinessCategoryID == "7")
            {
                //*进口代理: 代收代付
                this.infoRecPayCategory.Value = 1;
            }
            else if (Galaxy.Client.Garvetor.RunTime.SelectedContract.BusinessCategoryID == "8")
            {
                //*进口贸易: 公司成本
                this.infoRecPayCategory.Value = 2;
            }
            else if (Galaxy.Client.Garvetor.RunTime.SelectedContract.BusinessCategoryID == "5")
            {
                //*出口代理: 代收代付
                this.infoRecPayCategory.Value = 1;
            }
            else if (Galaxy.Client.Garvetor.RunTime.SelectedContract.BusinessCategoryID == "6")
            {
                //*出口贸易: 公司成本
                this.infoRecPayCategory.Value = 2;
            }
            else
            {
                // Any business category other than the four above defaults to 2.
                this.infoRecPayCategory.Value = 2;
            }

            //** 设置表格
            this.ultGridContract.GXSetGridEditStyle(false, false, "合同ID,公司合同号", false);
            this.ultGridContract.GXSetColumnNumeric("付款金额,2");
            this.ultGridContract.GXSetColumnSummary(true, "付款金额");

            // In the income grid, only 使用金额CNY stays editable. The availability columns and the
            // usage column get two-decimal formats and footer sums.
            this.ultGridIncome.GXSetColumnLockedExcept("使用金额CNY");
            this.ultGridIncome.GXSetGridEditStyle(false, false, "", false);
            this.ultGridIncome.GXSetColumnLockedExcept("使用金额CNY");
            this.ultGridIncome.GXSetColumnNumeric("代收代付可用,2,成本付款可用,2,使用金额,2,使用金额CNY,2");
            this.ultGridIncome.GXSetColumnSummary(true, "代收代付可用,成本付款可用,使用金额CNY");
        }
        #endregion

        #region 选择合同
        /// <summary>
        /// Uses the locked header values as the filter, so added contracts match the header. Any
        /// exception, including a null Tag or Value, is shown as a message instead of propagating.
        /// </summary>
        private void SelectContract()
        {
            try
            {
                string customerid = this.infoCustomer.Tag.ToString();
                string companyid = this.infoCompany.Value.ToString();
                string businesscategoryid = this.infoBusinessCategory.Value.ToString();

                Galaxy.Client.Garvetor.Common.dsCommon.v_ContractDataTable dt = app.SelectContracts(true, customerid, companyid, businesscategoryid);
                this.FillGridContract(dt);
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message); ;
            }
        }

        /// <summary>
        /// Copies only 合同ID and 公司合同号, and leaves 付款金额 empty for the user to type. A null table
        /// adds nothing. Rows must be dsCommon.v_ContractRow, because the as cast yields null for
        /// any other row type.
        /// </summary>
        private void FillGridContract(DataTable dtFrom)
        {
            if (dtFrom == null) { return; }
            DataTable dt = this.ds.Tables["Contract"];
            for (int i = 0; i < dtFrom.Rows.Count; i++)
            {
                Galaxy.Client.Garvetor.Common.dsCommon.v_ContractRow row = dtFrom.Rows[i] as Galaxy.Client.Garvetor.Common.dsCommon.v_ContractRow;
                // Skips IDs already in the grid. For example, with 15 present and dtFrom holding
                // 15 and 20, only 20 is added.
                if (dt.Select("合同ID=" + row.合同ID).Length == 0)
                {
                    DataRow dRow = dt.NewRow();
                    dRow["合同ID"] = row.合同ID;
                    if (!row.Is公司合同号Null())
                    {
                        dRow["公司合同号"] = row.公司合同号;
                    }
                    dt.Rows.Add(dRow);
                }
            }
        }

        #endregion

        #region 选择来款单
        /// <summary>
        /// Needs company and customer text first. The current expenditure type narrows which
        /// incomes are offered. A null or empty result returns quietly and keeps the rows already
        /// present.
        /// </summary>
        private void SelectIncome()
        {
            try
            {
                if (this.infoCompany.Text == "")
                {
                    throw new Exception("请先选择所属公司!");
                }
                if (this.infoCustomer.Text == "")
                {
                    throw new Exception("请先选择客户!");
                }

                string companyid = this.infoCompany.Value.ToString();
                string customerID = this.infoCustomer.Tag.ToString();
                string rpCategoryID = GetRPCategoryID();

                //--获取指定的来款单(公司、客户范围内的有充足余额可代收代付的来款单)

                DataTable dtIncome = app.SelectIncomes(companyid, customerID, true, rpCategoryID);
                if (dtIncome == null || dtIncome.Rows.Count == 0)
                {
                    return;
                }
                DataTable dtNew = ds.Tables["Income"];
                for (int i = 0; i < dtIncome.Rows.Count; i++)
                {
                    DataRow r = dtIncome.Rows[i];
                    // Dedupes by 来款单ID, as contracts are deduped. Every column except 使用金额CNY is
                    // copied, and that one stays empty for the user to fill.
                    if (dtNew.Select(string.Format("来款单ID={0}", r["来款单ID"])).Length == 0)
                    {
                        DataRow drNew = dtNew.NewRow();
                        drNew["来款单ID"] = r["来款单ID"];
                        drNew["来款日期"] = r["来款日期"];
                        drNew["金额"] = r["金额"];
                        drNew["币种"] = r["币种"];
                        drNew["金额CNY"] = r["金额CNY"];
                        drNew["代收代付可用"] = r["代收代付可用"];
                        drNew["成本付款可用"] = r["成本付款可用"];
                        dtNew.Rows.Add(drNew);
                    }
                }
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        #endregion
        #endregion

        #region Form的保存方法

        /// <summary>
        /// Throws on the first missing field. SaveData's catch shows that message, and nothing is
        /// saved.
        /// </summary>
        private void VerifyData()
        {
            #region 校验Form
            if (this.infoCompany.Text == "")
            {
                throw new Exception("请选择所属公司!");
            }
            if (this.infoCustomer.Text == "")
            {
                throw new Exception("请选择客户!");
            }
            if (this.infoPayee.Text == "")
            {
                throw new Exception("请选择收款人!");
            }
            if (this.infoPaymentTerm.Text == "")
            {
                throw new Exception("请选择支付方式!");
            }
            if (this.infoItem.Text == "")
            {
                throw new Exception("请选择支出项目!");
            }
            // The bank account is required only while its editor is enabled.
            if (this.infoPayeeBank.Enabled && this.infoPayeeBank.Text == "")
            {
                throw new Exception("请选择收款人的收款账号!");
            }
            if (this.infoRecPayCategory.Value == null)
            {
                throw new Exception("请选择支出类型!");
            }
            if (this.ultGridContract.Rows.Count == 0)
            {
                throw new Exception("请至少选择一个合同!");
            }
            #endregion
        }

        private void SaveData()
        {
            try
            {
                // Commits any cell still being edited, so the loops below read what the user just
                // typed.
                this.ultGridContract.UpdateData();
                this.ultGridIncome.UpdateData();

                App.HasPermissionWithException("Garvetor.Fin.支出管理.生成付款申请");
                VerifyData();
                // Only the first contract row is checked against the payee's Tag.
                app.CheckRelatedCustomer(this.ultGridContract.Rows[0].Cells["合同ID"].Text, this.infoPayee.Tag.ToString());

                #region xml
                //--1.转为xml
                xmlHelper h = new xmlHelper();
                h.Start();
                h.WriteElementString("业务类型ID", this.infoBusinessCategory.Value);
                h.WriteElementString("支出类型", GetRPCategoryID());//1-代收代付不转开票;2-公司成本
                h.WriteElementString("客户ID", this.infoCustomer.Tag);
                h.WriteElementString("所属公司ID", this.infoCompany.Value);
                h.WriteElementString("支付方式ID", this.infoPaymentTerm.Value);
                h.WriteElementString("支付项目ID", this.infoItem.Value);
                h.WriteElementString("收款人ID", this.infoPayee.Tag);
                h.WriteElementString("收款帐号ID", this.infoPayeeBank.Tag);
                h.WriteElementString("支付摘要", this.infoPayBillRemark.Text);
                h.WriteElementString("期望支付日期", this.infoExpectPayDT.Value);
                h.WriteElementString("备注", this.infoRemark);
                // Rows with a blank 合同ID are skipped. A blank amount becomes "0.00" and then fails
                // the positive check, so every counted contract needs an amount above zero.
                decimal totalAmount = new decimal();
                for (int i = 0; i < this.ultGridContract.Rows.Count; i++)
                {
                    UltraGridRow row = this.ultGridContract.Rows[i];
                    if (row.Cells["合同ID"].Text == "") { continue; }
                    if (row.Cells["付款金额"].Text == "")
                    {
                        row.Cells["付款金额"].Value = "0.00";
                    }
                    if (Convert.ToDecimal(row.Cells["付款金额"].Value) <= 0)
                    {
                        throw new Exception("付款金额不能是零或负数!");
                    }
                    totalAmount += Convert.ToDecimal(row.Cells["付款金额"].Value);
                    h.ElementStart("合同");
                    h.WriteElementString("合同ID", row.Cells["合同ID"].Value);
                    h.WriteElementString("金额", row.Cells["付款金额"].Value);
                    h.ElementFinish();
                }
                // Every counted amount is positive, so the total is zero only when no row was
                // counted, for example when every 合同ID cell is blank.
                totalAmount = Math.Round(totalAmount, 2);
                if (totalAmount == 0)
                {
                    throw new Exception("请设置合同的付款金额!");
                }
                DataTable dtIncome = this.ds.Tables["Income"];
                decimal usedAmount = new decimal();
                // Each counted income must use a positive amount within the availability column
                // for the current type. For example, under type 1 with 代收代付可用 500, a usage of 600
                // throws.
                for (int i = 0; i < this.ultGridIncome.Rows.Count; i++)
                {
                    UltraGridRow row = this.ultGridIncome.Rows[i];
                    if (row.Cells["来款单ID"].Text == "") { continue; }
                    if (row.Cells["使用金额CNY"].Text == "")
                    {
                        row.Cells["使用金额CNY"].Value = "0.00";
                    }
                    if (Convert.ToDecimal(row.Cells["使用金额CNY"].Value) <= 0)
                    {
                        throw new Exception("使用金额不能是零或负数!");
                    }
                    if (GetRPCategoryID() == "1") //代收代付可用
                    {
                        if (Convert.ToDecimal(row.Cells["使用金额CNY"].Value) > Convert.ToDecimal(row.Cells["代收代付可用"].Value))
                        {
                            throw new Exception("[使用金额CNY]不能超过[代收代付可用金额]!");
                        }
                    }
                    else //公司成本可用
                    {
                        if (Convert.ToDecimal(row.Cells["使用金额CNY"].Value) > Convert.ToDecimal(row.Cells["成本付款可用"].Value))
                        {
                            throw new Exception("[使用金额CNY]不能超过[成本付款可用金额]!");
                        }
                    }
                    if (row.Cells["使用金额CNY"].Text != "")
                    {
                        usedAmount += Convert.ToDecimal(row.Cells["使用金额CNY"].Value);
                        h.ElementStart("来款单");
                        h.WriteElementString("来款单ID", row.Cells["来款单ID"].Value);
                        h.WriteElementString("使用金额", row.Cells["使用金额CNY"].Value);
                        h.ElementFinish();
                    }
                }
                usedAmount = Math.Round(usedAmount, 2);
                // Income rows are optional, so an empty grid passes. Since counted usages are
                // positive, a zero sum here means no income row had an ID.
                if (ultGridIncome.Rows.Count != 0 && usedAmount == 0)
                {
                    throw new Exception("请设置来款单的使用金额!");
                }
                // Usage may not exceed the request. For example, a total of 1000 with 600 used
                // gives an advance of 400 in 垫款金额.
                if (usedAmount > totalAmount)
                {
                    throw new Exception("来款单使用金额合计数超出请款金额!");
                }
                decimal addAmount = new decimal();
                addAmount = totalAmount - usedAmount;
                h.WriteElementString("金额", totalAmount);
                h.WriteElementString("垫款金额", addAmount);
                // For a positive advance, the stored procedure receives company, customer and
                // advance amount, and returns the @categoryid and @category outputs. If the user
                // declines the prompt, the method returns without saving and the dialog stays
                // open.
                if (addAmount > 0)
                {
                    Dictionary<string, string> diResult = null;
                    diResult = Galaxy.Client.Smart.DBPisces.DB.ProcForNonQueryWithOutParams("jck.p_CustomerCredit_GetBPCategory",
                        new string[] { "@companyid", "@customerid", "@creditamount" },
                        new string[] { this.infoCompany.Value.ToString(), this.infoCustomer.Tag.ToString(), addAmount.ToString() });
                    string categoryid = diResult["@categoryid"].ToString();
                    string category = diResult["@category"].ToString();
                    h.WriteElementString("付款类型ID", categoryid);
                    if (!Galaxy.Client.Smart.Base.ShowQuestion(string.Format("本次请款金额={0}, 其中垫付金额={1}, 垫付类型={2}\r\n\r\n是否继续?", totalAmount, addAmount, category)))
                    {
                        return;
                    }
                }
                else
                {
                    // With no advance, the payment type is written as "1".
                    h.WriteElementString("付款类型ID", "1");
                }
                // Finish closes the XML document before GetXml reads it.
                h.Finish();
                string sXml = h.GetXml();
                //--2.调存储过程保存
                string outID = null;
                // outID is passed by reference, but nothing below reads it.
                SQL.ExecProc2("jck.p_BusinessPay_Insert", "", sXml, ref outID);
                #endregion
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Returns the option's DataValue as text, "1" or "2" for the items the designer adds. With
        /// nothing selected, Value is null and ToString throws. SaveData calls this only after
        /// VerifyData has rejected null, and SelectIncome's catch turns the exception into a
        /// message.
        /// </summary>
        private string GetRPCategoryID()
        {
            return infoRecPayCategory.Value.ToString();
        }

        #endregion

    }
}
