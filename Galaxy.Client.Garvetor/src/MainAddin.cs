/*
 * Describes an add-in to its host: its name, its icon and icon resource name, a command string
 * that opens DefaultForm, and its default menu name. PrepareDataEnvironment registers that menu
 * from an XML resource under the add-in name. It reuses the same constants, so Name and
 * DefaultMenu match what was registered.
 */
using System;
using System.Drawing;

namespace Galaxy.Client.Garvetor
{
    public class MainAddin
    {
        public const string AddinName = "Garvetor";
        public const string MenuName = "Galaxy.Client.Garvetor.DefaultMenu";
        public const string MenuResName = "Galaxy.Client.Garvetor.DefaultMenu.xml";

        public string Name
        {
            get { return AddinName; }
        }

        public System.Drawing.Image Image
        {
            get { return Galaxy.Client.Garvetor.Properties.Resources.MainIcon; }
        }

        public string ImageName
        {
            get { return "Galaxy.Client.Garvetor.Resources.MainIcon.png"; }
        }

        public string DefaultCommand
        {
            // The formname value is DefaultForm's full type name, so renaming or moving that class
            // leaves this string pointing at nothing.
            get { return "cmd://Application/OpenForm?formname=Galaxy.Client.Garvetor.DefaultForm"; }
        }

        public string DefaultMenu
        {
            get { return MenuName; }
        }

        public void PrepareDataEnvironment()
        {
            //注册默认菜单
            Galaxy.Client.Environment.MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
        }


    }
}
