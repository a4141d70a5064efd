/*
 * Lists expense applications in a two-band grid bound to dsApply, with the application rows at the
 * top and their audit rows as children, and wires the FormFX menus, the context menu and the query
 * tools to handlers that act on the grid's active row. Queries send the dataset schema and a
 * condition XML to the server and read the reply back into dsApply. _strQueryCondition keeps the
 * last condition, so refresh and delete can run the same query again. Printing fills a separate
 * copy of the schema, so the grid's data stays as it is. The grid's column layout is loaded in the
 * constructor and saved when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;

namespace Galaxy.Client.Expense
{
    public partial class frmExpenseApplyList : Form
    {

        #region Private Fields

        /// <summary>
        /// The same key is used by LoadGridColumnStyle in the constructor and SaveGridColumnStyle
        /// in FormClosed, so both must stay the same.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Expense.frmExpenseApplyList.ultGrid";

        /// <summary>
        /// Stays empty until a condition query runs, and while it is empty RefreshButton_Click does
        /// nothing.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        private FormFX _formFX;

        /// <summary>
        /// Shared by the quick query bar and the condition dialog, so both use the same condition
        /// definition.
        /// </summary>
        private const string _strConditionName = "Galaxy.Client.Expense.frmExpenseApplyList";
        /// <summary>
        /// Set only by QueryButton_Click and kept so that ConditionQueryButton_Click can close the
        /// dialog once a condition is submitted.
        /// </summary>
        private ConditionForm _frmQueryCondition;

        #endregion

        #region Ctor
        /// <summary>
        /// 费用申请列表
        /// </summary>
        public frmExpenseApplyList()
        {
            InitializeComponent();

            // Built after InitializeComponent because it needs the grid that InitializeComponent
            // creates.
            this._formFX = new Galaxy.Client.Environment.Common.FormFX(this.ultGrid, true, true, true);

            this._formFX.MenuQueryButton.Click += new System.EventHandler(this.QueryButton_Click);
            
            


            this._formFX.MenuNewButton.Click += new EventHandler(this.NewButton_Click);
            this._formFX.MenuDeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            this._formFX.MenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            this._formFX.MenuEditButton.Click += new EventHandler(this.EditButton_Click);
            this._formFX.ContextMenuDeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            this._formFX.ContextMenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            this._formFX.ContextMenuEditButton.Click += new EventHandler(this.EditButton_Click);

            // The edit buttons are relabelled because EditButton_Click opens the assessor change
            // form, not an application editor.
            this._formFX.MenuEditButton.Text = "更改审批人员";
            this._formFX.ContextMenuEditButton.Text = "更改审批人员";

            this._formFX.ContextMenuPrintButton.Visible = true;
            this._formFX.ContextMenuPrintButton.Click += new EventHandler(btnPrint_Click);
            System.Windows.Forms.ToolStripMenuItem btnPrintAudit = this._formFX.ContextmenuFX.AddNewButton("打印审批单", "btnPrintAudit", this._formFX.MenuPrintButton.Image);
            btnPrintAudit.Click += new EventHandler(btnPrintAudit_Click);
            // The key "btnNewTemplet" is looked up again in ultGrid_MouseClick to enable or
            // disable this item, so it must match there.
            ToolStripMenuItem btnNewT = this._formFX.ContextmenuFX.AddNewButton("从模板新建", "btnNewTemplet", this._formFX.MenuNewButton.Image);
            btnNewT.Click += new EventHandler(btnNewT_Click);     
            this._formFX.ContextmenuFX.AddSeparator();
            ToolStripMenuItem btnView = this._formFX.ContextmenuFX.AddNewButton("查看", "btnViewInfo");
            btnView.Click += new EventHandler(btnView_Click);

            GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultGrid);

            // The quick query uses the same handler as the condition dialog, so both paths store
            // the condition and run QueryData.
            this._formFX.CreateQuickQuery(0, _strConditionName, new Galaxy.Client.Environment.ConditionHelper.ConditionEventHandler(this.ConditionQueryButton_Click));
        }

        private void btnNewT_Click(object sender, EventArgs e)
        {
            // Acts only on a real application: the active row must exist, be in band 0 rather than
            // the audit child band, and be a data row rather than a group-by row. The same guard
            // is repeated in the other row handlers.
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0 || !this.ultGrid.ActiveRow.IsDataRow)
                return;

            //以当前申请为模板打开申请单录入UI
            using (frmExpenseApply frmApply = new frmExpenseApply(this.ultGrid.ActiveRow.Cells["ApplyID"].Value.ToString()))
            {
                // The list is not queried again after this dialog closes.
                frmApply.ShowDialog();
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0 || !this.ultGrid.ActiveRow.IsDataRow)
                return;

            using (frmExpenseApplyInfo frmApply = new frmExpenseApplyInfo(this.ultGrid.ActiveRow.Cells["ApplyID"].Value.ToString()))
            {
                // The dialog is shown only when GetApplyInfo returns true.
                if (frmApply.GetApplyInfo())
                {
                    frmApply.ShowDialog();
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0 || !this.ultGrid.ActiveRow.IsDataRow)
                return;


            //审批结束的才能打印
            if (this.ultGrid.ActiveRow.Cells["iState"].Text != "200" && this.ultGrid.ActiveRow.Cells["iState"].Text != "210")
            {
                ApplicationManagement.ReportInformation(this, "此申请还未结束，不能打印！");
                return;
            }

            // At least one of the beneficiary person and the beneficiary company must be filled
            // in.
            if (this.ultGrid.ActiveRow.Cells["Beneficiary"].Text == "" && this.ultGrid.ActiveRow.Cells["BeneficialCompany"].Text == "")
            {
                ApplicationManagement.ReportInformation(this, "此申请没有受益人，不能打印！");
                return;
            }
            Print(this.ultGrid.ActiveRow.Cells["ApplyID"].Text);
        }

        /// <summary>
        /// Clones only the structure of dsApply, fetches print data for the given IDs into the copy
        /// and passes its three tables to the printer. When bIsAudit is false the print type is
        /// read from the grid's active row, so callers must have checked that row first.
        /// </summary>
        private void Print(string strApplyID, bool bIsAudit = false)
        {
            dsExpense ds = this.dsApply.Clone() as dsExpense;  //把数据重新装载


            string strResultXML = string.Empty;
            string strRemoteMethodName = "Galaxy.Server.Expense.PrintApply.GetApplyPrintInfo";

            ds.Clear();
            Galaxy.Base.Common.ValueHelper args = new Galaxy.Base.Common.ValueHelper();
            args.SetValue("dsXML", ds.GetXmlSchema());
            args.SetValue("ApplyIDs", strApplyID);
            // If the request fails, the method returns without printing.
            if (!RequestManagement.SendRequest(out strResultXML, "获取打印信息", strRemoteMethodName, args.GetXml()))
                return;
            try
            {
                // Errors from reading the reply or from printing are caught and shown as one error
                // message.
                ds.ReadXml(new System.IO.StringReader(strResultXML));
                frmExpensePrintList.PrintApply(ds.v_Expense_Apply, ds.v_Expense_ApplyDetail, ds.v_Expense_Audit,
                 bIsAudit ? PrintType.Audit : (GetPrintType(this.ultGrid.ActiveRow)));
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, "打印时发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Unlike btnPrint_Click, this handler skips the state and beneficiary checks and always
        /// prints as the audit type.
        /// </summary>
        void btnPrintAudit_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0 || !this.ultGrid.ActiveRow.IsDataRow)
                return;

            Print(this.ultGrid.ActiveRow.Cells["ApplyID"].Text, true);
        }

        /// <summary>
        /// Picks the print type from the row. For example, BillCount "3" gives Normal; BillCount
        /// "0" with an empty Beneficiary gives ImprestCompany; BillCount "0" with a Beneficiary
        /// gives Imprest.
        /// </summary>
        private PrintType GetPrintType(UltraGridRow row)
        {
            if (row.Cells["BillCount"].Text != "0")
                return PrintType.Normal;
            if (row.Cells["Beneficiary"].Text == "")
                return PrintType.ImprestCompany;
            return PrintType.Imprest;
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0 || !this.ultGrid.ActiveRow.IsDataRow)
                return;
            // Assessors can be changed only while iState is "0" or "100".
            if (this.ultGrid.ActiveRow.Cells["iState"].Text != "0" && this.ultGrid.ActiveRow.Cells["iState"].Text != "100")
            {
                ApplicationManagement.ReportInformation(this, "此申请已审批结束，不能更改审批人！");
                return;
            }
            using (frmChangeApplyAssessor frm = new frmChangeApplyAssessor(this.ultGrid.ActiveRow.Cells["ApplyID"].Text))
            {
                if (frm.GetApplyInfo())
                {
                    frm.ShowDialog();
                }
                else
                    frm.Dispose();
            }
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Does nothing until a query has set the condition.
            if (_strQueryCondition != string.Empty)
                this.QueryData(_strQueryCondition);

        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0 || !this.ultGrid.ActiveRow.IsDataRow)
                return;
            // The user confirms before the state check, so a confirmed delete can still be refused
            // by the check below.
            if (!ApplicationManagement.ReportQuestion(this, string.Format("你确定要删除 {0} 吗?", this.ultGrid.ActiveRow.Cells["ApplyCaption"].Text)))
                return;
            // The check compares the displayed State text with "待流转" rather than the iState code.
            if (this.ultGrid.ActiveRow.Cells["State"].Text != "待流转")
            {
                ApplicationManagement.ReportInformation(this, "此申请已开始审批，不能删除！");
                return;
            }
                
            // The return value is not used; the list is queried again with the last condition
            // whatever the outcome.
            DeleteApply(this.ultGrid.ActiveRow.Cells["ApplyID"].Text);
            this.QueryData(_strQueryCondition);
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            string strFormCmd = "cmd://Application/OpenForm?FormName=Galaxy.Client.Expense.frmExpenseApply&target=_dialog";
            ApplicationManagement.ExecuteCommand(strFormCmd);
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            // A new condition dialog is created on each click, and the field is replaced each
            // time.
            _frmQueryCondition = new Galaxy.Client.Environment.ConditionHelper.ConditionForm(_strConditionName, new Galaxy.Client.Environment.ConditionHelper.ConditionEventHandler(this.ConditionQueryButton_Click));
            _frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {

            // On the quick-query path, the stored dialog may be null or may already have been
            // used.
            if (_frmQueryCondition != null) _frmQueryCondition.Close();

            // Stored so that refresh and delete run the same query again.
            this._strQueryCondition = c.GetXml();
            QueryData(this._strQueryCondition);

        }

        /// <summary>
        /// Clears both bound tables, sends the schema and the condition, and reads the reply into
        /// dsApply, which updates the grid through its binding. The status count is taken from the
        /// grid, not from the table.
        /// </summary>
        private void QueryData(string strConditionXML)
        {
            string strResultXML = string.Empty;
            string strRemoteMethodName = "Galaxy.Server.Expense.ExpenseApply.QueryApply";

            // Because the tables are cleared first, a failed request leaves the grid empty.
            this.dsApply.v_Expense_Apply.Clear();
            this.dsApply.v_Expense_Audit.Clear();
            Galaxy.Base.Common.ValueHelper args = new Galaxy.Base.Common.ValueHelper();
            args.SetValue("dsXML", this.dsApply.GetXmlSchema());
            args.SetValue("ConditionXML", strConditionXML);

            if (!RequestManagement.SendRequest(out strResultXML, "查询申请信息", strRemoteMethodName, args.GetXml()))
                return;

            this.dsApply.ReadXml(new System.IO.StringReader(strResultXML));
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }


        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            //显示右键菜单
            if (e.Button == MouseButtons.Right)
            {
                // A right click without a valid application row hides the menu instead of showing
                // it.
                if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0 || !this.ultGrid.ActiveRow.IsDataRow)
                {
                    this._formFX.ContextMenu.Hide();
                    return;
                }
                // An application with zero bills cannot be used as a template, so "从模板新建" is
                // disabled for it.
                if (this.ultGrid.ActiveRow.Cells["BillCount"].Value.ToString() == "0")
                {
                    this._formFX.ContextmenuFX.MenuItems["btnNewTemplet"].Enabled = false;
                }
                else
                {
                    this._formFX.ContextmenuFX.MenuItems["btnNewTemplet"].Enabled = true;
                }

                if (this.ultGrid.Rows.VisibleRowCount > 0 && this.ultGrid.ActiveRow != null)
                {
                    this._formFX.ContextMenu.Show(this.ultGrid, e.X, e.Y);
                }
                else
                {
                    this._formFX.ContextMenu.Hide();
                }
            }
        }        

        /// <summary>
        /// Unlike QueryData and Print, this sends the bare ApplyID as the payload, not ValueHelper
        /// XML.
        /// </summary>
        private bool DeleteApply(string strApplyID)
        {
            string strResultXML = string.Empty;
            string strRemoteMethodName = "Galaxy.Server.Expense.ExpenseApply.DeleteApply";

            return !RequestManagement.SendRequest(out strResultXML, "删除申请信息", strRemoteMethodName, strApplyID);
           
        }

        #endregion

        private void frmExpenseApplyList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the layout under the key that the constructor loaded it from.
            Galaxy.Client.Environment.Common.GridFX.SaveGridColumnStyle(_strGridStyleName, this.ultGrid);
        }

        private void ultGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // The band check reads the active row, while the opened ID comes from the row of the
            // clicked cell.
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0)
                return;
            using (frmExpenseApplyInfo frmApply = new frmExpenseApplyInfo(e.Cell.Row.Cells["ApplyID"].Value.ToString()))
            {
                if (frmApply.GetApplyInfo())
                {
                    frmApply.ShowDialog();
                }
            }
        }

        private void ultGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only application rows are coloured; audit child rows keep the default look.
            if (e.Row.Band.Index != 0)
                return;
            // Colours by state code: "0" blue, "100" red, "200" green, "300" gray. "210" and any
            // other value leave the colour unchanged. This runs as each row is initialized.
            switch (e.Row.Cells["iState"].Value.ToString())
            {
                case "0": e.Row.Appearance.ForeColor = Color.Blue; break;
                case "100": e.Row.Appearance.ForeColor = Color.Red; break;
                case "200": e.Row.Appearance.ForeColor = Color.Green; break;
                case "210": break;
                case "300": e.Row.Appearance.ForeColor = Color.Gray; break;
            }
        }
    }
}
