/*
 * Describes the Aries addin to the host client and supplies form-validation helpers. The host
 * reads Name, Image, DefaultCommand and DefaultMenu, and PrepareDataEnvironment registers the
 * addin's menu from an XML resource. CheckFormEmptyControls walks a form through GetFormControls,
 * which gathers maroon labels and input controls into one dictionary keyed by control name. It
 * then hands each maroon label's partner input to CheckEmptyInput, which reports the first empty
 * one and moves focus to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

using Galaxy.Client.Environment;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Collections;
using System.Windows.Forms;

namespace Galaxy.Client.Aries
{
    public class MainAddin
    {
        /// <summary>
        /// Used both as the addin's Name and as the owner name passed to RegisterMenu.
        /// </summary>
        public const string AddinName = "Aries";
        public const string MenuName = "Galaxy.Client.Aries.DefaultMenu";
        /// <summary>
        /// Name of the XML resource holding the menu definition, handed to RegisterMenu together
        /// with MenuName.
        /// </summary>
        public const string MenuResName = "Galaxy.Client.Aries.DefaultMenu.xml";

        public MainAddin()
        {
        }

        /// <summary>
        /// The Name property of the addin, note the name must be unique within all addings 
        /// </summary>
        public string Name
        {
            get { return AddinName; }
        }

        /// <summary>
        /// The Image property of the addin, must supply a image for the addin
        /// </summary>
        public Image Image
        {
            get { return Properties.Resources.MainIcon; }
        }

        public string ImageName
        {
            // Resource name of the addin icon, given as a string rather than as an Image.
            get { return "Galaxy.Client.Aries.Resources.MainIcon.png"; }
        }

        /// <summary>
        /// The property represent the command link for server application to start the addin
        /// </summary>
        public string DefaultCommand
        {
            get { return "cmd://Application/OpenForm?formname=Galaxy.Client.Aries.DefaultForm"; }
        }

        /// <summary>
        /// The default menu of the addin
        /// </summary>
        public string DefaultMenu
        {
            get { return MenuName; }
        }

        #region Methods

        /// <summary>
        /// Prepare local database tables/views, register menu etc
        /// </summary>
        public void PrepareDataEnvironment()
        {
            /// 
            /// Register the Menu from the addin into the common menu system
            /// 
            MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
        }

        /// <summary>
        /// 检查用户输入的metro控件是否有空，无空返回true，有空返回false
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="strErrorMessage"></param>
        /// <returns></returns>
        public static bool CheckEmptyInput(System.Windows.Forms.Control ctl, string strErrorMessage)
        {
            // Types are compared exactly with GetType(), so a subclass of TextBox or of any editor
            // below falls through every branch and counts as filled. TextBox and ComboBox are
            // judged by trimmed Text, so text made only of whitespace is empty.
            if (ctl.GetType() == typeof(System.Windows.Forms.TextBox))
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
                // Infragistics editors are judged by Value instead of Text; a null Value means
                // nothing was entered.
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
                // The numeric editor also counts as empty when its Value prints as an empty
                // string, not only when Value is null.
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
            // Filled controls, and controls of any type not listed above, pass.
            return true;
        }

        /// <summary>
        /// 窗口对象中的所有输入控件判断是否有空
        /// </summary>
        /// <param name="ctlParent"></param>
        /// <returns></returns>
        public static bool CheckFormEmptyControls(System.Windows.Forms.Control ctlParent)
        {
            //存储父窗口中的所有控件.
            System.Collections.Generic.IDictionary<string, System.Windows.Forms.Control> ctls
                = new System.Collections.Generic.Dictionary<string, System.Windows.Forms.Control>();
            // The helper fills and returns the same dictionary it is given, so this assignment
            // keeps the same object.
            ctls = GetFormControls(ctls, ctlParent);
            foreach (Control ctl in ctls.Values)
            {
                // Labels are in the dictionary only if maroon. Each label's name, minus its first
                // three characters, must be the name of an input control from the same form; a
                // label lbltxtName pairs with txtName. A missing partner makes the lookup throw
                // KeyNotFoundException, and a name shorter than three characters throws on
                // Substring.
                if (ctl.GetType() == typeof(System.Windows.Forms.Label))//判断是否是显示红颜色的标签，需检查输入控件
                {
                    // The message is the label text followed by 不能为空！ (cannot be empty). Checking
                    // stops at the first empty control, so one call shows at most one message.
                    if (!CheckEmptyInput(ctls[ctl.Name.Substring(3)], ctl.Text + "不能为空！"))
                    {
                        return false;
                    }
                }
            }
            ctls = null;
            return true;
        }

        /// <summary>
        /// 获得窗口对象中的所有控件
        /// </summary>
        /// <param name="ctlList"></param>
        /// <param name="ctlParent"></param>
        /// <returns></returns>
        private static System.Collections.Generic.IDictionary<string, System.Windows.Forms.Control> GetFormControls(System.Collections.Generic.IDictionary<string, System.Windows.Forms.Control> ctlList, System.Windows.Forms.Control ctlParent)
        {
            // Walks the direct children of ctlParent, recursing into containers and adding
            // qualifying leaves to ctlList, which is shared across the whole recursion.
            foreach (System.Windows.Forms.Control ctl in ctlParent.Controls)
            {
                // Containers are searched recursively. NumericUpDown and the editors have
                // child controls too but are not descended into.
                if ((ctl.Controls.Count > 0) 
                    && ctl.GetType() != typeof(System.Windows.Forms.NumericUpDown)
                    && ctl.GetType() != typeof(UltraTextEditor)
                    && ctl.GetType() != typeof(UltraNumericEditor)
                    && ctl.GetType() != typeof(UltraComboEditor)
                    )
                {
                    ctlList = GetFormControls(ctlList, ctl);
                }
                else if (ctl.GetType() == typeof(System.Windows.Forms.Label)
                    && ctl.ForeColor == Color.Maroon
                    || ctl.GetType() == typeof(System.Windows.Forms.TextBox)
                    || ctl.GetType() == typeof(System.Windows.Forms.ComboBox)
                    || ctl.GetType() == typeof(UltraTextEditor)
                    || ctl.GetType() == typeof(UltraDateTimeEditor)
                    || ctl.GetType() == typeof(UltraNumericEditor)
                    || ctl.GetType() == typeof(UltraComboEditor))
                {
                    // Keys are control names, so two collected controls with the same Name make
                    // Add throw ArgumentException. Because && binds tighter than ||, the maroon
                    // colour test applies to Labels only; the input types are collected whatever
                    // their colour.
                    ctlList.Add(ctl.Name, ctl);
                }
            }
            // The caller gets back the same dictionary it passed in, now holding this subtree's
            // controls.
            return ctlList;
        }
        #endregion
    }
}
