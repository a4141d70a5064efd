/*
 * Shows one task in a dialog and lets the user act on it. The constructor stores the task id,
 * reads the operation permission, calls LoadTaskInfo, and then enables or hides buttons from that
 * permission and the loaded state. LoadTaskInfo asks the server for the task and reads the reply
 * into the typed dataset. It then refills the header fields, reply text, participant list and file
 * list; the distribution grid is bound to the same dataset. Reply, distribute, participant,
 * conclusion, score and explain actions open a dialog or send a request, and on success call
 * LoadTaskInfo again so every panel shows the server's current data. Ending the task closes the
 * form instead.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HRPlus.Task
{
    public partial class frmTaskInfo : Form
    {
        /// <summary>
        /// Sent as TaskID in every request and passed to each child dialog, so all actions work on
        /// the same task.
        /// </summary>
        private string _strTaskID;
        /// <summary>
        /// Copied from the main row in SetMainInfo; 200 is treated as terminated. It stays 0 if the
        /// request fails or no main row comes back.
        /// </summary>
        private int _iState;

        /// <summary>
        /// Both gates the operation buttons and is sent to the server as canOperate on every load.
        /// </summary>
        private bool _canOperate;

        /// <summary>
        /// 任务ID
        /// </summary>
        /// <param name="strTaskID"></param>
        public frmTaskInfo(string strTaskID)
        {
            InitializeComponent();

            _strTaskID = strTaskID;
            GridFX.SetSelectDefaultStyle(ultGridDistribute);

            // Read before LoadTaskInfo because that method sends this flag with the request.
            _canOperate = UserManagement.CurrentUser.GetPetmission("Galaxy.Client.HRPlus.Task.TaskOperation");

            // Must run before the state check below, since it is what sets _iState.
            LoadTaskInfo();

            // btnPoint is not gated here; SetMainInfo enables it only when the current user
            // matches the task's Name column.
            btnDistribute.Enabled = _canOperate;
            btnConclusion.Enabled = _canOperate;
            btnExplain.Enabled = _canOperate;

            btnOver.Enabled = _canOperate;
            
            // A terminated task hides every editing button whatever the permission; only Close and
            // the file controls remain.
            if (_iState == 200)         //已经终止
            {
                btnAddParticipator.Visible =
                    btnAddReply.Visible =
                    btnConclusion.Visible =
                    btnDistribute.Visible = btnExplain.Visible =
                    btnOver.Visible = btnPoint.Visible = false;
            }
        }

        /// <summary>
        /// 加载任务详细信息
        /// </summary>
        private void LoadTaskInfo()
        {
            //读取申请信息
            string strxml;
            string strmethod = "Galaxy.Server.HRPlus.Task.GetTaskInfo";
            // Clearing first means a failed request leaves the dataset and bound grid empty, while
            // the text panels keep their earlier content because the Set methods are skipped.
            dsTaskInfo.Clear();

            ValueHelper vh = new ValueHelper();
            // The schema goes with the request so the returned XML can fill the dataset's tables.
            vh.SetValue("dsXML",dsTaskInfo.GetXmlSchema());
            vh.SetValue("TaskID", _strTaskID);
            vh.SetValue("canOperate", _canOperate);

            if (RequestManagement.SendRequest(out strxml, "查询任务信息", strmethod, vh.GetXml(), true) == false)
                return;

            // Filling xv_Task_Distribute refreshes the grid through its binding; the other tables
            // are copied into controls by the calls below.
            dsTaskInfo.ReadXml(new StringReader(strxml));

            SetMainInfo();
            SetReplyContent();
            SetParticipatorList();
            SetFilesInfo();
        }

        /// <summary>
        /// 设置相关文件列表
        /// </summary>
        private void SetFilesInfo()
        {
            lsvFiles.Clear();

            ListViewItem lvi;

            // The visible text is FileName, while Tag keeps FileCode, which both download handlers
            // pass to DownloadFile.
            foreach (dsTask.x_Task_FilesRow dr in dsTaskInfo.x_Task_Files.Rows)
            {
                lvi = lsvFiles.Items.Add(dr.FileName);
                lvi.Tag = dr.FileCode; 
            }
        }

        /// <summary>
        /// 初始化主要信息
        /// </summary>
        private void SetMainInfo()
        {
            // Only the first main row is used; with none, the header fields, _iState and btnPoint
            // keep their earlier values.
            if (dsTaskInfo.xv_Task_Main.Rows.Count <= 0)
                return;

            dsTask.xv_Task_MainRow dr = dsTaskInfo.xv_Task_Main.Rows[0] as dsTask.xv_Task_MainRow;

            txtTaskTitle.Text = dr.TaskTitle;
            txtTaskType.Text = dr.TaskType;
            txtTaskDetail.Text = dr.TaskDetail;
            ultTaskDate.Value = dr.TaskDate;

            _iState = dr.iState;

            if (dr.Name == UserManagement.CurrentUserName)
            {
                btnPoint.Enabled = true;
            }
            else
            {
                btnPoint.Enabled = false;
            }
        }

        /// <summary>
        /// 设置回复内容
        /// </summary>
        private void SetReplyContent()
        {
            // With no replies it returns before clearing, so text from an earlier load stays on
            // screen.
            if (dsTaskInfo.xv_Task_Reply.Rows.Count <= 0)
                return;

            rtxtReply.Text = "";

            foreach (dsTask.xv_Task_ReplyRow dr in dsTaskInfo.xv_Task_Reply.Rows)
            {
                //回复人
                rtxtReply.SelectionStart = rtxtReply.TextLength;
                // Placing the caret at the end with zero indents makes each reply's header line
                // start flush left.
                rtxtReply.SelectionLength = 0;
                rtxtReply.SelectionIndent = 0;
                rtxtReply.SelectionHangingIndent = 0;

                AddRichTextBoxText(dr.EmployeeName + "：", Color.Red, 12);
                AddRichTextBoxText(dr.ReplyDate.ToString("yyyy-MM-dd") + "\n", Color.RoyalBlue, 10);
                AddRichTextBoxText(dr.ReplyContent + "\n", SystemColors.WindowText, 10);

                rtxtReply.SelectionIndent = 50;
                rtxtReply.SelectionHangingIndent = -25;
            }
        }


        private void AddRichTextBoxText(string strText, Color TextColor, float FontSize)
        {
            // The length is taken before appending so the selection covers exactly the new text.
            // For example, at length 10, appending a 3-character name selects positions 10 to 12.
            int intTextLength = rtxtReply.TextLength;
            // 添加文本
            rtxtReply.AppendText(strText);
            // 设置选中文本
            rtxtReply.SelectionStart = intTextLength;
            rtxtReply.SelectionLength = strText.Length;
            // 设置选中文本的字体和颜色
            rtxtReply.SelectionFont = new Font("宋体", FontSize);
            rtxtReply.SelectionColor = TextColor;
        }


        /// <summary>
        /// 回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddReply_Click(object sender, EventArgs e)
        {
            using (frmTaskReply frm = new frmTaskReply(_strTaskID))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadTaskInfo();
                }
            }
        }

        /// <summary>
        /// Redistribution is refused once the task is terminated or any distribution row has state
        /// 100.
        /// </summary>
        private void btnDistribute_Click(object sender, EventArgs e)
        {
            //已终结
            if (_iState == 200)
            {
                ApplicationManagement.ReportInformation(this, "此任务已结束，不能再次分配！");
                return;
            }

            // One finished row is enough to block, so every row is checked before the dialog
            // opens.
            foreach (dsTask.xv_Task_DistributeRow dr in dsTaskInfo.xv_Task_Distribute.Rows)
            {
                //已结束
                if (dr.state == 100)
                {
                    ApplicationManagement.ReportInformation(this, "此任务中已有部分任务完成，不能再次分配！");
                    return;
                }
            }

            using (frmTaskDistribute frm = new frmTaskDistribute (_strTaskID))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadTaskInfo();
                }
            }
        }

        /// <summary>
        /// 添加待回复人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddParticipator_Click(object sender, EventArgs e)
        {
            string strxml;

            using (frmSelectEmployee frm = new frmSelectEmployee(SelectMode.EmployeeOnly))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ValueHelper vh = new ValueHelper();
                    vh.SetValue("TaskID", _strTaskID);
                    vh.SetValue("AppendBadge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));
                    vh.SetValue("EmployeeBadge", frm.SelectValue);
                    string strMethod = "Galaxy.Server.HRPlus.Task.AddParticipator";

                    if (RequestManagement.SendRequest(out strxml, "添加待回复人", strMethod, vh.GetXml(), true) == false)
                        return;
                    else
                    {
                        LoadTaskInfo();
                    }
                }
            }
        }

        /// <summary>
        /// 设置待发言人
        /// </summary>
        private void SetParticipatorList()
        {
            lsvParticipator.Clear();

            if (dsTaskInfo.xv_Task_Participator.Rows.Count <= 0)
                return;

            foreach (dsTask.xv_Task_ParticipatorRow dr in dsTaskInfo.xv_Task_Participator.Rows)
            {
                lsvParticipator.Items.Add(dr.EmployeeName);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void btnConclusion_Click(object sender, EventArgs e)
        {
            // The three grid actions need an active row in band 0, the distribution band;
            // otherwise they return silently.
            if (ultGridDistribute.ActiveRow == null ||
                ultGridDistribute.ActiveRow.Band.Index != 0) 
                return;

            // The grid actions run in order: a conclusion needs state "0", scoring needs a state
            // other than "0" and no appraiser, and an explanation needs an appraiser and no
            // explanation yet.
            if (ultGridDistribute.ActiveRow.Cells ["state"].Value.ToString() !="0")
            {
                ApplicationManagement.ReportInformation(this, "此分配的任务已完成小结，不能再次小结！");
                return;
            }
           

            using (frmAddConclusion frm = new frmAddConclusion (
                ultGridDistribute.ActiveRow.Cells ["TaskDistributeID"].Value.ToString()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadTaskInfo();
                }
            }
        }

        private void btnPoint_Click(object sender, EventArgs e)
        {
            if (ultGridDistribute.ActiveRow == null ||
                ultGridDistribute.ActiveRow.Band.Index != 0)
                return;

            // A null or DBNull cell gives "" here, which is not "0", so only an explicit 0 blocks
            // scoring.
            if (ultGridDistribute.ActiveRow.Cells["state"].Value.ToString() =="0")
            {
                ApplicationManagement.ReportInformation(this, "此分配的任务未结束，不能评分！");
                return;
            }

            // An empty AppraiserName (including DBNull, whose ToString is "") means no score has
            // been given yet.
            if (ultGridDistribute.ActiveRow.Cells["AppraiserName"].Value.ToString() != "")
            {
                ApplicationManagement.ReportInformation(this, "此分配的任务已结束评分，不能再次评分！");
                return;
            }

            using (frmAppraise frm = new frmAppraise(
               ultGridDistribute.ActiveRow.Cells["TaskDistributeID"].Value.ToString()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadTaskInfo();
                }
            }

        }

        private void btnExplain_Click(object sender, EventArgs e)
        {
            if (ultGridDistribute.ActiveRow == null ||
                ultGridDistribute.ActiveRow.Band.Index != 0)
                return;

            // An explanation is allowed only after a score exists.
            if (ultGridDistribute.ActiveRow.Cells["AppraiserName"].Value.ToString() == "")
            {
                ApplicationManagement.ReportInformation(this, "此分配的任务还未评分，不能解释！");
                return;
            }

            if (ultGridDistribute.ActiveRow.Cells["Explain"].Value.ToString() != "")
            {
                ApplicationManagement.ReportInformation(this, "此分配的任务已解释过，不能再解释！");
                return;
            }

            using (frmAddExplain frm = new frmAddExplain(
                ultGridDistribute.ActiveRow.Cells["TaskDistributeID"].Value.ToString()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadTaskInfo();
                }
            }

        }

        /// <summary>
        /// 结束任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOver_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the user confirms.
            if (ApplicationManagement.ReportQuestion(this, "你真的要结束此任务？") == false)
                return;

            ValueHelper vh = new ValueHelper();
            vh.SetValue("TaskID", _strTaskID);
            string strxml;
            string strMethod = "Galaxy.Server.HRPlus.Task.TaskOver";

            if (RequestManagement.SendRequest(out strxml, "关闭此任务", strMethod, vh.GetXml(), true) == false)
                return;
            else
            {
                // On success the form closes rather than reloading.
                this.Close ();
            }
                

        }

        private void lsvFiles_DoubleClick(object sender, EventArgs e)
        {
            if (lsvFiles.SelectedItems.Count <= 0)
                return;

            // GetFileName drops any directory part of the listed name, so the download lands
            // directly in TempPath. Names made only of dots or spaces, such as "..", trim to empty
            // and are rejected.
            string strName = Path.GetFileName(lsvFiles.SelectedItems[0].Text);

            if (string.IsNullOrEmpty(strName) || strName.Trim('.', ' ').Length == 0)
                return;

            string strFileName = EnvironmentManagement.TempPath + "\\" + strName;

            // The file is opened only when DownloadFile reports success.
            if (FileManagement.DownloadFile(strFileName, lsvFiles.SelectedItems[0].Tag.ToString(), true))
            {
                ToolsManagement.ExecuteFile(strFileName);
            }
        }

        /// <summary>
        /// 另存为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFileSaveTo_Click(object sender, EventArgs e)
        {
            // With no selection, the message appears only if there are files to pick; an empty
            // list returns silently.
            if (lsvFiles.SelectedItems.Count <= 0)
            {
                if (lsvFiles.Items.Count > 0)
                {
                    ApplicationManagement.ReportInformation(this, "请选择一个文件！");
                }

                return;
            }

            // The dialog starts with the listed file name, and the download goes to whatever path
            // the user confirms.
            SaveDialog.FileName = lsvFiles.SelectedItems[0].Text;

            if (SaveDialog.ShowDialog() != DialogResult.OK)
                return;

            if (FileManagement.DownloadFile(SaveDialog.FileName, lsvFiles.SelectedItems[0].Tag.ToString(), true))
            {
                ApplicationManagement.ReportInformation(this, "保存成功！");
            }
        }
    }
}
