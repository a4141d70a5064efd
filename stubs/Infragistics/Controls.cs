// Stand-in for the Infragistics WinForms controls: labels, buttons, panels and group boxes (Infragistics.Win.Misc),
// the tab control (UltraWinTabControl), dock manager, tabbed MDI manager, tree, data source, toolbars and tool tips,
// each built on the matching System.Windows.Forms control. Look properties keep their value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        /// <summary>
        /// This Appearance is only kept and never applied to the label, unlike Infragistics, where
        /// it sets the label's colours and font.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
    }

    public class UltraButton : Button { }

    /// <summary>A panel whose child controls live in ClientArea.</summary>
    public class UltraPanel : Panel
    {
        public UltraPanel()
        {
            ClientArea = new Panel { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
        }
        public Panel ClientArea { get; }
        /// <summary>
        /// This BorderStyle is only stored and draws no border in this stub, unlike the
        /// Infragistics panel.
        /// </summary>
        public new UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraExpandableGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Size ExpandedSize { get => Size; set => Size = value; }
    }

    public class UltraExpandableGroupBoxPanel : Panel { }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, VisualStudio, VisualStudio2005Toolbox, Wizard }

    /// <summary>The page of one tab (a TabPage).</summary>
    public class UltraTabPageControl : TabPage
    {
        internal UltraTab Tab { get; set; }
    }

    /// <summary>The designer's shared page; its controls are not shown.</summary>
    public class UltraTabSharedControlsPage : TabPage { }

    public class UltraTab : Infragistics.Shared.KeyedSubObjectBase
    {
        string _text; bool _visible = true; UltraTabPageControl _page;
        public UltraTab() { }
        internal UltraTabControl Owner;
        public string Text { get => _text; set { _text = value; if (_page != null) _page.Text = value; } }
        public UltraTabPageControl TabPage { get => _page; set { _page = value; if (value != null) { value.Tab = this; if (_text != null) value.Text = _text; } Owner?.SyncPages(); } }
        public bool Visible { get => _visible; set { _visible = value; Owner?.SyncPages(); } }
        public int Index => Owner?.Tabs.IndexOf(this) ?? -1;
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>, IEnumerable
    {
        readonly List<UltraTab> _tabs = new List<UltraTab>();
        readonly UltraTabControl _owner;
        internal UltraTabsCollection(UltraTabControl owner) { _owner = owner; }
        public int Count => _tabs.Count;
        public UltraTab this[int index] => _tabs[index];
        internal int IndexOf(UltraTab tab) => _tabs.IndexOf(tab);
        public UltraTab GetItem(int index) => _tabs[index];
        public void AddRange(UltraTab[] tabs) { foreach (var t in tabs) { t.Owner = _owner; _tabs.Add(t); } _owner.SyncPages(); }
        public IEnumerator<UltraTab> GetEnumerator() => _tabs.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _tabs.GetEnumerator();
    }


    /// <summary>A TabControl whose pages are the UltraTabs' pages, in the order of Tabs; hidden tabs leave the strip.</summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        UltraTabControlStyle _style;
        bool _syncing, _selectedByCode;
        public UltraTabControl() { Tabs = new UltraTabsCollection(this); }
        public UltraTabsCollection Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public UltraTabControlStyle Style
        {
            get => _style;
            set
            {
                _style = value;
                if (value == UltraTabControlStyle.Wizard) { Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
            }
        }
        public DefaultableBoolean ShowTabListButton { get; set; }
        public override Rectangle DisplayRectangle => _style == UltraTabControlStyle.Wizard ? ClientRectangle : base.DisplayRectangle;

        public UltraTab SelectedTab
        {
            get => (base.SelectedTab as UltraTabPageControl)?.Tab;
            set { _selectedByCode = true; if (value?.TabPage != null && TabPages.Contains(value.TabPage)) base.SelectedTab = value.TabPage; }
        }
        public UltraTab ActiveTab { get => SelectedTab; set => SelectedTab = value; }

        protected override Control.ControlCollection CreateControlsInstance() => new PageCollection(this);

        sealed class PageCollection : ControlCollection
        {
            public PageCollection(UltraTabControl owner) : base(owner) { }
            public override void Add(Control value) { if (!(value is UltraTabSharedControlsPage)) base.Add(value); }
        }

        internal void SyncPages()
        {
            if (_syncing) return;
            var wanted = Tabs.Where(t => t.Visible && t.TabPage != null).Select(t => (TabPage)t.TabPage).ToList();
            var current = TabPages.Cast<TabPage>().ToList();
            if (wanted.SequenceEqual(current)) return;
            _syncing = true;
            try
            {
                var selected = base.SelectedTab;
                SuspendLayout();
                TabPages.Clear();
                foreach (var p in wanted) TabPages.Add(p);
                foreach (var p in current.Where(p => !wanted.Contains(p) && !Tabs.Any(t => t.TabPage == p))) TabPages.Add(p);
                if (_selectedByCode && selected != null && TabPages.Contains(selected)) base.SelectedTab = selected;
                else if (TabPages.Count > 0) base.SelectedIndex = 0;
                ResumeLayout();
            }
            finally { _syncing = false; }
        }

        public void BeginInit() { }
        public void EndInit() => SyncPages();
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabSizing { AutoSize }
}

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// The toolbars manager here is an empty component that shows no toolbars or menus, unlike the
    /// Infragistics one.
    /// </summary>
    public class UltraToolbarsManager : Component { }
}

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>
    /// Likewise this tool tip manager shows no tool tips in this stub.
    /// </summary>
    public class UltraToolTipManager : Component { }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedTop }
    public enum ChildPaneStyle { HorizontalSplit, TabGroup }
    public enum WindowStyle { Default, Office2007 }

    public abstract class DockablePaneBase : Infragistics.Shared.KeyedSubObjectBase
    {
        public string Text { get; set; }
    }

    /// <summary>The pane of one docked control.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        internal DockableControlPane() { }
        public bool Pinned { get; set; } = true;
    }

    public class DockAreaPane : DockablePaneBase
    {
        internal DockAreaPane() { }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size Size { get; set; }
    }

    /// <summary>Keeps the panes of the controls it docks; it has no host form to place them in.</summary>
    public class UltraDockManager : Component
    {
        readonly List<DockAreaPane> _areas = new List<DockAreaPane>();
        public UltraDockManager() { }
        public WindowStyle WindowStyle { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public int AutoHideDelay { get; set; }
        public int SplitterBarWidth { get; set; }
        /// <summary>
        /// UnpinAll only clears the Pinned flags here; no pane slides out of view as it does in
        /// Infragistics.
        /// </summary>
        public void UnpinAll() { foreach (var a in _areas) foreach (var p in a.Panes.OfType<DockableControlPane>()) p.Pinned = false; }
        /// <summary>
        /// DockControls only records one pane per control, titled with the control's text; the
        /// controls themselves are not moved or docked anywhere, unlike Infragistics, which places
        /// them in docked panes of the host form.
        /// </summary>
        public DockAreaPane DockControls(Control[] controls, DockedLocation location, ChildPaneStyle style)
        {
            var area = new DockAreaPane();
            foreach (var c in controls) area.Panes.Add(new DockableControlPane { Text = c.Text });
            _areas.Add(area);
            return area;
        }
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum ViewStyle { Default, Office2007 }

    public class MdiTabEventArgs : EventArgs { }
    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);

    /// <summary>Keeps track of the MDI children of MdiParent; TabClosed is raised when one closes.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        Form _parent;
        public UltraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public ViewStyle ViewStyle { get; set; }
        public event MdiTabEventHandler TabClosed;
        public bool HasTabGroups => _parent != null && _parent.MdiChildren.Length > 0;
        public Form MdiParent
        {
            get => _parent;
            set
            {
                if (_parent != null) _parent.MdiChildActivate -= ChildActivate;
                _parent = value;
                if (value != null) value.MdiChildActivate += ChildActivate;
            }
        }
        readonly HashSet<Form> _known = new HashSet<Form>();
        /// <summary>
        /// ChildActivate only hooks each child's FormClosed once so that TabClosed is raised, with
        /// empty arguments; no tab strip is drawn, unlike the Infragistics tabbed MDI manager,
        /// which shows each MDI child as a tab.
        /// </summary>
        void ChildActivate(object sender, EventArgs e)
        {
            foreach (var f in _parent.MdiChildren)
                if (_known.Add(f)) f.FormClosed += (s, a) => { _known.Remove(f); TabClosed?.Invoke(this, new MdiTabEventArgs()); };
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeNode : TreeNode
    {
        internal UltraTreeNode(string key, string text) : base(text) { Name = key; }
        public string Key { get => Name; set => Name = value; }
        public new UltraTreeNodesCollection Nodes => new UltraTreeNodesCollection(base.Nodes);
        public new UltraTreeNode Parent => base.Parent as UltraTreeNode;
    }

    public class UltraTreeNodesCollection : IEnumerable<UltraTreeNode>, IEnumerable
    {
        readonly TreeNodeCollection _nodes;
        internal UltraTreeNodesCollection(TreeNodeCollection nodes) { _nodes = nodes; }
        public UltraTreeNode Add(string key, string text) { var n = new UltraTreeNode(key, text); _nodes.Add(n); return n; }
        public IEnumerator<UltraTreeNode> GetEnumerator() => _nodes.Cast<UltraTreeNode>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A TreeView of UltraTreeNodes; ActiveNode is the selected node.</summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        public new UltraTreeNodesCollection Nodes => new UltraTreeNodesCollection(base.Nodes);
        public UltraTreeNode ActiveNode { get => SelectedNode as UltraTreeNode; set => SelectedNode = value; }
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get => LineColor; set => LineColor = value; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn : Infragistics.Shared.KeyedSubObjectBase
    {
        public UltraDataColumn(string key) { Key = key; }
        internal DataColumn Column;
        Type _type = typeof(string);
        DefaultableBoolean _readOnly;
        public Type DataType { get => _type; set { _type = value; if (Column != null) Column.DataType = value; } }
        public DefaultableBoolean ReadOnly { get => _readOnly; set { _readOnly = value; if (Column != null) Column.ReadOnly = value == DefaultableBoolean.True; } }
    }

    public class UltraDataColumnsCollection
    {
        readonly DataTable _table;
        internal UltraDataColumnsCollection(DataTable table) { _table = table; }
        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn c in columns)
            {
                c.Column = _table.Columns.Add(c.Key, c.DataType);
                c.Column.ReadOnly = c.ReadOnly == DefaultableBoolean.True;
            }
        }
    }

    public class UltraDataBand
    {
        internal UltraDataBand(DataTable table) { Columns = new UltraDataColumnsCollection(table); }
        public UltraDataColumnsCollection Columns { get; }
    }

    public class UltraDataRowsCollection : IEnumerable
    {
        readonly DataTable _table;
        internal UltraDataRowsCollection(DataTable table) { _table = table; }
        public DataRow Add(object[] values) => _table.Rows.Add(values);
        public IEnumerator GetEnumerator() => _table.Rows.GetEnumerator();
    }

    /// <summary>An in-memory data source: its band's columns and rows are kept in a DataTable that grids bind to.</summary>
    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        readonly DataTable _table = new DataTable("Band 0");
        public UltraDataSource() { Band = new UltraDataBand(_table); Rows = new UltraDataRowsCollection(_table); }
        public UltraDataSource(IContainer container) : this() { container?.Add(this); }
        public UltraDataBand Band { get; }
        public UltraDataRowsCollection Rows { get; }
        public bool AllowDelete { get => _table.DefaultView.AllowDelete; set => _table.DefaultView.AllowDelete = value; }
        bool IListSource.ContainsListCollection => false;
        IList IListSource.GetList() => _table.DefaultView;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
