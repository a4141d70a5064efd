using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientEnvironment;
using Xunit;

namespace Galaxy.Tests.Start
{
    /// <summary>
    /// A main window for the menu tests: an add-in's menu is registered by its MainAddin, and each item's command
    /// runs as the main window's menu runs it, opening the screen as an MDI child.
    /// </summary>
    public sealed class MenuHost : IDisposable
    {
        public readonly Form Main = new Form { IsMdiContainer = true };

        public MenuHost()
        {
            FormManagement.AddMainForm(Main);
        }

        public void Dispose()
        {
            foreach (Form child in Main.MdiChildren) child.Dispose();
            // Taken out of the main windows without closing it, which would log out and end the message loop; its closing
            // handlers go too, or disposing it would run them later, in another test's main window.
            typeof(FormManagement).GetMethod("RemoveMainForm", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { Main });
            Main.Closing -= (System.ComponentModel.CancelEventHandler)Delegate.CreateDelegate(typeof(System.ComponentModel.CancelEventHandler), typeof(FormManagement).GetMethod("MainForm_Closing", BindingFlags.NonPublic | BindingFlags.Static));
            Main.Closed -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), typeof(FormManagement).GetMethod("MainForm_Closed", BindingFlags.NonPublic | BindingFlags.Static));
            typeof(FormManagement).GetField("_frmActiveMainForm", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Main.Dispose();
        }

        /// <summary>The menu's items that open a screen, at any depth.</summary>
        public static List<GalaxyMenuItem> Items(GalaxyMenuItem menu)
        {
            List<GalaxyMenuItem> items = new List<GalaxyMenuItem>();
            foreach (GalaxyMenuItem item in menu.SubMenuItems() ?? new GalaxyMenuItem[0])
            {
                if (item.Command.StartsWith("cmd://Application/OpenForm", StringComparison.OrdinalIgnoreCase)) items.Add(item);
                items.AddRange(Items(item));
            }
            return items;
        }

        /// <summary>
        /// Loads the add-in as the shell does (its PrepareDataEnvironment registers its menu), runs every item's
        /// command and checks that each opened its screen without an error; returns the screens, still open.
        /// </summary>
        public List<Form> OpenEveryItem(object addin)
        {
            string menuName = (string)addin.GetType().GetField("MenuName").GetValue(null);
            addin.GetType().GetMethod("PrepareDataEnvironment").Invoke(addin, null);
            List<Form> opened = new List<Form>();
            try
            {
                List<GalaxyMenuItem> items = Items(MenuManagement.GetMenu(menuName));
                Assert.NotEmpty(items);
                foreach (GalaxyMenuItem item in items)
                {
                    string formName = item.Command.Substring(item.Command.IndexOf("formname=") + "formname=".Length);
                    List<string> log = LocalEnvironment.RunClosingMessageBoxes(() => ApplicationManagement.ExecuteCommand(Main, item.Command));
                    Form form = Main.MdiChildren.Except(opened).SingleOrDefault(f => f.GetType().FullName == formName);
                    Assert.True(form != null, formName + " did not open: " + string.Join(" | ", log));
                    Assert.True(!log.Any(m => m.Contains("失败") || m.Contains("错误")), formName + ": " + string.Join(" | ", log));
                    opened.Add(form);
                }
            }
            finally
            {
                MenuManagement.UnRegisterMenu(menuName);
            }
            return opened;
        }
    }
}
