/*
 * Edits one foreign-exchange purchase application: header fields, a contract grid and a
 * customs-declaration grid, both grids bound to tables of the typed dataset ds. ShowForm stores
 * the arguments, InitForm wires controls, grids and buttons from the category ID, and LoadData
 * either adds new-application buttons or reads the existing application, its contracts and (unless
 * loaded as new) its declarations. Contracts and declarations are added through grid new-row
 * callbacks or the load button, with each declaration's used amount defaulting from its contract.
 * btnSave commits grid edits, validates, builds XML and calls the insert or update procedure.
 * Changing company or customer, or deleting contracts, clears the dependent tables.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using FormBase = Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Garvetor.Import
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmPayToForeignEdit : FormBase.frmEdit
    {
        #region 变量区
        
        /// <summary>
        /// Set only when args[3] is "new"; with an existing ID it reads header and contracts but
        /// keeps the category and remark from the arguments, skips declarations, and makes btnSave
        /// insert rather than update.
        /// </summary>
        private bool _LoadDataByNew = false;
        /// <summary>
        /// Empty means a new application; the insert call fills it by ref, so the follow-up payment
        /// form receives the new ID.
        /// </summary>
        private string _PayToFID = "";

        #endregion //变量区

        public frmPayToForeignEdit()
            : base()
        {
            InitializeComponent();
        }

        #region 加载窗体

        /// <summary>
        /// 打开窗体
        /// </summary>
        /// <param name="args">args[0]:购汇类别,args[1]:购汇类别ID, args[2]:购汇申请ID(可选) args[3]:打开编辑方式(new)</param>
        /// <returns>对话框结果</returns>
        public DialogResult ShowForm(params string[] args)
        {
            // args[0] and args[1] are required; fewer than two arguments throws before anything is
            // shown. The Tag holds the category ID that the rest of the form compares with "6".
            this.txtCategory.Text = args[0];
            this.txtCategory.Tag = args[1];
            if (args.Length > 2 ) _PayToFID = args[2];
            if (args.Length > 3 ) _LoadDataByNew = args[3] == "new";
            // The category Tag must be set before this call, because InitForm picks the
            // contract-grid setup from it; a later overwrite by LoadData does not redo that setup.
            InitForm();
            // LoadData has already shown the error, so the dialog is never opened and the caller
            // just gets Cancel.
            if (!LoadData()) return DialogResult.Cancel;
            return base.ShowDialog();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitForm()
        {
            // Added first, so the save button precedes every button added later here and in
            // LoadData.
            base.AddButton("保存", delegate() { btnSave(); });

            //控件
            this.cboCompany.GXToCompanyFullName("garvetor", false, true); 
            // Customer and payee use the same picker helper, but only customer and company changes
            // are hooked to the clearing handler below.
            this.ultCustomer.GXToCustomer(true, false);
            this.ultPayee.GXToCustomer(true, false);
            // Contracts and declarations are filtered by company and customer, so changing either
            // empties both grids through the shared handler.
            this.cboCompany.ValueChanged += new EventHandler(ultCompanyOrCustomer_ValueChanged);
            this.ultCustomer.ValueChanged += new EventHandler(ultCompanyOrCustomer_ValueChanged);
            this.cboCurrency.GXToCurrency(true, false);
            //币种下拉框默认USD
            this.cboCurrency.Value = "USD";

            //销售合同列表
            if (this.txtCategory.Tag.ToString() != "6")
            {
                //列设置
                this.ultGrid.GXSetColumnLockedExcept("金额");
                // Only the amount column is editable; its summary is the application total read by
                // VerifyData, btnSave and AutoSetCFUseAmount.
                this.ultGrid.GXSetColumnSummary(true, "金额");
                this.ultGrid.GXSetGridEditStyle(false, false, "", true);
                // Row adding is delegated to AddContract, which may append several rows from one
                // selection.
                this.ultGrid.GXSetNewRowFunction(delegate() { return AddContract(); });

                //添加删除按钮操作
                this.ultGrid.GXAddDeleteButtonColumn((d) => { this.ultGrid.GXDeleteActiveRow(); });
            }
            else
            {
                // For category 6 there is no new-row callback and no delete column, and the amount
                // is locked, so the contract list is only what LoadData reads.
                this.ultGrid.GXSetGridEditStyle(false, false, "", true);
                this.ultGrid.GXSetColumnSummary(true, "金额");
                this.ultGrid.GXSetColumnLocked("金额");
            }
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            // Declaration used amounts were capped from contract amounts, so removing any contract
            // discards the whole declaration list.
            this.ultGrid.AfterRowsDeleted += new EventHandler(ultGrid_AfterRowsDeleted);

            //报关单列表
            this.ultGrid2.GXSetColumnLockedExcept("使用金额");
            // The used-amount summary here is compared with the contract total in VerifyData.
            this.ultGrid2.GXSetColumnSummary(true, "使用金额,报关单金额,剩余金额");
            this.ultGrid2.GXSetGridEditStyle(false, false, "", true);
            // Declarations can be picked by hand through AddCustomForm or pulled in bulk by the
            // load button added below.
            this.ultGrid2.GXSetNewRowFunction(delegate() { return AddCustomForm(); });
            this.ultGrid2.GXAddDeleteButtonColumn((d) => { this.ultGrid2.GXDeleteActiveRow(); });
            this.ultGrid2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;

            //载入报关单
            base.AddButton("载入报关单", delegate() { LoadCustomForms(); });
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        private bool LoadData()
        {
            // Made visible before the reads, whether or not loading succeeds.
            this.statusBar.Visible = true;
            try
            {
                //添加新购汇申请
                if (_PayToFID == "")
                {
                    //按钮
                    base.AddButton("检查合同购汇金额", delegate() { CheckContractAppAmt(); });
                    // New applications always get both helper buttons; in edit mode only category
                    // 6 gets them, with a different label for the same check method.
                    base.AddButton("自动分配报关单使用金额", delegate() { AutoSetCFUseAmount(); });
                }
                
                //修改购汇申请
                else
                {
                    if(this.txtCategory.Tag.ToString() == "6")
                    {
                        //按钮
                        base.AddButton("检查合同核销金额", delegate() { CheckContractAppAmt(); });
                        base.AddButton("自动分配报关单使用金额", delegate() { AutoSetCFUseAmount(); });
                    }

                    //特殊控制
                    this.ultCustomer.ButtonsRight.Clear();
                    this.ultCustomer.GXAddDetailButton();
                    this.cboCompany.ReadOnly = true;
                    

                    //选择
                    this.ultPayee.ButtonsRight.Clear();
                    this.txtRemark.ReadOnly = false;
                    this.cboCurrency.ReadOnly = false;

                    //读取数据
                    string payToFCondition = "购汇申请ID=" + long.Parse(_PayToFID, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    SQL.QueryData(ds, "v_AppPayToF", "jck.v_AppPayToF", payToFCondition, "", true);
                    // Exactly one header row is required; zero or several abort loading with an
                    // error.
                    if (ds.v_AppPayToF.Rows.Count != 1)
                        throw new Exception("购汇申请不存在!");
                    dsImport.v_AppPayToFRow row = ds.v_AppPayToF.Rows[0] as dsImport.v_AppPayToFRow;

                    //设置客户、所属公司、币种，收款人

                    this.ultCustomer.Text = row.客户名称;
                    this.ultCustomer.Tag = row.客户ID;
                    // Setting company and customer here fires the clearing handler, but the
                    // contract and declaration queries run after these assignments.
                    this.cboCompany.Value = row.所属公司ID;
                    this.cboCurrency.Value = row.货币;
                    this.ultPayee.Text = row.收款人;
                    this.ultPayee.Tag = row.收款人ID;

                    //设置类别，备注
                    if (!_LoadDataByNew)
                    {
                        // Only a true edit takes category and remark from the stored row; a null
                        // remark becomes an empty string.
                        this.txtCategory.Text = row.购汇类别;
                        this.txtCategory.Tag = row.购汇类别ID;
                        this.txtRemark.Text = row.Is备注Null() ? "" : row.备注;
                    }

                    //读取合同列表
                    SQL.QueryData(ds, "v_AppPayToFContract", "jck.v_AppPayToFContract", payToFCondition, "", true);

                    //读取报关单列表
                    if (!_LoadDataByNew)
                        SQL.QueryData(ds, "v_AppPayToFCF", "jck.v_AppPayToFCF", payToFCondition, "", true);

                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including the missing-row exception, is shown and reported as false
                // to ShowForm.
                Base.ShowError(ex.Message);
                return false;
            }
        }
        
        /// <summary>
        /// 添加销售合同
        /// </summary>
        private bool AddContract()
        {
            // Without a customer name or a company nothing is queried and false is returned.
            if (ultCustomer.Text.Trim() == "" || this.cboCompany.Value == null) return false;

            //根据客户、 所属公司 业务分类（进口），过滤出合同列表，仅添加相同业务类型大类的合同
            Common.dsCommon.v_ContractDataTable contracts = app.SelectContracts(
                true,
                ultCustomer.Tag.ToString(),
                this.cboCompany.Value.ToString(),
                BusinessCategoryLimitType.Import);
            // A null result adds nothing.
            if (contracts == null)
                return false;
            
            //添加合同
            foreach(Common.dsCommon.v_ContractRow contract in contracts.Rows)
            {
                // Contracts already listed by ID are skipped, so reselecting does not duplicate
                // rows.
                if (ds.v_AppPayToFContract.Select(string.Format("合同ID='{0}'", contract.合同ID)).Length == 0)
                {
                    //仅允许相同业务大类的合同
                    if (ds.v_AppPayToFContract.Select(string.Format("业务类型ID='{0}'", contract.业务类型ID)).Length == 0 && ds.v_AppPayToFContract.Rows.Count > 0)
                    {
                        Base.ShowInfo("不能添加不同业务类型的合同！");
                        break;
                    }

                    //添加数据
                    dsImport.v_AppPayToFContractRow row = ds.v_AppPayToFContract.Newv_AppPayToFContractRow();
                    row.公司合同号 = contract.公司合同号;
                    row.合同ID = contract.合同ID;
                    row.合同货币 = contract.货币;
                    row.合同金额 = contract.金额;
                    // The applied amount starts at the full contract amount and can then be edited
                    // in the grid.
                    row.金额 = contract.金额;
                    row.业务员 = contract.业务员;
                    row.业务员ID = contract.业务员ID;
                    row.业务类型ID = contract.业务类型ID;
                    ds.v_AppPayToFContract.Addv_AppPayToFContractRow(row);
                }
            }

            return true;
        }

        /// <summary>
        /// 添加报关单
        /// </summary>
        /// <returns></returns>
        private bool AddCustomForm()
        {
            if (ultCustomer.Text.Trim() == "" || this.cboCompany.Value == null) return false;
            // The picker is filtered by the customer's display text, not its ID, and by the
            // company value.
            using (Common.frmSelectCustomForm frm = new Common.frmSelectCustomForm(true, ultCustomer.Text.Trim(), this.cboCompany.Value.ToString()))
            {
                //如果用户没有选择，直接返回
                if (frm.ShowDialog() != DialogResult.OK)
                    return false;

                //添加已经选择的报关单
                foreach (Common.dsCommon.v_CustomFormImportRow selected in frm.ReturnValue.Rows)
                {
                    // Declarations with no remainder or under 0.01 left are skipped.
                    if (selected.Is剩余金额Null()) continue;
                    if (selected.剩余金额 < 0.01M) continue;
                    // A declaration already listed keeps its existing row and used amount.
                    if (ds.v_AppPayToFCF.Select(string.Format("报关单ID='{0}'", selected.报关单ID)).Length == 0)
                    {
                        dsImport.v_AppPayToFCFRow row = ds.v_AppPayToFCF.Newv_AppPayToFCFRow();
                        row.报关单ID = selected.报关单ID;
                        row.报关单公司合同号 = selected.公司合同号;
                        row.报关单合同ID = selected.合同ID;
                        row.报关单货币 = selected.货币;
                        row.报关单金额 = selected.金额;
                        row.报关单剩余金额 = selected.剩余金额;
                        row.海关编号 = selected.海关编号;
                        // Capped by both the declaration remainder and the matching contract's
                        // amount.
                        row.使用金额 = GetDefaultCFAmount(selected.剩余金额, selected.合同ID.ToString());
                        ds.v_AppPayToFCF.Addv_AppPayToFCFRow(row);
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// 载入报关单
        /// </summary>
        private void LoadCustomForms()
        {
            // With no contracts nothing is queried.
            if (ds.v_AppPayToFContract.Rows.Count == 0) return;
            // Builds a quoted ID list: contracts 11 and 12 give 11','12, so the condition reads
            // 合同ID in ('11','12').
            string cids = "";

            //载入报关单
            foreach (dsImport.v_AppPayToFContractRow row in ds.v_AppPayToFContract.Rows)
            {
                if (cids != "")
                    cids += "','";
                cids += row.合同ID;
            }
            ConditionHelper ch = new ConditionHelper();
            ch.Add(string.Format("合同ID in ('{0}')", cids));
            // Only declarations with a return date and a positive remainder are fetched, ordered
            // by declaration ID.
            ch.Add("返回日期 is not null");
            ch.Add("剩余金额 >0");
            SQL.QueryData(ds, "v_CustomFormImportAmount", "jck.v_CustomFormImportAmount", ch, "报关单ID", true);
            if (ds.v_CustomFormImportAmount.Rows.Count == 0) return;
            
            //填写数据
            foreach (dsImport.v_CustomFormImportAmountRow selected in ds.v_CustomFormImportAmount.Rows)
            {
                // Existing rows are left unchanged, so reloading never resets amounts already
                // edited.
                if (ds.v_AppPayToFCF.Select(string.Format("报关单ID='{0}'", selected.报关单ID)).Length == 0)
                {
                    dsImport.v_AppPayToFCFRow row = ds.v_AppPayToFCF.Newv_AppPayToFCFRow();
                    row.报关单ID = selected.报关单ID;
                    row.报关单公司合同号 = selected.公司合同号;
                    row.报关单合同ID = selected.合同ID;
                    row.报关单货币 = selected.货币;
                    row.报关单金额 = selected.金额;
                    row.报关单剩余金额 = selected.剩余金额;
                    row.海关编号 = selected.海关编号;
                    row.使用金额 = GetDefaultCFAmount(selected.剩余金额, selected.合同ID.ToString());
                    ds.v_AppPayToFCF.Addv_AppPayToFCFRow(row);
                }
            }
        }
        #endregion //加载窗体

        #region 其他方法

        /// <summary>
        /// 验证数据
        /// </summary>
        private void VerifyData()
        {
            //客户
            if (ultCustomer.Tag == null)
                throw new Exception("请选择客户！");
            if (cboCompany.Value == null)
                throw new Exception("请选择所属公司！");
            if (ultPayee.Tag == null)
                throw new Exception("请选择收款人！");
            if (cboCurrency.Value == null)
                throw new Exception("请输入货币！");
            // The contract total must exceed 0.01, checked before the row count.
            if ((double)ultGrid.GXGetColumnSummary("金额") <= 0.01)
                throw new Exception("请输入金额！");
            if (ultGrid.Rows.Count == 0)
                throw new Exception("请选择合同 !");
            // Totals must agree within 0.01: 1000.00 against 999.995 passes, 1000.00 against
            // 999.98 fails.
            if (Math.Abs((double)ultGrid.GXGetColumnSummary("金额") - (double)ultGrid2.GXGetColumnSummary("使用金额")) > 0.01)
                throw new Exception("申请金额与报关单使用金额不一致!");

            //检查合同付款方是否与合同对应客户匹配
            app.CheckRelatedCustomer(
                ultGrid.Rows[0].Cells["合同ID"].Text,
                ultPayee.Tag.ToString());
        }

        #endregion //其他方法

         #region 按钮事件
        private void btnSave()
        {
            try
            {
                // Commits the cell still being edited to the dataset, so summaries and validation
                // include it.
                this.ultGrid.UpdateData();
                this.ultGrid2.UpdateData();
                //验证数据
                App.HasPermissionWithException("Garvetor.Import.购付汇.新建购汇申请");
                // The permission check runs first; either throwing lands in the catch and the
                // dialog stays open.
                VerifyData();

                // 写xml
                xmlHelper xmlwrite = new xmlHelper();
                xmlwrite.Start();
                xmlwrite.WriteElementString("客户ID", ultCustomer.Tag.ToString());
                xmlwrite.WriteElementString("所属公司ID", cboCompany.Value.ToString());
                xmlwrite.WriteElementString("购汇类别ID", txtCategory.Tag.ToString());
                xmlwrite.WriteElementString("收款人ID", ultPayee.Tag.ToString());
                xmlwrite.WriteElementString("货币", cboCurrency.Value.ToString());
                // The header amount is the contract-column summary, not a separate input.
                xmlwrite.WriteElementString("金额", this.ultGrid.GXGetColumnSummary("金额"), false);
                xmlwrite.WriteElementString("备注", txtRemark.Text.Trim());
                if (txtCategory.Tag.ToString() == "6")
                {
                    // For category 6 the current application ID is sent along with the new data.
                    xmlwrite.WriteElementString("afid", _PayToFID);
                }
                // One element per contract with its applied amount, in grid row order.
                foreach (UltraGridRow row in ultGrid.Rows)
                {
                    xmlwrite.ElementStart("合同");
                    xmlwrite.WriteElementString("合同ID", row.Cells["合同ID"].Value.ToString());
                    xmlwrite.WriteElementString("金额", row.Cells["金额"].Value.ToString());
                    xmlwrite.ElementFinish();
                }
                // Each declaration's used amount is written under the element name 金额.
                foreach (UltraGridRow row in ultGrid2.Rows)
                {
                    xmlwrite.ElementStart("报关单");
                    xmlwrite.WriteElementString("报关单ID", row.Cells["报关单ID"].Value.ToString());
                    xmlwrite.WriteElementString("金额", row.Cells["使用金额"].Value.ToString());
                    xmlwrite.ElementFinish();
                }

                xmlwrite.Finish();

                //提交保存
                string xml = xmlwrite.GetXml();
                // A new application or one loaded as new is inserted, and the procedure returns
                // the new ID into _PayToFID; otherwise the existing ID is updated.
                if (_PayToFID == "" || _LoadDataByNew)
                {
                    SQL.ExecProc2("jck.p_AppPayToF_Insert", "", xml, ref _PayToFID);
                }
                else
                    SQL.ExecProc2("jck.p_AppPayToF_Update", _PayToFID, xml);

                // Outside category 6 the user may go straight to the payment form for the saved
                // ID.
                if (txtCategory.Tag.ToString() != "6")
                {
                    if (Base.ShowQuestion("保存完毕! 是否要填写付款申请单？"))
                    {
                        using (frmAppPayToForeign frm = new frmAppPayToForeign())
                        {
                            frm.ShowForm(_PayToFID);
                        }
                    }
                }
                // Setting this closes the modal dialog with OK; it is reached only when every step
                // above succeeded.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        #endregion
        #region 事件清单

        /// <summary>
        /// 公司或客户变更时
        /// </summary>
        private void ultCompanyOrCustomer_ValueChanged(object sender, EventArgs e)
        {
            // Both lists depend on company and customer, so both are emptied.
            ds.v_AppPayToFContract.Clear();
            ds.v_AppPayToFCF.Clear();
        }  

        /// <summary>
        /// 合同列表删除后
        /// </summary>
        void ultGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Only declarations are cleared; remaining contracts stay.
            ds.v_AppPayToFCF.Clear();
        }
        #endregion //事件清单

        #region 功能方法

        /// <summary>
        /// 获得可用于该合同购汇的金额
        /// </summary>
        /// <param name="dAmount">报关单未使用金额</param>
        /// <param name="strContractID">报关单对应的合同ID</param>
        /// <returns></returns>
        private decimal GetDefaultCFAmount(decimal dAmount, string strContractID)
        {
            // Looks up the contract by ID; none found gives 0. Example: remainder 600 with
            // contract amount 500 returns 500.
            DataRow[] rows = ds.v_AppPayToFContract.Select(string.Format("合同ID={0}", strContractID));
            if (rows.Length == 0) return 0;
            // Reads the contract's current applied amount, including grid edits already committed.
            decimal dContractAmt = decimal.Parse(rows[0]["金额"].ToString());
            return Math.Min(dAmount, dContractAmt);
        }

        /// <summary>
        /// 自动分配报关单使用金额
        /// </summary>
        private void AutoSetCFUseAmount()
        {
            // Fills each declaration's used amount greedily, in row order, until the contract
            // total is spent. Example: a total of 1000 over remainders 600 and 700 gives 600, then
            // 400, and any later rows get 0. Values are rounded to 2 places so that float residue
            // does not leave a tiny extra step.
            double dUse = Math.Round(this.ultGrid.GXGetColumnSummary_double("金额"), 2);
            // Rows are filled in their table order, so reordering the table changes which
            // declarations receive amounts.
            foreach (DataRow row in ds.Tables["v_AppPayToFCF"].Rows)
            {
                double dCF = Math.Round(double.Parse(row["报关单剩余金额"].ToString()), 2);
                // A gap of exactly zero after rounding falls to the else branch, so that row
                // takes whatever is left and later rows get 0.
                if (Math.Round(dUse - dCF, 2) > 0)
                {
                    row["使用金额"] = dCF;
                    dUse -= dCF;
                }
                else
                {
                    row["使用金额"] = dUse;
                    dUse = 0;
                }
            }
            // Marks the rows unchanged; btnSave reads the cell values, so the assigned amounts are
            // still sent.
            ds.Tables["v_AppPayToFCF"].AcceptChanges();
        }

        /// <summary>
        /// 检查合同购汇金额，超出则显示红色
        /// </summary>
        private void CheckContractAppAmt()
        {
            // For each contract row, compares its applied amount with the sum of remainders of
            // declarations linked to that contract.
            foreach (UltraGridRow row in ultGrid.Rows)
            {
                int cid = int.Parse(row.Cells["合同ID"].Text);
                double dApp = double.Parse(row.Cells["金额"].Text);
                double dCF = 0;
                foreach (DataRow crow in ds.Tables["v_AppPayToFCF"].Select(string.Format("报关单合同ID={0}", cid)))
                {
                    dCF += double.Parse(crow["报关单剩余金额"].ToString());
                }

                // Red when remainders fall short by more than 0.01: applied 1000 against
                // remainders 600 and 300 gives -100, so the row turns red; otherwise it is reset
                // to black.
                if (Math.Round(dCF - dApp, 2) < -0.01)
                {
                    row.Appearance.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    row.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
        }

        #endregion //功能方法
    }

}
