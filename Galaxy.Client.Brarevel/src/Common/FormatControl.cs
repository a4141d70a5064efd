/*
 * Turns editors into read-only pickers and applies standard formats across a form. A text editor
 * gets a Select button and, unless OnlySelect is true, a Clear button; a product picker also gets
 * a handler object that opens a product dialog and puts the chosen SKU in the text and the product
 * ID in Tag. A form is walked recursively so that every DateTimePicker and every UltraGrid gets
 * date, alignment and number formats chosen by data type.
 */
using System;
using Galaxy.Base;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;

namespace Galaxy.Client.Brarevel.Common
{
    class FormatControl
    {
     
        /// <summary>
        /// Styling runs before the handler is attached. The SelectEditorFormat instance is never
        /// stored here; it stays alive only because the editor's EditorButtonClick event references
        /// its method.
        /// </summary>
        internal static void SetProductSelectControl(Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect)
        {
            if (ultControl == null) return;
            SetGeneralSelectStyle(ultControl, OnlySelect);
            SelectEditorFormat fm = new SelectEditorFormat(ultControl, true, false, SelectEditorFormat.SelectType.Product);
        }

        internal static void SetGeneralSelectStyle(Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect)
        {
            if (ultControl == null) return;
            // Text is emptied and editing blocked, so a value can only arrive through the buttons.
            ultControl.Text = "";
            ultControl.ReadOnly = true;
            ultControl.Appearance.BackColor = Color.White;
            // Clearing first means a second call replaces the buttons rather than adding
            // duplicates.
            ultControl.ButtonsRight.Clear();
            // The key "Select" (and "Clear" below) is what the click handler compares; the Text is
            // only the caption shown.
            EditorButton ultSelect = new EditorButton("Select");
            ultSelect.Text = "选择";
            ultControl.ButtonsRight.Add(ultSelect);

            if (!OnlySelect)
            {
                EditorButton ultClear = new EditorButton("Clear");
                ultClear.Text = "清除";
                ultControl.ButtonsRight.Add(ultClear);

            }
        }

        public static void FormatForm(Form f)
        {
            FormatControlRecurve(f.Controls);
        }

        public static void FormatControlRecurve(Control.ControlCollection cs)
        {
            // Children are formatted before their parent's own type is checked, so nested panels
            // and group boxes are covered at any depth.
            foreach (Control c in cs)
            {
                if (c.Controls.Count > 0)
                {
                    FormatControlRecurve(c.Controls);
                }
                // Matching is by exact runtime type name, so subclasses of DateTimePicker or
                // UltraGrid fall to default and stay unformatted.
                string tc = c.GetType().ToString();
                switch (tc)
                {
                    case "System.Windows.Forms.DateTimePicker":
                        {
                            DateTimePicker dt = c as DateTimePicker;
                            dt.Format = DateTimePickerFormat.Custom;
                            dt.CustomFormat = "yyyy-MM-dd";
                        }
                        break;
                    case "Infragistics.Win.UltraWinGrid.UltraGrid":
                        {
                            UltraGrid g=c as UltraGrid;
                            // Only columns of the first band are formatted; child bands keep their
                            // defaults.
                            foreach (UltraGridColumn col in g.DisplayLayout.Bands[0].Columns)
                            {
                                switch (col.DataType.ToString())
                                {
                                    case "System.DateTime":
                                        col.Format = "yyyy-MM-dd";
                                       
                                        break;
                                    case "System.Int32":
                                        col.CellAppearance.TextHAlign = HAlign.Center;
                                        break;
                                    case "System.Double":
                                    case "System.Decimal":
                                        //单元格布置
                                        col.CellAppearance.TextHAlign = HAlign.Right;
                                        // For example, 1234567.5 displays as 1,234,567.50, and 0
                                        // displays as 0.00 because of the final 0 placeholders.
                                        col.Format = "###,###,###,##0.00";
                                        break;
                                    default:
                                        break;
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
        /// Holds the editor and options for one picker and routes its button clicks by key.
        /// </summary>
        class SelectEditorFormat
        {
            internal bool _OnlySelect = false;
            internal bool _multiSelectMode = false;
            internal enum SelectType
            {
                Product
             };
            internal Infragistics.Win.UltraWinEditors.UltraTextEditor _ultControl = null;
            internal SelectEditorFormat(Infragistics.Win.UltraWinEditors.UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode, SelectType sType)
            {
                _OnlySelect = OnlySelect;
                _multiSelectMode = multiSelectMode;
                _ultControl = ultControl;
                switch (sType)
                {
                    case SelectType.Product:
                        _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultProduct_EditorButtonClick);
                        break;

                }
            }

            private void ultProduct_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")
                {
                    using (frmSelectProduct fo=new frmSelectProduct(0))
                    {
                        // Only an OK result changes the editor; cancelling leaves the previous
                        // text and Tag.
                        if (fo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            _ultControl.Text = "";
                            _ultControl.Tag = null;
                            // Only the first entry of SKU and ProductID is used; the SKU is shown
                            // and the ID is kept in Tag.
                            _ultControl.Text = fo.SKU[0].ToString();
                            _ultControl.Tag = fo.ProductID[0].ToString();
                           
                        }
                    }
                }
                else if (e.Button.Key == "Clear")
                {
                    // Clear empties the value and drops the stored ID together, so the text and
                    // Tag stay consistent.
                    _ultControl.Value = "";
                    _ultControl.Tag = null;
                }
            }
        }
    }
}
