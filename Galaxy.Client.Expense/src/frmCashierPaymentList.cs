/*
 * Lists payments that are waiting for the cashier, and submits the selected ones together with a
 * bank account and a pay date. The query button opens a condition dialog with an apply-type combo
 * box added to it. QueryData sends the condition and that type to the server, then loads
 * v_Cashier_Payment into the dataset bound to the grid. The edit button copies the checked rows
 * into a new table and submits it, can fetch and print the applications, and then runs the stored
 * query again. The query path and the print path both read _ctlApplyType, which only the query
 * button creates.
 */
namespace Galaxy.Client.Expense
{
    #region Using Directives.

    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using Infragistics.Win.UltraWinGrid;

    using Galaxy.Base.Common;
    using Galaxy.Client.Environment;
    using Galaxy.Client.Environment.Common;
    using Galaxy.Client.Environment.ConditionHelper;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

    #endregion Using Directives.


    public partial class frmCashierPaymentList : Form
    {
        /// <summary>
        /// Key under which the grid layout is loaded when the form is built and saved when it
        /// closes.
        /// </summary>
        private const String _strGridStyleName = "Galaxy.Client.Expense.frmCashierPaymentList.ultGrid";
        private const String _strConditionName = "Galaxy.Client.Expense.frmCashierPaymentList";

        private FormFX _formFX;
        private ConditionForm _frmQueryCondition;
        /// <summary>
        /// Condition XML from the last query; while it is empty, refresh does nothing.
        /// </summary>
        private String _strQueryCondition = String.Empty;
        private String _strAccountID;
        private String _strPayDate;
        /// <summary>
        /// Created on the first query and reused after that; its text is sent as ApplyType and
        /// chooses the print layout.
        /// </summary>
        private ComboBox _ctlApplyType;

        public frmCashierPaymentList()
        {
            this.InitializeComponent();
            // FormFX supplies the toolbar and context menu for the grid; the edit button is
            // renamed to submit the list, and new and delete are hidden.
            _formFX = new FormFX(ultGrid, true, true);
            _formFX.MenuQueryButton.ButtonClick += new EventHandler(this.QueryButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            _formFX.MenuEditButton.Click += new EventHandler(this.EditButton_Click);
            _formFX.ContextMenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);

            _formFX.MenuEditButton.Text = "提交确认名单";
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible=false;
            _formFX.ContextMenuDeleteButton.Visible = false;
            _formFX.ContextMenuEditButton.Visible = false;

            ToolStripButton btnCheck = _formFX.MenuFX.AddNewButton("反选","btnCheckReverse");
            btnCheck.Click+=new EventHandler(btnCheck_Click);

            // The saved layout is applied first, so the settings below override any stored column
            // behaviour.
            GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultGrid);
            // Editing is turned on so the Select checkbox can change, and one click on a Select
            // cell starts editing it.
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Bands[0].Columns["Select"].CellClickAction = CellClickAction.Edit;
            this.ultGrid.DisplayLayout.Bands[0].Columns["ApplyDate"].Style = ColumnStyle.Date;
            this.ultGrid.DisplayLayout.Bands[0].Columns["AdvisePayDate"].Style = ColumnStyle.Date;

        }

        #region "Event handle"

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit first, so a checkbox the user just clicked is inverted
            // from its committed value.
            this.ultGrid.UpdateData();
            foreach (dsExpense.v_Cashier_PaymentRow row in this.dsPayment.v_Cashier_Payment.Rows)
            {
                row.Select = !row.Select;
            }
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.Rows.VisibleRowCount<=0) return;
            if (!ApplicationManagement.ReportQuestion(this, "你确定要提交这些信息吗？"))  return;

            // The company of the first non-group-by row decides which bank accounts frmBankSelect
            // offers.
            String strCompanyID = this.ultGrid.Rows.GetAllNonGroupByRows()[0].Cells["CompanyID"].Value.ToString();
            using (frmBankSelect frm = new frmBankSelect(strCompanyID))
            {
                frm.ShowDialog();
                if (!frm.IsOK)
                    return;
                // The account and date are kept in fields and sent with the submit request below.
                _strAccountID = frm.AccountID;
                _strPayDate = frm.PayDate;
            }

            //构造提交数据
            String strMessage = String.Empty;
            String strRemoteMethod = "Galaxy.Server.Expense.CashierPayment.SubmitPayList";
            dsExpense.v_Cashier_PaymentDataTable dtPayment = new dsExpense.v_Cashier_PaymentDataTable();
            dsExpense.v_Cashier_PaymentRow rPayment;
            String strApplyIDList = "";
            try
            {
                this.ultGrid.UpdateData();
                foreach (dsExpense.v_Cashier_PaymentRow row in this.dsPayment.v_Cashier_Payment.Rows)
                {
                    // Any row whose State is not 200 stops the whole submit, even when that row is
                    // not checked.
                    if (row.State != 200)
                    {
                        ApplicationManagement.ReportInformation(this, "此清单已付！");
                        return;
                    }
                    if (row.Select)
                    {
                        rPayment = dtPayment.Newv_Cashier_PaymentRow();
                        // Copies the whole row into the new table; ApplyIDs build a
                        // comma-separated list, for example IDs 12 and 15 give "12,15".
                        rPayment.ItemArray = row.ItemArray;
                        dtPayment.Rows.Add(rPayment);
                        rPayment = null;

                        //生成申请单列表
                        if (strApplyIDList != "")
                            strApplyIDList += ",";
                        strApplyIDList += row.ApplyID.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, ex.Message);
                return;
            }

            // When no row is checked, nothing is sent.
            if (dtPayment.Rows.Count <= 0)
            {
                ApplicationManagement.ReportInformation(this, "没有任何记录被选中！");
                dtPayment = null;
                return;
            }
            else
            {//发送请求

                // The table is wrapped in a DataSet so that GetXml serializes it; if the request
                // fails, printing and the re-query are skipped.
                DataSet dsData = new DataSet();
                dsData.Tables.Add(dtPayment);
                ValueHelper ValueList = new ValueHelper();
                ValueList.SetValue("dsXML", dsData.GetXml());
                ValueList.SetValue("AccountID", _strAccountID);
                ValueList.SetValue("PayDate", _strPayDate);

                if (!RequestManagement.SendRequest(ref strMessage, "提交支付名单",
                    strRemoteMethod, ValueList.GetXml()))
                    return;

                #region 打印单据

                if (ApplicationManagement.ReportQuestion(this, "你需要打印这些单据吗？"))
                {
                    strMessage = "";
                    strRemoteMethod = "Galaxy.Server.Expense.PrintApply.GetApplyPrintInfo";

                    //清空数据集，取回数据集
                    this.dsPayment.v_Expense_Apply.Clear();
                    // The print tables are cleared so that ReadXml replaces earlier print data and
                    // does not add to it.
                    this.dsPayment.v_Expense_ApplyDetail.Clear();
                    this.dsPayment.v_Expense_Audit.Clear();
                    ValueList.ValueList.Clear();
                    ValueList.SetValue("dsXML", this.dsPayment.GetXmlSchema());
                    ValueList.SetValue("ApplyIDs", strApplyIDList.ToString());
                    if (!RequestManagement.SendRequest(ref strMessage, "获取打印信息",
                        strRemoteMethod, ValueList.GetXml()))
                        return;

                    //根据不同申请类型打印不同表格
                    PrintType _printType;
                    // "预付款" gives ImprestCompany, "备用金" gives Imprest, and any other text gives
                    // Normal.
                    if (this._ctlApplyType.Text == "预付款")
                        _printType = PrintType.ImprestCompany;
                    else if (this._ctlApplyType.Text == "备用金")
                        _printType = PrintType.Imprest;
                    else _printType = PrintType.Normal;

                    this.dsPayment.ReadXml(new StringReader(strMessage));
                    frmExpensePrintList.PrintApply(dsPayment.v_Expense_Apply, dsPayment.v_Expense_ApplyDetail, dsPayment.v_Expense_Audit, _printType);
                }
                #endregion

                // Reloads with the stored condition so the list shows the state after the submit.
                this.QueryData(this._strQueryCondition);
            }
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            if (_strQueryCondition != String.Empty)
                QueryData(_strQueryCondition);
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            // A new condition dialog is built on every query, and the combo box is reset to its
            // first item.
            _frmQueryCondition = new ConditionForm(_strConditionName, new ConditionEventHandler(ConditionQueryButton_Click));

            if (this._ctlApplyType == null)
            {
                this._ctlApplyType = new ComboBox();
                this._ctlApplyType.Name = "cboType";
                this._ctlApplyType.Items.Add("普通费用");
                this._ctlApplyType.Items.Add("备用金");
                this._ctlApplyType.Items.Add("预付款");
                this._ctlApplyType.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            this._ctlApplyType.SelectedIndex = 0;

            // Controls must be created before LastLocationWithoutButton is read; the combo box
            // goes at that point, and the query button is then moved past it through the same ref
            // point.
            _frmQueryCondition.CreateControls();
            System.Drawing.Point _ptCondition = _frmQueryCondition.autoCondition.LastLocationWithoutButton;
            _frmQueryCondition.autoCondition.ConditionList[0].AddCustomerControl(this._ctlApplyType, ref _ptCondition);
            _frmQueryCondition.autoCondition.ConditionList[0].SetQueryButtonLocation(ref _ptCondition);

            _frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(Galaxy.Client.Environment.ConditionHelper.ConditionCreator c)
        {
            if (_frmQueryCondition != null)
                _frmQueryCondition.Close();
            
            // Storing the condition XML is what enables refresh and the re-query after a submit.
            _strQueryCondition = c.GetXml();
            QueryData(_strQueryCondition);
        }
        #endregion

        private void QueryData(String strConditionXML)
        {
            String strMessage = String.Empty;
            String strRemoteMethod = "Galaxy.Server.Expense.CashierPayment.QueryPayment";

            // The payment table is cleared so that the result replaces the old rows and does not
            // merge with them.
            this.dsPayment.v_Cashier_Payment.Clear();

            ValueHelper ValueList = new ValueHelper();
            // Sends the dataset schema together with the condition and the current combo box text.
            ValueList.SetValue("dsXML", this.dsPayment.GetXmlSchema());
            ValueList.SetValue("ConditionXML", strConditionXML);
            ValueList.SetValue("ApplyType", this._ctlApplyType.Text);

            if (!RequestManagement.SendRequest(ref strMessage, "查询支付清单",
                    strRemoteMethod, ValueList.GetXml()))
                return;

            this.dsPayment.ReadXml(new StringReader(strMessage));

            // The count is of visible grid rows, taken after the data is loaded.
            FormManagement.SetMainFormStatusText(String.Format("已查询到 {0} 条符合条件的记录",
                this.ultGrid.Rows.VisibleRowCount.ToString()));
            this.RefreshRowStyle();
        }

        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The menu opens only when the active row is in the top band and visible rows
                // exist; in every other case it is hidden.
                if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0)
                {
                    this._formFX.ContextMenu.Hide();
                    return;
                }
                if (this.ultGrid.Rows.VisibleRowCount > 0 && this.ultGrid.ActiveRow != null)
                {
                    this._formFX.ContextMenu.Show(this.ultGrid, e.X, e.Y);
                    return;
                }
                this._formFX.ContextMenu.Hide();
            }
        }

        private void frmCashierPaymentList_FormClosed(object sender, FormClosedEventArgs e)
        {
            GridFX.SaveGridColumnStyle(_strGridStyleName, this.ultGrid);
        }

        /// <summary>
        /// Only data rows are colored: "银行托付" gives light blue, "其它" gives light green, and any
        /// other payment type keeps the default appearance.
        /// </summary>
        private void RefreshRowStyle()
        {
            foreach (UltraGridRow row in this.ultGrid.Rows.GetAllNonGroupByRows())
            {
                switch (row.Cells["PaymentType"].Value.ToString())
                {
                    case "银行托付":
                        row.Appearance.BackColor = Color.LightBlue;
                        break;
                    case "其它":
                        row.Appearance.BackColor = Color.LightGreen;
                        break;
                }
            }
        }
    }
}
