/*
 * Describes the 六部 add-in through constants and properties for its name, icon, default command and
 * menu, and registers that menu in PrepareDataEnvironment. Static helpers check required inputs.
 * CheckFormEmptyControls gathers a form's controls by name through GetFormControls, pairs each
 * maroon Label with the control it names, and tests that control with CheckEmptyInput, stopping at
 * the first empty one. PiscesInit requests the logged-in user's employee details from the server
 * and stores them as runtime values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;
using Infragistics.Win.UltraWinEditors;


namespace Galaxy.Client.ObvoDex
{
	public class MainAddin
	{
		public const string AddinName = "六部";
		public const string MenuName = "Galaxy.Client.ObvoDex.DefaultMenu";
        /// <summary>
        /// Resource name handed to RegisterMenu together with MenuName and AddinName.
        /// </summary>
        public const string MenuResName = "Galaxy.Client.ObvoDex.DefaultMenu.xml";

		public MainAddin()
		{
		}

		public string Name
		{
			get { return AddinName; }
		}

        public Image Image
        {
            get
            {
                return Galaxy.Client.ObvoDex.Properties.Resources.MainIcon;
            }
        }
        public string ImageName
        {
            get
            {
                return "Galaxy.Client.ObvoDex.Resources.MainIcon.png";
            }
        }

		public string DefaultCommand
		{
            get { return "cmd://Application/OpenForm?formname=Galaxy.Client.ObvoDex.DefaultForm"; }
		}

		public string DefaultMenu
		{
			get { return MenuName; }
		}

		public void PrepareDataEnvironment()
		{
            MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
		}

        /// <summary>
        /// 检测控件是否为空
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="strErrorMessage">警告信息</param>
        /// <returns>true，输入控件正确；false：输入控件不正确</returns>
        public static bool CheckEmptyInput(Control ctl, string strErrorMessage)
        {
            // Types are compared exactly, so a subclass of any listed control, like any other
            // type, falls through to return true without being checked.
            if (ctl.GetType() == typeof(TextBox))
            {
                // Whitespace-only text counts as empty for TextBox and ComboBox.
                if (ctl.Text.Trim() == string.Empty)
                {
                    // The message is shown against the control's form, and focus moves to the
                    // control so the user can fill it in.
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(ComboBox))
            {
                if (ctl.Text.Trim() == string.Empty)
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(UltraTextEditor))
            {
                // The Infragistics editors fail when Value is null; UltraNumericEditor also fails
                // when Value's text is empty.
                if (((UltraTextEditor)ctl).Value == null)
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(UltraDateTimeEditor))
            {
                if (((UltraDateTimeEditor)ctl).Value == null)
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(UltraNumericEditor))
            {
                if (((UltraNumericEditor)ctl).Value == null || ((UltraNumericEditor)ctl).Value.ToString() == "")
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(UltraComboEditor))
            {
                if (((UltraComboEditor)ctl).Value == null)
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 检测窗体中控件是否为空
        /// </summary>
        /// <param name="ctlParent">父控件</param>
        /// <returns>true：控件不为空；false：控件中有空</returns>
        public static bool CheckFormEmptyControls(Control ctlParent)
        {
            System.Collections.Generic.IDictionary<string, Control> dict = new System.Collections.Generic.Dictionary<string, Control>();
            dict = GetFormControls(dict, ctlParent);
            //循环
            foreach (Control ctl in dict.Values)
            {
                // GetFormControls keeps only Labels coloured Maroon, so that colour marks a
                // required field.
                if (ctl.GetType() == typeof(Label))
                {
                    // The label's name minus its first three characters must be the key of the
                    // paired input. For example, a label named lblCode checks the control named
                    // Code. A missing key throws KeyNotFoundException, and a name shorter than
                    // three characters throws from Substring.
                    if (!CheckEmptyInput(dict[ctl.Name.Substring(3)], ctl.Text + "不能为空！"))
                    {
                        return false;
                    }
                }
            }
            dict = null;
            return true;
        }

        /// <summary>
        /// 获取窗体中的所有控件
        /// </summary>
        /// <param name="ctlList">控制器集合</param>
        /// <param name="ctlParent">父级控制器</param>
        /// <returns>返回控制器集合</returns>
        private static System.Collections.Generic.IDictionary<string, Control> GetFormControls(System.Collections.Generic.IDictionary<string, Control> ctlList, Control ctlParent)
        {
            //循环容器中的控件
            foreach (Control ctl in ctlParent.Controls)
            {
                //如果容器中的子控件还是容器则递归填充
                if (ctl.Controls.Count > 0 && ctl.GetType() != typeof(NumericUpDown) && ctl.GetType() != typeof(UltraTextEditor))
                {
                    // Any control with children is searched recursively instead of being added,
                    // except NumericUpDown and UltraTextEditor, whose inner controls are not
                    // walked.
                    ctlList = GetFormControls(ctlList, ctl);
                }
                else
                {
                    //填充数据到控件集
                    if ((ctl.GetType() == typeof(Label) && ctl.ForeColor == Color.Maroon)  ||
                        (ctl.GetType() == typeof(TextBox)) ||
                        (ctl.GetType() == typeof(ComboBox)) ||
                        (ctl.GetType() == typeof(UltraTextEditor)) ||
                        (ctl.GetType() == typeof(UltraDateTimeEditor)) ||
                        (ctl.GetType() == typeof(UltraNumericEditor)) ||
                        (ctl.GetType() == typeof(UltraComboEditor)))
                    {
                        // Keys are control names, so two collected controls with the same Name
                        // anywhere under ctlParent make Add throw ArgumentException.
                        ctlList.Add(ctl.Name, ctl);
                    }
                }
            }
            return ctlList;
        }
        
        public static bool PiscesInit()
        {
            try
            {
                // Returns at once when the runtime value Pisces.IsInit is already true.
                if (EnvironmentManagement.RuntimeValue.GetValue("Pisces.IsInit", false))
                    return true;

                string result;
                string methodName = "Galaxy.Server.HRPlus.Employee.GetEmployeeInfoByGalaxyLoginName";
                // A failed request returns false before any runtime value is written.
                if (!RequestManagement.SendRequest(out result, "获取登录用户信息", methodName, "", false))
                    return false;

                ValueHelper vh = new ValueHelper();
                // The reply is loaded as XML; each GetValue call passes an empty string as its
                // default, and the Company key is stored as HRPlus.CompanyID.
                vh.LoadXml(result);

                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.Badge", vh.GetValue("Badge", ""));
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.EmployeeName", vh.GetValue("EmployeeName", ""));
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.DepartmentID", vh.GetValue("DepartmentID", ""));
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.DepartmentName", vh.GetValue("DepartmentName", ""));
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.CompanyID", vh.GetValue("Company", ""));
                vh = null;
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.IsInit", true);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is reported with a fixed prefix and yields false.
                ApplicationManagement.ReportError("Pisces初始化失败!" + ex.Message);
                return false;
            }
        }
    }

}
