/*
 * Tracks the application's top-level main forms and web forms in static tables and opens child
 * forms either modally or inside an MDI parent. Main forms are registered by window handle. Their
 * Activated, Closing and Closed handlers keep the active-form reference current, confirm exit when
 * the last one closes, and end the application once none remain. Child forms are found by type
 * name or created by name through Base.AutoObjectDictionary, can receive parameters through a
 * PrepareData method found by reflection, and are then shown. Most errors are caught and reported
 * through ApplicationManagement.ReportError, the console or the log, and the caller gets null.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galaxy.Base;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.CommonForm;

namespace Galaxy.Client.Environment
{
    public class FormManagement
    {
        /// <summary>
        /// Main forms keyed by their window handle; GetMainForm and RemoveMainForm look them up by
        /// the same key.
        /// </summary>
        internal static Hashtable _colMainFormList = new Hashtable();
        /// <summary>
        /// Web forms keyed by the caller's key object, which is also stored in each form's Tag.
        /// </summary>
        internal static Hashtable _colWebFormList = new Hashtable();
        /// <summary>
        /// The last main form registered or activated; used whenever a caller passes no main form.
        /// </summary>
        internal static Form _frmActiveMainForm;
        /// <summary>
        /// The status strip set by AddMainFormStatus; SetMainFormStatusText needs it to be set
        /// first.
        /// </summary>
        internal static StatusStrip _StatusBar;

        public static Form ActiveMainForm
        {
            get { return _frmActiveMainForm; }
        }

        public static void AddMainForm(Form frmMain)
        {
            try
            {
                // Add throws for a form that is already registered, so on a repeat call the active
                // form and the handlers stay unchanged and no handler is attached twice.
                _colMainFormList.Add(frmMain.Handle, frmMain);
                _frmActiveMainForm = frmMain;
                frmMain.Activated += MainForm_Actived;
                frmMain.Closing += MainForm_Closing;
                frmMain.Closed += MainForm_Closed;
            }
            catch (Exception e)
            {
                Console.WriteLine("不能重复加入相同的主窗体 - " + e.Message);
            }
        }

        public static Form FindMainForm(string strRegionKey)
        {
            try
            {
                foreach (var obj in _colMainFormList.Values)
                {
                    var frm = obj as Form;
                    // Reads a public CurrentRegionKey property by reflection. A form lacking it
                    // makes GetProperty return null, and the resulting exception ends the whole
                    // search with null.
                    string strKey = frm.GetType().GetProperty("CurrentRegionKey").GetValue(frm, null) as string;
                    if (strKey == strRegionKey)
                    {
                        return frm;
                    }
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        public static void AddWebForm(Object WebFormKey, frmWebMDI frmWeb)
        {
            try
            {
                // Tag is set before the Add so that FindWebForm and the close handler can identify
                // the form by it.
                frmWeb.Tag = WebFormKey;

                _colWebFormList.Add(WebFormKey, frmWeb);
                // Closing the form removes it from the table, using its Tag as the key.
                frmWeb.FormClosed += delegate(Object sender, FormClosedEventArgs e) { RemoveWebForm(sender as frmWebMDI); };
            }
            catch (Exception e)
            {
                ApplicationManagement.ReportError(ActiveMainForm, "添加网页窗体时失败 - " + e.Message);
            }
        }
        public static frmWebMDI FindWebForm(Object WebFormKey)
        {
            try
            {
                // Scans the values and compares each Tag with Equals instead of indexing by key;
                // any exception, such as one from a form with a null Tag, yields null.
                foreach (frmWebMDI frmWeb in _colWebFormList.Values)
                {
                    if (frmWeb.Tag.Equals(WebFormKey)) return frmWeb;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }
        private static void RemoveWebForm(frmWebMDI frmWeb)
        {
            try
            {
                _colWebFormList.Remove(frmWeb.Tag);
            }
            catch (Exception e)
            {
                ApplicationManagement.ReportError(ActiveMainForm, "移出网页窗体失败 - " + e.Message);
            }
        }

        public static Form LoadForm(string strFormName)
        {
            try
            {
                // The as-cast turns a created object that is not a Form into null; a failure
                // during creation is written to the console and also returns null.
                return Base.AutoObjectDictionary.CreateObject(strFormName) as Form;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("FormManagement.LoadForm 失败! - " + e.Message);
                return null;
            }
        }


        /// <summary>
        /// Shows the form modally; ShowDialog returns only after the form closes, so the returned
        /// form can then be read for results.
        /// </summary>
        public static Form OpenDialogForm(Form frmParent, Form frmChild, NameValueCollection colParas)
        {
            try
            {
                // Parameters reach the form before it is shown, and only when at least one is
                // given.
                if (colParas != null && colParas.Count > 0) PrepareFormData(frmChild, colParas);
                frmChild.ShowDialog(frmParent);
                return frmChild;
            }
            catch (Exception e)
            {
                ApplicationManagement.ReportError(ActiveMainForm, "打开子窗体时失败 - " + e.Message);
                return null;
            }
        }
        public static Form OpenDialogForm(Form frmParent, string strChildFormName, NameValueCollection colParas)
        {
            try
            {
                var frm = Base.AutoObjectDictionary.CreateObject(strChildFormName) as Form;
                if (frm == null)
                {
                    ApplicationManagement.ReportError(ActiveMainForm, "打开子窗体时失败 - 找不到窗体:" + strChildFormName);
                }
                if (colParas != null && colParas.Count > 0) PrepareFormData(frm, colParas);
                frm.ShowDialog(frmParent);
                return frm;
            }
            catch (Exception e)
            {
                ApplicationManagement.ReportError(ActiveMainForm, "打开子窗体时失败 - " + e.Message);
                return null;
            }
        }
        public static Form OpenDialogForm(Form frmChild, NameValueCollection colParas = null)
        {
            return OpenDialogForm(null, frmChild, colParas);
        }
        public static Form OpenDialogForm(string strChildFormName, NameValueCollection colParas)
        {
            return OpenDialogForm(null, strChildFormName, colParas);
        }
        public static object OpenDialogForm(string strChildFormName, object[] Paras)
        {
            try
            {
                // dynamic resolves ShowDialog at run time, so the created object only needs a
                // ShowDialog method, not the Form type; Paras are handed to CreateObject along
                // with the name.
                dynamic frm = Base.AutoObjectDictionary.CreateObject(strChildFormName, Paras);
                if (frm == null)
                {
                    ApplicationManagement.ReportError(ActiveMainForm, "打开子窗体时失败 - 找不到窗体:" + strChildFormName);
                }
                frm.ShowDialog();
                return frm;
            }
            catch (Exception e)
            {
                ApplicationManagement.ReportError(ActiveMainForm, "打开子窗体时失败 - " + e.Message);
                return null;
            }
        }
        public static Form OpenMDIChildForm(Form frmMain, string strChildFormName, bool isAllowOpenOld, NameValueCollection colParas)
        {
            if (strChildFormName == null || strChildFormName.Trim() == "")
            {
                ApplicationManagement.ReportError(ActiveMainForm, "打开子窗体时失败 - 子窗体名称为空:");
                return null;
            }
            try
            {
                Form frmChild = null;
                // With isAllowOpenOld, an open child of the same type is reused instead of a new
                // one being created; the name must then be the full type name, because
                // FindChildForm compares it with FullName.
                if (isAllowOpenOld)
                {
                    frmChild = FindChildForm(frmMain, strChildFormName);
                }
                if (frmChild == null)
                {
                    frmChild = Base.AutoObjectDictionary.CreateObject(strChildFormName) as Form;
                }
                if (frmChild == null)
                {
                    ApplicationManagement.ReportError(frmMain, "打开子窗体时失败 - 找不到窗体:" + strChildFormName);
                }
                // The form overload handles a missing parent and a null child by reporting the
                // problem and returning null.
                return OpenMDIChildForm(frmMain, frmChild, colParas);
            }
            catch (Exception e)
            {
                ApplicationManagement.ReportError(ActiveMainForm, "打开子窗体时失败 - " + e.Message);
                return null;
            }
        }
        public static Form OpenMDIChildForm(Form frmMain, Form frmChild, NameValueCollection colParas)
        {
            // A null frmMain means the active main form; a non-null one must be registered in
            // _colMainFormList.
            Form frmMDIParent = GetMainForm(frmMain);
            if (frmMDIParent == null)
            {
                ApplicationManagement.ReportError(ActiveMainForm, "打开子窗体时失败 - 没有当前主窗体:");
                return null;
            }
            if (frmChild == null)
            {
                ApplicationManagement.ReportError(frmMDIParent, "打开子窗体时失败 - 不能打开空窗体");
                return null;
            }

            // Clears the main status text before opening, which requires AddMainFormStatus to have
            // been called.
            SetMainFormStatusText("");

            frmFormBase frm = frmChild as frmFormBase;
            if (frm != null && colParas != null)
            {
                foreach (string strKey in colParas.Keys)
                {
                    try
                    {
                        string strT = strKey.ToLower();
                        if (strT == "backcolor")
                        {
                            // A backcolor parameter holds a signed ARGB integer, so "-65536" is
                            // 0xFFFF0000, opaque red. Keys match case-insensitively, and a value
                            // that fails to parse is ignored.
                            frm.FormColor = Color.FromArgb(int.Parse(colParas[strKey].ToString()));
                        }
                    }
                    catch { }
                }
            }

            // PrepareData runs before MdiParent and Show are set, so the form already has its data
            // when it first appears.
            if (colParas != null && colParas.Count > 0) PrepareFormData(frmChild, colParas);
            frmChild.MdiParent = frmMDIParent;
            frmChild.Show();
            frmChild.BringToFront();
            // Update forces an immediate repaint of the newly shown child.
            frmChild.Update();
            return frmChild;
        }
        public static string GetFormMenuName(Form frm)
        {
            try
            {
                // RelationMenuName is read by reflection; for a form without it, a warning is
                // logged and an empty string is returned.
                return frm.GetType().GetProperty("RelationMenuName").GetValue(frm, null) as string;
            }
            catch (Exception e)
            {
                LogManagement.WriteWarning("不能获取窗体(" + frm.Text + ")的菜单 - " + e.Message);
                return "";
            }
        }
        private static void PrepareFormData(Form frm, NameValueCollection colParas)
        {
            try
            {
                var aryArgType = new Type[] { typeof(NameValueCollection) };
                var aryPara = new object[] { colParas };
                // GetMethod with a type array only finds a public PrepareData that takes exactly
                // one NameValueCollection; a form without one is left untouched.
                MethodInfo mi = frm.GetType().GetMethod("PrepareData", aryArgType);
                if (mi != null) mi.Invoke(frm, aryPara);
            }
            catch (Exception e)
            {
                // Failures are reported against the form's parent form; exceptions thrown inside
                // PrepareData arrive wrapped by Invoke.
                ApplicationManagement.ReportError(frm.ParentForm, e.Message);
            }
        }
        public static Form FindChildForm(string strFormName)
        {
            return FindChildForm(null, strFormName);
        }
        public static Form FindChildForm(Form frmMain, string strFormName)
        {
            // Only children of the resolved MDI parent are searched, and without a parent the
            // result is null.
            Form frmMDIParent = GetMainForm(frmMain);
            if (frmMDIParent == null)
            {
                return null;
            }
            foreach (Form frmChild in frmMDIParent.MdiChildren)
            {
                // Matches the full type name case-insensitively, so "App.FrmA" matches "app.frma",
                // but a bare "FrmA" does not.
                if (frmChild.GetType().FullName.ToLower().CompareTo(strFormName.ToLower()) == 0)
                {
                    return frmChild;
                }
            }
            return null;
        }
        public static void CloseAllMainForm()
        {
            // Closing fires MainForm_Closed, which removes entries from this Hashtable, so a copy is enumerated.
            foreach (var obj in new ArrayList(_colMainFormList.Values))
            {
                var frm = obj as Form;
                frm.Close();
            }
        }
        public static void HideAllMainForm()
        {
            // Hide and Show do not change the table, so it is enumerated directly.
            foreach (var obj in _colMainFormList.Values)
            {
                var frm = obj as Form;
                frm.Hide();
            }
        }
        public static void ShowAllMainForm()
        {
            foreach (var obj in _colMainFormList.Values)
            {
                var frm = obj as Form;
                frm.Show();
            }
        }
        private static Form GetMainForm(Form frm)
        {
            // The Hashtable indexer returns null for an unregistered handle, so an unknown form
            // resolves to null rather than to the active form.
            if (frm == null) return _frmActiveMainForm;
            try
            {
                return (Form)_colMainFormList[frm.Handle];
            }
            catch (Exception) { return null; }
        }
        private static void RemoveMainForm(Form frmMain)
        {
            try
            {
                try
                {
                    string skey = frmMain.GetType().GetProperty("CurrentRegionKey").GetValue(frmMain, null) as string;
                }
                catch { }
                // Removes the form by its handle, the same key AddMainForm used.
                _colMainFormList.Remove(frmMain.Handle);
            }
            catch (Exception e)
            {
                System.Console.WriteLine("移出主窗体失败 - " + e.Message);
            }
        }
        private static void MainForm_Closing(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only closing the last registered main form asks for confirmation; any other main
            // form closes without a prompt.
            if (_colMainFormList.Count == 1)
            {
                // A hidden form skips the prompt and goes straight to saving settings and logging
                // out; any answer but Yes cancels the close.
                if (ActiveMainForm.Visible &&
                    MessageBox.Show(ActiveMainForm, LanguageManagement.GetLanguageText("确定要退出吗？", "Exit Now ?"), EnvironmentManagement.ProductCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                    DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // User settings are uploaded before the logout.
                    EnvironmentManagement.UploadUserSetting();
                    UserManagement.Logout(false);
                }
            }
        }
        private static void MainForm_Closed(Object sender, EventArgs e)
        {
            RemoveMainForm(sender as Form);
            // Application.Exit runs once the last main form has closed and been removed from the
            // table.
            if (_colMainFormList.Count == 0)
            {
                Application.Exit();
            }
        }
        private static void MainForm_Actived(Object sender, EventArgs e)
        {
            // Records the most recently activated main form so that calls without a main form
            // target it.
            _frmActiveMainForm = sender as Form;
        }
        /// <summary>
        /// 添加状态控件
        /// </summary>
        /// <param name="StatusBar"></param>
        public static void AddMainFormStatus(StatusStrip StatusBar)
        {
            _StatusBar = StatusBar;
        }
        public static void SetMainFormStatusText(string strText)
        {
            // Expects the registered strip to contain an item named lblStatus.
            _StatusBar.Items["lblStatus"].Text = strText;
        }
    }
}
