/*
 * Opens an invoice for editing in a modal dialog, or hands it to frmInvoiceCreateHelperImpZYMulti
 * when the invoice has rows in jck.IssueInvoiceImpVAT. ShowForm sets InvoiceID, wires the toolbar
 * and grid events, then LoadData fills the header editors and the 发票明细 table and sets the
 * VATInvoice and InvConfirmed flags that FmtControl uses for formatting and edit locks. Grid edits
 * call one of two recalculation methods, chosen by VATInvoice, and they share the
 * GridIsUpdatingNow guard. SaveData checks the detail total against the header total and sends
 * both as XML to a stored procedure. Confirm and undo reload the form afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Finance
{
    public partial class frmInvoiceEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Set only after a successful save or confirm/undo; ShowForm turns it into OK, and
        /// otherwise into Cancel, once the dialog closes.
        /// </summary>
        bool isChanged = false;
        public frmInvoiceEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Kept as a string but converted with Convert.ToInt64 before every SQL use, so it must
        /// hold a numeric ID; LoadData refuses an empty value.
        /// </summary>
        string InvoiceID = "";
        /// <summary>
        /// True when 发票类型ID is "1" or "2". It picks the recalculation path, the number formats and
        /// the locked columns.
        /// </summary>
        bool VATInvoice = false;
        /// <summary>
        /// True once the invoice has an 审核人ID. It makes the header editors and the whole grid
        /// read-only.
        /// </summary>
        bool InvConfirmed = false;
        /// <summary>
        /// The 税率 of the first detail row, read in LoadData; new grid rows start with this rate.
        /// </summary>
        double InvTaxRate = 0;

        public DialogResult ShowForm(params string[] args)
        {
            // Must be set before LoadData runs, because LoadData reads it.
            InvoiceID = args[0];
            // A non-zero count of jck.IssueInvoiceImpVAT rows sends the invoice to the other form;
            // this form is then never initialised or shown.
            int VAT = int.Parse(Smart.SQL.GetValue(string.Format("SELECT COUNT(*) FROM jck.IssueInvoiceImpVAT WHERE ii_IssueInvoiceID={0}", Convert.ToInt64(args[0]))));

            if (VAT == 0)
            {
                InitEvent();
                InitForm();

                // If loading fails, the error has already been shown and the dialog is not opened.
                if (!LoadData())
                {
                    return DialogResult.Cancel;
                }

                // Blocks until the user closes the form; saves and confirm/undo during this time
                // set isChanged.
                this.ShowDialog();

                if (!isChanged)
                {
                    return DialogResult.Cancel;
                }
                else
                {
                    return DialogResult.OK;
                }
            }
            else
            {
                frmInvoiceCreateHelperImpZYMulti frm = new frmInvoiceCreateHelperImpZYMulti();
                return frm.ShowForm(args[0]);
            }
        }
        #region Init
        private void InitForm()
        {
            // Adds footer sums for 金额, 税额 and 价税合计; SaveData reads the 价税合计 sum back to compare it
            // with the header total.
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额,税额,价税合计");
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnAligmentToCenter(ultGrid, "单位,税率");
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnHidden(ultGrid, "合同ID,规格型号");
        }

        private void InitEvent()
        {
            this.AddButton("保存", () =>
            {
                SaveData();
            });

            ToolStripDropDownButton tsm = this.AddDropDownButton("审核");

            this.AddMenuItem(tsm, "审核", () =>
            {
                InvoiceConfirm(1);
            });

            this.AddMenuItem(tsm, "撤销审核", () =>
            {
                InvoiceConfirm(2);
            });

            this.AddButton("导出明细", () =>
            {
                ultGridHelper.GXExportToExcel(ultGrid);
            });

            // Seeds the rate on new rows so the VAT recalculation has a 税率 to divide by.
            this.ultGrid.AfterRowInsert += (sender, e)=>
                {
                    e.Row.Cells["税率"].Value = InvTaxRate;
                };

            // VAT invoices recalculate when 数量 or 价税合计 changes, and other invoices when 数量 or 金额
            // changes; each time the recalculation writes cells, this handler fires again and the
            // shared guard stops it.
            this.ultGrid.AfterCellUpdate += (sender, e) =>
                {
                    string columnName = e.Cell.Column.Key;

                    if (columnName == "数量" || columnName == "价税合计")
                    {
                        if (VATInvoice == true)
                        {
                            AutoUpdateGridCell_VAT();
                        }
                    }

                    if (columnName == "数量" || columnName == "金额")
                    {
                        if (VATInvoice == false)
                        {
                            AutoUpdateGridCell_NotVAT();
                        }
                    }
                };
        }

        private bool LoadData()
        {
            try
            {
                if (InvoiceID == "")
                {
                    return false;
                }

                DataTable dtInv;
                // The view must return exactly one row for this ID; zero or several rows are both
                // reported as a missing invoice.
                dtInv = Galaxy.Client.Smart.SQL.GetDataTable(string.Format("select * from jck.v_IssueInvoice where 发票ID={0}", Convert.ToInt64(InvoiceID)));
                if (dtInv == null || dtInv.Rows.Count != 1)
                {
                    throw new Exception("发票不存在!");
                }

                DataRow drInv = dtInv.Rows[0];

                VATInvoice = drInv["发票类型ID"].ToString() == "1" || drInv["发票类型ID"].ToString() == "2";
                // A DBNull 审核人ID gives "" from ToString, so an unconfirmed invoice yields false.
                InvConfirmed = drInv["审核人ID"].ToString() != "";

                infoInvID.Value = InvoiceID;
                infoCustomer.Value = drInv["客户名称"];
                infoCustomer.Tag = drInv["客户ID"];
                infoInvCategory.Value = drInv["发票类型"];
                infoInvCategory.Tag = drInv["发票类型ID"];
                infoInvoiceDT.Value = drInv["开票日期"];
                infoInvoiceNo.Value = drInv["发票号码"];
                infoCompany.Value = drInv["所属公司"];
                infoCompany.Tag = drInv["所属公司ID"];
                infoBusCategory.Value = drInv["业务类型"];
                infoBusCategory.Tag = drInv["业务类型ID"];
                infoDesc.Value = drInv["备注"];
                infoInvoiceRemark.Value = drInv["发票备注"];

                infoAmount.Value = drInv["金额"];
                infoTax.Value = drInv["税额"];
                infoTotal.Value = drInv["价税合计"];

                statusBar.Visible = true;
                infoStatus1.Text = string.Format("申请: {0} {1}", drInv["申请人"].ToString(), drInv["申请日期"].ToString());
                infoStatus2.Text = string.Format("审核: {0} {1}", drInv["审核人"].ToString(), drInv["审核日期"].ToString());

                // The tax rate comes from one arbitrary top row of the detail table; an invoice
                // with no detail rows cannot be opened.
                dtInv = Galaxy.Client.Smart.SQL.GetDataTable(string.Format("select top 1 id_100TaxRate from IssueInvoiceDetail where id_IssueInvoiceID={0}", Convert.ToInt64(InvoiceID)));
                if (dtInv == null || dtInv.Rows.Count != 1)
                {
                    throw new Exception("发票明细不存在!");
                }
                InvTaxRate = Convert.ToDouble(dtInv.Rows[0][0].ToString());

                // Refills the grid's 发票明细 table from the view; FmtControl must run after this so
                // that formats and locks apply to the loaded rows.
                Galaxy.Client.Smart.SQL.QueryData(ds, "发票明细", "dbo.v_IssueInvoiceDetail", "发票ID=" + Convert.ToInt64(InvoiceID), "", true);
                FmtControl();

                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return false;
            }
        }

        private void FmtControl()
        {
            // Only these four editors are editable at all; the others are read-only in the
            // designer, so a confirmed invoice leaves nothing to edit.
            infoDesc.ReadOnly = InvConfirmed;
            infoInvoiceRemark.ReadOnly = InvConfirmed;
            infoInvoiceNo.ReadOnly = InvConfirmed;
            infoInvoiceDT.ReadOnly = InvConfirmed;

            if (VATInvoice == true)
            {
                // Column name and decimal places in pairs, e.g. 数量 with 4 places and 单价 with 6,
                // because 单价 is derived by division.
                ultGridHelper.GXSetColumnNumeric(ultGrid, "数量,4,金额,2,税额,2,价税合计,2,单价,6,税率,0");
            }
            else
            {
                ultGridHelper.GXSetColumnHidden(ultGrid, "规格型号,单位,税额,税率,价税合计");
                ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2,数量,2,单价,4");
            }

            if (InvConfirmed == true)
            {
                ultGridHelper.GXSetGridNormalStyle(ultGrid, false, false);
            }
            else
            {
                if (VATInvoice == true)
                {
                    // Each column list holds columns that the matching recalculation method
                    // writes.
                    ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "单价,金额,税额,税率", false);
                }
                else
                {
                    ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "公司合同号,单价,税额,税率,价税合计", false);
                }
            }
        }
        #endregion

        /// <summary>
        /// Set while a recalculation writes cells, so that the AfterCellUpdate events it raises
        /// return at once and do not recurse.
        /// </summary>
        bool GridIsUpdatingNow = false;
        private void AutoUpdateGridCell_VAT()
        {
            if (GridIsUpdatingNow == true)
            {
                return;
            }
            else
            {
                try
                {
                    GridIsUpdatingNow = true;
                    // A null cell fails the cast and a zero 数量 fails the division; both throw
                    // inside the try before any cell is written, and the flag is reset.
                    decimal _ssl = (decimal)this.ultGrid.ActiveRow.Cells["数量"].Value;
                    decimal _jshj = Math.Round((decimal)this.ultGrid.ActiveRow.Cells["价税合计"].Value,2);

                    decimal _taxRate = (decimal)this.ultGrid.ActiveRow.Cells["税率"].Value;

                    // Splits the tax-inclusive total; e.g. 价税合计 113.00 at 税率 13 gives 金额
                    // round(113/1.13, 2) = 100.00, 税额 13.00, and with 数量 2 a 单价 of 50.
                    decimal _je = Math.Round(_jshj / (1 + _taxRate / 100.0M),2);

                    decimal _se = Math.Round(_jshj - _je, 2);

                    decimal _rate2 = _je / _ssl;
                    decimal _dj = _rate2 * 1.0M;

                    //将价税合计反写会金额与税额
                    this.ultGrid.ActiveRow.Cells["金额"].Value = _je;
                    this.ultGrid.ActiveRow.Cells["税额"].Value = _se;
                    this.ultGrid.ActiveRow.Cells["单价"].Value = _dj;
                    // Commits the written values to the bound DataTable so that sums and SaveData
                    // see them.
                    this.ultGrid.UpdateData();
                    GridIsUpdatingNow = false;
                }
                catch
                {
                    GridIsUpdatingNow = false;
                }
            }
        }

        private void AutoUpdateGridCell_NotVAT()
        {
            if (GridIsUpdatingNow == true)
            {
                return;
            }
            else
            {
                try
                {
                    GridIsUpdatingNow = true;
                    decimal _ssl = (decimal)this.ultGrid.ActiveRow.Cells["数量"].Value;
                    decimal _je = (decimal)this.ultGrid.ActiveRow.Cells["金额"].Value;
                    // E.g. 金额 100.456 becomes 100.46; with 数量 4 this gives 单价 25.115, 税额 0 and
                    // 价税合计 100.46, so the total equals the amount.
                    _je = Math.Round(_je,2);

                    decimal _rate2 = _je / _ssl;
                    decimal _dj = _rate2 * 1.0M;

                    this.ultGrid.ActiveRow.Cells["税额"].Value = 0;
                    this.ultGrid.ActiveRow.Cells["单价"].Value = _dj;
                    this.ultGrid.ActiveRow.Cells["价税合计"].Value = _je;
                    this.ultGrid.UpdateData();
                    GridIsUpdatingNow = false;
                }
                catch
                {
                    GridIsUpdatingNow = false;
                }
            }
        }

        private void SaveData()
        {
            try
            {
                // Commits any cell still being edited before the sum and the row loop read the
                // grid.
                this.ultGrid.UpdateData();
                // Throws if the user lacks the right, which ends the save through the catch.
                Client.Smart.App.HasPermissionWithException("Garvetor.Fin.开票管理.新建开票申请");

                if (this.ultGrid.Rows.Count == 0)
                {
                    throw new Exception("发票明细不能为空!");
                }

                //验证明细价税合计之和与价税合计一致
                decimal ultSum = ultGridHelper.GXGetColumnSummary_decimal(ultGrid, "价税合计");
                decimal totalFromInv = Convert.ToDecimal(this.infoTotal.Value);

                // Exact decimal equality: a detail sum of 100.46 against a header total of 100.45
                // blocks the save.
                if (ultSum != totalFromInv)
                {
                    throw new Exception("发票明细的价税合计之和与发票的价税合计不一致!");
                }

                // The XML holds the header fields first, then one detail element per grid row; 单价
                // and 价税合计 are not sent per row.
                Smart.xmlHelper xmlDetail = new Smart.xmlHelper();
                xmlDetail.Start();

                //保存发票表头数据
                xmlDetail.WriteElementString("所属公司ID", infoCompany.Tag, false);
                xmlDetail.WriteElementString("客户ID", infoCustomer.Tag, false);
                xmlDetail.WriteElementString("发票号码", infoInvoiceNo);
                xmlDetail.WriteElementString("开票日期", infoInvoiceDT.Value, false);
                xmlDetail.WriteElementString("备注", infoDesc);
                xmlDetail.WriteElementString("发票备注", infoInvoiceRemark);

                //保存发票明细数据
                for (int i = 0; i < this.ultGrid.Rows.Count; i++)
                {
                    UltraGridRow oRow = this.ultGrid.Rows[i];
                    xmlDetail.ElementStart("detail");
                    xmlDetail.WriteElementString("描述", oRow.Cells["描述"].Value, false);
                    xmlDetail.WriteElementString("合同ID", oRow.Cells["合同ID"].Value, false);
                    xmlDetail.WriteElementString("规格型号", oRow.Cells["规格型号"].Value, false);
                    xmlDetail.WriteElementString("单位", oRow.Cells["单位"].Value, false);
                    xmlDetail.WriteElementString("数量", oRow.Cells["数量"].Value, false);
                    xmlDetail.WriteElementString("金额", oRow.Cells["金额"].Value, false);
                    xmlDetail.WriteElementString("税率", oRow.Cells["税率"].Value, false);
                    xmlDetail.WriteElementString("税额", oRow.Cells["税额"].Value, false);
                    xmlDetail.ElementFinish();
                }

                xmlDetail.Finish();

                string xmlString = xmlDetail.GetXml();

                // The server procedure receives the invoice ID and the whole XML in a single call;
                // isChanged is set only if this call does not throw.
                Galaxy.Client.Smart.SQL.ExecProc2("jck.p_IssueInvoice_Update", InvoiceID, xmlString);
                isChanged = true;
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        private void btnUpdateInvoiceDT()
        {
        }

        private void btnUpdateInvoiceNo()
        {
        }

        /// <summary>
        /// action 1 confirms and action 2 undoes confirmation; any other value does nothing.
        /// </summary>
        private void InvoiceConfirm(int action)
        {
            // On success the flag is set and LoadData refreshes InvConfirmed, so FmtControl
            // relocks or unlocks the editors and the grid.
            if (action == 1 && Client.Smart.App.DocExecProc(InvoiceID, "审核发票, 是否继续?", "dbo.p_IssueInvoice_Confirm", "Garvetor.Fin.开票管理.开票审核"))
            {
                isChanged = true;
                Galaxy.Client.Smart.Base.ShowInfo("审核发票完毕!");
                LoadData();
                return;
            }


            if (action == 2 && Client.Smart.App.DocExecProc(InvoiceID, "撤销审核发票, 是否继续?", "dbo.p_IssueInvoice_ConfirmUndo", "Garvetor.Fin.开票管理.开票审核"))
            {
                isChanged = true;
                Galaxy.Client.Smart.Base.ShowInfo("撤销审核发票完毕!");
                LoadData();
                return;
            }
        }

        private void InvoiceCreateRedInvoice()
        {
        }

        private void infoInvoiceRemark_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

        }

        private void infoCustomer_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

        }
    }
}
