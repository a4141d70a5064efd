/*
 * Turns an UltraTextEditor into a read-only lookup box for users, departments, customers, contacts
 * or companies. Each public Set method first calls SetGeneralSelectStyle, which resets the editor
 * and adds buttons keyed "Select" and "Clear". It then builds a SelectEditorFormat that wires one
 * click handler, chosen by SelectType, to the editor. On Select, the handler opens the matching
 * frmSelect dialog and, on OK, writes display names into Text and IDs into Tag. Callers read the
 * chosen IDs from Tag, whose type depends on the selection mode.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Smart
{
    #region FormatControl

    public class FormatControl
    {
        //根据用户要求选择控件的格式
       
        public static void SetCustomerSelectControl(UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            // The customer setup resets the editor before attaching the handler, so the Select and
            // Clear keys the handler compares against already exist on the editor.
            if (ultControl == null) return; 

            SetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat _SelectEditerFormat = new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, SelectEditorFormat.SelectType.Customer);
        }


        /// <summary>
        /// Company selection has no multiSelectMode parameter and always passes false. Its handler
        /// builds frmSelectCompany without the flag, so it is always single-choice.
        /// </summary>
        public static void SetCompanySelectControl(UltraTextEditor ultControl, bool OnlySelect)
        {
            if (ultControl == null) return;

            SetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat _SelectEditerFormat = new SelectEditorFormat(ultControl, OnlySelect, false, SelectEditorFormat.SelectType.Company);
        }

        public static void SetContactSelectControl(UltraTextEditor ultControl,  bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null) return;

            SetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat _SelectEditerFormat = new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, SelectEditorFormat.SelectType.Contact);
        }

        public static void SetUserSelectControl(UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null) return;

            SetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat _SelectEditerFormat = new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, SelectEditorFormat.SelectType.User);
        }

        public static void SetDepartmentSelectControl(UltraTextEditor ultControl,bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null) return;

            SetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat _SelectEditerFormat = new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, SelectEditorFormat.SelectType.Department);
        }

        /// <summary>
        /// Shared reset used by every Set method. It blanks the text, makes the editor read-only so
        /// it cannot be typed into, sets a white background, and replaces the right-side buttons.
        /// The handlers match on the button keys "Select" and "Clear", so any change to a key must
        /// be made in both places. Only buttons are removed; handlers attached by earlier calls
        /// stay subscribed.
        /// </summary>
        internal static void SetGeneralSelectStyle(UltraTextEditor ultControl, bool OnlySelect)
        {
            if (ultControl == null) return ;

            //清空先前对象
            ultControl.Text = "";
            ultControl.ReadOnly = true;
            ultControl.Appearance.BackColor = Color.White;
            ultControl.ButtonsRight.Clear();

            //覆盖Button
            EditorButton _SelectButton = new EditorButton("Select");
            _SelectButton.Text = "选择";
            ultControl.ButtonsRight.Add(_SelectButton);

            if (!OnlySelect)
            {
                EditorButton _ClearButton = new EditorButton("Clear");
                _ClearButton.Text = "清除";
                ultControl.ButtonsRight.Add(_ClearButton);
            }
        }


        /// <summary>
        /// Holds the per-editor settings that the click handler reads. Exactly one handler is
        /// attached per instance, and the event delegate is what keeps the instance alive.
        /// </summary>
        class SelectEditorFormat
        {
            internal bool _OnlySelect;
            internal bool _multiSelectMode;
            internal UltraTextEditor _ultControl;
            internal string FileFilter = string.Empty;

            internal SelectEditorFormat(UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode, SelectType sType)
            {
                _OnlySelect = OnlySelect;
                _multiSelectMode = multiSelectMode;
                _ultControl = ultControl;
                // Bank, BankAccount, ExcelFile, TxtFile and MdbFile have no case here. An instance
                // built with one of them attaches no handler, so its buttons do nothing.
                switch (sType )
                {
                    case SelectType.Company:
                        _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultCompany_EditorButtonClick);
                        break;
                    case SelectType.Contact:
                        _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultContact_EditorButtonClick);
                        break;
                    case SelectType.Customer:
                        _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultCustomer_EditorButtonClick);
                        break;
                    case SelectType.User:
                        _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultUser_EditorButtonClick);
                        break;
                    case SelectType.Department:
                        _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultDepartment_EditorButtonClick);
                        break;
                }
                
            }
            
            /// <summary>
            /// When the user dialog returns OK, the handler fills the editor from it. In
            /// multi-select mode, Text becomes the comma-joined FullName entries and Tag holds the
            /// UserID object itself. In single mode, both Tag and Text get the first entry as a
            /// string. Code reading Tag must therefore handle either a collection or a string. A
            /// cancelled dialog leaves Text and Tag unchanged.
            /// </summary>
            private void ultUser_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")//选择
                {
                    using (Galaxy.Client.Smart.frmSelect.frmSelectUser _frmCus = new Galaxy.Client.Smart.frmSelect.frmSelectUser(_multiSelectMode))
                    {
                        if (_frmCus.ShowDialog() == DialogResult.OK)
                        {
                            // The reset happens before filling, so a new selection replaces the
                            // old one instead of appending to it.
                            _ultControl.Tag = null;
                            _ultControl.Text = "";
                            if (_multiSelectMode)
                            {
                                // Example: FullName {"A","B","C"} gives "A", then "A,B", then
                                // "A,B,C". The length check is what keeps a comma from appearing
                                // before the first name.
                                foreach (string _strCustomerName in _frmCus.FullName)
                                {
                                    if (_ultControl.Text.Length > 0)
                                    {
                                        _ultControl.Text = _ultControl.Text + ",";
                                    }
                                    _ultControl.Text = _ultControl.Text + _strCustomerName;
                                }
                                _ultControl.Tag = _frmCus.UserID;
                            }
                            else
                            {
                                // Single mode reads index 0, so it relies on the dialog exposing
                                // at least one entry whenever it returns OK.
                                _ultControl.Tag = _frmCus.UserID[0].ToString();
                                _ultControl.Text = _frmCus.FullName[0].ToString();
                            }
                        }
                    }
                }
                else if (e.Button.Key == "Clear")//清除 
                {
                    // Tag is cleared together with the text, so no ID is left behind an empty box.
                    _ultControl.Tag = null;
                    _ultControl.Value = "";
                }
            }
            /// <summary>
            /// Same flow as the user handler, except that Tag comes from DeptID.
            /// </summary>
            private void ultDepartment_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")//选择
                {
                    using (Galaxy.Client.Smart.frmSelect.frmSelectDepartment _frmCus = new Galaxy.Client.Smart.frmSelect.frmSelectDepartment(_multiSelectMode))
                    {
                        if (_frmCus.ShowDialog() == DialogResult.OK)
                        {
                            _ultControl.Tag = null;
                            _ultControl.Text = "";
                            if (_multiSelectMode)
                            {
                                foreach (string _strCustomerName in _frmCus.FullName)
                                {
                                    if (_ultControl.Text.Length > 0)
                                    {
                                        _ultControl.Text = _ultControl.Text + ",";
                                    }
                                    _ultControl.Text = _ultControl.Text + _strCustomerName;
                                }
                                _ultControl.Tag = _frmCus.DeptID;
                            }
                            else
                            {
                                _ultControl.Tag = _frmCus.DeptID[0].ToString();
                                _ultControl.Text = _frmCus.FullName[0].ToString();
                            }
                        }
                    }
                }
                else if (e.Button.Key == "Clear")//清除 
                {
                    _ultControl.Tag = null;
                    _ultControl.Value = "";
                }
            }
            /// <summary>
            /// Same flow as the user handler, with Tag taken from CustomerID. Its Clear branch
            /// resets Value before Tag, but the end state is the same.
            /// </summary>
            private void ultCustomer_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")//选择客户
                {
                    using (Galaxy.Client.Smart.frmSelect.frmSelectCustomer _frmCus = new Galaxy.Client.Smart.frmSelect.frmSelectCustomer(_multiSelectMode))
                    {
                        if (_frmCus.ShowDialog() == DialogResult.OK)
                        {
                            _ultControl.Tag = null;
                            _ultControl.Text = "";
                            if (_multiSelectMode)
                            {
                                foreach (string _strCustomerName in _frmCus.FullName)
                                {
                                    if (_ultControl.Text.Length > 0)
                                    {
                                        _ultControl.Text = _ultControl.Text + ",";
                                    }
                                    _ultControl.Text = _ultControl.Text + _strCustomerName;
                                }
                                _ultControl.Tag = _frmCus.CustomerID;
                            }
                            else
                            {
                                _ultControl.Tag = _frmCus.CustomerID[0].ToString();
                                _ultControl.Text = _frmCus.FullName[0].ToString();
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
            /// Same flow for contacts, with Tag taken from ContactID. Text is reset before Tag, but
            /// both are set before either is read.
            /// </summary>
            private void ultContact_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")//选择联系人
                {
                    using (Galaxy.Client.Smart.frmSelect.frmSelectContact _frmCon = new Galaxy.Client.Smart.frmSelect.frmSelectContact(_multiSelectMode))
                    {
                        if (_frmCon.ShowDialog() == DialogResult.OK)
                        {
                            _ultControl.Text = "";
                            _ultControl.Tag = null;

                            if (_multiSelectMode)
                            {
                                foreach (string _strContactName in _frmCon.FullName)
                                {
                                    if (_ultControl.Text.Length > 0)
                                    {
                                        _ultControl.Text = _ultControl.Text + ",";
                                    }
                                    _ultControl.Text = _ultControl.Text + _strContactName;

                                }
                                // In multi-select mode, Tag again holds the ContactID object
                                // rather than a joined string, so it lines up entry by entry with
                                // the names in Text.
                                _ultControl.Tag = _frmCon.ContactID;
                            }
                            else
                            {
                                _ultControl.Text = _frmCon.FullName[0].ToString();
                                _ultControl.Tag = _frmCon.ContactID[0].ToString();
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
            /// Company selection is always single. No reset is needed before assignment, because on
            /// OK both Text and Tag are overwritten with string values.
            /// </summary>
            private void ultCompany_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")//选择
                {
                    using (Galaxy.Client.Smart.frmSelect.frmSelectCompany _frmCompany = new Galaxy.Client.Smart.frmSelect.frmSelectCompany())
                    {
                        if (_frmCompany.ShowDialog() == DialogResult.OK)
                        {

                            // CompanyFullName and CompanyID are converted with ToString, so Tag
                            // always holds a string here.
                            _ultControl.Text = _frmCompany.CompanyFullName.ToString();
                            _ultControl.Tag = _frmCompany.CompanyID.ToString();

                        }
                    }
                }
                else if (e.Button.Key == "Clear")//清除 
                {
                    // Clear empties the value and drops the ID, matching the other handlers.
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }

            /// <summary>
            /// Selects which handler the constructor attaches. Only the first five members have a
            /// matching case.
            /// </summary>
            internal enum SelectType
            {
                User,
                Contact,
                Company,
                Customer,
                Department,
                Bank,
                BankAccount,
                ExcelFile,
                TxtFile,
                MdbFile

            }
        }

        

    }


    #endregion
}
