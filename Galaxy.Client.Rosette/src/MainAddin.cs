/*
 * Describes the Rosette add-in to its host: its name, its image, its opening command and its menu.
 * PrepareDataEnvironment registers the menu under MenuName for AddinName, reading its definition
 * from the embedded resource named by MenuResName.
 */
using Galaxy.Client.Environment;

namespace Galaxy.Client.Rosette
{
    /// <summary>
    /// 插件入口：插件名称、图片、默认打开的窗体和菜单（嵌入的 DefaultMenu.xml）。
    /// </summary>
    public class MainAddin
    {
        /// <summary>
        /// 插件名称，用于引用插件
        /// </summary>
        public const string AddinName = "Rosette";
        /// <summary>
        /// 默认菜单名称
        /// </summary>
        public const string MenuName = "Galaxy.Client.Rosette.DefaultMenu";
        /// <summary>
        /// Embedded menu definition: MenuName plus the ".xml" extension.
        /// </summary>
        public const string MenuResName = "Galaxy.Client.Rosette.DefaultMenu.xml";

        /// <summary>
        /// 插件名称
        /// </summary>
        public string Name
        {
            get { return AddinName; }
        }

        /// <summary>
        /// 插件图片
        /// </summary>
        public System.Drawing.Image Image
        {
            // A new Bitmap is made from the embedded PNG on each read, via Resources.GetImage.
            get { return Properties.Resources.MainIcon; }
        }

        public string ImageName
        {
            // Equals the resource name that Resources.GetImage composes for "MainIcon" in this
            // assembly.
            get { return "Galaxy.Client.Rosette.Resources.MainIcon.png"; }
        }

        /// <summary>
        /// 默认打开的系统
        /// </summary>
        public string DefaultCommand
        {
            // Opens the form whose full type name is given in formname; no other query values are
            // passed.
            get { return "cmd://Application/OpenForm?formname=Galaxy.Client.Rosette.AreaIn.frmHSIQForm"; }
        }

        public string DefaultMenu
        {
            get { return MenuName; }
        }

        /// <summary>
        /// 为插件初始化数据环境（菜单列表）
        /// </summary>
        public void PrepareDataEnvironment()
        {
            //注册菜单列表
            MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
        }
    }
}
