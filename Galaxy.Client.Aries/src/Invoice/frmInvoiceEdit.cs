/*
 * Shows one issued invoice read-only: header fields come from the "发票" table in ds, and line items
 * sit in a grid bound to the "发票明细" table in ds2. ShowForm runs the whole cycle: it stores the ID,
 * wires the menu and editor events, formats the grid, loads data and opens the dialog modally. An
 * "操作" drop-down sets the invoice number or date, confirms or undoes confirmation, and creates a
 * red invoice. Editor buttons change the remark and the customer, and grid cell buttons edit a
 * line's description or tax. Each successful menu action marks the form changed and calls LoadData
 * again to refresh both tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Aries.Invoice
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmInvoiceEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Read by InitEvent to enable or disable the operations drop-down, so it must be set
        /// before ShowForm is called.
        /// </summary>
        public bool ShowOperateButton = true;
        /// <summary>
        /// Only the menu actions set this; remark, customer and grid edits leave it unchanged. It
        /// decides whether ShowForm returns OK or Cancel.
        /// </summary>
        private bool isChanged = false;
        /// <summary>
        /// True when the loaded invoice has a non-empty 审核人; ChangeCustomer refuses to run while it
        /// is set.
        /// </summary>
        private bool isConfirmed = false;

        /// <summary>
        /// The invoice ID kept as text; an empty value stands for a new invoice, which LoadData
        /// does not load.
        /// </summary>
        private string InvoiceID = "";

        public frmInvoiceEdit()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示单张发票记录
        /// </summary>
        public System.Windows.Forms.DialogResult ShowForm(params string[] args)
        {
            // At least one argument is required, and args[0] is the invoice ID as text.
            InvoiceID = args[0];

            InitEvent();
            InitForm();

            // LoadData has already shown the error, so the dialog never opens and the caller gets
            // Cancel.
            if (LoadData() == false)
                return System.Windows.Forms.DialogResult.Cancel;

            ShowDialog();

            // The result reflects only whether a menu action succeeded while the dialog was open,
            // not how it was closed.
            if (isChanged == false)
                return System.Windows.Forms.DialogResult.Cancel;
            else
                return System.Windows.Forms.DialogResult.OK;
        }

        private void InitEvent()
        {
            ToolStripDropDownButton btn = AddDropDownButton("操作");

            AddMenuItem(btn, "设置发票号码", () =>
            {
                btnUpdateInvoiceNo();
            });

            AddMenuItem(btn, "设置发票日期", () =>
            {
                btnUpdateInvoiceDT();
            });

            btn.DropDownItems.Add("-");

            AddMenuItem(btn, "审核", () =>
            {
                btnConfirm(1);
            });

            AddMenuItem(btn, "撤销审核", () =>
            {
                btnConfirm(2);
            });

            btn.DropDownItems.Add("-");

            AddMenuItem(btn, "生成红字发票", () =>
            {
                btnCreateRedInvoice();
            });

            infoCustomer.EditorButtonClick += (e, f) =>
            {
                ChangeCustomer();
            };

            // ShowOperateButton is read here once, so changing it after ShowForm has started has
            // no effect on the drop-down.
            btn.Enabled = ShowOperateButton;

            // 描述、税额按钮点击事件
            ultGrid.ClickCellButton += (sender, e) =>
            {
                try
                {
                    // For the description cell, the current ID, text and spec go to the detail
                    // editor. On OK, both cells are written back, and UpdateData commits the grid
                    // edit into ds2.
                    if (e.Cell.Column.Key == "描述")
                    {
                        string id = ultGrid.ActiveRow.Cells["发票明细ID"].Text;
                        string msg = ultGrid.ActiveRow.Cells["描述"].Text;
                        string spec = ultGrid.ActiveRow.Cells["规格型号"].Text;
                        using (var dt2 = new frmInvoiceEditDetail())
                        {
                            if (dt2.ShowForm(id, msg, spec) != System.Windows.Forms.DialogResult.OK)
                                return;

                            ultGrid.ActiveRow.Cells["描述"].Value = dt2.desc;
                            ultGrid.ActiveRow.Cells["规格型号"].Value = dt2.spec;
                            ultGrid.UpdateData();
                        }
                    }
                    

                    if (e.Cell.Column.Key == "税额")
                    {
                        // ID and tax are parsed from the cell text, so an empty or non-numeric
                        // cell throws and ends up in the catch below.
                        int id = int.Parse(ultGrid.ActiveRow.Cells["发票明细ID"].Text);
                        double tax = double.Parse(ultGrid.ActiveRow.Cells["税额"].Text);
                        string new_tax = Base.GetInputNumeric("请输入新的税额", tax);
                        // The numeric prompt signals cancel with a string ending in "cancel",
                        // checked case-insensitively.
                        if (new_tax.ToLower().EndsWith("cancel")) return;

                        double n_tax = double.Parse(new_tax);
                        // The stored procedure updates the tax server-side, and the detail rows
                        // are then requeried so the recalculated amounts appear. This requery
                        // passes no sort order, unlike the one in LoadData.
                        SQL.ExecDDL(string.Format("exec p_IssueInvoiceDetail_Update_AmountTax @id={0}, @tax={1}, @userid={2}", id, n_tax, UserManagement.CurrentUser.UserIntId));
                        SQL.QueryData(ds2, "发票明细", "v_IssueInvoiceDetail", "发票ID=" + int.Parse(this.InvoiceID), "", true);
                    }
                }
                catch (Exception ex)
                {
                    Base.ShowError(ex);
                }
            };
        }

        private void InitForm()
        {
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, false);

            // 对ultGrid参数初始化


            ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2,税额,2,价税合计,2,单价,2,税率,0"); // Decimal, 右对齐
            ultGridHelper.GXSetColumnSummary(ultGrid,false, "金额,税额,价税合计"); // 显示合计

            statusBar.Visible = true;

            // These two columns get cell buttons, whose clicks reach the ClickCellButton handler
            // set up in InitEvent.
            ultGridHelper.GXSetColumnButton(ultGrid, "描述,税额");
        }

        private bool LoadData()
        {
            try
            {

                // Returning true lets ShowForm open an empty form without querying anything.
                if (InvoiceID == "") // 此情况为新增发票, 暂不处理
                {
                    return true;
                }

                int invoiceId = int.Parse(this.InvoiceID);

                // The category ID chooses the view to read: "3" uses the service-industry view,
                // "1" or "2" the VAT view, and any other value raises an error.
                DataTable dt = SQL.GetDataTable("select iv_InvoiceCategoryID from IssueInvoice where iv_IssueInvoiceID=" + invoiceId);
                if (dt == null || dt.Rows.Count == 0) throw new Exception("发票不存在!");

                // 获取发票类型
                string invoicetype=dt.Rows[0][0].ToString();

                if (invoicetype == "3") // 服务行业发票
                    SQL.QueryData(ds, "发票", "v_IssueInvoice_FWY", "发票ID=" + invoiceId, "", true);
                else if (invoicetype == "1" || invoicetype == "2") // 增值发票
                    SQL.QueryData(ds, "发票", "v_IssueInvoice_VAT", "发票ID=" + invoiceId, "", true);
                else
                    throw new Exception("发票类型未指明!");


                // Exactly one header row must come back; zero or several rows are both treated as
                // a missing invoice.
                if (ds.Tables["发票"].Rows.Count != 1) throw new Exception("发票不存在!");
                DataRow dr = ds.Tables["发票"].Rows[0];

                this.infoInvID.Value = this.InvoiceID;
                this.infoCustomer.Value = dr["客户名称"];
                // The service view is not read for 发票类型, so a fixed label is shown for category 3.
                this.infoInvCategory.Value = invoicetype=="3" ? "服务业发票" : dr["发票类型"];

                this.infoInvoiceDT.Value = dr["开票日期"];
                this.infoInvoiceNo.Value = dr["发票号码"];
                this.infoCompany.Value = dr["所属公司"];
                this.infoBusCategory.Value = dr["业务类型"];
                this.infoDesc.Text = dr["备注"].ToString();
                this.infoInvoiceRemark.Value = dr["发票备注"];
                isConfirmed = dr["审核人"].ToString() != ""; // 是否已经审核


                this.infoStatus1.Text = string.Format("申请: {0} {1}", dr["申请人"].ToString(), dr["申请日期"].ToString());
                this.infoStatus2.Text = string.Format("审核: {0} {1}", dr["审核人"].ToString(), dr["审核日期"].ToString());

                // Detail rows are sorted by spec and then by detail ID.
                SQL.QueryData(ds2, "发票明细", "v_IssueInvoiceDetail", "发票ID=" + invoiceId, "规格型号,发票明细ID", true);

                return true;

            }
            catch (Exception ex)
            {
                // Callers that refresh after an action ignore this false; only ShowForm acts on
                // it.
                Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 设置发票日期
        /// </summary>
        private void btnUpdateInvoiceDT()
        {
            try
            {
                string val = "";
                // An empty date field defaults the prompt to today, in the yyyy-MM-dd form the
                // prompt asks for.
                if (infoInvoiceDT.Text == "")
                    val = DateTime.Now.ToString("yyyy-MM-dd");
                else
                    val = infoInvoiceDT.Text;

                string st2 = Base.GetInputDate("请输入发票日期(格式: yyyy-mm-dd)", val, false);
                // "Select.Cancel" is the value the input helpers return when the user cancels.
                if (st2 == "Select.Cancel") return;

                string token = "Aries.IssueInvoice.新增编辑删除";
                // The arguments are the invoice ID, an empty confirmation text, the procedure, a
                // permission token, and parallel name and value arrays. Only a true result marks
                // the form changed and reloads it.
                if (SQL.doc.ExecProc(this.infoInvID.Text, "", "p_IssueInvoice_Update_InvoiceDT", token, new string[] { "@InvoiceDT" }, new string[] { st2 }))
                {
                    isChanged = true;
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        private void btnUpdateInvoiceNo()
        {
            try
            {
                string st2 = Base.GetInput("请输入发票号码", infoInvoiceNo.Text, false);
                if (st2 == "Select.Cancel") return;

                string token = "Aries.IssueInvoice.新增编辑删除";
                if (SQL.doc.ExecProc(this.infoInvID.Text, "", "p_IssueInvoice_Update_InvoiceNo", token, new string[] { "@InvoiceNo" }, new string[] { st2 }))
                {
                    isChanged = true;
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 审核 1, 撤销审核 2
        /// </summary>
        /// <param name="action"></param>
        private void btnConfirm(int action)
        {
            // 1 confirms and 2 undoes confirmation; any other value does nothing.
            if(action==1)
            {
                if (SQL.doc.ExecProc(this.InvoiceID, "审核发票, 是否继续?", "p_IssueInvoice_Confirm", "Aries.IssueInvoice.审核"))
                {
                    isChanged = true;
                    Base.ShowInfo("审核发票完毕!");
                    LoadData();
                }
            }

            if (action == 2)
            {
                if (SQL.doc.ExecProc(this.InvoiceID, "撤销审核发票, 是否继续?", "p_IssueInvoice_ConfirmUndo", "Aries.IssueInvoice.审核"))
                {
                    isChanged = true;
                    Base.ShowInfo("撤销审核发票完毕!");
                    LoadData();
                }
            }
        }

        /// <summary>
        /// 红冲操作
        /// </summary>
        private void btnCreateRedInvoice()
        {
            // The "红冲" permission token applies here, separate from the "审核" token used for
            // confirmation.
            if (SQL.doc.ExecProc(this.InvoiceID, "生成红冲发票, 是否继续?", "p_IssueInvoice_RedInvoice", "Aries.IssueInvoice.红冲"))
            {
                isChanged = true;
                Base.ShowInfo("生成红票完毕!");
                LoadData();
            }
        }

        private void infoInvoiceRemark_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        { // 修改发票备注
            try
            {
                // Throws when the permission is missing, and the catch below shows the message.
                App.HasPermissionWithException("Aries.IssueInvoice.审核");

                string o = Base.GetInput("请输入需要打印在发票上的备注", infoInvoiceRemark.Text, false);
                if (o == "Select.Cancel") return;
                // Single quotes are doubled inside the literal, and a null input is written as an
                // empty string.
                SQL.ExecDDL(string.Format("update IssueInvoice set iv_InvoiceRemark='{0}' where iv_IssueInvoiceID={1}", (o ?? "").Replace("'", "''"), int.Parse(infoInvID.Text)));
                // Only the textbox is updated; the form does not reload and isChanged stays false.
                infoInvoiceRemark.Text = o;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }


        private void ChangeCustomer()
        {
            try
            {
                using (Galaxy.Client.Smart.frmSelect.frmSelectCustomer dg = new Galaxy.Client.Smart.frmSelect.frmSelectCustomer(false, false))
                {
                    if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only the first selected customer is used.
                        int o = dg.CustomerID[0]; string key = dg.FullName[0];

                        // Permission and confirmation state are checked only after the user has
                        // picked a customer.
                        App.HasPermissionWithException("Aries.IssueInvoice.审核");

                        if (isConfirmed == true)
                            throw new Exception("发票已经审核, 不允许更改客户!");


                        // The update applies only to rows whose iv_IssueUserID is null.
                        SQL.ExecDDL(string.Format("update IssueInvoice set iv_CustomerID={0} where iv_IssueUserID is null and iv_IssueInvoiceID={1}",
                            o, int.Parse(infoInvID.Text)));

                        // The chosen full name is shown without reloading the invoice.
                        infoCustomer.Text = dg.FullName[0];
                    }
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        private void ultGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }
    }
}
