/*
 * Serves as the base dialog for edit windows. The designer supplies a toolbar holding only a close
 * button, plus a panel that fills the rest of the form. Derived forms add buttons, drop-down
 * buttons and menu items through the Add methods, and each toolbar item is inserted just before
 * the last one, so the close button stays at the right end. Enter moves focus like Tab except
 * inside grids and multiline editors. Help text collected before the form first appears becomes a
 * Help button in the Shown handler. The static helpers check that inputs are not empty by pairing
 * maroon labels with input controls by name.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Smart.FormBase
{
    public partial class frmEdit : Form
    {
        #region 属性定义

        public  string PrimaryKey { get; set; }
        public string RemarkCategory { get; set; }
        public string outID = "";
        #endregion


        #region 构造、事件及方法
        /// <summary>
        /// Filled by AddHelpInfo and read only in frmEdit_Shown, which WinForms raises once, so
        /// help added after the form first appears never produces a button.
        /// </summary>
        StringBuilder HelpInfo = new StringBuilder();
        public frmEdit()
        {
            InitializeComponent();

            this.KeyPreview = true;
            // KeyPreview lets the form see this key before the focused control does.
            this.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // An editor hosted inside a grid has the grid as its Parent, so both the
                    // control and its parent are tested; the test is an exact type match, so
                    // subclasses of UltraGrid are not caught.
                    if ((this.ActiveControl.Parent != null && this.ActiveControl.Parent.GetType() == typeof(UltraGrid))
                       || this.ActiveControl.GetType() == typeof(UltraGrid))//表格里边 有确定按键执行确定 或者取消按键执行取消
                    {
                        return;
                    }
                    // Multiline editors need Enter for new lines, so they keep the key; as with
                    // grids, both the control and its parent are checked.
                    if ((this.ActiveControl.Parent != null && this.ActiveControl.Parent.GetType() == typeof(UltraTextEditor) && ((UltraTextEditor)this.ActiveControl.Parent).Multiline)
                        || (this.ActiveControl.GetType() == typeof(UltraTextEditor) && ((UltraTextEditor)this.ActiveControl).Multiline)
                        || (this.ActiveControl.Parent != null && this.ActiveControl.Parent.GetType() == typeof(TextBox) && ((TextBox)this.ActiveControl.Parent).Multiline)
                        || (this.ActiveControl.GetType() == typeof(TextBox) && ((TextBox)this.ActiveControl).Multiline)
                        )
                    {
                        return;
                    }

                    // Moves focus forward in tab order, which turns Enter into field-to-field
                    // navigation.
                    this.ProcessTabKey(true);//相当于按了一下Tab
                }
            };

            if (EnvironmentManagement.ProductLanguage == Language.English)
            {
                tsbClose.Text = "Close";
            }
        }

        #region 标题栏按钮处理

        private void tsbClose_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and returns Cancel
            // to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        public void AddHelpInfo(string strHelp)
        {
            HelpInfo.AppendLine(strHelp);
        }

        public void AddButton(string strCNText, string strENText, Action act)
        {
            AddButton(EnvironmentManagement.ProductLanguage == Language.English ? strENText : strCNText, act);
        }

        public void AddButton(string strText, Action act)
        {
            ToolStripButton tsb = new ToolStripButton(strText);
            // Both the name and the image lookup use the display text, so the image depends on the
            // translated caption.
            tsb.Name = strText;
            tsb.AutoToolTip = false;
            tsb.Image = Base.GetButtonImage(strText);
            tsb.TextImageRelation = TextImageRelation.ImageBeforeText;
            tsb.Click += (e, f) =>
               {
                   act.Invoke();
               };
            // Inserting at Count - 1 keeps the last item, the close button, at the end: starting
            // from [Close], adding A gives [A, Close] and then adding B gives [A, B, Close].
            tspMain.Items.Insert(tspMain.Items.Count - 1, tsb);

        }

        /// <summary>
        /// 创建一个ToolStripDropDownButton
        /// </summary>
        public ToolStripDropDownButton AddDropDownButton(string strCNText, string strENText)
        {
            return AddDropDownButton(EnvironmentManagement.ProductLanguage == Language.English ? strENText : strCNText);
        }

        public ToolStripDropDownButton AddDropDownButton(string strText)
        {
            ToolStripDropDownButton tsb = new ToolStripDropDownButton(strText);
            tsb.Name = strText;
            tsb.Image = Base.GetButtonImage(strText);
            tsb.TextImageRelation = TextImageRelation.ImageBeforeText;
            // Uses the same insertion rule as AddButton. The button is returned so the caller can
            // fill it through AddMenuItem.
            tspMain.Items.Insert(tspMain.Items.Count - 1, tsb);
            return tsb;
        }

        public void AddMenuItem(ToolStripDropDownButton dropDownButton, string strCNText, string strENText, Action act)
        {
            AddMenuItem(dropDownButton, EnvironmentManagement.ProductLanguage == Language.English ? strENText : strCNText, act);
        }

        public void AddMenuItem(ToolStripDropDownButton dropDownButton, string strText, Action act)
        {
            ToolStripMenuItem tsb = new ToolStripMenuItem(strText);
            tsb.Name = strText;
            tsb.Image = Base.GetButtonImage(strText);
            tsb.TextImageRelation = TextImageRelation.ImageBeforeText;
            tsb.Click += (e, f) =>
            {
                act.Invoke();
            };
            // Items are appended to the drop-down in the order of the calls.
            dropDownButton.DropDownItems.Add(tsb);
        }

        /// <summary>
        ///增加打印按钮，
        /// </summary>
        public void AddPrintFormButton(bool NoTitle=true)
        {
            AddButton(EnvironmentManagement.LanguageSetting.GetText("Print"), () =>
            {
                // DisplayRectangle is in client coordinates; shifting Y by panel1.Top, which is 32
                // in the designer layout, starts the capture below the toolbar before converting
                // to screen coordinates.
                var rect = this.DisplayRectangle;
                rect.Y += panel1.Top;
                var rectscreen = this.RectangleToScreen(rect);
                // The form title is added as a print string before the panel-sized screen image is
                // captured, then everything is printed.
                var p = new PrintScreen();
                p.AddPrintString(this.Text, new Font("宋体", 14), 0, - 30);
                p.GetScreenImage(rectscreen.X, rectscreen.Y, panel1.DisplayRectangle.Size, 0, 0);
                p.Print();
            });
        }
        /// <summary>
        /// 增加导出表格数据按钮
        /// </summary>
        /// <param name="ultGrid">要导出的表格</param>
        public void AddExprotGridButton(UltraGrid ultGrid)
        {
            // Chooses the caption through App.isEnglishVersion rather than
            // EnvironmentManagement.ProductLanguage.
            AddButton(App.isEnglishVersion() ? "ToExcel" :"导出表格数据", () =>
            {
                ultGridHelper.GXExportToExcel(ultGrid);
            });
        }

        /// <summary>
        /// 检测控件值是否为空，检查Form所有控件请使用【CheckFormEmptyControls】
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="strErrorMessage">为空时的提示</param>
        public static bool CheckEmptyInput(Control ctl, string strErrorMessage)
        {
            // Matching is on exact type, so any other control type, including subclasses, falls
            // through to return true. On failure the method reports the message on the control's
            // form, focuses the control and returns false.
            if (ctl.GetType() == typeof(TextBox))
            {
                // Text is trimmed, so a box holding only spaces counts as empty.
                if (ctl.Text.Trim() == string.Empty)
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(ComboBox))
            {
                if (ctl.Text.Trim() == string.Empty)
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(UltraTextEditor))
            {
                if (((UltraTextEditor)ctl).Value == null)
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(UltraDateTimeEditor))
            {
                if (((UltraDateTimeEditor)ctl).Value == null)
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(UltraNumericEditor))
            {
                // A numeric editor counts as empty when its Value is null or converts to an empty
                // string.
                if (((UltraNumericEditor)ctl).Value == null || ((UltraNumericEditor)ctl).Value.ToString() == "")
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            else if (ctl.GetType() == typeof(UltraComboEditor))
            {
                if (((UltraComboEditor)ctl).Value == null)
                {
                    ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                    ctl.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 检测录入窗口中的控件是否存在为空的，错误信息直接使用Lable的Text+'不能为空'
        /// </summary>
        /// <param name="ctlParent">录入窗口</param>
        public static bool CheckFormEmptyControls(Control ctlParent)
        {
            // Only maroon labels and the listed input types are collected, keyed by Name. Each
            // label then selects the input whose name is the label name minus its first three
            // characters; for example, a label named "lblCode" checks the control named "Code".
            IDictionary<string, Control> ctlList = new Dictionary<string, Control>();

            ctlList = GetFormControls(ctlList, ctlParent);
            //查找不能为空的控件
            foreach (var item in ctlList.Values)
            {
                if (item.GetType() == typeof(Label))
                {
                    // Returns at the first empty input, so only one message is shown. A maroon
                    // label with no matching control makes the indexer throw KeyNotFoundException.
                    if (CheckEmptyInput(ctlList[item.Name.Substring(3)], item.Text + "不能为空！") == false) return false;
                }
            }

            ctlList = null;
            return true;
        }

        private static IDictionary<string, Control> GetFormControls(IDictionary<string, Control> ctlList, Control ctlParent)
        {
            foreach (Control ctlCn in ctlParent.Controls)
            {
                // Recurses into any control that has children, except NumericUpDown and
                // UltraTextEditor, which contain inner controls but are treated as single inputs.
                // The containers themselves are never added.
                if (ctlCn.Controls.Count > 0 && ctlCn.GetType() != typeof(NumericUpDown) && ctlCn.GetType() != typeof(UltraTextEditor))
                {
                    ctlList = GetFormControls(ctlList, ctlCn);
                }
                else
                {
                    if ((ctlCn.GetType() == typeof(Label) && ((Label)ctlCn).ForeColor == Color.Maroon)
                        || ctlCn.GetType() == typeof(TextBox)
                        || ctlCn.GetType() == typeof(ComboBox)
                        || ctlCn.GetType() == typeof(UltraTextEditor)
                        || ctlCn.GetType() == typeof(UltraDateTimeEditor)
                        || ctlCn.GetType() == typeof(UltraNumericEditor)
                        || ctlCn.GetType() == typeof(UltraComboEditor)
                        )
                    {
                        // Dictionary.Add throws ArgumentException if two collected controls
                        // anywhere in the tree share a name.
                        ctlList.Add(ctlCn.Name, ctlCn);
                    }

                }
            }
            return ctlList;
        }
        #endregion

        private void tspMain_Paint(object sender, PaintEventArgs e)
        {
            // The clip leaves out 2 pixels on the right and bottom, for example 772x32 becomes
            // 770x30, so nothing the system renderer draws there is painted.
            if ((sender as ToolStrip).RenderMode == ToolStripRenderMode.System)
            {
                Rectangle rect = new Rectangle(0, 0, tspMain.Width - 2, tspMain.Height - 2);
                e.Graphics.SetClip(rect);
            }
        }

        private void frmEdit_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void frmEdit_Shown(object sender, EventArgs e)
        {
            // The Help button is added only if AddHelpInfo was called before the form was first
            // shown.
            if (HelpInfo.ToString() != "")
            {
                AddButton(Galaxy.Client.Environment.EnvironmentManagement.LanguageSetting.GetText("Help"), () =>
                        {
                            Base.ShowInfoForm(HelpInfo.ToString());
                        });
            }
        }
        /// <summary>
        /// One field shared by every collapse button; each AddCollapseButton call overwrites it, so
        /// after two calls both buttons compare against the second panel's height.
        /// </summary>
        int SavedlHeight = 0;
        /// <summary>
        /// 增加一个收缩按钮，在面板原高度与指定高度之间切换
        /// </summary>
        /// <param name="panel">要收缩的面板</param>
        /// <param name="height">收缩后的高度</param>
        public void AddCollapseButton(Panel panel,int height=100)
        {
            // The height is captured at call time. With a saved height of 300 and a height
            // argument of 100, clicks alternate between 100 and 300; if the panel was resized to
            // some other value, the next click restores 300.
            SavedlHeight = panel.Height;
            AddButton("collapse", () =>
            {
                if (panel.Height == SavedlHeight)
                    panel.Height = height;
                else
                    panel.Height = SavedlHeight;
                
            });
        }
        #endregion


    }
}
