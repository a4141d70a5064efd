/*
 * Builds a customs tax-and-fee payment request for the contract held in RunTime.SelectedContract
 * and submits it as XML to a stored procedure. ShowForm needs a contract selection first, then
 * InitEvent wires the save button, the grid double-click and the delete column, and InitForm fills
 * the header, sets defaults and works out RPCategoryID from the business category. SelectIncome
 * appends incoming-payment rows and spreads the still uncovered part of the tax total across them
 * in order. SaveData validates the form, treats whatever the rows do not cover as credit, and
 * sends everything in one procedure call. RPCategoryID is the shared state that decides which
 * available-amount column limits both allocation and validation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using static Galaxy.Client.Smart.DBPisces;
using Galaxy.Client.Garvetor.Common;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Smart.Import;

namespace Galaxy.Client.Garvetor.Import
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmAppPayToCustom : frmEdit
    {
        /// <summary>
        /// Only builds the controls; the events and data are set up by ShowForm, so an instance
        /// shown any other way has no save button and no grid handlers.
        /// </summary>
        public frmAppPayToCustom()
        {
            InitializeComponent();           
        }

        #region 窗体方法...

        // ******************************************************************
        public DialogResult ShowForm()
        {
            // InitForm reads RunTime.SelectedContract, so the form is shown only after
            // SelectContracts returns true; otherwise the caller gets Cancel without any UI.
            if (!app.SelectContracts(false, BusinessCategoryLimitType.Import))
            {
                return DialogResult.Cancel;
            }

            // InitEvent and InitForm run again on every ShowForm call and add their button and
            // handlers each time, so each instance should be shown once.
            this.InitEvent();
            this.InitForm();
            
            return this.ShowDialog();
        }

        // ******************************************************************
        private void InitEvent()
        {
            //保存
            this.AddButton("保存", () =>
                {
                    // SaveData shows its own errors and sets DialogResult only on success, so a
                    // failed save leaves the dialog open for correction.
                    this.SaveData();
                });

            //双击选明细
            this.ultGrid.DoubleClick += (d, e) => 
                {
                    this.SelectIncome();
                };

            ultGridHelper.GXAddDeleteButtonColumn(this.ultGrid);
        }
        
        // ******************************************************************
        string RPCategoryID = "";

        /// <summary>
        /// Besides filling the header, this sets RPCategoryID, which SelectIncome and SaveData both
        /// read; the summary binding here also makes infoAmountTotal follow the seven tax editors.
        /// </summary>
        private void InitForm()
        {
            // 所属公司, 公司合同, 客户,  预计收款日期
            this.infoCompany.Text = RunTime.SelectedContract.CompanyName;
            // Tag carries the ID that SelectIncome, SaveData and the credit procedure read, while
            // Text is only for display; a null Tag would make their ToString calls throw.
            this.infoCompany.Tag = RunTime.SelectedContract.CompanyID;
            
            this.infoCustomer.Text = RunTime.SelectedContract.CustomerName;
            this.infoCustomer.Tag = RunTime.SelectedContract.CustomerID;

            // Only the first contract of the selection is used for the ID, the company contract
            // number and the customs-number lookup.
            this.infoContractID.Text = RunTime.SelectedContract.FirstContract.ContractID;
            this.infoCompanyContractNo.Text = RunTime.SelectedContract.FirstContract.CompanyContractNo;

            this.infoBusinessCategory.Text = RunTime.SelectedContract.BusinessCategoryName;
            this.infoBusinessCategory.Tag = RunTime.SelectedContract.BusinessCategoryID;

            // 默认绑定公司收款账号
            ultTextEditorHelper.GXToBankAccount(this.infoPayeeBank, 
                false, this.infoPayee, this.infoPaymentTerm, false);

            // 收款人和支付方式
            ultTextEditorHelper.GXToCustomer(this.infoPayee, true, false);
            // The payee ID comes from the system parameter "中央金库CustomerID", and the visible text
            // is set separately.
            this.infoPayee.Tag = App.GetPiscesSystemParamStringValue("中央金库CustomerID");
            this.infoPayee.Value = "中央金库";            

            ultComboEditorHelper.GXToPaymentTerm(this.infoPaymentTerm, true);
            this.infoPaymentTerm.Value = 6; //电汇            

            // Single quotes in the contract ID are doubled so it stays inside the SQL literal;
            // with TOP 1 and no ORDER BY, SQL Server returns one unspecified row if several
            // customs forms match.
            string sql = string.Format(
                  "SELECT TOP 1 cf_HSNo "
                + "FROM jck.CustomForm "
                + "WHERE cf_ContractID = '{0}'"
                , (this.infoContractID.Text ?? "").Replace("'", "''"));

            // If this is left blank, SaveData will not save until the user types a customs number.
            this.infoCustomNo.Text = SQL.GetValue(sql);

            // 默认值
            ultNumericEdtiorHelper.GXToDouble(this.infoAmount_gs);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmount_zzs);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmount_xfs);

            ultNumericEdtiorHelper.GXToDouble(this.infoAmount_qt);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmount_bzj);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmount_znj);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmount_zbj);
            // The total is the sum of the seven editors, for example 1000 duty + 130 VAT = 1130.
            // SelectIncome reads this total when rows are picked, so amounts entered afterwards do
            // not change allocations already made.
            ultNumericEdtiorHelper.GXToSummary<double>(this.infoAmountTotal, 
                this.infoAmount_gs,this.infoAmount_zzs,
                this.infoAmount_xfs,this.infoAmount_qt, this.infoAmount_zbj, this.infoAmount_znj, this.infoAmount_bzj);

            // 来款单
            ultGridHelper.GXSetColumnLockedExcept(this.ultGrid, "使用金额CNY");
            // After this, 使用金额CNY is the only column the user can edit, and the other columns keep
            // their picker values.
            ultGridHelper.GXSetGridEditStyle(this.ultGrid, false, false, "", true);

            // The argument is a list of column-name and decimal-place pairs: 金额 gets 4 places and
            // the rest get 2.
            ultGridHelper.GXSetColumnNumeric(this.ultGrid, "金额,4,金额CNY,2,代收代付可用,2,成本付款可用,2,使用金额,2");
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "代收代付可用,成本付款可用,使用金额CNY");

            // The export category maps to 代收代付请款 and every other category maps to 成本付款请款. The
            // comparison is made on the ToString form of the Tag and the enum's integer value.
            if (this.infoBusinessCategory.Tag.ToString() == ((int)BusinessCategory.出口).ToString())
               RPCategoryID = ((int)RepaymentCategory.代收代付请款).ToString();
            else
               RPCategoryID = ((int)RepaymentCategory.成本付款请款).ToString();

            // Only the available-amount column that matches RPCategoryID is shown, so the user
            // sees the limit that SaveData will enforce.
            if (RPCategoryID == ((int)RepaymentCategory.代收代付请款).ToString())
            {
                this.ultGrid.DisplayLayout.Bands[0].Columns["代收代付可用"].Hidden = false;
                this.ultGrid.DisplayLayout.Bands[0].Columns["成本付款可用"].Hidden = true;
            }
            else
            {
                this.ultGrid.DisplayLayout.Bands[0].Columns["代收代付可用"].Hidden = true;
                this.ultGrid.DisplayLayout.Bands[0].Columns["成本付款可用"].Hidden = false;
            }
        }

        // ******************************************************************
        private void SelectIncome()
        {
            if (this.infoContractID.Text == "" || this.infoCompany.Text =="" || this.infoCustomer.Text =="")
            {
                Base.ShowError("请先选择合同!");                    
                return;
            }

            string CompanyID = this.infoCompany.Tag.ToString();
            string CustomerID = this.infoCustomer.Tag.ToString();

            // The picker is limited to the header company and customer and to the current
            // RPCategoryID.
            using (frmSelectIncome f = new frmSelectIncome(CompanyID, CustomerID, false, RPCategoryID))
            {
                if (f.ShowDialog() != DialogResult.OK)
                    return;

                DataTable table = f.ReturnValue;

                // A cancelled picker or an empty result leaves the grid unchanged.
                if (table == null || table.Rows.Count == 0)
                    return;

                // 支付金额
                decimal paymentTotalAmount = Convert.ToDecimal(ultNumericEdtiorHelper.GXValue(this.infoAmountTotal));

                // 已使用金额
                decimal Amount_Used = ultGridHelper.GXGetColumnSummary_decimal(this.ultGrid, "使用金额CNY");
                // This is the part of the tax total not yet covered, for example total 1000 minus
                // 300 already used gives 700.
                decimal CanUseAmount = paymentTotalAmount - Amount_Used;

                DataTable dt = this.ds.Tables["Income"];
                
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];

                    // Rows whose 来款单ID is already in the grid are skipped, so picking the same
                    // income twice never duplicates it. The ID is put into the filter unquoted,
                    // which suits the int column.
                    DataRow[] findRow = dt.Select(string.Format("来款单ID={0}", row["来款单ID"]));
                    if (findRow.Length == 0)
                    {
                        DataRow irow = dt.NewRow();

                        irow["来款单ID"] = row["来款单ID"];
                        irow["来款日期"] = row["来款日期"];
                        irow["金额"] = row["金额"];
                        irow["币种"] = row["币种"];
                        irow["金额CNY"] = row["金额CNY"];
                        irow["代收代付可用"] = row["代收代付可用"];
                        irow["成本付款可用"] = row["成本付款可用"];
                        // When RPCategoryID equals "1", 代收代付可用 caps this row; otherwise 成本付款可用
                        // does.
                        decimal Available = RPCategoryID == "1" ? Convert.ToDecimal(row["代收代付可用"]) : Convert.ToDecimal(row["成本付款可用"]);

                        // The allocation is greedy in picker order. With 700 left and rows
                        // available at 500, 400 and 300, the rows get 500, then 200, then 0.
                        if (CanUseAmount > 0)
                        {
                            if (Available >= CanUseAmount)
                            {
                                irow["使用金额CNY"] = CanUseAmount;
                            }
                            else
                            {
                                irow["使用金额CNY"] = Available;
                            }
                        }
                        else
                        {
                            irow["使用金额CNY"] = 0;
                        }
                        dt.Rows.Add(irow);
                        // Each row takes at most what remains, so CanUseAmount falls toward zero
                        // and never goes below it.
                        CanUseAmount -= Convert.ToDecimal(irow["使用金额CNY"]);
                    }
                }
            }
        }

        // ******************************************************************
        private void SaveData()
        {
            try
            {
                // This commits any cell still being edited, so the loop below sees the typed
                // 使用金额CNY values.
                this.ultGrid.UpdateData();

                // 权限
                App.HasPermissionWithException("Garvetor.Fin.支出管理.生成付款申请");

                // 贸易合同
                if (this.infoContractID.Text == "")
                    throw (new Exception("请选择合同!"));

                // 支付方式        
                if (this.infoPaymentTerm.Text == "")
                    throw (new Exception("请选择支付方式!"));

                // 收款账号ID  
                if (this.infoPayeeBank.Enabled && infoPayeeBank.Text == "")
                    throw (new Exception("请设置收款人的收款账号!"));

                // 海关编号
                if (infoCustomNo.Text == "")
                    throw (new Exception("请设置海关编号!"));

                // 税金合计
                if (ultNumericEdtiorHelper.GXIsNull(this.infoAmountTotal)
                    || ultNumericEdtiorHelper.GXValue(this.infoAmountTotal) == 0)
                    throw (new Exception("请至少设置一个海关税费!"));

                //支付金额
                decimal paymentTotalAmount = Convert.ToDecimal(this.infoAmountTotal.Value);

                // Header fields are written first, then one 来款单 element per used row, then 垫款金额
                // and 付款类型ID, and the procedure receives them in that order.
                xmlHelper xml = new xmlHelper();
                xml.Start();

                xml.WriteElementString("合同ID", this.infoContractID.Text);
                xml.WriteElementString("业务类型ID", this.infoBusinessCategory.Tag);
                xml.WriteElementString("客户ID", this.infoCustomer.Tag); // 付款的客户
                xml.WriteElementString("所属公司ID", this.infoCompany.Tag); // 付款人所属公司
                xml.WriteElementString("支付方式ID", this.infoPaymentTerm.Value);
                xml.WriteElementString("税单汇率", this.infoBillRate.Value);
                xml.WriteElementString("关税", this.infoAmount_gs.Value);
                xml.WriteElementString("增值税", this.infoAmount_zzs.Value);
                xml.WriteElementString("消费税", this.infoAmount_xfs.Value);
                xml.WriteElementString("保证金", this.infoAmount_bzj.Value);
                xml.WriteElementString("滞纳金", this.infoAmount_znj.Value);
                xml.WriteElementString("滞报金", this.infoAmount_zbj.Value);
                xml.WriteElementString("其他税", this.infoAmount_qt.Value);
                xml.WriteElementString("收款人ID", this.infoPayee.Tag);
                xml.WriteElementString("收款帐号ID", this.infoPayeeBank.Tag);
                xml.WriteElementString("海关编号", this.infoCustomNo);
                xml.WriteElementString("备注", this.infoRemark);

                // =========================================================

                decimal Amount_Used = 0.00M;    // 使用金额
                decimal Amount_Credit = 0.00M;  // 垫付金额

                for (int i = 0; i < this.ultGrid.Rows.Count; i++)
                {
                    UltraGridRow row = this.ultGrid.Rows[i];

                    // Rows without an income ID are ignored and are not checked.
                    if (row.Cells["来款单ID"].Text == "")
                        continue;

                    if (row.Cells["使用金额CNY"].Text == "" ||
                        row.Cells["使用金额CNY"].Value == null || row.Cells["使用金额CNY"].Value == System.DBNull.Value)
                    {
                        throw (new Exception("使用金额无效!"));
                    }
                    if (Convert.ToDecimal(row.Cells["使用金额CNY"].Value) < 0)
                    {
                        throw (new Exception("使用金额不能是负数!"));
                    }

                    // This uses the same column choice as SelectIncome, so a hand-edited amount
                    // cannot exceed what that income has available.
                    decimal AmountCanUse = RPCategoryID == "1" ? Convert.ToDecimal(row.Cells["代收代付可用"].Value) : Convert.ToDecimal(row.Cells["成本付款可用"].Value);

                    if (Convert.ToDecimal(row.Cells["使用金额CNY"].Value) > AmountCanUse)
                    {
                        throw (new Exception("[使用金额]不能超过[可用金额]!"));
                    }

                    if (row.Cells["使用金额CNY"].Text != "")
                    {
                        Amount_Used += (decimal)row.Cells["使用金额CNY"].Value;

                        // Each validated row becomes a nested element holding its ID and the
                        // amount used.
                        xml.ElementStart("来款单");

                        xml.WriteElementString("来款单ID", row.Cells["来款单ID"].Value);
                        xml.WriteElementString("使用金额", row.Cells["使用金额CNY"].Value);

                        xml.ElementFinish();
                    }
                }

                // An empty grid is allowed and makes the whole total credit, but rows that all use
                // zero are rejected.
                if (this.ultGrid.Rows.Count != 0 && Amount_Used == 0)
                    throw (new Exception("请设置来款单使用金额!"));

                if (Amount_Used > paymentTotalAmount)
                    throw (new Exception("来款单使用金额合计数超出请款金额!"));

                // Example: total 1130 with 1000 covered by income gives 130 credit.
                Amount_Credit = paymentTotalAmount - Amount_Used;
                
                xml.WriteElementString("垫款金额", Amount_Credit);
                
                if (Amount_Credit > 0)
                {
                    // The procedure takes the company, the customer and the credit amount and
                    // returns the payment category through @categoryid and @category.
                    Dictionary<string, string> output = DB.ProcForNonQueryWithOutParams("jck.p_CustomerCredit_GetBPCategory",
                        new string[] { "@companyid", "@customerid", "@creditamount" },
                        new string[] { this.infoCompany.Tag.ToString(), this.infoCustomer.Tag.ToString(), Amount_Credit.ToString() });

                    // 付款类型ID
                    string categoryid = output["@categoryid"].ToString();
                    // 付款类型
                    string category = output["@category"].ToString();

                    xml.WriteElementString("付款类型ID", categoryid);

                    // If the user declines, nothing is saved and the dialog stays open.
                    if (Base.ShowQuestion(string.Format("本次请款金额={0}, 其中垫付金额={1}, 垫付类型={2}\r\n\r\n是否继续?",
                        paymentTotalAmount, Amount_Credit, category)) == false)
                        return;  
                }
                else
                    xml.WriteElementString("付款类型ID", "1");

                // =========================================================
                xml.Finish();
            
                string xmlString = xml.GetXml();

                // The whole request is sent in this single call; if it throws, the catch below
                // shows the message and the dialog stays open.
                SQL.ExecProc2("jck.p_BusinessPay_AppPayToCustom", "", xmlString, ref outID);

                Base.ShowInfo("保存完毕!");

                // Setting DialogResult closes the modal dialog, so ShowForm returns OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception errMsg)
            {
                // Validation and permission failures are all raised as exceptions and end up here
                // as one error box.
                Base.ShowError(errMsg.Message);
            }
        }



        #endregion
    }
}
