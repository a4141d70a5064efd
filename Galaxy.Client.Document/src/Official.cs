/*
 * Shows circulated documents in a grid bound to the v_Official table of DocumentDataSet, and
 * routes the grid's toolbar and context-menu commands to server requests. The constructor takes
 * the standard buttons from FormFX, adds custom ones and attaches each to a handler here. Query
 * handlers share one pattern: clear v_Official, send the dataset schema plus parameters to a named
 * server method, then read the XML reply back into the table. Edit handlers build an XML of
 * name/value pairs, send it to Galaxy.Server.Document.Class1.ExecuteSP together with a
 * stored-procedure name, and patch the active row only when the request succeeds.
 * _strQueryCondition and _strMenuButtonText remember the last query so Refresh can repeat it, and
 * _X/_Y keep the last click point for the cell-button menu.
 */
#region 调用类

using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Drawing.Design;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using Galaxy.Base.Common;
using Galaxy.Base.Data;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment;
using System.IO;

#endregion

namespace Galaxy.Client.Document
{
    public partial class Official : Form
    {
        /// <summary>
        /// FormFX wrapper built over Grid in the constructor; it supplies the toolbar, the context
        /// menu and their standard buttons that every handler below is attached to.
        /// </summary>
        FormFX f;
        /// <summary>
        /// Condition dialog kept in a field so the callbacks ConditionQueryButton_Click and
        /// QueryMyLast can close it once they receive the condition.
        /// </summary>
        private ConditionForm _frmQueryCondition;
        /// <summary>
        /// Set by both condition callbacks; Refresh does nothing while this is still empty, even
        /// when another query button was used.
        /// </summary>
        private string _strQueryCondition = string.Empty;   //查询条件XML
        /// <summary>
        /// Text of the button that started the last query; Refresh compares it with fixed labels to
        /// choose which query to run again.
        /// </summary>
        private string _strMenuButtonText = string.Empty;   //查询条件中窗口的查询按钮或查询下拉按钮的标签
        /// <summary>
        /// Coordinates of the last non-right mouse click on the grid, stored by Grid_MouseClick and
        /// used by Grid_ClickCellButton to place the context menu.
        /// </summary>
        private int _X;
        private int _Y;

        #region 窗口

        //初始化组件
        public Official()
        {
            // Has to run first, because FormFX below takes Grid, which only exists after this
            // call.
            InitializeComponent();

            // Every following line reads a button from f, so this must come before any menu
            // wiring.
            f = new FormFX(Grid, true, true);

            #region 顶部菜单

            // The new-file button opens OfficialNew with no source row; see NewProcess.
            f.MenuNewButton.Click += NewProcess;

            // Clicking the body of the split button opens the condition dialog, while the
            // drop-down item added next runs QueryNoReteun instead.
            f.MenuQueryButton.ButtonClick += Query;
            f.MenuQueryButton.DropDownItems.Add("未返回的文件");
            f.MenuQueryButton.DropDownItemClicked += QueryNoReteun;

            // The custom toolbar buttons reuse the query button's image; each handler stores the
            // clicked button's Text in _strMenuButtonText.
            ToolStripButton MenuNeedMeButton = f.MenuFX.AddNewButton("待我发表意见", "NeedMe", f.MenuQueryButton.Image);
            MenuNeedMeButton.Click += QueryByMyID;

            ToolStripButton MenuNeedMeReplyButton = f.MenuFX.AddNewButton("待我回应意见", "NeedMeReply", f.MenuQueryButton.Image);
            MenuNeedMeReplyButton.Click += QueryReply;

            ToolStripButton MenuByMyLastButton = f.MenuFX.AddNewButton("按我的最终意见查询", "ByMyLast", f.MenuQueryButton.Image);
            MenuByMyLastButton.Click += QueryByMyLast;

            // The toolbar and the context menu share Del, which checks Grid.ActiveRow itself
            // because the toolbar is clickable with no row selected.
            f.MenuDeleteButton.Click += Del;

            // Edit is hidden in both menus; changes to a row go through the specific context-menu
            // items added below.
            f.MenuEditButton.Visible = false;
            f.MenuRefreshButton.Visible = true;
            f.MenuRefreshButton.Click += Refresh;

            #endregion

            #region 右键菜单

            // The separator divides FormFX's standard context items from the custom items appended
            // after it.
            f.ContextmenuFX.AddSeparator();

            f.ContextMenuEditButton.Visible = false;
            f.ContextMenuDeleteButton.Click += Del;
            f.ContextMenuRefreshButton.Click += Refresh;

            // None of the custom context handlers check Grid.ActiveRow for null; they rely on
            // Grid_MouseClick and Grid_ClickCellButton showing the menu only while a row is
            // active.
            ToolStripMenuItem ContextMenuStepButton = f.ContextmenuFX.AddNewButton("流转流程设置", "Step");
            ContextMenuStepButton.Click += Step_Click;

            ToolStripMenuItem ContextMenuLookButton = f.ContextmenuFX.AddNewButton("查看/发表意见", "Look");
            ContextMenuLookButton.Click += LookButton_Click;

            ToolStripMenuItem ContextMenuConclusionButton = f.ContextmenuFX.AddNewButton("填写流转结果", "Conclusion");
            ContextMenuConclusionButton.Click += ConclusionButton_Click;

            ToolStripMenuItem ContextMenuReferenceNOButton = f.ContextmenuFX.AddNewButton("填写参考数据", "ReferenceNO");
            ContextMenuReferenceNOButton.Click += ReferenceNOButton_Click;

            ToolStripMenuItem ContextMenuFileCategoryButton = f.ContextmenuFX.AddNewButton("设置文件分类", "AAAA");
            ContextMenuFileCategoryButton.Click += FileCategoryButton_Click;

            ToolStripMenuItem ContextMenuLConclusionButton = f.ContextmenuFX.AddNewButton("填写处理结论", "BBBB");
            ContextMenuLConclusionButton.Click += LConclusionButton_Click;

            ToolStripMenuItem ContextMenuNewOfficialButton = f.ContextmenuFX.AddNewButton("重新流转", "NewOfficial");
            ContextMenuNewOfficialButton.Click += ReNewOfficialButton_Click;
             
            ToolStripMenuItem ContextMenuSignButton = f.ContextmenuFX.AddNewButton("文件签收", "Sign");
            ContextMenuSignButton.Click += SignButton_Click;

            ToolStripMenuItem ContextMenuLocationButton = f.ContextmenuFX.AddNewButton("归档位置", "Location");
            ContextMenuLocationButton.Click += LocationButton_Click;

            ToolStripMenuItem ContextMenuGradeButton = f.ContextmenuFX.AddNewButton("评分", "Grade");
            ContextMenuGradeButton.Click += GradeButton_Click;

            #endregion
        }

        #region 评分
        /// <summary>
        /// Runs only when the permission check for "0006" passes; it passes the active row's 流水号 to
        /// Form_Grade, shows it modally and disposes it after it closes.
        /// </summary>
        private void GradeButton_Click(object sender, EventArgs e)
        {
            if (UserManagement.CurrentUser.GetPetmission(@"0006", true))//经理级
            {
                Form_Grade form = new Form_Grade(Grid.ActiveRow.Cells["流水号"].Value.ToString());
                form.ShowDialog();
                form.Dispose();
            }
        }
        #endregion
        #endregion

        #region 待办查询

        #region 查询未签收的文件
        /// <summary>
        /// Scans the keys in order and runs at most one query: the first key that lowercases to
        /// "opendocument" or "openneedreply" and whose value lowercases to "true" triggers its
        /// query and ends the loop. For example {opendocument=true} runs QueryDateByMyID, and a
        /// collection with neither key changes nothing.
        /// </summary>
        public void PrepareData(System.Collections.Specialized.NameValueCollection ValueList)
        {
            for (int i = 0; i < ValueList.Count; i++)
            {
                if (ValueList.Keys[i].ToLower() == "opendocument")
                {
                    if (ValueList["opendocument"].ToLower() == "true")
                    {
                        QueryDateByMyID();
                        return;
                    }
                }
                //重新流转，查出需要回应意见的文件
                if (ValueList.Keys[i].ToLower() == "openneedreply")
                {
                    // A matching key whose value is not "true" is skipped and the scan continues
                    // with the next key.
                    if (ValueList["openneedreply"].ToLower() == "true")
                    {
                        QueryReplyMSG();
                        return;
                    }
                }
            }
        }
        //查询待办
        private void QueryByMyID(object sender, System.EventArgs e)
        {
            // The cast holds because this handler is attached only to the "待我发表意见"
            // ToolStripButton.
            ToolStripButton b = (ToolStripButton)sender;
            _strMenuButtonText = b.Text;

            // Only the label is recorded; _strQueryCondition is left as it was.
            QueryDateByMyID();
        }
        //查询需要回应意见的文件
        private void QueryReplyMSG()
        {
            // The request carries the dataset schema under key "1" and the current user's id under
            // "UserID"; the reply is read back into v_Official.
            string iReturn = null;

            try
            {
                ValueHelper objValue = new ValueHelper();
                objValue.SetValue("1", documentDataSet1.GetXmlSchema());
                objValue.SetValue("UserID", UserManagement.CurrentUser.UserId);

                // The table is cleared before the request, so a failed request or an exception
                // leaves the grid empty rather than showing the previous results.
                documentDataSet1.v_Official.Clear();
                // SendRequest fills iReturn by reference; its XML is read only when the call
                // returns true, and the grid refreshes through its DataMember binding to
                // v_Official.
                if (RequestManagement.SendRequest(ref iReturn, "chaxun", "Galaxy.Server.Document.Official.Select_v_Official_NeedReply", objValue.GetXml(), true))
                {
                    documentDataSet1.v_Official.ReadXml(new StringReader(iReturn));
                }
            }
            catch (Exception err)
            {
                // Any exception, including malformed reply XML, is shown to the user with only its
                // message and is not rethrown.
                ApplicationManagement.ReportError(this, err.Message);
            }
        }
        //查询待回应意见的按钮
        private void QueryReply(object sender, System.EventArgs e)
        {
            ToolStripButton b = (ToolStripButton)sender;
            _strMenuButtonText = b.Text;

            // Stores the button label first, like QueryByMyID, then runs the same request that
            // PrepareData uses for "openneedreply".
            QueryReplyMSG();
        }
        //查询未签收的文件
        private void QueryDateByMyID()
        {
            // Same request shape as QueryReplyMSG but against Select_v_Official_ByMyID; both
            // PrepareData and the "待我发表意见" button lead here.
            string iReturn = null;

            try
            {
                ValueHelper objValue = new ValueHelper();
                objValue.SetValue("1", documentDataSet1.GetXmlSchema());
                objValue.SetValue("UserID", UserManagement.CurrentUser.UserId);

                documentDataSet1.v_Official.Clear();
                if (RequestManagement.SendRequest(ref iReturn, "chaxun", "Galaxy.Server.Document.Official.Select_v_Official_ByMyID", objValue.GetXml(), true))
                {
                    documentDataSet1.v_Official.ReadXml(new StringReader(iReturn));
                }
            }
            catch (Exception err)
            {
                ApplicationManagement.ReportError(this, err.Message);
            }
        }
        #endregion

        #endregion

        #region 右键菜单

        #region 归档
        /// <summary>
        /// Only with permission "0006"; it edits the 归档位置 text of the active row and saves it
        /// through the Z_Official_FileLocation_Update procedure.
        /// </summary>
        private void LocationButton_Click(object sender, System.EventArgs e)
        {
            if (UserManagement.CurrentUser.GetPetmission(@"0006", true))//经理级
            {
                // The input box is prefilled with the current value after trailing whitespace is
                // removed.
                string strLocation = new InputBox().ShowInputBox("归档位置", 99, Grid.ActiveRow.Cells["归档位置"].Value.ToString().TrimEnd());

                // A result equal to the literal "@#$" skips saving entirely.
                if (strLocation != "@#$")
                {
                    // The comparison is against the untrimmed cell value, so a cell holding "A1  "
                    // that comes back as "A1" still differs and is sent to the server.
                    if (strLocation != Grid.ActiveRow.Cells["归档位置"].Value.ToString())
                    {
                        string[,] HV;
                        // Each inner pair is a field name and its value; Cls.CreateXMlBYArray
                        // turns the pairs into the XML that ExecuteSP passes to the procedure
                        // named in SPName.
                        HV = new string[2, 2] { { "ID", Grid.ActiveRow.Cells["流水号"].Value.ToString().Trim() }, { "FileLocation", strLocation } };
                        string xml = Cls.CreateXMlBYArray(HV);
                        ValueHelper vHelper = new ValueHelper();
                        vHelper.SetValue("XML", xml);
                        vHelper.SetValue("SPName", "Z_Official_FileLocation_Update");
                        string iReturn = string.Empty;
                        string sRequest = vHelper.GetXml();

                        if (RequestManagement.SendRequest(ref iReturn, "chaxun", "Galaxy.Server.Document.Class1.ExecuteSP", sRequest, true))
                        {
                            // The cell is changed only after the server succeeds, and UpdateData
                            // then commits the edit to the bound v_Official row.
                            Grid.ActiveRow.Cells["归档位置"].Value = strLocation;
                            Grid.UpdateData();
                        }
                        else
                        {
                            MessageBox.Show("保存归档位置出错！");
                        }
                    }
                }
            }
        }
        #endregion

        #region 刷新

        //刷新
        private void Refresh(object sender, System.EventArgs e)
        {
            // Repeats the last query only once a condition query has set _strQueryCondition; the
            // label tests below select which query runs, and any other label leaves the grid as it
            // is.
            if (_strQueryCondition != string.Empty)
            {
                //查询按条件查询的文件
                if (_strMenuButtonText == "查询")
                {
                    // Reuses the stored condition XML, so the refreshed rows match the last
                    // condition search without reopening the dialog.
                    QueryData(_strQueryCondition);
                }
                //查询未返回的文件
                if (_strMenuButtonText == "未返回的文件")
                {
                    QueryDateNoReturn();
                }
                //查询未签收的文件
                if (_strMenuButtonText == "要我发表意见的文件")
                {
                    QueryDateByMyID();
                }
            }
        }

        #endregion

        #region 文件签收

        /// <summary>
        /// Available to any user; it asks OfficialSign for a signing result for the active row and
        /// records it with Z_Official_Sign_Insert.
        /// </summary>
        private void SignButton_Click(object sender, System.EventArgs e)
        {
            OfficialSign _frmSign = new OfficialSign();

            // The dialog is disposed right after it returns, so only the returned XML string is
            // used below.
            string strValueXml = _frmSign.ShowSign(Grid.ActiveRow.Cells["流水号"].Value.ToString().Trim(), Grid.ActiveRow.Cells["主题"].Value.ToString().Trim());
            _frmSign.Dispose();

            // A result equal to "@#$" skips the request; anything else is parsed as ValueHelper
            // XML.
            if (strValueXml != "@#$")
            {
                ValueHelper HelperValues = new ValueHelper();

                // UserID and Intention are read from the returned XML and default to empty strings
                // when absent.
                HelperValues.LoadXml(strValueXml);
                string[,] HV;
                HV = new string[3, 2] { { "OfficialID", Grid.ActiveRow.Cells["流水号"].Value.ToString().Trim() }, { "Sign_UserID", HelperValues.GetValue("UserID","") }, { "Intention", HelperValues.GetValue("Intention","") } };
                string xml = Cls.CreateXMlBYArray(HV);
                ValueHelper vHelper = new ValueHelper();
                vHelper.SetValue("XML", xml);
                vHelper.SetValue("SPName", "Z_Official_Sign_Insert");
                string iReturn = string.Empty;
                string sRequest = vHelper.GetXml();

                // Success only shows a message; no grid cell is updated, so the row keeps its old
                // values until the next query.
                if (RequestManagement.SendRequest(ref iReturn, "chaxun", "Galaxy.Server.Document.Class1.ExecuteSP", sRequest, true))
                {
                    MessageBox.Show("签收操作成功!");
                }
                else
                {
                    MessageBox.Show("签收操作失败!");
                }
            }
        }

        #endregion

        #region 处理完毕的结论

        /// <summary>
        /// Same flow as LocationButton_Click but for the 处理结论 cell, the
        /// Z_Official_ConclusionMemo_Update procedure and a larger input argument.
        /// </summary>
        private void LConclusionButton_Click(object sender, System.EventArgs e)
        {
            if (UserManagement.CurrentUser.GetPetmission(@"0006", true))//经理级
            {
                string strConclusion = new InputBox().ShowInputBox("处理结论", 999, Grid.ActiveRow.Cells["处理结论"].Value.ToString().TrimEnd());

                if (strConclusion != "@#$")
                {
                    // As in the location editor, the untrimmed cell is compared with a value
                    // prefilled from the trailing-trimmed cell.
                    if (strConclusion != Grid.ActiveRow.Cells["处理结论"].Value.ToString())
                    {
                        string[,] HV;
                        HV = new string[2, 2] { { "ID", Grid.ActiveRow.Cells["流水号"].Value.ToString().Trim() }, { "ConclusionMemo", strConclusion } };
                        string xml = Cls.CreateXMlBYArray(HV);
                        ValueHelper vHelper = new ValueHelper();
                        vHelper.SetValue("XML", xml);
                        vHelper.SetValue("SPName", "Z_Official_ConclusionMemo_Update");
                        string iReturn = string.Empty;
                        string sRequest = vHelper.GetXml();

                        if (RequestManagement.SendRequest(ref iReturn, "chaxun", "Galaxy.Server.Document.Class1.ExecuteSP", sRequest, true))
                        {
                            Grid.ActiveRow.Cells["处理结论"].Value = strConclusion;
                            Grid.UpdateData();
                        }
                        else
                        {
                            MessageBox.Show("保存处理结论出错！");
                        }
                    }
                }
            }
        }

        #endregion

        #region 设置文件分类

        /// <summary>
        /// Only with permission "0006"; it lets the user pick a category in OfficialFileCategory
        /// and saves it through Z_Official_FileCategory_Edit.
        /// </summary>
        private void FileCategoryButton_Click(object sender, System.EventArgs e)
        {
            if (UserManagement.CurrentUser.GetPetmission(@"0006", true))//经理级
            {
                OfficialFileCategory _frm = new OfficialFileCategory();
                string strCategoryName = _frm.ShowFileCategory(Grid.ActiveRow.Cells["流转分类"].Value.ToString().Trim());
                _frm.Dispose();

                // Unlike the input-box editors, there is no "@#$" check: whatever the dialog
                // returns is saved whenever it differs from the trimmed current category.
                if (strCategoryName != Grid.ActiveRow.Cells["流转分类"].Value.ToString().Trim())
                {
                    string[,] HV;
                    HV = new string[2, 2] { { "ID", Grid.ActiveRow.Cells["流水号"].Value.ToString() }, { "CategoryName", strCategoryName } };
                    string xml = Cls.CreateXMlBYArray(HV);
                    ValueHelper vHelper = new ValueHelper();
                    vHelper.SetValue("XML", xml);
                    vHelper.SetValue("SPName", "Z_Official_FileCategory_Edit");
                    string iReturn = string.Empty;
                    string sRequest = vHelper.GetXml();

                    // On a failed request the cell keeps its old value and no message is shown.
                    if (RequestManagement.SendRequest(ref iReturn, "chaxun", "Galaxy.Server.Document.Class1.ExecuteSP", sRequest, true))
                    {
                        Grid.ActiveRow.Cells["流转分类"].Value = strCategoryName;
                        Grid.UpdateData();
                    }
                }
            }
        }

        #endregion

        #region 删除
        
        /// <summary>
        /// Asks for confirmation showing the 流水号 and subject, then sends Z_Official_Edit with the
        /// "Del" flag, deletes the stored file and removes the grid row.
        /// </summary>
        private void Del(object sender, System.EventArgs e)
        {
            if (Grid.ActiveRow == null)
                return;

            if (MessageBox.Show("删除流转的文件,流水号:" + Grid.ActiveRow.Cells["流水号"].Value.ToString() + ",主题:" + Grid.ActiveRow.Cells["主题"].Value.ToString().Trim(), "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string[,] HV;
                // Only OfficialID, AddUser, EndConfirmUser and Del carry values; the other fields
                // are sent as empty strings alongside them.
                HV = new string[11, 2] { { "OfficialID", Grid.ActiveRow.Cells["流水号"].Value.ToString() }, 
                                        { "FromID", "" }, 
                                        { "CategoryName", "" }, 
                                        { "Subject", "" }, 
                                        { "FileGuid", "" }, 
                                        { "FileName", "" }, 
                                        { "Memo", "" }, 
                                        { "AddUser", UserManagement.CurrentUser.UserId }, 
                                        { "EndConfirmUser", Cls.MyGuid0}, 
                                        { "EndConfirmTime","" }, 
                                        { "Del", "1" }};
                string xml = Cls.CreateXMlBYArray(HV);
                ValueHelper vHelper = new ValueHelper();
                vHelper.SetValue("XML", xml);
                vHelper.SetValue("SPName", "Z_Official_Edit");
                string iReturn = string.Empty;
                string sRequest = vHelper.GetXml();
                if (RequestManagement.SendRequest(ref iReturn, "chaxun", "Galaxy.Server.Document.Class1.ExecuteSP", sRequest, true))
                {
                    // A reply of "0" counts as a refused delete and only shows an information
                    // message; any other reply takes the delete path.
                    if (iReturn != "0")
                    {
                        // The stored file is looked up by the row's 文件GUID; a failure is reported,
                        // but the row is still removed below.
                        bool bReturn = FileManagement.DeleteFile(Grid.ActiveRow.Cells["文件GUID"].Value.ToString(), false);
                        if (!bReturn)
                        {
                            MessageBox.Show("删除文件时出错！");
                        }

                        // The false argument removes the row without the grid's own confirmation
                        // prompt, since the user already confirmed above.
                        Grid.ActiveRow.Delete(false);
                    }
                    else
                    {
                        ApplicationManagement.ReportInformation(this, "删除操作失败!");
                    }
                }
            }
        }
        #endregion

        #region 编辑参考数据

        /// <summary>
        /// 编辑参考数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReferenceNOButton_Click(object sender, System.EventArgs e)
        {
            // Only with permission "0006"; it edits 参考数据 through an input box and saves it with
            // Z_Official_ReferenceNO_Update.
            if (UserManagement.CurrentUser.GetPetmission(@"0006", true))//经理级
            {
                string strConclusion = new InputBox().ShowInputBox("参考数据", 50, Grid.ActiveRow.Cells["参考数据"].Value.ToString().Trim());

                if (strConclusion != "@#$")
                {
                    // Both sides are fully trimmed here, so a change in surrounding spaces alone
                    // does not trigger a save.
                    if (strConclusion != Grid.ActiveRow.Cells["参考数据"].Value.ToString().Trim())
                    {
                        string[,] HV;
                        HV = new string[2, 2] { { "ID", Grid.ActiveRow.Cells["流水号"].Value.ToString().Trim() }, { "ReferenceNO", strConclusion } };
                        string xml = Cls.CreateXMlBYArray(HV);
                        ValueHelper vHelper = new ValueHelper();
                        vHelper.SetValue("XML", xml);
                        vHelper.SetValue("SPName", "Z_Official_ReferenceNO_Update");
                        string iReturn = string.Empty;
                        string sRequest = vHelper.GetXml();

                        if (RequestManagement.SendRequest(ref iReturn, "chaxun", "Galaxy.Server.Document.Class1.ExecuteSP", sRequest, true))
                        {
                            // The cell is patched only when the reply equals this exact string;
                            // any other successful reply leaves the grid unchanged.
                            if (iReturn == "00000000-0000-0000-0000-000000000000")
                            {
                                Grid.ActiveRow.Cells["参考数据"].Value = strConclusion;
                                Grid.UpdateData();
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region 重新流转一次

        /// <summary>
        /// Opens OfficialNew seeded with the active row's 流水号 and subject, then disposes it; the
        /// grid is not requeried afterwards.
        /// </summary>
        private void ReNewOfficialButton_Click(object sender, System.EventArgs e)
        {
            OfficialNew OfficialNew = new OfficialNew();
            OfficialNew.ShowOfficialNew(Grid.ActiveRow.Cells["流水号"].Value.ToString(), Grid.ActiveRow.Cells["主题"].Value.ToString());

            OfficialNew.Dispose();
        }

        #endregion

        #region 设置流转过程
        
        /// <summary>
        /// Requires permission "0006"; rows in the category "发文审批" also require "Document0002", and
        /// for those the dialog does not open without both.
        /// </summary>
        private void Step_Click(object sender, System.EventArgs e)
        {
            if (UserManagement.CurrentUser.GetPetmission(@"0006", true))//经理级
            {
                if (Grid.ActiveRow.Cells["流转分类"].Value.ToString() == "发文审批")
                {
                    if (UserManagement.CurrentUser.GetPetmission(@"Document0002", true))//授权文控
                    {
                        ProcessSetting _Step = new ProcessSetting();
                        _Step.ShowProcessSetting(Grid.ActiveRow.Cells["流水号"].Value.ToString());
                        _Step.Dispose();
                    }
                }
                else
                {
                    // Every other category opens the same ProcessSetting dialog with only the
                    // "0006" check.
                    ProcessSetting _Step = new ProcessSetting();
                    _Step.ShowProcessSetting(Grid.ActiveRow.Cells["流水号"].Value.ToString());
                    _Step.Dispose();
                }
            }
        }

        #endregion

        #region 流转完毕的结论
        
        /// <summary>
        /// Only with permission "0006"; it lets the user pick a result in OfficialConclusion and
        /// saves it with the current user as EndConfirmUser.
        /// </summary>
        private void ConclusionButton_Click(object sender, System.EventArgs e)
        {
            if (UserManagement.CurrentUser.GetPetmission(@"0006", true))//经理级
            {
            OfficialConclusion _frm = new OfficialConclusion();
            string strConclusion = _frm.ShowConclusion(Grid.ActiveRow.Cells["结论"].Value.ToString().Trim(), Grid.ActiveRow.Cells["流水号"].Value.ToString().Trim());
            _frm.Dispose();

            // There is no "@#$" check; any returned text different from the trimmed current 结论 is
            // sent.
            if (strConclusion != Grid.ActiveRow.Cells["结论"].Value.ToString().Trim())
            {
                string[,] HV;
                HV = new string[3, 2] { { "ID", Grid.ActiveRow.Cells["流水号"].Value.ToString().Trim() }, { "Conclusion", strConclusion }, { "EndConfirmUser", UserManagement.CurrentUser.UserId } };
                string xml = Cls.CreateXMlBYArray(HV);
                ValueHelper vHelper = new ValueHelper();
                vHelper.SetValue("XML", xml);
                vHelper.SetValue("SPName", "Z_Official_Conclusion_Update");
                string iReturn = string.Empty;
                string sRequest = vHelper.GetXml();

                if (RequestManagement.SendRequest(ref iReturn, "chaxun", "Galaxy.Server.Document.Class1.ExecuteSP", sRequest, true))
                {
                    // The value "撤销流转结果" clears both 结论 and 结论人 in the row; any other value stores
                    // the new result and the current user's name.
                    if (strConclusion != "撤销流转结果")
                    {
                        Grid.ActiveRow.Cells["结论"].Value = strConclusion;
                        Grid.ActiveRow.Cells["结论人"].Value = UserManagement.CurrentUserName;
                    }
                    else
                    {
                        Grid.ActiveRow.Cells["结论"].Value = string.Empty;
                        Grid.ActiveRow.Cells["结论人"].Value = string.Empty;
                    }

                    // Commits the changed cells; a non-empty 结论人 is what Grid_InitializeRow uses
                    // to colour a row.
                    Grid.UpdateData();
                }
                else
                {
                    MessageBox.Show("保存流转结果出错！");
                }
            }
        }
        }

        #endregion

        #region 查看/发表意见

        /// <summary>
        /// Opens OfficialProcess with eleven values from the active row; 流水号 is passed as both the
        /// first and the fifth argument, and unlike the grid click handlers 结论 is passed untrimmed.
        /// </summary>
        private void LookButton_Click(object sender, System.EventArgs e)
        {
            OfficialProcess _frm = new OfficialProcess();

            _frm.ShowOfficialProcess(Grid.ActiveRow.Cells["流水号"].Value.ToString(), Grid.ActiveRow.Cells["文件GUID"].Value.ToString(),
                                        Grid.ActiveRow.Cells["文件名"].Value.ToString(), Grid.ActiveRow.Cells["发布人留言"].Value.ToString().Trim(),
                                        Grid.ActiveRow.Cells["流水号"].Value.ToString(), Grid.ActiveRow.Cells["主题"].Value.ToString(),
                                        Grid.ActiveRow.Cells["流转分类"].Value.ToString(), Grid.ActiveRow.Cells["发布人GUID"].Value.ToString(),
                                        Grid.ActiveRow.Cells["结论"].Value.ToString(), Grid.ActiveRow.Cells["公司"].Value.ToString(),
                                        Grid.ActiveRow.Cells["发布人"].Value.ToString());

            _frm.Dispose();
        }
        #endregion

        #endregion

        #region 顶部菜单

        #region 新流转文件

        /// <summary>
        /// Opens OfficialNew with "0" and an empty subject instead of a row's 流水号 and subject, as
        /// used by ReNewOfficialButton_Click.
        /// </summary>
        private void NewProcess(object sender, System.EventArgs e)
        {
            OfficialNew OfficialNew = new OfficialNew();
            OfficialNew.ShowOfficialNew("0", "");

            OfficialNew.Dispose();
        }

        #endregion

        #region 查询未返回文件

        /// <summary>
        /// 查询未返回文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryNoReteun(object sender, ToolStripItemClickedEventArgs e)
        {
            // The drop-down has a single item, so any item click runs the no-return query and
            // stores its label for Refresh.
            _strMenuButtonText = e.ClickedItem.Text;

            QueryDateNoReturn();
        }

        #endregion

        #region 条件查询

        /// <summary>
        /// The sender is the split query button; its text is stored before the dialog opens, and
        /// the query itself runs in ConditionQueryButton_Click.
        /// </summary>
        private void Query(object sender, EventArgs e)
        {
            ToolStripSplitButton b = (ToolStripSplitButton)sender;
            _strMenuButtonText = b.Text;

            // The dialog is created with this form's class name and a callback; the callback
            // receives the ConditionCreator built from the user's input.
            _frmQueryCondition = new ConditionForm("Galaxy.Client.Document.Official", new ConditionEventHandler(ConditionQueryButton_Click));
            _frmQueryCondition.ShowForm(0);
        }

        #endregion

        #region 条件查询-按文件最后意见
        /// <summary>
        /// Same flow as Query but with a different callback and ShowForm argument; Refresh has no
        /// branch for this button's label.
        /// </summary>
        private void QueryByMyLast(object sender, EventArgs e)
        {
            ToolStripButton b = (ToolStripButton)sender;
            _strMenuButtonText = b.Text;

            _frmQueryCondition = new ConditionForm("Galaxy.Client.Document.Official", new ConditionEventHandler(QueryMyLast));
            _frmQueryCondition.ShowForm(1);
        }

        /// <summary>
        /// Closes the dialog, keeps the condition XML in _strQueryCondition and runs the query by
        /// the current user's final opinion.
        /// </summary>
        private void QueryMyLast(ConditionCreator c)
        {
            if (_frmQueryCondition != null) _frmQueryCondition.Close();

            _strQueryCondition = c.GetXml();

            QueryDataByMyLast(_strQueryCondition);
        }

        /// <summary>
        /// Like QueryData, but it also sends the current user's id under "MyID" to
        /// Select_v_Official_BY_FlowUserID.
        /// </summary>
        private void QueryDataByMyLast(string _QueryCondition)
        {
            string iReturn = null;

            try
            {
                ValueHelper objValue = new ValueHelper();
                objValue.SetValue("1", documentDataSet1.GetXmlSchema());
                objValue.SetValue("MyID", UserManagement.CurrentUser.UserId);
                objValue.SetValue("QueryCondition", _QueryCondition);

                documentDataSet1.v_Official.Clear();
                if (RequestManagement.SendRequest(ref iReturn, "chaxun", "Galaxy.Server.Document.Official.Select_v_Official_BY_FlowUserID", objValue.GetXml(), true))
                {
                    documentDataSet1.v_Official.ReadXml(new StringReader(iReturn));
                }
            }
            catch (Exception err)
            {
                ApplicationManagement.ReportError(this, err.Message);
            }
        }
        #endregion

        //条件查询 按钮
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // Closes the dialog before querying; the condition XML is kept so Refresh can repeat
            // this search.
            if (_frmQueryCondition != null) _frmQueryCondition.Close();

            _strQueryCondition = c.GetXml();

            QueryData(_strQueryCondition);
        }

        //查询按条件查询的文件
        private void QueryData(string _QueryCondition)
        {
            // Sends the schema and the condition XML only, with no user id, so the result does not
            // depend on who is logged in.
            string iReturn = null;

            try
            {
                ValueHelper objValue = new ValueHelper();
                objValue.SetValue("1", documentDataSet1.GetXmlSchema());
                objValue.SetValue("QueryCondition", _QueryCondition);

                documentDataSet1.v_Official.Clear();
                if (RequestManagement.SendRequest(ref iReturn, "chaxun", "Galaxy.Server.Document.Official.Select_v_Official", objValue.GetXml(), true))
                {
                    documentDataSet1.v_Official.ReadXml(new StringReader(iReturn));
                }
            }
            catch (Exception err)
            {
                ApplicationManagement.ReportError(this, err.Message);
            }
        }

        //查询未返回的文件
        private void QueryDateNoReturn()
        {
            // Sends only the dataset schema; the server method alone decides which rows count as
            // not returned.
            string iReturn = null;

            try
            {
                ValueHelper objValue = new ValueHelper();
                objValue.SetValue("1", documentDataSet1.GetXmlSchema());

                documentDataSet1.v_Official.Clear();
                if (RequestManagement.SendRequest(ref iReturn, "chaxun", "Galaxy.Server.Document.Official.Select_v_Official_NoRetrun", objValue.GetXml(), true))
                {
                    documentDataSet1.v_Official.ReadXml(new StringReader(iReturn));
                }
            }
            catch (Exception err)
            {
                ApplicationManagement.ReportError(this, err.Message);
            }
        }

        #endregion

        #region Grid事件

        /// <summary>
        /// A right click shows the context menu at the pointer only when rows are visible and one
        /// is active, and hides it otherwise; any other button just records the click point.
        /// </summary>
        private void Grid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (Grid.Rows.VisibleRowCount > 0 && Grid.ActiveRow != null)
                    f.ContextMenu.Show(Grid, e.X, e.Y);
                else
                    f.ContextMenu.Hide();
            }
            else
            {
                // Stored for Grid_ClickCellButton, which gets no mouse position of its own.
                _X = e.X;
                _Y = e.Y;
            }
        }

        //双击打开编辑窗口
        private void Grid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Opens the same OfficialProcess view as Grid_ClickCell with the active row's values,
            // and only when a row is visible and active.
            if (Grid.Rows.VisibleRowCount > 0 && Grid.ActiveRow != null)
            {
                OfficialProcess OfficialProcess = new OfficialProcess();
                OfficialProcess.ShowOfficialProcess(Grid.ActiveRow.Cells["流水号"].Value.ToString(), Grid.ActiveRow.Cells["文件GUID"].Value.ToString(),
                                        Grid.ActiveRow.Cells["文件名"].Value.ToString(), Grid.ActiveRow.Cells["发布人留言"].Value.ToString().Trim(),
                                        Grid.ActiveRow.Cells["流水号"].Value.ToString(), Grid.ActiveRow.Cells["主题"].Value.ToString(),
                                        Grid.ActiveRow.Cells["流转分类"].Value.ToString(), Grid.ActiveRow.Cells["发布人GUID"].Value.ToString(),
                                        Grid.ActiveRow.Cells["结论"].Value.ToString().Trim(), Grid.ActiveRow.Cells["公司"].Value.ToString(),
                                        Grid.ActiveRow.Cells["发布人"].Value.ToString());

                OfficialProcess.Dispose();
            }
        }

        /// <summary>
        /// Runs for each row as the grid sets it up; rows with a non-empty, whitespace-trimmed 结论人
        /// get coral text.
        /// </summary>
        private void Grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            try
            {
                // ToString on the cell value gives an empty string for a DBNull value, so rows
                // with no 结论人 keep the default colour.
                string Conclusionuser = e.Row.Cells["结论人"].Value.ToString().Trim();
                if (Conclusionuser != "")
                {
                    e.Row.CellAppearance.ForeColor = System.Drawing.Color.Coral;
                }
            }
            finally
            {
            }
        }

        //单击展开右键菜单
        private void Grid_ClickCellButton(object sender, CellEventArgs e)
        {
            // In the designer the 流水号 column is a button column whose button is always shown, so
            // clicking it opens the context menu at the last stored click point.
            if (Grid.Rows.VisibleRowCount > 0 && Grid.ActiveRow != null)
                f.ContextMenu.Show(Grid, _X, _Y);
            else
                f.ContextMenu.Hide();
        }

        private void Grid_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on header or other non-data cells are ignored; a click on a data cell opens
            // OfficialProcess right away, which double clicks open as well.
            if (e.Cell.IsDataCell)
            {
                if (Grid.Rows.VisibleRowCount > 0 && Grid.ActiveRow != null)
                {
                    OfficialProcess OfficialProcess = new OfficialProcess();
                    OfficialProcess.ShowOfficialProcess(Grid.ActiveRow.Cells["流水号"].Value.ToString(), Grid.ActiveRow.Cells["文件GUID"].Value.ToString(),
                                            Grid.ActiveRow.Cells["文件名"].Value.ToString(), Grid.ActiveRow.Cells["发布人留言"].Value.ToString().Trim(),
                                            Grid.ActiveRow.Cells["流水号"].Value.ToString(), Grid.ActiveRow.Cells["主题"].Value.ToString(),
                                            Grid.ActiveRow.Cells["流转分类"].Value.ToString(), Grid.ActiveRow.Cells["发布人GUID"].Value.ToString(),
                                            Grid.ActiveRow.Cells["结论"].Value.ToString().Trim(), Grid.ActiveRow.Cells["公司"].Value.ToString(),
                                            Grid.ActiveRow.Cells["发布人"].Value.ToString());

                    OfficialProcess.Dispose();
                }
            }
        }

        #endregion
    }
}
