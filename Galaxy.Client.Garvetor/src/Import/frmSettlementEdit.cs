/*
 * Shows a settlement dialog for one import contract and lets the user save, delete, confirm or
 * revoke that settlement. ShowForm takes the contract ID, formats the editors and grid, wires the
 * handlers, then runs LoadData before ShowDialog; if loading fails the dialog is never shown.
 * LoadData reads the contract header and the three settlement-state fields, adds menu buttons to
 * match that state, and fills the detail grid and profit editors. Unsettled contracts get detail
 * and profit from stored procedures; settled ones get them from saved views. Calc then recomputes
 * the final profit, and LoadFinance fetches comparison figures from a separate finance database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;
using Galaxy.Client.Smart;
using Galaxy.Client.Garvetor.Import;
using Galaxy.Client.Garvetor.Finance;

namespace Galaxy.Client.Garvetor.Import
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmSettlementEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Set once from args[0] in ShowForm and used as the key in every query and procedure call
        /// below.
        /// </summary>
        private int _ContractID;
        /// <summary>
        /// Stays empty until LoadData finds a 结算人ID; empty means unsettled. It decides which
        /// buttons appear, which loader runs, and which branch LoadFinance takes.
        /// </summary>
        private string _SettleUserID = "";//结算人ID
        /// <summary>
        /// Non-empty means the settlement is confirmed, so only 撤销确认 is offered and 删除结算/确认 are
        /// withheld.
        /// </summary>
        private string _SettleConfirmUserID = "";//确认人ID
        /// <summary>
        /// Read only by LoadFinance to tell a settled contract without a voucher from one whose
        /// voucher already exists.
        /// </summary>
        private string _SettleVoucherNo = "";//凭证编号

        //构造函数
        public frmSettlementEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="args">合同ID</param>
        /// <returns></returns>
        public DialogResult ShowForm(params string[] args)
        {
            //合同ID
            _ContractID = int.Parse(args[0]);

            //初始化窗口
            InitForm();

            //绑定事件处理函数
            InitEvent();

            //加载数据
            if (this.LoadData() == false)
                return DialogResult.Cancel;

            //显示窗口
            return this.ShowDialog();
        }

        //初始化窗口
        private void InitForm()
        {
            // Every profit editor is switched to double formatting. Accrued expense starts at 0 so
            // Calc always has a number to subtract; InitEvent runs later, so this assignment does
            // not trigger Calc.
            ultNumericEdtiorHelper.GXToDouble(infoAccruedExpense);
            infoAccruedExpense.Value = 0;
            ultNumericEdtiorHelper.GXToDouble(infoProfitAmt);
            ultNumericEdtiorHelper.GXToDouble(infoProfitFinalAmt);
            ultNumericEdtiorHelper.GXToDouble(infoZYHuiCha);
            ultNumericEdtiorHelper.GXToDouble(infoSSSR);
            ultNumericEdtiorHelper.GXToDouble(infoSSCB);
            ultNumericEdtiorHelper.GXToDouble(infoQTSR);
            ultNumericEdtiorHelper.GXToDouble(infoJYFY);
            ultNumericEdtiorHelper.GXToDouble(infoGLFY);
            ultNumericEdtiorHelper.GXToDouble(infoCWFY);
            ultNumericEdtiorHelper.GXToDouble(infoSJFJ);
            ultNumericEdtiorHelper.GXToDouble(infoML);
            ultNumericEdtiorHelper.GXToDouble(infoFinSSSR);
            ultNumericEdtiorHelper.GXToDouble(infoFinSSCB);
            ultNumericEdtiorHelper.GXToDouble(infoFinQTSR);
            ultNumericEdtiorHelper.GXToDouble(infoFinJYFY);
            ultNumericEdtiorHelper.GXToDouble(infoFinGLFY);
            ultNumericEdtiorHelper.GXToDouble(infoFinCWFY);
            ultNumericEdtiorHelper.GXToDouble(infoFinSJFJ);
            ultNumericEdtiorHelper.GXToDouble(infoFinML);
            
            
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, false);
            // The grid shows totals for the two CNY columns. The numeric list is read as
            // column,decimals pairs, so 汇率 shows 4 decimals and the money columns show 2.
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额CNY,未核销金额CNY");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2,金额CNY,2,汇率,4,未核销金额CNY,2");
            ultGridHelper.GXSetColumnAligmentToCenter(ultGrid, "序号,关联ID,货币");
            // Puts a button in 关联ID cells; the ClickCellButton handler in InitEvent decides what
            // the button opens.
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "关联ID");
        }

        //绑定事件处理函数
        private void InitEvent()
        {
            //改变的事件
            infoAccruedExpense.ValueChanged += delegate(object d, EventArgs e)
            {
                // Handlers are bound before LoadData, so the accrued value assigned in
                // LoadDataSettled also runs Calc. That value is then overwritten, because LoadData
                // calls Calc again once the detail rows are loaded.
                this.Calc();
            };

            //协议
            infoAgreementID.EditorButtonClick += delegate(object d, EditorButtonEventArgs e)
            {
                using(frmAgreementEdit frm = new frmAgreementEdit())
                {
                    // Opens the agreement form for the ID currently shown; the using block
                    // disposes the form once ShowForm returns.
                    frm.ShowForm(infoAgreementID.Text);
                }
            };

            //合同
            infoContractID.EditorButtonClick += delegate(object d, EditorButtonEventArgs e)
            {
                using(frmContractEdit frm = new frmContractEdit())
                {
                    frm.ShowForm(infoContractID.Text);
                }
            };
            //显示明细
            this.infoSSSR.DoubleClick += delegate(object d, EventArgs e)
            {
                // Each of the seven upper-row figures opens its own detail list, identified by a
                // lowercase category code sent to the detail procedure. The financial-system (Fin)
                // editors have no double-click handler.
                ShowGalaxySettlementFinanceDetail("sssr");
            };
            this.infoSSCB.DoubleClick += delegate(object d, EventArgs e)
            {
                ShowGalaxySettlementFinanceDetail("sscb");
            };
            this.infoQTSR.DoubleClick += delegate(object d, EventArgs e)
            {
                ShowGalaxySettlementFinanceDetail("qtsr");
            };
            this.infoJYFY.DoubleClick += delegate(object d, EventArgs e)
            {
                ShowGalaxySettlementFinanceDetail("jyfy");
            };
            this.infoGLFY.DoubleClick += delegate(object d, EventArgs e)
            {
                ShowGalaxySettlementFinanceDetail("glfy");
            };
            this.infoCWFY.DoubleClick += delegate(object d, EventArgs e)
            {
                ShowGalaxySettlementFinanceDetail("cwfy");
            };
            this.infoSJFJ.DoubleClick += delegate(object d, EventArgs e)
            {
                ShowGalaxySettlementFinanceDetail("sjfj");
            };
            //结算明细Grid
            //  行初始化
            ultGrid.InitializeRow += delegate(object sender, InitializeRowEventArgs e)
            {
                // Rows with type ID 1 are painted blue and skip the negative-amount check. Calc
                // leaves these same rows out of the profit sum. int.Parse throws if the cell is
                // empty.
                if (int.Parse(e.Row.Cells["收支类型ID"].Text) == 1)
                {
                    e.Row.Appearance.ForeColor = Color.Blue;
                }
                else if (Convert.ToDouble(e.Row.Cells["金额CNY"].Value) < 0)//金额CNY为负数时用红色显示
                {
                    e.Row.Appearance.ForeColor = Color.Red;
                }

                // The 0.01 threshold ignores rounding leftovers: 0.005 stays plain and 0.02 is
                // highlighted.
                if (Convert.ToDouble(e.Row.Cells["未核销金额CNY"].Value) >= 0.01)//有未核销金额时用黄色背景显示
                {
                    e.Row.Cells["未核销金额CNY"].Appearance.BackColor = Color.Yellow;
                }
            };

            //  关联ID按钮
            ultGrid.ClickCellButton += delegate(object sender, CellEventArgs e)
            {
                // The cell text is the related ID. The row's 项目 text picks which document form
                // opens, and any item not listed falls through to the business payment view.
                String v = e.Cell.Text;
                switch (e.Cell.Row.Cells["项目"].Text)
                {
                    case "代理业务开票"://代理业务,协议ID是按钮
                        {
                            frmInvoiceEdit f = new frmInvoiceEdit();
                            f.ShowForm(v);
                        }
                        break;
                    case "自营业务开票"://自营业务,进销项ID是按钮
                    case "计提附加税"://计提附加税,发票ID是按钮
                    case "销项税减进项税":
                        {
                            frmInvoiceCreateHelperImpZYMulti f = new frmInvoiceCreateHelperImpZYMulti();
                            f.ShowForm(v);
                        }
                        break;
                    case "冲减附加税":
                        {
                            // This form is the only one given a mode argument, "edit", ahead of
                            // the ID.
                            Galaxy.Client.Garvetor.RecPay.frmPayInvoiceEditVAT f = new Galaxy.Client.Garvetor.RecPay.frmPayInvoiceEditVAT();
                            f.ShowForm("edit", v);
                        }
                        break;
                    default:
                        {
                            RecPay.frmBusinessPayView f = new RecPay.frmBusinessPayView();
                            f.ShowForm(v);
                        }
                        break;
                }
            };
        }

        //计算利润
        private void Calc()
        {
            //计算收入
            double sum = 0;
            // Sums 金额CNY over rows whose type ID is not 1. Example: amounts 1000 (type 2), -300
            // (type 3) and 500 (type 1) give 700; with accrued expense 50 the final profit is 650.
            foreach(DataRow dataRow in ds.Tables["Settle"].Rows)
            {
                if (int.Parse(dataRow["收支类型ID"].ToString()) != 1)
                {
                    sum += double.Parse(dataRow["金额CNY"].ToString());
                }
            }

            //计算出最终利润
            infoProfitFinalAmt.Value = Math.Round(sum - ultNumericEdtiorHelper.GXValue(infoAccruedExpense), 2);

            //如果最终利润小于协议利润，用红色显示
            if (double.Parse(infoProfitFinalAmt.Value.ToString()) - double.Parse(infoProfitAmt.Value.ToString()) < -0.01)
            {
                // Red marks a final profit more than 0.01 below the agreement profit. With final
                // 650 and agreement 650.005 the difference is -0.005, so the text stays black.
                infoProfitFinalAmt.Appearance.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                infoProfitFinalAmt.Appearance.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// 显示Galaxy结算财务明细
        /// </summary>
        /// <param name="category"></param>
        private void ShowGalaxySettlementFinanceDetail(string category)
        {
            try
            {
                // The contract ID comes from the editor text, not _ContractID. Failures are shown
                // to the user and the list does not open.
                DataTable dt = Galaxy.Client.Smart.DBPisces.DB.ProcForDataTableWithUserIDCompanyID("jck.p_Contract_Settle_FinanceDetail", new string[] { "@id", "@category" }, new string[] { infoContractID.Text, category });
                using (Galaxy.Client.Smart.frmSelect.frmSelect fs = new Galaxy.Client.Smart.frmSelect.frmSelect("显示明细", dt, false, "", false))
                {
                    fs.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        #region: 加载数据
        
        //加载数据
        private bool LoadData()
        {
            try
            {
                //合同信息
                infoContractID.Value = _ContractID;

                // Contract ID is an int, so it is formatted straight into the SQL. The header row
                // is re-read later by LoadDataSettled.
                DataTable dt = SQL.GetDataTable(string.Format(@"SELECT * FROM jck.v_ContractImport_Settle WHERE [合同ID]={0}", _ContractID.ToString()));

                // A missing contract is caught below; LoadData then returns false and ShowForm
                // returns Cancel without showing the dialog.
                if (dt.Rows.Count == 0)
                    throw new Exception("记录不存在 !");

                DataRow dataRow = dt.Rows[0];

                //显示合同头信息
                infoCompany.Value = dataRow["所属公司"];
                // Tags keep the IDs behind the displayed names. infoBC.Tag holds the business-type
                // ID as a string, and "6" selects the self-operated branches elsewhere.
                infoCompany.Tag = dataRow["所属公司ID"];
                infoCustomer.Value = dataRow["客户名称"];
                infoCustomer.Tag = dataRow["客户ID"];
                this.infoCompanyContractNo.Text = dataRow["公司合同号"].ToString();
                this.infoCustomerContractNo.Text = dataRow["客户合同号"].ToString();
                this.infoBC.Text = dataRow["业务类型"].ToString();
                this.infoBC.Tag = dataRow["业务类型ID"].ToString();

                //协议ID
                infoAgreementID.Value = dataRow["协议ID"].ToString();

                //结算状态
                if (dataRow["结算人ID"] != DBNull.Value)
                    _SettleUserID = dataRow["结算人ID"].ToString();

                // DBNull checks keep the state fields at "" rather than a null-derived value, so
                // the IsNullOrWhiteSpace tests below work.
                if (dataRow["确认人ID"] != DBNull.Value)
                    _SettleConfirmUserID = dataRow["确认人ID"].ToString();
                
                if (dataRow["凭证编号"] != DBNull.Value)
                    _SettleVoucherNo = dataRow["凭证编号"].ToString();

                //显示状态栏
                this.statusBar.Visible = true;
                // Names and times are formatted directly; DBNull prints as empty, giving "结算:  "
                // for an unsettled contract.
                this.infoStatus1.Text = string.Format("结算: {0} {1}", dataRow["结算人"], dataRow["结算时间"]);
                this.infoStatus2.Text = string.Format("确认: {0} {1}", dataRow["确认人"], dataRow["确认时间"]);

                //根据不同的状态，显示不同的菜单按钮
                if (string.IsNullOrWhiteSpace(_SettleUserID))
                    this.AddButton("保存结算", () => { this.Save(); });

                // Button states: unsettled shows 保存结算; settled but unconfirmed shows 删除结算 and 确认;
                // confirmed shows 撤销确认. The recompute button is added in every state.
                if (!string.IsNullOrWhiteSpace(_SettleUserID) && (string.IsNullOrWhiteSpace(_SettleConfirmUserID)))
                {
                    this.AddButton("删除结算", () => { this.Delete(); });

                    // Warns when final profit and finance-system profit differ by more than 100.
                    // Example: 650 versus 800 differs by 150, so the user is asked before
                    // confirming.
                    this.AddButton("确认", () =>
                    {
                        //如果最终利润与财务利润差异大于100，做提示
                        if (Math.Abs(Convert.ToDouble(infoProfitFinalAmt.Value) - Convert.ToDouble(this.infoFinML.Value)) > 100)
                        {
                            if (Base.ShowQuestion("当前合同的最终利润和财务系统利润差异大于100，是否继续确认?") == false)
                                return;
                        }

                        // Action 1 confirms and the revoke button sends 2; both go through
                        // DoAction's permission check.
                        this.DoAction(1);
                    });
                }

                if (!string.IsNullOrWhiteSpace(_SettleConfirmUserID))
                {
                    this.AddButton("撤销确认", () => { this.DoAction(2); });
                }

                // Re-runs the finance procedure and overwrites the eight upper-row figures. It
                // reruns neither Calc nor LoadFinance.
                this.AddButton("重新计算Galaxy财务利润", () => { this.LoadGalaxySettleFinance();});

                //加载结算信息
                if (string.IsNullOrWhiteSpace(_SettleUserID))
                    LoadDataUnSettle();
                else
                    LoadDataSettled();

                //计算
                Calc();

                //加载财务系统利润
                LoadFinance();

                //返回成功
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
                return false;
            }
        }

        //加载未结算数据
        private void LoadDataUnSettle()
        {
            // Detail rows come from a procedure keyed by the editor's contract text and feed the
            // grid bound to ds.
            Galaxy.Client.Smart.DBPisces.DB.ProcFillDataTable(ds, "settle", "[jck].[p_ContractImport_Settle_QueryDetail]", new string[] { "@contractid" }, new string[] { infoContractID.Text });
           //通过合同ID获取结算的协议费用
            infoProfitAmt.Value = SQL.GetValue("SELECT jck.f_ContractImport_GetAgentFee(" + _ContractID + ")");
            // Final profit starts equal to the agreement fee, then LoadData's Calc call replaces
            // it with the row sum minus accrued expense.
            infoProfitFinalAmt.Value = infoProfitAmt.Value;
            //自营汇差
            if (infoBC.Tag.ToString() == "6")//自营
            {
                gpbZYHuiCha.Visible = true;
                // The exchange difference arrives as a string; double.Parse throws if it is empty,
                // which makes LoadData fail.
                string hc = SQL.GetValue(string.Format("SELECT jck.f_GetZYContractImportHuiCha({0})", _ContractID));
                infoZYHuiCha.Value = double.Parse(hc);
            }
            else
            {
                gpbZYHuiCha.Visible = false;
            }
            //加载Galaxy结算的财务数据
            LoadGalaxySettleFinance();
        }

        //已经结算的数据
        private void LoadDataSettled()
        {
            // Row 0 is read without a count check because LoadData already threw when the view
            // returned no rows.
            string sqlCmd = string.Format(@"SELECT * FROM jck.v_ContractImport_Settle WHERE [合同ID]={0}", _ContractID.ToString());
            DataTable dt = SQL.GetDataTable(sqlCmd);
            
            //结算费用情况
            infoProfitAmt.Value = dt.Rows[0]["利润"];
            infoAccruedExpense.Value = dt.Rows[0]["预提金额"];
            infoProfitFinalAmt.Value = dt.Rows[0]["最终利润"];
            infoSSSR.Value = dt.Rows[0]["销售收入"];
            infoSSCB.Value = dt.Rows[0]["销售成本"];
            infoQTSR.Value = dt.Rows[0]["其他收入"];
            infoJYFY.Value = dt.Rows[0]["经营费用"];
            infoGLFY.Value = dt.Rows[0]["管理费用"];
            infoCWFY.Value = dt.Rows[0]["财务费用"];
            infoSJFJ.Value = dt.Rows[0]["税金附加"];
            infoML.Value = dt.Rows[0]["毛利"];
            this.infoSettleRemark.Text = dt.Rows[0]["结算备注"].ToString();
            //自营汇差
            if (infoBC.Tag.ToString() == "6")//自营
            {
                infoZYHuiCha.Value = dt.Rows[0]["自营汇差"];
                gpbZYHuiCha.Visible = true;
            }
            else
            {
                gpbZYHuiCha.Visible = false;
            }
            //结算明细
            sqlCmd = string.Format(@"SELECT * FROM jck.v_ContractImport_SettleDetail WHERE [合同ID]={0}", _ContractID);
            // Saved detail rows fill the same "Settle" table the grid and Calc use.
            SQL.QueryData(ds, "Settle", sqlCmd, true);
        }
        #endregion

        #region: 结算动作
        //保存结算
        private void Save()
        {
            // Two soft checks come first; answering no to either returns without saving and leaves
            // the dialog open.
            try
            {
                //检查最终利润是否小于协议利润，如果小于，做提示
                if (double.Parse(infoProfitFinalAmt.Value.ToString()) - double.Parse(infoProfitAmt.Value.ToString()) < -0.01)
                {
                    if (Galaxy.Client.Smart.Base.ShowQuestion("合同结算的最终利润小于协议利润,是否继续保存结算结果?") == false)
                        return;
                }

                //检查结算和成本余额
                if (infoBC.Text == "进口自营")
                {
                    // This check matches the business type by display text, while the rest of the
                    // form uses Tag "6". It prompts when the amount difference exceeds 1.
                    if (Convert.ToDouble(SQL.GetValue("select 金额差额 from jck.v_ImpStorageIn where 合同ID=" + this.infoContractID.Text)) > 1)
                    {
                        if (Galaxy.Client.Smart.Base.ShowQuestion("当前合同的成本还未结转完成，继续结算吗?") == false)
                            return;
                    }
                }

                // Builds one XML document: header figures first, then one 结算明细 element per grid
                // row, passed as a single procedure argument.
                xmlHelper xh = new xmlHelper();
                xh.Start();

                //合同头
                xh.WriteElementString("协议利润", ultNumericEdtiorHelper.GXValue(infoProfitAmt), false  );
                xh.WriteElementString("最终利润", ultNumericEdtiorHelper.GXValue(infoProfitFinalAmt), false);
                xh.WriteElementString("预提金额", ultNumericEdtiorHelper.GXValue(infoAccruedExpense), false);
                xh.WriteElementString("结算备注", infoSettleRemark.Text);
                xh.WriteElementString("销售收入", ultNumericEdtiorHelper.GXValue(infoSSSR), false);
                xh.WriteElementString("销售成本", ultNumericEdtiorHelper.GXValue(infoSSCB), false);
                xh.WriteElementString("其他收入", ultNumericEdtiorHelper.GXValue(infoQTSR), false);
                xh.WriteElementString("经营费用", ultNumericEdtiorHelper.GXValue(infoJYFY), false);
                xh.WriteElementString("管理费用", ultNumericEdtiorHelper.GXValue(infoGLFY), false);
                xh.WriteElementString("财务费用", ultNumericEdtiorHelper.GXValue(infoCWFY), false);
                xh.WriteElementString("税金附加", ultNumericEdtiorHelper.GXValue(infoSJFJ), false);
                xh.WriteElementString("毛利", ultNumericEdtiorHelper.GXValue(infoML), false);
                // 自营汇差 is written only for business type 6, matching when its group box is
                // visible.
                if (infoBC.Tag.ToString() == "6")
                {
                    xh.WriteElementString("自营汇差", ultNumericEdtiorHelper.GXValue(infoZYHuiCha), false);
                }
                //结算明细
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    UltraGridRow row = ultGrid.Rows[i];

                    xh.ElementStart("结算明细");
                    xh.WriteElementString("序号", row.Cells["序号"].Text);
                    xh.WriteElementString("项目", row.Cells["项目"].Text);
                    xh.WriteElementString("描述", row.Cells["描述"].Text);
                    xh.WriteElementString("关联ID", row.Cells["关联ID"].Text);
                    xh.WriteElementString("货币", row.Cells["货币"].Text);
                    xh.WriteElementString("汇率", row.Cells["汇率"].Value , false   );
                    xh.WriteElementString("金额", row.Cells["金额"].Value , false   );
                    xh.WriteElementString("金额CNY", row.Cells["金额CNY"].Value , false   );
                    xh.WriteElementString("未核销金额CNY", row.Cells["未核销金额CNY"].Value , false    );
                    xh.WriteElementString("收支类型ID", row.Cells["收支类型ID"].Text);
                    xh.ElementFinish();
                }

                xh.Finish();

                string xml = xh.GetXml();
                //执行存储过程
                SQL.ExecProc2("jck.p_ContractImport_Settle", _ContractID.ToString(), xml);

                //返回
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        //删除结算
        private void Delete()
        {
            try
            {
                // Deletes by contract ID only. Success closes the dialog with OK, just as saving
                // does.
                SQL.ExecProc2("jck.p_ContractImport_Settle_Delete", _ContractID.ToString());

                //返回
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        //动作
        private void DoAction(int actionid)
        {
            try
            {
                //当前用户拥有确认动作的权限才能执行
                Galaxy.Client.Smart.App.HasPermissionWithException("Garvetor.Import.结算.确认");

                int userid = Galaxy.Client.Smart.App.GetUserID();

                SQL.ExecProc2("jck.p_ContractImport_Settle_Action", new string[] { "@id", "@action", "@userid" }, new string[] { _ContractID.ToString(), actionid.ToString(), userid.ToString() });

                //返回
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        //加载Galaxy财务数据
        private void LoadGalaxySettleFinance()
        {
            try
            {
                // The procedure returns its results as output parameters keyed by name; a missing
                // key throws and is shown by the catch.
                Dictionary<string, string> outParams =
                 Galaxy.Client.Smart.DBPisces.DB.ProcForNonQueryWithOutParams("[jck].[p_Contract_Settle_Finance]",
                     new String[] { "@contractid", "@userid" },
                     new string[] { infoContractID.Text, App.GetUserID().ToString() });
                infoSSSR.Value = outParams["@sssr"];
                infoSSCB.Value = outParams["@sscb"];
                infoQTSR.Value = outParams["@qtsr"];
                infoJYFY.Value = outParams["@jyfy"];
                infoGLFY.Value = outParams["@glfy"];
                infoCWFY.Value = outParams["@cwfy"];
                infoSJFJ.Value = outParams["@sjfj"];
                infoML.Value = outParams["@ml"];
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        //加载财务系统利润
        private void LoadFinance()
        {
            try
            {
                //以合同编号获取PDSN财务系统中Galaxy凭证的损益科目金额
                string contractcode = infoCompanyContractNo.Text;

                //如果合同编号没有PD开头,就前面加上PD
                if (!contractcode.StartsWith("PD", StringComparison.Ordinal))
                    contractcode = "PD" + contractcode;
                // Sums voucher lines by account-code prefix, negating the revenue-type sums. jl is
                // the negated total of every line whose code starts with 5. Vouchers holding any
                // 3131 line are excluded, and only vouchers with the fixed explanation prefix
                // count. Quotes in the code are doubled before formatting.
                string sql = string.Format(@"SELECT
                    sum(case when left(a.acode,4) = '5101' then rmb*vdc*(-1) else 0 end) as ckrmb,
                    sum(case when left(a.acode,4) = '5401' then rmb*vdc else 0 end) as ckcost,
                    SUM(case when left(a.acode,4) = '5402' then rmb*vdc else 0 end) as sjfj,
                    sum(case when left(a.acode,4) IN( '5103','5403') then rmb*vdc*(-1) else 0 end) as qtrmb,
                    sum(case when left(a.acode,4) = '5501' then rmb*vdc else 0 end) as ssfy,
                    sum(case when left(a.acode,4) = '5502' then rmb*vdc else 0 end) as glfy,
                    sum(case when left(a.acode,4) = '5503' then rmb*vdc else 0 end) as cwfy, 
                    sum(case when left(a.acode,1) = '5' then rmb*vdc*(-1) else 0 end) as jl 
                    FROM ivoucher a INNER JOIN hvoucher b ON a.hid=b.id WHERE LEFT(b.vexpl,6)='Galaxy' AND  (a.hid not in (select distinct hid from ivoucher where acode like '3131%' )) AND (a.acode like '5%') AND a.hcode='{0}' group by a.bcode,a.hcode ", contractcode.Replace("'", "''"));
                DataTable dtFinance = Galaxy.Client.Smart.DBPDSN.DB.SqlForDataTable(sql, false);

                // With no rows the Fin editors keep their earlier values, which are empty on first
                // load.
                if (dtFinance != null && dtFinance.Rows.Count > 0)
                {
                    // Unsettled contracts and contracts that already have a voucher show the raw
                    // sums; only the settled-without-voucher case adds adjustments.
                    if (string.IsNullOrWhiteSpace(_SettleUserID))
                    {
                        //未结算
                        this.infoFinJYFY.Value = dtFinance.Rows[0]["ssfy"];
                        this.infoFinCWFY.Value = dtFinance.Rows[0]["cwfy"];
                        this.infoFinML.Value = dtFinance.Rows[0]["jl"];
                    }
                    else if (string.IsNullOrWhiteSpace(_SettleVoucherNo))
                    {
                        //已结算但还没有凭证,计入预提金额和自营汇差
                        this.infoFinJYFY.Value = Convert.ToDouble(dtFinance.Rows[0]["ssfy"]) + ultNumericEdtiorHelper.GXValue(infoAccruedExpense);
                        // The unposted accrual and exchange difference are applied here. Example:
                        // jl 1000, accrued 50, difference 20 gives profit 930, operating expense
                        // ssfy+50 and finance expense cwfy+20.
                        this.infoFinML.Value = Convert.ToDouble(dtFinance.Rows[0]["jl"]) - ultNumericEdtiorHelper.GXValue(infoAccruedExpense) - ultNumericEdtiorHelper.GXValue(infoZYHuiCha);
                        this.infoFinCWFY.Value = Convert.ToDouble(dtFinance.Rows[0]["cwfy"]) + ultNumericEdtiorHelper.GXValue(infoZYHuiCha);
                    }
                    else
                    {
                        //已生成凭证
                        this.infoFinJYFY.Value = dtFinance.Rows[0]["ssfy"];
                        this.infoFinCWFY.Value = dtFinance.Rows[0]["cwfy"];
                        this.infoFinML.Value = dtFinance.Rows[0]["jl"];
                    }
                    // These five figures are shown unadjusted in every state, taken from the first
                    // result row.
                    this.infoFinSSSR.Value = dtFinance.Rows[0]["ckrmb"];
                    this.infoFinSSCB.Value = dtFinance.Rows[0]["ckcost"];
                    this.infoFinQTSR.Value = dtFinance.Rows[0]["qtrmb"];
                    this.infoFinGLFY.Value = dtFinance.Rows[0]["glfy"];
                    this.infoFinSJFJ.Value = dtFinance.Rows[0]["sjfj"];
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }
        #endregion
    }
}
