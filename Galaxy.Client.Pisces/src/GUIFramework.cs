/*
 * Holds the Pisces add-in's startup pieces: an empty placeholder form, a descriptor that exposes
 * the add-in's name, icon, default command and menu, and static helpers for checking required
 * inputs and loading the logged-in user's profile. Required-field checking has two stages.
 * GetFormControls walks the control tree into a flat name-keyed dictionary. CheckFormEmptyControls
 * then pairs each maroon Label in it with an input control and runs CheckEmptyInput on that
 * control. PiscesInit sends one server request and copies the returned employee fields into
 * EnvironmentManagement.RuntimeValue for other code to read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace Galaxy.Client.Pisces
{
    /// <summary>
    /// Empty form whose layout is set only in InitializeComponent; MainAddin.DefaultCommand opens
    /// it by its full type name.
    /// </summary>
    public class DefaultForm : Form
    {
        /// <summary>
        /// Designer component container; Dispose releases it only when disposing is true and the
        /// container was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        public DefaultForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DefaultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "DefaultForm";
            this.Text = "DefaultForm";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Descriptor for the add-in, plus static helpers shared by Pisces forms.
    /// </summary>
    public class MainAddin
    {
        public const string AddinName = "Pisces";
        public const string MenuName = "Galaxy.Client.Pisces.DefaultMenu";
        public const string MenuResName = "Galaxy.Client.Pisces.DefaultMenu.xml";

        public MainAddin()
        { }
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
        /// <summary>
        /// 主窗体显示的Image
        /// </summary>
        public string ImageName
        {
            get
            {
                return "Galaxy.Client.Pisces.Resources.MainIcon.png";
            }
        }
        public String DefaultCommand
        {
            get
            {
                return "cmd://Application/OpenForm?formname=Galaxy.Client.Pisces.DefaultForm";
            }
        }
        public String DefaultMenu
        {
            get
            {
                return MenuName;
            }
        }
        /// <summary>
        /// Registers the add-in's menu under MenuName, loading its definition from the resource
        /// named MenuResName.
        /// </summary>
        public void PrepareDataEnvironment()
        {
            MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
        }


        /// <summary>
        /// Matches on the exact runtime type, so subclasses of the listed controls fall through and
        /// count as filled. On an empty value it reports strErrorMessage against the control's
        /// form, moves focus to the control and returns false. Any other control type returns true.
        /// </summary>
        public static bool CheckEmptyInput(Control ctl,string strErrorMessage)
        {
            if (ctl.GetType() == typeof(TextBox))
            {
                if (ctl.Text.Trim() == string.Empty)
                {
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
                // A numeric editor also counts as empty when its value converts to an empty
                // string.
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
        /// Returns false at the first required field that is empty, after CheckEmptyInput has shown
        /// its message. It returns true when every such field has a value or when the form has no
        /// maroon labels.
        /// </summary>
        public static bool CheckFormEmptyControls(Control ctlParent)
        {
            IDictionary<string, Control> ctlList = new Dictionary<string, Control>();
            ctlList = GetFormControls(ctlList, ctlParent); //读取窗体控件
            foreach (Control ctlLabel in ctlList.Values)
            {
                //判断 Lable 对应的文本框，如果它是必填项，则判断是否有值
                if (ctlLabel.GetType() == typeof(Label))
                {
                    // The paired input control is looked up by the label's name minus its first
                    // three characters; for example, label "lblName" checks the control named
                    // "Name". A label name shorter than three characters, or a name with no
                    // matching collected control, makes this line throw.
                    if (CheckEmptyInput(ctlList[ctlLabel.Name.Substring(3)], ctlLabel.Text + "不能为空！") == false)
                        return false;
                }
            }
            ctlList = null;
            return true;
        }

        /// <summary>
        /// Recursively adds collected controls to ctlList, keyed by Name, and returns the same
        /// dictionary. Because Dictionary.Add is used, two collected controls with the same Name
        /// throw ArgumentException.
        /// </summary>
        private static IDictionary<string, Control> GetFormControls(IDictionary<string, Control> ctlList, Control ctlParent)
        {
            foreach (Control ctl in ctlParent.Controls)
            {
                // A control that has children is treated as a container and searched, not
                // collected. NumericUpDown and UltraTextEditor are excluded from this rule because
                // they have their own child controls but are inputs themselves. Among leaf
                // controls, a Label is kept only when its ForeColor is exactly Color.Maroon.
                if ((ctl.Controls.Count > 0) && (ctl.GetType() != typeof(NumericUpDown) && ctl.GetType() != typeof(UltraTextEditor)))
                    ctlList = GetFormControls(ctlList, ctl);
                else if ((ctl.GetType() == typeof(Label) && ctl.ForeColor == Color.Maroon) || ctl.GetType() == typeof(TextBox) || ctl.GetType() == typeof(ComboBox) || ctl.GetType() == typeof(UltraTextEditor) || ctl.GetType() == typeof(UltraDateTimeEditor) || ctl.GetType() == typeof(UltraNumericEditor) || ctl.GetType() == typeof(UltraComboEditor))
                    ctlList.Add(ctl.Name, ctl);
            }
            return ctlList;
        }

        /// <summary>
        /// 初始化，获取登录用户信息
        /// </summary>
        /// <returns></returns>
        public static bool PiscesInit()
        {
            try
            {
                // Skips the request entirely when the runtime value "Pisces.IsInit" is already
                // true.
                if (EnvironmentManagement.RuntimeValue.GetValue("Pisces.IsInit", false))
                    return true;
                else
                {
                    string strErrorMessage;
                    string requestName = "Galaxy.Server.HRPlus.Employee.GetEmployeeInfoByGalaxyLoginName";

                    // On success, the out parameter carries the response text, not an error
                    // message. On failure the method returns false without showing anything
                    // itself.
                    if (!RequestManagement.SendRequest(out strErrorMessage, "获取登录用户信息", requestName,
                        "", false))
                    {
                        return false;
                    }
                    ValueHelper valueHelper = new ValueHelper();
                    // The response is parsed as XML. A missing field becomes an empty string
                    // through the "" default.
                    valueHelper.LoadXml(strErrorMessage);
                    EnvironmentManagement.RuntimeValue.SetValue("HRPlus.Badge", valueHelper.GetValue("Badge", ""));
                    EnvironmentManagement.RuntimeValue.SetValue("HRPlus.EmployeeName", valueHelper.GetValue("EmployeeName", ""));
                    EnvironmentManagement.RuntimeValue.SetValue("HRPlus.DepartmentID", valueHelper.GetValue("DepartmentID", ""));
                    EnvironmentManagement.RuntimeValue.SetValue("HRPlus.DepartmentName", valueHelper.GetValue("DepartmentName", ""));
                    // The runtime key is CompanyID, but the response field it reads is named
                    // "Company".
                    EnvironmentManagement.RuntimeValue.SetValue("HRPlus.CompanyID", valueHelper.GetValue("Company", ""));
             
                    valueHelper = null;
                    EnvironmentManagement.RuntimeValue.SetValue("HRPlus.IsInit", true);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from XML parsing, is reported with the Chinese
                // prefix text and turns into false.
                ApplicationManagement.ReportError("Pisces初始化失败!" + ex.Message);
                return false;
            }
        }

    }
}
