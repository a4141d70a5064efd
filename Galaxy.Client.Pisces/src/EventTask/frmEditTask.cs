/*
 * A Windows Forms dialog that creates one customer request record and then moves it through
 * acceptance, sub-tasks, completion, audit or cancellation. Each constructor runs the designer
 * setup, then InitForm for lookups and defaults. After that it either calls
 * SetControlByStatusID(-1) for a new record or LoadData for a stored one, and the status decides
 * which buttons stay enabled. The workflow buttons send the key in infoTaskID to a stored
 * procedure, most of them with an XML body built by xmlHelper, and on success they set
 * DialogResult to OK. The DataSet ds holds the loaded CustomerTask row and the CustomerTaskDetail
 * rows bound to the sub-task grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Pisces.EventTask
{
    using Base = Galaxy.Client.Smart.Base;
	/// <summary>
	/// Edits one customer request through its life: entry, acceptance, sub-tasks, completion, then
	/// audit or cancellation. Each step is a separate stored-procedure call with the XML built from
	/// the fields.
	/// </summary>
	public class frmEditTask : Form
	{
		private IContainer components;
		private GroupBox gbAccept;
		private GroupBox groupBox1;
		private Button btnOK;
		private Label lb_ct_CustomerTaskStatusID;
		private TextBox infoTaskDescription;
		private Label lb_ct_FeedbackDescription;
		private Label lb_ct_FeedbackDT;
		private Label lb_ct_AssignUserID;
		private TextBox infoAcceptDescription;
		private Label lb_ct_UserAcceptDescription;
		private Label lb_ct_UserPlanCompleteDT;
		private Label lb_ct_UserAcceptDT;
		private Label lb_ct_UserCompleteDT;
		private Label lb_ct_UserCompleteDescription;
		/// <summary>
		/// Holds the record key as text. Empty means the record has not been saved yet, and
		/// btnOK_Click uses that to choose insert over update.
		/// </summary>
		private TextBox infoTaskID;
		private Label lb_ct_CustomerTaskID;
		private Label lb_ct_CustomerEventID;
		private Label lb_ct_CustomerTaskCategoryID;
		/// <summary>
		/// Text is the customer's display name. Tag carries the customer ID that btnOK_Click writes
		/// into the XML.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
		private Label label1;
		/// <summary>
		/// As with infoCustomer, Text is the name shown and Tag is the user ID that gets saved.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAssignUser;
		private TextBox infoAuditComment;
		private Label label4;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoTaskDT;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCompleteDT;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoAcceptDT;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoPlanCompleteDT;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoTaskCategory;
		private GroupBox gbAudit;
		private GroupBox gbComplete;
		private TextBox infoCompleteDescription;
		private Button btnAccept;
		private Button btnAuditPass;
		private Button btnComplete;
		/// <summary>
		/// Shown read-only. LoadData puts the numeric status ID into Tag as a string.
		/// </summary>
		private TextBox infoTaskStatus;
		private TextBox infoCreateUser;
		private Label label5;
		private Button btnCancel;
		/// <summary>
		/// Holds two tables: CustomerTask, filled by LoadData from v_CustomerTask, and
		/// CustomerTaskDetail, filled by QueryCustomerTaskDetail and bound to ultGrid.
		/// </summary>
		private DataSet ds;
		private DataTable dataTable1;
		private DataColumn dataColumn1;
		private DataColumn dataColumn4;
		private DataColumn dataColumn7;
		private DataColumn dataColumn10;
		private DataColumn dataColumn11;
		private DataColumn dataColumn13;
		private DataColumn dataColumn14;
		private DataColumn dataColumn15;
		private DataColumn dataColumn16;
		private DataColumn dataColumn17;
		private DataColumn dataColumn19;
		private DataColumn dataColumn20;
		private DataColumn dataColumn21;
		private DataColumn dataColumn22;
		private DataColumn dataColumn2;
		private DataColumn dataColumn3;
		private DataColumn dataColumn5;
		private DataColumn dataColumn6;
		private DataColumn dataColumn8;
		private DataColumn dataColumn9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteEventID;
		private Button btnNewTaskDetail;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
		private Button btnAuditNotPass;
		private DataColumn dataColumn12;
		private DataColumn dataColumn18;
		private DataColumn dataColumn23;
		private DataColumn dataColumn24;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtAuditDT;
		private TextBox txtAuditUserName;
		private Label label3;
		private Label label2;
		private DataTable dataTable2;
		private DataColumn dataColumn25;
		private DataColumn dataColumn26;

		public frmEditTask()
		{
			// InitializeComponent must run before InitForm, because InitForm sets properties on
			// the controls it creates.
			InitializeComponent();
			InitForm();
			SetControlByStatusID(-1);
		}

		/// <summary>
		/// Opened from a customer visit: the customer is fixed and cannot be changed, and the event
		/// ID is prefilled.
		/// </summary>
		public frmEditTask(string CustomerID, string CustomerName, string EventID)
		{
			InitializeComponent();
			InitForm();
			infoCustomer.Text = CustomerName;
			infoCustomer.Tag = CustomerID;
			uteEventID.Text = EventID;
			// Disabling the editor stops the user from choosing another customer, while Tag still
			// supplies the ID that the save uses.
			infoCustomer.Enabled = false;
			SetControlByStatusID(-1);
		}

		/// <summary>
		/// Opens an existing request. The buttons are set by its stored status instead of -1.
		/// </summary>
		public frmEditTask(int CustomerTaskID)
		{
			InitializeComponent();
			InitForm();
			LoadData(CustomerTaskID);
		}

		/// <summary>
		/// Sets up the pickers, the category list and the defaults shared by all three
		/// constructors. It runs before LoadData, so a loaded record's values replace these
		/// defaults.
		/// </summary>
		private void InitForm()
		{
			ultTextEditorHelper.GXToCustomer(infoCustomer, true, false);
			ultTextEditorHelper.GXToUser(infoAssignUser, true, false);
			// The list is read from the CustomerTaskCategory table, with tc_CustomerTaskCategoryID
			// as each item's value and tc_CustomerTaskCategory as its text.
			ultComboEditorHelper.GXFromSql(infoTaskCategory, "select * from CustomerTaskCategory", "tc_CustomerTaskCategory", "tc_CustomerTaskCategoryID", false);
			// Selecting index 0 makes a new request start with the first category already chosen.
			infoTaskCategory.SelectedIndex = 0;
			infoTaskDT.FormatString = "yyyy-MM-dd HH:mm";
			infoTaskDT.MaskInput = "{date} {time}";
			// Defaults to midnight at the start of yesterday. For example, opened on 5 March this
			// gives 4 March 00:00.
			infoTaskDT.Value = DateTime.Today.AddDays(-1.0);
			infoPlanCompleteDT.FormatString = "yyyy-MM-dd HH:mm";
			infoPlanCompleteDT.MaskInput = "{date} {time}";
			// New requests default to the current user as assignee. LoadData overwrites this for
			// existing records.
			infoAssignUser.Text = UserManagement.CurrentUser.UserName;
			infoAssignUser.Tag = UserManagement.CurrentUser.UserIntId;
		}

		/// <summary>
		/// Fills every field from the one v_CustomerTask row whose 需求跟踪ID matches. Any failure is
		/// caught and shown as an error, so it never escapes the constructor.
		/// </summary>
		private void LoadData(int CustomerTaskID)
		{
			try
			{
				infoTaskID.Text = CustomerTaskID.ToString();
				SQL.QueryData(ds, "CustomerTask", "v_CustomerTask", string.Concat("需求跟踪ID=", CustomerTaskID), "", true);
				// Exactly one row is required. No match or a duplicate throws, the message is
				// shown, and the form stays open with only the ID filled in.
				if (ds.Tables["CustomerTask"].Rows.Count != 1)
					throw new Exception("客户需求跟踪记录不存在!");
				DataRow row = ds.Tables["CustomerTask"].Rows[0];
				infoTaskStatus.Text = row["跟踪状态"].ToString();
				infoTaskStatus.Tag = row["跟踪状态ID"].ToString();
				// Status drives the buttons. SetControlByStatusID only ever disables them and
				// never re-enables any, so it runs once on a fresh form. Every button starts
				// enabled from the designer.
				SetControlByStatusID(int.Parse(row["跟踪状态ID"].ToString()));
				infoCustomer.Text = row["客户名称"].ToString();
				infoCustomer.Tag = row["客户ID"].ToString();
				// The combo is set by its value, which is the category ID, not by the displayed
				// name.
				infoTaskCategory.Value = row["需求分类ID"].ToString();
				// Date columns reach the editors as strings. A DBNull value becomes an empty
				// string through ToString.
				infoTaskDT.Value = row["需求时间"].ToString();
				infoTaskDescription.Text = row["需求描述"].ToString();
				infoAssignUser.Text = row["责任人"].ToString();
				infoAssignUser.Tag = row["责任人ID"].ToString();
				uteEventID.Text = row["客户访问ID"].ToString();
				infoCreateUser.Text = row["更新人"].ToString();
				infoAcceptDescription.Text = row["责任人受理描述"].ToString();
				infoAcceptDT.Value = row["责任人受理时间"].ToString();
				infoPlanCompleteDT.Value = row["责任人计划完成时间"].ToString();
				// QueryCustomerTaskDetail parses infoTaskID, so the ID must already be set before
				// this call.
				QueryCustomerTaskDetail();
				infoCompleteDescription.Text = row["责任人完成描述"].ToString();
				infoCompleteDT.Value = row["责任人完成时间"].ToString();
				// The audit date is tested for DBNull explicitly, so the editor receives a real
				// null instead of an empty string.
				if (row["审核时间"] != DBNull.Value)
				{
					udtAuditDT.Value = row["审核时间"].ToString();
				}
				else
				{
					udtAuditDT.Value = null;
				}
				infoAuditComment.Text = row["审核意见"].ToString();
				// The auditor is filled in only once one exists. This return is the last step, so
				// no other field is skipped.
				if (row["审核人"] == DBNull.Value)
					return;
				txtAuditUserName.Text = row["审核人"].ToString();
				txtAuditUserName.Tag = row["审核人ID"].ToString();
			}
			catch (Exception ex)
			{
				Base.ShowError(ex.Message);
			}
		}

		/// <summary>
		/// Saves the header fields of a new or existing request. Validation stops at the first
		/// empty field and shows that field's message.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				if (infoCustomer.Text.Trim() == "")
					throw new Exception("客户名称不能为空!");
				if (infoTaskCategory.Text.Trim() == "")
					throw new Exception("需求分类不能为空!");
				if (infoAssignUser.Text.Trim() == "")
					throw new Exception("责任人不能为空!");
				if (infoTaskDescription.Text.Trim() == "")
					throw new Exception("客户需求描述不能为空!");
				xmlHelper helper = new xmlHelper();
				helper.Start();
				helper.ElementStart("客户需求跟踪");
				// The Tag holds the ID, while Text is only the display name. A null Tag throws
				// here, and the catch below shows the error.
				helper.WriteElementString("客户ID", infoCustomer.Tag.ToString());
				// DataValue is the category ID taken from the lookup query, not the text the user
				// sees.
				helper.WriteElementString("需求分类ID", infoTaskCategory.SelectedItem.DataValue.ToString());
				helper.WriteElementString("需求描述", infoTaskDescription);
				helper.WriteElementString("需求时间", infoTaskDT);
				helper.WriteElementString("责任人ID", infoAssignUser.Tag.ToString());
				// The event link is optional and is sent only when one is set.
				if (!string.IsNullOrEmpty(uteEventID.Text))
					helper.WriteElementString("客户访问ID", uteEventID.Text);
				helper.ElementFinish();
				helper.Finish();
				string xml = helper.GetXml();
				// An empty task ID means the form was opened for a new request, so it inserts.
				// Otherwise it updates the record with that ID.
				if (infoTaskID.Text == "")
					SQL.ExecProc2("p_CustomerTask_Insert", "", xml);
				else
					SQL.ExecProc2("p_CustomerTask_Update", infoTaskID.Text, xml);
				// When the form is shown as a dialog, this closes it and reports success to the
				// caller.
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				Base.ShowError(ex.Message);
			}
		}

		/// <summary>
		/// Records acceptance: the description, accept time and planned completion time go to
		/// p_CustomerTask_Accept under the current task ID. Unlike Complete, it checks no field
		/// before sending.
		/// </summary>
		private void btnAccept_Click(object sender, EventArgs e)
		{
			try
			{
				xmlHelper helper = new xmlHelper();
				helper.Start();
				helper.ElementStart("客户需求跟踪");
				helper.WriteElementString("受理描述", infoAcceptDescription);
				helper.WriteElementString("受理时间", infoAcceptDT);
				helper.WriteElementString("计划完成时间", infoPlanCompleteDT);
				helper.ElementFinish();
				helper.Finish();
				string xml = helper.GetXml();
				// The ID text is passed unparsed. For an unsaved record it would be empty, and
				// status -1 disables this button.
				SQL.ExecProc2("p_CustomerTask_Accept", infoTaskID.Text, xml);
				Base.ShowInfo("操作完成!");
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				Base.ShowError(ex.Message);
			}
		}

		/// <summary>
		/// Requires a completion description, then sends it with the completion time to
		/// p_CustomerTask_Complete. On success it shows a notice and closes the dialog with OK.
		/// </summary>
		private void btnComplete_Click(object sender, EventArgs e)
		{
			try
			{
				if (infoCompleteDescription.Text.Trim() == "")
					throw new Exception("请输入完成描述!");
				xmlHelper helper = new xmlHelper();
				helper.Start();
				helper.ElementStart("客户需求跟踪");
				helper.WriteElementString("完成描述", infoCompleteDescription);
				helper.WriteElementString("完成时间", infoCompleteDT);
				helper.ElementFinish();
				helper.Finish();
				string xml = helper.GetXml();
				SQL.ExecProc2("p_CustomerTask_Complete", infoTaskID.Text, xml);
				Base.ShowInfo("操作完成!");
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				Base.ShowError(ex.Message);
			}
		}

		/// <summary>
		/// Shared by both audit buttons. The pass and fail paths differ only in the status ID
		/// written into the XML.
		/// </summary>
		private void CustomerTaskAudit(int StatusID)
		{
			try
			{
				// This throws when the user lacks the permission, so nothing is sent and the error
				// is shown.
				App.HasPermissionWithException("Pisces.CustomerEvent.Audit");
				xmlHelper helper = new xmlHelper();
				helper.Start();
				helper.ElementStart("客户需求跟踪");
				helper.WriteElementString("审核意见", infoAuditComment);
				// 6 means the audit passed and 7 means it did not, matching the two audit buttons.
				helper.WriteElementString("跟踪状态ID", StatusID, false);
				helper.ElementFinish();
				helper.Finish();
				string xml = helper.GetXml();
				SQL.ExecProc2("p_CustomerTask_Audit", infoTaskID.Text, xml);
				Base.ShowInfo("操作完成!");
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				Base.ShowError(ex.Message);
			}
		}

		/// <summary>
		/// Cancellation goes through App.DocExecProc, passing the task ID and p_CustomerTask_Cancel
		/// with no XML body.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// When this returns false, the form stays open and the status is unchanged.
			if (!App.DocExecProc(infoTaskID.Text, "", "p_CustomerTask_Cancel", ""))
				return;
			Base.ShowInfo("操作完成!");
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Opens the linked visit in frmEditEvent, passing 3 as its first argument, and waits for
		/// it to close. The using block then disposes the dialog.
		/// </summary>
		private void uteEventID_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			// With no linked event, the button does nothing. The ID must parse as an int.
			if (string.IsNullOrEmpty(uteEventID.Text))
				return;
			using (frmEditEvent frmEditEvent = new frmEditEvent(3, int.Parse(uteEventID.Text)))
				frmEditEvent.ShowDialog();
		}

		/// <summary>
		/// Adds one sub-task row with a direct INSERT instead of a stored procedure, then queries
		/// the grid's table again so the new row appears.
		/// </summary>
		private void btnNewTaskDetail_Click(object sender, EventArgs e)
		{
			try
			{
				using (Pisces.Common.frmDateTextDialog frmDateTextDialog = new Pisces.Common.frmDateTextDialog("新建子任务", "完成时间", "子任务描述"))
				{
					frmDateTextDialog.dtDT.FormatString = "yyyy-MM-dd";
					// The dialog's date defaults to yesterday, the same default InitForm gives
					// infoTaskDT.
					frmDateTextDialog.dtDT.Value = DateTime.Today.AddDays(-1.0);
					if (frmDateTextDialog.ShowDialog() != DialogResult.OK)
						return;
					// Only the date part is stored, so the time of day from the dialog is dropped.
					string s = frmDateTextDialog.dtDT.DateTime.ToString("yyyy-MM-dd");
					string remark = frmDateTextDialog.Remark;
					// Single quotes are doubled because the remark is placed inside a quoted SQL
					// literal.
					if (remark != null)
						remark = remark.Replace("'", "''");
					// The task ID is parsed to an int before formatting, so that part of the
					// statement is always numeric. The date was already formatted as yyyy-MM-dd.
					SQL.ExecDDL(string.Format("INSERT INTO CustomerTaskDetail(td_CustomerTaskID,td_TaskDetail,td_TaskDetailDT) VALUES({0},'{1}','{2}')", int.Parse(infoTaskID.Text), remark, s));
					QueryCustomerTaskDetail();
				}
			}
			catch (Exception ex)
			{
				// Errors here, including a non-numeric task ID, are reported with ShowInfo rather
				// than ShowError.
				Base.ShowInfo(ex.Message);
			}
		}
    /// <summary>
    /// Both audit buttons go through CustomerTaskAudit, and only the status argument differs
    /// between them.
    /// </summary>
    private void btnAuditPass_Click(object sender, EventArgs e)
		{
			CustomerTaskAudit(6);
		}

    private void btnAuditNotPass_Click(object sender, EventArgs e)
    {
      CustomerTaskAudit(7);
    }

		/// <summary>
		/// Disables the buttons that do not apply to the given status. -1 is a record that has not
		/// been saved yet, and only OK stays usable. Any status not listed here, such as 4, leaves
		/// every button enabled.
		/// </summary>
		private void SetControlByStatusID(int StatusID)
		{
			switch (StatusID)
			{
				case -1:
					btnCancel.Enabled = false;
					btnAccept.Enabled = false;
					btnNewTaskDetail.Enabled = false;
					btnComplete.Enabled = false;
					btnAuditPass.Enabled = false;
			    btnAuditNotPass.Enabled = false;
					break;
				// Status 1 leaves OK, Cancel and Accept enabled. Sub-tasks, completion and audit
				// are off.
				case 1:
					btnNewTaskDetail.Enabled = false;
					btnComplete.Enabled = false;
			    btnAuditNotPass.Enabled = false;
					btnAuditPass.Enabled = false;
					break;
				// Status 2 leaves only New Sub-task and Complete enabled.
				case 2:
					btnOK.Enabled = false;
					btnCancel.Enabled = false;
					btnAccept.Enabled = false;
			    btnAuditNotPass.Enabled = false;
			    btnAuditPass.Enabled = false;
					break;
				// Status 3 leaves only the two audit buttons enabled.
				case 3:
					btnOK.Enabled = false;
					btnCancel.Enabled = false;
					btnAccept.Enabled = false;
					btnNewTaskDetail.Enabled = false;
					btnComplete.Enabled = false;
					break;
				// Status 5 disables all seven buttons.
				case 5:
					btnOK.Enabled = false;
					btnCancel.Enabled = false;
					btnAccept.Enabled = false;
					btnNewTaskDetail.Enabled = false;
					btnComplete.Enabled = false;
			    btnAuditPass.Enabled = false;
			    btnAuditNotPass.Enabled = false;
					break;
				// Status 6 also disables all seven buttons, the same as status 5.
				case 6:
					btnOK.Enabled = false;
					btnCancel.Enabled = false;
					btnAccept.Enabled = false;
					btnNewTaskDetail.Enabled = false;
					btnComplete.Enabled = false;
					btnAuditPass.Enabled = false;
			    btnAuditNotPass.Enabled = false;
					break;
			  // Status 7 re-opens New Sub-task and Complete, so a record in this state can get
			  // more sub-tasks and be completed again.
			  case 7:
			    btnOK.Enabled = false;
			    btnCancel.Enabled = false;
			    btnAccept.Enabled = false;
			    btnAuditPass.Enabled = false;
			    btnAuditNotPass.Enabled = false;
			    break;
			}
		}

		/// <summary>
		/// Loads the current record's sub-tasks into ds. int.Parse throws if infoTaskID is empty or
		/// not numeric, so this works only for a saved record.
		/// </summary>
		private void QueryCustomerTaskDetail()
		{
			int taskID = int.Parse(infoTaskID.Text);
			// Newest sub-tasks are listed first.
			string sql = string.Format("SELECT * FROM CustomerTaskDetail WHERE td_CustomerTaskID={0} ORDER BY td_TaskDetailDT DESC", taskID);
			SQL.QueryData(ds, "CustomerTaskDetail", sql, true);
		}

		/// <summary>
		/// Disposes the designer's components container when it exists, then lets Form release its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				this.components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the four group boxes, the sub-task grid layout and the DataSet schema. The
		/// CustomerTask columns carry the names that LoadData reads, and the grid shows only
		/// td_TaskDetail and td_TaskDetailDT, with the date shown first.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("选择");
			Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("选择");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CustomerTaskDetail", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("td_TaskDetail");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("td_TaskDetailDT");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			this.gbAccept = new GroupBox();
			this.btnAccept = new Button();
			this.infoAcceptDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.infoPlanCompleteDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.infoAcceptDescription = new TextBox();
			this.lb_ct_UserAcceptDT = new Label();
			this.lb_ct_UserPlanCompleteDT = new Label();
			this.lb_ct_UserAcceptDescription = new Label();
			this.infoAssignUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lb_ct_AssignUserID = new Label();
			this.infoCompleteDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lb_ct_UserCompleteDT = new Label();
			this.lb_ct_UserCompleteDescription = new Label();
			this.lb_ct_CustomerEventID = new Label();
			this.lb_ct_CustomerTaskStatusID = new Label();
			this.infoTaskDescription = new TextBox();
			this.lb_ct_FeedbackDescription = new Label();
			this.lb_ct_FeedbackDT = new Label();
			this.infoTaskID = new TextBox();
			this.lb_ct_CustomerTaskID = new Label();
			this.lb_ct_CustomerTaskCategoryID = new Label();
			this.groupBox1 = new GroupBox();
			this.uteEventID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnCancel = new Button();
			this.infoCreateUser = new TextBox();
			this.label5 = new Label();
			this.infoTaskStatus = new TextBox();
			this.infoTaskDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.infoTaskCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnOK = new Button();
			this.label1 = new Label();
			this.infoAuditComment = new TextBox();
			this.label4 = new Label();
			this.gbAudit = new GroupBox();
			this.udtAuditDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.txtAuditUserName = new TextBox();
			this.label3 = new Label();
			this.label2 = new Label();
			this.btnAuditNotPass = new Button();
			this.btnAuditPass = new Button();
			this.gbComplete = new GroupBox();
			this.btnNewTaskDetail = new Button();
			this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ds = new DataSet();
			this.dataTable1 = new DataTable();
			this.dataColumn1 = new DataColumn();
			this.dataColumn4 = new DataColumn();
			this.dataColumn7 = new DataColumn();
			this.dataColumn10 = new DataColumn();
			this.dataColumn11 = new DataColumn();
			this.dataColumn13 = new DataColumn();
			this.dataColumn14 = new DataColumn();
			this.dataColumn15 = new DataColumn();
			this.dataColumn16 = new DataColumn();
			this.dataColumn17 = new DataColumn();
			this.dataColumn19 = new DataColumn();
			this.dataColumn20 = new DataColumn();
			this.dataColumn21 = new DataColumn();
			this.dataColumn22 = new DataColumn();
			this.dataColumn2 = new DataColumn();
			this.dataColumn3 = new DataColumn();
			this.dataColumn5 = new DataColumn();
			this.dataColumn6 = new DataColumn();
			this.dataColumn8 = new DataColumn();
			this.dataColumn9 = new DataColumn();
			this.dataColumn12 = new DataColumn();
			this.dataColumn18 = new DataColumn();
			this.dataColumn23 = new DataColumn();
			this.dataColumn24 = new DataColumn();
			this.dataTable2 = new DataTable();
			this.dataColumn25 = new DataColumn();
			this.dataColumn26 = new DataColumn();
			this.btnComplete = new Button();
			this.infoCompleteDescription = new TextBox();
			this.gbAccept.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.infoAcceptDT).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.infoPlanCompleteDT).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.infoAssignUser).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.infoCompleteDT).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.uteEventID).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.infoTaskDT).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.infoTaskCategory).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.infoCustomer).BeginInit();
			this.gbAudit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.udtAuditDT).BeginInit();
			this.gbComplete.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ultGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ds).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dataTable1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dataTable2).BeginInit();
			this.SuspendLayout();
			// 
			// gbAccept
			// 
			this.gbAccept.Controls.Add((Control)this.btnAccept);
			this.gbAccept.Controls.Add((Control)this.infoAcceptDT);
			this.gbAccept.Controls.Add((Control)this.infoPlanCompleteDT);
			this.gbAccept.Controls.Add((Control)this.infoAcceptDescription);
			this.gbAccept.Controls.Add((Control)this.lb_ct_UserAcceptDT);
			this.gbAccept.Controls.Add((Control)this.lb_ct_UserPlanCompleteDT);
			this.gbAccept.Controls.Add((Control)this.lb_ct_UserAcceptDescription);
			this.gbAccept.Location = new System.Drawing.Point(7, 244);
			this.gbAccept.Name = "gbAccept";
			this.gbAccept.Size = new System.Drawing.Size(705, 76);
			this.gbAccept.TabIndex = 276;
			this.gbAccept.TabStop = false;
			this.gbAccept.Text = "责任人受理";
			// 
			// btnAccept
			// 
			this.btnAccept.Location = new System.Drawing.Point(596, 42);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(91, 26);
			this.btnAccept.TabIndex = 281;
			this.btnAccept.Text = "受理";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
			// 
			// infoAcceptDT
			// 
			this.infoAcceptDT.FormatProvider = (IFormatProvider)new System.Globalization.CultureInfo("zh-CN");
			this.infoAcceptDT.FormatString = "yyyy-MM-dd HH:mm";
			this.infoAcceptDT.Location = new System.Drawing.Point(100, 20);
			this.infoAcceptDT.MaskInput = "{date} {time}";
			this.infoAcceptDT.Name = "infoAcceptDT";
			this.infoAcceptDT.ReadOnly = true;
			this.infoAcceptDT.Size = new System.Drawing.Size(181, 22);
			this.infoAcceptDT.TabIndex = 280;
			this.infoAcceptDT.Value = (object)null;
			// 
			// infoPlanCompleteDT
			// 
			this.infoPlanCompleteDT.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.infoPlanCompleteDT.FormatProvider = (IFormatProvider)new System.Globalization.CultureInfo("zh-CN");
			this.infoPlanCompleteDT.FormatString = "yyyy-MM-dd HH:mm";
			this.infoPlanCompleteDT.Location = new System.Drawing.Point(398, 18);
			this.infoPlanCompleteDT.MaskInput = "yyyy-MM-dd hh:mm";
			this.infoPlanCompleteDT.Name = "infoPlanCompleteDT";
			this.infoPlanCompleteDT.Size = new System.Drawing.Size(180, 22);
			this.infoPlanCompleteDT.TabIndex = 279;
			this.infoPlanCompleteDT.Value = (object)null;
			// 
			// infoAcceptDescription
			// 
			this.infoAcceptDescription.Location = new System.Drawing.Point(100, 48);
			this.infoAcceptDescription.Multiline = true;
			this.infoAcceptDescription.Name = "infoAcceptDescription";
			this.infoAcceptDescription.Size = new System.Drawing.Size(478, 20);
			this.infoAcceptDescription.TabIndex = 241;
			// 
			// lb_ct_UserAcceptDT
			// 
			this.lb_ct_UserAcceptDT.Location = new System.Drawing.Point(9, 18);
			this.lb_ct_UserAcceptDT.Name = "lb_ct_UserAcceptDT";
			this.lb_ct_UserAcceptDT.Size = new System.Drawing.Size(85, 25);
			this.lb_ct_UserAcceptDT.TabIndex = 233;
			this.lb_ct_UserAcceptDT.Text = "受理时间";
			this.lb_ct_UserAcceptDT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lb_ct_UserPlanCompleteDT
			// 
			this.lb_ct_UserPlanCompleteDT.Location = new System.Drawing.Point(295, 15);
			this.lb_ct_UserPlanCompleteDT.Name = "lb_ct_UserPlanCompleteDT";
			this.lb_ct_UserPlanCompleteDT.Size = new System.Drawing.Size(97, 25);
			this.lb_ct_UserPlanCompleteDT.TabIndex = 232;
			this.lb_ct_UserPlanCompleteDT.Text = "计划完成时间";
			this.lb_ct_UserPlanCompleteDT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lb_ct_UserAcceptDescription
			// 
			this.lb_ct_UserAcceptDescription.Location = new System.Drawing.Point(3, 47);
			this.lb_ct_UserAcceptDescription.Name = "lb_ct_UserAcceptDescription";
			this.lb_ct_UserAcceptDescription.Size = new System.Drawing.Size(91, 21);
			this.lb_ct_UserAcceptDescription.TabIndex = 231;
			this.lb_ct_UserAcceptDescription.Text = "受理描述";
			this.lb_ct_UserAcceptDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoAssignUser
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			this.infoAssignUser.Appearance = appearance1;
			this.infoAssignUser.BackColor = System.Drawing.Color.White;
			editorButton1.Key = "选择";
			editorButton1.Text = "选择";
			this.infoAssignUser.ButtonsRight.Add((Infragistics.Win.UltraWinEditors.EditorButtonBase)editorButton1);
			this.infoAssignUser.Location = new System.Drawing.Point(100, 201);
			this.infoAssignUser.Name = "infoAssignUser";
			this.infoAssignUser.ReadOnly = true;
			this.infoAssignUser.Size = new System.Drawing.Size(181, 22);
			this.infoAssignUser.TabIndex = 277;
			// 
			// lb_ct_AssignUserID
			// 
			this.lb_ct_AssignUserID.ForeColor = System.Drawing.Color.Maroon;
			this.lb_ct_AssignUserID.Location = new System.Drawing.Point(20, 203);
			this.lb_ct_AssignUserID.Name = "lb_ct_AssignUserID";
			this.lb_ct_AssignUserID.Size = new System.Drawing.Size(77, 14);
			this.lb_ct_AssignUserID.TabIndex = 230;
			this.lb_ct_AssignUserID.Text = "责任人";
			this.lb_ct_AssignUserID.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoCompleteDT
			// 
			this.infoCompleteDT.FormatProvider = (IFormatProvider)new System.Globalization.CultureInfo("zh-CN");
			this.infoCompleteDT.FormatString = "yyyy-MM-dd HH:mm";
			this.infoCompleteDT.Location = new System.Drawing.Point(100, 172);
			this.infoCompleteDT.MaskInput = "{date} {time}";
			this.infoCompleteDT.Name = "infoCompleteDT";
			this.infoCompleteDT.ReadOnly = true;
			this.infoCompleteDT.Size = new System.Drawing.Size(170, 22);
			this.infoCompleteDT.TabIndex = 281;
			this.infoCompleteDT.Value = (object)null;
			// 
			// lb_ct_UserCompleteDT
			// 
			this.lb_ct_UserCompleteDT.Location = new System.Drawing.Point(14, 172);
			this.lb_ct_UserCompleteDT.Name = "lb_ct_UserCompleteDT";
			this.lb_ct_UserCompleteDT.Size = new System.Drawing.Size(80, 19);
			this.lb_ct_UserCompleteDT.TabIndex = 234;
			this.lb_ct_UserCompleteDT.Text = "完成时间";
			this.lb_ct_UserCompleteDT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lb_ct_UserCompleteDescription
			// 
			this.lb_ct_UserCompleteDescription.Location = new System.Drawing.Point(246, 169);
			this.lb_ct_UserCompleteDescription.Name = "lb_ct_UserCompleteDescription";
			this.lb_ct_UserCompleteDescription.Size = new System.Drawing.Size(77, 25);
			this.lb_ct_UserCompleteDescription.TabIndex = 235;
			this.lb_ct_UserCompleteDescription.Text = "完成描述";
			this.lb_ct_UserCompleteDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lb_ct_CustomerEventID
			// 
			this.lb_ct_CustomerEventID.Location = new System.Drawing.Point(398, 23);
			this.lb_ct_CustomerEventID.Name = "lb_ct_CustomerEventID";
			this.lb_ct_CustomerEventID.Size = new System.Drawing.Size(66, 20);
			this.lb_ct_CustomerEventID.TabIndex = 216;
			this.lb_ct_CustomerEventID.Text = "客户访问ID";
			// 
			// lb_ct_CustomerTaskStatusID
			// 
			this.lb_ct_CustomerTaskStatusID.ForeColor = System.Drawing.Color.Maroon;
			this.lb_ct_CustomerTaskStatusID.Location = new System.Drawing.Point(190, 25);
			this.lb_ct_CustomerTaskStatusID.Name = "lb_ct_CustomerTaskStatusID";
			this.lb_ct_CustomerTaskStatusID.Size = new System.Drawing.Size(80, 14);
			this.lb_ct_CustomerTaskStatusID.TabIndex = 227;
			this.lb_ct_CustomerTaskStatusID.Text = "跟踪状态";
			this.lb_ct_CustomerTaskStatusID.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoTaskDescription
			// 
			this.infoTaskDescription.Location = new System.Drawing.Point(100, 104);
			this.infoTaskDescription.Multiline = true;
			this.infoTaskDescription.Name = "infoTaskDescription";
			this.infoTaskDescription.Size = new System.Drawing.Size(478, 91);
			this.infoTaskDescription.TabIndex = 238;
			// 
			// lb_ct_FeedbackDescription
			// 
			this.lb_ct_FeedbackDescription.ForeColor = System.Drawing.Color.Maroon;
			this.lb_ct_FeedbackDescription.Location = new System.Drawing.Point(17, 107);
			this.lb_ct_FeedbackDescription.Name = "lb_ct_FeedbackDescription";
			this.lb_ct_FeedbackDescription.Size = new System.Drawing.Size(77, 14);
			this.lb_ct_FeedbackDescription.TabIndex = 228;
			this.lb_ct_FeedbackDescription.Text = "需求描述";
			this.lb_ct_FeedbackDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lb_ct_FeedbackDT
			// 
			this.lb_ct_FeedbackDT.ForeColor = System.Drawing.Color.Maroon;
			this.lb_ct_FeedbackDT.Location = new System.Drawing.Point(298, 81);
			this.lb_ct_FeedbackDT.Name = "lb_ct_FeedbackDT";
			this.lb_ct_FeedbackDT.Size = new System.Drawing.Size(93, 14);
			this.lb_ct_FeedbackDT.TabIndex = 229;
			this.lb_ct_FeedbackDT.Text = "需求发生时间";
			this.lb_ct_FeedbackDT.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoTaskID
			// 
			this.infoTaskID.Location = new System.Drawing.Point(100, 22);
			this.infoTaskID.Name = "infoTaskID";
			this.infoTaskID.ReadOnly = true;
			this.infoTaskID.Size = new System.Drawing.Size(84, 21);
			this.infoTaskID.TabIndex = 222;
			// 
			// lb_ct_CustomerTaskID
			// 
			this.lb_ct_CustomerTaskID.Location = new System.Drawing.Point(20, 25);
			this.lb_ct_CustomerTaskID.Name = "lb_ct_CustomerTaskID";
			this.lb_ct_CustomerTaskID.Size = new System.Drawing.Size(77, 15);
			this.lb_ct_CustomerTaskID.TabIndex = 213;
			this.lb_ct_CustomerTaskID.Text = "客户需求ID";
			this.lb_ct_CustomerTaskID.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lb_ct_CustomerTaskCategoryID
			// 
			this.lb_ct_CustomerTaskCategoryID.ForeColor = System.Drawing.Color.Maroon;
			this.lb_ct_CustomerTaskCategoryID.Location = new System.Drawing.Point(17, 81);
			this.lb_ct_CustomerTaskCategoryID.Name = "lb_ct_CustomerTaskCategoryID";
			this.lb_ct_CustomerTaskCategoryID.Size = new System.Drawing.Size(77, 14);
			this.lb_ct_CustomerTaskCategoryID.TabIndex = 217;
			this.lb_ct_CustomerTaskCategoryID.Text = "需求分类";
			this.lb_ct_CustomerTaskCategoryID.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add((Control)this.uteEventID);
			this.groupBox1.Controls.Add((Control)this.btnCancel);
			this.groupBox1.Controls.Add((Control)this.infoCreateUser);
			this.groupBox1.Controls.Add((Control)this.label5);
			this.groupBox1.Controls.Add((Control)this.infoTaskStatus);
			this.groupBox1.Controls.Add((Control)this.infoTaskDT);
			this.groupBox1.Controls.Add((Control)this.infoAssignUser);
			this.groupBox1.Controls.Add((Control)this.infoTaskCategory);
			this.groupBox1.Controls.Add((Control)this.lb_ct_CustomerEventID);
			this.groupBox1.Controls.Add((Control)this.infoCustomer);
			this.groupBox1.Controls.Add((Control)this.btnOK);
			this.groupBox1.Controls.Add((Control)this.label1);
			this.groupBox1.Controls.Add((Control)this.lb_ct_CustomerTaskID);
			this.groupBox1.Controls.Add((Control)this.lb_ct_AssignUserID);
			this.groupBox1.Controls.Add((Control)this.lb_ct_CustomerTaskCategoryID);
			this.groupBox1.Controls.Add((Control)this.infoTaskDescription);
			this.groupBox1.Controls.Add((Control)this.lb_ct_CustomerTaskStatusID);
			this.groupBox1.Controls.Add((Control)this.lb_ct_FeedbackDescription);
			this.groupBox1.Controls.Add((Control)this.lb_ct_FeedbackDT);
			this.groupBox1.Controls.Add((Control)this.infoTaskID);
			this.groupBox1.Location = new System.Drawing.Point(7, 2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(705, 235);
			this.groupBox1.TabIndex = 275;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "客户需求内容";
			// 
			// uteEventID
			// 
			editorButton2.Text = "...";
			this.uteEventID.ButtonsRight.Add((Infragistics.Win.UltraWinEditors.EditorButtonBase)editorButton2);
			this.uteEventID.Location = new System.Drawing.Point(466, 20);
			this.uteEventID.Name = "uteEventID";
			this.uteEventID.ReadOnly = true;
			this.uteEventID.Size = new System.Drawing.Size(112, 22);
			this.uteEventID.TabIndex = 290;
			this.uteEventID.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteEventID_EditorButtonClick);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(596, 196);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(91, 26);
			this.btnCancel.TabIndex = 289;
			this.btnCancel.Text = "中止";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// infoCreateUser
			// 
			this.infoCreateUser.Location = new System.Drawing.Point(397, 200);
			this.infoCreateUser.Name = "infoCreateUser";
			this.infoCreateUser.ReadOnly = true;
			this.infoCreateUser.Size = new System.Drawing.Size(181, 21);
			this.infoCreateUser.TabIndex = 288;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(326, 204);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(66, 14);
			this.label5.TabIndex = 287;
			this.label5.Text = "更新人";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoTaskStatus
			// 
			this.infoTaskStatus.Location = new System.Drawing.Point(276, 22);
			this.infoTaskStatus.Name = "infoTaskStatus";
			this.infoTaskStatus.ReadOnly = true;
			this.infoTaskStatus.Size = new System.Drawing.Size(116, 21);
			this.infoTaskStatus.TabIndex = 286;
			// 
			// infoTaskDT
			// 
			this.infoTaskDT.FormatProvider = (IFormatProvider)new System.Globalization.CultureInfo("zh-CN");
			this.infoTaskDT.FormatString = "yyyy-MM-dd HH:mm";
			this.infoTaskDT.Location = new System.Drawing.Point(397, 77);
			this.infoTaskDT.MaskInput = "";
			this.infoTaskDT.MaxDate = new DateTime(2050, 12, 31, 0, 0, 0, 0);
			this.infoTaskDT.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.infoTaskDT.Name = "infoTaskDT";
			this.infoTaskDT.Size = new System.Drawing.Size(181, 22);
			this.infoTaskDT.TabIndex = 285;
			this.infoTaskDT.Value = (object)null;
			// 
			// infoTaskCategory
			// 
			this.infoTaskCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.infoTaskCategory.Location = new System.Drawing.Point(100, 77);
			this.infoTaskCategory.Name = "infoTaskCategory";
			this.infoTaskCategory.Size = new System.Drawing.Size(181, 22);
			this.infoTaskCategory.TabIndex = 282;
			// 
			// infoCustomer
			// 
			appearance2.BackColor = System.Drawing.Color.White;
			this.infoCustomer.Appearance = appearance2;
			this.infoCustomer.BackColor = System.Drawing.Color.White;
			editorButton3.Key = "选择";
			editorButton3.Text = "选择";
			this.infoCustomer.ButtonsRight.Add((Infragistics.Win.UltraWinEditors.EditorButtonBase)editorButton3);
			this.infoCustomer.Location = new System.Drawing.Point(100, 49);
			this.infoCustomer.Name = "infoCustomer";
			this.infoCustomer.ReadOnly = true;
			this.infoCustomer.Size = new System.Drawing.Size(478, 22);
			this.infoCustomer.TabIndex = 228;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(596, 166);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(91, 26);
			this.btnOK.TabIndex = 273;
			this.btnOK.Text = "确认";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Maroon;
			this.label1.Location = new System.Drawing.Point(17, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 14);
			this.label1.TabIndex = 227;
			this.label1.Text = "客户名称";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoAuditComment
			// 
			this.infoAuditComment.Location = new System.Drawing.Point(329, 20);
			this.infoAuditComment.Multiline = true;
			this.infoAuditComment.Name = "infoAuditComment";
			this.infoAuditComment.Size = new System.Drawing.Size(249, 52);
			this.infoAuditComment.TabIndex = 281;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(247, 17);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(76, 25);
			this.label4.TabIndex = 280;
			this.label4.Text = "审核意见";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gbAudit
			// 
			this.gbAudit.Controls.Add((Control)this.udtAuditDT);
			this.gbAudit.Controls.Add((Control)this.txtAuditUserName);
			this.gbAudit.Controls.Add((Control)this.label3);
			this.gbAudit.Controls.Add((Control)this.label2);
			this.gbAudit.Controls.Add((Control)this.btnAuditNotPass);
			this.gbAudit.Controls.Add((Control)this.btnAuditPass);
			this.gbAudit.Controls.Add((Control)this.label4);
			this.gbAudit.Controls.Add((Control)this.infoAuditComment);
			this.gbAudit.Location = new System.Drawing.Point(7, 591);
			this.gbAudit.Name = "gbAudit";
			this.gbAudit.Size = new System.Drawing.Size(705, 82);
			this.gbAudit.TabIndex = 277;
			this.gbAudit.TabStop = false;
			this.gbAudit.Text = "客户需求跟踪审核";
			// 
			// udtAuditDT
			// 
			this.udtAuditDT.FormatProvider = (IFormatProvider)new System.Globalization.CultureInfo("zh-CN");
			this.udtAuditDT.FormatString = "yyyy-MM-dd HH:mm";
			this.udtAuditDT.Location = new System.Drawing.Point(100, 55);
			this.udtAuditDT.MaskInput = "{date} {time}";
			this.udtAuditDT.Name = "udtAuditDT";
			this.udtAuditDT.ReadOnly = true;
			this.udtAuditDT.Size = new System.Drawing.Size(175, 22);
			this.udtAuditDT.TabIndex = 290;
			this.udtAuditDT.Value = (object)null;
			// 
			// txtAuditUserName
			// 
			this.txtAuditUserName.Location = new System.Drawing.Point(100, 23);
			this.txtAuditUserName.Name = "txtAuditUserName";
			this.txtAuditUserName.ReadOnly = true;
			this.txtAuditUserName.Size = new System.Drawing.Size(109, 21);
			this.txtAuditUserName.TabIndex = 289;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(39, 57);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 288;
			this.label3.Text = "审核时间";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(51, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 13);
			this.label2.TabIndex = 287;
			this.label2.Text = "审核人";
			// 
			// btnAuditNotPass
			// 
			this.btnAuditNotPass.Location = new System.Drawing.Point(596, 17);
			this.btnAuditNotPass.Name = "btnAuditNotPass";
			this.btnAuditNotPass.Size = new System.Drawing.Size(91, 26);
			this.btnAuditNotPass.TabIndex = 286;
			this.btnAuditNotPass.Text = "审核不通过";
			this.btnAuditNotPass.UseVisualStyleBackColor = true;
			this.btnAuditNotPass.Click += new EventHandler(this.btnAuditNotPass_Click);
			// 
			// btnAuditPass
			// 
			this.btnAuditPass.Location = new System.Drawing.Point(596, 48);
			this.btnAuditPass.Name = "btnAuditPass";
			this.btnAuditPass.Size = new System.Drawing.Size(91, 26);
			this.btnAuditPass.TabIndex = 285;
			this.btnAuditPass.Text = "审核通过";
			this.btnAuditPass.UseVisualStyleBackColor = true;
			this.btnAuditPass.Click += new EventHandler(this.btnAuditPass_Click);
			// 
			// gbComplete
			// 
			this.gbComplete.Controls.Add((Control)this.btnNewTaskDetail);
			this.gbComplete.Controls.Add((Control)this.ultGrid);
			this.gbComplete.Controls.Add((Control)this.btnComplete);
			this.gbComplete.Controls.Add((Control)this.infoCompleteDT);
			this.gbComplete.Controls.Add((Control)this.infoCompleteDescription);
			this.gbComplete.Controls.Add((Control)this.lb_ct_UserCompleteDescription);
			this.gbComplete.Controls.Add((Control)this.lb_ct_UserCompleteDT);
			this.gbComplete.Location = new System.Drawing.Point(7, 326);
			this.gbComplete.Name = "gbComplete";
			this.gbComplete.Size = new System.Drawing.Size(705, 259);
			this.gbComplete.TabIndex = 278;
			this.gbComplete.TabStop = false;
			this.gbComplete.Text = "处理过程";
			// 
			// btnNewTaskDetail
			// 
			this.btnNewTaskDetail.Location = new System.Drawing.Point(596, 175);
			this.btnNewTaskDetail.Name = "btnNewTaskDetail";
			this.btnNewTaskDetail.Size = new System.Drawing.Size(91, 26);
			this.btnNewTaskDetail.TabIndex = 284;
			this.btnNewTaskDetail.Text = "新建子任务";
			this.btnNewTaskDetail.UseVisualStyleBackColor = true;
			this.btnNewTaskDetail.Click += new EventHandler(this.btnNewTaskDetail_Click);
			// 
			// ultGrid
			// 
			this.ultGrid.DataMember = "CustomerTaskDetail";
			this.ultGrid.DataSource = (object)this.ds;
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultGrid.DisplayLayout.Appearance = appearance3;
			ultraGridBand1.CardSettings.AutoFit = true;
			ultraGridColumn1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn1.Header.Caption = "子任务描述";
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.Width = 524;
			ultraGridColumn2.Format = "yyyy-MM-dd";
			ultraGridColumn2.Header.Caption = "完成时间";
			ultraGridColumn2.Header.VisiblePosition = 0;
			ultraGridColumn2.Width = 143;
			ultraGridBand1.Columns.AddRange(new object[2]
            {
              (object) ultraGridColumn1,
              (object) ultraGridColumn2
            });
			ultraGridBand1.GroupHeadersVisible = false;
			this.ultGrid.DisplayLayout.BandsSerializer.Add((object)ultraGridBand1);
			this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.BorderColor = System.Drawing.SystemColors.Window;
			this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
			this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance6.BackColor2 = System.Drawing.SystemColors.Control;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
			this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
			appearance8.BackColor = System.Drawing.SystemColors.Highlight;
			appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
			this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultGrid.DisplayLayout.Override.CellAppearance = appearance10;
			this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultGrid.DisplayLayout.Override.CellPadding = 0;
			appearance11.BackColor = System.Drawing.SystemColors.Control;
			appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance11.BorderColor = System.Drawing.SystemColors.Window;
			this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
			appearance12.TextHAlignAsString = "Left";
			this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
			this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.Color.Silver;
			this.ultGrid.DisplayLayout.Override.RowAppearance = appearance13;
			this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ultGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
			this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultGrid.Location = new System.Drawing.Point(7, 20);
			this.ultGrid.Name = "ultGrid";
			this.ultGrid.Size = new System.Drawing.Size(692, 146);
			this.ultGrid.TabIndex = 283;
			this.ultGrid.Text = "ultraGrid1";
			// 
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
			this.ds.Tables.AddRange(new DataTable[2]
            {
              this.dataTable1,
              this.dataTable2
            });
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new DataColumn[24]
            {
              this.dataColumn1,
              this.dataColumn4,
              this.dataColumn7,
              this.dataColumn10,
              this.dataColumn11,
              this.dataColumn13,
              this.dataColumn14,
              this.dataColumn15,
              this.dataColumn16,
              this.dataColumn17,
              this.dataColumn19,
              this.dataColumn20,
              this.dataColumn21,
              this.dataColumn22,
              this.dataColumn2,
              this.dataColumn3,
              this.dataColumn5,
              this.dataColumn6,
              this.dataColumn8,
              this.dataColumn9,
              this.dataColumn12,
              this.dataColumn18,
              this.dataColumn23,
              this.dataColumn24
            });
			this.dataTable1.TableName = "CustomerTask";
			// 
			// dataColumn1
			// 
			this.dataColumn1.Caption = "客户名称";
			this.dataColumn1.ColumnName = "客户名称";
			// 
			// dataColumn4
			// 
			this.dataColumn4.Caption = "需求跟踪ID";
			this.dataColumn4.ColumnName = "需求跟踪ID";
			this.dataColumn4.DataType = typeof(int);
			// 
			// dataColumn7
			// 
			this.dataColumn7.Caption = "客户访问ID";
			this.dataColumn7.ColumnName = "客户访问ID";
			this.dataColumn7.DataType = typeof(int);
			// 
			// dataColumn10
			// 
			this.dataColumn10.Caption = "需求描述";
			this.dataColumn10.ColumnName = "需求描述";
			// 
			// dataColumn11
			// 
			this.dataColumn11.Caption = "需求时间";
			this.dataColumn11.ColumnName = "需求时间";
			this.dataColumn11.DataType = typeof(DateTime);
			// 
			// dataColumn13
			// 
			this.dataColumn13.Caption = "责任人受理描述";
			this.dataColumn13.ColumnName = "责任人受理描述";
			// 
			// dataColumn14
			// 
			this.dataColumn14.Caption = "责任人计划完成时间";
			this.dataColumn14.ColumnName = "责任人计划完成时间";
			this.dataColumn14.DataType = typeof(DateTime);
			// 
			// dataColumn15
			// 
			this.dataColumn15.Caption = "责任人受理时间";
			this.dataColumn15.ColumnName = "责任人受理时间";
			this.dataColumn15.DataType = typeof(DateTime);
			// 
			// dataColumn16
			// 
			this.dataColumn16.Caption = "责任人完成时间";
			this.dataColumn16.ColumnName = "责任人完成时间";
			this.dataColumn16.DataType = typeof(DateTime);
			// 
			// dataColumn17
			// 
			this.dataColumn17.Caption = "责任人完成描述";
			this.dataColumn17.ColumnName = "责任人完成描述";
			// 
			// dataColumn19
			// 
			this.dataColumn19.Caption = "更新时间";
			this.dataColumn19.ColumnName = "更新时间";
			this.dataColumn19.DataType = typeof(DateTime);
			// 
			// dataColumn20
			// 
			this.dataColumn20.Caption = "附言";
			this.dataColumn20.ColumnName = "附言";
			this.dataColumn20.DataType = typeof(int);
			// 
			// dataColumn21
			// 
			this.dataColumn21.Caption = "跟踪状态";
			this.dataColumn21.ColumnName = "跟踪状态";
			// 
			// dataColumn22
			// 
			this.dataColumn22.Caption = "需求分类";
			this.dataColumn22.ColumnName = "需求分类";
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "更新人";
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "责任人";
			// 
			// dataColumn5
			// 
			this.dataColumn5.ColumnName = "客户ID";
			this.dataColumn5.DataType = typeof(int);
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "需求分类ID";
			this.dataColumn6.DataType = typeof(int);
			// 
			// dataColumn8
			// 
			this.dataColumn8.ColumnName = "跟踪状态ID";
			this.dataColumn8.DataType = typeof(int);
			// 
			// dataColumn9
			// 
			this.dataColumn9.ColumnName = "责任人ID";
			this.dataColumn9.DataType = typeof(int);
			// 
			// dataColumn12
			// 
			this.dataColumn12.ColumnName = "审核人";
			// 
			// dataColumn18
			// 
			this.dataColumn18.ColumnName = "审核意见";
			// 
			// dataColumn23
			// 
			this.dataColumn23.ColumnName = "审核时间";
			this.dataColumn23.DataType = typeof(DateTime);
			// 
			// dataColumn24
			// 
			this.dataColumn24.ColumnName = "审核人ID";
			this.dataColumn24.DataType = typeof(int);
			// 
			// dataTable2
			// 
			this.dataTable2.Columns.AddRange(new DataColumn[2]
            {
              this.dataColumn25,
              this.dataColumn26
            });
			this.dataTable2.TableName = "CustomerTaskDetail";
			// 
			// dataColumn25
			// 
			this.dataColumn25.ColumnName = "td_TaskDetail";
			// 
			// dataColumn26
			// 
			this.dataColumn26.ColumnName = "td_TaskDetailDT";
			this.dataColumn26.DataType = typeof(DateTime);
			// 
			// btnComplete
			// 
			this.btnComplete.Location = new System.Drawing.Point(596, 226);
			this.btnComplete.Name = "btnComplete";
			this.btnComplete.Size = new System.Drawing.Size(91, 26);
			this.btnComplete.TabIndex = 282;
			this.btnComplete.Text = "确认处理完毕";
			this.btnComplete.UseVisualStyleBackColor = true;
			this.btnComplete.Click += new EventHandler(this.btnComplete_Click);
			// 
			// infoCompleteDescription
			// 
			this.infoCompleteDescription.Location = new System.Drawing.Point(329, 173);
			this.infoCompleteDescription.Multiline = true;
			this.infoCompleteDescription.Name = "infoCompleteDescription";
			this.infoCompleteDescription.Size = new System.Drawing.Size(249, 79);
			this.infoCompleteDescription.TabIndex = 245;
			// 
			// frmEditTask
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(718, 675);
			this.Controls.Add((Control)this.gbComplete);
			this.Controls.Add((Control)this.gbAudit);
			this.Controls.Add((Control)this.gbAccept);
			this.Controls.Add((Control)this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditTask";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "客户需求跟踪";
			this.gbAccept.ResumeLayout(false);
			this.gbAccept.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.infoAcceptDT).EndInit();
			((System.ComponentModel.ISupportInitialize)this.infoPlanCompleteDT).EndInit();
			((System.ComponentModel.ISupportInitialize)this.infoAssignUser).EndInit();
			((System.ComponentModel.ISupportInitialize)this.infoCompleteDT).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.uteEventID).EndInit();
			((System.ComponentModel.ISupportInitialize)this.infoTaskDT).EndInit();
			((System.ComponentModel.ISupportInitialize)this.infoTaskCategory).EndInit();
			((System.ComponentModel.ISupportInitialize)this.infoCustomer).EndInit();
			this.gbAudit.ResumeLayout(false);
			this.gbAudit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.udtAuditDT).EndInit();
			this.gbComplete.ResumeLayout(false);
			this.gbComplete.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.ultGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ds).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dataTable1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dataTable2).EndInit();
			this.ResumeLayout(false);
		}
	}
}
