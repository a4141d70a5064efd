/*
 * Turns Infragistics text editors into pick-only fields, and applies common date, alignment and
 * summary formats to the controls of a form. The Select and Clear buttons on these fields open a
 * chooser dialog and write the pick back into the editor. Each Set...SelectControl method resets
 * the editor's look and buttons through SetGeneralSelectStyle, then builds a SelectEditorFormat
 * whose constructor hooks the click handler for the chosen kind. Handlers put the shown text in
 * Text and the chosen key in Tag, so callers read the key from Tag. FormatForm walks every nested
 * control and formats date pickers and grids found by their exact type name.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart.frmSelect;

namespace Galaxy.Client.Aries.Common
{
    /// <summary>
    /// 格式化控件
    /// </summary>
    class FormatControl
    {
        #region 文本框 选择
        /// <summary>
        /// Makes the editor a customer picker; when multiSelectMode is true, the dialog may return
        /// several customers and the editor shows their names joined by commas.
        /// </summary>
        internal static void SetCustomerSelectControl(Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null)
                return;
            // Styling comes first because it empties Text and rebuilds the buttons whose keys the
            // handler compares against.
            SetGeneralSelectStyle(ultControl, OnlySelect);
            // The object is not stored anywhere. It stays reachable through the handler delegate
            // its constructor attaches to the editor, so it lives as long as that subscription.
            SelectEditorFormat css = new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, SelectEditorFormat.SelectType.Customer);
        }

        /// <summary>
        /// Company picks are always single: false is passed for multi-select, and the company
        /// handler never reads that flag.
        /// </summary>
        internal static void SetCompanySelectControl(Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect)
        {
            if (ultControl == null)
                return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat csc = new SelectEditorFormat(ultControl, OnlySelect, false, SelectEditorFormat.SelectType.Company);
        }
        internal static void SetBankSelectControl(Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect)
        {
            if (ultControl == null)
                return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat csc = new SelectEditorFormat(ultControl, OnlySelect, false, SelectEditorFormat.SelectType.Bank);
        }
        internal static void SetBankAccountSelectControl(Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect)
        {
            if (ultControl == null)
                return;
            // The bank-account handler writes three lines separated by CR LF, so the editor is
            // made multiline and tall enough to show them.
            ultControl.Multiline = true;
            ultControl.Height = 60;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat csc = new SelectEditorFormat(ultControl, OnlySelect, false, SelectEditorFormat.SelectType.BankAccount);
        }
        internal static void SetContactSelectControl(Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null)
                return;
            // Contact fields are styled and wired by the Smart library's FormatControl.
            // SelectType.Contact has no case in the SelectEditorFormat constructor, so an instance
            // built with it would attach no handler.
            Galaxy.Client.Smart.FormatControl.SetContactSelectControl(ultControl, OnlySelect, multiSelectMode);
        }
        internal static void SetUserSelectControl(Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null)
                return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat csc = new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, SelectEditorFormat.SelectType.User);
        }
        /// <summary>
        /// The file handler reads the wanted extension from the editor's Tag. The caller must
        /// therefore set Tag, such as "TXT", before Select is clicked, because a null Tag makes
        /// ToString throw NullReferenceException.
        /// </summary>
        internal static void SetFileSelectControl(Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null)
                return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat csc = new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, SelectEditorFormat.SelectType.OpenFile);
        }

        /// <summary>
        /// 设置编辑框样式，确认只能有选择框，不能手动输入
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="OnlySelect"></param>
        internal static void SetGeneralSelectStyle(Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect)
        {

            if (ultControl == null)
                return;

            // Text is emptied and the editor made read-only so a value can only arrive through a
            // dialog.
            ultControl.Text = "";
            ultControl.ReadOnly = true;
            ultControl.Appearance.BackColor = System.Drawing.Color.White;
            // Clearing first means a repeated call still leaves one Select and at most one Clear
            // button. The keys "Select" and "Clear" must match the strings the click handlers
            // test.
            ultControl.ButtonsRight.Clear();
            Infragistics.Win.UltraWinEditors.EditorButton eb1 = new Infragistics.Win.UltraWinEditors.EditorButton("Select");
            eb1.Text = "选择";
            ultControl.ButtonsRight.Add(eb1);
            // With OnlySelect true no Clear button is added, so once picked the value cannot be
            // emptied from the editor.
            if (!OnlySelect)
            {
                Infragistics.Win.UltraWinEditors.EditorButton eb2 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
                eb2.Text = "清除";
                ultControl.ButtonsRight.Add(eb2);
            }

        }

        #endregion 文本框 选择
        #region 格式化所有控件
        /// <summary>
        /// Formats every control nested anywhere inside the form by handing its top-level
        /// collection to the recursive walker.
        /// </summary>
        public static void FormatForm(Form f)
        {
            FormatControlRecurve(f.Controls);
        }
        /// <summary>
        /// 格式化所有控件
        /// </summary>
        /// <param name="cs"></param>
        public static void FormatControlRecurve(Control.ControlCollection cs)
        {
            foreach (Control ctr in cs)
            {
                // The walk is depth-first and formats children before their parent. Containers
                // such as panels have no case and are only descended into.
                if (ctr.Controls.Count > 0)
                    FormatControlRecurve(ctr.Controls);
                // Matching is on the full runtime type name, so a class derived from
                // DateTimePicker or UltraGrid has a different name and is skipped.
                string strType = ctr.GetType().ToString();
                switch (strType)
                {
                    case "System.Windows.Forms.DateTimePicker":
                        System.Windows.Forms.DateTimePicker dp = ctr as System.Windows.Forms.DateTimePicker;
                        dp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                        dp.CustomFormat = "yyyy-MM-dd";

                        break;
                    case "Infragistics.Win.UltraWinGrid.UltraGrid":
                        List<string> summaryColumn = new List<string>();
                        Infragistics.Win.UltraWinGrid.UltraGrid ug = ctr as Infragistics.Win.UltraWinGrid.UltraGrid;
                        // Only the first band's columns are inspected, so the grid must already
                        // have a layout with at least one band. Child bands keep their own
                        // formats.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in ug.DisplayLayout.Bands[0].Columns)
                        {
                            // Columns are classed by the short name of their data type; a name
                            // outside the listed cases leaves the column untouched.
                            switch (ugc.DataType.Name)
                            {
                                case "Decimal":
                                case "Double":
                                case "Float":
                                case "Numeric":
                                    summaryColumn.Add(ugc.Key);
                                    // Each clear wipes every summary on the band, including ones
                                    // on non-numeric columns, and is repeated for each matching
                                    // column.
                                    ugc.Band.Summaries.Clear(); //移除原来的
                                    break;
                                case "Int":
                                case "Int32":
                                case "Int16":
                                case "Int64":
                                    ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center; //整型居中对齐
                                    break;
                                case "DateTime":
                                    ugc.Format = "yyyy-MM-dd";  //对应日期格式
                                    break;
                            }
                        }
                        string[] summaryColumnDim = summaryColumn.ToArray();
                        // Keys are joined with commas; for example, columns Amount and Tax give
                        // "Amount,Tax". With no numeric column, an empty string is passed and
                        // earlier summaries are not cleared.
                        string summaryColumnStr = string.Join(",", summaryColumnDim);
                        Galaxy.Client.Smart.Grid.SetColumnSummary(ug, true, summaryColumnStr);
                        break;
                }

            }
        }
        /// <summary>
        /// Applies to a single grid the same column rules as the grid case in FormatControlRecurve.
        /// The two copies must be changed together to keep grids consistent.
        /// </summary>
        public static void FormatUltraGrid(Infragistics.Win.UltraWinGrid.UltraGrid cs)
        {
            List<string> summaryColumn = new List<string>();
            Infragistics.Win.UltraWinGrid.UltraGrid ug = cs;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in ug.DisplayLayout.Bands[0].Columns)
            {
                switch (ugc.DataType.Name)
                {
                    case "Decimal":
                    case "Double":
                    case "Float":
                    case "Numeric":
                        summaryColumn.Add(ugc.Key);
                        ugc.Band.Summaries.Clear(); //移除原来的
                        break;
                    case "Int":
                    case "Int32":
                    case "Int16":
                    case "Int64":
                        ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center; //整型居中对齐
                        break;
                    case "DateTime":
                        ugc.Format = "yyyy-MM-dd";  //对应日期格式
                        break;
                }
            }
            string[] summaryColumnDim = summaryColumn.ToArray();
            string summaryColumnStr = string.Join(",", summaryColumnDim);
            Galaxy.Client.Smart.Grid.SetColumnSummary(ug, true, summaryColumnStr);
        }
    #endregion

        /// <summary>
        /// 格式化编辑框为选择模式
        /// </summary>
        private class SelectEditorFormat
        {
            /// <summary>
            /// Picks which click handler the constructor attaches; every value except Contact has a
            /// matching case.
            /// </summary>
            internal enum SelectType
            {
                User,
                Contact,
                Company,
                Customer,
                Bank,
                BankAccount,
                OpenFile
            }
            /// <summary>
            /// Captured once at construction and read by the handlers on every click.
            /// </summary>
            internal bool _OnlySelect = false;
            internal bool _multiSelectMode = false;
            /// <summary>
            /// The one editor this instance serves; handlers write the pick into its Text, Value
            /// and Tag.
            /// </summary>
            internal Infragistics.Win.UltraWinEditors.UltraTextEditor _ultControl;
            internal string FileFilter = string.Empty;

            internal SelectEditorFormat(Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode, SelectType sType)
            {
                _OnlySelect = OnlySelect;
                _multiSelectMode = multiSelectMode;
                _ultControl = ultControl;
                // Each construction adds a new subscription, so running a Set method twice on one
                // editor makes both handlers run on each click.
                switch (sType)
                {
                    case SelectType.Company:
                        _ultControl.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(ultCompany_EditorButtonClick);
                        break;
                    case SelectType.Customer:
                        _ultControl.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(ultCustomer_EditorButtonClick);
                        break;
                    case SelectType.User:
                        _ultControl.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(ultUser_EditorButtonClick);
                        break;
                    case SelectType.Bank:
                        _ultControl.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(ultBank_EditorButtonClick);
                        break;
                    case SelectType.BankAccount:
                        _ultControl.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(ultBankAccount_EditorButtonClick);
                        break;
                    case SelectType.OpenFile:
                        _ultControl.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(ultFile_EditorButtonClick);
                        break;
                }


            }

            void ultUser_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
            {
                // Button keys other than "Select" and "Clear" fall through both branches and do
                // nothing.
                if (e.Button.Key == "Select")
                {
                    using (frmSelectUser f = new frmSelectUser(_multiSelectMode))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // Tag and Text are reset only after OK, so cancelling the dialog keeps
                            // the previous pick.
                            _ultControl.Tag = null;
                            _ultControl.Text = "";
                            if (_multiSelectMode)
                            {
                                // Names are appended with a comma before every name but the first:
                                // a pick of Li and Wang shows "Li,Wang".
                                foreach (string s in f.FullName)
                                {
                                    if (_ultControl.Text.Length > 0)
                                        _ultControl.Text += ",";
                                    _ultControl.Text += s;
                                }
                                // In multi mode Tag receives the dialog's UserID object as is, not
                                // a string, so readers of Tag must handle both shapes.
                                _ultControl.Tag = f.UserID;
                            }
                            else
                            {
                                // Single mode takes element 0 of each list, so the dialog must
                                // return at least one entry when it reports OK.
                                _ultControl.Tag = f.UserID[0].ToString();
                                _ultControl.Text = f.FullName[0].ToString();
                            }
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Tag = null;
                    // Value rather than Text is emptied, and Tag is dropped so no key outlives the
                    // shown text.
                    _ultControl.Value = "";
                }
            }

            void ultCustomer_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelectCustomer f = new frmSelectCustomer(_multiSelectMode))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            _ultControl.Tag = null;
                            _ultControl.Text = "";
                            if (_multiSelectMode)
                            {
                                foreach (string s in f.FullName)
                                {
                                    if (_ultControl.Text.Length > 0)
                                        _ultControl.Text += ",";
                                    _ultControl.Text += s;
                                }
                                // Same shape as the user picker: the whole CustomerID object in
                                // multi mode, the first id as a string otherwise.
                                _ultControl.Tag = f.CustomerID;
                            }
                            else
                            {
                                _ultControl.Tag = f.CustomerID[0].ToString();
                                _ultControl.Text = f.FullName[0].ToString();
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
            void ultCompany_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelectCompany f = new frmSelectCompany())
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // Company picks are single, so Tag always gets a string id here.
                            _ultControl.Tag = f.CompanyID.ToString();
                            _ultControl.Text = f.CompanyFullName.ToString();
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Tag = null;
                    _ultControl.Value = "";
                }
            }

            void ultBank_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelectBank f = new frmSelectBank())
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            _ultControl.Text = f.BankName.ToString();
                            _ultControl.Tag = f.BankID.ToString();
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }
            void ultBankAccount_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelectBankAccount f = new frmSelectBankAccount())
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // Each part ends with a space before its line break; for example,
                            // holder A, bank B and number 123 give "A \r\nB \r\n123".
                            _ultControl.Text = string.Format("{0} \r\n{1} \r\n{2}", f.CustomerForName, f.BankName, f.BankNumber);
                            // Only the bank-account id goes to Tag; the holder, bank and number
                            // are kept only as display text.
                            _ultControl.Tag = f.BankAccountID.ToString();
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }
            void ultFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    OpenFileDialog ofg = new OpenFileDialog();
                    // The comparison is on the upper-cased Tag, so "txt" and "Txt" both choose the
                    // text filter; any other value falls back to all files.
                    string fileType = _ultControl.Tag.ToString().ToUpper();
                    if (fileType == "TXT")
                        ofg.Filter = "文本文件(*.txt)|*.txt";
                    else if (fileType == "XLS")
                        ofg.Filter = "Excel文件(*.xls)|*.xls";
                    else if (fileType == "MDB")
                        ofg.Filter = "Access数据库文件(*.mdb)|*.mdb";
                    else
                        ofg.Filter = "所有文件(*.*)|*.*";
                    // Only the chosen path is written, to Text; Tag is left alone so it still
                    // names the file type.
                    if (ofg.ShowDialog() == DialogResult.OK)
                    {
                        _ultControl.Text = ofg.FileName;
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    // Clear empties only Value, so Tag keeps the file type and the next Select
                    // uses the same filter.
                    _ultControl.Value = "";
                }
            }
        }
    }

}
