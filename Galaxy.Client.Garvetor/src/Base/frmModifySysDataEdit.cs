/*
 * Shows a request to modify system data. With no ID it collects a new request and saves it through
 * an insert procedure. With an ID it loads the record from a view, and the user can then save an
 * assessment comment or record one of three audit decisions through an update procedure. ShowForm
 * must run first: it sets the ID, prepares the customer editor, adds the save button and loads
 * data. The ID text box selects between the two modes and keys every update call.
 */
using System;
using System.Data;
using Galaxy.Client.Smart;
using System.Data.SqlClient;

namespace Galaxy.Client.Garvetor.Base
{
    public partial class frmModifySysDataEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        public frmModifySysDataEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// At least one argument is needed, because args[0] is read unconditionally. A blank first
        /// argument leaves the form in new-request mode.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowForm(params  string[] args)
        {
            if (!string.IsNullOrWhiteSpace(args[0]))
                infoMDID.Text = args[0];
            InitForm();
            InitEvent();
            // LoadData has already shown its error, so on failure Cancel is returned without
            // displaying the dialog.
            if (!LoadData()) return System.Windows.Forms.DialogResult.Cancel;
            return this.ShowDialog();
        }

        private void InitForm()
        {
            ultTextEditorHelper.GXToCustomer(this.infoCustomer, true, false);
        }

        private void InitEvent()
        {
            // Only a new request gets a save button. An existing record can change only through
            // the comment and audit buttons.
            if (string.IsNullOrWhiteSpace(infoMDID.Text))
                AddButton("保存", () => { SaveData(); });
        }

        private bool LoadData()
        {
            try
            {
                DataTable d = null;
                if (!string.IsNullOrWhiteSpace(infoMDID.Text))
                {
                    long mdid;
                    // A non-numeric ID is reported the same way as a missing record, and the
                    // parsed long, not the raw text, goes into the query.
                    if (!long.TryParse(infoMDID.Text.Trim(), out mdid)) throw new Exception("当前记录已经删除!");
                    d = SQL.GetDataTable(string.Format("SELECT * FROM dbo.v_ModifySysData WHERE [申请修改ID]={0}", mdid));
                    
                    if (d == null) throw new Exception("当前记录已经删除!");
                    if (d.Rows.Count == 0) throw new Exception("当前记录已经删除!");

                    // The module combo is DropDownList style, so the stored module is added as its
                    // only item before it is selected. Selecting it runs the ValueChanged handler,
                    // which refills the company list, and only then is the company value assigned.
                    infoUserCompanyModule.Items.Add(d.Rows[0]["用户公司模块"], d.Rows[0]["用户公司模块"].ToString());
                    infoUserCompanyModule.Value = d.Rows[0]["用户公司模块"];
                    infoCompany.Value = d.Rows[0]["所属公司ID"];
                    infoCustomer.Value = d.Rows[0]["客户名称"];
                    infoCustomer.Tag = d.Rows[0]["客户ID"];
                    infoDescription.Value = d.Rows[0]["申请修改内容"];

                    // The audit buttons stay usable only once an assessment exists. Each level's
                    // pair is disabled once that level has an auditor ID; without an assessment
                    // the whole audit group is disabled.
                    if (d.Rows[0]["评估人ID"] != DBNull.Value)
                    {
                        infoCommentUser.Value = d.Rows[0]["评估人"];
                        // If the stored date fails to parse, the catch below reports it and the
                        // dialog is not shown.
                        infoCommentDT.Value = DateTime.Parse(d.Rows[0]["评估日期"].ToString()).ToShortDateString();
                        infoComment.Value = d.Rows[0]["评估意见"];
                        btnComment.Enabled = false;

                        if (d.Rows[0]["审核1ID"] != DBNull.Value)
                        {
                            btn1Yes.Enabled = false; btn1No.Enabled = false;
                        }
                        if (d.Rows[0]["审核2ID"] != DBNull.Value)
                        {
                            btn2Yes.Enabled = false; btn2No.Enabled = false;
                        }
                        if (d.Rows[0]["审核3ID"] != DBNull.Value)
                        {
                            btn3Yes.Enabled = false; btn3No.Enabled = false;
                        }

                    }
                    else
                    {
                        gpbAudit.Enabled = false;
                    }

                    statusBar.Visible = true;
                    infoStatus1.Text = string.Format("申请: {0} {1}", d.Rows[0]["申请人"], d.Rows[0]["申请日期"]);
                    infoStatus2.Text = string.Format("修改: {0} {1}", d.Rows[0]["修改人"], d.Rows[0]["修改日期"]);


                }
                else
                {
                    // In new mode the module choices are the distinct categories the current user
                    // has in UserCompany. Comment and audit stay disabled until the record exists.
                    ultComboEditorHelper.GXFromSql(infoUserCompanyModule, "SELECT  DISTINCT uc_Category FROM dbo.UserCompany WHERE uc_UserID=" + App.GetUserID(), "uc_Category", "uc_Category", false);
                    gpbComment.Enabled = false;
                    gpbAudit.Enabled = false;
                }
                d = null;
                return true;
            }
            catch (Exception e)
            {
                Galaxy.Client.Smart.Base.ShowError(e);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                // Checks run in this order, and only the first failure is shown. Nothing is saved
                // and the dialog stays open.
                if (string.IsNullOrWhiteSpace(infoDescription.Text)) throw new Exception("申请修改内容不能为空!");
                if (string.IsNullOrWhiteSpace(infoCustomer.Text)) throw new Exception("客户不能为空!");
                if (infoCompany.Value == null) throw new Exception("所属公司不能为空!");
                if (infoUserCompanyModule.Value == null) throw new Exception("所属模块不能为空!");

                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.WriteElementString("所属公司ID", infoCompany.Value, false);
                // The customer ID comes from the editor's Tag. A null Tag makes ToString throw,
                // which is reported like the checks above.
                xml.WriteElementString("客户ID", infoCustomer.Tag.ToString());
                xml.WriteElementString("所属模块", infoUserCompanyModule.Value, false);
                xml.WriteElementString("申请修改内容", infoDescription.Text);
                xml.Finish();
                string xmlText = xml.GetXml();
                SQL.ExecProc2("dbo.p_ModifySysData_Insert", "", xmlText, ref outID);
                // Setting DialogResult on a modal dialog closes it and returns OK from ShowForm.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception e)
            {
                Galaxy.Client.Smart.Base.ShowError(e.Message);
            }
        }

        private void infoUserCompanyModule_ValueChanged(object sender, EventArgs e)
        {
            // The company choices depend on the selected module's text.
            ultComboEditorHelper.GXToCompany(infoCompany, infoUserCompanyModule.Text, false, true);
        }

        private void btnComment_Click(object sender, EventArgs e)
        {
            try
            {
                App.HasPermissionWithException("Garvetor.Base.修改系统数据.评估意见");
                if (string.IsNullOrWhiteSpace(infoComment.Text)) throw new Exception("请填写评估意见!");
                // Action 1 marks an assessment; the audit buttons send 2 to 4 through the same
                // procedure.
                DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("dbo.p_ModifySysData_Update", new string[] { "@id", "@action", "@content" }, new string[] { infoMDID.Text, "1", infoComment.Text });
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex);
            }
        }

        /// <summary>
        /// Action 2, 3 or 4 selects audit level 1, 2 or 3, and content carries the agree or
        /// disagree wording. A failed permission check throws before any update and is shown as an
        /// error.
        /// </summary>
        private void Audit(int action, string content)
        {
            try
            {
                App.HasPermissionWithException("Garvetor.Base.修改系统数据.审核");

                DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("dbo.p_ModifySysData_Update", new string[] { "@id", "@action", "@content" }, new string[] { infoMDID.Text, action.ToString(), content });
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex);
            }
        }

        private void btn1Yes_Click(object sender, EventArgs e)
        {
            Audit(2, "同意");
        }

        private void btn1No_Click(object sender, EventArgs e)
        {
            Audit(2, "不同意");
        }

        private void btn2Yes_Click(object sender, EventArgs e)
        {
            Audit(3, "同意");
        }

        private void btn2No_Click(object sender, EventArgs e)
        {
            Audit(3, "不同意");
        }

        private void btn3Yes_Click(object sender, EventArgs e)
        {
            Audit(4, "同意");
        }

        private void btn3No_Click(object sender, EventArgs e)
        {
            Audit(4, "不同意");
        }
    }
}
