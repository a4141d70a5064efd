/*
 * A form for adding contacts to a contact role. The user picks a role in the combo box, then picks
 * contacts in a frmSelectContact dialog, and the contacts are added to that role through a stored
 * procedure. A button click runs AddContactN, which sends all selected IDs in one call. AddContact
 * makes one call per contact and reports each success or failure.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.frmSelect;

namespace Galaxy.Client.Pisces.Contact
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmAddContactToRole : Form
    {
        /// <summary>
        /// A RoleID of 0 means no role is preselected; any other value is put into the combo's
        /// Value.
        /// </summary>
        public frmAddContactToRole(int RoleID = 0)
        {
            InitializeComponent();

            // The combo's items are loaded before the preset RoleID is applied, so the preset
            // value is chosen from the loaded list.
            ultComboEditorHelper.GXToContactRole(infoRole);
            if (RoleID != 0)
            {
                infoRole.Value = RoleID;
            }
        }

        /// <summary>
        /// The click goes to the batch variant AddContactN, not to the per-contact AddContact.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddContactN();
        }

        /// <summary>
        /// Each contact is inserted in its own try block, so one failed insert does not stop the
        /// others; the names and error messages are gathered for a final report.
        /// </summary>
        private void AddContact()
        {
            try
            {
                // An empty role text is thrown so the outer catch shows it through ShowError; the
                // contact dialog is then never opened.
                if (infoRole.Text == "")
                {
                    throw new Exception("请选择联系人角色!");
                }

                using (frmSelectContact F = new frmSelectContact(true, ""))
                {
                    if (F.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;

                    // Confirmation is asked only when at least one contact was chosen; with none,
                    // the loop does nothing and the report is empty.
                    if (F.ContactID.Count > 0 &&
                        !Base.ShowQuestion(string.Format("你一共选择了{0}个联系人准备加入角色[{1}], 是否继续?", 
                            F.ContactID.Count, infoRole.Text)))
                    {
                        return;
                    }

                    this.Cursor = Cursors.WaitCursor;

                    int OKCount = 0;
                    int FailCount = 0;
                    StringBuilder OK = new StringBuilder();
                    StringBuilder Fail = new StringBuilder();

                    int CompanyID = App.GetUserPrimaryCompanyID("综合市场");
                    int UserID = App.GetUserID();
                    int RoleID = Convert.ToInt32(infoRole.Value);
                    for (int i = 0; i < F.ContactID.Count; i++)
                    {
                        // FullName is read at the same index as ContactID, so the two lists are
                        // treated as parallel.
                        int ContactID = F.ContactID[i];
                        try
                        {
                            SQL.ExecDDL(string.Format("exec [p_ContactToRole_Insert] @CompanyID={0}, @UserID={1}, @RoleID={2}, @ContactID={3}", 
                                CompanyID, UserID, RoleID, ContactID));

                            OK.AppendLine(string.Format("{0} 加入成功", F.FullName[i]));
                            OKCount++;
                        }
                        catch(Exception ex)
                        {
                            Fail.AppendLine(string.Format("{0} 加入失败: {1}", F.FullName[i], ex.Message));
                            FailCount++;
                        }
                    }
                    this.Cursor = Cursors.Default;
                
                    StringBuilder S = new StringBuilder();
                    // For example, with 3 contacts where 1 insert throws, the report has a "2个"
                    // success section followed by a "1个" failure section.
                    if (OKCount > 0)
                    {
                        S.AppendLine(string.Format("{0}个联系人添加到角色成功: ", OKCount));
                        S.AppendLine(OK.ToString());
                        S.AppendLine("");
                    }

                    if (FailCount > 0)
                    {
                        S.AppendLine(string.Format("{0}个联系人添加到角色失败: ", FailCount));
                        S.AppendLine(Fail.ToString());
                        S.AppendLine("");
                    }

                    Base.ShowInfoForm(S.ToString());
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        private void AddContactN()
        {
            try
            {
                if (infoRole.Text == "")
                {
                    throw new Exception("请选择联系人角色!");
                }

                using (frmSelectContact F = new frmSelectContact(true, ""))
                {
                    if (F.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;

                    if (F.ContactID.Count > 0 &&
                        !Base.ShowQuestion(string.Format("你一共选择了{0}个联系人准备加入角色[{1}], 是否继续?",
                            F.ContactID.Count, infoRole.Text)))
                    {
                        return;
                    }

                    this.Cursor = Cursors.WaitCursor;

                    // The separator is added only once the list is non-empty, so the IDs 5, 12 and
                    // 40 become "5,12,40" with no leading comma.
                    string ContactIDList = "";
                    for (int i = 0; i < F.ContactID.Count; i++)
                    {
                        if (ContactIDList != "")
                        {
                            ContactIDList += ",";
                        }
                        ContactIDList += F.ContactID[i].ToString(); 
                    }

                    int CompanyID = App.GetUserPrimaryCompanyID("综合市场");
                    int UserID = App.GetUserID();
                    int RoleID = Convert.ToInt32(infoRole.Value);

                    // All contacts go in one call, with the list quoted as the @ContactIDList
                    // string; any exception skips the success message.
                    SQL.ExecDDL(string.Format("exec [p_ContactToRole_Insert_N] @CompanyID={0}, @UserID={1}, @RoleID={2}, @ContactIDList='{3}'",
                        CompanyID, UserID, RoleID, ContactIDList));

                    this.Cursor = Cursors.Default;

                    Base.ShowInfo("添加联系人到角色完成!");

                    // When the form was opened with ShowDialog, this closes it and returns OK to
                    // the caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // The wait cursor may already be set when the exception is thrown, so it is
                // restored before the error is shown.
                this.Cursor = Cursors.Default;
                Base.ShowError(ex.Message);
            }
        }
    }
}
