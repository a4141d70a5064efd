/*
 * Shows the login dialog and, on Login, signs the user in, refuses an unregistered machine and
 * fetches the server time before closing with OK. Every caption comes from a LanguageManagement
 * key, so the texts follow the current language. Exit and Esc close the dialog with Cancel through
 * DialogResult and CancelButton, without a handler of their own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client
{
    /// <summary>
    /// The login window: user name and password, checked by the server through UserManagement.Login.
    /// </summary>
    public class frmLogin : Form
    {
        /// <summary>
        /// These are internal rather than private, so other code in the assembly can fill the
        /// fields and call btnLogin_Click.
        /// </summary>
        internal readonly TextBox txtUserName = new TextBox();
        internal readonly TextBox txtPassword = new TextBox { UseSystemPasswordChar = true };
        internal readonly Button btnLogin = new Button();
        /// <summary>
        /// A DialogResult of Cancel closes a modally shown form when the button is clicked, with no
        /// Click handler.
        /// </summary>
        readonly Button btnExit = new Button { DialogResult = DialogResult.Cancel };

        public frmLogin()
        {
            LanguageManagement language = new LanguageManagement();
            Text = EnvironmentManagement.ProductCaption + " - " + language.GetText("Login");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(340, 170);
            Label lblWelcome = new Label { Location = new Point(20, 15), AutoSize = true, Text = language.GetText("WelcomMsg") + "\r\n" + language.GetText("InputNameAndPWD") };
            Label lblUserName = new Label { Location = new Point(20, 62), AutoSize = true };
            Label lblPassword = new Label { Location = new Point(20, 94), AutoSize = true };
            language.SetLabelText(lblUserName, "UserName");
            language.SetLabelText(lblPassword, "Password");
            txtUserName.SetBounds(110, 58, 200, 24);
            txtPassword.SetBounds(110, 90, 200, 24);
            btnLogin.SetBounds(110, 128, 95, 28);
            btnExit.SetBounds(215, 128, 95, 28);
            language.SetButtonText(btnLogin, "Login");
            language.SetButtonText(btnExit, "Exit");
            btnLogin.Click += btnLogin_Click;
            Controls.AddRange(new Control[] { lblWelcome, lblUserName, txtUserName, lblPassword, txtPassword, btnLogin, btnExit });
            // Enter triggers Login and Esc triggers Exit.
            AcceptButton = btnLogin;
            CancelButton = btnExit;
        }

        internal void btnLogin_Click(object sender, EventArgs e)
        {
            // The user name is checked trimmed but the password as typed, so a password made only
            // of spaces passes this check.
            if (txtUserName.Text.Trim() == string.Empty || txtPassword.Text == string.Empty)
            {
                ApplicationManagement.ReportInformation(this, new LanguageManagement().GetText("InputNameAndPWD"));
                return;
            }
            string strError;
            // Login gets the trimmed name and the untrimmed password. On failure its error text is
            // shown and the dialog stays open.
            if (!UserManagement.Login(txtUserName.Text.Trim(), txtPassword.Text, out strError))
            {
                ApplicationManagement.ReportError(this, strError);
                return;
            }
            // The machine-code activation check: a machine that is not registered is refused.
            if (!new RegisterManagement().CheckoutMachineCode())
            {
                ApplicationManagement.ReportStop(this, LanguageManagement.GetLanguageText("本机尚未注册，不能登录系统！", "This machine is not registered; login refused."));
                // Login has already succeeded at this point, so the session is logged out again;
                // the dialog stays open.
                UserManagement.Logout(false);
                return;
            }
            // The server's time: EnvironmentManagement.ServerDatetime goes on from it while the client runs.
            string strServerDatetime;
            // The time is set only when the request succeeds. If it fails, login still completes
            // and ServerDatetime keeps its earlier value. DateTime.Parse reads the reply with the
            // current culture.
            if (RequestManagement.SendRequest(out strServerDatetime, "获取服务器时间", "Galaxy.Server.Environment.EnvironmentInitialize.GetServerDatetime", "", false)) EnvironmentManagement.ServerDatetime = DateTime.Parse(strServerDatetime);
            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
