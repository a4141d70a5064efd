/*
 * Lists expense requests awaiting print in a grid bound to dsPrint.v_Print_Apply, lets the user
 * tick rows, and prints the ticked ones through a report viewer. The Query button opens a
 * condition form with an extra type combo. The chosen condition XML and type index are kept, so
 * Refresh and the reload after printing repeat the same query. QueryData sends the dataset schema,
 * the condition and the combo's type text to the server and reads the reply into dsPrint.
 * PrintButton_Click gathers the ticked ApplyIDs, fetches print data into three other tables of the
 * same dataset and passes them to the static PrintApply. PrintApply pages the detail lines into
 * report rows and shows the viewer modally.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Base.Common;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Galaxy.Client.Expense
{
    /// <summary>
    /// The one dsPrint instance serves both as the grid's data source and as the container for the
    /// print-data tables filled before printing, so both server replies are read into the same
    /// dataset.
    /// </summary>
    public class frmExpensePrintList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Empty until the first query. While it is empty, Refresh does nothing.
        /// </summary>
        private string _strQueryCondition = string.Empty;

        /// <summary>
        /// The type index of the last query, which the combo returns to when the condition form closes without a
        /// query, so Refresh and Print read the type of the rows shown.
        /// </summary>
        private int _iQueryApplyType = 0;

        /// <summary>
        /// Key under which the grid layout is loaded on open and saved on close.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Expense.frmExpensePrintList.ultGrid";

        /// <summary>
        /// Wraps the grid and supplies the toolbar buttons that the constructor shows, hides and
        /// wires.
        /// </summary>
        private Galaxy.Client.Environment.Common.FormFX _formFX;
        /// <summary>
        /// Replaced by a new condition form on every Query click. ConditionQueryButton_Click closes
        /// the current one before querying.
        /// </summary>
        private Galaxy.Client.Environment.ConditionHelper.ConditionForm _frmQueryCondition;
        /// <summary>
        /// Null until the first Query click creates it. QueryData reads its Text, and the callers
        /// of QueryData only reach it after a query has been opened.
        /// </summary>
        private System.Windows.Forms.ComboBox _ctlApplyType;

        /// <summary>
        /// InitializeComponent runs first, because FormFX and the column settings below need
        /// ultGrid and its band to exist.
        /// </summary>
        public frmExpensePrintList()
        {
            InitializeComponent();

            _formFX = new FormFX(this.ultGrid, true, false);

            _formFX.MenuQueryButton.Click += new EventHandler(QueryButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);

            // New, Delete and Edit are hidden, since this form only queries and prints requests.
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.MenuEditButton.Visible = false;

            _formFX.MenuPrintButton.Visible = true;
            _formFX.MenuPrintButton.Click += new EventHandler(PrintButton_Click);

            // This extra toolbar button inverts the Select tick of each row.
            System.Windows.Forms.ToolStripButton btn = _formFX.MenuFX.AddNewButton("反选", "btnCheckReverse");
            btn.Click += new EventHandler(btnCheck_Click);

            // Updates must be allowed, or the Select checkbox cannot be ticked.
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            // Overrides the grid's RowSelect click action for this column only, so a click edits
            // the checkbox.
            this.ultGrid.DisplayLayout.Bands[0].Columns["Select"].CellClickAction = CellClickAction.Edit;
            // Shows and edits ApplyDate as a date.
            this.ultGrid.DisplayLayout.Bands[0].Columns["ApplyDate"].Style = ColumnStyle.Date;
            
            // The saved user layout is applied after the settings made in code above.
            GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultGrid);
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Commits pending edits before flipping. Every row in the table is toggled, not only
            // the visible ones.
            this.ultGrid.UpdateData();
            foreach (dsExpense.v_Print_ApplyRow row in this.dsPrint.v_Print_Apply.Rows)
            {
                row.Select = !row.Select;
            }
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // A non-empty condition means a query has run, so _ctlApplyType already exists.
            if (_strQueryCondition != string.Empty)
            {
                QueryData(_strQueryCondition);
            }
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            _frmQueryCondition = new Galaxy.Client.Environment.ConditionHelper.ConditionForm("Galaxy.Client.Expense.frmExpensePrintList", this.ConditionQueryButton_Click);
            if (_ctlApplyType == null)
            {
                // Created only once and reused by every condition form opened later.
                _ctlApplyType = new ComboBox();
                _ctlApplyType.Name = "cboType";
                _ctlApplyType.Items.Add("普通费用");
                _ctlApplyType.Items.Add("备用金");
                _ctlApplyType.Items.Add("预付款");
                _ctlApplyType.Items.Add("抵充还款");
                _ctlApplyType.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            // Resets to the first type each time the condition form opens.
            _ctlApplyType.SelectedIndex = 0;
            _frmQueryCondition.CreateControls();

            // Adds the type combo at the last condition position, then moves the query button
            // after it.
            System.Drawing.Point pointAdd = _frmQueryCondition.autoCondition.LastLocationWithoutButton;
            // pointAdd is passed by ref to both calls, so the position left after adding the combo
            // is the one used for the query button.
            _frmQueryCondition.autoCondition.ConditionList[0].AddCustomerControl(_ctlApplyType, ref pointAdd);
            _frmQueryCondition.autoCondition.ConditionList[0].SetQueryButtonLocation(ref pointAdd);
            _frmQueryCondition.ShowForm();
            // Runs once ShowForm returns. If a query was made, _iQueryApplyType already holds the
            // chosen index. Otherwise the combo reverts: for example, last query at index 1, user
            // picks index 2 and closes without querying, and the combo goes back to 1.
            _ctlApplyType.SelectedIndex = _iQueryApplyType;
        }

        /// <summary>
        /// Callback for the condition form's query button. content supplies the entered conditions
        /// as XML.
        /// </summary>
        private void ConditionQueryButton_Click(Galaxy.Client.Environment.ConditionHelper.ConditionCreator content)
        {
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            // Saved so Refresh and the post-print reload repeat the same condition and type.
            _strQueryCondition = content.GetXml();
            // Stored before QueryData runs, because QueryData sends the combo's Text, which must
            // match the saved index.
            _iQueryApplyType = _ctlApplyType.SelectedIndex;
            QueryData(_strQueryCondition);
        }

        /// <summary>
        /// Replaces the v_Print_Apply rows with the server's reply. The type filter comes from the
        /// combo's current text, not from strConditionXML.
        /// </summary>
        private void QueryData(string strConditionXML)
        {
            string strResult = null;
            string strCommand = "Galaxy.Server.Expense.PrintApply.QueryApply";

            // Old rows are cleared before ReadXml. If the request fails, the grid stays empty.
            dsPrint.v_Print_Apply.Clear();

            Galaxy.Base.Common.ValueHelper vhQuery = new ValueHelper();
            // The dataset schema is sent so the server's reply can be read straight back into
            // dsPrint.
            vhQuery.SetValue("dsXML", dsPrint.GetXmlSchema());
            vhQuery.SetValue("ConditionXML", strConditionXML);
            // The request type is sent as the combo's display text.
            vhQuery.SetValue("ApplyType", this._ctlApplyType.Text);
            
            // When SendRequest returns false, the method returns with the table already emptied
            // and the status text left unchanged.
            if (!RequestManagement.SendRequest(ref strResult, "查询需打印的申请信息", strCommand, vhQuery.GetXml(), true))
            {
                return;
            }

            // The reply's rows are read into dsPrint. Because v_Print_Apply was cleared above, the
            // grid shows only the rows just returned.
            dsPrint.ReadXml(new System.IO.StringReader(strResult));
            // Counts rows visible in the grid, after any grid filtering.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }

        /// <summary>
        /// Commits any pending checkbox edit first, so the selection read below includes the user's
        /// last click.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            this.ultGrid.UpdateData();
            string strIDs = "";
            int iCount = 0;
            // Only rows ticked in Select are collected, and iCount tracks how many IDs strIDs
            // holds. For example, ticked IDs A and B give "A,B" and a count of 2.
            foreach (dsExpense.v_Print_ApplyRow r in dsPrint.v_Print_Apply.Rows)
            {
                if (r.Select)
                {
                    // Builds a comma-separated list of the selected ApplyIDs to send to the
                    // server.
                    if (strIDs != "")
                    {
                        strIDs += ",";
                    }
                    strIDs += r.ApplyID.ToString();
                    iCount++;
                }
            }
            // An empty list means nothing was ticked, which includes an empty table.
            if (strIDs == "")
            {
                ApplicationManagement.ReportInformation(this, "没有选择要打印的记录！");
                return;
            }
            // Declining the confirmation leaves the list and the print tables as they were.
            if (!ApplicationManagement.ReportQuestion(this, string.Format("你确定要打印这 {0} 票单据吗？", iCount.ToString())))
            {
                return;
            }

            string strResult = null;
            // The print type follows the combo's text. Any text not listed here prints as Normal.
            PrintType printType = PrintType.Normal;
            if (this._ctlApplyType.Text == "预付款")
            {
                printType = PrintType.ImprestCompany;
            }
            else if (this._ctlApplyType.Text == "备用金")
            {
                printType = PrintType.Imprest;
            }
            else if (this._ctlApplyType.Text == "抵充还款")
            {
                printType = PrintType.ImprestRefund;
            }
            else
            {
                printType = PrintType.Normal;
            }

            string strCommand;
            // Refund forms are fetched with a different server command from the other types.
            if (printType == PrintType.ImprestRefund)
            {
                strCommand = "Galaxy.Server.Expense.PrintApply.GetRefundPrintInfo";
            }
            else
            {
                strCommand = "Galaxy.Server.Expense.PrintApply.GetApplyPrintInfo";
            }

            // Cleared first so that ReadXml only leaves print data for the IDs selected now.
            dsPrint.v_Expense_Apply.Clear();
            dsPrint.v_Expense_ApplyDetail.Clear();
            dsPrint.v_Expense_Audit.Clear();

            Galaxy.Base.Common.ValueHelper vhQuery = new ValueHelper();
            // The same dataset schema is sent so the print reply can be read into dsPrint's print
            // tables.
            vhQuery.SetValue("dsXML", dsPrint.GetXmlSchema());
            vhQuery.SetValue("ApplyIDs", strIDs);
           
            // A failed request returns with the three print tables already cleared and the list
            // not reloaded.
            if (!RequestManagement.SendRequest(ref strResult, "获取打印信息", strCommand, vhQuery.GetXml(), true))
            {
                return;
            }

            dsPrint.ReadXml(new System.IO.StringReader(strResult));

            // PrintApply builds its report rows in its own dataset, so these three tables stay
            // filled until the next print clears them.
            PrintApply(this.dsPrint.v_Expense_Apply, this.dsPrint.v_Expense_ApplyDetail, dsPrint.v_Expense_Audit, printType);

            // Reloads the list with the saved condition after printing.
            this.QueryData(this._strQueryCondition);
        }

        /// <summary>
        /// Builds its report rows in a new dataset, so the caller's tables are only read. An
        /// unlisted print type returns without showing anything.
        /// </summary>
        internal static void PrintApply(
            dsExpense.v_Expense_ApplyDataTable dtApply,
            dsExpense.v_Expense_ApplyDetailDataTable dtDetail,
            dsExpense.v_Expense_AuditDataTable dtAudit,
            PrintType pType)
        {
            // Any failure while building or showing the report ends up as one error message.
            try
            {
                // This local dataset holds only the report tables t_Print_Main and t_Print_Sub
                // that are handed to the viewer.
                dsExpense dsPrint = new dsExpense();
                
                // Each listed print type maps to one report definition name passed to the viewer.
                // PrintButton_Click never passes Audit.
                string rdlcFileName = "";
                if (pType == PrintType.Normal)
                {
                    rdlcFileName = "Galaxy.Client.Expense.Reports.ExpensePayout.rdlc";
                }
                else if (pType == PrintType.Imprest)
                {
                    rdlcFileName = "Galaxy.Client.Expense.Reports.ImprestPayout.rdlc";
                }
                else if (pType == PrintType.ImprestCompany)
                {
                    rdlcFileName = "Galaxy.Client.Expense.Reports.ImprestCompanyPayout.rdlc";
                }
                else if (pType == PrintType.ImprestRefund)
                {
                    rdlcFileName = "Galaxy.Client.Expense.Reports.ImprestRefund.rdlc";
                }
                else if (pType == PrintType.Audit)
                {
                    rdlcFileName = "Galaxy.Client.Expense.Reports.ExpenseAudit.rdlc";
                }
                else
                {
                    return;
                }

                string strAuditPerson = "";

                System.Data.DataRow[] rows;
                dsExpense.t_Print_MainRow rowMain;
                dsExpense.t_Print_SubRow rowDetail;

                string strDate = "";
                dsPrint.t_Print_Main.Clear();
                dsPrint.t_Print_Sub.Clear();

                // Each request row is handled on its own. Its auditor string is built once and
                // shared by every page of that request.
                foreach (dsExpense.v_Expense_ApplyRow ro in dtApply.Rows)
                {
                    strAuditPerson = "";
                    // Audit user names are joined with "->" in the order Select returns them.
                    rows = dtAudit.Select("ApplyID='" + ro.ApplyID.ToString() + "'");
                    for (int i = 0; i < rows.Length; i++)
                    {
                        if (strAuditPerson != "")
                        {
                            strAuditPerson += "->";
                        }
                        strAuditPerson += rows[i]["UserName"].ToString();
                    }

                    rows = null;
                    // Detail lines are matched to the request by a DataTable.Select filter on the
                    // string form of ApplyID.
                    rows = dtDetail.Select("ApplyID='" + ro.ApplyID.ToString() + "'");

                    int iCurrent = 0;
                    int iLeft = 0;
                    // Splits one request's detail lines into pages of five. Each page gets its own
                    // main row, and its sub rows point to it. For example, 12 detail lines give
                    // pages of 5, 5 and 2, so three main rows. A request with no detail lines
                    // produces no main row and so does not print.
                    while (iCurrent < rows.Length)
                    {
                        // iLeft counts the unprinted lines. The inner loop takes at most five of
                        // them and advances iCurrent, and the outer loop ends once every line is
                        // used.
                        iLeft = rows.Length - iCurrent;
                        // A fresh GUID per page, not the request's ApplyID, is the key between
                        // main and sub rows. This lets one request span several pages.
                        string strPrintID = Guid.NewGuid().ToString();

                        // CreatePrintMainRow fills the new row and returns that same row object.
                        rowMain = dsPrint.t_Print_Main.Newt_Print_MainRow();
                        rowMain = CreatePrintMainRow(ro, rowMain, strAuditPerson, pType, strPrintID);
                        dsPrint.t_Print_Main.Addt_Print_MainRow(rowMain);
                        for (int l = 0; l < Math.Min(iLeft, 5); l++)
                        {
                            rowDetail = dsPrint.t_Print_Sub.Newt_Print_SubRow();

                            // The two dates are compared as strings. A one-day expense prints a
                            // single date, otherwise a "start ~ end" range.
                            if (rows[iCurrent]["ExpenseDate_S"].ToString() == rows[iCurrent]["ExpenseDate_E"].ToString())
                            {
                                // Dates are parsed from their string form and printed in the
                                // current culture's short date format. An empty value makes
                                // Convert.ToDateTime throw, which ends in the catch below.
                                strDate = Convert.ToDateTime(rows[iCurrent]["ExpenseDate_S"].ToString()).ToShortDateString();
                            }
                            else
                            {
                                strDate = Convert.ToDateTime(rows[iCurrent]["ExpenseDate_S"].ToString()).ToShortDateString() + " ~ " +
                                    Convert.ToDateTime(rows[iCurrent]["ExpenseDate_E"].ToString()).ToShortDateString();
                            }

                            rowDetail.ExpenseDate = strDate;
                            rowDetail.ExpenseAddress = rows[iCurrent]["ExpenseAddress"].ToString();
                            rowDetail.Attendee = "";
                            rowDetail.Content = rows[iCurrent]["Content"].ToString();
                            rowDetail.Money = rows[iCurrent]["Money"].ToString();
                            rowDetail.DepartmentCaption = rows[iCurrent]["DepartmentCaption"].ToString();
                            rowDetail.ApplyID = strPrintID;

                            dsPrint.t_Print_Sub.Addt_Print_SubRow(rowDetail);
                            rowDetail = null;

                            iCurrent += 1;
                        }
                    }
                    rowMain = null;
                }

                // The viewer receives both report tables and the report name chosen above.
                Galaxy.Client.Expense.Reports.frmPrintApplyView frmPrintView = new Expense.Reports.frmPrintApplyView(
                    dsPrint.t_Print_Main, dsPrint.t_Print_Sub, rdlcFileName, true);
                // Blocks until the viewer closes. The report dataset is then cleared.
                frmPrintView.ShowDialog();
                // The completion message is shown after the viewer closes, whether or not the user
                // actually printed.
                dsPrint.Clear();
                dsPrint = null;
                ApplicationManagement.ReportInformation(FormManagement.ActiveMainForm, "打印完毕！");
            }
            catch (Exception ex)
            {
                // Exceptions from any step, including date parsing and the viewer, are reported
                // here and not rethrown, so PrintButton_Click still goes on to reload the list.
                ApplicationManagement.ReportError("打印时发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Copies one request's header fields into a report main row, mostly as strings, and
        /// returns the same row it was given.
        /// </summary>
        private static dsExpense.t_Print_MainRow CreatePrintMainRow(dsExpense.v_Expense_ApplyRow eRow, dsExpense.t_Print_MainRow mRow, string strAuditPerson,
            PrintType pType, string strPrintID)
        {
            // The print title is one of two fixed strings, picked by whether CompanyID equals the
            // GUID given here.
            mRow.PrintTitle = (eRow.CompanyID == new Guid("4540AF61-1977-4298-9CC8-8232A4652B88") ? "示例单位甲"
                : "示例单位乙");
            mRow.ApplyDate = eRow.ApplyDate.ToShortDateString();
            mRow.PaymentType = eRow.PaymentType;
            mRow.ExpenseCode = eRow.ExpenseCode;
            // A non-empty beneficiary company takes the place of the person's name.
            mRow.Beneficiary = (eRow.BeneficialCompany == "" ? eRow.Beneficiary : eRow.BeneficialCompany);
            mRow.BillCount = eRow.BillCount.ToString();
            mRow.BankName = eRow.BankName;
            mRow.BankAccount = eRow.BankAccount;
            // Checks for DBNull before using the typed accessor, which throws on a null value.
            mRow.AdvisePayDate = (eRow["AdvisePayDate"] == System.DBNull.Value ? "" : eRow.AdvisePayDate.ToShortDateString());

            // Refund forms print the refund amount rather than the total. The figure and the
            // Chinese capital amount always use the same value.
            decimal decMoney = (pType == PrintType.ImprestRefund) ? eRow.ImprestRefund : eRow.TotalMoney;

            mRow.TotalMoney = decMoney.ToString();
            // ConvertNum2CHN writes the amount in Chinese capital numerals, which follow a fixed
            // currency prefix.
            mRow.CapitalMoney = "人民币" + ToolsManagement.ConvertNum2CHN(decMoney);
            mRow.AuditPerson = strAuditPerson;
            mRow.Proposer = eRow.Proposer;
            mRow.Remark = eRow.Remark;

            // Storing the page GUID in ApplyID lets t_Print_Sub rows with the same value group
            // under this main row.
            mRow.ApplyID = strPrintID;
            return mRow;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds designer components and is disposed with the form when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private dsExpense dsPrint;

        /// <summary>
        /// 关闭窗体时保存界面布局
        /// </summary>
        private void frmExpensePrintList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the user's column layout under the same key used when loading.
            Galaxy.Client.Environment.Common.GridFX.SaveGridColumnStyle(_strGridStyleName, this.ultGrid);
        }

        /// <summary>
        /// Components are released only on explicit disposal. base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Binds ultGrid to dsPrint's v_Print_Apply and defines its 22 columns with captions and
        /// order, hiding five of them. It sets the grid's appearance, makes a cell click select the
        /// row by default, and hooks FormClosed so the layout is saved.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Print_Apply", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Select");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BillCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Money");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalMoney");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImprestRefund");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beneficiary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeneficiaryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Proposer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProposerID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeneficialCompany");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdvisePayDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssessorID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iState");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsPrint = new Galaxy.Client.Expense.dsExpense();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_Print_Apply";
            this.ultGrid.DataSource = this.dsPrint;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "申请编号";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "申请标题";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Format = "yyyy-MM-dd";
            ultraGridColumn5.Header.Caption = "支付日期";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Format = "yyyy-MM-dd";
            ultraGridColumn6.Header.Caption = "申请日期";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.Caption = "票据数量";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.Caption = "费用总额";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.Caption = "报销费用";
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.Header.Caption = "总抵充额";
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn11.Header.Caption = "受益人";
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "申请人";
            ultraGridColumn13.Header.VisiblePosition = 18;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.Caption = "受益公司";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.Caption = "银行账号";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.Caption = "银行名称";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Format = "yyyy-MM-dd";
            ultraGridColumn18.Header.Caption = "希望支付日期";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.Caption = "支付方式";
            ultraGridColumn19.Header.VisiblePosition = 10;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "状态";
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(795, 604);
            this.ultGrid.TabIndex = 0;
            // 
            // dsPrint
            // 
            this.dsPrint.DataSetName = "dsExpense";
            this.dsPrint.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmExpensePrintList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 604);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmExpensePrintList";
            this.Text = "费用核准单打印列表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmExpensePrintList_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
