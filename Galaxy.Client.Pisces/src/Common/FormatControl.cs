/*
 * Connects WinForms editor and grid controls to selection dialogs and agreement actions. Each
 * static Set*SelectControl method first gives an UltraTextEditor a Select button, and optionally a
 * Clear button, through SetGeneralSelectStyle. It then builds a SelectEditorFormat whose
 * constructor attaches the click handler for the chosen kind; the event's delegate keeps that
 * object alive with the editor, so nothing else stores it. A picked value goes into the editor's
 * Text for display and into its Tag as the key or path. SetAgreementGrid likewise builds an
 * AgreementGridFormat that turns known agreement columns into button cells and routes clicks to
 * handlers that ask for confirmation, send a request naming a Proc constant, and change the row
 * only when that request succeeds.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Galaxy.Client.Smart.frmSelect;

namespace Galaxy.Client.Pisces.Common
{
    /// <summary>
    /// Exposes only static entry points; the nested helper classes carry the per-control state and
    /// the event handlers.
    /// </summary>
    internal class FormatControl
    {
        #region SelectEditorFormat
        /// <summary>
        /// Holds one editor with its mode flags and supplies the handlers for that editor's
        /// buttons; one instance is created for each configured editor.
        /// </summary>
        class SelectEditorFormat
        {
            /// <summary>
            /// Chooses which click handler the constructor installs and, for the three file kinds,
            /// which dialog filter it uses.
            /// </summary>
            internal enum SelectType
            {
                User,
                Contact,
                Company,
                Customer,
                Bank,
                BankAccount,
                ExcelFile,
                TxtFile,
                MdbFile
            }
            /// <summary>
            /// Filter string for OpenFileDialog, written as description|pattern pairs; it stays
            /// empty unless the constructor picks one of the three file kinds.
            /// </summary>
            internal string FileFilter = string.Empty;

            internal bool _OnlySelect;
            /// <summary>
            /// When true, the dialogs allow several picks, and the editor's Tag receives the whole
            /// ID collection or path array instead of one string.
            /// </summary>
            internal bool _multiSelectMode;
            internal UltraTextEditor _ultControl;
            /// <summary>
            /// Each construction adds one more handler to the editor's EditorButtonClick event, so
            /// configuring the same editor twice would run the dialog twice per click. Kinds with
            /// no case in the switch attach no handler at all.
            /// </summary>
            internal SelectEditorFormat(UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode, SelectType sType)
            {
                _OnlySelect = OnlySelect;
                _multiSelectMode = multiSelectMode;
                _ultControl = ultControl;
                switch (sType)
                {
                    case SelectType.Company: _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultCompany_EditorButtonClick); break;
                    case SelectType.Contact: _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultContact_EditorButtonClick); break;
                    case SelectType.Customer: _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultCustomer_EditorButtonClick); break;
                    case SelectType.User: _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultUser_EditorButtonClick); break;
                    // The three file kinds share ultFile_EditorButtonClick and differ only in
                    // FileFilter, which is set before the handler can ever run.
                    case SelectType.TxtFile: FileFilter = "文本文件(*.txt)|*.txt"; _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultFile_EditorButtonClick); break;
                    case SelectType.ExcelFile: FileFilter = "Microsoft Excel 97-2003 文件 (*.xls)|*.xls|Microsoft Excel 2007 文件 (*.xlsx)|*.xlsx"; _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultFile_EditorButtonClick); break;
                    case SelectType.MdbFile: FileFilter = "Access数据库文件(*.mdb)|*.mdb"; _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultFile_EditorButtonClick); break;
                 }
        }
            /// <summary>
            /// Select opens the user dialog. On OK, Tag and Text are cleared first, so the
            /// comma-joined list starts from empty. For example, in multi-select mode the names A
            /// and B give Text "A,B", and Tag gets the dialog's UserID collection. In single mode
            /// only element 0 of each list is used, converted to a string. Cancelling the dialog
            /// changes nothing.
            /// </summary>
            void ultUser_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelectUser frmform = new frmSelectUser(_multiSelectMode))
                    {
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            _ultControl.Tag = null;
                            _ultControl.Text = "";
                            if (_multiSelectMode)
                            {
                                foreach (string FullName in frmform.FullName)
                                {
                                    // Puts a comma only between names, never before the first one.
                                    if (_ultControl.Text.Length > 0)
                                        _ultControl.Text += ",";
                                    _ultControl.Text += FullName;
                                }
                                _ultControl.Tag = frmform.UserID;
                            }
                            else
                            {
                                _ultControl.Tag = frmform.UserID[0].ToString();
                                _ultControl.Text = frmform.FullName[0].ToString();
                            }
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    // Clear empties both the value and the Tag, leaving the editor as if nothing
                    // had been picked.
                    _ultControl.Tag = null;
                    _ultControl.Value = "";
                }
            }

            /// <summary>
            /// Follows the same Select and Clear pattern as the user handler, reading FullName and
            /// CustomerID from the customer dialog.
            /// </summary>
            void ultCustomer_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelectCustomer frmform = new frmSelectCustomer(_multiSelectMode))
                    {
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            _ultControl.Text = "";
                            _ultControl.Tag = null;
                            if (_multiSelectMode)
                            {
                                foreach (string FullName in frmform.FullName)
                                {
                                    if (_ultControl.Text.Length > 0)
                                        _ultControl.Text += ",";
                                    _ultControl.Text += FullName;
                                }
                                _ultControl.Tag = frmform.CustomerID;
                            }
                            else
                            {
                                _ultControl.Text = frmform.FullName[0].ToString();
                                _ultControl.Tag = frmform.CustomerID[0].ToString();
                            }
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }

            /// <summary>
            /// Follows the same Select and Clear pattern again, with FullName and ContactID from
            /// the contact dialog.
            /// </summary>
            void ultContact_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelectContact frmform = new frmSelectContact(_multiSelectMode))
                    {
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            _ultControl.Text = "";
                            _ultControl.Tag = null;
                            if (_multiSelectMode)
                            {
                                foreach (string FullName in frmform.FullName)
                                {
                                    if (_ultControl.Text.Length > 0)
                                        _ultControl.Text += ",";
                                    _ultControl.Text += FullName;
                                }
                                _ultControl.Tag = frmform.ContactID;
                            }
                            else
                            {
                                _ultControl.Text = frmform.FullName[0].ToString();
                                _ultControl.Tag = frmform.ContactID[0].ToString();
                            }
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }

            /// <summary>
            /// Opens the company dialog without the multi-select flag. Text gets CompanyFullName
            /// and Tag gets CompanyID, both converted to strings.
            /// </summary>
            void ultCompany_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelectCompany frmform = new frmSelectCompany())
                    {
                        if (frmform.ShowDialog() == DialogResult.OK)
                        {
                            _ultControl.Text = frmform.CompanyFullName.ToString();
                            _ultControl.Tag = frmform.CompanyID.ToString();
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }

            /// <summary>
            /// Uses the filter the constructor chose. Cancelling the dialog leaves Text and Tag
            /// untouched, because both are written only on OK.
            /// </summary>
            void ultFile_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (OpenFileDialog fd = new OpenFileDialog())
                    {
                        fd.Filter = FileFilter;
                        // Multiselect lets the dialog accept several files.
                        fd.Multiselect = _multiSelectMode;
                        if (fd.ShowDialog() == DialogResult.OK)
                        {
                            // The full path goes into both the Text and the Tag, so callers can
                            // read either one. In multi-select mode Text lists the paths joined
                            // with commas and Tag holds the array of all chosen paths.
                            _ultControl.Text = _multiSelectMode ? string.Join(",", fd.FileNames) : fd.FileName;
                            // The object cast lets the conditional expression combine a string
                            // array and a single string.
                            _ultControl.Tag = _multiSelectMode ? (object)fd.FileNames : fd.FileName;
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }
        }
        #endregion

        #region 选择器
        /// <summary>
        /// Ignores a null editor. The style is applied before the handler is attached, and
        /// SetGeneralSelectStyle clears Text, so any value set earlier is lost.
        /// </summary>
        internal static void SetCustomerSelectControl(UltraTextEditor ultControl, bool OnlySelect,bool multiSelectMode)
        {
            if (ultControl == null)
                return;
            SetGeneralSelectStyle(ultControl,OnlySelect);
            new FormatControl.SelectEditorFormat(ultControl, OnlySelect,multiSelectMode, FormatControl.SelectEditorFormat.SelectType.Customer);
        }
        /// <summary>
        /// Passes false for multi-select, because the company handler never reads that flag.
        /// </summary>
        internal static void SetCompanySelectControl(UltraTextEditor ultControl, bool OnlySelect)
        {
            if (ultControl == null)
                return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            new FormatControl.SelectEditorFormat(ultControl, OnlySelect, false, FormatControl.SelectEditorFormat.SelectType.Company);
        }
        internal static void SetContactSelectControl(UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null)
                return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            new FormatControl.SelectEditorFormat(ultControl, OnlySelect,multiSelectMode, FormatControl.SelectEditorFormat.SelectType.Contact);
        }
        internal static void SetUserSelectControl(UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null)
                return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            new FormatControl.SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, FormatControl.SelectEditorFormat.SelectType.User);
        }
        internal static void SetTxtFileSelectControl(UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null)
                return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            new FormatControl.SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, FormatControl.SelectEditorFormat.SelectType.TxtFile);
        }
        /// <summary>
        /// The Excel filter offers separate .xls and .xlsx entries; OpenFileDialog selects the
        /// first entry by default.
        /// </summary>
        internal static void SetXlsFileSelectControl(UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null)
                return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            new FormatControl.SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, FormatControl.SelectEditorFormat.SelectType.ExcelFile);
        }
        internal static void SetMdbFileSelectControl(UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null)
                return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            new FormatControl.SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, FormatControl.SelectEditorFormat.SelectType.MdbFile);
        }
        #endregion
        /// <summary>
        /// 通用的选择器样式，包括选择、清除
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="OnlySelect"></param>
        internal static void SetGeneralSelectStyle(UltraTextEditor ultControl, bool OnlySelect)
        {
            if (ultControl == null)
                return;
            // Clearing Text here discards any value set on the editor before this call.
            ultControl.Text = "";
            // ReadOnly blocks typing, so Text and Tag change only through the button handlers; the
            // back colour is also set explicitly to white.
            ultControl.ReadOnly = true;

            ultControl.Appearance.BackColor = Color.White;

            // Removes the existing right-side buttons first, so calling this again does not stack
            // duplicate buttons.
            ultControl.ButtonsRight.Clear();
            // The keys "Select" and "Clear" must match the strings the SelectEditorFormat handlers
            // compare with e.Button.Key; the Text is only the caption shown on the button.
            EditorButton btn = new EditorButton("Select");
            btn.Text = "选择";
            ultControl.ButtonsRight.Add(btn);
            // With OnlySelect set, the Clear button is left out, so a picked value can be replaced
            // but not emptied.
            if (!OnlySelect)
            {
                EditorButton btn2 = new EditorButton("Clear");
                btn2.Text = "清除";
                ultControl.ButtonsRight.Add(btn2);
            }
        }

        /// <summary>
        /// 设置协议表格
        /// 包括设置按钮，如有按钮动作就选用这个
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="iBandIndex"></param>
        internal static void SetAgreementGrid(UltraGrid ultGrid,int iBandIndex=0)
        {
            // Looks up the band's key from its index, the first band by default, then builds the
            // same formatter as the key overload.
            if (ultGrid == null)
                return;
            new FormatControl.AgreementGridFormat(ultGrid, ultGrid.DisplayLayout.Bands[iBandIndex].Key);
        }

        internal static void SetAgreementGrid(UltraGrid ultGrid, string strBandKey)
        {
            // Ignores a null grid; the key must name an existing band in DisplayLayout.
            if (ultGrid == null)
                return;
            new FormatControl.AgreementGridFormat(ultGrid,strBandKey);
        }

        #region AgreementGridFormat 协议表格类
        /// <summary>
        /// Binds one band's agreement columns to action buttons. It keeps the grid so it can find
        /// the owning form for prompts and commit edits after each successful request.
        /// </summary>
        private class AgreementGridFormat
        {
            private UltraGrid _ultGrid;
            internal AgreementGridFormat(UltraGrid ultGrid, string strBandKey)
            {
                _ultGrid = ultGrid;
                // Converts each column only if it exists, so bands that lack some of these columns
                // still work. ButtonDisplayStyle.Always shows the button in every cell, not only
                // in the active one.
                if (ultGrid.DisplayLayout.Bands[strBandKey].Columns.Exists("ConfirmUser"))
                {
                    ultGrid.DisplayLayout.Bands[strBandKey].Columns["ConfirmUser"].Style = ColumnStyle.EditButton;
                    ultGrid.DisplayLayout.Bands[strBandKey].Columns["ConfirmUser"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                }
                if (ultGrid.DisplayLayout.Bands[strBandKey].Columns.Exists("ag_CancelDT"))
                {
                    ultGrid.DisplayLayout.Bands[strBandKey].Columns["ag_CancelDT"].Style = ColumnStyle.EditButton;
                    ultGrid.DisplayLayout.Bands[strBandKey].Columns["ag_CancelDT"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                }
                if (ultGrid.DisplayLayout.Bands[strBandKey].Columns.Exists("ag_AgreementAuditNo"))
                {
                    ultGrid.DisplayLayout.Bands[strBandKey].Columns["ag_AgreementAuditNo"].Style = ColumnStyle.EditButton;
                    ultGrid.DisplayLayout.Bands[strBandKey].Columns["ag_AgreementAuditNo"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                }
                if (ultGrid.DisplayLayout.Bands[strBandKey].Columns.Exists("RemarkCount"))
                {
                    ultGrid.DisplayLayout.Bands[strBandKey].Columns["RemarkCount"].Style = ColumnStyle.EditButton;
                    ultGrid.DisplayLayout.Bands[strBandKey].Columns["RemarkCount"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                }
                // The handlers are attached to the whole grid, not to the band, so they fire for
                // cells in any band and dispatch on the column key alone. Calling SetAgreementGrid
                // twice on one grid attaches them twice.
                ultGrid.ClickCellButton += new CellEventHandler(ultGrid_ClickCellButton);
                ultGrid.DoubleClickCell += new DoubleClickCellEventHandler(ultGrid_DoubleClickCell);
            }

            /// <summary>
            /// Double-click is the only way to clear an audit number; a button click can only set
            /// one.
            /// </summary>
            void ultGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
            {
                switch (e.Cell.Column.Key)
                {
                    case "ag_AgreementAuditNo":
                        ClearAgreementAuditNo(e.Cell);
                        break;
                }
            }

            void ultGrid_ClickCellButton(object sender, CellEventArgs e)
            {
                switch (e.Cell.Column.Key)
                {
                    case "ConfirmUser":
                        ClickConfirmUserButton(e.Cell);
                        break;
                    case "ag_CancelDT":
                        ClickCancelDTButton(e.Cell);
                        break;
                    case "ag_AgreementAuditNo":
                        ClickAgreementAuditNoButton(e.Cell);
                        break;
                    case "RemarkCount":
                        // The remark view needs the row's agreement ID, so in a band without
                        // ag_AgreementID the button does nothing.
                        if (e.Cell.Row.Band.Columns.Exists("ag_AgreementID"))
                        {
                            App.ShowRemark("协议信息", e.Cell.Row.Cells["ag_AgreementID"].Text);
                        }
                        break;
                }
            }
            #region 确认
            /// <summary>
            /// An empty cell means the agreement is unconfirmed; the question text, the IsCancel
            /// flag and the branch after success all test that same condition. Convert.ToString
            /// turns null and DBNull into an empty string, so both count as unconfirmed. The row's
            /// band must contain ag_AgreementID and ag_ConfirmDT.
            /// </summary>
            private void ClickConfirmUserButton(UltraGridCell cell)
            {
                if (!ApplicationManagement.ReportQuestion(_ultGrid.FindForm(), Convert.ToString(cell.Value) == "" ? "你确定要确认此协议吗？" : "你确定要取消确认吗？"))
                    return;
                ValueHelper vh = new ValueHelper();
                string Message = string.Empty;
                vh.SetValue("agreementid", cell.Row.Cells["ag_AgreementID"].Value.ToString());
                vh.SetValue("IsCancel", Convert.ToString(cell.Value) != "");
                // If the request fails, the method returns before touching the row, so the grid
                // keeps its previous values.
                if (!RequestManagement.SendRequest(ref Message, "协议确认或取消确认", Proc.AgreementTrade_Confirm, vh.GetXml(), true))
                {
                    return;
                }
                // For example, an empty cell becomes the current user name and ag_ConfirmDT
                // becomes the server time; a non-empty cell is blanked and the date is set to
                // DBNull.
                if (Convert.ToString(cell.Value) == "")
                {
                    cell.Value = UserManagement.CurrentUser.UserName;
                    cell.Row.Cells["ag_ConfirmDT"].Value = EnvironmentManagement.ServerDatetime;
                }
                else
                {
                    cell.Value = "";
                    cell.Row.Cells["ag_ConfirmDT"].Value = DBNull.Value;
                }
                // UpdateData pushes the edited cell values into the grid's data source.
                _ultGrid.UpdateData();
            }
            #endregion
            #region 取消
            /// <summary>
            /// A cell that already holds a value means the agreement is already terminated, so the
            /// button does nothing. Two prompts run in order, a yes/no question and then the
            /// date-and-remark dialog; cancelling either one stops before any request is sent.
            /// </summary>
            private void ClickCancelDTButton(UltraGridCell cell)
            {
                if (cell.Value.ToString() != "")
                    return;
                if (!ApplicationManagement.ReportQuestion(_ultGrid.FindForm(), "你确定要终止此协议吗？"))
                    return;
                using (frmDateTextDialog frmform = new frmDateTextDialog("协议终止"))
                {
                    if (frmform.ShowDialog() != DialogResult.OK)
                        return;

                    ValueHelper vh = new ValueHelper();
                    string Message = string.Empty;
                    vh.SetValue("agreementid", cell.Row.Cells["ag_AgreementID"].Value.ToString());
                    // The explicit type argument sends the dialog's Date as a DateTime value.
                    vh.SetValue<DateTime>("CancelDate", frmform.Date);
                    vh.SetValue("CancelReason", frmform.Remark);
                    if (!RequestManagement.SendRequest(ref Message, "终止协议", Proc.AgreementTrade_Cancel, vh.GetXml(), true))
                    {
                        return;
                    }
                    // Only after the server accepts does the row get the chosen date, with the
                    // remark written into ag_CancelReason.
                    cell.Value = frmform.Date;
                    cell.Row.Cells["ag_CancelReason"].Value = frmform.Remark;
                    _ultGrid.UpdateData();
                }
            }
            #endregion
            #region 协议评审流转编号
            /// <summary>
            /// An empty cell asks for a number and stores it once the server accepts it. A filled
            /// cell only shows an information message and changes nothing.
            /// </summary>
            private void ClickAgreementAuditNoButton(UltraGridCell cell)
            {
                if (cell.Value.ToString() == "")
                {
                    Galaxy.Client.Environment.InputBox.InputBoxResult<decimal> ibr = Galaxy.Client.Environment.InputBox.InputBoxCollection.ShowIntBox("请输入协议评审流转编号");
                    if (ibr.OK)
                    {
                        ValueHelper vh = new ValueHelper();
                        string Message = string.Empty;
                        vh.SetValue("agreementid", cell.Row.Cells["ag_AgreementID"].Value.ToString());
                        // GetValue(0) reads the first input value; that same value is sent and
                        // then written into the cell.
                        vh.SetValue("AgreementAuditNo", ibr.GetValue(0));
                        // Proc.Agreement_Confirm holds the same procedure name as
                        // Proc.AgreementTrade_Confirm, so editing the audit number and confirming
                        // reach one name with different parameters.
                        if (!RequestManagement.SendRequest(ref Message, "编辑协议评审流转编号", Proc.Agreement_Confirm, vh.GetXml(), true))
                        {
                            return;
                        }
                        cell.Value = ibr.GetValue(0);
                        _ultGrid.UpdateData();
                    }
                }
                else
                {
                    Galaxy.Client.Environment.ApplicationManagement.ReportInformation(_ultGrid.FindForm(), "打开文件流转");
                }
            }
            /// <summary>
            /// Counterpart to the button: double-clicking a non-empty cell asks first, then sends
            /// an empty AgreementAuditNo through the same procedure and blanks the cell on success.
            /// Empty cells are ignored.
            /// </summary>
            private void ClearAgreementAuditNo(UltraGridCell cell)
            {
                if (cell.Value.ToString() != "")
                {
                    if (!ApplicationManagement.ReportQuestion(_ultGrid.FindForm(), "你确定要清除此协议评审流转编号吗？"))
                        return;

                    ValueHelper vh = new ValueHelper();
                    string Message = string.Empty;
                    vh.SetValue("agreementid", cell.Row.Cells["ag_AgreementID"].Value.ToString());
                    vh.SetValue("AgreementAuditNo", "");
                    if (!RequestManagement.SendRequest(ref Message, "编辑协议评审流转编号", Proc.Agreement_Confirm, vh.GetXml(), true))
                    {
                        return;
                    }
                    cell.Value = "";
                    _ultGrid.UpdateData();
                }
            }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Procedure names passed to RequestManagement.SendRequest. Several constants share a value:
    /// AgreementTrade_Confirm, _ConfirmUndo, _Cancel and _CancelUndo equal their Agreement_
    /// counterparts, so editing one string leaves the other constant unchanged.
    /// </summary>
    class Proc 
    {
       public const string CustomerClassify_Insert = "p_CustomerClassify_Insert";
       public const string CustomerClassify_Update = "p_CustomerClassify_Update";
       public const string CustomerClassify_Delete = "p_CustomerClassify_Delete";
        
        
       public const string ContactRole_Insert="p_ContactRole_Insert";
       public const string ContactRole_Update="p_ContactRole_Update";

       /// <summary>
       /// Customer records have insert, update and delete names; the groups below follow the same
       /// pattern and add names for workflow steps.
       /// </summary>
       public const string Customer_Insert = "p_Customer_Insert";
       public const string Customer_Update = "p_Customer_Update";
       public const string Customer_Delete = "p_Customer_Delete";

        public const string CustomerInfoMarker_Insert="p_CustomerInfoMarket_Insert";
        public const string CustomerInfoMarker_Update="p_CustomerInfoMarket_Update";
        public const string CustomerInfoMarker_Delete="p_CustomerInfoMarket_Delete";
        
        public const string CustomerEvent_Insert="p_CustomerEvent_Insert";
        public const string CustomerEvent_Update="p_CustomerEvent_Update";
        public const string CustomerEvent_Delete="p_CustomerEvent_Delete";
        /// <summary>
        /// Events can also be ended or cancelled, each through its own procedure name rather than
        /// through a flag on update.
        /// </summary>
        public const string CustomerEvent_End="p_CustomerEvent_End";
        public const string CustomerEvent_Cancel="p_CustomerEvent_Cancel";

        public const string CustomerTask_Insert = "p_CustomerTask_Insert";
        public const string CustomerTask_Update = "p_CustomerTask_Update";
        public const string CustomerTask_Delete = "p_CustomerTask_Delete";
        /// <summary>
        /// Tasks have separate names for accepting, completing, giving feedback and cancelling,
        /// besides the basic three.
        /// </summary>
        public const string CustomerTask_Accept = "p_CustomerTask_Accept";
        public const string CustomerTask_Complete = "p_CustomerTask_Complete";
        public const string CustomerTask_Feedback = "p_CustomerTask_Feedback";
        public const string CustomerTask_Cancel = "p_CustomerTask_Cancel";

        /// <summary>
        /// The AgreementTrade insert, update and delete names are distinct, while its four
        /// state-change names reuse the Agreement procedure strings.
        /// </summary>
        public const string AgreementTrade_Insert = "p_AgreementTrade_Insert";
        public const string AgreementTrade_Update = "p_AgreementTrade_Update";
        public const string AgreementTrade_Delete = "p_AgreementTrade_Delete";
        public const string AgreementTrade_Confirm = "p_Agreement_Confirm";
        public const string AgreementTrade_ConfirmUndo = "p_Agreement_ConfirmUndo";
        public const string AgreementTrade_Cancel = "p_Agreement_Cancel";
        public const string AgreementTrade_CancelUndo = "p_Agreement_CancelUndo";

        public const string Agreement_Insert = "p_Agreement_Insert";
        public const string Agreement_Update = "p_Agreement_Update";
        public const string Agreement_Delete = "p_Agreement_Delete";
        public const string Agreement_Confirm = "p_Agreement_Confirm";
        public const string Agreement_ConfirmUndo = "p_Agreement_ConfirmUndo";
        public const string Agreement_Cancel = "p_Agreement_Cancel";
        public const string Agreement_CancelUndo = "p_Agreement_CancelUndo";
        /// <summary>
        /// Agreement_Cancel_All has its own name, separate from Agreement_Cancel, which the grid
        /// formatter above reaches through AgreementTrade_Cancel.
        /// </summary>
        public const string Agreement_Cancel_All = "p_Agreement_Cancel_All";


    }
}
