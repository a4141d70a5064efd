/*
 * Keeps per-form drafts of unfinished entry forms in one XML file. SaveSketch loads or creates the
 * document and rebuilds the node named after the form's full type name with empty Values and Tags
 * children. It then walks the control tree, writing one entry per control name. LoadSketch asks
 * the user, then walks the same tree reading those entries back, and ClearSketch drops the form's
 * node. Every public method reloads the file from disk and saves it back whole, so nothing is
 * cached between calls. Errors are caught and shown through ApplicationManagement.ReportError
 * instead of being thrown.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Base.Common;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 单据草稿管理类(适用与新增操作)
    /// </summary>
    public class SketchManagement
    {
        /// <summary>
        /// 保存单据草稿
        /// </summary>
        /// <param name="frm">调用的界面</param>
        /// <returns>是否成功</returns>
        public static bool SaveSketch(Form frm)
        {
            try
            {
                // Passing true means a missing file yields a fresh in-memory document, so the
                // first save creates the file when xmlDoc.Save runs.
                XmlDocument xmlDoc = LoadSketchFile(true);
                XmlNode ndForm = XmlHelper.GetChildNode(xmlDoc.DocumentElement, frm.GetType().FullName);
                if (ndForm == null)
                {
                    ndForm = XmlHelper.AppendChildNode(xmlDoc.DocumentElement, frm.GetType().FullName, "");
                }
                // Dropping the previous draft's entries makes a resave replace the old values
                // rather than add duplicates. Values and Tags are recreated afterwards because
                // GetChildControlValue looks both up by name and appends beneath them.
                ndForm.RemoveAll();//清空子节点
                XmlHelper.AppendChildNode(ndForm, "Values", "");
                XmlHelper.AppendChildNode(ndForm, "Tags", "");

                GetChildControlValue(ndForm, frm);

                xmlDoc.Save(_strSketchFilePath);
                return true;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(frm, "保存草稿时出错：" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 提取单据草稿
        /// </summary>
        /// <param name="frm">调用的界面</param>
        /// <returns>是否成功</returns>
        public static bool LoadSketch(Form frm)
        {
            try
            {
                XmlDocument xmlDoc = LoadSketchFile(false);
                // A missing file returns false, while a file without this form's node falls
                // through and returns true, so true means either restored or nothing to restore.
                if (xmlDoc == null)
                {
                    return false;
                }
                XmlNode ndForm = XmlHelper.GetChildNode(xmlDoc.DocumentElement, frm.GetType().FullName);
                // A form node lacking either Values or Tags is treated as having no draft.
                if (ndForm != null && XmlHelper.GetChildNode(ndForm, "Values") != null && XmlHelper.GetChildNode(ndForm, "Tags") != null)
                {
                    // Declining to read leads to a second question; declining that too keeps the
                    // draft for next time, and either way the method returns false.
                    if (!ApplicationManagement.ReportQuestion(frm, "是否要读取已保存的信息?"))
                    {
                        if (ApplicationManagement.ReportQuestion(frm, "是否要清除已保存的信息?"))
                        {
                            ClearSketch(frm);
                        }
                        return false;
                    }
                    SetChildControlValue(ndForm, frm);
                }
                return true;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(frm, "读取草稿时出错：" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 清空单据草稿
        /// </summary>
        /// <param name="frm">调用的界面</param>
        public static void ClearSketch(Form frm)
        {
            try
            {
                XmlDocument xmlDoc = LoadSketchFile(false);
                if (xmlDoc == null)
                {
                    return;
                }
                XmlNode ndForm = XmlHelper.GetChildNode(xmlDoc.DocumentElement, frm.GetType().FullName);
                if (ndForm == null)
                {
                    return;
                }
                // Only this form's node is removed; drafts of other forms in the same file stay.
                ndForm.ParentNode.RemoveChild(ndForm);
                xmlDoc.Save(_strSketchFilePath);
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(frm, "清除草稿时出错：" + ex.Message);
                return;
            }
        }

        /// <summary>
        /// 加载草稿文件
        /// </summary>
        /// <param name="IsCreateNew">是否创建一个新的草稿文件(如果当前使用的草稿文件不存在)</param>
        /// <returns>Xml文档对象，当无法找到草稿文件而且不需要创建时，返回空</returns>
        private static XmlDocument LoadSketchFile(bool IsCreateNew)
        {
            XmlDocument xmlDoc;
            // With IsCreateNew false and no file, null is returned and each caller treats that as
            // no draft. With true, the new document has a Sketchs root but exists only in memory
            // until the caller saves it.
            if (File.Exists(_strSketchFilePath))
            {
                xmlDoc = new XmlDocument();
                xmlDoc.Load(_strSketchFilePath);
            }
            else
            {
                if (IsCreateNew)
                {
                    xmlDoc = Galaxy.Base.Common.XmlHelper.CreateDocument("Sketchs");
                }
                else
                {
                    return null;
                }
            }
            return xmlDoc;
        }

        /// <summary>
        /// 取得容器内控件的值
        /// </summary>
        /// <param name="ndParent">保存控件值的父节点</param>
        /// <param name="ctlParent">控件容器</param>
        private static void GetChildControlValue(XmlNode ndParent, Control ctlParent)
        {
            // Entries go into the same Values and Tags nodes at every depth, keyed only by control
            // Name, so nesting is flattened: a TextBox named txtA inside a panel and one directly
            // on the form both land as Values/txtA.
            foreach (Control ctlChild in ctlParent.Controls)
            {
                // A control with children is treated as a container, recursed into and not saved
                // itself. The three listed editor types own inner child controls but hold a value,
                // so they skip recursion and are saved directly.
                if (ctlChild.Controls.Count > 0 && ctlChild.GetType() != typeof(NumericUpDown) && ctlChild.GetType() != typeof(UltraTextEditor) && ctlChild.GetType() != typeof(UltraCombo))
                {
                    GetChildControlValue(ndParent, ctlChild);
                    continue;
                }
                // Dispatch is by the exact runtime type name, lowercased, so a subclass of any
                // listed control has a different name, reaches default and is not saved.
                switch (ctlChild.GetType().ToString().ToLower())
                {
                    case "system.windows.forms.textbox":
                        // Text is trimmed before saving, so leading and trailing spaces are lost
                        // on restore.
                        XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, ctlChild.Text.Trim());
                        if(ctlChild.Tag!=null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Tags"), ctlChild.Name, ctlChild.Tag.ToString());
                        }
                        break;
                    case "system.windows.forms.combobox":
                        XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, ctlChild.Text.Trim());
                        if (ctlChild.Tag != null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Tags"), ctlChild.Name, ctlChild.Tag.ToString());
                        }
                        break;
                    case "system.windows.forms.radiobutton":
                        // Checked is stored as the bool's text, True or False.
                        XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, ((RadioButton)ctlChild).Checked.ToString());
                        if (ctlChild.Tag != null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Tags"), ctlChild.Name, ctlChild.Tag.ToString());
                        }
                        break;
                    case "system.windows.forms.checkbox":
                        XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, ((CheckBox)ctlChild).Checked.ToString());
                        if (ctlChild.Tag != null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Tags"), ctlChild.Name, ctlChild.Tag.ToString());
                        }
                        break;
                    case "system.windows.forms.numericupdown":
                        XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, ((NumericUpDown)ctlChild).Value.ToString());
                        if (ctlChild.Tag != null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Tags"), ctlChild.Name, ctlChild.Tag.ToString());
                        }
                        break;
                    case "infragistics.win.ultrawingrid.ultragrid":
                        // The grid's DataSource is cast to DataSet and the whole data set is
                        // written as XML text in one entry; a grid bound to anything else makes
                        // the cast throw, which SaveSketch catches and reports.
                        XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, ((DataSet)((UltraGrid)ctlChild).DataSource).GetXml());
                        if (ctlChild.Tag != null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Tags"), ctlChild.Name, ctlChild.Tag.ToString());
                        }
                        break;
                    case "infragistics.win.ultrawineditors.ultradatetimeeditor":
                        // A null Value writes no Values entry, while a non-null Tag is still saved
                        // on its own.
                        if (((UltraDateTimeEditor)ctlChild).Value != null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, ((UltraDateTimeEditor)ctlChild).Value.ToString().Trim());
                        }
                        if (ctlChild.Tag != null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Tags"), ctlChild.Name, ctlChild.Tag.ToString());
                        }
                        break;
                    case "infragistics.win.ultrawineditors.ultratexteditor":
                        if (((UltraTextEditor)ctlChild).Value != null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, ((UltraTextEditor)ctlChild).Value.ToString().Trim());
                        }
                        if (ctlChild.Tag != null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Tags"), ctlChild.Name, ctlChild.Tag.ToString());
                        }
                        break;
                    case "infragistics.win.ultrawineditors.ultranumericeditor":
                        if (((UltraNumericEditor)ctlChild).Value != null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, ((UltraNumericEditor)ctlChild).Value.ToString().Trim());
                        }
                        if (ctlChild.Tag != null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Tags"), ctlChild.Name, ctlChild.Tag.ToString());
                        }
                        break;
                    case "infragistics.win.ultrawingrid.ultracombo":
                        if (((UltraCombo)ctlChild).Text != null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, ((UltraCombo)ctlChild).Text.Trim());
                        }
                        // For UltraCombo the Tags entry holds the combo's selected Value rather
                        // than its Tag property, and SetChildControlValue restores it into Value.
                        if (((UltraCombo)ctlChild).Value != null)
                        {
                            XmlHelper.AppendChildNode(XmlHelper.GetChildNode(ndParent, "Tags"), ctlChild.Name, ((UltraCombo)ctlChild).Value.ToString().Trim());
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 为控件赋值
        /// </summary>
        /// <param name="ndParent">保存控件值的父节点</param>
        /// <param name="ctlParent">控件容器</param>
        private static void SetChildControlValue(XmlNode ndParent, Control ctlParent)
        {
            // Mirrors GetChildControlValue: the same recursion and type dispatch, reading each
            // entry by control Name from the flat Values node, then applying any Tags entry once
            // the value is set.
            XmlNode ndValue;
            foreach (Control ctlChild in ctlParent.Controls)
            {
                // As in the save walk, NumericUpDown, UltraTextEditor and UltraCombo are excluded
                // here, so they are restored directly rather than recursed into.
                if (ctlChild.Controls.Count > 0 && ctlChild.GetType() != typeof(NumericUpDown) && ctlChild.GetType() != typeof(UltraTextEditor) && ctlChild.GetType() != typeof(UltraCombo))
                {
                    SetChildControlValue(ndParent, ctlChild);
                    continue;
                }
                switch (ctlChild.GetType().ToString().ToLower())
                {
                    case "system.windows.forms.textbox":
                        ndValue = XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name);
                        // A control with no saved entry keeps its current text.
                        if (ndValue != null)
                        {
                            ctlChild.Text = ndValue.InnerText;
                        }
                        break;
                    case "system.windows.forms.combobox":
                        ndValue = XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name);
                        if (ndValue != null)
                        {
                            ctlChild.Text = ndValue.InnerText;
                        }
                        break;
                    case "system.windows.forms.radiobutton":
                        ((RadioButton)ctlChild).Checked = XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, false);
                        break;
                    case "system.windows.forms.checkbox":
                        ((CheckBox)ctlChild).Checked = XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, false);
                        break;
                    case "system.windows.forms.numericupdown":
                        ((NumericUpDown)ctlChild).Value = XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, 0);
                        break;
                    case "infragistics.win.ultrawingrid.ultragrid":
                        ndValue = XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name);
                        if (ndValue != null)
                        {
                            DataSet ds = (DataSet)((UltraGrid)ctlChild).DataSource;
                            // Only the table named by the grid's DataMember is cleared and
                            // refilled, reading the XML that GetXml produced for the whole data
                            // set.
                            ds.Tables[((UltraGrid)ctlChild).DataMember].Clear();
                            ds.Tables[((UltraGrid)ctlChild).DataMember].ReadXml(new StringReader(ndValue.InnerText));
                        }
                        break;
                    case "infragistics.win.ultrawineditors.ultradatetimeeditor":
                        // An empty saved string counts as no value, so a blank or missing entry
                        // leaves the editor untouched; otherwise the stored text is assigned to
                        // Value as a string.
                        if (XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, "") != "")
                        {
                            ((UltraDateTimeEditor)ctlChild).Value = XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, "");
                        }
                        break;
                    case "infragistics.win.ultrawineditors.ultratexteditor":
                        if (XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, "") != "")
                        {
                            ((UltraTextEditor)ctlChild).Value = XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, "");
                        }
                        break;
                    case "infragistics.win.ultrawineditors.ultranumericeditor":
                        if (XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, "") != "")
                        {
                            ((UltraNumericEditor)ctlChild).Value = XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, "");
                        }
                        break;
                    case "infragistics.win.ultrawingrid.ultracombo":
                            if (XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, "") != "")
                            {
                                ((UltraCombo)ctlChild).Text = XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Values"), ctlChild.Name, "");
                            }
                        break;
                    default:
                        break;
                }
                // This runs after the value for every control whose Name has a Tags entry,
                // whatever its type, including types the switch ignores.
                if (XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Tags"), ctlChild.Name) != null)
                {
                    if (ctlChild.GetType().ToString().ToLower() == "infragistics.win.ultrawingrid.ultracombo")
                    {
                        ((UltraCombo)ctlChild).Value = XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Tags"), ctlChild.Name, "");
                    }
                    else
                    {
                        // The restored Tag is always a string, whatever object type the Tag held
                        // when it was saved.
                        ctlChild.Tag = XmlHelper.GetChildNode(XmlHelper.GetChildNode(ndParent, "Tags"), ctlChild.Name, "");
                    }
                }
            }
        }

        /// <summary>
        /// 草稿文件路径
        /// </summary>
        private static string _strSketchFilePath = EnvironmentManagement.UserDataPath + @"\Sketch.gxd";

    }
}
