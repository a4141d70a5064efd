/*
 * Extension methods that turn Infragistics UltraTextEditor controls into lookup fields: the user
 * picks a record in a dialog, the field shows its name or description in Text/Value, and the
 * record ID goes into Tag. Setup methods such as GXToCustomer or GXToBankAccount first call
 * GXSetGeneralSelectStyle, which sets read-only state and rebuilds the right-hand buttons with
 * keys "Select" and optionally "Clear". They then build a SelectEditorFormat, which subscribes to
 * EditorButtonClick and routes each button key to the dialog for that record type. Bank-account
 * fields also watch a related customer, company or payment-term control, clear themselves when it
 * changes, and pass the owning customer ID through ButtonsRight.Tag to filter the bank-account
 * dialog. The GXSetValue and EXSetValue overloads fill Value and Tag from plain values or DataRow
 * columns, turning empty or DBNull data into null.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using System.Drawing;

namespace Galaxy.Client.Smart
{
    /// <summary>
    /// Static so that every public method can be called as an extension on an UltraTextEditor
    /// instance, for example txtCustomer.GXToCustomer().
    /// </summary>
    public static class ultTextEditorHelper
    {

        /// <summary>
        /// Instead ok ctl.Value = obj
        /// </summary>
        public static void GXSetValue(this UltraTextEditor ctl, Object obj)
        {
            // obj must be non-null because ToString is called on it directly. An empty string
            // result is stored as null, so the editor shows blank and Value reads back null rather
            // than "". A value of 0 is stored as "0".
            ctl.Value = (obj.ToString() == "" ? null : obj.ToString());
        }

        /// <summary>
        /// Instead ok ctl.Value = obj
        /// </summary>
        public static void GXSetValue(this UltraTextEditor ctl, Object obj1, Object obj2)
        {
            // Joins the two values with one space and trims only the ends. ("A", "") gives "A",
            // ("A", "B") gives "A B", and ("", "") gives "", which is stored as null below. Both
            // arguments must be non-null.
            string str = (obj1.ToString() + " " + obj2.ToString()).Trim();
            ctl.Value = (str == "" ? null : str);
        }

        /// <summary>
        /// Instead ok ctl.Value = obj
        /// </summary>
        public static void GXSetValue(this UltraTextEditor ultControl, DataRow row, string ValueName, string TagName = null)
        {
            // The indexer throws if ValueName is not a column of the row's table. A DBNull cell
            // becomes null, and any other cell is stored as its string form, so an int 42 becomes
            // "42".
            if (row[ValueName] == null || row[ValueName] == DBNull.Value)
                ultControl.Value = null;
            else
                ultControl.Value = row[ValueName].ToString();

            // Tag is only touched when a tag column is named. Without TagName the previous Tag,
            // such as an ID from an earlier selection, is left in place, unlike the string
            // overload below, which always overwrites Tag.
            if (!string.IsNullOrWhiteSpace(TagName))
            {
                if (row[TagName] == null || row[TagName] == DBNull.Value)
                    ultControl.Tag = null;
                else
                    ultControl.Tag = row[TagName].ToString();
            }
        }

        /// <summary>
        /// Value and Tag use different emptiness tests. A Value of " " is kept because only null or
        /// "" is mapped to null. A Tag of " " becomes null because whitespace-only also counts as
        /// empty.
        /// </summary>
        public static void GXSetValue(this UltraTextEditor ultControl, string Value, string Tag = null)
        {
            if (string.IsNullOrEmpty(Value))
                ultControl.Value = null;
            else
                ultControl.Value = Value;

            // Tag is always assigned, so calling this with only a Value clears any ID stored by an
            // earlier selection.
            if (string.IsNullOrWhiteSpace(Tag))
                ultControl.Tag = null;
            else
                ultControl.Tag = Tag;
        }

        /// <summary>
        /// Instead ok ctl.Value = obj
        /// </summary>
        public static void EXSetValue(this UltraTextEditor ultControl, DataRow row, string ValueName, string TagName = null)
        {
            // Same mapping as the DataRow overload of GXSetValue: DBNull gives a null Value, other
            // cells give their string form, and a missing column throws.
            if (row[ValueName] == null || row[ValueName] == DBNull.Value)
                ultControl.Value = null;
            else
                ultControl.Value = row[ValueName].ToString();

            // As in GXSetValue, Tag is left untouched when no tag column is named.
            if (!string.IsNullOrWhiteSpace(TagName))
            {
                if (row[TagName] == null || row[TagName] == DBNull.Value)
                    ultControl.Tag = null;
                else
                    ultControl.Tag = row[TagName].ToString();
            }
        }

        public static void EXSetValue(this UltraTextEditor ultControl, string Value, string Tag = null)
        {
            // Same rules as the string overload of GXSetValue: an empty Value gives null, and a
            // whitespace-only Tag gives null.
            if (string.IsNullOrEmpty(Value))
                ultControl.Value = null;
            else
                ultControl.Value = Value;

            if (string.IsNullOrWhiteSpace(Tag))
                ultControl.Tag = null;
            else
                ultControl.Tag = Tag;
        }
        /// <summary>
        /// 在Text框中设置下拉菜单，让用户选择内容和数据。
        /// </summary>
        /// <param name="Caption">窗体标签</param>
        /// <param name="sql">Sql语句</param>
        /// <param name="ColumnID">记录ID号</param>
        /// <param name="ColumnCode">显式号</param>
        /// <param name="ColumnValue">显示名称</param>
        public static void GXToSelectForm(this UltraTextEditor ctl, string Caption, string sql, string ColumnID, string ColumnCode,
            string ColumnValue)
        {
            // Tag is reset to "" before any check, so the early return below still leaves the
            // field with an empty, non-null Tag.
            ctl.Tag = "";
            // With no display column there is nothing to show, so no buttons are added and the
            // field keeps its current ReadOnly state.
            if (ColumnValue == "") return;
            // These fallbacks chain. If only ColumnValue is given, for example "Name", then
            // ColumnCode becomes "Name" and ColumnID becomes "Name", so both Value and Tag come
            // from the same column.
            if (ColumnCode == "") ColumnCode = ColumnValue;
            if (ColumnID == "") ColumnID = ColumnCode;

            EditorButton btnSelect = new EditorButton();
            EditorButton btnClear = new EditorButton();
            btnSelect.Text = "...";
            btnClear.Text = "X";
            // The dialog is built from the caller's SQL and display column. Only the first row of
            // ReturnValue is read, and the dialog is disposed by the using block whether or not
            // the user confirms.
            btnSelect.Click += delegate(object e, EditorButtonEventArgs f)
            {
                using (frmSelect.frmSelect p = new frmSelect.frmSelect(Caption, sql, false, ColumnCode, true))
                {
                    if (p.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // When code and name are separate columns, the text is "code name". For
                        // example, code "C01" and name "North" give "C01 North". Each part is
                        // trimmed first.
                        if (ColumnCode != ColumnValue)
                            ctl.Value = p.ReturnValue.Rows[0][ColumnCode].ToString().Trim() + " " + p.ReturnValue.Rows[0][ColumnValue].ToString().Trim(); 
                        else
                            ctl.Value = p.ReturnValue.Rows[0][ColumnValue].ToString().Trim();

                        // Both branches read the ID column, because ColumnID equals ColumnCode in
                        // the else branch. The ID is stored trimmed as a string.
                        if (ColumnID != ColumnCode)
                            ctl.Tag = p.ReturnValue.Rows[0][ColumnID].ToString().Trim();
                        else
                            ctl.Tag = p.ReturnValue.Rows[0][ColumnCode].ToString().Trim();
                    }
                }
            };
            // Clearing here sets Tag to "" rather than null, so a later GXCheckEmptyInput treats
            // the Tag as filled and checks only the empty Text.
            btnClear.Click += delegate(object e, EditorButtonEventArgs f)
            {
                ctl.Tag = "";
                ctl.Value = "";
            };
            // These buttons are appended without clearing ButtonsRight and carry no Key, so they
            // are handled only by their own Click delegates and not by the SelectEditorFormat key
            // dispatch.
            ctl.ButtonsRight.Add(btnSelect);
            ctl.ButtonsRight.Add(btnClear);
            // Read-only so the value can only be set through the two buttons, keeping Value and
            // Tag consistent.
            ctl.ReadOnly = true;
        }

        #region Select Customer

        /// <summary>
        /// The order matters: GXToCustomerEditable clears ButtonsRight through
        /// GXSetGeneralSelectStyle, so the detail button must be added afterwards or it would be
        /// removed.
        /// </summary>
        public static void GXToCustomer(this UltraTextEditor ultControl, bool OnlySelect = true, bool multiSelectMode = false)
        {
            // Passes Editable false, so the text is locked and shown with the control background
            // color.
            GXToCustomerEditable(ultControl, false, OnlySelect, multiSelectMode);
            GXAddDetailButton(ultControl);
        }

        /// <summary>
        /// Editable defaults to true here, and AllowAddNew is passed as true, which is forwarded to
        /// the customer dialog constructor.
        /// </summary>
        public static void GXToCustomerEditable(this UltraTextEditor ultControl, bool Editable = true, bool OnlySelect = true, bool multiSelectMode = false)
        {
            if (ultControl == null) return;
            GXSetGeneralSelectStyle(ultControl, OnlySelect, Editable);
            // The constructor subscribes an instance method to the control's EditorButtonClick,
            // and that delegate keeps the object reachable for as long as the control holds the
            // handler.
            SelectEditorFormat f1 = new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, SelectEditorFormat.SelectType.Customer, true);
        }

        /// <summary>
        /// Uses the default Editable false and passes AllowAddNew false. Its handler stores a
        /// single customer ID and name.
        /// </summary>
        public static void GXToCustomerTELLERA(this UltraTextEditor ultControl, bool OnlySelect = true, bool multiSelectMode = false)
        {
            if (ultControl == null) return;
            GXSetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat f1 = new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, SelectEditorFormat.SelectType.CustomerTELLERA, false);
        }
        #endregion
        #region Select Company
        /// <summary>
        /// Does nothing when no category is given. Otherwise it fills Text and Tag from the App
        /// lookups for the current user's primary company in that category.
        /// </summary>
        public static void GXSetPrimaryCompany(this UltraTextEditor ultControl, string ModuleCategory = "")
        {
            if (ModuleCategory != "")
            {
                ultControl.Text = App.GetUserPrimaryCompanyName(ModuleCategory);
                ultControl.Tag = App.GetUserPrimaryCompanyID(ModuleCategory);
            }
        }
        /// <summary>
        /// Company selection is always single-select. The default company is applied last, after
        /// the buttons and handler are in place.
        /// </summary>
        public static void GXToCompany(this UltraTextEditor ultControl, bool OnlySelect, string ModuleCategory = "")
        {
            if (ultControl == null) return;
            GXSetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat f1 = new SelectEditorFormat(ultControl, OnlySelect, false, SelectEditorFormat.SelectType.Company, false);
            GXSetPrimaryCompany(ultControl, ModuleCategory);
        }

        #endregion
        #region Select Agreement
        /// <summary>
        /// Single-select: the handler keeps only the first agreement returned by the dialog.
        /// </summary>
        public static void GXToAgreement(this UltraTextEditor ultControl, bool OnlySelect)
        {
            if (ultControl == null) return;
            GXSetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat f1 = new SelectEditorFormat(ultControl, OnlySelect, false, SelectEditorFormat.SelectType.Agreement, false);

        }

        /// <summary>
        /// Same setup as GXToAgreement but opens the KPI agreement dialog.
        /// </summary>
        public static void GXToKPIAgreement(this UltraTextEditor ultControl, bool OnlySelect)
        {
            if (ultControl == null) return;
            GXSetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat f1 = new SelectEditorFormat(ultControl, OnlySelect, false, SelectEditorFormat.SelectType.KPIAgreement, false);

        }
        #endregion
        #region Select Contact
        /// <summary>
        /// The contact handler builds comma-joined names in multi-select mode, as the user handler
        /// does.
        /// </summary>
        public static void GXToContact(this UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null) return;
            GXSetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat f1 = new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, SelectEditorFormat.SelectType.Contact, false);
        }

        public static void GXToUser(this UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null) return;

            // Editability follows OnlySelect. With OnlySelect false the text can be typed and a
            // Clear button is added. With OnlySelect true the field is locked and has only the
            // Select button.
            GXSetGeneralSelectStyle(ultControl, OnlySelect, !OnlySelect);

            SelectEditorFormat f1 = new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, SelectEditorFormat.SelectType.User, false);
        }

        /// <summary>
        /// Same pattern as GXToUser, except the text stays read-only whatever OnlySelect is.
        /// </summary>
        public static void GXToDepartment(this UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode)
        {
            if (ultControl == null) return;
            GXSetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat f1 = new SelectEditorFormat(ultControl, OnlySelect, multiSelectMode, SelectEditorFormat.SelectType.Department, false);
        }
        #endregion
        #region Select Bank etc
        /// <summary>
        /// Bank-account lookup whose dialog can be filtered by a related customer control, whose
        /// enabled state can depend on a payment-term combo, and which can reject accounts not yet
        /// confirmed.
        /// </summary>
        public static void GXToBankAccount(this UltraTextEditor ultControl, bool OnlySelect = true, Control ctlBelongCustomer = null, UltraComboEditor ultPaymentTerm = null, bool ConfirmedAccount = false)
        {
            if (ultControl == null) return;
            // Multiline because the selected text spans three lines: owner name, bank name and
            // account number.
            ultControl.Multiline = true;
            GXSetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat f1 = new SelectEditorFormat(ultControl, OnlySelect, false, SelectEditorFormat.SelectType.BankAccount, false);

            // Only UltraTextEditor and TextBox owner controls get a change hook. Other control
            // types are ignored here but are still passed to SetBankAccountEnabledOrNot by the
            // payment-term hook.
            if (ctlBelongCustomer != null)
            {
                // The check uses the type's full name, for example
                // "Infragistics.Win.UltraWinEditors.UltraTextEditor", so it matches by class-name
                // suffix rather than by inheritance.
                string str = ctlBelongCustomer.GetType().ToString();
                if (str.EndsWith("UltraTextEditor"))
                {
                    UltraTextEditor ultCustomer = ctlBelongCustomer as UltraTextEditor;
                    // Changing the customer invalidates the chosen account, so the field is
                    // emptied. The customer ID in the owner's Tag is stored on ButtonsRight.Tag,
                    // which ultBankAccount_EditorButtonClick reads to filter the dialog.
                    ultCustomer.ValueChanged += delegate(object e, EventArgs f)
                    {
                        ultControl.Tag = null;
                        ultControl.Value = "";

                        if (ultCustomer.Tag != null && ultCustomer.Tag.ToString() != "")
                            ultControl.ButtonsRight.Tag = ultCustomer.Tag.ToString();
                        else
                            ultControl.ButtonsRight.Tag = "";

                        // Re-evaluated on every customer change, so the field can become disabled
                        // with its value already cleared.
                        ultControl.Enabled = SetBankAccountEnabledOrNot(ultCustomer, ultPaymentTerm);

                    };
                }
                if (str.EndsWith("TextBox"))
                {
                    TextBox txtCustomer = ctlBelongCustomer as TextBox;
                    // TextChanged fires on each text change, so typing into the customer box
                    // clears the bank account at every keystroke.
                    txtCustomer.TextChanged += delegate(object e, EventArgs f)
                    {
                        ultControl.Tag = null;
                        ultControl.Value = "";

                        if (txtCustomer.Tag != null && txtCustomer.Tag.ToString() != "")
                            ultControl.ButtonsRight.Tag = txtCustomer.Tag.ToString();
                        else
                            ultControl.ButtonsRight.Tag = "";

                        ultControl.Enabled = SetBankAccountEnabledOrNot(txtCustomer, ultPaymentTerm);

                    };
                }
            }
            if (ultPaymentTerm != null)
            {
                // A payment-term change also clears the selected account before the enabled state
                // is recomputed.
                ultPaymentTerm.ValueChanged += delegate(object e, EventArgs f)
                {
                    ultControl.Tag = null;
                    ultControl.Value = "";

                    ultControl.Enabled = SetBankAccountEnabledOrNot(ctlBelongCustomer, ultPaymentTerm);
                };
            }
            if (ConfirmedAccount)
            {
                // Runs after every value change, including the ones made by the select handler,
                // which sets Tag before Text so the new account ID is already present here.
                ultControl.ValueChanged += delegate(object e, EventArgs f)
                {
                    // Returning on an empty Tag also stops the re-entry caused by this handler's
                    // own clearing below, because Tag is set to null before Value changes.
                    if (ultControl.Tag == null || ultControl.Tag.ToString() == "") return;
                    long accountId;
                    // Only a Tag that parses as a long reaches the query, and it is formatted as
                    // digits only. A non-numeric Tag skips the check.
                    if (!long.TryParse(ultControl.Tag.ToString(), out accountId)) return;
                    string strSQL = string.Format("select ba_ConfirmUserID from BankAccount where ba_AccountID={0}", accountId);
                    string s = SQL.GetValue(strSQL);
                    // An empty result from SQL.GetValue means the account has no confirming user,
                    // so the selection is shown as an error and then removed.
                    if (s == "")
                    {
                        Base.ShowError(string.Format("你选择的账号还未确认!\r\n\r\n{0}", ultControl.Text));
                        ultControl.Tag = null;
                        ultControl.Value = "";
                    }
                };
            }
        }


        /// <summary>
        /// Decides whether the bank-account field is enabled. The payment term must be 1, 4, 5 or
        /// 7, and the owner's text must not contain the fixed marker string. Each condition applies
        /// only when its control is given, and with neither control the result is false.
        /// </summary>
        private static bool SetBankAccountEnabledOrNot(Control ctlBelongCustomer, UltraComboEditor ultPaymentTerm)
        {
            if (ctlBelongCustomer != null && ultPaymentTerm != null)
            {
                int Value = 0;
                // A null or DBNull term counts as 0, which is not allowed. Any other Value must be
                // a boxed int for the cast to succeed.
                if (ultPaymentTerm.Value != null && ultPaymentTerm.Value != DBNull.Value)
                    Value = (int)ultPaymentTerm.Value;
                else
                    Value = 0;

                // Example: term 4 with an owner text that lacks the marker gives true. Term 2
                // gives false whatever the owner is.
                bool AllowAccountTerm = (Value == 1 || Value == 4 || Value == 5 || Value == 7 ? true : false);
                bool CompanyNotInList = ctlBelongCustomer.Text.IndexOf("中央金库") < 0;

                return AllowAccountTerm && CompanyNotInList;
            }
            else if (ctlBelongCustomer != null && ultPaymentTerm == null)
            {
                // With no payment-term control, only the owner text decides.
                bool CompanyNotInList = ctlBelongCustomer.Text.IndexOf("中央金库") < 0;
                return CompanyNotInList;
            }
            else if (ctlBelongCustomer == null && ultPaymentTerm != null)
            {
                int Value = 0;
                if (ultPaymentTerm.Value != null && ultPaymentTerm.Value != DBNull.Value)
                    Value = (int)ultPaymentTerm.Value;
                else
                    Value = 0;

                // With no owner control, only the payment term decides.
                bool AllowAccountTerm = (Value == 1 || Value == 4 || Value == 5 || Value == 7 ? true : false);
                return AllowAccountTerm;
            }
            return false;
        }

        /// <summary>
        /// 设置银行账户的文本内容
        /// </summary>
        public static void GXSetBankAccountText(this UltraTextEditor ultControl, string CustomerName, string Bank, string Account)
        {
            // If both Bank and Account are empty the field is blanked even when CustomerName is
            // set. Otherwise the three parts go on separate lines without the trailing spaces that
            // the select dialog handler adds.
            if ((Bank + Account) != "")
                ultControl.Text = string.Format("{0}\r\n{1}\r\n{2}", CustomerName, Bank, Account);
            else
                ultControl.Text = "";
        }

        /// <summary>
        /// Company-side variant of GXToBankAccount. The owner is a company field, and its company
        /// ID is converted to a customer ID before being used as the dialog filter. There is no
        /// payment-term rule.
        /// </summary>
        public static void GXToBankAccountCompany(this UltraTextEditor ultControl, bool OnlySelect = true, Control ctlBelongCompany = null, bool ConfirmedAccount = false)
        {
            if (ultControl == null) return;
            ultControl.Multiline = true;
            GXSetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat f1 = new SelectEditorFormat(ultControl, OnlySelect, false, SelectEditorFormat.SelectType.BankAccount, false);

            if (ctlBelongCompany != null)
            {
                // Matched by type-name suffix as in GXToBankAccount. Only UltraTextEditor and
                // UltraComboEditor owners get a change hook.
                string str = ctlBelongCompany.GetType().ToString();
                if (str.EndsWith("UltraTextEditor"))
                {
                    UltraTextEditor Company = ctlBelongCompany as UltraTextEditor;
                    Company.ValueChanged += delegate(object e, EventArgs f)
                    {
                        ultControl.Tag = null;
                        ultControl.Value = "";

                        // The filter is reset first, so a company without a usable ID leaves the
                        // dialog unfiltered.
                        ultControl.ButtonsRight.Tag = "";
                        if (Company.Tag != null && Company.Tag.ToString() != "")
                        {
                            // The bank-account dialog filters by customer, so the company ID is
                            // mapped through App.GetCustomerIDFromCompanyID before being stored on
                            // ButtonsRight.Tag.
                            string c = App.GetCustomerIDFromCompanyID(Company.Tag.ToString());
                            ultControl.ButtonsRight.Tag = c;
                        }
                    };
                }
                if (str.EndsWith("UltraComboEditor"))
                {
                    UltraComboEditor Company = ctlBelongCompany as UltraComboEditor;
                    Company.ValueChanged += delegate(object e, EventArgs f)
                    {
                        ultControl.Tag = null;
                        ultControl.Value = "";

                        ultControl.ButtonsRight.Tag = "";
                        // For a combo owner, both the shown text and the selected Value must be
                        // non-empty before the company ID is taken from Value.
                        if (Company.Text != "" && Company.Value.ToString() != "")
                        {
                            string c = App.GetCustomerIDFromCompanyID(Company.Value.ToString());
                            ultControl.ButtonsRight.Tag = c;
                        }
                    };
                }
            }
            if (ConfirmedAccount)
            {
                ultControl.ValueChanged += delegate(object e, EventArgs f)
                {
                    // Same confirmation check as in GXToBankAccount. An empty or non-numeric Tag
                    // skips it, and clearing Tag first prevents a second check.
                    if (ultControl.Tag == null || ultControl.Tag.ToString() == "") return;
                    long accountId;
                    if (!long.TryParse(ultControl.Tag.ToString(), out accountId)) return;
                    string strSQL = string.Format("select ba_ConfirmUserID from BankAccount where ba_AccountID={0}", accountId);
                    string s = SQL.GetValue(strSQL);
                    if (s == "")
                    {
                        Base.ShowError(string.Format("你选择的账号还未确认!\r\n\r\n{0}", ultControl.Text));
                        ultControl.Tag = null;
                        ultControl.Value = "";
                    }
                };
            }
        }
        #endregion

        #region Advanced settings

        /// <summary>
        /// Resets the right-hand buttons to a fresh set. Every lookup setup method calls this
        /// before attaching its SelectEditorFormat, and the handlers recognize these buttons only
        /// by their keys "Select" and "Clear".
        /// </summary>
        public static void GXSetGeneralSelectStyle(this UltraTextEditor ultControl, bool OnlySelect, bool Editable = false)
        {
            if (ultControl == null) return;
            // Read-only unless Editable, so by default the text can only change through the
            // dialog.
            ultControl.ReadOnly = !Editable;
            // Color.Empty falls back to the default look for editable fields. Read-only fields
            // take the system control color so they look locked.
            ultControl.Appearance.BackColor = (Editable ? Color.Empty : SystemColors.Control);
            // Clearing first means a repeated call does not duplicate the buttons, but it also
            // removes buttons added before this call, such as a detail button.
            ultControl.ButtonsRight.Clear();

            EditorButton btnSelected = new EditorButton("Select");
            btnSelected.Appearance.Image = Galaxy.Client.Smart.Properties.Resources.View;
            ultControl.ButtonsRight.Add(btnSelected);

            if (!OnlySelect)
            {
                EditorButton btnClear = new EditorButton("Clear");
                btnClear.Appearance.Image = Galaxy.Client.Smart.Properties.Resources.Clear;
                // Hidden until the field holds non-blank text. The ValueChanged hook below shows
                // it again, so a Clear button only appears when there is something to clear.
                btnClear.Visible = false;
                ultControl.ButtonsRight.Add(btnClear);
                ultControl.ValueChanged += delegate(object e, EventArgs f)
                {
                    btnClear.Visible = ultControl.Value != null && !string.IsNullOrWhiteSpace(ultControl.Value.ToString());
                };
            }
        }

        /// <summary>
        /// 添加细节按钮
        /// </summary>
        public static void GXAddDetailButton(this UltraTextEditor ultControl)
        {
            // The "DetailInfo" key is handled only by the customer handler, so this button does
            // nothing on other lookup types.
            EditorButton btnDetailInfo = new EditorButton("DetailInfo");
            btnDetailInfo.Appearance.Image = Galaxy.Client.Smart.Properties.Resources.information;
            btnDetailInfo.Visible = false;
            ultControl.ButtonsRight.Add(btnDetailInfo);
            // Shows the button only while the value is non-blank. Opening the details also needs a
            // non-blank Tag, which the customer handler checks.
            ultControl.ValueChanged += delegate(object e, EventArgs f)
            {
                btnDetailInfo.Visible = ultControl.Value != null && !string.IsNullOrWhiteSpace(ultControl.Value.ToString());
            };
        }

        /// <summary>
        /// 检查是否含有无输入内容
        /// </summary>
        /// <param name="IncludeTag">是否包括Tag中的内容。</param>
        public static void GXCheckEmptyInput(this UltraTextEditor ultControl, string strErrMessage, bool IncludeTag = true)
        {
            // Focus is moved before the checks, so when the exception reaches the caller the empty
            // field already has focus.
            ultControl.Focus();
            // Only a truly empty Text fails. Text made only of spaces passes.
            if (ultControl.Text == string.Empty)
                throw new Exception(strErrMessage);

            // Only a null Tag fails. An empty-string Tag, such as the one set by the
            // GXToSelectForm clear button, passes.
            if (IncludeTag && ultControl.Tag == null)
                throw new Exception(strErrMessage);
        }
        #endregion

        /// <summary>
        /// Holds the settings one lookup field needs when its buttons are clicked: the control,
        /// single or multi-select mode and whether adding new records is allowed. Its constructor
        /// picks the handler for the record type.
        /// </summary>
        private class SelectEditorFormat
        {
            internal enum SelectType
            {
                User = 0,
                Contact,
                Company,
                Customer,
                CustomerTELLERA,
                Department,
                DepartmentSimple,
                Bank,
                BankAccount,
                Agreement,
                KPIAgreement
            }

            /// <summary>
            /// Stored for the handlers. Only _multiSelectMode and _AllowAddNew are passed on to
            /// dialogs.
            /// </summary>
            internal bool _OnlySelect = true;
            internal bool _multiSelectMode;
            internal bool _AllowAddNew = false;
            internal UltraTextEditor _ultControl;

            internal SelectEditorFormat(UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode, SelectType sType, bool AllowAddNew = false)
            {
                _OnlySelect = OnlySelect;
                _multiSelectMode = multiSelectMode;
                _ultControl = ultControl;
                _AllowAddNew = AllowAddNew;
                // One handler per record type is attached to EditorButtonClick. Each handler
                // branches on the clicked button's Key.
                switch (sType)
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
                    case SelectType.CustomerTELLERA:
                        _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultCustomerTELLERA_EditorButtonClick);
                        break;
                    case SelectType.User:
                        _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultUser_EditorButtonClick);
                        break;
                    case SelectType.Department:
                        _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultDepartment_EditorButtonClick);
                        break;
                    case SelectType.BankAccount:
                        _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultBankAccount_EditorButtonClick);
                        break;
                    case SelectType.Agreement:
                        _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultAgreement_EditorButtonClick);
                        break;
                    case SelectType.KPIAgreement:
                        _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultKPIAgreement_EditorButtonClick);
                        break;
                }
            }

            /// <summary>
            /// Select opens the user dialog. Clear resets the field. Other keys are ignored.
            /// </summary>
            private void ultUser_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelect.frmSelectUser p = new frmSelect.frmSelectUser(_multiSelectMode))
                    {
                        if (p.ShowDialog() == DialogResult.OK)
                        {
                            // The old selection is cleared only after the dialog returns OK, so
                            // cancelling keeps the previous value.
                            _ultControl.Tag = null;
                            _ultControl.Text = "";
                            if (_multiSelectMode)
                            {
                                // Names are joined with commas and no spaces, so "A" and "B" give
                                // "A,B".
                                foreach (string s in p.FullName)
                                {
                                    if (_ultControl.Text.Length > 0)
                                        _ultControl.Text += ",";
                                    _ultControl.Text += s;
                                }
                                // In multi-select mode Tag holds the dialog's UserID collection
                                // itself, not a string, so callers must read it back as that
                                // collection.
                                _ultControl.Tag = p.UserID;
                            }
                            else
                            {
                                // In single mode only the first ID and name are used, each
                                // converted to a string.
                                _ultControl.Tag = p.UserID[0].ToString();
                                _ultControl.Text = p.FullName[0].ToString();
                            }
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    // Clearing sets Tag to null, so GXCheckEmptyInput then reports the field as
                    // empty.
                    _ultControl.Tag = null;
                    _ultControl.Value = "";
                }
            }

            private void ultDepartment_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    // Same flow as the user handler: comma-joined names with the DeptID collection
                    // in multi-select mode, or the first entry only in single mode.
                    using (frmSelect.frmSelectDepartment p = new frmSelect.frmSelectDepartment(_multiSelectMode))
                    {
                        if (p.ShowDialog() == DialogResult.OK)
                        {
                            _ultControl.Tag = null;
                            _ultControl.Text = "";
                            if (_multiSelectMode)
                            {
                                foreach (string s in p.FullName)
                                {
                                    if (_ultControl.Text.Length > 0)
                                        _ultControl.Text += ",";
                                    _ultControl.Text += s;
                                }
                                _ultControl.Tag = p.DeptID;
                            }
                            else
                            {
                                _ultControl.Tag = p.DeptID[0].ToString();
                                _ultControl.Text = p.FullName[0].ToString();
                            }
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Tag = null;
                    _ultControl.Value = "";
                }
            }

            private void ultCustomer_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    // _AllowAddNew is true only when set up through GXToCustomerEditable. It is
                    // forwarded so the dialog can offer to create a customer.
                    using (frmSelect.frmSelectCustomer p = new frmSelect.frmSelectCustomer(_multiSelectMode, _AllowAddNew))
                    {
                        if (p.ShowDialog() == DialogResult.OK)
                        {
                            // As in the user and department handlers, Text is cleared first, so
                            // repeated multi-select choices replace the existing
                            // text.
                            _ultControl.Text = "";
                            if (_multiSelectMode)
                            {
                                foreach (string s in p.FullName)
                                {
                                    if (_ultControl.Text.Length > 0)
                                        _ultControl.Text += ",";
                                    _ultControl.Text += s;
                                }
                                // As with users, multi-select stores the CustomerID collection
                                // itself in Tag, while single mode stores the first ID as a
                                // string.
                                _ultControl.Tag = p.CustomerID;
                            }
                            else
                            {
                                _ultControl.Tag = p.CustomerID[0].ToString();
                                _ultControl.Text = p.FullName[0].ToString();
                            }
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Tag = null;
                    _ultControl.Value = "";
                }
                else if (e.Button.Key == "DetailInfo")
                {
                    // Nothing is opened unless a customer ID is present. The Tag string is passed
                    // on to open the customer information form.
                    if (_ultControl.Tag == null || string.IsNullOrWhiteSpace(_ultControl.Tag.ToString()))
                        return;
                    RelatedForm.ShowFormCustomerInfo(_ultControl.Tag.ToString(), false);
                }
                
            }

            private void ultCustomerTELLERA_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelect.frmSelectCustomerTELLERA p = new frmSelect.frmSelectCustomerTELLERA())
                    {
                        if (p.ShowDialog() == DialogResult.OK)
                        {
                            // Single-select only: one customer ID and name are stored, both
                            // converted to strings.
                            _ultControl.Tag = p.CustomerID.ToString();
                            _ultControl.Value = p.CustomerName.ToString();
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Tag = null;
                    _ultControl.Value = "";
                }
            }

            private void ultContact_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelect.frmSelectContact p = new frmSelect.frmSelectContact(_multiSelectMode, ""))
                    {
                        if (p.ShowDialog() == DialogResult.OK)
                        {
                            _ultControl.Text = "";
                            if (_multiSelectMode)
                            {
                                foreach (string s in p.FullName)
                                {
                                    if (_ultControl.Text.Length > 0)
                                        _ultControl.Text += ",";
                                    _ultControl.Text += s;
                                }
                                // Multi-select stores the ContactID collection in Tag. Single mode
                                // stores the first ID as a string.
                                _ultControl.Tag = p.ContactID;
                            }
                            else
                            {
                                _ultControl.Tag = p.ContactID[0].ToString();
                                _ultControl.Text = p.FullName[0].ToString();
                            }
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Tag = null;
                    _ultControl.Value = "";
                }
            }

            private void ultCompany_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelect.frmSelectCompany p = new frmSelect.frmSelectCompany())
                    {
                        if (p.ShowDialog() == DialogResult.OK)
                        {
                            // Single company: Tag gets the ID and Text the full company name.
                            _ultControl.Tag = p.CompanyID.ToString();
                            _ultControl.Text = p.CompanyFullName.ToString();
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Tag = null;
                    _ultControl.Value = "";
                }
            }

            private void ultBankAccount_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    // sender is the editor that raised the event, so its ButtonsRight.Tag holds
                    // the owner filter set by the bank-account setup methods.
                    UltraTextEditor ultTemp = (UltraTextEditor)sender;

                    // Without an owner ID the dialog lists accounts unfiltered.
                    if (ultTemp.ButtonsRight.Tag == null || ultTemp.ButtonsRight.Tag.ToString() == "")
                    {
                        using (frmSelect.frmSelectBankAccount p = new frmSelect.frmSelectBankAccount())
                        {
                            if (p.ShowDialog() == DialogResult.OK)
                            {
                                // Tag is set before Text so that the ConfirmedAccount ValueChanged
                                // check sees the new account ID.
                                _ultControl.Tag = p.BankAccountID.ToString();
                                // Three lines of owner name, bank name and account number, each
                                // followed by a space before the line break. This matches the
                                // field's Multiline setting.
                                _ultControl.Text = string.Format("{0} \r\n{1} \r\n{2}",
                                    p.CustomerForName, p.BankName,
                                    p.BankNumber);
                            }
                        }
                    }
                    else
                    {
                        // The filter is converted to Int32, so an owner ID such as "1024" gives
                        // 1024. A value that is not a number makes Convert.ToInt32 throw.
                        using (frmSelect.frmSelectBankAccount p = new frmSelect.frmSelectBankAccount(Convert.ToInt32(ultTemp.ButtonsRight.Tag)))
                        {
                            if (p.ShowDialog() == DialogResult.OK)
                            {
                                _ultControl.Tag = p.BankAccountID.ToString();
                                _ultControl.Text = string.Format("{0} \r\n{1} \r\n{2}",
                                    p.CustomerForName, p.BankName,
                                    p.BankNumber);
                            }
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    // Here Value is cleared before Tag, the reverse of the other Clear branches.
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }

            private void ultAgreement_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelect.frmSelectAgreement p = new frmSelect.frmSelectAgreement())
                    {
                        if (p.ShowDialog() == DialogResult.OK)
                        {
                            // Only the first selected agreement is used. Tag gets its ID, and the
                            // text joins ID, customer number and company number with spaces plus a
                            // trailing space, for example "12 C7 A3 ".
                            _ultControl.Tag = p.AgreementID[0].ToString();
                            _ultControl.Text = string.Format("{0} {1} {2} ",p.AgreementID[0], p.CustomerNO[0],p.CompanyNO[0]);
                            
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Tag = null;
                    _ultControl.Value = "";
                }
            }

            private void ultKPIAgreement_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelect.frmSelectKPIAgreement p = new frmSelect.frmSelectKPIAgreement())
                    {
                        if (p.ShowDialog() == DialogResult.OK)
                        {
                            // Same handling as the plain agreement handler, but with the KPI
                            // agreement dialog.
                            _ultControl.Tag = p.AgreementID[0].ToString();
                            _ultControl.Text = string.Format("{0} {1} {2} ", p.AgreementID[0], p.CustomerNO[0], p.CompanyNO[0]);

                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    _ultControl.Tag = null;
                    _ultControl.Value = "";
                }
            }
        }
    }
}
