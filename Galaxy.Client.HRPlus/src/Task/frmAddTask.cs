/*
 * Collects a new task request (title, date, type, detail, applicant, attachments, email flag) in a
 * two-page wizard and sends it to the server. The constructor makes sure HRPlus is initialised,
 * builds the wizard over tabMain and fills in defaults. PrepareData should run before the form is
 * shown: it sets the task label and fills the type list, and without it both stay empty. When the
 * user submits, OnNextPage checks the inputs, UploadFiles sends each listed file and records its
 * returned code in dsTaskFile, and then SubmitData sends every field plus that dataset's XML. Any
 * failure keeps the wizard on the input page.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.HRPlus.Properties;
using Galaxy.Client.Property;

namespace Galaxy.Client.HRPlus.Task
{
    /// <summary>
    /// 新建任务申请
    /// </summary>
    public class frmAddTask : Form
    {
        /// <summary>
        /// Drives Prev/Next/Close over the pages of tabMain. Its OnNextPage event is the only path
        /// that leads to submission.
        /// </summary>
        private WizardHelper _thisWizard;
        private IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private PictureBox picOK;
        private Panel pnlBottom;
        private GroupBox grpSplit;
        private Button btnPrev;
        private Button btnClose;
        private Button btnNext;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Label label2;
        private Label label1;
        private PictureBox picTop;
        private Label label3;
        private TextBox txtTaskTitle;
        private ComboBox cboTaskType;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultTaskDate;
        private Label label14;
        private Label label7;
        private Label label4;
        private TextBox txtTaskDetail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultEmployee;
        private Label label5;
        private CheckBox chkSendEmail;
        private ListView lstUploadFile;
        private Button btnUpload;
        private OpenFileDialog UploadFileDialog;
        private dsTask dsTaskFile;
        private Label label6;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddTask"/> class.
        /// </summary>
        public frmAddTask()
        {
            InitializeComponent();

            #region Initialize Read-Only Resources

            // When the "HRPlus.IsInit" runtime value is missing or false, the shared HRPlus setup
            // runs before any page data below is read.
            if (!EnvironmentManagement.RuntimeValue.GetValue("HRPlus.IsInit", false))
                MainAddin.HRPlusInit();

            #endregion

            #region Add Event

            // Page 0 is flagged through SetSubmitPage. OnNextPage gets the index of the page being
            // left and decides, through its ref flag, whether the wizard moves on.
            if (_thisWizard == null) _thisWizard = new WizardHelper(this, tabMain, btnPrev, btnNext, btnClose);
            _thisWizard.SetSubmitPage(0, true);
            _thisWizard.OnNextPage += OnNextPage;

            #endregion

            #region Load Resource

            picTop.Image = Resources.Banner;
            picOK.Image = Resources.OK;

            #endregion

            #region Initialize Page Data

            ultTaskDate.Value = EnvironmentManagement.ServerDatetime;
            ultEmployee.Text = UserManagement.CurrentUserName;
            // Text holds the display name and Tag holds the badge; SubmitData sends the Tag as
            // EmployeeBadge. The badge defaults to "" when the runtime value is missing, and the
            // employee picker replaces both values.
            ultEmployee.Tag = EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", "");
            // Without the permission the checkbox is hidden but keeps its designer default of
            // Checked, so SendEmail is still sent as true.
            chkSendEmail.Visible = UserManagement.CurrentUser.GetPetmission("Galaxy.Client.HRPlus.Task.TaskOperation");
            #endregion
        }

        /// <summary>
        /// Set only by PrepareData. It becomes the window title prefix and is sent as TaskLabel.
        /// </summary>
        private string _strTaskLabel = "";

        /// <summary>
        /// 根据传人参数显示对话框
        /// </summary>
        /// <param name="NameValueList"></param>
        public void PrepareData(NameValueCollection NameValueList)
        {
            // Keys and values are compared case-insensitively, so "TaskLabel=Development" selects
            // the development branch. Any other tasklabel value reports an error and closes the
            // form. If there is no tasklabel key, the type list stays unfilled and the label stays
            // "".
            foreach (string key in NameValueList.Keys)
            {
                if (key.ToLower() == "tasklabel")
                {
                    switch (NameValueList[key].ToLower())
                    {
                        case "base":
                            _strTaskLabel = "基础架构维护";
                            MainAddin.FillTaskBaseType(cboTaskType, false);
                            break;

                        case "development":
                            _strTaskLabel = "应用开发维护";
                            MainAddin.FillTaskDevelopmentType(cboTaskType, false);
                            break;

                        default:
                            ApplicationManagement.ReportError(this, "参数错误！");
                            this.Close();
                            break;
                    }
                    this.Text = _strTaskLabel + "申请";
                }
            }
        }

        /// <summary>
        /// 单击【提交】按钮后处理事件
        /// </summary>
        /// <param name="nTabIndex"></param>
        /// <param name="isContinue"></param>
        private void OnNextPage(int nTabIndex, ref bool isContinue)
        {
            // Set to false first, so every early return keeps the wizard on the page. Detail is
            // checked before title, so when both are empty only the detail prompt appears. Files
            // are uploaded before SubmitData so that dsTaskFile already holds their codes. Any
            // index other than 0 never continues.
            isContinue = false;
            switch (nTabIndex)
            {
                case 0:
                    if (!MainAddin.CheckEmptyInput(txtTaskDetail, "请填写详细描述！")) return;
                    if (!MainAddin.CheckEmptyInput(txtTaskTitle, "请填写申请标题！")) return;
                    if (!UploadFiles()) return;
                    if (!SubmitData()) return;

                    isContinue = true;
                    break;
            }
        }

        private bool UploadFiles()
        {
            try
            {
                string _strFileGuid = "";
                // Cleared on every attempt, so a retry after a failed upload or submit does not
                // repeat rows. The first failed upload returns false at once, and files uploaded
                // before it keep their rows until the next attempt clears them.
                dsTaskFile.x_Task_Files.Clear();
                foreach (ListViewItem item in lstUploadFile.Items)
                {
                    // Tag holds the full local path set by btnUpload_Click. The returned file code
                    // comes back through the ref argument and is stored as FileCode.
                    if (!FileManagement.UploadNewFile(item.Tag.ToString(), ref _strFileGuid, true))
                    {
                        return false;
                    }
                    dsTask.x_Task_FilesRow Newx_Task_FilesRow = dsTaskFile.x_Task_Files.Newx_Task_FilesRow();
                    Newx_Task_FilesRow.FileCode = _strFileGuid;
                    Newx_Task_FilesRow.FileName = item.Text;
                    dsTaskFile.x_Task_Files.Addx_Task_FilesRow(Newx_Task_FilesRow);
                }

                return true;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, "上传文件时发生错误:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 向服务器提交修改
        /// </summary>
        /// <returns></returns>
        private bool SubmitData()
        {
            // Title and detail are trimmed. TaskType is the combo's display text, which is empty
            // when nothing is selected. The attachment rows travel as the dataset's XML under
            // DsXml.
            ValueHelper vhlValue = new ValueHelper();
            vhlValue.SetValue("TaskTitle", txtTaskTitle.Text.Trim());
            vhlValue.SetValue("TaskDate", ultTaskDate.Value.ToString());
            vhlValue.SetValue("TaskType", cboTaskType.Text);
            vhlValue.SetValue("TaskLabel", _strTaskLabel);
            vhlValue.SetValue("TaskDetail", txtTaskDetail.Text.Trim());
            vhlValue.SetValue("EmployeeBadge", ultEmployee.Tag.ToString());
            vhlValue.SetValue("EmployeeName", ultEmployee.Text);
            vhlValue.SetValue("MakerBadge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));
            vhlValue.SetValue("SendEmail", chkSendEmail.Checked);
            vhlValue.SetValue("DsXml", dsTaskFile.GetXml());

            string _strResult = "";
            string strRequestMethod = "Galaxy.Server.HRPlus.Task.AddTask";
            // The reply text in _strResult is not read. The result depends only on whether
            // SendRequest succeeds.
            if (!RequestManagement.SendRequest(ref _strResult, "提交新建任务信息", strRequestMethod, vhlValue.GetXml(), true))
                return false;

            return true;
        }

        /// <summary>
        /// 选择员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultEmployee_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The editor is read-only, so this picker is the only way to change the applicant.
            // Cancelling keeps the previous name and badge.
            using (frmSelectEmployee frmEmployee = new frmSelectEmployee(SelectMode.EmployeeOnly))
            {
                if (frmEmployee.ShowDialog() == DialogResult.OK)
                {
                    ultEmployee.Text = frmEmployee.SelectText;
                    ultEmployee.Tag = frmEmployee.SelectValue;
                }
            }
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Duplicates are checked by full path, ignoring case, so two files with the same name
            // in different folders can both be added. Each item shows only the file name, and the
            // full path goes into Tag for UploadFiles.
            if (UploadFileDialog.ShowDialog() != DialogResult.OK) return;
            foreach (ListViewItem item in lstUploadFile.Items)
            {
                if (UploadFileDialog.FileName.ToLower() == item.Tag.ToString().ToLower())
                {
                    ApplicationManagement.ReportInformation(this, "添加的文件已存在，不能重复添加！");
                    return;
                }
            }
            ListViewItem NewItem = lstUploadFile.Items.Add(UploadFileDialog.SafeFileName);
            NewItem.Tag = UploadFileDialog.FileName;
        }

        private void lstUploadFile_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete removes every selected item, so nothing from those items is uploaded on the
            // next submit.
            if (e.KeyCode != Keys.Delete) return;
            foreach (ListViewItem item in lstUploadFile.SelectedItems)
            {
                lstUploadFile.Items.Remove(item);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose and only if it exists. The base
            // form then releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. tabMain has two tabs in wizard style: the input page first and the
        /// picOK image page second. chkSendEmail starts checked, ultEmployee is read-only with one
        /// editor button, and the file dialog accepts all file types.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnUpload = new Button();
            this.lstUploadFile = new ListView();
            this.chkSendEmail = new CheckBox();
            this.ultEmployee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboTaskType = new ComboBox();
            this.ultTaskDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label14 = new Label();
            this.label7 = new Label();
            this.label3 = new Label();
            this.txtTaskDetail = new TextBox();
            this.txtTaskTitle = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.picOK = new PictureBox();
            this.pnlBottom = new Panel();
            this.grpSplit = new GroupBox();
            this.btnPrev = new Button();
            this.btnClose = new Button();
            this.btnNext = new Button();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.picTop = new PictureBox();
            this.UploadFileDialog = new OpenFileDialog();
            this.dsTaskFile = new dsTask();
            this.label6 = new Label();
            this.ultraTabPageControl1.SuspendLayout();
            ((ISupportInitialize)(this.ultEmployee)).BeginInit();
            ((ISupportInitialize)(this.ultTaskDate)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((ISupportInitialize)(this.picOK)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            ((ISupportInitialize)(this.picTop)).BeginInit();
            ((ISupportInitialize)(this.dsTaskFile)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.label6);
            this.ultraTabPageControl1.Controls.Add(this.btnUpload);
            this.ultraTabPageControl1.Controls.Add(this.lstUploadFile);
            this.ultraTabPageControl1.Controls.Add(this.chkSendEmail);
            this.ultraTabPageControl1.Controls.Add(this.ultEmployee);
            this.ultraTabPageControl1.Controls.Add(this.cboTaskType);
            this.ultraTabPageControl1.Controls.Add(this.ultTaskDate);
            this.ultraTabPageControl1.Controls.Add(this.label5);
            this.ultraTabPageControl1.Controls.Add(this.label4);
            this.ultraTabPageControl1.Controls.Add(this.label14);
            this.ultraTabPageControl1.Controls.Add(this.label7);
            this.ultraTabPageControl1.Controls.Add(this.label3);
            this.ultraTabPageControl1.Controls.Add(this.txtTaskDetail);
            this.ultraTabPageControl1.Controls.Add(this.txtTaskTitle);
            this.ultraTabPageControl1.Controls.Add(this.label2);
            this.ultraTabPageControl1.Controls.Add(this.label1);
            this.ultraTabPageControl1.Location = new Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new Size(634, 308);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new Point(249, 75);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new Size(81, 47);
            this.btnUpload.TabIndex = 28;
            this.btnUpload.Text = "添加需上传的文件：";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            // 
            // lstUploadFile
            // 
            this.lstUploadFile.HeaderStyle = ColumnHeaderStyle.None;
            this.lstUploadFile.Location = new Point(336, 75);
            this.lstUploadFile.Name = "lstUploadFile";
            this.lstUploadFile.Size = new Size(272, 47);
            this.lstUploadFile.TabIndex = 27;
            this.lstUploadFile.UseCompatibleStateImageBehavior = false;
            this.lstUploadFile.View = View.List;
            this.lstUploadFile.KeyUp += new KeyEventHandler(this.lstUploadFile_KeyUp);
            // 
            // chkSendEmail
            // 
            this.chkSendEmail.AutoSize = true;
            this.chkSendEmail.Checked = true;
            this.chkSendEmail.CheckState = CheckState.Checked;
            this.chkSendEmail.Location = new Point(249, 130);
            this.chkSendEmail.Name = "chkSendEmail";
            this.chkSendEmail.Size = new Size(78, 16);
            this.chkSendEmail.TabIndex = 26;
            this.chkSendEmail.Text = "Email提醒";
            this.chkSendEmail.UseVisualStyleBackColor = true;
            // 
            // ultEmployee
            // 
            this.ultEmployee.ButtonsRight.Add(editorButton1);
            this.ultEmployee.Location = new Point(93, 128);
            this.ultEmployee.Name = "ultEmployee";
            this.ultEmployee.ReadOnly = true;
            this.ultEmployee.Size = new Size(150, 21);
            this.ultEmployee.TabIndex = 25;
            this.ultEmployee.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ultEmployee_EditorButtonClick);
            // 
            // cboTaskType
            // 
            this.cboTaskType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTaskType.FormattingEnabled = true;
            this.cboTaskType.Location = new Point(93, 102);
            this.cboTaskType.Name = "cboTaskType";
            this.cboTaskType.Size = new Size(150, 20);
            this.cboTaskType.TabIndex = 22;
            // 
            // ultTaskDate
            // 
            this.ultTaskDate.Location = new Point(93, 75);
            this.ultTaskDate.Name = "ultTaskDate";
            this.ultTaskDate.Size = new Size(150, 21);
            this.ultTaskDate.TabIndex = 21;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(22, 131);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 24;
            this.label5.Text = "申 请 人：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(22, 158);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "详细描述：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(22, 105);
            this.label14.Name = "label14";
            this.label14.Size = new Size(65, 12);
            this.label14.TabIndex = 24;
            this.label14.Text = "类    型：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(22, 80);
            this.label7.Name = "label7";
            this.label7.Size = new Size(65, 12);
            this.label7.TabIndex = 23;
            this.label7.Text = "申请日期：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(22, 51);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "申请标题：";
            // 
            // txtTaskDetail
            // 
            this.txtTaskDetail.Location = new Point(93, 155);
            this.txtTaskDetail.Multiline = true;
            this.txtTaskDetail.Name = "txtTaskDetail";
            this.txtTaskDetail.ScrollBars = ScrollBars.Vertical;
            this.txtTaskDetail.Size = new Size(515, 109);
            this.txtTaskDetail.TabIndex = 19;
            // 
            // txtTaskTitle
            // 
            this.txtTaskTitle.Location = new Point(93, 48);
            this.txtTaskTitle.Name = "txtTaskTitle";
            this.txtTaskTitle.Size = new Size(515, 21);
            this.txtTaskTitle.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(473, 293);
            this.label2.Name = "label2";
            this.label2.Size = new Size(137, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "按 [提交] 保存申请内容";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(89, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "请输入申请信息";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.picOK);
            this.ultraTabPageControl3.Location = new Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new Size(634, 308);
            // 
            // picOK
            // 
            this.picOK.Location = new Point(159, 46);
            this.picOK.Name = "picOK";
            this.picOK.Size = new Size(300, 200);
            this.picOK.TabIndex = 10;
            this.picOK.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.grpSplit);
            this.pnlBottom.Controls.Add(this.btnPrev);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnNext);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 388);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(634, 60);
            this.pnlBottom.TabIndex = 16;
            // 
            // grpSplit
            // 
            this.grpSplit.Dock = DockStyle.Top;
            this.grpSplit.FlatStyle = FlatStyle.System;
            this.grpSplit.Location = new Point(0, 0);
            this.grpSplit.Name = "grpSplit";
            this.grpSplit.Size = new Size(634, 10);
            this.grpSplit.TabIndex = 0;
            this.grpSplit.TabStop = false;
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new Point(385, 20);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new Size(75, 23);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "btnPrev";
            this.btnPrev.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(547, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnNext
            // 
            this.btnNext.Location = new Point(466, 20);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(75, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new Size(634, 308);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabMain.Controls.Add(this.ultraTabPageControl1);
            this.tabMain.Controls.Add(this.ultraTabPageControl3);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Location = new Point(0, 80);
            this.tabMain.Name = "tabMain";
            this.tabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabMain.Size = new Size(634, 308);
            this.tabMain.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabMain.TabIndex = 14;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "tab3";
            this.tabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // picTop
            // 
            this.picTop.Dock = DockStyle.Top;
            this.picTop.Location = new Point(0, 0);
            this.picTop.Name = "picTop";
            this.picTop.Size = new Size(634, 80);
            this.picTop.TabIndex = 15;
            this.picTop.TabStop = false;
            // 
            // UploadFileDialog
            // 
            this.UploadFileDialog.Filter = "所有文件|*.*";
            // 
            // dsTaskFile
            // 
            this.dsTaskFile.DataSetName = "dsTask";
            this.dsTaskFile.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = SystemColors.ActiveCaption;
            this.label6.Location = new Point(334, 131);
            this.label6.Name = "label6";
            this.label6.Size = new Size(275, 12);
            this.label6.TabIndex = 29;
            this.label6.Text = "（选中文件后，按“DEL”键可删除已添加的文件）";
            // 
            // frmAddTask
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(634, 448);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.picTop);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddTask";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "开发维护申请";
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((ISupportInitialize)(this.ultEmployee)).EndInit();
            ((ISupportInitialize)(this.ultTaskDate)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.picOK)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            ((ISupportInitialize)(this.picTop)).EndInit();
            ((ISupportInitialize)(this.dsTaskFile)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
