using System.Drawing;

using Galaxy.Client.Environment;

namespace Galaxy.Client.InvHelper
{
    /// <summary>
    /// 启动类
    /// </summary>
    public class MainAddin
    {
        #region Membership

        /// <summary>
		/// Addin name
		/// </summary>
		public const string AddinName = "InvHelper";

        /// <summary>
        /// The default menu of this addin.
        /// </summary>
        public const string MenuName = "Galaxy.Client.InvHelper.DefaultMenu";

        /// <summary>
        /// This is the embedded menu definition, loaded under MenuName when PrepareDataEnvironment
        /// registers the menu.
        /// </summary>
        public const string MenuResName = "Galaxy.Client.InvHelper.DefaultMenu.xml";

        #endregion

        #region Implementation

        public string Name
        {
            get
            {
                return AddinName;
            }
        }

        /// <summary>
        /// 托盘/系统ICO图标
        /// </summary>
        public Image Image
        {
            get
            {
                return Galaxy.Client.InvHelper.Properties.Resources.MainIcon;
            }
        }

        /// <summary>
        /// 托盘/系统ICO图标资源的名称
        /// </summary>
        public string ImageName
        {
            get
            {
                return "Galaxy.Client.InvHelper.Resources.MainIcon.png";
            }
        }

        /// <summary>
        /// The default command associated with selecting user icon in portal or desktop
        /// simply double click the application icon.
        /// </summary>
        public string DefaultCommand
        {
            get
            {
                // This command string opens DefaultForm when the addin icon is double-clicked. The
                // form name must match the form's full type name.
                return "cmd://Application/OpenForm?" +
                    "formname=Galaxy.Client.InvHelper.DefaultForm";
            }
        }

        public string DefaultMenu
        {
            get
            {
                return MenuName;
            }
        }

        public void PrepareDataEnvironment()
        {
            // This registers the addin's default menu with MenuManagement using the name, addin
            // and resource constants above; it must run before the menu can be used.
            MenuManagement.RegisterMenu(MainAddin.MenuName, MainAddin.AddinName, MainAddin.MenuResName, true);
        }

        #endregion
    }
}
