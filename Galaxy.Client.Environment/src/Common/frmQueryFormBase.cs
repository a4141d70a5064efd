/*
 * Provides a query form base: a grid fills the form, FormFX builds a toolbar and an optional
 * context menu around that grid, and the user enters conditions either through a ConditionForm
 * popup or a quick-query strip above the grid. A subclass sets the condition key and the grid
 * style name, then calls InitForm, which wires the toolbar and menu clicks to the virtual handlers
 * here. Both condition paths end in ConditionQueryButton_Click, which stores the condition XML in
 * _strQueryCondition and calls QueryData. Refresh reruns QueryData with whatever condition is
 * stored. The grid column layout is loaded during InitForm and saved when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.ConditionHelper;

namespace Galaxy.Client.Environment.Common
{
    /// <summary>
    /// 查询窗体基类：表格 ultGrid、工具条 _formFX，查询条件窗体及快速查询。
    /// 子类在构造中设置 _strConditionKey、_strGridStyleName 后调用 InitForm，并重写 QueryData 等方法。
    /// </summary>
    public class frmQueryFormBase : frmFormBase
    {
        /// <summary>
        /// Created only in InitForm and null until then, so subclass code must not touch toolbar or
        /// menu members before calling InitForm.
        /// </summary>
        protected FormFX _formFX;
        /// <summary>
        /// Replaced by a new ConditionForm on every query-button click; it is kept so the query
        /// callback can close it.
        /// </summary>
        protected ConditionForm _frmQueryCondition;
        /// <summary>
        /// Built by InitializeComponent in the constructor, so it already exists when a subclass
        /// configures it or calls InitForm.
        /// </summary>
        protected UltraGrid ultGrid;

        /// <summary>
        /// 最后一次查询的条件（ConditionCreator.GetXml）
        /// </summary>
        protected string _strQueryCondition = string.Empty;
        /// <summary>
        /// 查询条件名称（t_Condition_Main.FormNameSpace）
        /// </summary>
        protected string _strConditionKey = string.Empty;
        /// <summary>
        /// 表格布局保存的名称
        /// </summary>
        protected string _strGridStyleName = string.Empty;
        /// <summary>
        /// 附加查询条件
        /// </summary>
        protected string _strAttachCondition = string.Empty;

        private IContainer components = null;

        /// <summary>
        /// This runs before any subclass constructor body, so subclasses can adjust ultGrid and set
        /// the key fields before they call InitForm.
        /// </summary>
        public frmQueryFormBase()
        {
            InitializeComponent();
        }

        #region 初始化
        /// <summary>
        /// Defaults to showing the quick query and the context menu, and to keeping the grid
        /// layout.
        /// </summary>
        protected void InitForm()
        {
            InitForm(true);
        }

        /// <param name="isShowQuickQuery">是否在表格上方显示快速查询（_strConditionKey 的第一个条件）</param>
        protected void InitForm(bool isShowQuickQuery)
        {
            InitForm(isShowQuickQuery, true, true);
        }

        /// <param name="isShowQuickQuery">是否在表格上方显示快速查询（_strConditionKey 的第一个条件）</param>
        /// <param name="isShowContextMenu">表格上是否有右键菜单</param>
        /// <param name="isKeepGridStyle">是否载入并在关闭时保存表格布局（_strGridStyleName）</param>
        protected void InitForm(bool isShowQuickQuery, bool isShowContextMenu, bool isKeepGridStyle)
        {
            // FormFX receives ultGrid so that its toolbar, menus and quick query all act on this
            // grid.
            _formFX = new FormFX(ultGrid, true, isShowContextMenu, isShowQuickQuery);
            _formFX.MenuBar.BackColor = base.FormColor;
            _formFX.MenuNewButton.Click += new EventHandler(NewButton_Click);
            _formFX.MenuEditButton.Click += new EventHandler(EditButton_Click);
            _formFX.MenuDeleteButton.Click += new EventHandler(DeleteButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);
            _formFX.MenuQueryButton.ButtonClick += new EventHandler(QueryButton_Click);
            // The context menu reuses the toolbar's Edit, Delete and Refresh handlers, and the
            // right-click handler decides when the menu appears.
            if (isShowContextMenu)
            {
                _formFX.ContextMenuEditButton.Click += new EventHandler(EditButton_Click);
                _formFX.ContextMenuDeleteButton.Click += new EventHandler(DeleteButton_Click);
                _formFX.ContextMenuRefreshButton.Click += new EventHandler(RefreshButton_Click);
                ultGrid.MouseClick += new MouseEventHandler(ultGrid_MouseClick);
            }
            // An empty _strConditionKey skips the quick query even when one is requested, so the
            // key must be set before InitForm; index 0 selects the first condition.
            if (isShowQuickQuery && _strConditionKey != string.Empty)
            {
                _formFX.CreateQuickQuery(0, _strConditionKey, new ConditionEventHandler(ConditionQueryButton_Click));
            }
            // The layout is loaded now and saved on FormClosed, so column changes persist under
            // _strGridStyleName; with an empty name, neither step happens.
            if (isKeepGridStyle && _strGridStyleName != string.Empty)
            {
                GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
                this.FormClosed += delegate(object sender, FormClosedEventArgs e) { GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid); };
            }
        }
        #endregion

        #region 子类重写
        /// <summary>
        /// 按 _strQueryCondition（及 _strAttachCondition）查询并填充表格
        /// </summary>
        protected virtual void QueryData()
        {
        }

        protected virtual void NewButton_Click(object sender, EventArgs e)
        {
        }

        protected virtual void EditButton_Click(object sender, EventArgs e)
        {
        }

        protected virtual void DeleteButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 按上次的条件重新查询
        /// </summary>
        protected virtual void RefreshButton_Click(object sender, EventArgs e)
        {
            // Reruns with the current _strQueryCondition, which is the empty string until the
            // first query.
            QueryData();
        }

        /// <summary>
        /// 打开查询条件窗体（_strConditionKey）
        /// </summary>
        protected virtual void QueryButton_Click(object sender, EventArgs e)
        {
            // A fresh form is built on each click, and its callback is the same one the quick
            // query uses.
            _frmQueryCondition = new ConditionForm(_strConditionKey, new ConditionEventHandler(ConditionQueryButton_Click));
            _frmQueryCondition.ShowForm();
        }

        /// <summary>
        /// 条件窗体或快速查询点击查询：记下条件后查询
        /// </summary>
        protected virtual void ConditionQueryButton_Click(ConditionCreator c)
        {
            // Null when the quick query raised the event before the condition form was opened.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }
            // The new XML replaces the previous condition, so Refresh reuses it;
            // _strAttachCondition is left untouched.
            _strQueryCondition = c.GetXml();
            QueryData();
        }

        /// <summary>
        /// 右键：有当前行时显示右键菜单
        /// </summary>
        protected virtual void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            // Only right clicks are handled; any other button leaves the menu as it is.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // The menu is offered only while the grid has visible rows and an active row, so Edit
            // and Delete have a row to act on; otherwise the menu is hidden.
            if (ultGrid.Rows.VisibleRowCount > 0 && ultGrid.ActiveRow != null)
            {
                // e.X and e.Y are relative to the grid, which matches the grid passed as the
                // anchor control.
                _formFX.ContextMenu.Show(ultGrid, e.X, e.Y);
            }
            else
            {
                _formFX.ContextMenu.Hide();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ultGrid = new UltraGrid();
            ((ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.Dock = DockStyle.Fill;
            this.ultGrid.Location = new Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new Size(784, 561);
            this.ultGrid.TabIndex = 0;
            // 
            // frmQueryFormBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmQueryFormBase";
            this.Text = "查询窗体";
            ((ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
