/*
 * Runs a modal dialog that creates or edits a foreign-exchange purchase request and the contracts
 * it covers. Callers use ShowForm, not ShowDialog, because ShowForm sets the category and optional
 * request ID and then runs InitForm and LoadData before the dialog opens. LoadData either prefills
 * the grid from a contract selection or loads an existing request's header and contract rows into
 * ds. The user edits only per-contract amounts, adds contracts through AddContract, and saves with
 * btnSave, which validates the form, serializes it to XML and calls the insert or update
 * procedure. Changing the company or customer empties the contract table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Galaxy;
using Galaxy.Client.Smart;
using Galaxy.Environment;
using Galaxy.Client.Environment;
using System.Linq;
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Import
{
    /// <summary>
    /// frmPayToForeignEditNoCF 购汇申请编辑
    /// </summary>
    public partial class frmPayToForeignEditNoCF : Smart.FormBase.frmEdit
    {
        /// <summary>
        /// An empty string marks a new request. ShowForm fills it for an edit, and the insert
        /// procedure writes the new ID back here on the first save.
        /// </summary>
        String _PayToFID = "";

        public frmPayToForeignEditNoCF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示编辑窗体
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public System.Windows.Forms.DialogResult ShowForm(params String[] args)
        {
            // args needs at least two entries, the category display text and the category ID, or
            // indexing throws; a third entry is the ID of an existing request to edit.
            txtCategory.Text = args[0];
            txtCategory.Tag = args[1];
            if (args.Length > 2)
            {
                _PayToFID = args[2];
            }

            InitForm();
            // If loading fails or the contract selection returns null, the dialog never opens and
            // the caller gets Cancel.
            if (!LoadData())
                return DialogResult.Cancel;
            return this.ShowDialog();
        }

        private void InitForm()
        {
            this.AddButton("保存", () => btnSave());
            this.AddButton("导入出口预提金额", () => ImportExpSaleContractAccruedExpense());
            ultComboEditorHelper.GXToCompanyFullName(cboCompany, "garvetor", false, true);
            ultTextEditorHelper.GXToCustomer(ultCustomer, true, false);
            ultTextEditorHelper.GXToCustomer(ultPayee, true, false);
            // From here on, any change to company or customer clears the contract rows, so
            // LoadData sets these header fields before it fills the contract table.
            cboCompany.ValueChanged += new System.EventHandler(this.ultCompanyOrCustomer_ValueChanged);
            ultCustomer.ValueChanged += new System.EventHandler(this.ultCompanyOrCustomer_ValueChanged);
            ultComboEditorHelper.GXToCurrency(cboCurrency, true, false);
            cboCurrency.Value = "USD";

            // Every column except 金额 is locked; the 金额 summary added next is the total that
            // btnSave validates and saves.
            ultGridHelper.GXSetColumnLockedExcept(ultGrid, "金额");
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额");
            ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "", true);
            // The grid's new-row action runs AddContract instead of adding a blank row.
            ultGridHelper.GXSetNewRowFunction(ultGrid, () => this.AddContract());
            ultGridHelper.GXAddDeleteButtonColumn(ultGrid, (row) =>
            {
                ultGridHelper.GXDeleteActiveRow(ultGrid);
            });

            ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
        }

        private Boolean LoadData()
        {
            statusBar.Visible = true;

            try
            {
                if (_PayToFID == "")
                {
                    // Only category ID "2" asks for contracts while the form loads; any other
                    // category starts with an empty grid.
                    if (txtCategory.Tag.ToString() == "2")
                    {//购汇类别 是基于合同购汇
                        //检索，添加合同
                        dsCommon.v_ContractDataTable dtContract = app.SelectContracts(true, string.Empty, cboCompany.Value.ToString(), BusinessCategoryLimitType.ImpAndExp);
                        if (dtContract == null)
                            return false;
                        // The customer, company and currency come from the first selected contract
                        // only; if no contracts are returned, the header stays as InitForm left
                        // it.
                        if (dtContract.Rows.Count > 0)
                        {
                            ultCustomer.Text = dtContract.Rows[0]["客户名称"].ToString();
                            ultCustomer.Tag = dtContract.Rows[0]["客户ID"].ToString();

                            cboCompany.Value = dtContract.Rows[0]["所属公司ID"].ToString();
                            cboCurrency.Value = dtContract.Rows[0]["货币"].ToString();
                        }

                        // These rows are added only after cboCompany is set above, because that
                        // change fires the handler that clears this table.
                        foreach (dsCommon.v_ContractRow r in dtContract.Rows)
                        {
                            dsImport.v_AppPayToFContractRow row = ds.v_AppPayToFContract.Newv_AppPayToFContractRow();
                            row.公司合同号 = r.公司合同号;
                            row.合同ID = r.合同ID;
                            row.合同货币 = r.货币;
                            row.合同金额 = r.金额;
                            row.金额 = r.金额;
                            row.业务员 = r.业务员;
                            row.业务员ID = r.业务员ID;
                            row.业务类型ID = r.业务类型ID;
                            ds.v_AppPayToFContract.Addv_AppPayToFContractRow(row);
                        }
                    }
                }
                else
                {//编辑时更改为不可编辑
                    // In edit mode the customer picker becomes a detail-only button, the company
                    // is locked and the payee picker is removed, so those three values keep their
                    // loaded values.
                    ultCustomer.ButtonsRight.Clear();
                    ultTextEditorHelper.GXAddDetailButton(ultCustomer);
                    cboCompany.ReadOnly = true;

                    ultPayee.ButtonsRight.Clear();
                    txtRemark.ReadOnly = false;
                    cboCurrency.ReadOnly = false;

                    SQL.QueryData(ds, "v_AppPayToF", "jck.v_AppPayToF", "购汇申请ID=" + _PayToFID, "", true);
                    // Anything other than exactly one matching row is treated as a missing request
                    // and reported through the catch below.
                    if (ds.v_AppPayToF.Rows.Count != 1)
                        throw new Exception("购汇申请不存在!");

                    dsImport.v_AppPayToFRow row = (ds.v_AppPayToF.Rows[0] as dsImport.v_AppPayToFRow);
                    ultCustomer.Text = row.客户名称;
                    ultCustomer.Tag = row.客户ID;
                    cboCompany.Value = row.所属公司ID;
                    cboCurrency.Value = row.货币;
                    txtCategory.Text = row.购汇类别;
                    txtCategory.Tag = row.购汇类别ID;
                    // 备注 can be null in the view, so it is mapped to an empty string.
                    txtRemark.Text = row.Is备注Null() ? "" : row.备注;
                    ultPayee.Text = row.收款人;
                    ultPayee.Tag = row.收款人ID;
                    // The contract rows are loaded last, after the header fields whose change
                    // events would otherwise clear them.
                    SQL.QueryData(ds, "v_AppPayToFContract", "jck.v_AppPayToFContract", "购汇申请ID=" + _PayToFID, "", true);
                }
                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return false;
            }
        }//LoadData

        private Boolean AddContract()
        {
            // A customer name and a company are needed because the contract search is filtered by
            // the customer's ID and the company.
            if (ultCustomer.Text.Trim() == "" || cboCompany.Value == null)
                return false;

            //检索，添加合同
            dsCommon.v_ContractDataTable dtContract = app.SelectContracts(true, ultCustomer.Tag.ToString(), cboCompany.Value.ToString(), BusinessCategoryLimitType.ImpAndExp);
            if (dtContract == null)
                return false;

            foreach (dsCommon.v_ContractRow r in dtContract.Rows)
            {
                // Contracts already in the grid, matched by 合同ID, are skipped, so selecting one
                // twice adds it only once.
                if (ds.v_AppPayToFContract.Select(String.Format("合同ID='{0}'", r.合同ID)).Length == 0)
                {
                    // A grid that already has rows accepts only contracts whose 业务类型ID matches a
                    // row already in it. If the grid holds type A and the selection is A1, B1, A2,
                    // then A1 is added, B1 stops the loop, and A2 is never added, while the method
                    // still returns true.
                    if (ds.v_AppPayToFContract.Select(string.Format("业务类型ID='{0}'", r.业务类型ID)).Length == 0 && ds.v_AppPayToFContract.Rows.Count > 0)
                    {
                        Galaxy.Client.Smart.Base.ShowInfo("不能添加不同业务类型的合同！");
                        break;
                    }
                    dsImport.v_AppPayToFContractRow row = ds.v_AppPayToFContract.Newv_AppPayToFContractRow();
                    row.公司合同号 = r.公司合同号;
                    row.合同ID = r.合同ID;
                    row.合同货币 = r.货币;
                    row.合同金额 = r.金额;
                    row.金额 = r.金额;
                    row.业务员 = r.业务员;
                    row.业务员ID = r.业务员ID;
                    row.业务类型ID = r.业务类型ID;
                    ds.v_AppPayToFContract.Addv_AppPayToFContractRow(row);
                }
            }

            return true;
        }//AddContract

        #region 按键
        private void ImportExpSaleContractAccruedExpense()
        {
            String contractid = "";
            Double Accrues = 0;
            try
            {
                // The rate function's result is divided by 100. If it returns 680, Rate is 6.8,
                // and an accrual of 6800 becomes 1000.00 in the request currency. A currency with
                // no rate fails the parse, and the error is shown below.
                Double Rate = double.Parse(Galaxy.Client.Smart.SQL.GetValue(String.Format("SELECT jck.f_ExchangeRateToCNY('{0}',GETDATE())/100", cboCurrency.Text.Replace("'", "''"))));
                String sql = "select ISNULL(sl_AccruedExpense,0) as amt from jck.ExpSaleContract where sl_ID={0}";
                // Commits any cell still being edited, so the grid's rows reflect the latest input
                // before they are read.
                ultGrid.Update();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in ultGrid.Rows)
                {
                    contractid = ugr.Cells["合同ID"].Text;

                    // The contract ID is parsed as a long before it goes into the query, so a
                    // non-numeric ID throws and ends the loop; rows already recalculated keep
                    // their new amounts. A null accrual reads as 0.
                    Accrues = double.Parse(Galaxy.Client.Smart.SQL.GetValue(String.Format(sql, long.Parse(contractid))));
                    ugr.Cells["金额"].Value = Math.Round(Accrues / Rate, 2);

                    ultGrid.Update();
                }
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex);
            }
        }
        #endregion

        #region 保存方法
        private void btnSave()
        {
            try
            {
                // Pushes pending grid edits into ds so that the summary and cell values below are
                // current.
                ultGrid.UpdateData();

                App.HasPermissionWithException("Garvetor.Import.购付汇.新建购汇申请");

                if (ultCustomer.Tag == null)
                    throw new Exception("请选择客户！");
                if (cboCompany.Value == null)
                    throw new Exception("请选择所属公司！");
                if (ultPayee.Tag == null)
                    throw new Exception("请选择收款人！");
                if (cboCurrency.Value == null)
                    throw new Exception("请输入货币！");

                // A total under 0.01 is rejected, so a grid where every amount is zero cannot be
                // saved.
                if ((Double)(ultGridHelper.GXGetColumnSummary(ultGrid, "金额")) < 0.01)
                    throw new Exception("请输入金额！");

                if (ultGrid.Rows.Count == 0)
                    throw new Exception("请选择合同 !");

                // Only the first row's contract is checked against the payee.
                app.CheckRelatedCustomer(ultGrid.Rows[0].Cells["合同ID"].Text, ultPayee.Tag.ToString());

                //保存
                xmlHelper xh = new xmlHelper();
                // The XML holds the header fields, the grid total as 金额, and then one 合同 element
                // per grid row with its ID and amount.
                xh.Start();
                xh.WriteElementString("客户ID", ultCustomer.Tag.ToString());
                xh.WriteElementString("所属公司ID", cboCompany.Value.ToString());
                xh.WriteElementString("购汇类别ID", txtCategory.Tag.ToString());
                xh.WriteElementString("收款人ID", ultPayee.Tag.ToString());
                xh.WriteElementString("货币", cboCurrency.Value.ToString());
                xh.WriteElementString("金额", ultGridHelper.GXGetColumnSummary(ultGrid, "金额").ToString());
                xh.WriteElementString("备注", txtRemark.Text.Trim());

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in ultGrid.Rows)
                {
                    xh.ElementStart("合同");
                    xh.WriteElementString("合同ID", ugr.Cells["合同ID"].Value.ToString());
                    xh.WriteElementString("金额", ugr.Cells["金额"].Value.ToString());
                    xh.ElementFinish();
                }
                xh.Finish();

                String xml = xh.GetXml();

                if (_PayToFID == "")
                {
                    // The insert procedure returns the new request ID into _PayToFID, which the
                    // payment form below needs.
                    Galaxy.Client.Smart.SQL.ExecProc2("jck.p_AppPayToF_Insert", "", xml, ref _PayToFID);
                }
                else
                {
                    Galaxy.Client.Smart.SQL.ExecProc2("jck.p_AppPayToF_Update", _PayToFID, xml);
                }

                if (Galaxy.Client.Smart.Base.ShowQuestion("保存完毕! 是否要填写付款申请单？"))
                {
                    using (frmAppPayToForeign frm = new frmAppPayToForeign())
                        frm.ShowForm(_PayToFID);
                }

                // Setting DialogResult closes the modal dialog and returns OK from ShowForm; after
                // any exception the dialog stays open so the user can correct the input.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 所属公司或客户变化时清理已录入的合同数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultCompanyOrCustomer_ValueChanged(object sender, EventArgs e)
        {
            // Contracts selected earlier were filtered by the previous customer and company, so
            // every row is discarded rather than kept.
            ds.v_AppPayToFContract.Clear();
        }
    }
}
