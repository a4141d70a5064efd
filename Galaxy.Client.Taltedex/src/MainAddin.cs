using System;
using System.Drawing;
using Galaxy.Client.Smart.PlugIn;
using Galaxy.Client.Smart.Common;
using Galaxy.Client.Smart.Host;
using Galaxy.Client.Smart.Workspace;

namespace Galaxy.Client.Taltedex
{
    /// <summary>
    /// Describes the add-in to the host with fixed values: its name, icon, a start command and a
    /// menu.
    /// </summary>
    public class MainAddin
    {
        public const string AddinName = "Taltedex";
        public const string MenuName = "Galaxy.Client.Taltedex.DefaultMenu";
        public const string MenuResName = "Galaxy.Client.Taltedex.DefaultMenu.xml";

        public string Name
        {
            get { return AddinName; }
        }       
        
        public Image Image
        {
            get { return Properties.Resources.MainIcon; }
        }

        public string ImageName
        {
            // This string is not tied to Properties.Resources.MainIcon in code, so renaming the
            // icon means updating both.
            get { return "Galaxy.Client.Taltedex.Resources.MainIcon.png"; }
        }

        public string DefaultCommand
        {
            // Opens the form named in the formname parameter.
            get { return "cmd://Application/OpenForm?formname=Galaxy.Client.Taltedex.DefaultForm"; }
        }

        public string DefaultMenu
        {
            get { return MenuName; }
        }

        public void PrepareDataEnvironment()
        {
            // Registering under MenuName keeps this menu the same one that DefaultMenu reports.
            Galaxy.Client.Environment.MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
        }
    }
}
