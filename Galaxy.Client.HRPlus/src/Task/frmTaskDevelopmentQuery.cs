/*
 * Lists the tasks labelled for application development maintenance in a grid bound to the
 * xv_Task_Main table of a typed dataset. Each of the three server queries (by condition, awaiting
 * my reply, awaiting my score) clears that table, sends the dataset's XML schema with its filters
 * through RequestManagement, reads the returned XML back into the same table and reports the
 * visible row count in the main status bar. Only the condition query stores its condition XML,
 * which refresh and the reload after a delete then reuse. The grid's column layout is loaded in
 * the constructor and saved on close under one shared key.
 */
#region 命名空间引用

using System;
using System.Windows.Forms;

using System.IO;

using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.ConditionHelper;

#endregion

namespace Galaxy.Client.HRPlus.Task
{
    public partial class frmTaskDevelopmentQuery : Form
    {
        #region 窗体常量以及成员变量

        /// <summary>
        /// Key for the saved grid column layout; the load in the constructor and the save in
        /// FormClosed must use the same value.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.HRPlus.Task.frmTaskDevelopmentQuery.ultGrid";
        /// <summary>
        /// Names the query condition set shared by the quick query bar and the full condition form.
        /// </summary>
        private const string _strConditionName = "Galaxy.Client.HRPlus.Task.frmTaskDevelopmentQuery";

        FormFX _formFX;
        ConditionForm _frmQueryCondition;
        /// <summary>
        /// Stays empty until a condition query runs, so refresh does nothing before then.
        /// </summary>
        string _strQueryCondition = string.Empty;

        #endregion

        #region 生成器与通用事件

        public frmTaskDevelopmentQuery()
        {
            // Must run first, because FormFX and the layout loader below work on ultGrid, which is
            // created here.
            this.InitializeComponent();

            // Calls the module initializer when the runtime flag is missing or false.
            if (!EnvironmentManagement.RuntimeValue.GetValue("HRPlus.IsInit", false))
            {
                MainAddin.HRPlusInit();
            }

            //设置窗口所有的工具按钮
            _formFX = new FormFX(this.ultGrid, true, true, true);

            // 工具栏按钮代理
            _formFX.MenuNewButton.Click += NewButton_Click;
            // No edit handler is attached, so the edit button is hidden instead.
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuDeleteButton.Click += DeleteButton_Click;
            _formFX.MenuQueryButton.ButtonClick += QueryButton_Click;
            _formFX.MenuRefreshButton.Click += RefreshButton_Click;

            // The two extra toolbar buttons reuse the query button's icon.
            ToolStripButton oPrepareReplyButton = _formFX.MenuFX.AddNewButton("待我发表回复", "PrepareReply", _formFX.MenuQueryButton.Image);
            oPrepareReplyButton.Click += PrepareReplyButton_Click;

            ToolStripButton oPrepareAppraiseButton = _formFX.MenuFX.AddNewButton("待我评分", "PrepareAppraise", _formFX.MenuQueryButton.Image);
            oPrepareAppraiseButton.Click += PrepareAppraiseButton_Click;

            // 浮动菜单项代理
            _formFX.ContextMenuEditButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Click += DeleteButton_Click;
            _formFX.ContextMenuRefreshButton.Click += RefreshButton_Click;

            // The toolbar and context-menu delete buttons are shown only to users who hold the
            // task-operation permission.
            bool bCanDelete = UserManagement.CurrentUser.GetPetmission("Galaxy.Client.HRPlus.Task.TaskOperation");
            this._formFX.MenuDeleteButton.Visible = bCanDelete;
            this._formFX.ContextMenuDeleteButton.Visible = bCanDelete;

            // Loaded after InitializeComponent so the saved layout applies to the designer-created
            // columns.
            GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultGrid);


            //快速查询按钮
            _formFX.CreateQuickQuery(0, _strConditionName, ConditionQueryButton_Click);

        }

        // 窗口启动的时候根据参数来自动的执行一个方法
        public void PrepareData(System.Collections.Specialized.NameValueCollection NameValueList)
        {
            // Only the key "querytype" is acted on, compared case-insensitively through ToLower;
            // other keys are ignored.
            foreach (string strKey in NameValueList.Keys)
            {
                if (strKey.ToLower() == "querytype")
                {
                    switch (NameValueList[strKey].ToLower())
                    {
                        case "reply":
                            // Handlers are called with null sender and args, which they never
                            // read; "Reply" or "REPLY" also match.
                            this.PrepareReplyButton_Click(null, null);
                            break;
                        case "point":
                            this.PrepareAppraiseButton_Click(null, null);
                            break;
                        default:
                            // Any other querytype value reports an error and closes the form.
                            ApplicationManagement.ReportError(this, "参数错误！");
                            this.Close();
                            break;
                    }
                }
            }

        }

        // 待我评分的任务查询
        private void PrepareAppraiseButton_Click(object sender, EventArgs e)
        {
            // Request for tasks awaiting the current user's score.
            string strDataValue;

            // 取数据
            string strRequestType = "Galaxy.Server.HRPlus.Task.QueryTaskByPoint";

            //清空原内存表
            this.dsTaskQuery.xv_Task_Main.Clear();

            ValueHelper oValueList = new ValueHelper();
            oValueList.SetValue("dsXML", this.dsTaskQuery.GetXmlSchema());
            // The user's badge falls back to an empty string when the runtime value is not set.
            oValueList.SetValue("EmployeeBadge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));
            //添加查询应用开发维护的任务
            oValueList.SetValue("TaskLabel", "应用开发维护");

            // On a failed request the method returns with the table already cleared, so the grid
            // stays empty and the status text is not updated.
            if (!RequestManagement.SendRequest(out strDataValue, "查询待我评分的任务信息", strRequestType, oValueList.GetXml(), true)) return;
            this.dsTaskQuery.xv_Task_Main.ReadXml(new StringReader(strDataValue));
            //设置状态条
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));

        }

        // 待我发表回复的任务查询
        private void PrepareReplyButton_Click(object sender, EventArgs e)
        {
            // Same request shape as the scoring query, but for tasks awaiting the current user's
            // reply.
            string strDataValue;

            //清空原内存表
            this.dsTaskQuery.xv_Task_Main.Clear();

            // 取数据
            string strRequestType = "Galaxy.Server.HRPlus.Task.QueryTaskByReply";

            ValueHelper oValueList = new ValueHelper();
            oValueList.SetValue("dsXML", this.dsTaskQuery.GetXmlSchema());
            oValueList.SetValue("EmployeeBadge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));
            //添加查询应用开发维护的任务
            oValueList.SetValue("TaskLabel", "应用开发维护");


            // Same failure behaviour as the scoring query: the cleared table stays empty.
            if (!RequestManagement.SendRequest(out strDataValue, "查询待我回复的任务信息", strRequestType, oValueList.GetXml(), true)) return;
            this.dsTaskQuery.xv_Task_Main.ReadXml(new StringReader(strDataValue));

            //设置状态条
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));

        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Repeats only the last condition query; results shown by the reply or scoring buttons
            // are not reloaded.
            if (_strQueryCondition != string.Empty)
                QueryData(_strQueryCondition);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // A delete with no active row does nothing.
            if (this.ultGrid.ActiveRow == null) return;
            // Only tasks whose iState is "0" can be deleted; for example, a row with iState "2"
            // shows a message and sends no request.
            if (this.ultGrid.ActiveRow.Cells["iState"].Value.ToString() != "0")
            {
                ApplicationManagement.ReportInformation(this, "此任务已在处理中，不能删除！");
                return;
            }
            if (!ApplicationManagement.ReportQuestion(this, "你确定要删除吗?")) return;
            // The grid is reloaded only after the server reports a successful delete.
            if (!DeleteTask(this.ultGrid.ActiveRow.Cells["TaskID"].Value.ToString())) return;
            this.QueryData(_strQueryCondition);

        }

        // 打开申请应用开发维护的任务窗口
        private void NewButton_Click(object sender, EventArgs e)
        {
            // Opens the add-task form as a dialog with TaskLabel=development; the grid is not
            // refreshed afterwards.
            string strCommand = string.Concat("cmd://Application/OpenForm?FormName=Galaxy.Client.HRPlus.Task.frmAddTask&TaskLabel=development&target=_dialog");
            ApplicationManagement.ExecuteCommand(strCommand);

        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            // A new condition form is built on each click, and its callback is
            // ConditionQueryButton_Click.
            _frmQueryCondition = new ConditionForm(_strConditionName, ConditionQueryButton_Click);
            _frmQueryCondition.ShowForm();

        }

        /// <summary>
        /// Callback shared by the quick query bar and the condition form; closing the form is
        /// skipped when it was never opened.
        /// </summary>
        private void ConditionQueryButton_Click(ConditionCreator oCondition)
        {
            // 关闭查询窗口
            if (_frmQueryCondition != null)
                _frmQueryCondition.Close();

            // 查询数据
            _strQueryCondition = oCondition.GetXml();
            // The condition is stored first so that later refreshes and deletes repeat it.
            this.QueryData(_strQueryCondition);
        }

        #endregion

        #region 核心方法

        /// <summary>
        /// Sends the condition XML and the fixed task label to the general task query and replaces
        /// the table contents with the result.
        /// </summary>
        private void QueryData(string strConditionXML)
        {
            string strDataValue;

            // 取数据
            string strRequestType = "Galaxy.Server.HRPlus.Task.QueryTask";

            //清空原内存表
            this.dsTaskQuery.xv_Task_Main.Clear();

            ValueHelper oValueList = new ValueHelper();
            oValueList.SetValue("dsXML", this.dsTaskQuery.GetXmlSchema());
            oValueList.SetValue("ConditionXML", strConditionXML);
            //添加查询应用开发维护的任务
            oValueList.SetValue("TaskLabel", "应用开发维护");

            // On failure the table stays cleared and the status bar keeps its previous text.
            if (!RequestManagement.SendRequest(out strDataValue, "查询任务信息", strRequestType, oValueList.GetXml(), true)) return;
            this.dsTaskQuery.xv_Task_Main.ReadXml(new StringReader(strDataValue));

            //设置状态条
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }

        /// <summary>
        /// Returns true only when the delete request succeeds; the response text is not read.
        /// </summary>
        private bool DeleteTask(string strTaskID)
        {
            string strDataValue;

            // 删除数据
            string strRequestType = "Galaxy.Server.HRPlus.Task.DeleteTask";

            ValueHelper oValueList = new ValueHelper();
            oValueList.SetValue("TaskID", strTaskID);

            // A failed request returns false, so the caller skips the reload.
            if (!RequestManagement.SendRequest(out strDataValue, "删除任务", strRequestType, oValueList.GetXml(), true)) return false;

            return true;
        }

        #endregion

        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                // The context menu is offered only for rows in the top band; anywhere else it is
                // hidden.
                if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0)
                {
                    this._formFX.ContextMenu.Hide();
                    return;
                }

                // With no visible rows the menu is hidden even when a row is active.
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

        private void frmTaskDevelopmentQuery_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the user's column layout under the same key used to load it.
            GridFX.SaveGridColumnStyle(_strGridStyleName, this.ultGrid);
        }
        #region 通过双击row行显示任务信息窗体

        private void ultGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Skips child-band rows and non-data rows such as group-by rows, so TaskID is read
            // only from task rows.
            if (e.Row.Band.Index != 0 || !e.Row.IsDataRow) return;
            using (frmTaskInfo frmInfo = new frmTaskInfo(e.Row.Cells["TaskID"].Value.ToString()))
            {
                // The info window is modal and is disposed by the using block after it closes.
                frmInfo.ShowDialog();
            }
        }


        #endregion


    }
}
