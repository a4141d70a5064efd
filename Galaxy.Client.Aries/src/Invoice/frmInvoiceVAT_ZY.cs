/*
 * Lists value-added-tax special invoices and runs the document actions on them. The search panel's
 * filters are turned into SQL condition strings by QueryData, which fills the "增值税专用发票" table of
 * ds from the view v_IssueInvoice_VAT_ZY; ultGrid is bound to ds, so it shows the result. Menu
 * items and cell buttons pass invoice IDs, read from the grid's strPrimaryKey column, to stored
 * procedures through App.DocsExecProc (grid-wide) or App.DocExecProc (one ID), each with a module
 * name. After a grid-wide action the form re-queries. After a single-cell edit it writes the new
 * value into the active row instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Aries.Common;
using Galaxy.Client.Aries.Receivables;

using Galaxy.Client.Pisces.Customer;

using App = Galaxy.Client.Smart.App;

namespace Galaxy.Client.Aries.Invoice
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmInvoiceVAT_ZY : frmQueryFromBaseAdv
    {
        /// <summary>
        /// Grid column holding the invoice ID. Every stored-procedure call, the cell-button handler
        /// and GotoID read their key from this column.
        /// </summary>
        string strPrimaryKey = "发票ID";

        public frmInvoiceVAT_ZY()
        {
            // Must come before the _formFX menu changes and the grid setup below, because those
            // use the controls and the grid it builds.
            InitializeComponent();

            // 调用非继承的初始化
            base.InitForm(false, false, false);

            // 隐藏快速查询菜单
            _formFX.MenuQueryButton.Visible = false;

            // 隐藏新增按钮按钮
            _formFX.MenuNewButton.Visible = false;

            // 创建自定义菜单
            ToolStripDropDownButton groupButton = _formFX.MenuFX.AddNewDropDownButton("操作", "操作");
            // Each Add returns the new menu item, so the Click handler is attached to it directly.
            // The "-" entries carry no handler.
            groupButton.DropDownItems.Add ("生成财务开票文件").Click += new EventHandler(CreateInvoiceFileButton_Click);
            groupButton.DropDownItems.Add("-");
            groupButton.DropDownItems.Add("审核").Click += new EventHandler(ConfirmButton_Click);
            groupButton.DropDownItems.Add("撤销审核").Click += new EventHandler(ConfirmUndoButton_Click);
            groupButton.DropDownItems.Add("-");
            groupButton.DropDownItems.Add("设置开票日期").Click += new EventHandler(UpdateInvoiceDTButton_Click);
            groupButton.DropDownItems.Add("-");
            groupButton.DropDownItems.Add("生成红票").Click += new EventHandler(RedInvoiceButton_Click);

            // 初始化 Grid
            Grid.SetGridNormalStyle(ultGrid, true, true);
            // These five columns get cell buttons. ultGrid_ClickCellButton handles exactly these
            // five captions.
            Grid.SetColumnButtonBig(ultGrid, "附言,开票日期,发票号码,客户ID,应收ID");
            // Each name is followed by its decimal count, so all three money columns show two
            // decimals.
            Grid.SetColumnNumeric(ultGrid, "金额,2,税额,2,价税合计,2");
            Grid.SetColumnSummary(ultGrid, true, "金额,税额,价税合计");

            // The default date window runs from 30 days ago to now. It applies only while chkDT is
            // checked.
            infoDT1.Value = DateTime.Now.AddDays(-30);
            infoDT2.Value = DateTime.Now;

            // QueryData compares this text with these two literal strings. Any other text,
            // including empty, adds no review-status filter.
            infoConfirm.DataSource = new string[] { "未审核", "已审核" };

            infoBC.GXToBusinessCategory(true);
            infoCompany.GXToCompany("财务");
        }

        /// <summary>
        /// Builds one condition per non-empty filter and hands the list to
        /// Base.BuildConditionString. The rows come back newest ID first.
        /// </summary>
        protected override void QueryData()
        {
            // Both bounds become integers in yyyymmdd form, so the date filters below compare them
            // numerically against dbo.f_GetYYYYMMDD of the column. BETWEEN includes both end days.
            int intDT1 = int.Parse(Base.GetYYYYMMDD(infoDT1.Value.ToString()));
            int intDT2 = int.Parse(Base.GetYYYYMMDD(infoDT2.Value.ToString()));

            List<string> conditions = new List<string>();
            // The customer box matches either the name or the 助记码 column as a substring. Doubling
            // each single quote keeps the typed text inside the SQL string literal; the other text
            // filters do the same.
            if (infoCustomer.Text != "")
                conditions.Add (string.Format("客户名称 like '%{0}%' or 客户助记码 like '%{0}%'", infoCustomer.Text.Replace("'", "''")));
            if (infoCustomerCode.Text != "")
                conditions.Add(string.Format("客户编码 like '%{0}%'", infoCustomerCode.Text.Replace("'", "''")));
            if (infoCompany.Text != "")
                conditions.Add(string.Format("所属公司简称='{0}'", infoCompany.Text.Replace("'", "''")));
            if (chkDT.Checked)
            {
                // The two radio buttons pick which date column the range applies to: application
                // date or invoice date.
                if (optAppDT.Checked)
                    conditions.Add(string.Format("dbo.f_GetYYYYMMDD(申请日期) between {0} and {1}", intDT1, intDT2));
                if (optInvoiceDT.Checked)
                    conditions.Add(string.Format("dbo.f_GetYYYYMMDD(开票日期) between {0} and {1}", intDT1, intDT2));
            }
            // Review status is judged by whether 审核人ID is null, not by any status column.
            if (infoConfirm.Text == "未审核")
                conditions.Add(string.Format("审核人ID is null"));
            if (infoConfirm.Text == "已审核")
                conditions.Add(string.Format("审核人ID is not null"));
            if (infoBC.Text != "")
                conditions.Add(string.Format("业务类型='{0}'", infoBC.Text.Replace("'", "''")));
            if (txtInvoiceNo.Text != "")
                conditions.Add(string.Format("发票号码 like'%{0}%'", txtInvoiceNo.Text.Replace("'", "''")));

            string strFind = Base.BuildConditionString(conditions);

            SQL.QueryData(ds, "增值税专用发票", "v_IssueInvoice_VAT_ZY", strFind, "发票ID desc");

            ultGrid.Focus();
        }

        protected override void RefreshButton_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// Left empty so the inherited new action does nothing. The constructor also hides the new
        /// button.
        /// </summary>
        protected override void NewButton_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Does nothing when no row is active.
        /// </summary>
        protected override void EditButton_Click(object sender, EventArgs e)
        {
            if (ultGrid.ActiveRow == null)
                return;

            string strKey = ultGrid.ActiveRow.Cells [strPrimaryKey].Text;

            using (frmInvoiceEdit frmEdit = new frmInvoiceEdit())
            {
                // Re-queries only when the edit dialog returns OK. GotoID then reselects the
                // edited invoice, because the re-query rebuilds every grid row.
                if (frmEdit.ShowForm(strKey) == DialogResult.OK)
                {
                    QueryData();

                    Grid.GotoID (ultGrid, strPrimaryKey, strKey);
                }
            }
        }

        /// <summary>
        /// A double-click opens the same editor as the edit button.
        /// </summary>
        private void ultGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            EditButton_Click (sender, e);
        }

        /// <summary>
        /// Asks with the prompt, runs p_IssueInvoice_Delete under the given module, and re-queries
        /// only when the call reports more than zero.
        /// </summary>
        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
            string strPrompt = "删除发票\r\n是否继续?";
            string storedProcedureName = "p_IssueInvoice_Delete";
            string moduleName = "Aries.IssueInvoice.新增编辑删除";

            if (App.DocsExecProc(ultGrid, strPrimaryKey, strPrompt, storedProcedureName, moduleName) > 0)
            {
                QueryData();
            }
        }

        /// <summary>
        /// Dispatches on the header caption of the clicked cell's column. The invoice ID always
        /// comes from the active row, while the 客户ID and 应收ID cases use the clicked cell's own
        /// text.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            string strKey = ultGrid.ActiveRow.Cells [strPrimaryKey].Text ;

            string sCaption = e.Cell.Column.Header.Caption;
            switch (sCaption)
            {
                case "附言":
                    Common.App.ShowRemark("IssueInvoice", strKey);
                    break;

                case "开票日期":
                    UpdateInvoiceDT(strKey);
                    break;

                case "发票号码":
                    UpdateInvoiceNo(strKey);
                    break;

                case "客户ID":
                    // An empty customer or receivable ID opens nothing.
                    if (ultGrid.ActiveCell.Text == "") return;

                    using (frmEditCustomer frmFrom = new frmEditCustomer())
                    {
                        // The form is view-only here.
                        frmFrom.ReadOnly = true;
                        frmFrom.ShowForm(ultGrid.ActiveCell.Text);
                    }
                    break;

                case "应收ID":
                    if (ultGrid.ActiveCell.Text == "") return;

                    using (frmReceivablesEdit frmEdit = new frmReceivablesEdit())
                    {
                        frmEdit.ShowForm(ultGrid.ActiveCell.Text);
                    }
                    break;
            }
        }

        /// <summary>
        /// Edits the invoice date of one invoice. When the cell is empty, the prompt is prefilled
        /// with today in yyyy-MM-dd form.
        /// </summary>
        private void UpdateInvoiceDT(string InvoiceID)
        {
            try
            {
                // 获取编辑后的值
                string strCellText = "";
                if (ultGrid.ActiveCell.Text == "")
                    strCellText = DateTime.Now.ToString("yyyy-MM-dd");
                else
                    strCellText = ultGrid.ActiveCell.Text;

                string strValue = Base.GetInputDate("请输入发票日期(格式: yyyy-mm-dd)", strCellText);

                // "Select.Cancel" is the value the input helper returns when the user cancels;
                // nothing is sent in that case.
                if (strValue == "Select.Cancel")
                    return;

                clsXML objXML = new clsXML();

                objXML.Start();
                objXML.ElementStart("invoice");

                // An empty answer leaves the invoice element with no 开票日期 child. The grid cell is
                // then set to DBNull below.
                if (strValue != "")
                    objXML.WriteElementString("开票日期", strValue);

                objXML.ElementFinish();
                objXML.Finish();

                string strSuccessRow = "";
                string storedProcedureName = "p_IssueInvoice_Update_InvoiceDT";
                string moduleName = "Aries.IssueInvoice.新增编辑删除";

                if (App.DocExecProc(InvoiceID, strSuccessRow, storedProcedureName, moduleName, new string[] { "@xmldata" }, new string[] { objXML.GetXml() }))
                {
                    // On success the active row is patched in place rather than re-queried, and
                    // UpdateData commits the cell value into the bound table.
                    if (strValue != "")
                        ultGrid.ActiveRow.Cells["开票日期"].Value = strValue;
                    else
                        ultGrid.ActiveRow.Cells["开票日期"].Value = DBNull.Value;

                    ultGrid.UpdateData();
                }
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }
        }

        /// <summary>
        /// Same date prompt as UpdateInvoiceDT, but prefilled with today and sent through the
        /// grid-wide DocsExecProc. On success the whole grid is re-queried instead of one cell
        /// being patched.
        /// </summary>
        private void UpdateInvoiceDTButton_Click (object sender, EventArgs e)
        {
            try
            {
                // 获取编辑后的值
                string strCellText = DateTime.Now.ToString("yyyy-MM-dd");

                string strValue = Base.GetInputDate("请输入发票日期(格式: yyyy-mm-dd)", strCellText);

                if (strValue == "Select.Cancel")
                    return;

                clsXML objXML = new clsXML();

                objXML.Start();
                objXML.ElementStart("invoice");

                if (strValue != "")
                    objXML.WriteElementString("开票日期", strValue);

                objXML.ElementFinish();
                objXML.Finish();

                string strSuccessRow = "";
                string storedProcedureName = "p_IssueInvoice_Update_InvoiceDT";
                string moduleName = "Aries.IssueInvoice.新增编辑删除";

                if (App.DocsExecProc(ultGrid, strPrimaryKey, strSuccessRow, storedProcedureName, moduleName, new string[] { "@xmldata" }, new string[] { objXML.GetXml() }) > 0)
                {
                    QueryData();
                }
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }
        }

        /// <summary>
        /// Edits one invoice number. An empty answer sends an invoice element without 发票号码 and sets
        /// the cell to an empty string, not DBNull.
        /// </summary>
        private void UpdateInvoiceNo(string InvoiceID)
        {
            try
            {
                // 获取编辑后的值
                string strValue = Base.GetInput("请输入发票号码", ultGrid.ActiveCell.Text, false);

                if (strValue == "Select.Cancel")
                    return;

                clsXML objXML = new clsXML();

                objXML.Start();
                objXML.ElementStart("invoice");

                if (strValue != "")
                    objXML.WriteElementString("发票号码", strValue);

                objXML.ElementFinish();
                objXML.Finish();

                string strSuccessRow = "";
                string storedProcedureName = "p_IssueInvoice_Update_InvoiceNo";
                string moduleName = "Aries.IssueInvoice.新增编辑删除";

                if (App.DocExecProc(InvoiceID, strSuccessRow, storedProcedureName, moduleName, new string[] { "@xmldata" }, new string[] { objXML.GetXml() }))
                {
                    ultGrid.ActiveRow.Cells["发票号码"].Value = strValue;
                    ultGrid.UpdateData();
                }
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }
        }

        /// <summary>
        /// Adds the active row to the selection first, so the export has at least that row. It
        /// returns when the grid has neither an active nor a selected row.
        /// </summary>
        private void CreateInvoiceFileButton_Click(object sender, EventArgs e)
        {
            if (ultGrid.ActiveRow != null)
                ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);

            if (ultGrid.Selected.Rows.Count == 0)
                return;

            // 创建目录
            Base.CreateDirectory("C:\\BOKE\\");

            // 生成文件名
            string txtFileName = "C:\\BOKE\\开票文件.增值税专用发票." + DateTime.Now.ToString("yyyyMMdd.HHmmss") + ".txt";

            try
            {
                // The permission check throws when it is refused. The catch below shows that
                // message, so no file is written.
                string moduleName = "Aries.IssueInvoice.导出开票文件";
                App.HasPermissionWithException(moduleName);
                
                // 组织录入参数
                string successRows = Grid.GetSelectedIDListXml(ultGrid, strPrimaryKey, "SelectedItem");
                // The selected IDs are embedded as XML in an N'' string literal, after the user's
                // company ID.
                string strSQL = string.Format("exec {0} N'{1}', N'{2}'",
                   "p_IssueInvoice_CreateInvoiceFileVAT",
                    App.GetUserCompanyID(),
                    successRows);

                // 读取数据表
                this.Cursor = Cursors.WaitCursor;
                // The wait cursor covers only this database read.
                System.Data.DataTable dataTable = SQL.GetDataTable(strSQL);
                this.Cursor = Cursors.Default;

                if (dataTable == null)
                    return;

                // 生成文件内容
                StringBuilder strContent = new StringBuilder();
                // Each row contributes a "//发票n" marker and the text of its second column. For
                // example, two rows give the file header followed by four lines: //发票1, row 0's
                // text, //发票2, row 1's text.
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    strContent.Append(string.Format("//发票{0}\r\n", (i + 1).ToString ()));
                    strContent.Append(string.Format("{0}\r\n", dataTable.Rows[i][1].ToString()));
                }

                // 开票文件 = 文件头 + 发票内容
                Base.SaveToTxtFile(txtFileName, "SJJK0101~~销售单据传入\r\n" + strContent.ToString(), true);

                Base.ShowInfo(string.Format("发票文件导出完毕!"));
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }
        }

        private void ConfirmButton_Click(object sender, EventArgs e)
        {
            // Per this prompt, confirming creates the matching receivables; the undo prompt below
            // says it deletes them.
            string strPrompt = "审核发票\r\n审核之后生成相应的应收帐款\r\n\r\n是否继续?";
            string storedProcedureName = "p_IssueInvoice_Confirm";
            string moduleName = "Aries.IssueInvoice.审核";

            if (App.DocsExecProc(ultGrid, strPrimaryKey, strPrompt, storedProcedureName, moduleName) > 0)
                QueryData();
        }

        private void ConfirmUndoButton_Click(object sender, EventArgs e)
        {
            string strPrompt = "撤销审核发票\r\n撤销审核之后, 删除相应的应收帐款\r\n\r\n是否继续?";
            string storedProcedureName = "p_IssueInvoice_ConfirmUndo";
            string moduleName = "Aries.IssueInvoice.审核";

            if (App.DocsExecProc(ultGrid, strPrimaryKey, strPrompt, storedProcedureName, moduleName) > 0)
                QueryData();
        }

        private void RedInvoiceButton_Click(object sender, EventArgs e)
        {
            string strPrompt = "生成红冲发票, 是否继续?";
            string storedProcedureName = "p_IssueInvoice_RedInvoice";
            string moduleName = "Aries.IssueInvoice.红冲";

            // All three document actions re-query only when DocsExecProc reports more than zero.
            if (App.DocsExecProc(ultGrid, strPrimaryKey, strPrompt, storedProcedureName, moduleName) > 0)
                QueryData();
        }

        /// <summary>
        /// Keeps the date radio buttons and both date editors enabled only while chkDT is checked.
        /// </summary>
        private void chkDT_CheckedChanged(object sender, EventArgs e)
        {
            optAppDT.Enabled = chkDT.Checked;
            optInvoiceDT.Enabled = chkDT.Checked;
            infoDT1.Enabled = chkDT.Checked;
            infoDT2.Enabled = chkDT.Checked;
        }

        /// <summary>
        /// Selects every top-level grid row. CreateInvoiceFileButton_Click reads this selection
        /// through GetSelectedIDListXml.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < ultGrid.Rows.Count; i++)
                ultGrid.Rows[i].Selected = true;
        }
    }
}
