/*
 * Creates a role and a company-26 user through the UserManagement forms, logs in as that user and
 * runs the waybill import wizard from the add-in's menu on a generated invoice file. It then
 * checks the waybill saved for the invoice. UserOfCompany26 returns the new user's code, which is
 * also the login name. Answer runs a step while answering every dialog Yes and returns the log
 * messages written meanwhile, which become assert messages. The admin login is restored in
 * finally, so the shared client environment is left as the other tests expect.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.TELLERA;
using Galaxy.Client.TELLERA.TELLERAImport;
using Galaxy.Client.UserManagement.RoleManagement;
using Galaxy.Client.UserManagement.UserMgr;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientTELLERA
{
    /// <summary>Galaxy.Client.TELLERA's waybill import as a user of company 26, made in Galaxy.Client.UserManagement with a role that may import waybills; the receivers
    /// are matched by that company's rule (ReceiverMatchHelper1).</summary>
    [Collection("Client environment")]
    public class TELLERAUserTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>Galaxy.Client.UserManagement: a role with the wizard and 快递单操作, and a user of company 26 (业务部) in it.</summary>
        private static string UserOfCompany26()
        {
            // A fresh code makes the role caption, user code and login name unique on every run.
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            frmAddRole role = new frmAddRole();
            Field<TextBox>(role, "txtRoleCaption").Text = "快递" + code;
            // Every Save must return OK, or the setup stops here.
            Assert.Equal(DialogResult.OK, Save(role));
            frmPermissionDistribute permissions = new frmPermissionDistribute("快递" + code);
            // The two permissions are the import wizard, named by its form's full type name, and
            // the EMS operation. Each row is found by PermissionCode and ticked, and Select()[0]
            // throws if the code is missing.
            foreach (string p in new[] { typeof(frmTELLERAImport).FullName, "tellera.fun.EMS操作" })
                Field<DataSet>(permissions, "dsPermission").Tables[0].Select("PermissionCode = '" + p + "'")[0]["IsSelected"] = true;
            Assert.Equal(DialogResult.OK, Save(permissions));

            frmAddUser user = new frmAddUser();
            Field<TextBox>(user, "txtUserCode").Text = code;
            Field<TextBox>(user, "txtLoginName").Text = code;
            Field<TextBox>(user, "txtUserName").Text = "快递员" + code;
            Field<TextBox>(user, "txtPassword").Text = "pw";
            // The company is chosen by its key, and the department box must follow it and show
            // 业务部.
            Field<ComboBox>(user, "cboCompany").SelectedValue = "7d1c3e2a-0c55-4f0b-9a51-3b1f6f0c1026";
            Assert.Equal("业务部", Field<ComboBox>(user, "cboDept").Text);
            Assert.Equal(DialogResult.OK, Save(user));
            frmUserDistribute users = new frmUserDistribute("快递" + code);
            // The new user is ticked in the role's user list by its code.
            Field<DataSet>(users, "dsUsers").Tables[0].Select("UserCode = '" + code + "'")[0]["IsSelected"] = true;
            Assert.Equal(DialogResult.OK, Save(users));
            return code;
        }

        [Fact]
        public void AUserOfCompany26ImportsAnInvoiceFileAsWaybillsOfItsCompany()
        {
            string user = UserOfCompany26();
            string file = Path.Combine(Path.GetTempPath(), "tellera-import-" + Guid.NewGuid().ToString("N") + ".txt");
            // One line of ~~-separated fields is written as UTF-8. The invoice number 00000301 is
            // what the final query looks up, and the receiver's name and tax number are what the
            // wizard must match.
            File.WriteAllText(file, string.Join("~~", new[] { "0", "0", "", "3100000000", "00000301", "", "20260802", "", "", "200", "0", "13",
                "上海示例贸易有限公司", "913101002222222222", "", "", "", "913100001234567890", "", "", "备注", "", "张三" }) + "\r\n", Encoding.UTF8);
            try
            {
                // LoginAs switches the current user, so the menu and the wizard run with company
                // 26 and this role's rights.
                LoginAs(user, "pw");
                using (Galaxy.Tests.Start.MenuHost host = new Galaxy.Tests.Start.MenuHost())
                {
                    Assert.Equal("26", UserManagement.CurrentUser.UserCompanyIntID);
                    frmTELLERAImport wizard = null;
                    // The menu is registered here and unregistered in the inner finally, once the
                    // wizard is open.
                    new MainAddin().PrepareDataEnvironment();
                    try
                    {
                        // The wizard's command is found by its menu caption and executed against
                        // the host's main window, as a menu click would.
                        string command = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems().Single(i => i.Caption == "快递单导入向导").Command;
                        Galaxy.Tests.ClientEnvironment.LocalEnvironment.Answering(form =>
                        {
                            // Windows other than frmTELLERAImportHelper1 are closed with OK. The
                            // helper receives the file path and is confirmed through its OK
                            // handler.
                            if (!(form is frmTELLERAImportHelper1)) { form.DialogResult = DialogResult.OK; return; }
                            Field<Infragistics.Win.UltraWinEditors.UltraTextEditor>(form, "infoVATFile").Text = file;
                            Call(form, "btnOK_Click");
                        }, () =>
                        {
                            ApplicationManagement.ExecuteCommand(host.Main, command);
                            // The wizard opens as an MDI child of the host, and OnShown is raised
                            // by hand so its shown logic runs while Answering is still in effect.
                            wizard = host.Main.MdiChildren.OfType<frmTELLERAImport>().Single();
                            Call(wizard, "OnShown", EventArgs.Empty);
                        });
                    }
                    finally
                    {
                        MenuManagement.UnRegisterMenu(MainAddin.MenuName);
                    }
                    // The wizard captured by the callback is disposed once its steps are done.
                    using (wizard)
                    {
                        Button next = Field<Button>(wizard, "btnNext");
                        // Next is clicked through Button's protected OnClick, which raises Click
                        // as a user's click would.
                        Action clickNext = () => typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(next, new object[] { EventArgs.Empty });
                        string said = Answer(clickNext);
                        // After the first step, dtInv holds the one invoice line, whose receiver
                        // must match the name in the file. If it does not, the log text and the
                        // found name explain the failure.
                        DataRow matched = Field<DataTable>(wizard, "dtInv").Rows.Cast<DataRow>().Single();
                        Assert.True("上海示例贸易有限公司" == matched["收件单位名称"].ToString(), said + matched["收件单位名称"]);
                        // Choosing chkSenderB also goes through Answer, so any window it opens is
                        // answered Yes.
                        Answer(() => Field<RadioButton>(wizard, "chkSenderB").Checked = true);
                        said = Answer(clickNext);
                        // The import step must log nothing at all.
                        Assert.True(said == "", said);
                    }
                }
                // The saved waybill is found through the invoice number and v_invoice's EMSID, and
                // Single asserts there is exactly one.
                DataRow waybill = SQL.GetDataTable("select * from tellera.v_tellera where EMSID = (select EMSID from tellera.v_invoice where 发票号码 = '00000301')").Rows.Cast<DataRow>().Single();
                // The waybill belongs to company 26, the importing user's company.
                Assert.Equal("26", waybill["所属公司ID"].ToString());
                Assert.Equal("王五", waybill["寄件人姓名"]);
                Assert.Equal("钱七", waybill["收件人姓名"]);
            }
            finally
            {
                File.Delete(file);
                // The admin login is restored even when the test fails, so later tests in the
                // collection run as admin.
                LoginAs("admin", "admin");
            }
        }

        /// <summary>
        /// Runs the action with every window it opens answered Yes and returns the log messages
        /// written meanwhile.
        /// </summary>
        private static string Answer(Action action)
        {
            string said = "";
            // Each message is followed by a space, and when nothing is logged the result stays
            // empty, which the final import check relies on.
            LogHandler onLog = (sender, e) => said += e.Message + " ";
            LogManagement.LogWrited += onLog;
            try
            {
                Galaxy.Tests.ClientEnvironment.LocalEnvironment.Answering(form => form.DialogResult = DialogResult.Yes, action);
            }
            finally { LogManagement.LogWrited -= onLog; }
            return said;
        }
    }
}
