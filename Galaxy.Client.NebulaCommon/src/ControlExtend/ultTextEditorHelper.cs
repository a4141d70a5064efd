/*
 * Extension methods that turn an Infragistics UltraTextEditor into a picker field, plus one that
 * sets an UltraCheckEditor from a DataRow. The company, user, customer and product-category
 * pickers share one pattern. Each first applies the shared select style and then registers a
 * button action through the Environment ultTextEditorHelper. When the user confirms a choice, the
 * action stores the chosen ID in Tag and the display text in Text or Value. EXToFile instead swaps
 * the right-hand buttons for a single open button, which opens a file dialog built from Tag and
 * Value. The control methods return at once on a null control.
 */
namespace Galaxy.Client.NebulaCommon.ControlExtend
{
    /// <summary>
    /// UltTextEditor Extend
    /// </summary>
    public static class ultTextEditorHelper
    {
        /// <summary>
        /// EXs the company.
        /// </summary>
        /// <param name="ultControl">The ult control.</param>
        /// <param name="OnlySelect">if set to <c>true</c> [only select].</param>
        public static void EXToCompany(this Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect)
        {
            // The null guard makes the call a no-op for an unassigned control, so no style or
            // button action is attached.
            if (ultControl == null)
            {
                return;
            }

            Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetGeneralSelectStyle(ultControl, OnlySelect, false);
            Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetButtonAction(
                ultControl,
                () =>
                {
                    // A null result means nothing was chosen, and the control keeps its current
                    // Tag and Text. Otherwise element 0 goes to Tag and element 1 to Text.
                    string[] company = Forms.ShowSelectCompany();
                    if (company != null)
                    {
                        ultControl.Tag = company[0];
                        ultControl.Text = company[1];
                    }
                });
        }

        /// <summary>
        /// EXs the user.
        /// </summary>
        /// <param name="ultControl">The ult control.</param>
        /// <param name="OnlySelect">if set to <c>true</c> [only select].</param>
        public static void EXToUser(this Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect)
        {
            if (ultControl == null)
            {
                return;
            }

            Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetGeneralSelectStyle(ultControl, OnlySelect, false);
            Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetButtonAction(
                ultControl,
                () =>
                {
                    // Same contract as the company picker: null leaves the control unchanged,
                    // element 0 is the ID and element 1 the shown text.
                    string[] user = Forms.ShowSelectUser();
                    if (user != null)
                    {
                        ultControl.Tag = user[0];
                        ultControl.Text = user[1];
                    }
                });
        }

        /// <summary>
        /// EXs the customer.
        /// </summary>
        /// <param name="ultControl">The ult control.</param>
        /// <param name="OnlySelect">if set to <c>true</c> [only select].</param>
        public static void EXToCustomer(this Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect)
        {
            if (ultControl == null)
            {
                return;
            }

            Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetGeneralSelectStyle(ultControl, OnlySelect, false);
            // This is set after the general style call, so this white background replaces any
            // background that call applies.
            ultControl.Appearance.BackColor = System.Drawing.Color.White;
            Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetButtonAction(
                ultControl,
                () =>
                {
                    // The dialog is built with false and disposed by the using block once it
                    // closes.
                    using (var f = new Galaxy.Client.NebulaCommon.FormSelect.frmSelectCustomer(false))
                    {
                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // A null ReturnValue leaves the control unchanged. Only the first
                            // returned row is read: its 客户id goes to Tag and its 客户名称 to Value
                            // rather than Text.
                            if (f.ReturnValue == null)
                            {
                                return;
                            }

                            ultControl.Tag = f.ReturnValue.Rows[0]["客户id"].ToString();
                            ultControl.Value = f.ReturnValue.Rows[0]["客户名称"].ToString();
                        }
                    }
                });
        }

        /// <summary>
        /// EXs the product category.
        /// </summary>
        /// <param name="ultControl">The ult control.</param>
        /// <param name="strCustomerID">The customer.</param>
        public static void EXToProductCategory(this Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, string strCustomerID)
        {
            if (ultControl == null)
            {
                return;
            }

            // The style is always applied with true here, since this method takes no OnlySelect
            // parameter.
            Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetGeneralSelectStyle(ultControl, true, false);
            Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetButtonAction(
                ultControl,
                () =>
                {
                    // The lambda captures strCustomerID as it was when EXToProductCategory was
                    // called. Later clicks filter by that same customer even if the caller's own
                    // variable changes.
                    using (var f = new Galaxy.Client.NebulaCommon.FormSelect.frmSelectProductCategory(strCustomerID))
                    {
                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            ultControl.Tag = f.CategoryID;
                            // The display text joins parent and category with a slash: ParentName
                            // "Kitchen" and CategoryName "Kettle" give "Kitchen/Kettle".
                            ultControl.Text = string.Format("{0}/{1}", f.ParentName, f.CategoryName);
                        }
                    }
                });
        }

        /// <summary>
        /// EXs the file.
        /// </summary>
        /// <param name="ultControl">The ult control.</param>
        public static void EXToFile(this Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl)
        {
            if (ultControl == null)
            {
                return;
            }

            ultControl.ReadOnly = true;
            ultControl.Appearance.BackColor = System.Drawing.SystemColors.Control;
            // Clearing the right-hand buttons first keeps repeated calls from stacking several
            // open buttons on the same control.
            ultControl.ButtonsRight.Clear();

            // The button key is the enum member's name, Open.ToString().
            Infragistics.Win.UltraWinEditors.EditorButton butOpen = new Infragistics.Win.UltraWinEditors.EditorButton(Galaxy.Client.Environment.ControlExtend.TextEditorButtonType.Open.ToString());
            butOpen.Appearance.Image = Galaxy.Client.NebulaCommon.Properties.Resources.OpenFile;
            ultControl.ButtonsRight.Add(butOpen);

            butOpen.Click += (object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e) =>
            {
                // When EXIsEmpty reports the control as empty, the click does nothing.
                if (Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXIsEmpty(ultControl, true))
                {
                    return;
                }

                // Tag.ToString() and Value.ToString() supply the first two dialog arguments, so
                // both must hold values by the time the button is clicked. DataBaseType.Blob and
                // "Nebula" are fixed.
                using (Galaxy.Client.Environment.CommonForm.frmOpenSaveFileDialog p_File = new Galaxy.Client.Environment.CommonForm.frmOpenSaveFileDialog(ultControl.Tag.ToString(), ultControl.Value.ToString(), Galaxy.Base.DataBaseType.Blob, "Nebula"))
                {
                    p_File.ShowDialog();
                }
            };
        }

        /// <summary>
        /// EXs the set value.
        /// </summary>
        /// <param name="ultControl">The ult control.</param>
        /// <param name="row">The row.</param>
        /// <param name="ValueName">Name of the value.</param>
        public static void EXSetValue(this Infragistics.Win.UltraWinEditors.UltraCheckEditor ultControl, System.Data.DataRow row, string ValueName)
        {
            // A null or DBNull column value clears the check box instead of failing the cast
            // below.
            if (row[ValueName] == null || row[ValueName] == System.DBNull.Value)
            {
                ultControl.Checked = false;
                return;
            }

            // The direct cast requires the column to hold a Boolean; an integer 1, for example,
            // throws InvalidCastException.
            ultControl.Checked = (bool)row[ValueName];
        }
    }
}
