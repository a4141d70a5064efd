/*
 * Describes a client add-in and gives it a display name, an icon, a menu identifier and a default
 * command URI that opens its work form. PrepareDataEnvironment registers that menu from an XML
 * resource. Two static helpers support forms: CheckEmptyInput validates a required text box, and
 * AssetsInit asks the server once for the logged-in user's employee details and caches them as
 * runtime values under "Assets." keys.
 */
using Galaxy.Client.Environment;
using Galaxy.Client.Assets.Properties;
using Galaxy.Base.Common;
using System.Windows.Forms;
using System;

namespace Galaxy.Client.Assets
{
    public class MainAddin
    {
        public const string AddinName = "资产易耗品管理";
        public const string MenuName = "Galaxy.Client.Assets.DefaultMenu";
        public const string MenuResName = "Galaxy.Client.Assets.DefaultMenu.xml";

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
                return Resources.MainIcon;
            }
        }

        public string ImageName
        {
            get
            {
                return "Galaxy.Client.Assets.Resources.MainIcon.gif";
            }
        }



        public string DefaultCommand
        {
            get
            {
                //设置程序的缺省工作区窗体
                return "cmd://Application/OpenForm?formname=Galaxy.Client.Assets.DefaultForm";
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
            //设置系统菜单

            MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
        }

        #region 类公用函数
        /// <summary>
        /// Only controls whose exact type is TextBox are checked, so subclasses and other controls
        /// always pass. Whitespace-only text counts as empty: the message is shown on the owning
        /// form, focus moves to the control and false is returned.
        /// </summary>
        public static bool CheckEmptyInput(Control ctl, string strErrorMessage)
        {
            if (ctl.GetType() == typeof(TextBox))
            {
                if (ctl.Text.Trim() == String.Empty)
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true if the data is already cached or loads now. Returns false if the request
        /// fails or an exception is caught, and the error message is shown only in the exception
        /// case.
        /// </summary>
        public static bool AssetsInit()
        {

            try
            {
                if (EnvironmentManagement.RuntimeValue.GetValue("Assets.IsInit", false))
                {
                    return true;
                }


                string strReponseXML = "";
                string strCommandName = "Galaxy.Server.Assets.Employee.GetEmployeeInfoByGalaxyLoginName";

                if (!RequestManagement.SendRequest(ref strReponseXML, "获取登录用户信息",
                strCommandName, "", false))
                {
                    return false;
                }

                ValueHelper valueHelper = new ValueHelper();
                valueHelper.LoadXml(strReponseXML);


                // Fields missing from the response are stored as empty strings. The company ID is
                // read from the "Company" element.
                EnvironmentManagement.RuntimeValue.SetValue("Assets.Badge", valueHelper.GetValue("Badge", ""));
                EnvironmentManagement.RuntimeValue.SetValue("Assets.EmployeeName", valueHelper.GetValue("EmployeeName", ""));
                EnvironmentManagement.RuntimeValue.SetValue("Assets.DepartmentID", valueHelper.GetValue("DepartmentID", ""));
                EnvironmentManagement.RuntimeValue.SetValue("Assets.DepartmentName", valueHelper.GetValue("DepartmentName", ""));
                EnvironmentManagement.RuntimeValue.SetValue("Assets.CompanyID", valueHelper.GetValue("Company", ""));
                valueHelper = null;

                // The flag is set only after every value is stored, so any failure leaves it unset
                // and the next call retries.
                EnvironmentManagement.RuntimeValue.SetValue("Assets.IsInit", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Assets用户初始化失败!" + ex.Message);
                return false;
            }
            return true;
        }

        #endregion

    }
}
