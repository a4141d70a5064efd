/*
 * Runs the client's login and main-window cycle: each pass clears the runtime flags, shows the
 * login dialog, loads that user's environment and runs frmMain. The isReloadSystem and
 * isExitSystem flags, read once the main window closes, decide whether the login window comes
 * back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

[assembly: InternalsVisibleTo("Galaxy.Tests")]

namespace Galaxy.Client
{
    static class Program
    {
        /// <summary>
        /// Prepares the environment, then logs in and runs the main window until the user exits;
        /// a logout shows the login window again.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            ApplicationManagement.PrepareStartEnvironment();
            ApplicationManagement.SelectServer(0);
            ValueHelper runtime = EnvironmentManagement.RuntimeValue;
            bool isRunning = false;
            do
            {
                // Reset on each pass so that flags left by the previous session neither end nor
                // repeat this one.
                runtime.SetValue("isReloadSystem", false);
                runtime.SetValue("isExitSystem", false);
                runtime.ClearCache();
                using (frmLogin login = new frmLogin())
                {
                    // A cancelled login leaves the loop, and ReleaseEnvironment below still runs.
                    if (login.ShowDialog() != DialogResult.OK) break;
                }
                EnvironmentManagement.LoadUserEnvironment(UserManagement.CurrentUser.UserId);
                if (EnvironmentManagement.AutoUpdate) ApplicationManagement.ExecuteUpdate();
                // An update can set the exit flag, and then the main window is never opened.
                if (runtime.GetValue("isExitSystem", false)) break;
                // Only the first login prepares the full environment; later logins after a logout
                // take the else branch.
                if (!isRunning)
                {
                    ApplicationManagement.PrepareEnvironment();
                    isRunning = true;
                }
                else
                {
                    // The add-ins stay loaded; their menus are registered again under the new user's permissions.
                    foreach (string menu in MenuManagement.GetMenus() ?? new string[0]) MenuManagement.UnRegisterMenu(menu);
                    AddinManagement.PrepareDataEnvironment();
                }
                Application.Run(new frmMain());
            } while (runtime.GetValue("isReloadSystem", false) && !runtime.GetValue("isExitSystem", false));
            // Reached on every way out of the loop: a cancelled login, an exit flag, or a main
            // window closed without a reload.
            ApplicationManagement.ReleaseEnvironment();
        }
    }
}
