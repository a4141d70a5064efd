/*
 * Tracks whether the user has edited a form and asks for confirmation before the form closes with
 * unsaved changes. The constructor hooks FormClosing and walks the form's control tree once,
 * attaching change handlers to a fixed set of editor types. Each of those handlers sets one shared
 * flag, and the flag is never cleared afterwards. Controls added to the form after construction
 * are not watched.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Environment.Common
{
    public class EditFormFX
    {
        private Form _form;
        private bool _IsChanged;
        /// <summary>
        /// When false, the closing prompt is skipped even if changes were made.
        /// </summary>
        private bool _IsReportChanged = true;

        public EditFormFX(Form form)
        {
            _form = form;
            _form.FormClosing += new FormClosingEventHandler(FormClosing);
            BindingEvent(_form);
            // Defaults to true, which keeps the prompt active; setting IsCancel to false lets the
            // form close without asking.
            IsCancel = true;
        }
        /// <summary>
        /// this(form) runs first, so all events are hooked before the report flag is overridden.
        /// </summary>
        public EditFormFX(Form form, bool bReportChanged)
            : this(form)
        {
            _IsReportChanged = bReportChanged;
        }

        public bool IsChanged
        {
            get { return _IsChanged; }
        }

        public bool IsCancel { get; set; }

        private void FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when all three conditions hold: something changed, IsCancel
            // is true, and reporting is on.
            if (!_IsChanged || !IsCancel || !_IsReportChanged)
            {
                return;
            }
            if (!ApplicationManagement.ReportQuestion(_form, "您已更改了内容，确定要取消吗？"))
            {
                // Setting Cancel keeps the form open when the user does not confirm.
                e.Cancel = true;
            }
        }

        private void BindingEvent(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                // Controls with children are searched recursively. NumericUpDown is excluded
                // because it has child controls of its own and would otherwise be descended into
                // instead of hooked. Any control without children is treated as a leaf.
                if (ctrl.Controls.Count > 0 && ctrl.GetType() != typeof(NumericUpDown))
                {
                    BindingEvent(ctrl);
                }
                else
                {
                    // Matching uses the exact runtime type name, so subclasses of these controls
                    // are not hooked; lowercasing makes the comparison case-insensitive.
                    switch (ctrl.GetType().ToString().ToLower())
                    {
                        case "system.windows.forms.textbox":
                            ((TextBox)ctrl).TextChanged += OnValueChanged;
                            break;
                        case "system.windows.forms.combobox":
                            ((ComboBox)ctrl).ValueMemberChanged += OnValueChanged;
                            ((ComboBox)ctrl).TextChanged += OnValueChanged;
                            break;
                        case "system.windows.forms.radiobutton":
                            ((RadioButton)ctrl).CheckedChanged += OnValueChanged;
                            break;
                        case "system.windows.forms.checkbox":
                            ((CheckBox)ctrl).CheckedChanged += OnValueChanged;
                            break;
                        case "system.windows.forms.numericupdown":
                            ((NumericUpDown)ctrl).ValueChanged += OnValueChanged;
                            break;
                        // For grids, a change counts only once a cell update has been committed.
                        case "infragistics.win.ultrawingrid.ultragrid":
                            ((Infragistics.Win.UltraWinGrid.UltraGrid)ctrl).AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(EditFormFX_AfterCellUpdate);
                            break;
                        case "infragistics.win.ultrawineditors.ultradatetimeeditor":
                            ((UltraDateTimeEditor)ctrl).ValueChanged += OnValueChanged;
                            break;
                        case "infragistics.win.ultrawineditors.ultratexteditor":
                            ((UltraTextEditor)ctrl).TextChanged += OnValueChanged;
                            ((UltraTextEditor)ctrl).ValueChanged += OnValueChanged;
                            break;
                        case "infragistics.win.ultrawineditors.ultranumericeditor":
                            ((UltraNumericEditor)ctrl).TextChanged += OnValueChanged;
                            ((UltraNumericEditor)ctrl).ValueChanged += OnValueChanged;
                            break;
                    }
                }
            }
        }

        void EditFormFX_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (!_IsChanged)
            {
                _IsChanged = true;
            }
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            if (!_IsChanged)
            {
                _IsChanged = true;
            }
        }
    }
}
