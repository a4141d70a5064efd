/*
 * Supplies the add-in's name, icon, icon resource name, default menu and default command, and
 * PrepareDataEnvironment registers that menu with MenuManagement using these constants.
 */
using Galaxy.Client.Environment;
using System.Windows.Forms;

namespace Galaxy.Client.TaxService
{
    public class MainAddin
    {
        public const string AddinName = "涉税服务";
        public const string MenuName = "Galaxy.Client.TaxService.DefaultMenu";
        /// <summary>
        /// Evaluates to "Galaxy.Client.TaxService.DefaultMenu.xml".
        /// </summary>
        public const string MenuResName = MenuName + ".xml";
        public string Name
        {
            get { return MainAddin.AddinName; }
        }

        public System.Drawing.Image Image
        {
            get { return Properties.Resources.MainIcon; }
        }

        public string ImageName
        {
            get { return "Galaxy.Client.TaxService.Resources.MainIcon.png"; }
        }

        public string DefaultCommand
        {
            // The formname value is DefaultForm's full type name, so renaming or moving that class
            // changes the command.
            get { return "cmd://Application/OpenForm?formname=" + typeof(DefaultForm).FullName; }
        }

        public string DefaultMenu
        {
            get { return MenuName; }
        }

        public void PrepareDataEnvironment()
        {
            MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
        }
    }
}
