/*
 * Provides static helpers for a WinForms client: message, question and input dialogs, icon choice
 * from button captions, stored procedure runs for one record or for the rows selected in an
 * UltraGrid, English caption swapping, and small string, file and date utilities. The grid runners
 * combine the other helpers in a fixed order. They add the active row to the selection, check the
 * permission, ask the question (a blank question means no prompt), call the procedure, then report
 * errors through ShowError and the success count through ShowInfo. The caption helpers act only in
 * the English version and take English text from Tag or DataColumn.Prefix.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.NebulaCommon.Report;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using System.Collections.Specialized;

using System.IO;
using System.Text;
using InputBox = Galaxy.Client.Environment.InputBox;


namespace Galaxy.Client.NebulaCommon
{
    /// <summary>
    /// Stateless static class; every member reads shared client state (active main form, language,
    /// current user) through the environment managers, so calls depend on that environment being
    /// initialised.
    /// </summary>
    public static class App
    {
        #region 重点的地方 应用程序对话框


        /// <summary>
        /// Builds the customs report for the given type and the two record ids and shows it; any
        /// exception is turned into an error dialog instead of reaching the caller.
        /// </summary>
        public static void ShowCustomReport(Enums.CustomType customType, string 关务建议书ID, string 海关报关单ID)
        {
            try
            {
                CustomHelper obj = new CustomHelper(customType, 关务建议书ID, 海关报关单ID);
                obj.showExcel();
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        

        /// <summary>
        /// Only the exact empty string is skipped; a null message is not, because concatenation
        /// treats null as empty and the dialog then shows only the padding.
        /// </summary>
        public static void ShowError(string strErrMsg)
        {
            if (strErrMsg == "")
            {
                return;
            }
            // Every Show method appends a line break and 100 spaces, so all dialogs get the same
            // trailing padded line.
            strErrMsg += "\r\n" + new string(' ', 100);
            ApplicationManagement.ReportError(FormManagement.ActiveMainForm, strErrMsg);
        }

        /// <summary>
        /// Picks the Chinese or English text through LanguageText, but the empty check looks only
        /// at the Chinese text, so an empty Chinese message suppresses the English one too.
        /// </summary>
        public static void ShowError(string strErrMsg, string strErrMsgEN)
        {
            if (strErrMsg == "")
            {
                return;
            }
            strErrMsg = LanguageText(strErrMsg, strErrMsgEN) + "\r\n" + new string(' ', 100);
            ApplicationManagement.ReportError(FormManagement.ActiveMainForm, strErrMsg);
        }

        /// <summary>
        /// Extension form, so callers can write ex.ShowError(); unlike the string overloads it has
        /// no empty check and always shows a dialog.
        /// </summary>
        public static void ShowError(this Exception ex)
        {
            string strErr = ex.Message;
            strErr += "\r\n" + new string(' ', 100);
            ApplicationManagement.ReportError(FormManagement.ActiveMainForm, strErr);
        }
        public static void ShowInfo(string strInfo)
        {
            strInfo += "\r\n" + new string(' ', 100);
            ApplicationManagement.ReportInformation(FormManagement.ActiveMainForm, strInfo);
        }

        /// <summary>
        /// Padding is added before formatting, so it ends up after the description. With "Orders"
        /// and "Saved" in English this gives "From: Orders", a blank line, then "Decription: Saved"
        /// and the padding.
        /// </summary>
        static public void ShowInfo(string strFrom, string strInfo)
        {
            strInfo += "\r\n" + new string(' ', 100);
            strInfo = string.Format("{2} {0}\r\n\r\n{3} {1}", strFrom, strInfo, LanguageText("来自:", "From:"), LanguageText("描述:", "Decription:"));
            ApplicationManagement.ReportInformation(FormManagement.ActiveMainForm, strInfo);
        }

        /// <summary>
        /// Unlike ShowInfo, this passes no owner form and adds no padding; the second argument is
        /// the localized title.
        /// </summary>
        static public void ShowInfoForm(string strInfo)
        {
            ApplicationManagement.ReportMessage(strInfo, LanguageText("提示", "Prompt"));
        }

        /// <summary>
        /// 显示弹出消息对话框
        /// </summary>
        /// <param name="strInfo"></param>
        /// <returns>True: Yes </returns>
        public static bool ShowQuestion(string strInfo)
        {
            // A null, empty or whitespace question counts as Yes without any dialog; DocsExecProc
            // relies on this to run without a prompt when no question is given.
            if (string.IsNullOrWhiteSpace(strInfo)) { return true; }
            strInfo += "\r\n" + new string(' ', 100);
            return ApplicationManagement.ReportQuestion(FormManagement.ActiveMainForm, strInfo);
        }


        /// <summary>
        /// Returns null when the box is cancelled, so callers can tell a cancel apart from an empty
        /// entry. An empty Default picks the overload that takes no initial value.
        /// </summary>
        public static string GetInput(string Prompt, string Default = "", bool Password = false)
        {
            InputBox.InputBoxResult<string> ibr;
            if (Default == "")
            {
                ibr = InputBox.InputBoxCollection.ShowStringBox(Prompt, false, Password);
            }
            else
            {
                ibr = InputBox.InputBoxCollection.ShowStringBox(Prompt, false, Default, Password);
            }
            if (ibr.OK)
            {
                return ibr.GetValue(0);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same flow as GetInput, except the second argument is true and there is no password
        /// option.
        /// </summary>
        public static string GetInputMulti(string Prompt, string Default)
        {
            InputBox.InputBoxResult<string> ibr;
            if (Default == "")
            {
                ibr = InputBox.InputBoxCollection.ShowStringBox(Prompt, true, false);
            }
            else
            {
                ibr = InputBox.InputBoxCollection.ShowStringBox(Prompt, true, Default, false);
            }
            if (ibr.OK)
            {
                return ibr.GetValue(0);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Default must be parseable by DateTime.Parse or a FormatException escapes before any box
        /// is shown. The result has three cases: null when cancelled, "" when confirmed with no
        /// value (only possible with AllowNull), otherwise the date as yyyy-MM-dd.
        /// </summary>
        public static string GetInputDate(string Prompt, string Default, bool AllowNull = false)
        {
            InputBox.InputBoxResult<DateTime> ibr;
            if (Default == "")
            {
                ibr = InputBox.InputBoxCollection.ShowDateTimeBox(Prompt, InputBox.DateTimeBoxType.日期, AllowNull);
            }
            else
            {
                ibr = InputBox.InputBoxCollection.ShowDateTimeBox(Prompt, InputBox.DateTimeBoxType.日期, DateTime.Parse(Default), AllowNull);
            }

            if (ibr.OK)
            {
                if (ibr.IsNullValue(0))
                {
                    return "";
                }
                else
                {
                    return ibr.GetValue(0).ToString("yyyy-MM-dd");
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same three-way result as GetInputDate, but uses the date-and-time box and formats as
        /// yyyy-MM-dd HH:mm, so seconds are dropped.
        /// </summary>
        public static string GetInputDateTime(string Prompt, string Default, bool AllowNull = false)
        {
            InputBox.InputBoxResult<DateTime> ibr;
            if (Default == "")
            {
                ibr = InputBox.InputBoxCollection.ShowDateTimeBox(Prompt, InputBox.DateTimeBoxType.日期时间, AllowNull);
            }
            else
            {
                ibr = InputBox.InputBoxCollection.ShowDateTimeBox(Prompt, InputBox.DateTimeBoxType.日期时间, DateTime.Parse(Default), AllowNull);
            }
            if (ibr.OK)
            {
                if (ibr.IsNullValue(0))
                {
                    return "";
                }
                else
                {
                    return ibr.GetValue(0).ToString("yyyy-MM-dd HH:mm");
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The double default is converted to decimal before the box opens. Cancel gives null, an
        /// empty confirmed value gives "", otherwise the decimal's ToString in the current culture.
        /// </summary>
        public static string GetInputNumeric(string Prompt, double Default)
        {
            InputBox.InputBoxResult<decimal> ibr = InputBox.InputBoxCollection.ShowDecimalBox(Prompt, Convert.ToDecimal(Default), 2, true);
            if (ibr.OK)
            {
                if (ibr.IsNullValue(0))
                {
                    return "";
                }
                else
                {
                    return ibr.GetValue(0).ToString();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取操作图标
        /// </summary>
        /// <param name="strButtonText"></param>
        /// <returns></returns>
        public static Image GetButtonImage(string strButtonText)
        {
            // The checks run top to bottom and the first match wins, so prefixes beat suffixes.
            // "删除联系人" gets Delete, not Contact, and "审核不通过" gets Check, not stop. A null caption
            // throws at the first StartsWith.
            if (strButtonText.StartsWith("增加") || strButtonText.StartsWith("添加"))
            {
                return Properties.Resources.Add;
            }
            else if (strButtonText.StartsWith("新增"))
            {
                return Properties.Resources.New;
            }
            else if (strButtonText.StartsWith("删除"))
            {
                return Properties.Resources.Delete;
            }
            else if (strButtonText.StartsWith("移除"))
            {
                return Properties.Resources.Remove;
            }
            else if (strButtonText.StartsWith("修改") || strButtonText.StartsWith("编辑"))
            {
                return Properties.Resources.Edit;
            }
            else if (strButtonText.StartsWith("刷新"))
            {
                return Properties.Resources.Refresh;
            }
            else if (strButtonText.StartsWith("查询") || strButtonText.ToLower() == "query")
            {
                return Properties.Resources.Search;
            }
            else if (strButtonText.StartsWith("导出") || strButtonText.ToLower() == "toexcel")
            {
                return Properties.Resources.Excel;
            }
            else if (strButtonText.StartsWith("显示"))
            {
                return Properties.Resources.ShowInfo;
            }

            else if (strButtonText.StartsWith("保存") || strButtonText.ToLower() == "save")
            {
                return Properties.Resources.Save;
            }
            else if (strButtonText.StartsWith("打印") || strButtonText.ToLower() == "print")
            {
                return Properties.Resources.Print;
            }
            else if (strButtonText.StartsWith("审核") || strButtonText.StartsWith("确认") || strButtonText.StartsWith("一审") || strButtonText.StartsWith("付款确认"))
            {
                return Properties.Resources.Check;
            }
            else if (strButtonText.StartsWith("撤销"))
            {
                return Properties.Resources.Check_Cancel;
            }
            else if (strButtonText.StartsWith("生成"))
            {
                return Properties.Resources.CreateDoc;
            }
            else if (strButtonText.StartsWith("导入"))
            {
                return Properties.Resources.Import;
            }
            else if (strButtonText.StartsWith("操作") || strButtonText.EndsWith("操作"))
            {
                return Properties.Resources.SignPost;
            }
            else if (strButtonText.StartsWith("设置") || strButtonText.EndsWith("设置"))
            {
                return Properties.Resources.Setting;
            }
            else if (strButtonText.StartsWith("不通过") || strButtonText.EndsWith("不通过") || strButtonText.StartsWith("不同意"))
            {
                return Properties.Resources.stop;
            }
            else if (strButtonText.EndsWith("联系人"))
            {
                return Properties.Resources.Contact;
            }
            else if (strButtonText.EndsWith("协议"))
            {
                return Properties.Resources.Agreement;
            }
            
            else
            {
                // Default icon for any caption matching none of the rules, including an empty
                // string.
                return Properties.Resources.Default;
            }
        }
        #endregion

        #region other functions
        /// <summary>
        /// 这是重点方法之一
        /// 批量执行存储过程
        /// </summary>
        /// <param name="strQuestion">询问语句，如果为空，将不询问</param>
        /// <param name="strProc">存储过程名</param>
        /// <returns>成功执行的条数</returns>
        public static int DocsExecProc(UltraGrid ultGrid,
            string strPrimaryKey,
            string strQuestion,
            string strProc,
            string strPermission,
            bool showProcessBar = true)
        {
            // Passes empty name and value arrays, so the procedure receives only the @id
            // parameter.
            return DocsExecProc(ultGrid, strPrimaryKey, strQuestion, strProc, strPermission, new string[0], new string[0], showProcessBar);
        }
        /// <summary>
        /// 这是重点方法之一
        /// 批量执行存储过程
        /// </summary>
        /// <param name="strQuestion">询问语句，如果为空，将不询问</param>
        /// <param name="strProc">存储过程名</param>
        /// <returns>成功执行的条数</returns>
        public static int DocsExecProc(UltraGrid ultGrid,
            string strPrimaryKey,
            string strQuestion,
            string strProc,
            string strPermission,
            string[] strParaNames,
            string[] strParaValues,
            bool showProcessBar = true)
        {
            // The active row is added to the selection so that a row that is only focused, with
            // nothing selected, still gets processed.
            if (ultGrid.ActiveRow != null)
            {
                ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
            }
            // Nothing is selected or active: returns 0 before any permission check, prompt or
            // message.
            if (ultGrid.Selected.Rows.Count == 0)
            {
                return 0;
            }

            int FinishedCount = 0;

            frmProgressBarForm frm = null;
            try
            {
                if (!string.IsNullOrEmpty(strPermission))
                {
                    // The return value is ignored; only an exception from this call stops the run,
                    // and the outer catch turns it into an error dialog.
                    User.HasPermission(strPermission);
                }

                // Declining returns 0; the finally block still runs but shows nothing because no
                // row has been processed.
                if (!ShowQuestion(strQuestion))
                {
                    return 0;
                }

                // The per-row work is wrapped in a delegate so it can run either under the
                // progress form or directly. It writes to FinishedCount and frm, which are
                // captured from the enclosing method and shared with it.
                Action func = () =>
                {
                    try
                    {
                         
                        string strTmp;
                        // The parameter lists are built once with an @id slot appended last. For
                        // names {"@x"} and values {"v"}, each call gets names {"@x","@id"} and
                        // values {"v", key text of the row}.
                        List<string> lstParaNames = new List<string>(strParaNames);
                        lstParaNames.Add("@id");
                        List<string> lstParaValues = new List<string>(strParaValues);
                        lstParaValues.Add("0");

                        for (int i = 0; i < ultGrid.Selected.Rows.Count; i++)
                        {
                            // The key comes from the cell's display Text, not its underlying
                            // value, so the procedure gets the text shown in the grid.
                            strTmp = ultGrid.Selected.Rows[i].Cells[strPrimaryKey].Text;
                            if (frm != null)
                            {
                                frm.AddValue(string.Format("{0}:{1}", strPrimaryKey, strTmp), 1);
                            }

                            // Only the last slot is overwritten per row; the caller's own
                            // parameters stay the same for every call.
                            lstParaValues[lstParaValues.Count - 1] = strTmp;

                            DBNebula.ExecProc(strProc, lstParaNames.ToArray(), lstParaValues.ToArray());

                            // Counted only after ExecProc returns, so the first failing row ends
                            // the loop. Rows before it stay processed and are still reported as
                            // successful.
                            FinishedCount++;
                        }
                        if (frm != null)
                        {
                            frm.CloseForm();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Inside the progress form the error goes to that form; in the direct path
                        // it becomes a normal error dialog. Either way the exception does not
                        // reach the outer catch.
                        if (frm != null)
                        {
                            frm.ShowError(ex.Message);
                        }
                        else
                        {
                            ShowError(ex.Message);
                        }
                    }
                    finally
                    {
                        // Clearing the shared variable tells the outer finally that the delegate
                        // has already closed or used the form, so CloseForm is not called a second
                        // time.
                        frm = null;
                    }
                };

                if (showProcessBar)
                {
                    // The form gets the selected row count and the delegate; the method relies on
                    // ShowForm to run the delegate, since the delegate is not called in this
                    // branch.
                    frm = new frmProgressBarForm(ultGrid.Selected.Rows.Count, PercentTextType.FromMinToMax, 0, func);
                    frm.ShowForm();
                }
                else
                {
                    func();
                }
                // Returns the rows completed before any failure, which can be fewer than the rows
                // selected.
                return FinishedCount;
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
                return FinishedCount;
            }
            finally
            {
                if (frm != null)
                {
                    frm.CloseForm();
                    frm = null;
                }
                // The success summary runs in finally, so it appears even after a partial run that
                // ended in an error.
                if (FinishedCount > 0)
                {
                    ShowInfo(string.Format("一共有{0}条记录操作成功!", FinishedCount));
                }
            }
        }


        /// <summary>
        /// 这是重点方法之一
        /// 批量执行存储过程
        /// </summary>
        /// <param name="strQuestion">询问语句，如果为空，将不询问</param>
        /// <param name="strProc">存储过程名</param>
        /// <returns>成功执行的条数</returns>
        public static int DocsExecProcOnce(UltraGrid ultGrid,
            string strPrimaryKey,
            string strQuestion,
            string strProc,
            string strPermission)
        {
            // Same selection rule as DocsExecProc: the active row is always included.
            if (ultGrid.ActiveRow != null)
            {
                ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
            }
            if (ultGrid.Selected.Rows.Count == 0)
            {
                return 0;
            }
            int FinishedCount = 0;

            // The question is asked before the permission check here, the reverse of DocsExecProc.
            // A null question is not equal to "", but ShowQuestion treats it as Yes.
            if (strQuestion != "")
            {
                if (!ShowQuestion(strQuestion))
                    return 0;
            }

            try
            {
                if (!string.IsNullOrEmpty(strPermission))
                {
                    User.HasPermission(strPermission);
                }

                // All selected keys are sent as one XML string with "SelectedItem" as the element
                // name, so the procedure runs once for the whole batch instead of once per row.
                string idXml = ultGrid.EXGetSelectedIDListXml(strPrimaryKey, "SelectedItem");
                string strOut = "";
                DBNebula.ExecInsertProc(strProc, idXml, out strOut);

                // The count is whatever the procedure returns in its output parameter. If that
                // text is not an integer, int.Parse throws and the method shows the error and
                // returns 0, even though the procedure has already run.
                FinishedCount = int.Parse(strOut);
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return 0;
            }
            // Shown after every successful call, even when the count is 0, unlike DocsExecProc
            // which only reports counts above zero.
            ShowInfo(string.Format("一共有{0}个记录操作成功!", FinishedCount));

            return FinishedCount;
        }

        #region DocExecProc
        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strQuestion"></param>
        /// <param name="strProc"></param>
        /// <param name="strAction"></param>
        /// <param name="strPermission"></param>
        /// <returns></returns>
        public static bool DocExecProc(string strID,
            string strQuestion,
            string strProc,
            string strAction,
            string strPermission)
        {
            // Returns true only when the permission check passes, the user confirms or no question
            // is given, and the procedure call completes; any exception shows an error and gives
            // false.
            try
            {
                if (!string.IsNullOrEmpty(strPermission))
                {
                    User.HasPermission(strPermission);
                }

                if (strQuestion != "")
                {
                    if (App.ShowQuestion(strQuestion) == false)
                    {
                        return false;
                    }
                }

                // The id and the action name are passed as separate arguments, not as a parameter
                // name list.
                DBNebula.ExecActionProc(strProc, strID, strAction);
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return false;
            }

            return true;
        }

        public static bool DocExecProc(string strID,
            string strQuestion,
            string strProc,
            string strPermission, 
            string[] strParaNames,
            string[] strParaValues)
        {
            try
            {
                if (!string.IsNullOrEmpty(strPermission))
                {
                    User.HasPermission(strPermission);
                }

                if (strQuestion != "")
                {
                    if (App.ShowQuestion(strQuestion) == false)
                    {
                        return false;
                    }
                }
                List<string> strParaList = new List<string>(strParaNames);
                strParaList.Add("@id");
                List<string> strValueList = new List<string>(strParaValues);
                strValueList.Add(strID);

                DBNebula.ExecProc(strProc, strParaList.ToArray(), strValueList.ToArray());
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// The environment's language setting chooses between the two texts; every localized string
        /// in this class goes through here.
        /// </summary>
        public static string LanguageText(string chs, string en)
        {
            return LanguageManagement.GetLanguageText(chs, en);
        }

        /// <summary>
        /// Short alias with the same arguments and result as LanguageText.
        /// </summary>
        public static string EN(string chs, string en)
        {
            return LanguageText(chs, en);
        }

        /// <summary>
        /// In the English version, DataColumn.Prefix holds the English caption. Every column with a
        /// non-blank Prefix gets it copied into Caption, which changes the set in place. Outside
        /// the English version nothing changes.
        /// </summary>
        public static void FormatDataSet(DataSet ds)
        {
            if (EnvironmentManagement.isEnglishVersion)
            {

                foreach (DataTable dt in ds.Tables)
                {

                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (!string.IsNullOrWhiteSpace(dc.Prefix))
                        {
                            dc.Caption = dc.Prefix;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// DataTable form of the same Prefix-to-Caption copy.
        /// </summary>
        public static void FormatDataSet(DataTable dt)
        {
            if (EnvironmentManagement.isEnglishVersion)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    if (!string.IsNullOrWhiteSpace(dc.Prefix))
                    {
                        dc.Caption = dc.Prefix;
                    }
                }
            }
        }

        /// <summary>
        /// Walks every control first, then uses the form's Tag as its English title; a null Tag
        /// leaves the title unchanged.
        /// </summary>
        public static void formatCaption(Form f)
        {
            if (EnvironmentManagement.isEnglishVersion)
            {

                FormatControlRecurve(f.Controls);
                if (f.Tag != null)
                    f.Text = f.Tag.ToString();
            }
        }
        /// <summary>
        /// Depth-first: children are rewritten before their parent's own text.
        /// </summary>
        public static void FormatControlRecurve(Control.ControlCollection cs)
        {
            foreach (Control c in cs)
            {
                Console.WriteLine("Control name:" + c.Name);
                if (c.Controls.Count > 0)
                {
                    FormatControlRecurve(c.Controls);
                }
                // Matches on the exact runtime type name, so a class derived from Label, Button
                // and the others listed does not match and keeps its text.
                string controlType = c.GetType().ToString();
                switch (controlType)
                {
                    case "Infragistics.Win.Misc.UltraLabel":
                    case "System.Windows.Forms.Label":
                    case "Infragistics.Win.UltraWinEditors.UltraCheckEditor":
                    case "System.Windows.Forms.CheckBox":
                    case "System.Windows.Forms.GroupBox":
                    case "Infragistics.Win.Misc.UltraGroupBox":
                    case "System.Windows.Forms.TabPage":
                    case "Infragistics.Win.UltraWinTabControl.UltraTabPageControl":
                    case "Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage":
                    case "System.Windows.Forms.Button":
                    case "Infragistics.Win.Misc.UltraButton":
                        // Tag holds the English caption; a null or blank Tag leaves the text
                        // unchanged.
                        if (c.Tag != null && !string.IsNullOrWhiteSpace(c.Tag.ToString()))
                            c.Text = c.Tag.ToString();
                        break;
                    case "Infragistics.Win.UltraWinGrid.UltraGrid":
                        UltraGrid ug = c as UltraGrid;
                        if (ug != null)
                        {
                            if (ug.DataSource != null)
                            {
                                // Only an exact DataSet or DataTable matches by name. A strongly
                                // typed DataSet subclass or a BindingSource has a different type
                                // name and its captions are left unchanged.
                                if (ug.DataSource.GetType().ToString() == "System.Data.DataSet")
                                {
                                    FormatDataSet((DataSet)ug.DataSource);
                                }
                                else if (ug.DataSource.GetType().ToString() == "System.Data.DataTable")
                                {
                                    FormatDataSet((DataTable)ug.DataSource);
                                }
                            }
                        }
                        break;


                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Checks ProductLanguage directly, while the caption helpers above use the
        /// EnvironmentManagement.isEnglishVersion flag.
        /// </summary>
        public static bool isEnglishVersion()
        {
            return (EnvironmentManagement.ProductLanguage == Language.English);
        }

        public static void OpenForm(Form frm)
        {
            // Opens the form as an MDI child of the active main form with an empty parameter
            // collection.
            FormManagement.OpenMDIChildForm(FormManagement.ActiveMainForm, frm, new NameValueCollection());
        }

        public static void SaveToTxtFile(string strFileName, string strValue, bool OverWrite, Encoding encoding)
        {
            // A blank or whitespace-only name fails with an exception; a null name throws on Trim.
            strFileName = strFileName.Trim();
            if (strFileName == "")
            {
                throw new Exception("未指定文件名!");
            }
            // The value is trimmed before writing, so leading and trailing whitespace and line
            // breaks in it are dropped.
            strValue = strValue.Trim();

            // StreamWriter's second argument means append, so OverWrite is inverted: true replaces
            // the file and false adds to its end.
            StreamWriter hw = new StreamWriter(strFileName, !OverWrite, encoding);
            // WriteLine adds a line break after the value, so each append lands on its own line.
            hw.WriteLine(strValue);
            hw.Close();
        }

        public static string SelectPath()
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // The dialog result is not checked; on cancel the method returns the dialog's
            // SelectedPath, which is an empty string for a new dialog.
            dlg.ShowDialog();
            return dlg.SelectedPath;
        }

        /// <summary>
        /// 获取Sql的In查询条件 'aa','bb','cc'
        /// </summary>
        /// <param name="strs"></param>
        /// <returns></returns>
        public static string GetQueryInCondition(List<string> strs)
        {
            List<string> returns = new List<string>();
            foreach (string str in strs)
            {
                // Each item is wrapped in single quotes with inner quotes doubled. For "aa" and
                // "O'B" the result is 'aa','O''B'. A null item becomes '' and an empty list gives
                // "".
                returns.Add(string.Format("'{0}'", str == null ? null : str.Replace("'", "''")));
            }
            return string.Join(",", returns);
        }

        /// <summary>
        /// 获取Sql的In查询条件 'aa','bb','cc'
        /// </summary>
        /// <param name="strs"></param>
        /// <returns></returns>
        public static string GetQueryInCondition(string strs)
        {
            // The full stop is a separator too, so "1.5" becomes two items. Only "\r\n" splits
            // lines; a lone "\n" does not.
            string[] seperators = { ",", ".", "!", "?", ";", ":", "\r\n" };
            var arrs = strs.Split(seperators, StringSplitOptions.RemoveEmptyEntries);
            List<string> returns = new List<string>();
            foreach (string str in arrs)
            {
                // Items are not trimmed. "aa, bb;cc" gives 'aa',' bb','cc' with the leading space
                // kept.
                returns.Add(string.Format("'{0}'", str.Replace("'", "''")));
            }
            return string.Join(",", returns);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="strs"></param>
        /// <returns></returns>
        public static List<string> GetListString(string strs)
        {
            // Splits on the same separators as GetQueryInCondition, without quoting or trimming,
            // and drops empty pieces.
            string[] seperators = { ",", ".", "!", "?", ";", ":", "\r\n" };
            var arrs = strs.Split(seperators, StringSplitOptions.RemoveEmptyEntries);
            List<string> returns = new List<string>();
            foreach (string str in arrs)
            {
                returns.Add(str);
            }
            return returns;
        }


        public static string getDatetime(string strDatetime)
        {
            string dateSource = "";
            if (string.IsNullOrEmpty(strDatetime))
            {
                return dateSource;
            }
            // Text containing a colon after its first character keeps only its first 10 characters
            // after trimming, which cuts a yyyy-MM-dd HH:mm value down to its date. Text shorter
            // than 10 characters throws ArgumentOutOfRangeException.
            if (strDatetime.IndexOf(":") > 0)
            {
                dateSource = strDatetime.Trim().Substring(0, 10);
            }
            else
            {
                // Text without a colon, or with one only at position 0, gets each "点" replaced
                // with ":00", so "8点" becomes "8:00".
                dateSource = strDatetime.Replace("点", ":00");
            }

            return dateSource;
        }

        #endregion
    }
}
