/*
 * Describes the FreeCCC add-in to the host: its name, its icon, its menu name and the command that
 * opens DefaultForm. PrepareDataEnvironment registers the menu from the embedded XML resource
 * under the add-in's name.
 */
using Galaxy.Base.UI;
using Galaxy.Client.Environment;
using System.Windows.Forms;

namespace Galaxy.Client.FreeCCC
{
    public class MainAddin
    {
        public const string AddinName = "FreeCCC";
        public const string MenuName = "Galaxy.Client.FreeCCC.DefaultMenu";
        public const string MenuResName = "Galaxy.Client.FreeCCC.DefaultMenu.xml";

        
        #region tree view section

        public string Name
        {
            get
            { return AddinName; }
        }

        public System.Drawing.Image Image
        {
            get
            { return Properties.Resources.MainIcon; ; }
        }

        public string ImageName
        {
            get
            { return "Galaxy.Client.FreeCCC.Resources.MainIcon.png"; }
        }

        public string DefaultCommand
        {
            get
            {
                // Command URI the host runs by default; the formname query names the form class to
                // open.
                return "cmd://Application/OpenForm?formname=Galaxy.Client.FreeCCC.DefaultForm";
            }
        }

        public string DefaultMenu
        {
            get
            { return MenuName; }
        }




        #endregion
        
        public void PrepareDataEnvironment()
        {
            // MenuResName names the embedded resource that holds the menu definition.
            MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
        }

    }
}
