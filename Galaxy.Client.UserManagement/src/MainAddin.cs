/*
 * Describes an add-in to the client host. It exposes a display name, an icon, a default command
 * that opens a form, and a menu key. Setup registers that menu from an embedded XML resource. A
 * static helper rejects blank text boxes.
 */
using System;
using Galaxy.Client.Environment;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.UserManagement
{
    public class MainAddin
    {
        #region 插件说明值

        public const string AddinName = "Galaxy管理";
        public const string MenuName = "Galaxy.Client.UserManagement.DefaultMenu";
        public const string MenuResName = "Galaxy.Client.UserManagement.DefaultMenu.xml";

        #endregion

        public string Name
        {
            get { return AddinName; }
        }

        public System.Drawing.Image Image
        {
            get { return global::Galaxy.Client.UserManagement.Properties.Resources.MainIcon; }
        }

        public string ImageName
        {
            get { return "Galaxy.Client.UserManagement.Resources.MainIcon.png"; }
        }

        public string DefaultCommand
        {
            get { return "cmd://Application/OpenForm?formname=Galaxy.Client.UserManagement.DefaultForm"; }
        }

        public string DefaultMenu
        {
            get { return MenuName; }
        }

        public void PrepareDataEnvironment()
        {
            // Uses the same MenuName constant that DefaultMenu returns, so the registered key
            // matches the advertised one.
            MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
        }

        /// <summary>
        /// Returns false only for a blank TextBox, after showing the message; every other control
        /// yields true.
        /// </summary>
        public static bool CheckEmptyInput(System.Windows.Forms.Control ctl, string strErrorMessage)
        {
            // Uses an exact type match, so a control derived from TextBox skips the check.
            if (ctl.GetType() == typeof(TextBox))
            {
                // Trim makes whitespace-only text, such as "   ", count as empty.
                if (ctl.Text.Trim() == string.Empty)
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }

            return true;
        }
    }
}
