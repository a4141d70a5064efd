using System;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client
{
    /// <summary>
    /// The MDI main window: a menu bar built from the add-ins' registered menus and the status strip that
    /// FormManagement writes to.
    /// </summary>
    public class frmMain : Form
    {
        internal readonly MenuStrip menuBar = new MenuStrip();

        public frmMain()
        {
            IsMdiContainer = true;
            // Maximized under a window manager; without one the working area is taken as it is.
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            Text = EnvironmentManagement.ProductCaption + " - " + UserManagement.CurrentUserName;
            StatusStrip status = new StatusStrip();
            status.Items.Add(new ToolStripStatusLabel { Name = "lblStatus", Spring = true, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            // Not set as MainMenuStrip: Mono fails merging an MDI child's tool strip into it, so child menus stay on the child.
            // The add-ins' menus are more than one row holds: they wrap onto further rows.
            menuBar.LayoutStyle = ToolStripLayoutStyle.Flow;
            Controls.Add(menuBar);
            Controls.Add(status);

            ToolStripMenuItem system = new ToolStripMenuItem(LanguageManagement.GetLanguageText("系统", "System"));
            ToolStripMenuItem update = CreateItem(LanguageManagement.GetLanguageText("系统更新", "Update"), "cmd://Application/Update");
            // An update that needs the program restarted (or that failed) sets the exit flag: the window closes and Main reads the flags.
            update.Click += delegate { if (EnvironmentManagement.RuntimeValue.GetValue("isExitSystem", false)) ApplicationManagement.ExecuteCommand(this, "cmd://Application/CloseMainForm"); };
            system.DropDownItems.Add(update);
            system.DropDownItems.Add(CreateItem(LanguageManagement.GetLanguageText("清除缓存", "Clear cache"), "cmd://Application/ClearCache"));
            system.DropDownItems.Add(new ToolStripSeparator());
            system.DropDownItems.Add(CreateItem(LanguageManagement.GetLanguageText("注销", "Logout"), "cmd://Application/Logout"));
            system.DropDownItems.Add(CreateItem(new LanguageManagement().GetText("Exit"), "cmd://Application/Exit"));
            menuBar.Items.Add(system);
            foreach (string name in MenuManagement.GetMenus() ?? new string[0])
            {
                GalaxyMenuItem menu = MenuManagement.GetMenu(name);
                if (menu != null && menu.Visible) menuBar.Items.Add(CreateMenu(menu));
            }

            FormManagement.AddMainForm(this);
            FormManagement.AddMainFormStatus(status);
            Shown += delegate { ApplicationManagement.StartUp(); };
        }

        ToolStripMenuItem CreateItem(string caption, string command)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(caption);
            if (!string.IsNullOrEmpty(command)) item.Click += delegate { ApplicationManagement.ExecuteCommand(this, command); };
            return item;
        }

        ToolStripMenuItem CreateMenu(GalaxyMenuItem menu)
        {
            ToolStripMenuItem item = CreateItem(LanguageManagement.GetLanguageText(menu.Caption ?? menu.Name), menu.Command);
            item.Enabled = menu.Enabled;
            foreach (GalaxyMenuItem sub in menu.SubMenuItems() ?? new GalaxyMenuItem[0])
            {
                if (!sub.Visible) continue;
                if (sub.IsBeginGroup && item.DropDownItems.Count > 0) item.DropDownItems.Add(new ToolStripSeparator());
                item.DropDownItems.Add(CreateMenu(sub));
            }
            return item;
        }
    }
}
