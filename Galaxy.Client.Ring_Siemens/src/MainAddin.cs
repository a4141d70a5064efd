using System;
using System.Windows.Forms;

namespace Galaxy.Client.Ring_Siemens
{
    ///<summary>
    ///Main addIn class, IAddin implementation
    ///</summary>
    public class MainAddin
    {
        /// <summary>
        /// Addin name, it can be changed according to the specific requirements
        /// </summary>
        public const string AddinName = "Siemens";
        /// <summary>
        /// Menu name, it must be unique for each Addin.
        /// </summary>
        public const string MenuName = "Galaxy.Client.Ring_Siemens.DefaultMenu";
        /// <summary>
        /// Menu resource name, embedded in the assembly, it is a xml file.
        /// </summary>
        public const string MenuResName = "Galaxy.Client.Ring_Siemens.DefaultMenu.xml";

        /// <summary>
        /// Constructor for the Addin implementation
        /// </summary>
        public MainAddin()
        {
        }
        /// <summary>
        /// Name of the Addin
        /// </summary>
        public string Name
        {
            // Returns the AddinName constant; a change to that constant shows up here.
            get
            {
                return AddinName;
            }
        }

        /// <summary>
        /// Image to be returned, please add the develop image to the resource folder.
        /// </summary>
        public System.Drawing.Image Image
        {
            get
            {
                return Galaxy.Client.Ring_Siemens.Properties.Resources.MainIcon;
            }
        }

        /// <summary>
        /// ImageName to be returned, please add the develop image to the resource folder.
        /// </summary>
        public string ImageName
        {
            get
            {
                return "Galaxy.Client.Ring_Siemens.Resources.MainIcon.png";
            }
        }
        /// <summary>
        /// DefaultCommand is the openform command of the addin.
        /// </summary>
        public string DefaultCommand
        {
            get
            {
                // Opening this add-in runs this command string, which names the form by its full
                // type name, so renaming that form class breaks it.
                return "cmd://Application/OpenForm?formname=Galaxy.Client.Ring_Siemens.DefaultForm";
            }
        }
        /// <summary>
        /// DefaultMenu is the DefaultMenuName of current Addin.
        /// </summary>
        public string DefaultMenu
        {
            get
            {
                return MenuName;
            }
        }

        /// <summary>
        /// The place to prepare the DataEnviroment, register data objects, tableadapter object and register menu
        /// </summary>
        public void PrepareDataEnvironment()
        {
            // Registers the menu from the embedded XML resource under MenuName, so MenuName and
            // MenuResName must both match that resource for the menu to load.
            Galaxy.Client.Environment.MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);

        }

    }

}
