/*
 * Shows a read-only grid of entered expense detail rows that come from a server request, with sum
 * footers for decimal columns. The Query button builds a condition window and adds two read-only
 * text boxes whose clicks open unit and item pickers. It also stores that window's budget-year and
 * company combo boxes in fields. When the window's own query button fires, the condition XML and
 * the picked unit path and item ID are saved as the last query and passed to QueryData, which
 * clears the bound table, sends the request and reads the reply XML into it. Refresh replays that
 * saved set of values. The column layout is loaded at construction and saved on close.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Infragistics.Win.UltraWinGrid;

using Galaxy.Base.Common;

namespace Galaxy.Client.Budget.Report
{
    public partial class frmExpenseInputReport : Form
    {
        /// <summary>
        /// The key used both to load the column layout in the constructor and to save it in
        /// FormClosed, so both calls must use the same value.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Budget.Report.frmExpenseInputReport.ultGrid";

        private FormFX _formFX;
        /// <summary>
        /// Condition XML of the last query that ran; ConditionQueryButton_Click sets it, and until
        /// then it stays empty.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        private Galaxy.Client.Environment.ConditionHelper.ConditionForm _frmQueryCondition;
        private TextBox _txtOrg;
        /// <summary>
        /// The current picks are reset each time the condition window opens, while the _strQuery
        /// copies keep the values of the last query that ran. Without the copies, a Refresh after
        /// the window was reopened and closed would send empty values.
        /// </summary>
        private string _strFullPath;
        private TextBox _txtProject;
        private string _strProjectID;
        private string _strQueryFullPath;
        private string _strQueryProjectID;
        /// <summary>
        /// Both combo boxes come from the condition window each time it opens, so they are null
        /// until the Query button has run once.
        /// </summary>
        private ComboBox _cboBudgetYear;
        private ComboBox _cboCompany;
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmExpenseInputReport()
        {
            InitializeComponent();

            // The menu buttons wired below come from this helper, so it must be created after
            // InitializeComponent has built ultGrid.
            _formFX = new FormFX(ultGrid, true, true);
            
            _formFX.MenuQueryButton.Click += new EventHandler(QueryButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);
            _formFX.ContextMenuRefreshButton.Click += new EventHandler(RefreshButton_Click);

            // The report only queries and refreshes, so the edit, new and delete entries are
            // hidden.
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.ContextMenuEditButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Visible = false;
            GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
            CreateSummaryRow();
            // The two text boxes are created once and reused in every condition window that
            // QueryButton_Click builds.
            CreateCustomerControl();
        }

        private void CreateCustomerControl()
        {
            _txtOrg = new TextBox();
            _txtOrg.Click += new EventHandler(Organization_Click);
            // ReadOnly means the text can only come from the picker that a click opens.
            _txtOrg.ReadOnly = true;
            _txtOrg.Width = 100;

            _txtProject = new TextBox();
            _txtProject.Click += new EventHandler(Project_Click);
            _txtProject.ReadOnly = true;
            _txtProject.Width = 100;
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Refresh does nothing until a query has run. It resends the last condition XML with
            // the unit path and item ID of that query.
            if (_strQueryCondition != string.Empty)
            {
                // The current fields are restored from the last-query copies because QueryData
                // reads the current fields, not the copies.
                _strFullPath = _strQueryFullPath;
                _strProjectID = _strQueryProjectID;
                QueryData(_strQueryCondition);
            }
        }

        /// <summary>
        /// 选择预算节点(单位)事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Organization_Click(object sender, EventArgs e)
        {
            if (_cboBudgetYear.Text == "")
            {
                ApplicationManagement.ReportInformation(this, "请先选择预算年份");
                return;
            }
            // The unit list is built for the chosen year, and the result is taken only when IsOK
            // is set, so cancelling keeps the previous pick.
            using (Galaxy.Client.Budget.BaseSetting.frmOrganizationSelect f = new Galaxy.Client.Budget.BaseSetting.frmOrganizationSelect(_cboBudgetYear.Text))
            {
                f.ShowForm(false);
                if (f.IsOK)
                {
                    _txtOrg.Text = f.OrganizationName;
                    _strFullPath = f.FullPath;
                }
            }

        }

        /// <summary>
        /// 选择费用号(项目)事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Project_Click(object sender, EventArgs e)
        {
            if (_cboBudgetYear.Text == "")
            {
                ApplicationManagement.ReportInformation(this, "请先选择预算年份");
                return;
            }
            // A company must be selected in the condition window, since SelectedValue is converted
            // to a string directly.
            if (_cboCompany.SelectedValue == null)
            {
                ApplicationManagement.ReportInformation(this, "请先选择公司");
                return;
            }
            using (Galaxy.Client.Budget.BaseSetting.frmProjectSelect f = new Galaxy.Client.Budget.BaseSetting.frmProjectSelect(_cboCompany.SelectedValue.ToString(),_cboBudgetYear.Text))
            {
                f.ShowForm("Expense");
                // The result is taken only on DialogResult.OK, so cancelling keeps the previous
                // item and ID.
                if (f.DialogResult == DialogResult.OK)
                {
                    _txtProject.Text = f.ProjectCaption;
                    _strProjectID = f.ProjectID;
                }
            }
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A new condition window is built on every click, with ConditionQueryButton_Click
                // as its callback.
                _frmQueryCondition = new Galaxy.Client.Environment.ConditionHelper.ConditionForm(this.Name, new Galaxy.Client.Environment.ConditionHelper.ConditionEventHandler(ConditionQueryButton_Click));
                _frmQueryCondition.CreateControls();

                // p starts below the last generated control. Each AddCustomerControl moves it down
                // by ref, so the two boxes stack in this order and the query button lands after
                // them.
                Point p = _frmQueryCondition.autoCondition.LastLocationWithoutButton; ;
                _frmQueryCondition.autoCondition.ConditionList[0].AddCustomerControl("预算单位", _txtOrg, ref p);
                _frmQueryCondition.autoCondition.ConditionList[0].AddCustomerControl("费用项目", _txtProject, ref p);
                _frmQueryCondition.autoCondition.ConditionList[0].SetQueryButtonLocation(ref p);
                // Opening the window clears the picks, so a new query has no unit or item filter
                // unless they are picked again.
                _txtOrg.Text = "";
                _strFullPath = "";
                _txtProject.Text = "";
                _strProjectID = "";
                _cboBudgetYear = null;
                // The combo boxes are rebound to the controls of the new window because the window
                // is rebuilt on every click.
                _cboBudgetYear = _frmQueryCondition.autoCondition.SingleControlList["BudgetYear"] as ComboBox;
                MainAddin.FillBudgetYear(_cboBudgetYear, true);
                _cboCompany = null;
                _cboCompany = _frmQueryCondition.autoCondition.SingleControlList["CompanyID"] as ComboBox;

                _frmQueryCondition.ShowForm();
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, "打开查询查询窗口时发生错误：" + ex.Message);
            }
        }
        private void ConditionQueryButton_Click(Galaxy.Client.Environment.ConditionHelper.ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                // The condition window is closed before the query runs.
                _frmQueryCondition.Close();
            }

            // These three values are saved together so that Refresh can resend exactly this query.
            _strQueryCondition = c.GetXml();
            _strQueryFullPath = _strFullPath;
            _strQueryProjectID = _strProjectID;
            QueryData(_strQueryCondition);
        }

        private void QueryData(string strConditionXML)
        {
            string strResult;
            string strRequest;

            strRequest = "Galaxy.Server.Budget.ExpenseReport.QueryExpenseInputReport";

            // The table is cleared first so the reply replaces the old rows. If the request fails,
            // the grid is left empty.
            dsInput.v_Budget_Expense_Group_Input.Clear();
            ValueHelper helper = new ValueHelper();
            // The request carries the table schema, the condition XML, the unit path and the item
            // ID as named values.
            helper.SetValue("dsXML", dsInput.GetXmlSchema());
            helper.SetValue("ConditionXML", strConditionXML);
            helper.SetValue("OrgFullPath", _strFullPath);
            helper.SetValue("ProjectID", _strProjectID);
            if (!RequestManagement.SendRequest(out strResult, "查询费用录入报表信息", strRequest, helper.GetXml(), true))
            {
                return;
            }

            dsInput.v_Budget_Expense_Group_Input.ReadXml(new System.IO.StringReader(strResult));
            // The count uses visible rows, so rows hidden by grid filters are not counted.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));

        }
        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The context menu is shown only when the active row is in the top band and the
                // grid has visible rows; otherwise it is hidden.
                if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0)
                {
                    _formFX.ContextMenu.Hide();
                    return;
                }
                if (ultGrid.Rows.VisibleRowCount > 0 && ultGrid.ActiveRow != null)
                {
                    _formFX.ContextMenu.Show(ultGrid, e.X, e.Y);
                }
                else
                {
                    _formFX.ContextMenu.Hide();
                }
            }
        }

        private void frmExpenseInputReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the column layout under the same key that the constructor loaded it from.
            GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid);
        }
        private void CreateSummaryRow()
        {
            ultGrid.DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.SummaryCellsAlwaysBelowDescription;
            // Sums are shown in group-by rows and in a footer fixed at the bottom.
            ultGrid.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows | SummaryDisplayAreas.BottomFixed;
            ultGrid.DisplayLayout.Override.GroupBySummaryValueAppearance.BackColor = Color.LightGray;

            UltraGridBand band = ultGrid.DisplayLayout.Bands[0];
            band.SummaryFooterCaption = "合计：";
            SummarySettings summary;
            foreach (UltraGridColumn col in band.Columns)
            {
                // Only decimal columns get a Sum. For example, a decimal column captioned 金额 whose
                // values add to 1200.5 shows "金额：1200.5".
                if (col.DataType == typeof(decimal))
                {
                    summary= band.Summaries.Add(
                                     SummaryType.Sum,
                                     col,
                                     SummaryPosition.UseSummaryPositionColumn);
                    summary.DisplayFormat = col.Header.Caption + "：{0}";
                }

            }
        }
    }
}
