/*
 * Describes an add-in to its host (name, icon, default command and menu), registers its menu from
 * an XML resource, and offers shared static helpers for its forms. The constructor clears the
 * "HRPlus.IsInit" runtime flag. HRPlusInit then asks the server for the logged-in user's employee
 * record once, stores its fields as runtime values and sets the flag, so later calls return at
 * once. The remaining helpers check TextBoxes for empty input and fill ComboBoxes with fixed
 * category lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Galaxy.Client.Environment;
using Galaxy.Base.Common;

namespace Galaxy.Client.HRPlus
{
    public class MainAddin
    {
        public const string AddinName = "HR Plus";
        public const string MenuName = "Galaxy.Client.HRPlus.DefaultMenu";
        public const string MenuResName = "Galaxy.Client.HRPlus.DefaultMenu.xml";

        /// <summary>
        /// Clearing the flag here means the first HRPlusInit call after the add-in is created goes
        /// to the server again.
        /// </summary>
        public MainAddin()
        {
            EnvironmentManagement.RuntimeValue.SetValue("HRPlus.IsInit", false);
        }        

        public string Name
        {
            get { return AddinName; }
        }

        public Image Image
        {
            get { return Galaxy.Client.HRPlus.Properties.Resources.MainIcon; }
        }

        public string ImageName
        {
            get { return "Galaxy.Client.HRPlus.Resources.MainIcon.png"; }
        }

        public string DefaultCommand
        {
            get { return "cmd://Application/OpenForm?formname=Galaxy.Client.HRPlus.DefaultForm"; }
        }

        public string DefaultMenu
        {
            get { return MenuName; }
        }

        public void PrepareDataEnvironment()
        {
            //注册默认菜单
            MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);

        }

        /// <summary>
        /// TextBox控件检查是否为空
        /// </summary>
        public static bool CheckEmptyInput(Control ctl, string strErrorMessage)
        {
            // The exact type is compared, so controls derived from TextBox, and any other control,
            // pass without a check.
            if (ctl.GetType() == typeof(TextBox))
            {
                // Whitespace-only text counts as empty, because "   " trims to "".
                if (ctl.Text.Trim() == string.Empty)
                {
                    // The message is shown against the control's form, and focus then moves to the
                    // control so the user can correct it.
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 初始化当前登录用户信息
        /// </summary>
        public static bool HRPlusInit()
        {
            // Receives the server's XML response through the ref parameter of SendRequest.
            string s = "";
            try
            {
                // The default of false makes a missing flag count as not initialized.
                if (EnvironmentManagement.RuntimeValue.GetValue("HRPlus.IsInit", false))
                {
                    return true;
                }
                //获取次用户在HR中的工号，所在部门和分公司
                string actionName = "Galaxy.Server.HRPlus.Employee.GetEmployeeInfoByGalaxyLoginName";
                // On failure this returns false without setting the flag, so a later call tries
                // the request again.
                if (!RequestManagement.SendRequest(ref s, "获取登录用户信息", actionName, "", false))
                {
                    return false;
                }
                ValueHelper vh = new ValueHelper();
                vh.LoadXml(s);

                // Keys missing from the response are stored as empty strings; CompanyID is read
                // from the "Company" key.
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.Badge", vh.GetValue("Badge", ""));
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.EmployeeName", vh.GetValue("EmployeeName", ""));
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.DepartmentID", vh.GetValue("DepartmentID", ""));
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.DepartmentName", vh.GetValue("DepartmentName", ""));
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.CompanyID", vh.GetValue("Company", ""));
                vh = null;
                // The flag is set only after every value has been stored, so a failure partway
                // through leaves it false.
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.IsInit", true);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and reported as false, and the flag is left
                // unchanged.
                MessageBox.Show("HRPlus用户初始化失败!" + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// ComboBox控件填充任务类型
        /// </summary>
        /// <param name="cbo">控件</param>
        /// <param name="HasEmpty">是否存在空值</param>
        internal static void FillTaskBaseType(ComboBox cbo, bool HasEmpty)
        {
            // Clearing first keeps repeated calls from adding the entries twice.
            cbo.Items.Clear();
            // The optional blank entry takes index 0, so the selection below picks it; with
            // HasEmpty true the list holds 17 items, otherwise 16.
            if (HasEmpty) { cbo.Items.Add(""); }
            cbo.Items.Add("打印传真类故障");
            cbo.Items.Add("邮件类故障");
            cbo.Items.Add("病毒");
            cbo.Items.Add("恶意代码");
            cbo.Items.Add("硬件相关故障");
            cbo.Items.Add("操作系统类故障");
            cbo.Items.Add("业务系统故障");
            cbo.Items.Add("Office及相关软件故障");
            cbo.Items.Add("更新电脑");
            cbo.Items.Add("新软件安装");
            cbo.Items.Add("用户帐号及权限设置");
            cbo.Items.Add("物理连接故障");
            cbo.Items.Add("服务器及相关设备故障");
            cbo.Items.Add("领导交代的工作");
            cbo.Items.Add("供应商服务监控记录");
            cbo.Items.Add("其他");
            // At least one item is always added above, so index 0 always exists.
            cbo.SelectedIndex = 0;
        }


        /// <summary>
        /// ComboBox控件填充项目类型
        /// </summary>
        /// <param name="cbo">控件</param>
        /// <param name="HasEmpty">是否存在空值</param>
        internal static void FillTaskDevelopmentType(ComboBox cbo, bool HasEmpty)
        {
            cbo.Items.Clear();
            // Same pattern as above: 21 entries, or 22 with the leading blank, which then becomes
            // the selected item.
            if (HasEmpty) { cbo.Items.Add(""); }
            cbo.Items.Add("Galaxy_客户管理");
            cbo.Items.Add("Galaxy_协议管理");
            cbo.Items.Add("Galaxy_业务管理");
            cbo.Items.Add("Galaxy_财务管理");
            cbo.Items.Add("Galaxy_费用报销");
            cbo.Items.Add("Galaxy_预算管理");
            cbo.Items.Add("Galaxy_公文流转");
            cbo.Items.Add("Galaxy_HRPlus");
            cbo.Items.Add("Galaxy_Spider");
            cbo.Items.Add("Galaxy_Northwind");
            cbo.Items.Add("Galaxy_Dalbero");
            cbo.Items.Add("Galaxy_Pisces");
            cbo.Items.Add("Galaxy_Aries");
            cbo.Items.Add("进出口业务系统");
            cbo.Items.Add("仓库管理系统");
            cbo.Items.Add("二市场综合信息系统");
            cbo.Items.Add("交易中心管理系统");
            cbo.Items.Add("化妆品业务系统");
            cbo.Items.Add("网站开发");
            cbo.Items.Add("领导交代的工作");
            cbo.Items.Add("其他");
            cbo.SelectedIndex = 0;
        }
    }
}
