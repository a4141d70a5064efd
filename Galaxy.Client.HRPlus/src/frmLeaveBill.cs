/*
 * Leave-request list window: it shows leave bills from the HRPlus server in a grid bound to the
 * LeaveBill table of dataSet1, and lets the user create, delete, query and open them. The
 * constructor loads the badge-to-name list into the grid's Employee value list, binds the grid and
 * fixes an extra row filter from the user's permissions. A condition form's callback stores the
 * condition XML and calls QueryData, which sends both conditions with the dataset schema and
 * reloads the table from the reply. Refresh reuses the stored condition.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using System.IO;
using System.Data;
using Galaxy.Base.Common;

namespace Galaxy.Client.HRPlus
{
    public partial class frmLeaveBill : Form
    {
        /// <summary>
        /// Key under which GridFX loads the saved column layout for ultraGrid1.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.HRPlus.frmLeaveBill.ultraGrid1";

        private FormFX _formFX;
        private string _strQueryCondition;
        private string _strAttachCondition;
        private ConditionForm _frmQueryCondition;

        private void QueryData()
        {
            string strResult;
            string strServer = "Galaxy.Server.HRPlus.LeaveBill.QueryLeaveBill";
            ValueHelper qValue = new ValueHelper();
            // Sends the schema so the reply XML fits the tables of dataSet1.
            qValue.SetValue("dsXML", dataSet1.GetXmlSchema());
            qValue.SetValue("ConditionXML", _strQueryCondition);
            qValue.SetValue("AttachCondition", _strAttachCondition);

            // On a failed request the grid keeps its old rows.
            if (RequestManagement.SendRequest(out strResult, "查询休假单信息", strServer, qValue.GetXml(), true) == false)
            {
                return;
            }

            // Only LeaveBill is cleared, so new rows replace old ones while Employee rows stay
            // loaded.
            dataSet1.Tables["LeaveBill"].Clear();
            dataSet1.ReadXml(new StringReader(strResult));
            // Counts rows visible in the grid.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultraGrid1.Rows.VisibleRowCount.ToString()));
        }

        //管理查询条件窗口
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // Closes the condition form before querying.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            _strQueryCondition = c.GetXml();
            QueryData();
        }

        public frmLeaveBill()
        {
            // Both conditions start empty; RefreshButton_Click relies on the empty query condition
            // to mean no query has been run yet.
            _strQueryCondition = string.Empty;
            _strAttachCondition = string.Empty;
            InitializeComponent();

            // Runs the module initializer when the runtime flag is unset; the Badge and
            // DepartmentID values read below come from the same runtime store.
            if (EnvironmentManagement.RuntimeValue.GetValue("HRPlus.IsInit", false) == false)
            {
                MainAddin.HRPlusInit();
            }

            // Edit is hidden; only new, delete, query and refresh are wired.
            _formFX = new FormFX(this.ultraGrid1, true, true);
            _formFX.MenuNewButton.Click += new EventHandler(NewButton_Click);
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuDeleteButton.Click += new EventHandler(DeleteButton_Click);
            _formFX.MenuQueryButton.ButtonClick +=new EventHandler(QueryButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);

            GridFX.LoadGridColumnStyle(frmLeaveBill._strGridStyleName, this.ultraGrid1);

            string strResult;
            string strServer = "Galaxy.Server.HRPlus.Employee.GetEmployeeBadgeAndName";
            ValueHelper qValue = new ValueHelper();
            qValue.SetValue("dsXML", dataSet1.GetXmlSchema());

            // Employee rows are loaded once, here; if the request fails the table stays empty and
            // the loop adds nothing.
            if (RequestManagement.SendRequest(out strResult, "查询工号姓名信息", strServer, qValue.GetXml(), true) == true)
            {
                dataSet1.Tables["Employee"].Clear();
                dataSet1.ReadXml(new StringReader(strResult));
            }

            foreach (DataRow qRow in dataSet1.Tables["Employee"].Rows)
            {
                // Each badge becomes a value-list item whose display text is the name, used by the
                // al_NextAuditBadge column (审核人).
                this.ultraGrid1.DisplayLayout.ValueLists["Employee"].ValueListItems.Add(Convert.ToString(qRow["Badge"]), Convert.ToString(qRow["Name"]));
            }

            // Bound after the employee load; later ReadXml calls on LeaveBill show up in the grid
            // through this binding.
            BindingSource qBindingSource = new BindingSource(dataSet1, "LeaveBill");
            this.ultraGrid1.DataSource = qBindingSource;

            // The first matching permission wins and the filter is fixed for the form's lifetime.
            // With department ID D01 the filter is al_AppBadge IN(SELECT Badge FROM Employee WHERE
            // DepID='D01').
            if (UserManagement.CurrentUser.GetPetmission("0047") == true)//系统管理员
            {
                _strAttachCondition = string.Empty;
            }
            else if (UserManagement.CurrentUser.GetPetmission("0069") == true)//本级
            {
                _strAttachCondition = string.Format("al_AppBadge IN(SELECT Badge FROM Employee WHERE DepID='{0}')", 
                    EscapeSqlValue(EnvironmentManagement.RuntimeValue.GetValue("HRPlus.DepartmentID", "")));
            }
            else
            {
                _strAttachCondition = string.Format("al_AppBadge='{0}'",
    EscapeSqlValue(EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", "")));
            }
            

        }

        /// <summary>
        /// Doubles single quotes, so A'1 becomes A''1; null becomes an empty string.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        //新建
        private void NewButton_Click(object sender, EventArgs e)
        {
            // The grid is not requeried after the dialog closes; Refresh reloads it.
            frmEditLeaveBill qForm = new frmEditLeaveBill();
            qForm.ShowDialog();
            qForm = null;
        }

        //删除
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            string strResult;

            // Any exception, including a null ActiveRow when no row is selected, ends the handler
            // without a message.
            try
            {
                if (ultraGrid1.ActiveRow.Cells["al_ID"].Text != string.Empty)
                {
                    //权限验证
                    if (UserManagement.CurrentUser.GetPetmission("0050", true) == false)
                    {
                        return;
                    }
                    string strServer = "Galaxy.Server.HRPlus.LeaveBill.DeleteLeaveBill";
                    // Asks the user to confirm; declining stops before any request.
                    if (ApplicationManagement.ReportQuestion(this, "确认删除选定的请假申请单") == false)
                    {
                        return;
                    }

                    ValueHelper qValue = new ValueHelper();
                    // Sends the bill ID text and the current user's badge.
                    qValue.SetValue("ALID", ultraGrid1.ActiveRow.Cells["al_ID"].Text);
                    qValue.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));

                    if (RequestManagement.SendRequest(out strResult, "删除请假单", strServer, qValue.GetXml(), true) == false)
                    {
                        return;
                    }

                    // Removes the row locally without requerying; false suppresses the grid's own
                    // delete prompt.
                    this.ultraGrid1.ActiveRow.Delete(false);
                }
            }
            catch { }
        }

        //查询
        private void QueryButton_Click(object sender, EventArgs e)
        {
            // A new condition form is created on each query; its callback is
            // ConditionQueryButton_Click.
            _frmQueryCondition = new ConditionForm("Galaxy.Client.HRPlus.frmLeaveBill", ConditionQueryButton_Click);
            _frmQueryCondition.ShowForm();
        }

        //刷新
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Before any query, Refresh opens the condition form instead of loading unfiltered
            // data.
            if (_strQueryCondition == string.Empty)
            {
                QueryButton_Click(null, null);
            }
            else
            {
                QueryData();
            }
        }

        //点击编号单元格按钮打开请假单详情
        private void ultraGrid1_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Matches the al_ID column by its caption, so renaming the caption stops this handler.
            if (e.Cell.Column.Header.Caption == "编号")
            {
                frmLeaveBillInfo qForm = new frmLeaveBillInfo(Convert.ToInt32(e.Cell.Value));
                qForm.ShowDialog();
                qForm = null;
            }
        }
    }
}
