/*
 * Exposes the Spider add-in's identity (name, icon, icon resource name, default command and
 * default menu) and registers its menu during data-environment setup. It also offers a static
 * check that reports a blank TextBox and moves focus to it.
 */
using System;
using Galaxy.Base;
using Galaxy.Client.Environment;

using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Spider
{
    public class MainAddin
    {

        /// <summary>
        /// 插件名称，用于引用插件
        /// </summary>
        public const string AddinName = "Spider";
        /// <summary>
        /// 默认菜单名称
        /// </summary>
        public const string MenuName = "Galaxy.Client.Spider.DefaultMenu";
        /// <summary>
        /// Embedded menu definition resource, registered together with MenuName.
        /// </summary>
        public const string MenuResName = "Galaxy.Client.Spider.DefaultMenu.xml";
        /// <summary>
        /// 插件初始化，生成插件类实例
        /// </summary>
        public MainAddin()
        { 
        }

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
            get { return Properties.Resources.MainIcon; }
        }

        public string ImageName
        {
            get { return "Galaxy.Client.Spider.Resources.MainIcon.png"; }
        }

        /// <summary>
        /// 默认打开的系统
        /// </summary>
        public string DefaultCommand
        {
            get { return "cmd://Application/OpenForm?formname=Galaxy.Client.Spdier.DefaultForm"; }
        }

        public string DefaultMenu
        {
            get
            {
                return MenuName;
            }
        }

        /// <summary>
        /// 为插件初始化数据环境（数据缓存，菜单列表，权限，业务参数，各种环境信息等）
        /// </summary>
        public void PrepareDataEnvironment()
        {
            //注册菜单列表
            MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
        }

        public static bool CheckEmptyInput(Control ctl,string strErrorMessage)
        {
            // Only controls whose runtime type is exactly TextBox are checked; any other control,
            // including TextBox subclasses, returns true.
            if (ctl.GetType() == typeof(TextBox))
            {
                // Whitespace-only text counts as empty, e.g. "   " trims to "".
                if (ctl.Text.Trim() == String.Empty)
                {
                    // Reports against the control's form, then focuses the control so the user can
                    // correct it.
                    ApplicationManagement.ReportInformation(ctl.FindForm(),strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            return true;
        }
    }
}
