/*
 * Turns a read-only UltraTextEditor into a pick-or-clear field for customers, companies, contacts,
 * users or files. Each public Set method first calls SetGeneralSelectStyle to rebuild the
 * right-hand buttons, then creates a SelectEditorFormat that attaches the click handler for that
 * kind. The handlers match on the button keys "Select" and "Clear". They write the display text
 * into Text and the chosen identifier or path into Tag. The helper object stays alive through the
 * delegate that the control's event holds, so callers need not keep a reference to it.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.Dalbero.Common
{
    internal class FormatControl
    {
        /// <summary>
        /// The style step must run before the SelectEditorFormat is created, because the handler
        /// only reacts to the "Select" and "Clear" keys that SetGeneralSelectStyle adds. Each call
        /// subscribes a further handler to the control, and no earlier subscription is removed.
        /// </summary>
        internal static void SetCustomerSelectControl(UltraTextEditor ultControl,
            bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null) return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode,
                SelectEditorFormat.SelectType.Customer);
        }

        /// <summary>
        /// Company fields are always single-select, because false is passed for multiSelectMode
        /// whatever the caller wants.
        /// </summary>
        internal static void SetCompanySelectControl(UltraTextEditor ultControl,
            bool OnlySelect)
        {
            if (ultControl == null) return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            new SelectEditorFormat(ultControl, OnlySelect, false,
                SelectEditorFormat.SelectType.Company);
        }

        internal static void SetContactSelectControl(UltraTextEditor ultControl,
            bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null) return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode,
                SelectEditorFormat.SelectType.Contact);
        }

        internal static void SetUserSelectControl(UltraTextEditor ultControl,
            bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null) return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode,
                SelectEditorFormat.SelectType.User);
        }

        internal static void SetExcelFileSelectControl(UltraTextEditor ultControl,
            bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null) return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode,
                SelectEditorFormat.SelectType.ExcelFile);
        }

        /// <summary>
        /// Resets the control to an empty, read-only field, so its value can change only through
        /// the buttons. Clearing ButtonsRight first stops the buttons from piling up when this runs
        /// twice on the same control.
        /// </summary>
        internal static void SetGeneralSelectStyle(UltraTextEditor ultControl,
            bool OnlySelect)
        {
            if (ultControl == null) return;
            ultControl.Text = "";
            ultControl.ReadOnly = true;
            ultControl.Appearance.BackColor = System.Drawing.Color.White;
            ultControl.ButtonsRight.Clear();

            // The key "Select" is what every handler compares e.Button.Key against, so the key
            // must not change; only the caption shown to the user can.
            EditorButton eb1 = new EditorButton("Select");
            eb1.Text = "选择";
            ultControl.ButtonsRight.Add(eb1);

            // With OnlySelect true there is no Clear button, so once a value is picked the field
            // cannot be emptied from the UI.
            if (!OnlySelect)
            {
                EditorButton eb2 = new EditorButton("Clear");
                eb2.Text = "清除";
                ultControl.ButtonsRight.Add(eb2);
            }
        }

        /// <summary>
        /// Holds the target control and its selection mode for the handlers, and in its constructor
        /// wires the click handler that matches the SelectType.
        /// </summary>
        private class SelectEditorFormat
        {
            internal bool _OnlySelect;
            internal bool _multiSelectMode;
            internal UltraTextEditor _ultControl;
            /// <summary>
            /// Stays empty for every type except the file types, and only ultFile_EditorButtonClick
            /// reads it.
            /// </summary>
            internal string FileFilter = string.Empty;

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
                MdbFile,
            }

            internal SelectEditorFormat(UltraTextEditor ultControl,
                bool OnlySelect, bool multiSelectMode, SelectType sType)
            {
                _OnlySelect = OnlySelect;
                _multiSelectMode = multiSelectMode;
                _ultControl = ultControl;

                // Bank and BankAccount match no case, so for them no handler is attached and the
                // buttons do nothing.
                switch (sType)
                {
                    case SelectType.Company:
                        _ultControl.EditorButtonClick
                            += this.ultCompany_EditorButtonClick;
                        break;
                    case SelectType.Contact:
                        _ultControl.EditorButtonClick
                            += this.ultContact_EditorButtonClick;
                        break;
                    case SelectType.Customer:
                        _ultControl.EditorButtonClick
                            += this.ultCustomer_EditorButtonClick;
                        break;
                    case SelectType.User:
                        _ultControl.EditorButtonClick
                            += this.ultUser_EditorButtonClick;
                        break;
                    case SelectType.TxtFile:
                        FileFilter = @"文本文件(*.txt)|*.txt";
                        _ultControl.EditorButtonClick
                            += this.ultFile_EditorButtonClick;
                        break;
                    case SelectType.ExcelFile:
                        // The OpenFileDialog filter format is description|pattern pairs, so this
                        // string gives the dialog two entries, one for .xls and one for .xlsx.
                        FileFilter = @"Microsoft Excel 97-2003 文件 (*.xls)|*.xls|Microsoft Excel 2007 文件 (*.xlsx)|*.xlsx";
                        _ultControl.EditorButtonClick
                            += this.ultFile_EditorButtonClick;
                        break;
                    case SelectType.MdbFile:
                        FileFilter = @"Access数据库文件(*.mdb)|*.mdb";
                        _ultControl.EditorButtonClick
                            += this.ultFile_EditorButtonClick;
                        break;
                }

            }

            private void ultUser_EditorButtonClick(object sender,
                EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }

            private void ultCustomer_EditorButtonClick(object sender,
                EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    // The dialog is built with the same multi-select flag, and the using block
                    // disposes it after its results have been copied out.
                    using (frmSelectCustomer dlg = new frmSelectCustomer(_multiSelectMode))
                    {
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            // The field is reset only after OK, so cancelling the dialog leaves
                            // the earlier selection in place.
                            _ultControl.Text = "";
                            _ultControl.Tag = null;
                            if (_multiSelectMode)
                            {
                                // Names are joined with commas and no leading comma. For example,
                                // FullName {"A","B"} builds "A" and then "A,B".
                                foreach (string str in dlg.FullName)
                                {
                                    if (_ultControl.Text.Length > 0)
                                        _ultControl.Text += ",";
                                    _ultControl.Text += str;
                                }
                                // In multi-select mode Tag holds the dialog's whole CustomerID
                                // object, while in single mode it holds one ID as a string.
                                // Readers of Tag must handle both shapes.
                                _ultControl.Tag = dlg.CustomerID;
                            }
                            else
                            {
                                // Takes only the first entry, so on OK the dialog must return at
                                // least one name and one ID, or indexing fails.
                                _ultControl.Text = dlg.FullName[0].ToString();
                                _ultControl.Tag = dlg.CustomerID[0].ToString();
                            }
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    // Clearing sets Value rather than Text, and drops Tag to null so no stale ID
                    // stays behind the empty display.
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }

            private void ultContact_EditorButtonClick(object sender,
                EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }

            private void ultCompany_EditorButtonClick(object sender,
                EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }

            /// <summary>
            /// Serves the TxtFile, ExcelFile and MdbFile types alike, and they differ only in the
            /// FileFilter set by the constructor.
            /// </summary>
            private void ultFile_EditorButtonClick(object sender,
                EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (OpenFileDialog opf = new OpenFileDialog())
                    {
                        opf.Filter = FileFilter;
                        // Follows the mode given at setup, so in single mode FileName holds the
                        // one chosen path.
                        opf.Multiselect = _multiSelectMode;
                        if (opf.ShowDialog() == DialogResult.OK)
                        {
                            // Text and Tag both get the chosen path, so callers can read either
                            // one. In multi-select mode Text lists the paths joined with commas
                            // and Tag holds the array of all chosen paths.
                            if (_multiSelectMode)
                            {
                                _ultControl.Text = string.Join(",", opf.FileNames);
                                _ultControl.Tag = opf.FileNames;
                            }
                            else
                            {
                                _ultControl.Text = opf.FileName;
                                _ultControl.Tag = opf.FileName;
                            }
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    // Matches the other handlers: Value becomes empty and Tag null, whatever shape
                    // Tag had before.
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }
        }
    }
}
