/*
 * Plugs this module into the host client and supplies shared form-checking helpers. The instance
 * members give the host a display name, an icon, a default open-form command and a menu id.
 * PrepareDataEnvironment registers that menu from its XML resource. The static checks work as a
 * pair: CheckFormEmptyControls gathers a form's inputs through the recursive GetFormControls, then
 * validates the partner control of each maroon label with CheckEmptyInput, stopping at the first
 * empty one. PiscesInit asks the server for the logged-in user's employee record and copies its
 * fields into runtime values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Galaxy.Base.Common;

using Galaxy.Client.Smart;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Connection
{
    public class MainAddin
    {
        public const string AddinName = "联系";
        public const string MenuName = "Galaxy.Client.Connection.DefaultMenu";
        /// <summary>
        /// Resource name of the menu definition, which is the menu id with ".xml" appended, giving
        /// "Galaxy.Client.Connection.DefaultMenu.xml".
        /// </summary>
        public const string MenuResName = MenuName + ".xml";

        /****************************具体属性及事件的实现部分*********************************/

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

        public Image Image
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
                // Gives the icon as a resource name string, for callers that need a name rather
                // than an Image object.
                return "Galaxy.Client.Connection.Resources.MainIcon.png";
            }
        }

        public string DefaultCommand
        {
            get
            {
                // Command string asking the host application to open this module's default form,
                // which is named in the formname query part.
                return "cmd://Application/OpenForm?formname=Galaxy.Client.Connection.DefaultForm";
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
            // Registers the menu under MenuName, together with AddinName and the XML resource
            // MenuResName.
            MenuManagement.RegisterMenu(MenuName,AddinName, MenuResName,true);
        }

        /// <summary>
        /// 判断控件是否为空，主要针对用户的必选项进行检查，不为空返回true,为空返回false
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="strErrorMessage">错误信息</param>
        /// <returns>不为空返回true,为空返回false</returns>
        public static bool CheckEmptyInput(Control ctl, String strErrorMessage)
        {
            // Only exact type matches are checked. A subclass of a listed control, or any unlisted
            // control type, falls through every branch and counts as filled.
            if (ctl.GetType() == typeof(TextBox))
            {
                // Text that is only whitespace counts as empty. On empty input every branch does
                // the same three things: it reports the message against the control's form, moves
                // focus to the control, and returns false.
                if (ctl.Text.Trim() == string.Empty)
                {
                    Galaxy.Client.Environment.ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(ComboBox))
            {
                if (ctl.Text.Trim() == string.Empty)
                {
                    Galaxy.Client.Environment.ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor))
            {
                // Infragistics editors are judged by Value rather than Text, and a null Value
                // counts as empty.
                if (((Infragistics.Win.UltraWinEditors.UltraTextEditor)ctl).Value == null)
                {
                    Galaxy.Client.Environment.ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraDateTimeEditor))
            {
                if (((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)ctl).Value == null)
                {
                    Galaxy.Client.Environment.ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraNumericEditor))
            {
                // The numeric editor also treats as empty a Value whose string form is "".
                if (((Infragistics.Win.UltraWinEditors.UltraNumericEditor)ctl).Value == null || ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)ctl).Value.ToString() == "")
                {
                    Galaxy.Client.Environment.ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor))
            {
                if (((Infragistics.Win.UltraWinEditors.UltraComboEditor)ctl).Value == null)
                {
                    Galaxy.Client.Environment.ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 根据窗口的父控件判断窗口中的红色必选项是否为空
        /// </summary>
        /// <param name="ctlParent">父控件</param>
        /// <returns>不为空返回true,为空返回false</returns>
        public static bool CheckFormEmptyControls(Control ctlParent)
        {
            System.Collections.Generic.IDictionary<string, Control> ctlList = new System.Collections.Generic.Dictionary<string, Control>();
            ctlList = GetFormControls(ctlList, ctlParent);
            foreach (Control itemctl in ctlList.Values)
            {
                // Only maroon labels were collected by GetFormControls, so each label reaching
                // this point marks a required field.
                if (itemctl.GetType() == typeof(System.Windows.Forms.Label))
                {
                    // The partner control is found by dropping the first three characters of the
                    // label's name, so label "lbltxtCode" checks control "txtCode". The partner
                    // must have been collected, or the dictionary indexer throws
                    // KeyNotFoundException. The message shown is the label's text plus a fixed
                    // suffix.
                    if (!MainAddin.CheckEmptyInput(ctlList[itemctl.Name.Substring(3)], itemctl.Text + "不能为空！"))
                    {
                        // Stops at the first empty field, so only one message appears and focus
                        // lands on that control.
                        return false;
                    }
                }
            }
            ctlList = null;
            return true;
        }

        /// <summary>
        /// 返回编辑窗口中的有效的控件
        /// </summary>
        /// <param name="ctlList"></param>
        /// <param name="ctlParent"></param>
        /// <returns></returns>
        private static System.Collections.Generic.IDictionary<string, Control> GetFormControls(System.Collections.Generic.IDictionary<string, Control> ctlList, Control ctlParent)
        {
            foreach (Control ctlItem in ctlParent.Controls)
            {
                // A container with children is walked into rather than collected. NumericUpDown
                // and UltraTextEditor are never walked into, even when they have child controls.
                // UltraTextEditor is then collected below, but NumericUpDown is not.
                if (ctlItem.Controls.Count > 0 && ctlItem.GetType() != typeof(NumericUpDown) && ctlItem.GetType() != typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor))
                {
                    ctlList = GetFormControls(ctlList, ctlItem);
                }
                else if ((ctlItem.GetType() == typeof(System.Windows.Forms.Label) && ctlItem.ForeColor == System.Drawing.Color.Maroon)
                    || ctlItem.GetType() == typeof(System.Windows.Forms.TextBox)
                    || ctlItem.GetType() == typeof(System.Windows.Forms.ComboBox)
                    || ctlItem.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor)
                    || ctlItem.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
                    || ctlItem.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraNumericEditor)
                    || ctlItem.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor)
                    )
                {
                    // Collects maroon labels and the listed input types, keyed by Name. A second
                    // control with the same Name makes Add throw ArgumentException.
                    ctlList.Add(ctlItem.Name, ctlItem);
                }
            }
            return ctlList;
        }

        /// <summary>
        /// HR Plus
        /// </summary>
        /// <returns></returns>
        public static bool PiscesInit()
        {
            try
            {
                // Returns true at once when the runtime value Pisces.IsInit is true. The success
                // path below writes HRPlus.IsInit.
                if (EnvironmentManagement.RuntimeValue.GetValue("Pisces.IsInit", false))
                    return true;

                //读取登陆用户信息
                string strResult;
                // Sends the request with an empty body. If the request fails, the method returns
                // false and leaves every runtime value untouched.
                if (!RequestManagement.SendRequest(out strResult, "获取登录用户信息", "Galaxy.Server.HRPlus.Employee.GetEmployeeInfoByGalaxyLoginName", "", false))
                    return false;

                var vh = new ValueHelper();
                // The reply is read as XML through ValueHelper. A missing field falls back to its
                // "" default.
                vh.LoadXml(strResult);

                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.Badge", vh.GetValue("Badge", ""));
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.EmployeeName", vh.GetValue("EmployeeName", ""));
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.DepartmentID", vh.GetValue("DepartmentID", ""));
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.DepartmentName", vh.GetValue("DepartmentName", ""));
                // The reply field Company is stored under the key HRPlus.CompanyID.
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.CompanyID", vh.GetValue("Company", ""));
             
                vh = null;
                EnvironmentManagement.RuntimeValue.SetValue("HRPlus.IsInit", true);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is reported together with its message and turned into a false
                // result.
                ApplicationManagement.ReportError("Pisces初始化失败!" + ex.Message);
                return false;
            }
        }

    }
}
