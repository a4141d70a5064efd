/*
 * Builds the standard query-window controls around an Infragistics grid: a tool bar docked in the
 * grid's container, an optional quick-query panel, and an optional context menu. The constructor
 * creates every button and exposes them as properties. It wires only print, export and the
 * grid-operation items itself; the owning form attaches its own handlers to new, edit, delete,
 * refresh and query. The grid-operation items toggle filtering, the group-by box and fixed headers
 * directly on the grid layout, and the column list is rebuilt from band 0 each time it opens.
 * CreateQuickQuery later fills and sizes the quick-query panel from stored condition definitions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment.ControlExtend;

namespace Galaxy.Client.Environment.Common
{
    /// <summary>
    /// 查询窗体的工具条、右键菜单和快速查询辅助类：为表格所在的容器加上标准按钮
    /// </summary>
    public class FormFX
    {
        private UltraGrid _ultGrid;
        private MenuStrip _menuBar;
        private MenuFX _menuFX;
        private ContextMenuStrip _contextMenu;
        private ContextMenuFX _contextmenuFX;
        private Panel _pnlQuickQuery;
        private AutoCondition _QuickQuery;

        /// <summary>
        /// 表格工具条：新增、编辑、删除、刷新、查询、打印、导出，以及表格操作菜单
        /// </summary>
        /// <param name="ultGrid">表格，工具条加在它所在的容器上方</param>
        /// <param name="isShowMenu">是否显示工具条</param>
        /// <param name="isShowContextMenu">是否生成右键菜单（由窗体在鼠标右键时 Show）</param>
        public FormFX(UltraGrid ultGrid, bool isShowMenu, bool isShowContextMenu)
            : this(ultGrid, isShowMenu, isShowContextMenu, false)
        {
        }

        /// <param name="ultGrid">表格，工具条加在它所在的容器上方</param>
        /// <param name="isShowMenu">是否显示工具条</param>
        /// <param name="isShowContextMenu">是否生成右键菜单（由窗体在鼠标右键时 Show）</param>
        /// <param name="isShowQuickQuery">是否在表格上方留出快速查询区域（CreateQuickQuery 填充）</param>
        public FormFX(UltraGrid ultGrid, bool isShowMenu, bool isShowContextMenu, bool isShowQuickQuery)
        {
            // Kept for the button handlers, which all act on this one grid.
            _ultGrid = ultGrid;
            // When the grid has no parent, the panel and tool bar are still built but are never
            // placed on screen.
            Control container = ultGrid.Parent;

            if (isShowQuickQuery)
            {
                _pnlQuickQuery = new Panel();
                _pnlQuickQuery.Name = "pnlQuickQuery";
                _pnlQuickQuery.Dock = DockStyle.Top;
                // Zero height keeps the panel out of the layout until CreateQuickQuery fills it.
                _pnlQuickQuery.Height = 0;
                if (container != null) container.Controls.Add(_pnlQuickQuery);
            }

            _menuBar = new MenuStrip();
            _menuBar.Name = "MenuBar";
            _menuBar.Dock = DockStyle.Top;
            // The tool bar is hidden rather than skipped, so the Menu button properties are never
            // null even when the tool bar is off.
            _menuBar.Visible = isShowMenu;
            _menuFX = new MenuFX(_menuBar);
            // Added after the quick query panel, so docking puts the tool bar above it.
            if (container != null) container.Controls.Add(_menuBar);

            MenuNewButton = _menuFX.AddNewButton(LanguageManagement.GetLanguageText("新增", "New"), "btnNew", ToolsManagement.GetButtonImage("新增"));
            // The drop-down variant of New is hidden at start; both New variants are created so a
            // caller can show whichever one it uses.
            MenuNewButtonDropDown = _menuFX.AddNewDropDownButton(LanguageManagement.GetLanguageText("新增", "New"), "btnNewDropDown", ToolsManagement.GetButtonImage("新增"));
            MenuNewButtonDropDown.Visible = false;
            MenuEditButton = _menuFX.AddNewButton(LanguageManagement.GetLanguageText("编辑", "Edit"), "btnEdit", ToolsManagement.GetButtonImage("编辑"));
            MenuDeleteButton = _menuFX.AddNewButton(LanguageManagement.GetLanguageText("删除", "Delete"), "btnDelete", ToolsManagement.GetButtonImage("删除"));
            MenuRefreshButton = _menuFX.AddNewButton(LanguageManagement.GetLanguageText("刷新", "Refresh"), "btnRefresh", ToolsManagement.GetButtonImage("刷新"));
            MenuQueryButton = _menuFX.AddNewSplitButton(LanguageManagement.GetLanguageText("查询", "Query"), "btnQuery", ToolsManagement.GetButtonImage("查询"));
            MenuPrintButton = _menuFX.AddNewButton(LanguageManagement.GetLanguageText("打印", "Print"), "btnPrint", ToolsManagement.GetButtonImage("打印"));
            // Print and export are the only tool bar buttons whose clicks this class handles
            // itself.
            MenuPrintButton.Click += new EventHandler(PrintButton_Click);
            MenuExportToExcelButton = _menuFX.AddNewButton(LanguageManagement.GetLanguageText("导出", "Export"), "btnExportToExcel", ToolsManagement.GetButtonImage("导出"));
            MenuExportToExcelButton.Click += new EventHandler(ExportToExcelButton_Click);

            // The last two items stay at the end: callers insert their own buttons at Items.Count - 2.
            MenuGridOperationButton = _menuFX.AddNewDropDownButton(LanguageManagement.GetLanguageText("表格操作", "Grid"), "btnGridOperation", ToolsManagement.GetButtonImage("操作"));
            MenuFilterButton = _menuFX.AddNewMenuItem(MenuGridOperationButton, LanguageManagement.GetLanguageText("筛选", "Filter"), "btnFilter", null);
            MenuFilterButton.Click += new EventHandler(FilterButton_Click);
            MenuGroupingButton = _menuFX.AddNewMenuItem(MenuGridOperationButton, LanguageManagement.GetLanguageText("分组", "Grouping"), "btnGrouping", null);
            MenuGroupingButton.Click += new EventHandler(GroupingButton_Click);
            MenuColumnFixedButton = _menuFX.AddNewMenuItem(MenuGridOperationButton, LanguageManagement.GetLanguageText("固定列", "Fixed Columns"), "btnColumnFixed", null);
            MenuColumnFixedButton.Click += new EventHandler(ColumnFixedButton_Click);
            MenuColumnChooserButton = _menuFX.AddNewMenuItem(MenuGridOperationButton, LanguageManagement.GetLanguageText("显示列", "Columns"), "btnColumnChooser", null);
            // This placeholder gives the item a submenu, which it needs before DropDownOpening is
            // raised; the handler replaces it with the real column list.
            MenuColumnChooserButton.DropDownItems.Add("-");
            MenuColumnChooserButton.DropDownOpening += new EventHandler(ColumnChooserButton_DropDownOpening);
            MenuGraphicExampleButton = _menuFX.AddNewButton(LanguageManagement.GetLanguageText("图例", "Legend"), "btnGraphicExample", ToolsManagement.GetButtonImage("图例"));
            MenuGraphicExampleButton.Visible = false;

            // The context menu and its helper are always created, but its items exist only when
            // isShowContextMenu is true; otherwise the ContextMenu button properties stay null.
            _contextMenu = new ContextMenuStrip();
            _contextmenuFX = new ContextMenuFX(_contextMenu);
            if (isShowContextMenu)
            {
                ContextMenuEditButton = _contextmenuFX.AddNewButton(LanguageManagement.GetLanguageText("编辑", "Edit"), "btnContextEdit", ToolsManagement.GetButtonImage("编辑"));
                ContextMenuDeleteButton = _contextmenuFX.AddNewButton(LanguageManagement.GetLanguageText("删除", "Delete"), "btnContextDelete", ToolsManagement.GetButtonImage("删除"));
                ContextMenuRefreshButton = _contextmenuFX.AddNewButton(LanguageManagement.GetLanguageText("刷新", "Refresh"), "btnContextRefresh", ToolsManagement.GetButtonImage("刷新"));
                ContextMenuPrintButton = _contextmenuFX.AddNewButton(LanguageManagement.GetLanguageText("打印", "Print"), "btnContextPrint", ToolsManagement.GetButtonImage("打印"));
                // Built but hidden, so a form can make printing visible in the context menu when
                // it wants it.
                ContextMenuPrintButton.Visible = false;
            }
        }

        #region 属性
        public MenuStrip MenuBar { get { return _menuBar; } }
        public MenuFX MenuFX { get { return _menuFX; } }
        public ContextMenuStrip ContextMenu { get { return _contextMenu; } }
        public ContextMenuFX ContextmenuFX { get { return _contextmenuFX; } }

        /// <summary>
        /// Set only in the constructor; callers attach Click handlers and change Visible or Enabled
        /// through these properties.
        /// </summary>
        public ToolStripButton MenuNewButton { get; private set; }
        public ToolStripDropDownButton MenuNewButtonDropDown { get; private set; }
        public ToolStripButton MenuEditButton { get; private set; }
        public ToolStripButton MenuDeleteButton { get; private set; }
        public ToolStripButton MenuRefreshButton { get; private set; }
        public ToolStripSplitButton MenuQueryButton { get; private set; }
        public ToolStripButton MenuPrintButton { get; private set; }
        public ToolStripButton MenuExportToExcelButton { get; private set; }
        public ToolStripDropDownButton MenuGridOperationButton { get; private set; }
        public ToolStripMenuItem MenuFilterButton { get; private set; }
        public ToolStripMenuItem MenuGroupingButton { get; private set; }
        public ToolStripMenuItem MenuColumnFixedButton { get; private set; }
        public ToolStripMenuItem MenuColumnChooserButton { get; private set; }
        public ToolStripButton MenuGraphicExampleButton { get; private set; }

        /// <summary>
        /// These four are null unless the constructor was given isShowContextMenu = true.
        /// </summary>
        public ToolStripMenuItem ContextMenuEditButton { get; private set; }
        public ToolStripMenuItem ContextMenuDeleteButton { get; private set; }
        public ToolStripMenuItem ContextMenuRefreshButton { get; private set; }
        public ToolStripMenuItem ContextMenuPrintButton { get; private set; }
        #endregion

        /// <summary>
        /// 在快速查询区域生成查询条件（构造时 isShowQuickQuery 为 true 才有此区域）
        /// </summary>
        /// <param name="iIndex">条件序号（t_Condition_Main 按 ConditionIndex 排列的第几个）</param>
        /// <param name="strConditionName">条件名称（FormNameSpace）</param>
        /// <param name="QueryHandler">点击查询时的处理</param>
        public void CreateQuickQuery(int iIndex, string strConditionName, ConditionEventHandler QueryHandler)
        {
            // Without the panel made by the constructor there is nowhere to place conditions, so
            // the call does nothing.
            if (_pnlQuickQuery == null)
            {
                return;
            }
            dsCondition dsCond;
            // If the condition definition cannot be read, any existing quick query is left as it
            // is.
            if (!ConditionData.GetConditionInfo(out dsCond, strConditionName))
            {
                return;
            }
            // Clearing first lets a second call replace the earlier conditions instead of adding
            // to them.
            _pnlQuickQuery.Controls.Clear();
            // Builds the condition controls into the panel from the main, column and value-list
            // tables; QueryHandler is passed on for the query action.
            _QuickQuery = new AutoCondition(_pnlQuickQuery, dsCond.t_Condition_Main, dsCond.t_Condition_Column, dsCond.t_Condition_ColumnValueList, QueryHandler);
            _QuickQuery.CreateConditions(iIndex);
            // The panel height is the sum of its children's heights, which fits controls stacked
            // one above another: rows 26 and 30 high give a 56-pixel panel.
            int iHeight = 0;
            foreach (Control ctl in _pnlQuickQuery.Controls)
            {
                iHeight += ctl.Height;
            }
            _pnlQuickQuery.Height = iHeight;
        }

        #region 按钮事件
        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Prints the whole form that holds the grid; a grid that is not on a form prints
            // nothing.
            Form frm = _ultGrid.FindForm();
            if (frm != null)
            {
                new PrintScreen().PrintForm(frm);
            }
        }

        private void ExportToExcelButton_Click(object sender, EventArgs e)
        {
            _ultGrid.EXExportToExcel();
        }

        private void FilterButton_Click(object sender, EventArgs e)
        {
            MenuFilterButton.Checked = !MenuFilterButton.Checked;
            // Explicit True or False rather than Default, so the menu check decides row filtering
            // instead of inherited layout settings.
            _ultGrid.DisplayLayout.Override.AllowRowFiltering = MenuFilterButton.Checked ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
        }

        private void GroupingButton_Click(object sender, EventArgs e)
        {
            MenuGroupingButton.Checked = !MenuGroupingButton.Checked;
            // The group-by box is shown exactly while the item is checked; the check starts
            // cleared, so the first click shows the box.
            _ultGrid.DisplayLayout.GroupByBox.Hidden = !MenuGroupingButton.Checked;
        }

        private void ColumnFixedButton_Click(object sender, EventArgs e)
        {
            MenuColumnFixedButton.Checked = !MenuColumnFixedButton.Checked;
            // Fixed headers follow the check, so the first click turns them on.
            _ultGrid.DisplayLayout.UseFixedHeaders = MenuColumnFixedButton.Checked;
        }

        /// <summary>
        /// Lists the first band's columns each time it opens; a checked item is a shown column.
        /// </summary>
        private void ColumnChooserButton_DropDownOpening(object sender, EventArgs e)
        {
            // Rebuilt on every opening, so the checks match columns hidden or shown elsewhere
            // since the last opening.
            MenuColumnChooserButton.DropDownItems.Clear();
            // With no band the list stays empty.
            if (_ultGrid.DisplayLayout.Bands.Count == 0)
            {
                return;
            }
            foreach (UltraGridColumn col in _ultGrid.DisplayLayout.Bands[0].Columns)
            {
                // Each closure needs its own copy: older C# compilers share one foreach variable
                // across iterations, so every item would toggle the last column.
                UltraGridColumn column = col;
                ToolStripMenuItem item = new ToolStripMenuItem(column.Header.Caption);
                item.Checked = !column.Hidden;
                // The click flips Hidden but not item.Checked; the menu closes on click, and the
                // next opening rebuilds the items with the new state.
                item.Click += delegate(object s, EventArgs a) { column.Hidden = !column.Hidden; };
                MenuColumnChooserButton.DropDownItems.Add(item);
            }
        }
        #endregion
    }
}
