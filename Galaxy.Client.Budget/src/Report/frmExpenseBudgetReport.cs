/*
 * Shows expense budget rows per organization and project in a grid bound to the
 * v_Budget_Expense_Full table of dsReport, with yearly and monthly budget, used and remaining
 * amounts. The query window gathers generated conditions plus an organization and a project picked
 * through two read-only text boxes; its query callback stores the condition XML and copies of
 * those picks, and QueryData sends them all to the server and reads the XML reply into the table.
 * Refresh reruns the stored query with the stored picks. A context menu item charts the active
 * row, and double-clicking a data row opens a detail list. The grid column layout is loaded at
 * construction and saved on close under one fixed key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;
using System.IO;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Budget.BaseSetting;

namespace Galaxy.Client.Budget.Report
{
    public partial class frmExpenseBudgetReport : Form
    {
        #region 常量
        //界面布局时的数据名称
        const string _strGridStyleName = @"Galaxy.Client.Budget.Report.frmExpenseBudgetReport.ultGrid";
        #endregion

        #region 私有变量
        /// <summary>
        /// Wraps ultGrid and supplies the menu and context menu buttons wired in the constructor.
        /// </summary>
        private FormFX _formFX;
        /// <summary>
        /// A new instance is created on every click of the query button; the query callback closes
        /// it.
        /// </summary>
        private ConditionForm _frmQueryCondition;
        /// <summary>
        /// Created once in CreateCustomerControl and re-added to each new query window; clicking it
        /// opens the organization picker.
        /// </summary>
        private TextBox _txtOrg;
        /// <summary>
        /// Working organization filter set by Organization_Click and sent as OrgFullPath by
        /// QueryData; cleared whenever the query window opens.
        /// </summary>
        private string _strFullPath;
        private TextBox _txtProject;
        /// <summary>
        /// Working project filter set by Project_Click and sent as ProjectID by QueryData; cleared
        /// whenever the query window opens.
        /// </summary>
        private string _strProjectID;
        //查询条件
        private string _strQueryCondition = string.Empty;
        //查询时使用的单位和项目条件
        private string _strQueryFullPath = string.Empty;
        /// <summary>
        /// These copies survive the reset done when the query window reopens, so Refresh can put
        /// them back into the working fields.
        /// </summary>
        private string _strQueryProjectID = string.Empty;
        /// <summary>
        /// Taken from the current query window's BudgetYear control each time that window opens;
        /// the pickers read its text.
        /// </summary>
        private ComboBox _cboBudgetYear;
        /// <summary>
        /// Taken from the current query window's CompanyID control; its SelectedValue is passed to
        /// the project picker.
        /// </summary>
        private ComboBox _cboCompany;
        #endregion

        #region 窗体构造函数和窗体事件
        public frmExpenseBudgetReport()
        {
            InitializeComponent();
            // FormFX needs the grid, so it is created only after InitializeComponent has built
            // ultGrid.
            _formFX = new FormFX(ultGrid, true, true);
            _formFX.MenuQueryButton.Click += new EventHandler(this.QueryButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            _formFX.ContextMenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            // The chart button is added to the context menu only, not to the main menu.
            ToolStripMenuItem btnChart = _formFX.ContextmenuFX.AddNewButton("查看图表", "ShowChartButton");
            btnChart.Click += new EventHandler(this.ShowChartButton_Click);
            //关闭编辑和新建相关的菜单
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.ContextMenuEditButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Visible = false;
            // Restores the layout that the FormClosed handler saved under the same key.
            GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
            // CreateSummaryRow reads each column's header caption at this point to build its
            // summary label.
            CreateSummaryRow();
            CreateCustomerControl();
        }
        /// <summary>
        /// Both boxes are read-only, so their text changes only when a picker dialog returns OK.
        /// </summary>
        private void CreateCustomerControl()
        {
            _txtOrg = new TextBox();
            _txtOrg.Click += new EventHandler(this.Organization_Click);
            _txtOrg.ReadOnly = true;
            _txtOrg.Width = 100;

            _txtProject = new TextBox();
            _txtProject.Click += new EventHandler(this.Project_Click);
            _txtProject.ReadOnly = true;
            _txtProject.Width = 100;
        }
        #endregion

        #region 预览
        /// <summary>
        /// Fills the chart table with one row per month and a final full-year row from the active
        /// grid row, then shows the chart modally. A missing active row, or a group-by or summary
        /// row, does nothing. A cell whose string form does not parse as a decimal, such as a
        /// DBNull value giving an empty string, throws; the catch reports it and no chart is shown.
        /// </summary>
        private void ShowChartButton_Click(object sender, EventArgs e)
        {
            if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.IsDataRow == false)
            {
                return;
            }
            // Clearing first keeps rows from an earlier chart from piling up in the shared table.
            dsReport.t_Budget_Chart.Clear();
            try
            {
                dsBudget.t_Budget_ChartRow newChart = dsReport.t_Budget_Chart.Newt_Budget_ChartRow();
                newChart.月份 = " 一月";
                newChart.预算 = decimal.Parse(ultGrid.ActiveRow.Cells["January"].Value.ToString());
                newChart.使用 = decimal.Parse(ultGrid.ActiveRow.Cells["JanuaryUsed"].Value.ToString());
                dsReport.t_Budget_Chart.Addt_Budget_ChartRow(newChart);

                newChart = dsReport.t_Budget_Chart.Newt_Budget_ChartRow();
                newChart.月份 = "二月";
                newChart.预算 = decimal.Parse(ultGrid.ActiveRow.Cells["February"].Value.ToString());
                newChart.使用 = decimal.Parse(ultGrid.ActiveRow.Cells["FebruaryUsed"].Value.ToString());
                dsReport.t_Budget_Chart.Addt_Budget_ChartRow(newChart);

                newChart = dsReport.t_Budget_Chart.Newt_Budget_ChartRow();
                newChart.月份 = "三月";
                newChart.预算 = decimal.Parse(ultGrid.ActiveRow.Cells["March"].Value.ToString());
                newChart.使用 = decimal.Parse(ultGrid.ActiveRow.Cells["MarchUsed"].Value.ToString());
                dsReport.t_Budget_Chart.Addt_Budget_ChartRow(newChart);

                newChart = dsReport.t_Budget_Chart.Newt_Budget_ChartRow();
                newChart.月份 = "四月";
                newChart.预算 = decimal.Parse(ultGrid.ActiveRow.Cells["April"].Value.ToString());
                newChart.使用 = decimal.Parse(ultGrid.ActiveRow.Cells["AprilUsed"].Value.ToString());
                dsReport.t_Budget_Chart.Addt_Budget_ChartRow(newChart);

                newChart = dsReport.t_Budget_Chart.Newt_Budget_ChartRow();
                newChart.月份 = "五月";
                newChart.预算 = decimal.Parse(ultGrid.ActiveRow.Cells["May"].Value.ToString());
                newChart.使用 = decimal.Parse(ultGrid.ActiveRow.Cells["MayUsed"].Value.ToString());
                dsReport.t_Budget_Chart.Addt_Budget_ChartRow(newChart);

                newChart = dsReport.t_Budget_Chart.Newt_Budget_ChartRow();
                newChart.月份 = "六月";
                newChart.预算 = decimal.Parse(ultGrid.ActiveRow.Cells["June"].Value.ToString());
                newChart.使用 = decimal.Parse(ultGrid.ActiveRow.Cells["JuneUsed"].Value.ToString());
                dsReport.t_Budget_Chart.Addt_Budget_ChartRow(newChart);

                newChart = dsReport.t_Budget_Chart.Newt_Budget_ChartRow();
                newChart.月份 = "七月";
                newChart.预算 = decimal.Parse(ultGrid.ActiveRow.Cells["July"].Value.ToString());
                newChart.使用 = decimal.Parse(ultGrid.ActiveRow.Cells["JulyUsed"].Value.ToString());
                dsReport.t_Budget_Chart.Addt_Budget_ChartRow(newChart);

                newChart = dsReport.t_Budget_Chart.Newt_Budget_ChartRow();
                newChart.月份 = "八月";
                newChart.预算 = decimal.Parse(ultGrid.ActiveRow.Cells["August"].Value.ToString());
                newChart.使用 = decimal.Parse(ultGrid.ActiveRow.Cells["AugustUsed"].Value.ToString());
                dsReport.t_Budget_Chart.Addt_Budget_ChartRow(newChart);

                newChart = dsReport.t_Budget_Chart.Newt_Budget_ChartRow();
                newChart.月份 = "九月";
                newChart.预算 = decimal.Parse(ultGrid.ActiveRow.Cells["September"].Value.ToString());
                newChart.使用 = decimal.Parse(ultGrid.ActiveRow.Cells["SeptemberUsed"].Value.ToString());
                dsReport.t_Budget_Chart.Addt_Budget_ChartRow(newChart);

                newChart = dsReport.t_Budget_Chart.Newt_Budget_ChartRow();
                newChart.月份 = "十月";
                newChart.预算 = decimal.Parse(ultGrid.ActiveRow.Cells["October"].Value.ToString());
                newChart.使用 = decimal.Parse(ultGrid.ActiveRow.Cells["OctoberUsed"].Value.ToString());
                dsReport.t_Budget_Chart.Addt_Budget_ChartRow(newChart);

                newChart = dsReport.t_Budget_Chart.Newt_Budget_ChartRow();
                newChart.月份 = "十一月";
                newChart.预算 = decimal.Parse(ultGrid.ActiveRow.Cells["November"].Value.ToString());
                newChart.使用 = decimal.Parse(ultGrid.ActiveRow.Cells["NovemberUsed"].Value.ToString());
                dsReport.t_Budget_Chart.Addt_Budget_ChartRow(newChart);

                newChart = dsReport.t_Budget_Chart.Newt_Budget_ChartRow();
                newChart.月份 = "十二月";
                newChart.预算 = decimal.Parse(ultGrid.ActiveRow.Cells["December"].Value.ToString());
                newChart.使用 = decimal.Parse(ultGrid.ActiveRow.Cells["DecemberUsed"].Value.ToString());
                dsReport.t_Budget_Chart.Addt_Budget_ChartRow(newChart);

                // The full-year row takes Total and TotalUsed; remaining amounts are not charted.
                newChart = dsReport.t_Budget_Chart.Newt_Budget_ChartRow();
                newChart.月份 = "全年";
                newChart.预算 = decimal.Parse(ultGrid.ActiveRow.Cells["Total"].Value.ToString());
                newChart.使用 = decimal.Parse(ultGrid.ActiveRow.Cells["TotalUsed"].Value.ToString());
                dsReport.t_Budget_Chart.Addt_Budget_ChartRow(newChart);

                // The chart form gets the table itself and is disposed once its dialog closes.
                using (frmBudgetChart f = new frmBudgetChart(dsReport.t_Budget_Chart))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, "生成图表时发生错误：" + ex.Message);
            }
        }
        /// <summary>
        /// Does nothing until a query has run. Opening the query window clears _strFullPath and
        /// _strProjectID, so without copying the stored values back, a refresh after opening and
        /// cancelling that window would drop the organization and project filters.
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            if (_strQueryCondition != string.Empty)
            {
                _strFullPath = _strQueryFullPath;
                _strProjectID = _strQueryProjectID;
                this.QueryData(_strQueryCondition);
            }
        }
        #endregion
        #region 处理单位和项目的按钮点击事件
        private void Organization_Click(object sender, EventArgs e)
        {
            // The organization picker is built for one budget year, so a year must be chosen
            // first.
            if (_cboBudgetYear.Text == "")
            {
                ApplicationManagement.ReportInformation(this, "请先选择预算年份");
                return;
            }
            using (frmOrganizationSelect f = new frmOrganizationSelect(_cboBudgetYear.Text))
            {
                f.ShowForm(false);
                if (f.IsOK)
                {
                    _txtOrg.Text = f.OrganizationName;
                    // The caption is shown to the user while the full path is what QueryData
                    // sends.
                    _strFullPath = f.FullPath;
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
            // SelectedValue is null while no company is chosen; the project picker needs both
            // company and year.
            if (_cboCompany.SelectedValue == null)
            {
                ApplicationManagement.ReportInformation(this, "请先选择公司");
                return;
            }
            using (frmProjectSelect f = new frmProjectSelect(_cboCompany.SelectedValue.ToString(), _cboBudgetYear.Text))
            {
                f.ShowForm("Expense");
                // Unlike the organization picker, which exposes IsOK, this one is judged by its
                // DialogResult.
                if (f.DialogResult == DialogResult.OK)
                {
                    _txtProject.Text = f.ProjectCaption;
                    _strProjectID = f.ProjectID;
                }
            }
        }
        #endregion

        #region 查询处理
        /// <summary>
        /// Builds a fresh query window each time, appends the organization and project text boxes
        /// after its generated controls, moves the query button below them, resets the working
        /// filters, and binds the year and company combo boxes before showing the window.
        /// </summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            //创建查询窗口
            try
            {
                _frmQueryCondition = new ConditionForm("Galaxy.Client.Budget.Report.frmExpenseBudgetReport", new ConditionEventHandler(this.ConditionQueryButton_Click));
                //创建条件项
                _frmQueryCondition.CreateControls();
                System.Drawing.Point p = _frmQueryCondition.autoCondition.LastLocationWithoutButton;
                // p is passed by ref so each call can move it past the control it places, keeping
                // the next control and the query button from overlapping.
                _frmQueryCondition.autoCondition.ConditionList[0].AddCustomerControl("预算单位", _txtOrg, ref p);
                _frmQueryCondition.autoCondition.ConditionList[0].AddCustomerControl("费用项目", _txtProject, ref p);
                _frmQueryCondition.autoCondition.ConditionList[0].SetQueryButtonLocation(ref p);
                // The organization and project filters are reset each time the query window opens.
                // The values used by the last query are kept apart, and Refresh sets them back
                // before it sends the stored condition.
                _txtOrg.Text = "";
                _strFullPath = "";
                _txtProject.Text = "";
                _strProjectID = "";
                _cboBudgetYear = null;
                // The as cast yields null if the control is missing its expected type, and later
                // clicks on the text boxes would then fail.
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
        /// <summary>
        /// Runs when the query button inside the query window is pressed. The condition XML and the
        /// current filters are stored before querying so that Refresh can repeat exactly this query
        /// later.
        /// </summary>
        private void ConditionQueryButton_Click(ConditionCreator condCreator)
        {
            //在查询窗口中点击了查询按钮
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }
            _strQueryCondition = condCreator.GetXml();
            _strQueryFullPath = _strFullPath;
            _strQueryProjectID = _strProjectID;
            //根据服务器返回的查询结果绑定整个表单的数据集
            this.QueryData(_strQueryCondition);
        }
        /// <summary>
        /// Empties the result table, then sends the dataset schema, the condition XML and the
        /// working organization and project filters as one XML request. If the request fails the
        /// method returns early, leaving the grid empty and the status text unchanged; otherwise
        /// the reply XML is read into the table that the grid shows.
        /// </summary>
        private void QueryData(string strConditionXML)
        {
            string strReturn = null;
            string strRequestName = "Galaxy.Server.Budget.ExpenseReport.QueryExpenseBudgetFull";
            dsReport.v_Budget_Expense_Full.Clear();
            ValueHelper v = new ValueHelper();
            v.SetValue("dsXML", dsReport.GetXmlSchema());
            v.SetValue("ConditionXML", strConditionXML);
            v.SetValue("OrgFullPath", _strFullPath);
            v.SetValue("ProjectID", _strProjectID);
            if (RequestManagement.SendRequest(ref strReturn, "查询费用预算报表信息", strRequestName, v.GetXml(), true) == false)
            {
                return;
            }
            dsReport.v_Budget_Expense_Full.ReadXml(new StringReader(strReturn));
            // The count comes from the grid's visible rows, not from the table.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
        }
        #endregion


        /// <summary>
        /// The context menu opens only on a right click while the active row is in the first band
        /// and the grid has visible rows; it follows the active row, not the row under the cursor.
        /// </summary>
        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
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

        /// <summary>
        /// Saved under the same key the constructor loads, so column changes carry over to the next
        /// opening.
        /// </summary>
        private void frmExpenseBudgetReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            //保存界面布局
            GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid);
        }

        /// <summary>
        /// Adds a Sum summary for every decimal column, shown in the fixed bottom footer and in
        /// group-by row footers. Each label uses the column caption, so the Total column shows
        /// 全年预算：{0}. The footer caption set here replaces the one set in the designer.
        /// </summary>
        private void CreateSummaryRow()
        {
            //设置各列合计行
            ultGrid.DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.SummaryCellsAlwaysBelowDescription;
            ultGrid.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.GroupByRowsFooter;
            ultGrid.DisplayLayout.Override.GroupBySummaryValueAppearance.BackColor = Color.LightGray;

            UltraGridBand band = ultGrid.DisplayLayout.Bands[0];
            band.SummaryFooterCaption = "合计：";
            foreach (UltraGridColumn c in band.Columns)
            {
                if (c.DataType == typeof(decimal))
                {
                    SummarySettings s = band.Summaries.Add(SummaryType.Sum, c, SummaryPosition.UseSummaryPositionColumn);
                    s.DisplayFormat = c.Header.Caption + "：{0}";
                }
            }
        }
        /// <summary>
        /// Opens the detail list for the double-clicked data row, keyed by its hidden OrgProjectID
        /// column; group-by rows are ignored.
        /// </summary>
        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            //双击实现支出预算详细
            if (e.Row.IsDataRow)
            {
                using (frmExpenseDetailList f = new frmExpenseDetailList())
                {
                    f.ShowForm(e.Row.Cells["OrgProjectID"].Value.ToString());
                }
            }
        }
    }
}
