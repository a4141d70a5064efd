/*
 * Shows a task's header read-only and collects its distribution rows in a grid, then sends them to
 * the server. The constructor stores the task ID, fetches the task's main row into xv_Task_Main,
 * copies it into the header controls and fills the type list. As grid rows are committed,
 * BeforeRowUpdate supplies missing keys and defaults. Save checks the type and row count, then
 * posts the dataset with the task ID and chosen type.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.IO;

using Galaxy.Client.Environment;
using Galaxy.Base.Common;

using Infragistics.Win.UltraWinGrid;
#endregion

namespace Galaxy.Client.HRPlus.Task
{
    public partial class frmTaskDistribute : Form
    {
        /// <summary>
        /// Must be a Guid string, since BeforeRowUpdate parses it with new Guid for each new row
        /// and would throw otherwise.
        /// </summary>
        private string _strTaskID;

        public frmTaskDistribute(string strTaskID)
        {
            InitializeComponent();

            _strTaskID = strTaskID;

            LoadTaskInfo();

            // Runs after LoadTaskInfo because it reads the row that call puts in xv_Task_Main.
            SetTaskInfoValue();

            Galaxy.Client.Environment.Common.GridFX.SetEditDefaultStyle(ultGrid);
        }

        private void LoadTaskInfo()
        { 
            string strCommandName;
            string strDataXml;
            ValueHelper vl;

            strCommandName = "Galaxy.Server.HRPlus.Task.GetTaskMainInfo";
            // Cleared so the read below replaces any earlier rows instead of adding to them.
            dsTaskDistribute.xv_Task_Main.Clear();

            strDataXml = "";
            vl = new ValueHelper();
            vl.SetValue("dsXML", dsTaskDistribute.GetXmlSchema());
            vl.SetValue("TaskID", this._strTaskID);
            // On a failed request the table stays empty, and SetTaskInfoValue then leaves the
            // header blank.
            if (!RequestManagement.SendRequest(ref strDataXml, "查询任务信息", strCommandName, vl.GetXml(), true))
            { return; }
            dsTaskDistribute.xv_Task_Main.ReadXml(new System.IO.StringReader(strDataXml));
        }

        private void SetTaskInfoValue()
        {
            dsTask.xv_Task_MainRow dr;

            if (this.dsTaskDistribute.xv_Task_Main.Rows.Count <= 0)
            { return; }

            // Only the first row is used, even if the server returns several.
            dr = this.dsTaskDistribute.xv_Task_Main.Rows[0] as dsTask.xv_Task_MainRow;
            this.txtTaskTitle.Text = dr.TaskTitle;
            this.txtTaskDetail.Text = dr.TaskDetail;
            this.ultTaskDate.Value = dr.TaskDate;

            
            // Only these two labels fill the type list; any other label returns before the type is
            // set, so the list stays empty and Save stops at the type check.
            switch (dr.TaskLabel.Trim()) {
                case "基础架构维护":
                    MainAddin.FillTaskBaseType(this.cboTaskType, false);
                    break;
                case "应用开发维护":
                    MainAddin.FillTaskDevelopmentType(this.cboTaskType, false);
                    break;
                default:
                    return;
            }

            this.cboTaskType.Text = dr.TaskType;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ultGrid_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            // Each empty cell gets a default here: TaskID comes from the form, TaskDistributeID
            // gets a fresh Guid and IsInTotal becomes true, while cells that already hold values
            // are left alone.
            if (e.Row.Cells["TaskID"].Value == DBNull.Value)
            {
                e.Row.Cells["TaskID"].Value = new Guid(_strTaskID);
            }

            if (e.Row.Cells["TaskDistributeID"].Value == DBNull.Value)
            {
                e.Row.Cells["TaskDistributeID"].Value = Guid.NewGuid();
            }

            if (e.Row.Cells["IsInTotal"].Value == DBNull.Value)
            {
                e.Row.Cells["IsInTotal"].Value = true;
            }
        }

        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only the Accepter column opens the employee picker; its text goes in this cell and
            // its value in the hidden AccepterBadge column.
            if (e.Cell.Column.Key.ToLower() == "accepter")
            {
                using (frmSelectEmployee frm = new frmSelectEmployee(SelectMode.EmployeeOnly))
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        e.Cell.Value = frm.SelectText;
                        e.Cell.Row.Cells["AccepterBadge"].Value = frm.SelectValue;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.cboTaskType.Text.Trim() == "")
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportInformation(this, "请选择类型！");
                return;
            }
            if (this.dsTaskDistribute.x_Task_Distribute.Rows.Count <= 0)
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportInformation(this, "请填写分配信息！");
                return;
            }

            // On failure the form stays open with the user's edits kept.
            if (!this.SubmitData()) { return; }

            Galaxy.Client.Environment.ApplicationManagement.ReportInformation(this, "保存成功！");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private bool SubmitData()
        {
            string strCommandName, strDataXml;
            ValueHelper vl;

            vl = new ValueHelper();
            vl.SetValue("TaskID", this._strTaskID);
            vl.SetValue("TaskType", this.cboTaskType.Text.Trim());
            // GetXml writes every table in the dataset, so the loaded xv_Task_Main row is sent
            // along with the distribution rows.
            vl.SetValue("dsXML", this.dsTaskDistribute.GetXml());

            strCommandName = "Galaxy.Server.HRPlus.Task.DistributeTask";
            strDataXml = "";

            if (!RequestManagement.SendRequest(ref strDataXml, "任务分配", strCommandName, vl.GetXml(), true))
            {
                return false;
            }

            return true;
        }
    }
}
