/*
 * Shows an expense report in a grid bound to the v_Budget_Expense_Group_Apply table of dsReport,
 * filled by a server request. The query button opens a condition form that also holds two
 * read-only text boxes whose clicks open unit and project pickers. Confirming the form saves the
 * condition XML, unit path and project ID as the last query and runs it. Refresh replays that
 * saved query. The budget-year and company combo boxes exist only after the condition form has
 * been opened once, and both picker handlers read them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment;

using Galaxy.Client.Budget.BaseSetting;

namespace Galaxy.Client.Budget.Report
{
    public partial class frmExpenseReport : Form
    {
        /// <summary>
        /// One key for GridFX, used both to load the column layout in the constructor and to save
        /// it on close.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Budget.Report.frmExpenseReport.ultGrid";

        private FormFX _formFX;
        private ConditionForm _frmQueryCondition;
        private TextBox _txtOrg;
        /// <summary>
        /// Stays empty until a query is confirmed, so refresh does nothing before the first query.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        /// <summary>
        /// The live unit path and project ID below are changed by the pickers and reset each time
        /// the query form opens. The _strQuery pair keeps their values from the last confirmed
        /// query.
        /// </summary>
        private string _strFullPath;
        private TextBox _txtProject;
        private string _strProjectID;
        private string _strQueryFullPath;
        private string _strQueryProjectID;
        /// <summary>
        /// Taken from the condition form's SingleControlList each time it opens, and null before
        /// that.
        /// </summary>
        private ComboBox _cboBudgetYear;
        private ComboBox _cboCompany;

        public frmExpenseReport()
        {
            InitializeComponent();
            // The report is read-only, so only query and refresh are wired and the edit, new and
            // delete entries are hidden.
            _formFX = new FormFX(ultGrid, true, true);
            _formFX.MenuQueryButton.Click += new EventHandler(QueryButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);
            _formFX.ContextMenuRefreshButton.Click += new EventHandler(RefreshButton_Click);

            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.ContextMenuEditButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Visible = false;

            GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
            CreateSummaryRow();
            CreateCustomerControl();
        }

        private void CreateCustomerControl()
        {
            // Both boxes are created once and reused by every condition form. ReadOnly means their
            // values come only from the picker dialogs opened by Click.
            _txtOrg = new TextBox();
            _txtOrg.Click += new EventHandler(Organization_Click);
            _txtOrg.ReadOnly = true;
            _txtOrg.Width = 100;

            _txtProject = new TextBox();
            _txtProject.Click += new EventHandler(Project_Click);
            _txtProject.ReadOnly = true;
            _txtProject.Width = 100;
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Restores the snapshot first, because reopening the query form or using a picker
            // without confirming may have changed the live fields that QueryData sends.
            if (_strQueryCondition != string.Empty)
            {
                _strFullPath = _strQueryFullPath;
                _strProjectID = _strQueryProjectID;
                QueryData(_strQueryCondition);
            }
        }

        private void Organization_Click(object sender, EventArgs e)
        {
            // The unit picker is built for a budget year, so a year must be chosen first.
            if (_cboBudgetYear.Text == "")
            {
                ApplicationManagement.ReportInformation(this, "请先选择预算年份");
                return;
            }

            using (frmOrganizationSelect frmOrg = new frmOrganizationSelect(this._cboBudgetYear.Text))
            {
                frmOrg.ShowForm(false);
                if (frmOrg.IsOK)
                {
                    _txtOrg.Text = frmOrg.OrganizationName;
                    // Only the full path is sent to the server. The name is shown in the box.
                    _strFullPath = frmOrg.FullPath;
                }
            }
        }

        private void Project_Click(object sender, EventArgs e)
        {
            if (_cboBudgetYear.Text == "")
            {
                ApplicationManagement.ReportInformation(this, "请先选择预算年份");
                return;
            }

            // The project picker needs both the company value, as a string, and the year.
            if (_cboCompany.SelectedValue == null)
            {
                ApplicationManagement.ReportInformation(this, "请先选择公司");
                return;
            }
            using (frmProjectSelect frm = new frmProjectSelect(_cboCompany.SelectedValue.ToString(), _cboBudgetYear.Text))
            {
                frm.ShowForm("Expense");
                if (frm.DialogResult == DialogResult.OK)
                {
                    _txtProject.Text = frm.ProjectCaption;
                    _strProjectID = frm.ProjectID;
                }
            }
        }


        private void QueryButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A new condition form is built on each click. The custom controls are placed
                // after the last generated control by advancing point by ref, and the query button
                // then goes after them.
                _frmQueryCondition = new ConditionForm(this, new ConditionEventHandler(ConditionQueryButton_Click));
                _frmQueryCondition.CreateControls();
                System.Drawing.Point point = _frmQueryCondition.autoCondition.LastLocationWithoutButton;
                //添加自定义控件
                _frmQueryCondition.autoCondition.ConditionList[0].AddCustomerControl("预算单位", _txtOrg, ref point);
                _frmQueryCondition.autoCondition.ConditionList[0].AddCustomerControl("费用项目", _txtProject, ref point);

                _frmQueryCondition.autoCondition.ConditionList[0].SetQueryButtonLocation(ref point);

                // Each new query form starts with no unit or project chosen.
                _txtOrg.Text = "";
                _strFullPath = "";
                _txtProject.Text = "";
                _strProjectID = "";

                _cboBudgetYear = _frmQueryCondition.autoCondition.SingleControlList["BudgetYear"] as ComboBox;
                MainAddin.FillBudgetYear(_cboBudgetYear, true);
                _cboCompany = _frmQueryCondition.autoCondition.SingleControlList["CompanyID"] as ComboBox;
                _frmQueryCondition.ShowForm();
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, "打开查询查询窗口时发生错误：" + ex.Message);
            }
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // Closed before the query runs, so the grid refreshes with the condition form already
            // dismissed.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            // Snapshot taken at confirm time, so later picker changes do not affect refresh until
            // the next confirmation.
            _strQueryCondition = c.GetXml();
            _strQueryFullPath = _strFullPath;
            _strQueryProjectID = _strProjectID;
            QueryData(_strQueryCondition);
        }

        private void QueryData(string strConditionXML)
        {
            string strOutValue;
            string strQueryID = "Galaxy.Server.Budget.ExpenseReport.QueryExpenseReport";
            // Cleared first so results never pile up. If the request fails, the method returns and
            // the grid stays empty.
            dsReport.v_Budget_Expense_Group_Apply.Clear();
            ValueHelper _valueHelper = new ValueHelper();
            // The dataset schema is sent with the request, and the reply is read into the table as
            // XML below.
            _valueHelper.SetValue("dsXML", dsReport.GetXmlSchema());
            _valueHelper.SetValue("ConditionXML", strConditionXML);
            // The unit path and project ID travel outside the condition XML. They are read from
            // the current fields, which a refresh first sets back to those of the last query.
            _valueHelper.SetValue("OrgFullPath", _strFullPath);

            _valueHelper.SetValue("ProjectID", _strProjectID);
            if (!RequestManagement.SendRequest(out strOutValue, "查询费用报表信息", strQueryID, _valueHelper.GetXml(), true))
            {
                return;
            }

            dsReport.v_Budget_Expense_Group_Apply.ReadXml(new StringReader(strOutValue));
            // The count reported is the number of rows loaded into the table.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", dsReport.v_Budget_Expense_Group_Apply.Rows.Count.ToString()));
            // When the user has grouped columns, the groups are expanded so the loaded rows are
            // visible at once.
            if (ultGrid.Rows.IsGroupByRows)
            {
                ultGrid.Rows.ExpandAll(false);
            }
        }

        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The context menu is shown only for an active row in band 0 while rows are
                // visible. Otherwise it is hidden.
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

        private void frmExpenseReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the user's column layout under the same key used when the form was built.
            GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid);
        }

        private void CreateSummaryRow()
        {
            ultGrid.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.SummaryCellsAlwaysBelowDescription;
            // Sums appear both in each group-by row and in a footer fixed at the bottom.
            ultGrid.DisplayLayout.Override.SummaryDisplayArea = (Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed);
            ultGrid.DisplayLayout.Override.GroupBySummaryValueAppearance.BackColor = Color.LightGray;
            Infragistics.Win.UltraWinGrid.UltraGridBand band = ultGrid.DisplayLayout.Bands[0];
            band.SummaryFooterCaption = "合计：";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in band.Columns)
            {
                // Only decimal-typed columns get a sum. For example, a decimal column captioned 金额
                // with rows 100.5 and 20 shows 金额：120.5.
                if (column.DataType == typeof(decimal))
                {
                    Infragistics.Win.UltraWinGrid.SummarySettings summary = band.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, column, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
                    summary.DisplayFormat = column.Header.Caption + "：{0}";
                }
            }
        }
    }
}
