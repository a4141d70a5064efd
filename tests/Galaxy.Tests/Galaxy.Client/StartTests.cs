/*
 * Drives the client's start from the login window to the main window against the server.
 * Parallelization is switched off for the whole assembly, so these tests run one at a time; they
 * share static client state such as the current user, the server time and the active main form.
 * Each test builds its own login window and calls its button handler directly, without showing the
 * form. The third test puts global state back in its finally block: it unregisters the menus it
 * loaded, resets the exit flag, re-adds a status strip, clears the active main form and lets a
 * message loop take the pending quit message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientEnvironment;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Galaxy.Tests.Start
{
    /// <summary>
    /// The start's jobs through the login window's own code, the local server and Galaxy.Server.Environment on the SQL Server stand-in.
    /// </summary>
    [Collection("Client environment")]
    public class StartTests
    {
        [Fact]
        public void WrongPasswordKeepsTheLoginWindowWithTheServersError()
        {
            using (frmLogin login = new frmLogin())
            {
                login.txtUserName.Text = "admin";
                login.txtPassword.Text = "wrong";
                // The click runs inside RunClosingMessageBoxes, which hands back the message-box
                // texts as a list, so the server's error can be checked without a dialog waiting
                // for the user.
                List<string> errors = LocalEnvironment.RunClosingMessageBoxes(() => login.btnLogin_Click(null, null));
                // A DialogResult still at None means the handler did not close the window with OK,
                // so the user stays on the login screen.
                Assert.Equal(DialogResult.None, login.DialogResult);
                Assert.Contains(errors, e => e.Contains("用户不存在，或者密码错误！"));
            }
        }

        [Fact]
        public void LoginReadsTheServersTimeAndServerDatetimeGoesOnFromIt()
        {
            // As if the client had started an hour ago.
            EnvironmentManagement.ServerDatetime = System.DateTime.Now.AddHours(-1);
            using (frmLogin login = new frmLogin())
            {
                login.txtUserName.Text = "admin";
                login.txtPassword.Text = "admin";
                login.btnLogin_Click(null, null);
            }
            // The login must have replaced the hour-old value with the server's current time. A
            // result within three seconds of now passes, while a value left an hour behind fails.
            System.DateTime read = EnvironmentManagement.ServerDatetime;
            Assert.InRange(System.DateTime.Now - read, System.TimeSpan.Zero, System.TimeSpan.FromSeconds(3));
            // After a 1.1 second sleep, ServerDatetime must read at least one second later. This
            // shows it advances from the time read at login rather than staying fixed.
            System.Threading.Thread.Sleep(1100);
            Assert.True(EnvironmentManagement.ServerDatetime - read >= System.TimeSpan.FromSeconds(1));
        }

        [Fact]
        public void AdministratorLogsInToTheMainWindowWithTheAddinMenusAndExitEndsIt()
        {
            using (frmLogin login = new frmLogin())
            {
                login.txtUserName.Text = "admin";
                login.txtPassword.Text = "admin";
                login.btnLogin_Click(null, null);
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            // The signed-in user is kept in the static UserManagement.CurrentUser, which must now
            // hold the administrator type and a non-empty request key.
            Assert.Equal(UserType.Administrator, UserManagement.CurrentUser.UserType);
            Assert.False(string.IsNullOrEmpty(UserManagement.CurrentUser.RequestKey));

            ApplicationManagement.PrepareEnvironment();
            // GetMenus may give null, and the empty array keeps both the loop below and the
            // cleanup in finally working.
            string[] menus = MenuManagement.GetMenus() ?? new string[0];
            try
            {
                Assert.Contains(Galaxy.Client.UserManagement.MainAddin.MenuName.ToLower(), menus);
                frmMain main = new frmMain();
                // These are the top-level captions of the menu bar. Each loaded menu must appear
                // among them under its translated caption, or under its own name where it has
                // none.
                List<string> captions = main.menuBar.Items.Cast<ToolStripItem>().Select(i => i.Text).ToList();
                foreach (string menu in menus)
                    Assert.Contains(LanguageManagement.GetLanguageText(MenuManagement.GetMenu(menu).Caption ?? menu), captions);
                Assert.Same(main, FormManagement.ActiveMainForm);

                // 系统: clearing the cache drops what was kept for a while; an update against the server's (empty) list
                // leaves the program running.
                ToolStripMenuItem system = (ToolStripMenuItem)main.menuBar.Items[0];
                // The first four items of the first menu are fixed. Item 0 is the update and item
                // 1 the cache clearing, the indices the clicks below rely on.
                Assert.Equal(new[] { "系统更新", "清除缓存", "", "注销" }, system.DropDownItems.Cast<ToolStripItem>().Take(4).Select(i => i.Text));
                // Stores a value with a lifetime argument of 30, so that the cache-clearing click
                // has something to drop.
                EnvironmentManagement.RuntimeValue.SetValue("Galaxy.Tests.Cached", "x", 30);
                system.DropDownItems[1].PerformClick();
                Assert.Null(EnvironmentManagement.RuntimeValue.GetValue<string>("Galaxy.Tests.Cached"));
                system.DropDownItems[0].PerformClick();
                // isExitSystem, read with false as its default, is still false, so the update did
                // not end the program.
                Assert.False(EnvironmentManagement.RuntimeValue.GetValue("isExitSystem", false));
                Assert.False(main.IsDisposed);

                // The exit command must both set isExitSystem and dispose the main window, as the
                // next two asserts check.
                ApplicationManagement.ExecuteCommand(main, "cmd://Application/Exit");
                Assert.True(EnvironmentManagement.RuntimeValue.GetValue("isExitSystem", false));
                Assert.True(main.IsDisposed);
            }
            finally
            {
                // Menus registered by PrepareEnvironment are removed so that later tests start
                // without them.
                foreach (string menu in menus) MenuManagement.UnRegisterMenu(menu);
                EnvironmentManagement.RuntimeValue.SetValue("isExitSystem", false);
                LocalEnvironment.AddStatusStrip();
                // The closed main window stays the active one until another is added; the next tests run without one.
                typeof(FormManagement).GetField("_frmActiveMainForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
                // Closing the last main window posted the quit message that ends the program's loop; a loop takes it here.
                using (Form loop = new Form())
                {
                    // The form queues its own Close on load, so ShowDialog runs one short message
                    // loop and returns after pumping the pending quit message.
                    loop.Load += delegate { loop.BeginInvoke(new MethodInvoker(loop.Close)); };
                    loop.ShowDialog();
                }
            }
        }
    }
}
