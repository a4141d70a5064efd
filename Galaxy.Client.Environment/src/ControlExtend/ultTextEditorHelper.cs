/*
 * Extension methods that turn an Infragistics UltraTextEditor into a lookup field. Right-side
 * editor buttons are added with TextEditorButtonType names as their keys, and button clicks are
 * routed to actions by key. The displayed text goes in Value, while a companion value such as an
 * ID or a second dialog result goes in Tag. The EXTo... methods call EXSetGeneralSelectStyle to
 * create the buttons and then EXSetButtonAction to attach handlers. EXCheckEmpty and EXIsEmpty
 * validate the field.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment.CommonForm;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.Properties;
using Infragistics.Win.UltraWinEditors;
// using Galaxy.Base.EX; (no such namespace in this tree; nothing from it is used)

namespace Galaxy.Client.Environment.ControlExtend
{
    public static class ultTextEditorHelper
    {
        public static void EXSetValue(this UltraTextEditor ultControl, string strValue, string strTag = null)
        {
            // Blank or whitespace input clears both Value and Tag; otherwise Tag receives strTag
            // even when strTag is null.
            ultControl.Value = string.IsNullOrWhiteSpace(strValue) ? null : strValue;
            ultControl.Tag = string.IsNullOrWhiteSpace(strValue) ? null : strTag;
        }
        public static void EXSetValue(this UltraTextEditor ultControl, DataRow row, string ValueName, string TagName = null)
        {
            // Both DBNull and null clear Value; any other value is stored via ToString.
            if (row[ValueName] == null || row[ValueName] == DBNull.Value)
            {
                ultControl.Value = null;
            }
            else
            {
                ultControl.Value = row[ValueName].ToString();
            }
            // Without a TagName, Tag keeps its current value.
            if (!string.IsNullOrWhiteSpace(TagName))
            {
                if (row[TagName] == null || row[TagName] == DBNull.Value)
                {
                    ultControl.Tag = null;
                }
                else
                {
                    ultControl.Tag = row[TagName].ToString();
                }
            }
        }
        public static void EXToSelectForm(this UltraTextEditor ultControl, string Title, DataTable dt, string ColumnID, string ColumnCode, string ColumnValue)
        {
            if (ultControl == null)
            {
                return;
            }
            else if (ColumnValue == "")
            {
                return;
            }
            // Tag starts as an empty string, not null, so an IncludeTag check in EXIsEmpty does
            // not count the Tag alone as empty.
            ultControl.Tag = "";
            // Fallbacks: an empty ColumnCode becomes ColumnValue, then an empty ColumnID becomes
            // ColumnCode. Example: ("ID","Code","Name") shows "C01 Widget" and stores the ID in
            // Tag, while ("","","Name") shows and stores the Name alone.
            if (ColumnCode == "")
            {
                ColumnCode = ColumnValue;
            }
            if (ColumnID == "")
            {
                ColumnID = ColumnCode;
            }
            // Makes the field read-only and adds the select and clear buttons.
            ultControl.EXSetGeneralSelectStyle(false, false);
            ultControl.EXSetButtonAction(() =>
            {
                using (frmSelect select = new frmSelect(Title, dt, false, ColumnCode, true))
                {
                    // Closing the dialog any way other than OK leaves Value and Tag unchanged; on
                    // OK, only the first row of ReturnValue is used.
                    if (select.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    if (ColumnCode!=ColumnValue)
                    {
                        // Code and value are each trimmed, then joined with one space.
                        ultControl.Value = select.ReturnValue.Rows[0][ColumnCode].ToString().Trim() + " " + select.ReturnValue.Rows[0][ColumnValue].ToString().Trim();
                    }
                    else
                    {
                        ultControl.Value = select.ReturnValue.Rows[0][ColumnValue].ToString().Trim();
                    }
                    if (ColumnID!=ColumnCode)
                    {
                        ultControl.Tag = select.ReturnValue.Rows[0][ColumnID].ToString().Trim();
                    }
                    else
                    {
                        ultControl.Tag = select.ReturnValue.Rows[0][ColumnCode].ToString().Trim();
                    }
                }
            });
        }

        public static void EXSetReadOnly(this UltraTextEditor ultControl)
        {
            if (ultControl == null)
            {
                return;
            }
            ultControl.ReadOnly = true;
            ultControl.Appearance.BackColor = SystemColors.Control;
            // Removing every right-side button drops any select, clear, detail or query button as
            // well.
            ultControl.ButtonsRight.Clear();
        }

        public static void EXSetGeneralSelectStyle(this UltraTextEditor ultControl, bool OnlySelect, bool Editable = false)
        {
            if (ultControl == null)
            {
                return;
            }
            // With Editable false, the field is read-only and painted in the system control color.
            ultControl.ReadOnly = !Editable;
            ultControl.Appearance.BackColor = Editable ? Color.Empty : SystemColors.Control;
            ultControl.ButtonsRight.Clear();
            // The button key is the enum name, which is the key EXSetButtonAction compares clicks
            // against.
            EditorButton btnSelect = new EditorButton(TextEditorButtonType.Select.ToString());
            btnSelect.Appearance.Image = Resources.View;
            ultControl.ButtonsRight.Add(btnSelect);
            if (!OnlySelect)
            {
                EditorButton btnClear = new EditorButton(TextEditorButtonType.Clear.ToString());
                btnClear.Appearance.Image = Resources.Clear;
                // The clear button starts hidden, and this ValueChanged handler shows it only
                // while Value is non-null and not blank.
                btnClear.Visible = false;
                ultControl.ButtonsRight.Add(btnClear);
                ultControl.ValueChanged += (c, e) => btnClear.Visible = ultControl.Value != null && !string.IsNullOrWhiteSpace(ultControl.Value.ToString());
            }
        }

        public static void EXSetButtonAction(this UltraTextEditor ultControl, Action actSelect, Action actClear)
        {
            // Each call adds another handler, and handlers attached by earlier calls stay attached
            // and also run.
            ultControl.EditorButtonClick += (sender, e) =>
            {
                if (e.Button.Key == TextEditorButtonType.Select.ToString())
                {
                    actSelect.Invoke();
                }
                else if (e.Button.Key == TextEditorButtonType.Clear.ToString())
                {
                    actClear.Invoke();
                }
            };
        }

        public static void EXSetButtonAction(this UltraTextEditor ultControl, Action actSelect)
        {
            ultControl.EXSetButtonAction(actSelect, () =>
            {
                // The default clear action sets Tag to null and Value to an empty string.
                ultControl.Tag = null;
                ultControl.Value = "";
            });
        }

        public static void EXAddDetailButton(this UltraTextEditor ultControl, Action actDetail = null)
        {
            EditorButton btnDetailInfo = new EditorButton(TextEditorButtonType.DetailInfo.ToString());
            btnDetailInfo.Appearance.Image = Resources.information;
            btnDetailInfo.Visible = false;
            ultControl.ButtonsRight.Add(btnDetailInfo);
            // Shown only while Value is not blank; a click does nothing when actDetail is null.
            ultControl.ValueChanged += (c, e) => btnDetailInfo.Visible = ultControl.Value != null && !string.IsNullOrWhiteSpace(ultControl.Value.ToString());
            ultControl.EditorButtonClick += (sender, e) =>
            {
                if (e.Button.Key == TextEditorButtonType.DetailInfo.ToString() && actDetail != null)
                {
                    actDetail.Invoke();
                }
            };
        }

        public static void EXAddQueryButton(this UltraTextEditor ultControl, Action actQuery = null)
        {
            // This button uses the Select key, so a click also runs any select action attached to
            // the same control through EXSetButtonAction.
            EditorButton btnQuery = new EditorButton(TextEditorButtonType.Select.ToString());
            btnQuery.Appearance.Image = Resources.View;
            btnQuery.Visible = false;
            ultControl.ButtonsRight.Add(btnQuery);
            ultControl.ValueChanged += (c, e) => btnQuery.Visible = ultControl.Value != null && !string.IsNullOrWhiteSpace(ultControl.Value.ToString());
            ultControl.EditorButtonClick += (sender, e) =>
            {
                if (e.Button.Key == TextEditorButtonType.Select.ToString() && actQuery != null)
                {
                    actQuery.Invoke();
                }
            };
        }

        public static void EXCheckEmpty(this UltraTextEditor ultControl, string strErrMessage, bool IncludeTag = false)
        {
            if (ultControl.EXIsEmpty(IncludeTag))
            {
                throw new Exception(strErrMessage);
            }
        }

        public static void EXCheckEmpty(this UltraTextEditor ultControl, string strChsErr, string strEnErr, bool IncludeTag = false)
        {
            // The language flag decides which of the two messages is thrown.
            if (EnvironmentManagement.isEnglishVersion)
            {
                ultControl.EXCheckEmpty(strEnErr, IncludeTag);
            }
            else
            {
                ultControl.EXCheckEmpty(strChsErr, IncludeTag);
            }
        }
        public static bool EXIsEmpty(this UltraTextEditor ultControl, bool IncludeTag = false)
        {
            // Focus moves to the control before the check, so a failed check leaves the cursor on
            // the empty field.
            ultControl.Focus();
            // Only an empty Text counts as empty; whitespace such as " " does not.
            if (ultControl.Text == string.Empty)
            {
                return true;
            }
            // With IncludeTag, a null Tag also counts as empty, but an empty-string Tag does not.
            if (IncludeTag && ultControl.Tag == null)
            {
                return true;
            }
            return false;
        }

        public static void EXToOpenDialog(this UltraTextEditor ultControl, params string[] Filter)
        {
            if (ultControl == null)
            {
                return;
            }
            ultControl.EXSetGeneralSelectStyle(false, false);
            ultControl.EXSetButtonAction(() =>
            {
                // A null result leaves the control unchanged. Otherwise the first row's two
                // entries go to Value and Tag. The filter strings are passed through as given.
                string[,] strRst = FileManagement.ShowOpenDialog(false, Filter);
                if (strRst != null)
                {
                    ultControl.Value = strRst[0, 0];
                    ultControl.Tag = strRst[0, 1];
                }
            });
        }

        public static void EXToOpenExcelDialog(this UltraTextEditor ultControl)
        {
            if (ultControl == null)
            {
                return;
            }
            ultControl.EXSetGeneralSelectStyle(false, false);
            ultControl.EXSetButtonAction(() =>
            {
                // Same flow as EXToOpenDialog, with a fixed Excel filter; EXToOpenXmlDialog below
                // does the same with an XML filter.
                string[,] strRst = FileManagement.ShowOpenDialog(false, "Excel 文件,xls,xlsx");
                if (strRst != null)
                {
                    ultControl.Value = strRst[0, 0];
                    ultControl.Tag = strRst[0, 1];
                }
            });
        }
        public static void EXToOpenXmlDialog(this UltraTextEditor ultControl)
        {
            if (ultControl == null)
            {
                return;
            }
            ultControl.EXSetGeneralSelectStyle(false, false);
            ultControl.EXSetButtonAction(() =>
            {
                string[,] strRst = FileManagement.ShowOpenDialog(false, "xml 文件,xml");
                if (strRst != null)
                {
                    ultControl.Value = strRst[0, 0];
                    ultControl.Tag = strRst[0, 1];
                }
            });
        }
    }
}
