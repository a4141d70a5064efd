/*
 * Lists expense applications in a grid, lets the user tick rows, and hands the ticked application
 * IDs to frmMakeBokeXML. Two queries fill the same v_Export_Apply table. Query sends
 * QueryExportData and QueryData sends QueryExportedData. Each clears the table, sends the dataset
 * schema plus the condition XML through RequestManagement, and reads the reply into dsExport.
 * _bIsSub and _strQueryCondition remember which query ran last and with what condition, so that
 * query runs again after an export. The grid column layout is loaded at construction and saved on
 * close, both under _strGridStyleName.
 */
using System;
using Galaxy.Base;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Base.Common;
using System.IO;
using System.Windows.Forms;
namespace Galaxy.Client.Expense
{
    public partial class frmExportBokeXML : Form
    {
        /// <summary>
        /// Condition XML of the last query run; it stays empty until a query runs, and while empty
        /// an export triggers no reload.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        private FormFX _formFX;

        /// <summary>
        /// The condition dialog opened last; both condition handlers close it before querying.
        /// </summary>
        private ConditionForm _frmQueryCondition;
        public frmExportBokeXML()
        {
            InitializeComponent();

            _formFX = new FormFX(ultGrid, true, false, true);
            _formFX.MenuQueryButton.ButtonClick += new EventHandler(QueryButton_Click);
            // The "已导出" drop-down item routes its dialog to ConditionQueryButton_Click, which runs
            // QueryData. The main query button routes to ConditionButton_Click, which runs Query.
            _formFX.MenuQueryButton.DropDownItems.Add("已导出", null, new EventHandler(SubQueryButton_Click));
            _formFX.MenuRefreshButton.Visible = false;
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            ToolStripButton btnExportBokeXML = _formFX.MenuFX.AddNewButton("导出博科XML", "ExportBokeXML", _formFX.MenuExportToExcelButton.Image);
            btnExportBokeXML.Click += new EventHandler(btnExportBokeXML_Click);
            ToolStripButton btnCheck = _formFX.MenuFX.AddNewButton("反选", "btnCheckReverse");
            btnCheck.Click += new EventHandler(btnCheck_Click);

            // Editing must be allowed for the Selector check box to change. Giving Selector the
            // Edit click action overrides the layout-wide RowSelect set by the designer, so a
            // click toggles the box instead of only selecting the row.
            ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            //设置字段选择框格式
            ultGrid.DisplayLayout.Bands[0].Columns["Selector"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            //设置日期显示格式
            ultGrid.DisplayLayout.Bands[0].Columns["PayDate"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            ultGrid.DisplayLayout.Bands[0].Columns["ApplyDate"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;

            // Loads the saved layout under the same name that frmExportBokeXML_FormClosed saves
            // it.
            GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
            // The quick query is wired to ConditionButton_Click, so it runs Query rather than
            // QueryData.
            _formFX.CreateQuickQuery(ConditionForm.DefaultCondition, _strConditionName, new ConditionEventHandler(ConditionButton_Click));
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Commits any pending grid edit into dsExport first, so a box the user has just
            // clicked is inverted from its committed value.
            ultGrid.UpdateData();
            foreach (dsExpense.v_Export_ApplyRow dr in dsExport.v_Export_Apply.Rows)
            {
                dr.Selector = !dr.Selector;
            }
        }

        /// <summary>
        /// True after QueryData and false after Query; btnExportBokeXML_Click uses it to choose
        /// which query to repeat.
        /// </summary>
        private bool _bIsSub;
        private void SubQueryButton_Click(object sender, EventArgs e)
        {
            _frmQueryCondition = new ConditionForm(_strConditionName, new ConditionEventHandler(ConditionQueryButton_Click));
            _frmQueryCondition.ShowForm(ConditionForm.DefaultCondition);
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }
            _strQueryCondition = c.GetXml();
            QueryData(_strQueryCondition);
        }

        private void QueryData(string strConditionXML)
        {
            string strResult = null;
            string strMessage = "Galaxy.Server.Expense.ExportBokeXML.QueryExportedData";
            // The flag and the cleared table are set before the request, so a failed request
            // leaves the grid empty with this query recorded as the last one.
            _bIsSub = true;
            dsExport.v_Export_Apply.Clear();
            ValueHelper vHelper = new ValueHelper();
            vHelper.SetValue("dsXML", dsExport.GetXmlSchema());
            vHelper.SetValue("ConditionXML", strConditionXML);
            if (!RequestManagement.SendRequest(ref strResult, "查询已导出信息", strMessage, vHelper.GetXml(), true))
            {
                return;
            }
            // ReadXml loads the reply into dsExport, so the reply must match the schema sent as
            // dsXML.
            dsExport.ReadXml(new StringReader(strResult));
            // VisibleRowCount counts grid rows, so rows hidden in the grid are not included in the
            // reported total.
            FormManagement.SetMainFormStatusText("已查询到 " + ultGrid.Rows.VisibleRowCount.ToString() + " 条符合条件的记录");
        }

        /// <summary>
        /// 用于查询数据的按钮响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            _frmQueryCondition = new ConditionForm(_strConditionName, new ConditionEventHandler(ConditionButton_Click));
            _frmQueryCondition.ShowForm(ConditionForm.QueryCondition);
        }

        /// <summary>
        /// 用于查询数据的按钮相应事件
        /// </summary>
        private void ConditionButton_Click(ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }
            _strQueryCondition = c.GetXml();
            Query(_strQueryCondition);
        }

        /// <summary>
        /// 界面中查询数据的方法
        /// </summary>
        private void Query(string strConditionXML)
        {
            string strResult = null;
            // Same steps as QueryData; only the server message and the _bIsSub value differ.
            string strMessage = "Galaxy.Server.Expense.ExportBokeXML.QueryExportData";
            _bIsSub = false;
            dsExport.v_Export_Apply.Clear();
            ValueHelper vHelper = new ValueHelper();
            vHelper.SetValue("dsXML", dsExport.GetXmlSchema());
            vHelper.SetValue("ConditionXML", strConditionXML);
            if (!RequestManagement.SendRequest(ref strResult, "查询可导出到博科的信息", strMessage, vHelper.GetXml(), true))
            {
                return;
            }
            dsExport.ReadXml(new StringReader(strResult));
            FormManagement.SetMainFormStatusText("已查询到 " + ultGrid.Rows.VisibleRowCount.ToString() + " 条符合条件的记录");
        }

        private void btnExportBokeXML_Click(object sender, EventArgs e)
        {
            ultGrid.UpdateData();
            // Builds a comma-separated list of ticked IDs. For example, if the rows with ApplyID 5
            // and 9 are ticked, the result is "5,9", with no trailing comma.
            string strApplyID="";
            foreach (dsExpense.v_Export_ApplyRow dr in dsExport.v_Export_Apply.Rows)
            {
                if (dr.Selector == true)
                {
                    if (strApplyID != "")
                    {
                        strApplyID += ",";
                    }
                    strApplyID+=dr.ApplyID.ToString();
                }
            }
            // An empty list means no row was ticked.
            if (strApplyID == "")
            {
                ApplicationManagement.ReportInformation(this, "没有选择要导出的记录！");
                return;
            }
            frmMakeBokeXML frmShowXML = new frmMakeBokeXML(strApplyID);
            // ShowDialog blocks until frmMakeBokeXML closes. After that, the last query is
            // repeated with its stored condition to reload the grid.
            frmShowXML.ShowDialog();
            if (_strQueryCondition != "")
            {
                if (_bIsSub)
                    QueryData(_strQueryCondition);
                else
                    Query(_strQueryCondition);
            }
        }

        /// <summary>
        /// 保存网格布局
        /// </summary>
        private void frmExportBokeXML_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists the column layout that the constructor loads.
            GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid);
        }

        #region 数据格相关的宏定义

        private const string _strGridStyleName = "Galaxy.Client.Expense.frmExportBokeXML.ultGrid";
        private const string _strConditionName = "Galaxy.Client.Expense.frmExportBokeXML";

        #endregion
    }
}
