/*
 * Supplies the add-in's display name, icon, default form command and menu name, and registers its
 * menu by passing the menu name, add-in name and menu resource name to
 * MenuManagement.RegisterMenu. A static helper checks that a TextBox holds more than whitespace,
 * reports the given message on the control's form and focuses it.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.NORVANIX;

namespace Galaxy.Client.NORVANIX
{
    public class MainAddin
    {
        public const string AddinName = "宜家松江关务";
        public const string MenuName = "Galaxy.Client.NORVANIX.DefaultMenu";
        public const string MenuResName = "Galaxy.Client.NORVANIX.DefaultMenu.xml";
        public MainAddin()
        {
        }
		
		public string Name
		{
			get
			{
				return AddinName;
			}
		}
		
		public System.Drawing.Image Image
		{
			get
			{
				return Properties.Resources.MainIcon;
			}
		}
		
		public string ImageName
		{
			get
			{
				return "Galaxy.Client.Resources.MainIcon.png";
			}
		}
		
		public string DefaultCommand
		{
			get
			{
				return "cmd://Application/OpenForm?formname=Galaxy.Client.NORVANIX.DefaultForm";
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
			global::Galaxy.Client.Environment.MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
		}
        #region 公共逻辑方法
        /// <summary>
        /// 检查输入框是否为空，为空返回false,不为空返回true
        /// </summary>
        /// <param name="ctl">输入框控件</param>
        /// <param name="strErrorMessage">错误提示信息</param>
        public static bool CheckEmptyInput(Control ctl, string strErrorMessage)
        {
            // An exact type match is required, so a control of a type derived from TextBox, or of
            // any other type, skips the check and counts as filled.
            if (ctl.GetType() == typeof(System.Windows.Forms.TextBox))
            {
                // Trimming makes input such as "   " count as empty, the same as "".
                if (ctl.Text.Trim() == string.Empty)
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
