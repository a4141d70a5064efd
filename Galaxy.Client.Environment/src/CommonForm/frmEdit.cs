/*
 * Provides a base edit dialog with a toolbar whose close button stays last, a content panel
 * filling the rest of the form, and a hidden status strip. Subclasses add toolbar buttons through
 * AddButton or AddDropDownButton and show the dialog modally through ShowForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.CommonForm
{
    /// <summary>
    /// 编辑窗体基类：上方工具条（“关闭”在最后，AddButton 加在它之前），内容放在 panel1，状态栏 statusBar 默认隐藏。
    /// 子类重写 ShowForm 接收参数（如记录ID），保存后把新记录ID放在 outID 并返回 OK。
    /// </summary>
    public class frmEdit : Form
    {
        /// <summary>
        /// 保存后的记录ID（查询窗体据此重新定位）
        /// </summary>
        public string outID = "";

        protected ToolStrip tspMain;
        private ToolStripButton tsbClose;
        protected Panel panel1;
        public StatusStrip statusBar;
        public ToolStripStatusLabel infoStatus1;
        public ToolStripStatusLabel infoStatus2;

        public frmEdit()
        {
            InitializeComponent();
            // Only English replaces the caption; every other language keeps the default caption
            // set in InitializeComponent.
            if (EnvironmentManagement.ProductLanguage == Language.English)
            {
                tsbClose.Text = "Close";
            }
        }

        /// <summary>
        /// 显示窗体
        /// </summary>
        /// <param name="args">参数（子类约定，如记录ID）</param>
        public virtual DialogResult ShowForm(params string[] args)
        {
            return this.ShowDialog();
        }

        /// <summary>
        /// 在工具条“关闭”之前加一个按钮（图标按文字取 ToolsManagement.GetButtonImage）
        /// </summary>
        public void AddButton(string strText, Action act)
        {
            ToolStripButton tsb = new ToolStripButton(strText);
            tsb.Name = strText;
            tsb.AutoToolTip = false;
            tsb.Image = ToolsManagement.GetButtonImage(strText);
            tsb.TextImageRelation = TextImageRelation.ImageBeforeText;
            // The handler calls act only when the button is clicked, so a null act throws then
            // rather than when the button is added.
            tsb.Click += delegate(object sender, EventArgs e) { act.Invoke(); };
            // Inserting at Count - 1 puts the new button just before the last item, which is the
            // close button. With only the close button present, the index is 0.
            tspMain.Items.Insert(tspMain.Items.Count - 1, tsb);
        }

        /// <summary>
        /// 在工具条“关闭”之前加一个下拉按钮，返回它以便加菜单项（EXAddMenuItem）
        /// </summary>
        public ToolStripDropDownButton AddDropDownButton(string strText)
        {
            ToolStripDropDownButton tsb = new ToolStripDropDownButton(strText);
            tsb.Name = strText;
            tsb.AutoToolTip = false;
            tsb.Image = ToolsManagement.GetButtonImage(strText);
            tsb.TextImageRelation = TextImageRelation.ImageBeforeText;
            tspMain.Items.Insert(tspMain.Items.Count - 1, tsb);
            // No click handler is attached here; the caller fills the returned button's drop-down.
            return tsb;
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            // Closes a dialog with Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// tsbClose is the only toolbar item added here, which AddButton's insert index depends on.
        /// statusBar is placed inside panel1 rather than on the form, and starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tspMain = new ToolStrip();
            this.tsbClose = new ToolStripButton();
            this.panel1 = new Panel();
            this.statusBar = new StatusStrip();
            this.infoStatus1 = new ToolStripStatusLabel();
            this.infoStatus2 = new ToolStripStatusLabel();
            this.tspMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tspMain
            // 
            this.tspMain.GripStyle = ToolStripGripStyle.Hidden;
            this.tspMain.ImageScalingSize = new Size(25, 25);
            this.tspMain.Items.AddRange(new ToolStripItem[] { this.tsbClose });
            this.tspMain.Location = new Point(0, 0);
            this.tspMain.Name = "tspMain";
            this.tspMain.RenderMode = ToolStripRenderMode.System;
            this.tspMain.Size = new Size(772, 32);
            this.tspMain.TabIndex = 0;
            // 
            // tsbClose
            // 
            this.tsbClose.AutoToolTip = false;
            this.tsbClose.Image = ToolsManagement.GetButtonImage("关闭");
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Text = "关 闭";
            this.tsbClose.Click += new EventHandler(this.tsbClose_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.statusBar);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(772, 363);
            this.panel1.TabIndex = 1;
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new ToolStripItem[] { this.infoStatus1, this.infoStatus2 });
            this.statusBar.Name = "statusBar";
            this.statusBar.Visible = false;
            // 
            // infoStatus1
            // 
            this.infoStatus1.AutoSize = false;
            this.infoStatus1.ForeColor = Color.FromArgb(0, 64, 0);
            this.infoStatus1.Name = "infoStatus1";
            this.infoStatus1.Size = new Size(200, 21);
            this.infoStatus1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // infoStatus2
            // 
            this.infoStatus2.AutoSize = false;
            this.infoStatus2.ForeColor = Color.FromArgb(0, 64, 0);
            this.infoStatus2.Name = "infoStatus2";
            this.infoStatus2.Size = new Size(200, 21);
            this.infoStatus2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(772, 395);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tspMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEdit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.tspMain.ResumeLayout(false);
            this.tspMain.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
