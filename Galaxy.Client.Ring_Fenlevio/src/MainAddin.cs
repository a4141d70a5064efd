#region

using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;

#endregion

namespace Galaxy.Client.Ring_Fenlevio
{
    /// <summary>
    /// Ring_Fenlevio 插件
    /// </summary>
    public class MainAddin
    {
        /// <summary>
        /// 插件名称
        /// </summary>
        public const string AddinName = "Fenlevio"; //插件名

        /// <summary>
        /// 目录名称
        /// </summary>
        public const string MenuName = "Galaxy.Client.Ring_Fenlevio.DefaultMenu"; //菜单的ID

        /// <summary>
        /// 目录的XML的资源名称
        /// </summary>
        public const string MenuResName = "Galaxy.Client.Ring_Fenlevio.DefaultMenu.xml"; //菜单的xml的资源名

        #region 插件成员

        /// <summary>
        /// 插件名称
        /// </summary>
        public string Name
        {
            // Returns the constant so that the name and the menu registration always agree.
            get { return AddinName; }
        }

        /// <summary>
        /// 插件图标
        /// </summary>
        public Image Image
        {
            get { return global::Galaxy.Client.Ring_Fenlevio.Properties.Resources.MainIcon; }
        }

        /// <summary>
        /// 插件图标文件名
        /// </summary>
        public string ImageName
        {
            // Must match the embedded resource path of the icon; moving or renaming the PNG under
            // Resources changes this name.
            get { return "Galaxy.Client.Ring_Fenlevio.Resources.MainIcon.png"; }
        }

        /// <summary>
        /// 默认命令
        /// </summary>
        public string DefaultCommand
        {
            // The form is named by its full type name inside the command string, so it must stay
            // in step with DefaultForm's namespace and class name.
            get { return "cmd://Application/OpenForm?formname=" + "Galaxy.Client.Ring_Fenlevio.DefaultForm"; }
        }

        /// <summary>
        /// 目录名称
        /// </summary>
        public string DefaultMenu
        {
            get { return MenuName; }
        }

        /// <summary>
        /// 注册，目录管理
        /// </summary>
        public void PrepareDataEnvironment()
        {
            // Registers the menu under MenuName using the XML embedded as MenuResName; both
            // constants must match the resource's namespace-qualified name.
            MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
        }

        #endregion
    }
}
