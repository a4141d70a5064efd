// Stand-in for the Infragistics WinForms controls: Infragistics.Win.UltraWinGrid, the data grid.
// UltraGrid hosts a System.Windows.Forms.DataGridView bound to the same list (DataTable, DataSet + DataMember,
// BindingSource, typed DataSet, IList); Rows/Cells read and write the bound items, band columns drive the view's
// columns, and the view's events are raised as the grid events the code handles. Look properties keep their value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    #region enums
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, FixedAddRowOnTop }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowColMoving { Default, NotAllowed, WithinBand }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand }
    public enum AllowGroupMoving { Default, NotAllowed, WithinBand }
    public enum AllowGroupSwapping { Default, NotAllowed, WithinBand }
    public enum AllowRowSummaries { Default, False, True }
    [Flags] public enum AllowMultiCellOperation { Default = 0, None = 1, Copy = 2, CopyWithHeaders = 4, Cut = 8, Delete = 16, Paste = 32, Undo = 64, Redo = 128, All = 254 }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum ButtonDisplayStyle { OnMouseEnter, Always, OnCellActivate }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum CellDisplayStyle { Default, FullEditorDisplay, PlainText }
    public enum ChildRow { First, Last }
    public enum SiblingRow { First, Last, Next, Previous }
    public enum ColumnAutoSizeMode { Default, None }
    public enum ColumnChooserStyle { Default, AllColumnsWithCheckBoxes }
    public enum ColumnDisplayOrder { Alphabetical, SameAsGrid }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button, Date, DateTime, Double, DoubleNonNegative, DoubleNonNegativeWithSpin, Integer, IntegerNonNegative, MaskedEdit, TextButton, WindowsButton, ImageWithShadow, BooleanText }
    public enum EmptyRowStyle { AlignWithDataRows, ExtendFirstCell, ExtendRowSelector, HideRowSelector, PrefixWithEmptyCell, AutoFill, ShowCellContent, AlwaysShowSparseCellAppearance }
    public enum FilterOperatorDefaultValue { Equals, Contains }
    public enum FilterUIType { Default, FilterRow }
    public enum FixedHeaderIndicator { Default, Button, None }
    public enum GroupBySummaryDisplayStyle { Default, SummaryCellsAlwaysBelowDescription }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortMulti }
    public enum HeaderCheckBoxVisibility { Default, Always }
    public enum MultiCellSelectionMode { Default, Standard }
    public enum Nullable { Automatic, Null }
    public enum RowConnectorStyle { Default, None }
    public enum RowLayoutSizing { Default, None }
    public enum RowSelectorHeaderStyle { Default, ExtendFirstColumn, SeparateElement, ColumnChooserButton }
    public enum RowSelectorNumberStyle { Default, RowIndex, VisibleIndex }
    public enum RowSizing { Default, Fixed, AutoFixed, AutoFree }
    public enum RowUpdateCancelAction { CancelUpdate, RetainDataAndActivation }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill, MaxRowsFillWindow }
    public enum ScrollStyle { Immediate }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag }
    public enum ShowExpansionIndicator { Default, Never }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    [Flags] public enum SummaryDisplayAreas { None = 0, TopFixed = 2, BottomFixed = 8, InGroupByRows = 16, GroupByRowsFooter = 32 }
    public enum SummaryPosition { UseSummaryPositionColumn, Left, Right }
    public enum SummaryType { Average, Count, Maximum, Minimum, Sum }
    public enum UltraComboStyle { DropDown, DropDownList }
    public enum UpdateMode { OnRowChangeOrLostFocus, OnRowChange, OnUpdate, OnCellChange, OnCellChangeOrLostFocus }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy, ExplorerBar, ExcelXP }
    public enum TipStyle { Default, Hide }
    public enum MergedCellStyle { Default, Always }
    public enum PerformAutoSizeType { None }
    public enum AutoResizeColumnWidthOptions { All }
    public enum UltraGridAction { ExitEditMode, EnterEditMode, NextCell, NextCellByTab, NextCellByTabKey, PrevCellByShiftTab, PrevCellByTab, PrevCellByTabKey, AboveCell, BelowCell, NextRow, PrevRow, CommitRow }
    #endregion

    #region event arguments
    public class CellEventArgs : EventArgs { internal CellEventArgs(UltraGridCell cell) { Cell = cell; } public UltraGridCell Cell { get; } }
    public class CancelableCellEventArgs : CancelEventArgs { internal CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; } public UltraGridCell Cell { get; } }
    public class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        internal BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; }
        public UltraGridCell Cell { get; }
        public object NewValue { get; }
    }
    public class ClickCellEventArgs : EventArgs { internal ClickCellEventArgs(UltraGridCell cell) { Cell = cell; } public UltraGridCell Cell { get; } }
    public class DoubleClickCellEventArgs : EventArgs { internal DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; } public UltraGridCell Cell { get; } }
    public class DoubleClickRowEventArgs : EventArgs
    {
        internal DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public class InitializeLayoutEventArgs : EventArgs { internal InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; } public UltraGridLayout Layout { get; } }
    public class InitializeRowEventArgs : EventArgs
    {
        internal InitializeRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public class InitializeTemplateAddRowEventArgs : EventArgs { internal InitializeTemplateAddRowEventArgs(UltraGridRow row) { TemplateAddRow = row; } public UltraGridRow TemplateAddRow { get; } }
    public class RowEventArgs : EventArgs { internal RowEventArgs(UltraGridRow row) { Row = row; } public UltraGridRow Row { get; } }
    public class CancelableRowEventArgs : CancelEventArgs { internal CancelableRowEventArgs(UltraGridRow row) { Row = row; } public UltraGridRow Row { get; } }
    /// <summary>
    /// The arguments carry nothing in this stub, unlike Infragistics, whose
    /// AfterSelectChangeEventArgs give in Type the kind of item (row, cell or column) whose
    /// selection changed.
    /// </summary>
    public class AfterSelectChangeEventArgs : EventArgs { }
    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        internal BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
        public UltraGridRow[] Rows { get; }
        public bool DisplayPromptMsg { get; set; }
    }
    public class AfterHeaderCheckStateChangedEventArgs : EventArgs
    {
        internal AfterHeaderCheckStateChangedEventArgs(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; }
    }
    /// <summary>
    /// These arguments carry neither band nor parent row in this stub, unlike Infragistics, where
    /// BeforeRowInsertEventArgs name the Band the row goes into and its ParentRow.
    /// </summary>
    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
        internal BeforeRowInsertEventArgs() { }
    }
    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void InitializeTemplateAddRowEventHandler(object sender, InitializeTemplateAddRowEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
    public delegate void AfterHeaderCheckStateChangedEventHandler(object sender, AfterHeaderCheckStateChangedEventArgs e);
    #endregion

    #region layout (look settings that keep their value)
    public class UltraGridOverride
    {
        internal event Action Changed;
        void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }
        AllowAddNew _allowAddNew; DefaultableBoolean _allowUpdate, _allowDelete, _rowSelectors;
        CellClickAction _cellClickAction; SelectType _selectTypeRow, _selectTypeCell, _selectTypeCol;
        HeaderClickAction _headerClickAction; int _defaultRowHeight; AllowColSizing _allowColSizing;
        public AllowAddNew AllowAddNew { get => _allowAddNew; set => Set(ref _allowAddNew, value); }
        public DefaultableBoolean AllowUpdate { get => _allowUpdate; set => Set(ref _allowUpdate, value); }
        public DefaultableBoolean AllowDelete { get => _allowDelete; set => Set(ref _allowDelete, value); }
        public DefaultableBoolean RowSelectors { get => _rowSelectors; set => Set(ref _rowSelectors, value); }
        public CellClickAction CellClickAction { get => _cellClickAction; set => Set(ref _cellClickAction, value); }
        public SelectType SelectTypeRow { get => _selectTypeRow; set => Set(ref _selectTypeRow, value); }
        public SelectType SelectTypeCell { get => _selectTypeCell; set => Set(ref _selectTypeCell, value); }
        public SelectType SelectTypeCol { get => _selectTypeCol; set => Set(ref _selectTypeCol, value); }
        public HeaderClickAction HeaderClickAction { get => _headerClickAction; set => Set(ref _headerClickAction, value); }
        public int DefaultRowHeight { get => _defaultRowHeight; set => Set(ref _defaultRowHeight, value); }
        public AllowColSizing AllowColSizing { get => _allowColSizing; set => Set(ref _allowColSizing, value); }
        public HeaderStyle HeaderStyle { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public int CellPadding { get; set; }
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance GroupBySummaryValueAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance SelectedRowAppearance { get; set; } = new Appearance();
        public Appearance SummaryValueAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public string GroupByRowDescriptionMask { get; set; }
        public GroupBySummaryDisplayStyle GroupBySummaryDisplayStyle { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public AllowGroupMoving AllowGroupMoving { get; set; }
        public AllowGroupSwapping AllowGroupSwapping { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public int MinRowHeight { get; set; }
        public RowSizing RowSizing { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public RowLayoutSizing AllowRowLayoutLabelSizing { get; set; }
        public RowLayoutSizing AllowRowLayoutCellSizing { get; set; }
        public MultiCellSelectionMode MultiCellSelectionMode { get; set; }
        public DefaultableBoolean GroupByColumnsHidden { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowMoving AllowRowLayoutColMoving { get; set; }
    }

    public class GroupByBox
    {
        public bool Hidden { get; set; }
        public string Prompt { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
    }

    public class AddNewBox
    {
        public bool Hidden { get; set; } = true;
        public string Prompt { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public UIElementBorderStyle ButtonConnectorStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class EmptyRowSettings
    {
        public bool ShowEmptyRows { get; set; }
        public EmptyRowStyle Style { get; set; }
    }

    /// <summary>Designer helper: Add puts the serialized band into the layout; a child band's column in its parent band is
    /// the band's rows, no cell, also where the data has no such relation.</summary>
    public class BandsSerializer
    {
        readonly UltraGridLayout _layout;
        internal BandsSerializer(UltraGridLayout layout) { _layout = layout; }
        public void Add(object band)
        {
            var b = (UltraGridBand)band;
            var parent = _layout.Bands.Raw.ElementAtOrDefault(b.ParentIndex);
            if (parent != null && parent.Columns.Exists(b.Key)) parent.Columns[b.Key].Chapter = true;
            _layout.Bands.Add(b);
        }
        public void AddRange(UltraGridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            Override = new UltraGridOverride();
            Override.Changed += () => grid?.OnLayoutChanged();
            BandsSerializer = new BandsSerializer(this);
        }
        internal UltraGridBase Grid { get; }
        public BandsCollection Bands { get; }
        public BandsSerializer BandsSerializer { get; }
        public UltraGridOverride Override { get; }
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public AddNewBox AddNewBox { get; } = new AddNewBox();
        public EmptyRowSettings EmptyRowSettings { get; } = new EmptyRowSettings();
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance CaptionAppearance { get; set; } = new Appearance();
        public DefaultableBoolean CaptionVisible { get; set; }
        /// <summary>
        /// ViewStyleBand is only kept here: OutlookGroupBy shows no group-by box and groups no
        /// rows, whereas in Infragistics it lets the user group rows under a box above the grid.
        /// </summary>
        public ViewStyleBand ViewStyleBand { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool UseFixedHeaders { get; set; }
        /// <summary>
        /// AutoFitStyle is only kept here, so the columns keep their widths however wide the grid
        /// is; in Infragistics ResizeAllColumns fits all columns to the grid's width and
        /// ExtendLastColumn widens the last one.
        /// </summary>
        public AutoFitStyle AutoFitStyle { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        /// <summary>
        /// Both arguments are ignored in this stub: the band-0 view sizes its columns to the cells
        /// now displayed, also when a child band asks for it; in Infragistics the arguments choose
        /// whether hidden columns are sized and which rows are measured.
        /// </summary>
        internal void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType) => (Grid as UltraGrid)?.View.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
    }
    #endregion

    #region bands and columns
    public class BandsCollection : IEnumerable<UltraGridBand>, IEnumerable
    {
        readonly List<UltraGridBand> _bands = new List<UltraGridBand>();
        readonly UltraGridLayout _layout;
        internal BandsCollection(UltraGridLayout layout) { _layout = layout; }
        public int Count { get { _layout.Grid?.EnsureBound(); return _bands.Count; } }
        public UltraGridBand this[int index] { get { _layout.Grid?.EnsureBound(); return _bands[index]; } }
        public UltraGridBand this[string key] { get { _layout.Grid?.EnsureBound(); return _bands.Find(b => b.Key == key) ?? throw new ArgumentException("Key not found: " + key); } }
        internal void Add(UltraGridBand band) { band.Layout = _layout; band.Index = _bands.Count; _bands.Add(band); }
        internal void Clear() => _bands.Clear();
        internal List<UltraGridBand> Raw => _bands;
        public IEnumerator<UltraGridBand> GetEnumerator() { _layout.Grid?.EnsureBound(); return _bands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class CardSettings
    {
        public bool AutoFit { get; set; }
    }

    public class BandHeader
    {
        public DefaultableBoolean FixOnRight { get; set; }
        public string Caption { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    public class UltraGridBand : Infragistics.Shared.KeyedSubObjectBase
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; ParentIndex = parentIndex; Columns = new ColumnsCollection(this); Summaries = new SummarySettingsCollection(this); }
        public UltraGridBand(string key, int parentIndex, UltraGridColumn[] columns) : this(key, parentIndex) { Columns.AddRange(columns); }
        internal UltraGridBand(string key) : this(key, -1) { }
        internal int ParentIndex;
        internal PropertyDescriptor RelationProperty;
        internal UltraGridLayout Layout { get; set; }
        public int Index { get; internal set; }
        public ColumnsCollection Columns { get; }
        /// <summary>
        /// A band's own Override is not hooked to the views here, so a change to it shows only at
        /// the next layout update (a change of the layout's Override or a new binding), and of a
        /// child band's override only AllowAddNew is read, the rest coming from band 0's or the
        /// layout's; Infragistics applies each band's override to that band's rows at once.
        /// </summary>
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public SummarySettingsCollection Summaries { get; }
        public BandHeader Header { get; } = new BandHeader();
        public bool HeaderVisible { get; set; }
        public string AddButtonCaption { get; set; }
        public bool AutoPreviewEnabled { get; set; }
        public string AutoPreviewField { get; set; }
        public string SummaryFooterCaption { get; set; }
        public bool GroupHeadersVisible { get; set; }
        public CardSettings CardSettings { get; } = new CardSettings();
        public int RowSelectorWidthResolved => Layout?.Grid is UltraGrid g && g.View.RowHeadersVisible ? g.View.RowHeadersWidth : 0;

        /// <summary>Adds a row to the bound list (pending until the grid commits it) and returns it.</summary>
        public UltraGridRow AddNew() => Grid?.AddNewRow(this);
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType) => Layout?.PerformAutoResizeColumns(sizeHiddenColumns, autoSizeType);
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType, AutoResizeColumnWidthOptions options) => PerformAutoResizeColumns(sizeHiddenColumns, autoSizeType);
        internal UltraGridBase Grid => Layout?.Grid;
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>, IEnumerable
    {
        readonly List<UltraGridColumn> _cols = new List<UltraGridColumn>();
        readonly UltraGridBand _band;
        internal ColumnsCollection(UltraGridBand band) { _band = band; }
        internal List<UltraGridColumn> Raw => _cols;
        /// <summary>
        /// Count is internal in this stub, where the Infragistics ColumnsCollection has a public
        /// Count.
        /// </summary>
        internal int Count => _cols.Count;
        public UltraGridColumn this[int index] => _cols[index];
        public UltraGridColumn this[string key] => _cols.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("Key not found: " + key, nameof(key));
        public bool Exists(string key) => _cols.Exists(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        /// <summary>Designer columns: bound to the data field of the same key; one that no field matches stays as an unbound column.</summary>
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) { c.FromDesigner = true; Attach(c, _cols.Count); } }
        /// <summary>An unbound column: it keeps a value per row.</summary>
        public UltraGridColumn Insert(int index, string key)
        {
            if (Exists(key)) throw new ArgumentException("Key already exists: " + key);
            var c = new UltraGridColumn(key) { Unbound = true };
            Attach(c, index);
            _band.Grid?.OnColumnsChanged(_band);
            return c;
        }
        internal void Attach(UltraGridColumn c, int index) { c.Band = _band; _cols.Insert(Math.Min(index, _cols.Count), c); Renumber(); }
        internal void Renumber() { for (int i = 0; i < _cols.Count; i++) _cols[i].Index = i; }
        internal void Reset(IEnumerable<UltraGridColumn> cols) { _cols.Clear(); foreach (var c in cols) { c.Band = _band; _cols.Add(c); } Renumber(); }
        public IEnumerator<UltraGridColumn> GetEnumerator() => _cols.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _cols.GetEnumerator();
    }

    public class ColumnHeader
    {
        internal UltraGridColumn Column;
        string _caption; int _visiblePosition = -1; bool _fixed;
        public string Caption { get => _caption ?? Column?.DefaultCaption ?? Column?.Key ?? ""; set { _caption = value; Column?.Changed(); } }
        public int VisiblePosition { get => _visiblePosition < 0 ? (Column?.Index ?? 0) : _visiblePosition; set { _visiblePosition = value; Column?.Changed(); } }
        internal bool VisiblePositionSet => _visiblePosition >= 0;
        /// <summary>
        /// Fixed is only kept here: the column scrolls like any other, whereas Infragistics, with
        /// UseFixedHeaders on, keeps a fixed column in place at the left.
        /// </summary>
        public bool Fixed { get => _fixed; set { _fixed = value; } }
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public HeaderCheckBoxVisibility CheckBoxVisibility { get; set; }
        public string ToolTipText { get; set; }
    }


    public class UltraGridColumn : Infragistics.Shared.KeyedSubObjectBase
    {
        bool _hidden; int _width; string _format; Activation _activation = Activation.AllowEdit; ColumnStyle _style;
        ValueList _valueList; Type _dataType; ButtonDisplayStyle _buttonDisplayStyle;
        public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader { Column = this }; }
        public UltraGridColumn(string key, int index) : this(key) { }
        /// <summary>The designer's form naming its value list by id.</summary>
        public UltraGridColumn(string key, int index, int valueListId) : this(key) { _valueListId = valueListId; }
        int _valueListId;
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key) { _valueList = valueList as ValueList; _hidden = hidden; }
        internal PropertyDescriptor Property;
        internal bool Unbound;
        internal bool FromDesigner, Chapter;
        internal string DefaultCaption;
        internal void Changed() => Band?.Grid?.OnColumnChanged(this);
        public UltraGridBand Band { get; internal set; }
        public int Index { get; internal set; }
        public ColumnHeader Header { get; }
        internal bool IsBound => Property != null;
        public bool Hidden { get => _hidden; set { _hidden = value; Changed(); } }
        public int Width { get => _width > 0 ? _width : (Band?.Grid as UltraGrid)?.ViewColumnWidth(this) ?? 0; set { _width = value; Changed(); } }
        /// <summary>
        /// MinWidth, MaxWidth and LockedWidth are only kept here, so the user can size the column
        /// to any width; Infragistics holds a column's width within these limits and keeps a locked
        /// width fixed.
        /// </summary>
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public bool LockedWidth { get; set; }
        public string Format { get => _format; set { _format = value; Changed(); } }
        public Activation CellActivation { get => _activation; set { _activation = value; Changed(); } }
        /// <summary>
        /// A column's CellClickAction is only kept here; the views take their click behaviour from
        /// the overrides alone, where Infragistics lets a column's own setting overrule the band's.
        /// </summary>
        public CellClickAction CellClickAction { get; set; }
        public ColumnStyle Style { get => _style; set { _style = value; Changed(); } }
        public ButtonDisplayStyle ButtonDisplayStyle { get => _buttonDisplayStyle; set { _buttonDisplayStyle = value; } }
        public ValueList ValueList
        {
            get => _valueList ?? (_valueListId != 0 ? Band?.Layout?.ValueLists.FirstOrDefault(l => l.Id == _valueListId) : null);
            set { _valueList = value; _valueListId = 0; Changed(); }
        }
        public Type DataType { get => _dataType ?? Property?.PropertyType ?? typeof(string); set { _dataType = value; Changed(); } }
        public object DefaultCellValue { get; set; }
        public Nullable Nullable { get; set; }
        public string NullText { get; set; }
        /// <summary>
        /// MaskInput and MaxLength are only kept here, so a cell's editor takes any text of any
        /// length; Infragistics edits through the input mask and stops typing at MaxLength.
        /// </summary>
        public string MaskInput { get; set; }
        public int MaxLength { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public DefaultableBoolean AutoSizeEdit { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance CellButtonAppearance { get; set; } = new Appearance();
        /// <summary>With the grid's calc manager, each row's cell takes the formula worked out from the row's cells.</summary>
        public string Formula { get => _formula; set { _formula = value; if (Band?.Grid is UltraGridBase g && Band == g.RootBand) foreach (var r in g.Rows) g.Calculate(r); } }
        string _formula;
        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public TipStyle TipStyleCell { get; set; }
        public MergedCellStyle MergedCellStyle { get; set; }
        public DefaultableBoolean SupportDataErrorInfo { get; set; }
        /// <summary>A drop-down editor for the cells: an UltraCombo lists its rows' DisplayMember and stores their ValueMember.</summary>
        public Component EditorComponent { get => _editor; set { _editor = value; Changed(); } }
        Component _editor;

        /// <summary>The column's list: its value list, or the combo of its editor.</summary>
        internal bool HasList => ValueList is ValueList || _editor is UltraCombo;
        internal string ListText(object value) => ValueList is ValueList vl ? vl.GetText(value) : ((UltraCombo)_editor).TextOf(value);
        internal bool ListValue(string text, out object value)
        {
            int index = -1;
            if (ValueList is ValueList vl) { value = vl.GetValue(text, ref index); return index >= 0; }
            return ((UltraCombo)_editor).ValueOf(text, out value);
        }
        internal IEnumerable<string> ListTexts() => ValueList is ValueList vl ? vl.ValueListItems.Select(i => i.DisplayText) : ((UltraCombo)_editor).Texts();
        /// <summary>
        /// Whatever type says, this stub sizes the band-0 view's column of the same key over all
        /// its rows (with or without the header), where in Infragistics the PerformAutoSizeType
        /// chooses which rows are measured.
        /// </summary>
        public void PerformAutoResize(PerformAutoSizeType type, bool includeHeader)
        {
            var view = (Band?.Grid as UltraGrid)?.View;
            var vc = view?.Columns[Key];
            if (vc != null) view.AutoResizeColumn(vc.Index, includeHeader ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
        }

        /// <summary>The text shown for a value: the value list's text, or the value formatted with Format.</summary>
        internal string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? "";
            if (HasList) return ListText(value);
            if (!string.IsNullOrEmpty(_format) && value is IFormattable f) return f.ToString(_format, CultureInfo.CurrentCulture);
            return value.ToString();
        }
    }
    #endregion

    #region summaries
    public class SummarySettings : Infragistics.Shared.KeyedSubObjectBase
    {
        UltraGridColumn _source, _position;
        string _sourceKey, _positionKey;
        internal SummarySettings() { }
        /// <summary>The designer's form: columns by key, resolved in the band the settings belong to.</summary>
        public SummarySettings(string key, SummaryType summaryType, string formula, string sourceColumnKey, int sourceColumnIndex, bool sourceColumnIsRelative, string bandKey, int bandIndex, SummaryPosition summaryPosition, string summaryPositionColumnKey, int summaryPositionColumnIndex, bool summaryPositionColumnIsRelative)
        {
            Key = key; SummaryType = summaryType; _sourceKey = sourceColumnKey; SummaryPosition = summaryPosition; _positionKey = summaryPositionColumnKey; DisplayFormat = "{0}";
        }
        public SummaryType SummaryType { get; set; }
        internal UltraGridColumn SourceColumn { get => _source ?? Resolve(_sourceKey); set => _source = value; }
        public UltraGridColumn SummaryPositionColumn { get => _position ?? Resolve(_positionKey) ?? SourceColumn; set => _position = value; }
        UltraGridColumn Resolve(string key) => key != null && Band != null && Band.Columns.Exists(key) ? Band.Columns[key] : null;
        public Appearance GroupBySummaryValueAppearance { get; set; } = new Appearance();
        public SummaryPosition SummaryPosition { get; set; }
        public string DisplayFormat { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        internal UltraGridBand Band { get; set; }
    }

    public class SummarySettingsCollection : IEnumerable<SummarySettings>, IEnumerable
    {
        readonly List<SummarySettings> _items = new List<SummarySettings>();
        readonly UltraGridBand _band;
        internal SummarySettingsCollection(UltraGridBand band) { _band = band; }
        public int Count => _items.Count;
        public SummarySettings this[int index] => _items[index];
        internal bool Exists(string key) => _items.Exists(s => s.Key == key);
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn sourceColumn, SummaryPosition position)
        {
            if (key != null && Exists(key)) throw new ArgumentException("Key already exists: " + key);
            var s = new SummarySettings { Key = key, SummaryType = type, SourceColumn = sourceColumn, SummaryPositionColumn = sourceColumn, SummaryPosition = position, Band = _band, DisplayFormat = "{0}" };
            _items.Add(s);
            return s;
        }
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn sourceColumn) => Add(key, type, sourceColumn, SummaryPosition.UseSummaryPositionColumn);
        public SummarySettings Add(SummaryType type, UltraGridColumn sourceColumn) => Add(null, type, sourceColumn, SummaryPosition.UseSummaryPositionColumn);
        public SummarySettings Add(SummaryType type, UltraGridColumn sourceColumn, SummaryPosition position) => Add(null, type, sourceColumn, position);
        public void AddRange(SummarySettings[] settings) { foreach (var s in settings) { s.Band = _band; _items.Add(s); } }
        public void Remove(SummarySettings s) => _items.Remove(s);
        public void Clear() => _items.Clear();
        public IEnumerator<SummarySettings> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>A summary computed over the rows of a collection.</summary>
    public class SummaryValue
    {
        internal SummaryValue(SummarySettings settings, RowsCollection rows)
        {
            SummarySettings = settings;
            var values = new List<decimal>();
            int count = 0;
            foreach (var r in rows)
            {
                count++;
                if (settings.SourceColumn == null) continue;
                var v = r.Cells[settings.SourceColumn].Value;
                if (v == null || v == DBNull.Value) continue;
                if (decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d)) values.Add(d);
            }
            switch (settings.SummaryType)
            {
                case SummaryType.Count: Value = count; break;
                case SummaryType.Average: Value = values.Count == 0 ? 0m : values.Average(); break;
                case SummaryType.Maximum: Value = values.Count == 0 ? (object)DBNull.Value : values.Max(); break;
                case SummaryType.Minimum: Value = values.Count == 0 ? (object)DBNull.Value : values.Min(); break;
                default: Value = values.Sum(); break;
            }
            try { SummaryText = string.Format(settings.DisplayFormat ?? "{0}", Value); } catch (FormatException) { SummaryText = Value.ToString(); }
        }
        internal SummarySettings SummarySettings { get; }
        public object Value { get; }
        public string SummaryText { get; }
    }

    public class SummaryValuesCollection : IEnumerable<SummaryValue>, IEnumerable
    {
        readonly List<SummaryValue> _values;
        internal SummaryValuesCollection(RowsCollection rows)
        {
            _values = rows.Band == null ? new List<SummaryValue>() : rows.Band.Summaries.Select(s => new SummaryValue(s, rows)).ToList();
        }
        public int Count => _values.Count;
        public SummaryValue this[string key] => _values.Find(v => v.SummarySettings.Key == key) ?? throw new ArgumentException("Key not found: " + key);
        public IEnumerator<SummaryValue> GetEnumerator() => _values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _values.GetEnumerator();
    }
    #endregion

    #region rows and cells
    public class RowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        readonly UltraGridBase _grid;
        readonly UltraGridRow _parentRow;
        List<UltraGridRow> _rows = new List<UltraGridRow>();
        Dictionary<object, UltraGridRow> _cache = new Dictionary<object, UltraGridRow>();
        int _version = -1;
        UltraGridBand _band;
        IBindingList _added;
        object _addedOf;

        internal RowsCollection(UltraGridBase grid, UltraGridRow parentRow, UltraGridBand band) { _grid = grid; _parentRow = parentRow; _band = band; }

        internal UltraGridBand Band { get { Ensure(); return _band; } }
        internal UltraGridRow ParentRow => _parentRow;
        public int Count { get { Ensure(); return _rows.Count; } }
        public int VisibleRowCount { get { Ensure(); return _rows.Count(r => !r.Hidden); } }
        public UltraGridRow this[int index] { get { Ensure(); return _rows[index]; } }
        internal int IndexOf(UltraGridRow row) { Ensure(); return _rows.IndexOf(row); }
        /// <summary>
        /// Rows are never grouped in this stub: IsGroupByRows is always false, GetAllNonGroupByRows
        /// gives these rows and ExpandAll does nothing, whereas Infragistics groups rows under
        /// group-by rows, gathers the data rows beneath them and expands rows to show their
        /// children.
        /// </summary>
        public bool IsGroupByRows => false;
        public UltraGridRow[] GetAllNonGroupByRows() => this.ToArray();
        public void ExpandAll(bool recursive) { }
        /// <summary>
        /// Summaries are worked out each time SummaryValues is read but shown in none of the views,
        /// unlike Infragistics, which displays them in the band's summary footer.
        /// </summary>
        public SummaryValuesCollection SummaryValues { get { Ensure(); return new SummaryValuesCollection(this); } }

        internal IList CurrentList()
        {
            if (_parentRow == null) return _grid.Manager?.List;
            var drv = _parentRow.ListObject as DataRowView;
            if (drv == null || _band?.RelationProperty == null) return null;
            // the child list a row was added to is kept while that row is pending (another list would not hold it)
            if (_added is DataView dv && _addedOf == drv.Row && dv.Count > 0 && dv[dv.Count - 1].IsNew) return dv;
            return _band.RelationProperty.GetValue(drv) as IList;
        }

        /// <summary>Adds an item to a parent row's child list.</summary>
        internal bool AddNew()
        {
            _added = CurrentList() as IBindingList;
            _addedOf = (_parentRow?.ListObject as DataRowView)?.Row;
            _added?.AddNew();
            return _added != null;
        }

        internal void Ensure()
        {
            _grid.EnsureBound();
            if (_parentRow == null) { if (_version == _grid.ListVersion) return; _band = _grid.RootBand; }
            else if (_version == _grid.ListVersion && _rows.Count > 0) return;
            _version = _grid.ListVersion;
            var list = CurrentList();
            var rows = new List<UltraGridRow>();
            var cache = new Dictionary<object, UltraGridRow>();
            var created = new List<UltraGridRow>();
            if (list != null)
                for (int i = 0; i < list.Count; i++)
                {
                    var item = list[i];
                    object key = item is DataRowView drv ? drv.Row : item;
                    if (key == null || cache.ContainsKey(key)) key = new object();
                    // the template row the user starts editing is the row of the item then added
                    if (!_cache.TryGetValue(key, out var row)) { row = _grid.TakeAdoptedTemplate(this) ?? new UltraGridRow(_grid, this); created.Add(row); }
                    row.ListObject = item;
                    row.IndexInternal = i;
                    rows.Add(row);
                    cache[key] = row;
                }
            _rows = rows;
            _cache = cache;
            foreach (var r in created) _grid.FireInitializeRow(r);
        }

        internal void Reset() => _version = -1;

        internal UltraGridRow RowFor(object item)
        {
            Ensure();
            object key = item is DataRowView drv ? drv.Row : item;
            return key != null && _cache.TryGetValue(key, out var r) ? r : null;
        }

        public IEnumerator<UltraGridRow> GetEnumerator() { Ensure(); return ((IEnumerable<UltraGridRow>)_rows.ToArray()).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ChildBandsCollection : IEnumerable
    {
        readonly List<UltraGridChildBand> _bands = new List<UltraGridChildBand>();
        internal ChildBandsCollection(UltraGridRow row)
        {
            var layout = row.Grid.DisplayLayout;
            foreach (var b in layout.Bands.Raw)
                if (b.ParentIndex == row.Band?.Index && b.RelationProperty != null) _bands.Add(new UltraGridChildBand(row, b));
        }
        internal int Count => _bands.Count;
        public UltraGridChildBand this[int index] => _bands[index];
        public IEnumerator GetEnumerator() => _bands.GetEnumerator();
    }

    public class UltraGridChildBand
    {
        internal UltraGridChildBand(UltraGridRow parent, UltraGridBand band) { Band = band; Rows = new RowsCollection(parent.Grid, parent, band); }
        internal UltraGridBand Band { get; }
        public RowsCollection Rows { get; }
    }

    public class UltraGridRow
    {
        bool _selected, _hidden;
        ChildBandsCollection _childBands;
        CellsCollection _cells;
        internal readonly Dictionary<UltraGridColumn, object> UnboundValues = new Dictionary<UltraGridColumn, object>();
        internal UltraGridRow(UltraGridBase grid, RowsCollection parent) { Grid = grid; ParentCollection = parent; }
        internal RowsCollection ParentCollection { get; }
        internal UltraGridBase Grid { get; }
        internal int IndexInternal;
        /// <summary>Template: the template add-row (no item yet); Added: an item the grid added; Dirty: changed since the row was last committed.</summary>
        internal bool Template, Added, Dirty;
        internal object ListObject { get; set; }
        public int Index => IndexInternal;
        public UltraGridBand Band => ParentCollection.Band;
        public UltraGridRow ParentRow => ParentCollection.ParentRow;
        public CellsCollection Cells => _cells ?? (_cells = new CellsCollection(this));
        public ChildBandsCollection ChildBands => _childBands ?? (_childBands = new ChildBandsCollection(this));
        /// <summary>
        /// HasChild is true here for any row whose band has a related child band, also when the row
        /// has no child rows, unlike Infragistics, which reports whether the row has child rows.
        /// </summary>
        public bool HasChild() => ChildBands.Count > 0;
        public bool IsDataRow => !Template;
        public bool IsGroupByRow => false;
        public bool IsAddRow => ListObject is DataRowView drv && drv.IsNew;
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public int Height { get; set; }
        public bool Selected
        {
            get => _selected;
            set { if (_selected == value) return; _selected = value; Grid.OnRowSelectedChanged(this); }
        }
        internal void SetSelectedQuiet(bool value) => _selected = value;
        public bool Hidden { get => _hidden; set { _hidden = value; Grid.OnRowHiddenChanged(this); } }
        public bool Delete(bool displayPrompt) => Grid.DeleteRows(new[] { this }, displayPrompt);
        /// <summary>
        /// Update here commits the grid's active row, whichever row it is called on, and always
        /// returns true; Infragistics updates this row and returns false when the update fails or
        /// is cancelled.
        /// </summary>
        public bool Update() { Grid.UpdateData(); return true; }
        public UltraGridRow GetSibling(SiblingRow sibling)
        {
            var rows = ParentCollection;
            int i = rows.IndexOf(this);
            switch (sibling)
            {
                case SiblingRow.First: return rows.Count > 0 ? rows[0] : null;
                case SiblingRow.Last: return rows.Count > 0 ? rows[rows.Count - 1] : null;
                case SiblingRow.Next: return i >= 0 && i + 1 < rows.Count ? rows[i + 1] : null;
                default: return i > 0 ? rows[i - 1] : null;
            }
        }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>, IEnumerable
    {
        readonly UltraGridRow _row;
        readonly Dictionary<UltraGridColumn, UltraGridCell> _cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { _row = row; }
        ColumnsCollection Columns => _row.Band?.Columns ?? throw new InvalidOperationException("The row has no band.");
        public int Count => Columns.Count;
        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                if (!_cells.TryGetValue(column, out var c)) _cells[column] = c = new UltraGridCell(_row, column);
                return c;
            }
        }
        public UltraGridCell this[string key] => this[Columns[key]];
        public UltraGridCell this[int index] => this[Columns[index]];
        public IEnumerator<UltraGridCell> GetEnumerator() => Columns.Select(c => this[c]).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridCell
    {
        Activation? _activation;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band => Column.Band;
        public bool IsDataCell => true;
        public object Tag { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ButtonAppearance { get; set; } = new Appearance();
        /// <summary>
        /// Activation and Selected are internal in this stub, where Infragistics makes both public
        /// on the cell.
        /// </summary>
        internal Activation Activation { get => _activation ?? Column.CellActivation; set { _activation = value; Row.Grid.Invalidate(true); } }
        internal bool Selected { get => Row.Grid.IsCellSelected(this); set => Row.Grid.SetCellSelected(this, value); }
        /// <summary>
        /// DroppedDown is only kept here: setting it opens no list, whereas in Infragistics it
        /// drops down the cell's list.
        /// </summary>
        public bool DroppedDown { get; set; }

        /// <summary>The bound item's field, or the unbound column's value kept by the row.</summary>
        public object Value
        {
            get
            {
                if (Column.Property != null && Row.ListObject != null) return Column.Property.GetValue(Row.ListObject);
                if (Row.UnboundValues.TryGetValue(Column, out var v)) return v;
                return Column.DefaultCellValue ?? (Row.Template && Column.Property?.ComponentType == typeof(DataRowView) ? DBNull.Value : null);
            }
            set => Row.Grid.SetCellValue(this, value, true);
        }

        public string Text => Row.Grid.IsInEditMode && Row.Grid.ActiveCell == this ? Row.Grid.EditText ?? Column.FormatValue(Value) : Column.FormatValue(Value);


        internal void StoreValue(object value)
        {
            if (Column.Property != null && Row.ListObject != null)
            {
                var type = System.Nullable.GetUnderlyingType(Column.Property.PropertyType) ?? Column.Property.PropertyType;
                if (value == null || (value is string s && s.Length == 0 && type != typeof(string))) value = Row.ListObject is DataRowView ? DBNull.Value : null;
                else if (value != DBNull.Value && !type.IsInstanceOfType(value) && value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
                    value = Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
                // a read-only field limits the user, not the code (Galaxy.Client.Aries writes the customer looked up into its read-only column)
                var readOnly = Row.ListObject is DataRowView drv && drv.Row.Table.Columns.Contains(Column.Property.Name) && drv.Row.Table.Columns[Column.Property.Name].ReadOnly ? drv.Row.Table.Columns[Column.Property.Name] : null;
                if (readOnly != null) readOnly.ReadOnly = false;
                try { Column.Property.SetValue(Row.ListObject, value); }
                finally { if (readOnly != null) readOnly.ReadOnly = true; }
            }
            else Row.UnboundValues[Column] = value;
        }

        /// <summary>
        /// CancelUpdate here cancels whatever edit the active view has open, whichever cell it is
        /// called on, and leaves a value already stored in place; Infragistics undoes the cell's
        /// pending change, putting back the value it had.
        /// </summary>
        public void CancelUpdate() => Row.Grid.CancelCellEdit(this);
        public override string ToString() => Text;
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        readonly UltraGridBase _grid;
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
        internal SelectedRowsCollection(UltraGridBase grid) { _grid = grid; }
        public int Count { get { _grid.SyncSelection(); return List.Count; } }
        public UltraGridRow this[int index] { get { _grid.SyncSelection(); return List.OrderBy(r => r.Index).ElementAt(index); } }
        public void Add(UltraGridRow row) => row.Selected = true;
        public void Clear() { _grid.SyncSelection(); foreach (var r in List.ToArray()) r.Selected = false; }
        public IEnumerator<UltraGridRow> GetEnumerator() { _grid.SyncSelection(); return ((IEnumerable<UltraGridRow>)List.OrderBy(r => r.Index).ToArray()).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedCellsCollection : IEnumerable<UltraGridCell>, IEnumerable
    {
        readonly UltraGridBase _grid;
        internal SelectedCellsCollection(UltraGridBase grid) { _grid = grid; }
        List<UltraGridCell> Cells => _grid.SelectedCellList();
        public int Count => Cells.Count;
        public void Clear() { foreach (var c in Cells) c.Selected = false; }
        public IEnumerator<UltraGridCell> GetEnumerator() => Cells.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Selected
    {
        internal Selected(UltraGridBase grid) { Rows = new SelectedRowsCollection(grid); Cells = new SelectedCellsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
        public SelectedCellsCollection Cells { get; }
    }
    #endregion

    #region grid base: binding, rows, events
    /// <summary>What UltraGrid, UltraCombo and the column chooser share: the bound list, the layout and the rows.</summary>
    public abstract class UltraGridBase : UserControl, ISupportInitialize
    {
        object _dataSource;
        string _dataMember = "";
        bool _initializing, _binding, _inInitRow;
        BindingContext _ownContext;
        IBindingList _watched;
        internal CurrencyManager Manager;
        internal int ListVersion;
        internal UltraGridRow ActiveRowInternal;

        protected UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this, null, null);
            Selected = new Selected(this);
        }

        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; }
        public Selected Selected { get; }
        public UpdateMode UpdateMode { get; set; }
        public Infragistics.Win.UltraWinCalcManager.UltraCalcManager CalcManager { get; set; }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;

        public object DataSource { get => _dataSource; set { _dataSource = value; Bind(); } }
        public string DataMember { get => _dataMember; set { _dataMember = value ?? ""; Bind(); } }
        public void SetDataBinding(object dataSource, string dataMember) { _dataSource = dataSource; _dataMember = dataMember ?? ""; Bind(); }
        public void DataBind() => Bind();

        /// <summary>Unparented grids get a context of their own, so that they bind before they are placed on a form.</summary>
        public override BindingContext BindingContext
        {
            get => base.BindingContext ?? (_ownContext ?? (_ownContext = new BindingContext()));
            set => base.BindingContext = value;
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (_dataSource != null && Manager != null && !ReferenceEquals(BindingContext[_dataSource, EffectiveMember ?? ""], Manager)) Bind(false);
        }

        internal string EffectiveMember;
        internal UltraGridBand RootBand => DisplayLayout.Bands.Raw.Count > 0 ? DisplayLayout.Bands.Raw[0] : null;

        public void BeginInit() => _initializing = true;
        public void EndInit() { _initializing = false; Bind(); }

        internal void EnsureBound() { if (Manager == null && _dataSource != null && !_initializing && !_binding) Bind(); }

        internal void Bind() => Bind(true);

        /// <summary>Binds to DataSource/DataMember; InitializeLayout is raised for a new data source, not when only the
        /// binding context changes (the grid placed on a form).</summary>
        internal void Bind(bool initializeLayout)
        {
            if (_initializing || _binding) return;
            // a BindingSource the designer ends after the grid has no list yet (Mono's view then drops DataMember): bound again at its EndInit
            if (_dataSource is ISupportInitializeNotification pending && !pending.IsInitialized) { pending.Initialized -= OnSourceInitialized; pending.Initialized += OnSourceInitialized; }
            _binding = true;
            try
            {
                if (_watched != null) { _watched.ListChanged -= OnListChanged; _watched = null; }
                Manager = null;
                ActiveRowInternal = null;
                ListVersion++;
                string member = _dataMember ?? "";
                if (_dataSource is DataSet ds && member == "")
                {
                    if (ds.Tables.Count == 0) { OnDataBound(); return; }
                    member = ds.Tables[0].TableName;
                }
                // a BindingSource over a whole DataSet (no DataMember) shows, as for the DataSet itself, its first table
                if (_dataSource is BindingSource bsSet && bsSet.DataSource is DataSet dsSet && string.IsNullOrEmpty(bsSet.DataMember) && member == "" && dsSet.Tables.Count > 0)
                    member = dsSet.Tables[0].TableName;
                if (_dataSource != null)
                {
                    try { Manager = BindingContext[_dataSource, member] as CurrencyManager; }
                    catch (ArgumentException) { Manager = null; }
                }
                EffectiveMember = member;
                if (Manager == null) { OnDataBound(); return; }
                _watched = Manager.List as IBindingList;
                if (_watched != null) _watched.ListChanged += OnListChanged;
                BuildBands(Manager.GetItemProperties(), Manager.List);
                OnDataBound();
            }
            finally { _binding = false; }
            if (initializeLayout) InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            OnLayoutChanged();
            Rows.Ensure();
        }

        void OnSourceInitialized(object sender, EventArgs e)
        {
            ((ISupportInitializeNotification)sender).Initialized -= OnSourceInitialized;
            if (ReferenceEquals(sender, _dataSource)) Bind(false);
        }

        void BuildBands(PropertyDescriptorCollection props, IList list)
        {
            string key = list is DataView dv ? dv.Table.TableName : (EffectiveMember != "" ? EffectiveMember : "Band 0");
            var bands = DisplayLayout.Bands;
            var root = bands.Raw.Count > 0 ? bands.Raw[0] : null;
            if (root == null) { root = new UltraGridBand(key); bands.Add(root); }
            FillBand(root, props, (list as DataView)?.Table);
            // the child bands, from the relations of a DataTable, and theirs in turn
            var keep = new List<UltraGridBand> { root };
            if (list is ITypedList typed) AddChildBands(root, props, typed, new PropertyDescriptor[0], (list as DataView)?.Table, keep);
            bands.Clear();
            foreach (var b in keep) bands.Add(b);
        }

        void AddChildBands(UltraGridBand parent, PropertyDescriptorCollection props, ITypedList typed, PropertyDescriptor[] path, DataTable table, List<UltraGridBand> keep)
        {
            foreach (PropertyDescriptor p in props)
            {
                // a relation of a table to itself is followed once
                if (!typeof(IBindingList).IsAssignableFrom(p.PropertyType) || path.Any(x => x.Name == p.Name)) continue;
                var child = DisplayLayout.Bands.Raw.Find(b => b.Key == p.Name && !keep.Contains(b)) ?? new UltraGridBand(p.Name, 0);
                child.ParentIndex = keep.IndexOf(parent);
                child.RelationProperty = p;
                var childTable = table?.ChildRelations.Contains(p.Name) == true ? table.ChildRelations[p.Name].ChildTable : null;
                var childPath = path.Concat(new[] { p }).ToArray();
                var childProps = typed.GetItemProperties(childPath);
                FillBand(child, childProps, childTable);
                keep.Add(child);
                AddChildBands(child, childProps, typed, childPath, childTable, keep);
            }
        }

        static void FillBand(UltraGridBand band, PropertyDescriptorCollection props, DataTable table)
        {
            var old = band.Columns.Raw.ToList();
            var cols = new List<UltraGridColumn>();
            foreach (PropertyDescriptor p in props)
            {
                if (typeof(IBindingList).IsAssignableFrom(p.PropertyType)) continue;
                var c = old.Find(o => string.Equals(o.Key, p.Name, StringComparison.OrdinalIgnoreCase) && (!o.Unbound || o.FromDesigner)) ?? new UltraGridColumn(p.Name);
                c.Property = p;
                c.Unbound = false;
                c.DefaultCaption = table != null && table.Columns.Contains(p.Name) ? table.Columns[p.Name].Caption : p.DisplayName;
                cols.Add(c);
            }
            foreach (var u in old.Where(o => o.FromDesigner && !o.Unbound && !cols.Contains(o))) { u.Unbound = true; u.Property = null; }
            foreach (var u in old.Where(o => o.Unbound)) cols.Insert(Math.Min(u.Index, cols.Count), u);
            band.Columns.Reset(cols);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                var list = Manager?.List;
                if (list != null && e.NewIndex >= 0 && e.NewIndex < list.Count && !_inInitRow)
                {
                    var row = Rows.RowFor(list[e.NewIndex]);
                    if (row != null) { FireInitializeRow(row); OnRowChanged(row); }
                }
                return;
            }
            // a column added to the bound table is in the band at once (Galaxy.Client.ObvoDex reads it right after adding it)
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                Bind(false);
                return;
            }
            ListVersion++;
            OnRowsChanged();
        }

        internal void FireInitializeRow(UltraGridRow row)
        {
            if (_inInitRow) return;
            _inInitRow = true;
            try { Calculate(row); InitializeRow?.Invoke(this, new InitializeRowEventArgs(row)); }
            finally { _inInitRow = false; }
        }

        /// <summary>The column formulas of a row, where the grid has a calc manager: a reference [key] is the row's cell of
        /// that key, read as the calc manager reads its references; a cell that changes is stored and shown.</summary>
        internal void Calculate(UltraGridRow row)
        {
            if (CalcManager == null || row.Template) return;
            foreach (var col in row.Band.Columns.Where(c => !string.IsNullOrWhiteSpace(c.Formula)).ToList())
            {
                var cell = row.Cells[col];
                decimal value = Infragistics.Win.UltraWinCalcManager.UltraCalcManager.Evaluate(col.Formula, key => row.Cells[key].Value);
                if (decimal.TryParse(Convert.ToString(cell.Value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out var old) && old == value) continue;
                cell.StoreValue(value);
                OnCellStored(cell);
            }
        }

        public UltraGridRow ActiveRow
        {
            get
            {
                var r = ActiveRowInternal;
                if (r != null && !r.Template && r.ParentRow == null && Rows.RowFor(r.ListObject) != r) ActiveRowInternal = r = null;
                return r;
            }
            set => SetActiveRow(value);
        }

        internal virtual void SetActiveRow(UltraGridRow row)
        {
            if (ActiveRowInternal == row || !CommitRow(ActiveRowInternal)) return;
            ActiveRowInternal = row;
            if (row != null && Manager != null && row.ParentRow == null && row.Index < Manager.Count) Manager.Position = row.Index;
            // Infragistics raises AfterRowActivate for a row activated, not when the active row is cleared
            if (row != null) OnAfterRowActivate();
        }

        public virtual UltraGridCell ActiveCell { get => null; set { if (value != null) ActiveRow = value.Row; } }
        internal virtual bool IsInEditMode => false;
        internal virtual string EditText => null;

        public UltraGridRow GetRow(ChildRow child) => Rows.Count == 0 ? null : (child == ChildRow.First ? Rows[0] : Rows[Rows.Count - 1]);

        public virtual void UpdateData()
        {
            CommitRow(ActiveRowInternal);
            // a row the grid added that no one has filled in is dropped, not committed as an empty row
            if (Manager?.List != null)
                foreach (DataRowView pending in Manager.List.OfType<DataRowView>().Where(r => r.IsNew).ToList())
                    if (Rows.RowFor(pending) is UltraGridRow row && row.Added && !row.Dirty) pending.CancelEdit();
            Manager?.EndCurrentEdit();
        }

        /// <summary>Ends the edit of a row as Infragistics does when the row is left or updated: a row changed by the user or by
        /// code raises BeforeRowUpdate (a cancel drops the change, or keeps the row current) and AfterRowUpdate; an added row
        /// no one has filled in is dropped.</summary>
        internal bool CommitRow(UltraGridRow row)
        {
            if (row == null || row.Template || row.ListObject == null || _committing) return true;
            var item = row.ListObject as IEditableObject;
            if (!row.Dirty)
            {
                if (row.Added && row.ListObject is DataRowView drv && drv.IsNew) drv.CancelEdit();
                return true;
            }
            _committing = true;
            try
            {
                var e = new CancelableRowEventArgs(row);
                OnBeforeRowUpdate(e);
                if (e.Cancel)
                {
                    if (RetainRowOnCancel) return false;
                    row.Dirty = false;
                    item?.CancelEdit();
                    return true;
                }
                try { item?.EndEdit(); }
                catch (Exception ex) when (ex is DataException || ex is ArgumentException || ex is InvalidCastException || ex is FormatException)
                {
                    MessageBox.Show(FindForm(), ex.Message, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                row.Dirty = false;
                OnAfterRowUpdate(new RowEventArgs(row));
                return true;
            }
            finally { _committing = false; }
        }
        bool _committing;
        internal virtual bool RetainRowOnCancel => false;

        /// <summary>The template row the user starts editing becomes the row of the item then added to the list (Rows.Ensure
        /// takes it), with the values code gave the template; AfterRowInsert is raised for it.</summary>
        internal bool AddTemplateRow(UltraGridRow template)
        {
            if (!template.Template) return true;
            var rows = template.ParentCollection;
            if (Manager == null || !CommitRow(ActiveRowInternal == template ? null : ActiveRowInternal) || !CommitRow(template.ParentRow) || !OnBeforeRowInsert(template.Band)) return false;
            var values = template.UnboundValues.Where(kv => kv.Key.IsBound).ToList();
            _adopting = template;
            // a child band's add-row adds to its parent row's child list
            try { if (template.ParentRow == null) Manager.AddNew(); else if (rows.AddNew()) OnRowsChanged(); rows.Reset(); rows.Ensure(); }
            finally { _adopting = null; }
            if (template.Template) return false;
            template.Added = true;
            foreach (var col in template.Band.Columns) if (col.DefaultCellValue != null && col.IsBound) template.Cells[col].StoreValue(col.DefaultCellValue);
            foreach (var kv in values) { template.UnboundValues.Remove(kv.Key); template.Cells[kv.Key].StoreValue(kv.Value); }
            ActiveRowInternal = template;
            OnAfterRowInsert(new RowEventArgs(template));
            // an AfterRowInsert handler may delete the row again (GXSetNewRowFunction)
            return rows.RowFor(template.ListObject) == template;
        }
        UltraGridRow _adopting;
        internal UltraGridRow TakeAdoptedTemplate(RowsCollection rows)
        {
            var row = _adopting;
            if (row == null || row.ParentCollection != rows) return null;
            _adopting = null;
            row.Template = false;
            return row;
        }

        internal bool SetCellValue(UltraGridCell cell, object value, bool fireEvents)
        {
            if (fireEvents)
            {
                var before = new BeforeCellUpdateEventArgs(cell, value);
                OnBeforeCellUpdate(before);
                if (before.Cancel) return false;
            }
            cell.StoreValue(value);
            if (!cell.Row.Template) cell.Row.Dirty = true;
            Calculate(cell.Row);
            OnCellStored(cell);
            if (fireEvents) OnAfterCellUpdate(new CellEventArgs(cell));
            return true;
        }

        internal bool DeleteRows(UltraGridRow[] rows, bool displayPrompt)
        {
            if (rows.Length == 0) return false;
            var e = new BeforeRowsDeletedEventArgs(rows, displayPrompt);
            OnBeforeRowsDeleted(e);
            if (e.Cancel) return false;
            if (e.DisplayPromptMsg && MessageBox.Show(FindForm(), string.Format("You have selected {0} row(s) for deletion.\nChoose Yes to delete the row(s) or No to exit.", rows.Length), "Delete Rows", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            foreach (var r in rows.OrderByDescending(r => r.Index))
            {
                // Outside band 0, a row over a list of plain objects (not DataRowView) is not
                // removed from its list in this stub, unlike Infragistics, which removes it.
                if (r.ListObject is DataRowView drv) drv.Delete();
                else { var list = r.ParentRow == null ? Manager?.List : null; if (list != null && !list.IsReadOnly && !list.IsFixedSize) list.Remove(r.ListObject); }
                r.SetSelectedQuiet(false);
                Selected.Rows.List.Remove(r);
                if (ActiveRowInternal == r) ActiveRowInternal = null;
            }
            ListVersion++;
            OnRowsChanged();
            OnAfterRowsDeleted();
            return true;
        }

        internal UltraGridRow AddNewRow(UltraGridBand band)
        {
            EnsureBound();
            // Only band 0 adds rows in this stub: AddNew on a child band gives null, whereas
            // Infragistics adds the row to the child rows under the active row.
            if (Manager == null || band != RootBand) return null;
            // the active row is committed first, as the grid does when a row is added
            if (!CommitRow(ActiveRowInternal) || !OnBeforeRowInsert(band)) return null;
            Manager.AddNew();
            var item = Manager.Current;
            var row = Rows.RowFor(item);
            if (row != null) { row.Added = true; foreach (var col in band.Columns) if (col.DefaultCellValue != null) row.Cells[col].StoreValue(col.DefaultCellValue); SetActiveRow(row); }
            return row;
        }
        internal virtual bool OnBeforeRowInsert(UltraGridBand band) => true;
        internal virtual void OnAfterRowInsert(RowEventArgs e) { }
        internal virtual void OnBeforeRowUpdate(CancelableRowEventArgs e) { }
        internal virtual void OnAfterRowUpdate(RowEventArgs e) { }

        public bool DeleteSelectedRows(bool displayPrompt) { SyncSelection(); return DeleteRows(Selected.Rows.List.ToArray(), displayPrompt); }

        // hooks for the concrete controls
        protected virtual void OnDataBound() { }
        internal virtual void OnLayoutChanged() { }
        internal virtual void OnColumnChanged(UltraGridColumn column) { }
        internal virtual void OnColumnsChanged(UltraGridBand band) { }
        internal virtual void OnRowsChanged() { }
        internal virtual void OnRowSelectedChanged(UltraGridRow row)
        {
            var list = Selected.Rows.List;
            if (row.Selected) { if (!list.Contains(row)) list.Add(row); } else list.Remove(row);
        }
        internal virtual void OnRowHiddenChanged(UltraGridRow row) { }
        internal virtual void OnCellStored(UltraGridCell cell) { }
        internal virtual void OnRowChanged(UltraGridRow row) { }
        internal virtual void SyncSelection() { }
        internal virtual List<UltraGridCell> SelectedCellList() => new List<UltraGridCell>();
        internal virtual bool IsCellSelected(UltraGridCell cell) => false;
        internal virtual void SetCellSelected(UltraGridCell cell, bool value) { }
        internal virtual void CancelCellEdit(UltraGridCell cell) { }
        internal virtual void OnAfterRowActivate() { }
        internal virtual void OnBeforeCellUpdate(BeforeCellUpdateEventArgs e) { }
        internal virtual void OnAfterCellUpdate(CellEventArgs e) { }
        internal virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) { }
        internal virtual void OnAfterRowsDeleted() { }
    }
    #endregion

    #region UltraGrid
    /// <summary>The grid's view: a virtual DataGridView whose rows are the grid's rows (and the template add-row), read and
    /// written through their cells. Leaving a row for another first ends the left row's edit (RowLeaving), as the grid commits
    /// a row when another is activated.</summary>
    class AddRowView : DataGridView
    {
        internal Func<int, bool> RowLeaving;
        bool _leaving;
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            int from = CurrentCellAddress.Y;
            if (from >= 0 && rowIndex != from && RowLeaving != null && !_leaving)
            {
                if (IsCurrentCellInEditMode && !EndEdit()) return false;
                int count = RowCount;
                _leaving = true;
                try { if (!RowLeaving(from)) return false; }
                finally { _leaving = false; }
                // the row left may have been an added row dropped unfilled
                if (RowCount < count && rowIndex > from) rowIndex -= count - RowCount;
                if (rowIndex >= RowCount) return false;
            }
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        /// <summary>Scrolls back to the first column while the columns are there: Mono's view keeps the index of the column it
        /// was scrolled to, and paints columns up to it, also when they are gone.</summary>
        internal void ScrollHome()
        {
            foreach (var bar in Controls.OfType<HScrollBar>()) bar.Value = bar.Minimum;
            OnResize(EventArgs.Empty);
        }

        // a click gives the grid the keyboard, also when a dialog shown from it has left its form without a focused
        // control (Mono then only marks the view active)
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!ContainsFocus) Focus();
            // a click on a row selector makes its row the active row, as on a cell (Mono's view only selects it)
            var hit = HitTest(e.X, e.Y);
            int col = CurrentCell?.ColumnIndex ?? Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? -1;
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex != CurrentCellAddress.Y && col >= 0 && Rows[hit.RowIndex].Visible
                && !SetCurrentCellAddressCore(col, hit.RowIndex, true, false, true)) return;
            base.OnMouseDown(e);
        }
    }

    /// <summary>The grid: a view of band 0's rows with a template add-row at the bottom when rows may be added, and below it
    /// a view for each child band showing the child rows of the row active above; the views raise the Infragistics grid events.</summary>
    public class UltraGrid : UltraGridBase
    {
        readonly AddRowView _view;
        readonly List<AddRowView> _childViews = new List<AddRowView>();
        readonly List<RowsCollection> _childRows = new List<RowsCollection>();
        readonly List<IBindingList> _childLists = new List<IBindingList>();
        readonly List<UltraGridRow> _childTemplates = new List<UltraGridRow>();
        bool _childRowsPending;
        AddRowView _activeView;
        bool _syncingSelection, _showTemplate, _cellCommitting;
        Control _editingControl;
        UltraGridCell _afterUpdateCell;
        UltraGridRow _template;

        public UltraGrid()
        {
            _view = NewView();
            _view.Dock = DockStyle.Fill;
            _activeView = _view;
            Controls.Add(_view);
            _view.SelectionChanged += (s, e) =>
            {
                if (_syncingSelection) return;
                SyncSelectionFromView();
                AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
            };
            // the Delete key deletes the selected rows where rows may be deleted
            _view.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && !_view.IsCurrentCellInEditMode && EffectiveOverride(o => o.AllowDelete) == DefaultableBoolean.True && _view.SelectedRows.Count > 0) { e.Handled = true; DeleteSelectedRows(true); } };
            // the grid losing focus commits the row being edited (an added row too), as its default UpdateMode does
            _view.Leave += (s, e) => { if (UpdateMode == UpdateMode.OnRowChangeOrLostFocus || UpdateMode == UpdateMode.OnCellChangeOrLostFocus) UpdateData(); };
        }

        /// <summary>A view with the grid's handlers; its rows are those RowAt gives for it.</summary>
        AddRowView NewView()
        {
            var view = new AddRowView
            {
                AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersWidth = 24, BackgroundColor = SystemColors.Window, VirtualMode = true, SelectionMode = DataGridViewSelectionMode.RowHeaderSelect,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            view.RowLeaving = i => CommitRow(RowAt(view, i));
            // a list cell's editor works with its items' texts (its value's converter would parse the text picked)
            view.CellValueNeeded += (s, e) => { var c = CellAt(view, e.RowIndex, e.ColumnIndex); if (c != null) e.Value = view.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn ? c.Column.ListText(c.Value) : c.Value; };
            view.CellValuePushed += (s, e) =>
            {
                var c = CellAt(view, e.RowIndex, e.ColumnIndex);
                if (c == null || (c.Row.Template && !AddTemplateRow(c.Row))) return;
                // the text picked in a list cell stands for its item's value
                c.StoreValue(c.Column.HasList && e.Value is string text && c.Column.ListValue(text, out var v) ? v : e.Value);
                c.Row.Dirty = true;
                Calculate(c.Row);
            };
            view.CellFormatting += View_CellFormatting;
            view.CellParsing += View_CellParsing;
            view.DataError += (s, e) => { e.ThrowException = false; };
            view.CellClick += (s, e) => { var c = CellAt(view, e.RowIndex, e.ColumnIndex); if (c != null) ClickCell?.Invoke(this, new ClickCellEventArgs(c)); };
            // a cell button is pressed with the left button only (Mono's view reports the right one too)
            var pressed = MouseButtons.Left;
            view.CellMouseDown += (s, e) => pressed = e.Button;
            view.CellContentClick += (s, e) =>
            {
                var c = CellAt(view, e.RowIndex, e.ColumnIndex);
                if (c == null || pressed != MouseButtons.Left || !(view.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
                // a cell button of the template row starts the row, as editing its cell does
                if (c.Row.Template && !AddTemplateRow(c.Row)) return;
                ClickCellButton?.Invoke(this, new CellEventArgs(c));
            };
            view.CellDoubleClick += (s, e) =>
            {
                var row = RowAt(view, e.RowIndex);
                if (row == null || row.Template) return;
                var c = CellAt(view, e.RowIndex, e.ColumnIndex);
                if (c != null) DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(c));
                DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(row));
            };
            view.CurrentCellChanged += (s, e) =>
            {
                var cc = view.CurrentCell;
                var row = cc == null ? null : RowAt(view, cc.RowIndex);
                if (cc != null) _activeView = view;
                if (row != ActiveRowInternal && (row != null || view == _activeView))
                {
                    ActiveRowInternal = row;
                    if (row != null && row.ParentRow == null && Manager != null && Manager.Position != row.Index && row.Index < Manager.Count) Manager.Position = row.Index;
                    if (row != null) OnAfterRowActivate();
                }
                ShowChildRows(view);
                if (cc != null) AfterCellActivate?.Invoke(this, EventArgs.Empty);
            };
            view.CellBeginEdit += (s, e) =>
            {
                var c = CellAt(view, e.RowIndex, e.ColumnIndex);
                if (c == null) return;
                if (c.Activation != Activation.AllowEdit || EffectiveOverride(o => o.AllowUpdate) == DefaultableBoolean.False) { e.Cancel = true; return; }
                var ca = new CancelableCellEventArgs(c);
                BeforeCellActivate?.Invoke(this, ca);
                if (ca.Cancel) { e.Cancel = true; return; }
                // the template row becomes a row when the user starts editing it
                if (c.Row.Template && !AddTemplateRow(c.Row)) e.Cancel = true;
                if (IsList(c.Column) && view.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn cb) FillList(cb, c.Column);
            };
            view.CellValidating += (s, e) =>
            {
                if (!view.IsCurrentCellDirty) return;
                var c = CellAt(view, e.RowIndex, e.ColumnIndex);
                if (c == null) return;
                var bu = new BeforeCellUpdateEventArgs(c, e.FormattedValue);
                BeforeCellUpdate?.Invoke(this, bu);
                if (bu.Cancel) view.CancelEdit();
            };
            view.CellValueChanged += (s, e) =>
            {
                var c = CellAt(view, e.RowIndex, e.ColumnIndex);
                // raised while the view commits the cell's edit: a handler's UpdateData or ActiveCell, which has Mono's view
                // commit the edit once more, raises no second AfterCellUpdate
                if (c == null || c == _afterUpdateCell || _cellCommitting) return;
                _cellCommitting = true;
                try { AfterCellUpdate?.Invoke(this, new CellEventArgs(c)); }
                finally { _cellCommitting = false; }
            };
            view.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (!view.IsCurrentCellDirty) return;
                if (view.CurrentCell is DataGridViewCheckBoxCell) view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            view.EditingControlShowing += (s, e) =>
            {
                if (_editingControl != null) _editingControl.KeyDown -= ForwardKeyDown;
                _editingControl = e.Control;
                _editingControl.KeyDown += ForwardKeyDown;
                if (e.Control is ComboBox cb) { cb.SelectedIndexChanged -= EditingListSelect; cb.SelectedIndexChanged += EditingListSelect; }
            };
            view.ColumnHeaderMouseClick += (s, e) =>
            {
                if (e.ColumnIndex < 0) return;
                var vc = view.Columns[e.ColumnIndex];
                var col = vc.Tag as UltraGridColumn;
                if (col != null && col.Header.CheckBoxVisibility == HeaderCheckBoxVisibility.Always) ToggleHeaderCheck(col);
                else if (col != null && vc.SortMode == DataGridViewColumnSortMode.Programmatic && view == _view) SortBy(vc, col);
            };
            view.KeyDown += ForwardKeyDown;
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.MouseClick += (s, e) => OnMouseClick(e);
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.MouseMove += (s, e) => OnMouseMove(e);
            view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            return view;
        }

        internal DataGridView View => _view;

        /// <summary>The header check box of a bool column: checks every row, or unchecks all when all are checked.</summary>
        void ToggleHeaderCheck(UltraGridColumn col)
        {
            if (_view.IsCurrentCellInEditMode) _view.EndEdit();
            bool all = Rows.All(r => r.Cells[col].Value is bool b && b);
            foreach (var r in Rows) r.Cells[col].StoreValue(!all);
            _view.Invalidate();
            AfterHeaderCheckStateChanged?.Invoke(this, new AfterHeaderCheckStateChangedEventArgs(col));
        }

        /// <summary>A header click sorts the rows by the column, ascending then descending (the bound list sorts them).</summary>
        void SortBy(DataGridViewColumn vc, UltraGridColumn col)
        {
            // Sorting here goes through the bound list's ApplySort, so the list's own order
            // changes for everything bound to it, nothing happens for an unbound column or a list
            // that cannot sort, and only band 0's headers sort; Infragistics sorts the rows it
            // shows, in any band, without changing the data source's order.
            if (!col.IsBound || !(Manager?.List is IBindingList bl) || !bl.SupportsSorting) return;
            UpdateData();
            var dir = vc.HeaderCell.SortGlyphDirection == SortOrder.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            bl.ApplySort(col.Property, dir);
            foreach (DataGridViewColumn c in _view.Columns) c.HeaderCell.SortGlyphDirection = SortOrder.None;
            vc.HeaderCell.SortGlyphDirection = dir == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
        }

        public event CellEventHandler AfterCellUpdate;
        public event CellEventHandler ClickCellButton;
        public event CellEventHandler CellListSelect;
        public event ClickCellEventHandler ClickCell;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event EventHandler AfterCellActivate;
        public event EventHandler AfterRowActivate;
        public event CancelableRowEventHandler BeforeRowUpdate;
        public event RowEventHandler AfterRowUpdate;
        public event RowEventHandler AfterRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event InitializeTemplateAddRowEventHandler InitializeTemplateAddRow;
        public event AfterHeaderCheckStateChangedEventHandler AfterHeaderCheckStateChanged;
        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public RowUpdateCancelAction RowUpdateCancelAction { get; set; }

        public new bool Focused => ContainsFocus;
        public new bool Focus() => _view.Focus();

        void ForwardKeyDown(object sender, KeyEventArgs e) => OnKeyDown(e);
        void EditingListSelect(object sender, EventArgs e) { var c = ActiveCell; if (c != null && _activeView.IsCurrentCellInEditMode) CellListSelect?.Invoke(this, new CellEventArgs(c)); }

        /// <summary>The template add-row: values code gives it are kept until the user starts it as a row.</summary>
        UltraGridRow TemplateRow
        {
            get
            {
                if (_template == null || !_template.Template)
                {
                    _template = new UltraGridRow(this, Rows) { Template = true, IndexInternal = Rows.Count };
                    InitializeTemplateAddRow?.Invoke(this, new InitializeTemplateAddRowEventArgs(_template));
                }
                return _template;
            }
        }

        /// <summary>The row a view shows at an index: band 0's rows and the template row below them, or a child view's rows.</summary>
        UltraGridRow RowAt(DataGridView view, int index)
        {
            if (index < 0) return null;
            if (view == _view)
            {
                if (Manager == null || RootBand == null) return null;
                if (index < Rows.Count) return Rows[index];
                return _showTemplate && index == Rows.Count ? TemplateRow : null;
            }
            int k = _childViews.IndexOf((AddRowView)view);
            var rows = k >= 0 ? _childRows[k] : null;
            if (rows == null || index > rows.Count || (index == rows.Count && !ChildAddsRows(k))) return null;
            if (index < rows.Count) return rows[index];
            // the child rows' own template add-row
            if (_childTemplates[k] == null || !_childTemplates[k].Template || _childTemplates[k].ParentCollection != rows) _childTemplates[k] = new UltraGridRow(this, rows) { Template = true };
            _childTemplates[k].IndexInternal = rows.Count;
            return _childTemplates[k];
        }

        /// <summary>A child band's rows have an add-row where the band may add rows (its override, else the layout's).</summary>
        bool ChildAddsRows(int k)
        {
            var band = (UltraGridBand)_childViews[k].Tag;
            var addNew = band.Override.AllowAddNew != AllowAddNew.Default ? band.Override.AllowAddNew : DisplayLayout.Override.AllowAddNew;
            return addNew != AllowAddNew.Default && addNew != AllowAddNew.No && _childLists[k] != null && _childLists[k].AllowNew;
        }

        UltraGridCell CellAt(DataGridView view, int rowIndex, int columnIndex)
        {
            if (columnIndex < 0 || columnIndex >= view.Columns.Count) return null;
            var row = RowAt(view, rowIndex);
            var col = view.Columns[columnIndex].Tag as UltraGridColumn;
            return row == null || col == null ? null : row.Cells[col];
        }

        UltraGridCell CellAt(int rowIndex, int columnIndex) => CellAt(_view, rowIndex, columnIndex);

        T EffectiveOverride<T>(Func<UltraGridOverride, T> get)
        {
            var band = RootBand;
            if (band != null) { var v = get(band.Override); if (!EqualityComparer<T>.Default.Equals(v, default(T))) return v; }
            return get(DisplayLayout.Override);
        }

        internal override bool IsInEditMode => _activeView.IsCurrentCellInEditMode;
        internal override string EditText => _activeView.IsCurrentCellInEditMode ? _activeView.EditingControl?.Text : null;

        public override UltraGridCell ActiveCell
        {
            get { var cc = _activeView.CurrentCell; return cc == null ? null : CellAt(_activeView, cc.RowIndex, cc.ColumnIndex); }
            set
            {
                if (value == null) { try { _view.CurrentCell = null; } catch (InvalidOperationException) { } return; }
                var vc = ViewColumn(value.Column);
                if (vc != null && value.Row.ParentRow == null && !value.Row.Template && value.Row.Index < _view.Rows.Count && vc.Visible) { try { _view.CurrentCell = _view.Rows[value.Row.Index].Cells[vc.Index]; } catch (InvalidOperationException) { } }
                else ActiveRow = value.Row;
            }
        }

        internal override void SetActiveRow(UltraGridRow row)
        {
            if (row == null) { try { _view.CurrentCell = null; } catch (InvalidOperationException) { } base.SetActiveRow(null); return; }
            if (row.ParentRow == null && row.Index < _view.Rows.Count)
            {
                var cc = _view.CurrentCell;
                var col = cc != null && _view.Columns[cc.ColumnIndex].Visible ? cc.ColumnIndex : FirstVisibleColumn();
                if (col >= 0 && _view.Rows[row.Index].Visible)
                {
                    try { _view.CurrentCell = _view.Rows[row.Index].Cells[col]; } catch (InvalidOperationException) { }
                    if (ActiveRowInternal == row) return;
                }
            }
            base.SetActiveRow(row);
        }

        int FirstVisibleColumn() { foreach (DataGridViewColumn c in _view.Columns) if (c.Visible) return c.Index; return -1; }

        internal override void OnAfterRowActivate() => AfterRowActivate?.Invoke(this, EventArgs.Empty);
        internal override void OnBeforeCellUpdate(BeforeCellUpdateEventArgs e) => BeforeCellUpdate?.Invoke(this, e);
        internal override void OnAfterCellUpdate(CellEventArgs e)
        {
            if (_afterUpdateCell == e.Cell) return;
            var outer = _afterUpdateCell;
            _afterUpdateCell = e.Cell;
            try { AfterCellUpdate?.Invoke(this, e); } finally { _afterUpdateCell = outer; }
        }
        internal override void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) => BeforeRowsDeleted?.Invoke(this, e);
        internal override void OnAfterRowsDeleted() => AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
        internal override bool OnBeforeRowInsert(UltraGridBand band)
        {
            var e = new BeforeRowInsertEventArgs();
            BeforeRowInsert?.Invoke(this, e);
            return !e.Cancel;
        }
        internal override void OnAfterRowInsert(RowEventArgs e) => AfterRowInsert?.Invoke(this, e);
        internal override void OnBeforeRowUpdate(CancelableRowEventArgs e) => BeforeRowUpdate?.Invoke(this, e);
        internal override void OnAfterRowUpdate(RowEventArgs e) => AfterRowUpdate?.Invoke(this, e);
        internal override bool RetainRowOnCancel => RowUpdateCancelAction == RowUpdateCancelAction.RetainDataAndActivation;

        internal override void OnCellStored(UltraGridCell cell)
        {
            if (cell.Row.ParentRow == null && cell.Row.Index < _view.Rows.Count) _view.InvalidateRow(cell.Row.Index);
            else foreach (var v in _childViews) v.Invalidate();
        }

        // a row whose values the code changed is shown again
        internal override void OnRowChanged(UltraGridRow row) { if (row.Index < _view.Rows.Count) _view.InvalidateRow(row.Index); }

        internal override void CancelCellEdit(UltraGridCell cell) { if (_activeView.IsCurrentCellInEditMode) _activeView.CancelEdit(); }

        public override void UpdateData()
        {
            if (_activeView.IsCurrentCellInEditMode && !_cellCommitting) _activeView.EndEdit();
            base.UpdateData();
        }

        public bool PerformAction(UltraGridAction action) => PerformAction(action, false, false);

        /// <summary>The keyboard actions the code drives: edit mode, cell and row moves, commit.</summary>
        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            // shift and control are ignored here, and every action works on the band-0 view's
            // current cell, also while a child band's view holds the active cell; in Infragistics
            // the two flags stand for the keys held down and the action applies to the active cell
            // in whichever band it is.
            var cc = _view.CurrentCell;
            int r = cc?.RowIndex ?? -1, c = cc?.ColumnIndex ?? -1;
            switch (action)
            {
                case UltraGridAction.ExitEditMode: return !_view.IsCurrentCellInEditMode || _view.EndEdit();
                case UltraGridAction.EnterEditMode: return cc != null && _view.BeginEdit(true);
                case UltraGridAction.CommitRow: UpdateData(); return true;
                case UltraGridAction.NextCell: case UltraGridAction.NextCellByTab: case UltraGridAction.NextCellByTabKey: return MoveCell(r, c, +1);
                case UltraGridAction.PrevCellByShiftTab: case UltraGridAction.PrevCellByTab: case UltraGridAction.PrevCellByTabKey: return MoveCell(r, c, -1);
                case UltraGridAction.AboveCell: case UltraGridAction.PrevRow: return r > 0 && SetCurrent(r - 1, c);
                case UltraGridAction.BelowCell: case UltraGridAction.NextRow: return r >= 0 && r + 1 < _view.Rows.Count && SetCurrent(r + 1, c);
                default: return false;
            }
        }

        bool SetCurrent(int r, int c)
        {
            if (c < 0 || !_view.Columns[c].Visible) c = FirstVisibleColumn();
            if (c < 0 || r < 0 || r >= _view.Rows.Count) return false;
            try { _view.CurrentCell = _view.Rows[r].Cells[c]; return true; } catch (InvalidOperationException) { return false; }
        }

        bool MoveCell(int r, int c, int step)
        {
            if (r < 0) return SetCurrent(0, FirstVisibleColumn());
            var order = _view.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).OrderBy(x => x.DisplayIndex).Select(x => x.Index).ToList();
            int pos = order.IndexOf(c) + step;
            if (pos >= order.Count) { pos = 0; r++; }
            if (pos < 0) { pos = order.Count - 1; r--; }
            return order.Count > 0 && SetCurrent(r, order[pos]);
        }

        #region view sync
        protected override void OnDataBound()
        {
            if (_view.Columns.Count > 0) { _view.RowCount = 0; _view.ScrollHome(); }
            _view.Columns.Clear();
            _template = null;
            foreach (var v in _childViews) { Controls.Remove(v); v.Dispose(); }
            foreach (var sp in Controls.OfType<Splitter>().ToList()) { Controls.Remove(sp); sp.Dispose(); }
            foreach (var l in _childLists) if (l != null) l.ListChanged -= OnChildListChanged;
            _childViews.Clear();
            _childRows.Clear();
            _childLists.Clear();
            _childTemplates.Clear();
            _activeView = _view;
            if (Manager == null) return;
            foreach (var col in RootBand.Columns) _view.Columns.Add(MakeViewColumn(col));
            ApplyColumnOrder(_view, RootBand);
            // each child band under its parent band's view (the first child band of each), as a band's rows expand under a row
            for (var band = ChildBand(RootBand); band != null && DisplayLayout.ViewStyle != ViewStyle.SingleBand; band = ChildBand(band))
            {
                var v = NewView();
                v.Dock = DockStyle.Bottom;
                v.Tag = band;
                foreach (var col in band.Columns) v.Columns.Add(MakeViewColumn(col));
                ApplyColumnOrder(v, band);
                Controls.Add(new Splitter { Dock = DockStyle.Bottom });
                Controls.Add(v);
                _childViews.Add(v);
                _childRows.Add(null);
                _childLists.Add(null);
                _childTemplates.Add(null);
            }
            ShareHeight();
            SyncViewRows();
        }

        // the views of the bands share the grid's height
        void ShareHeight() { foreach (var v in _childViews) v.Height = Math.Max(40, Height / (_childViews.Count + 1)); }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ShareHeight();
        }

        UltraGridBand ChildBand(UltraGridBand band) => DisplayLayout.Bands.Raw.Find(b => b.ParentIndex == band.Index && b.RelationProperty != null && b != band);

        /// <summary>The view's rows follow the grid's: their count, the template row, hidden rows and the active row.</summary>
        void SyncViewRows()
        {
            if (_view.Columns.Count == 0) return;
            int n = Manager == null ? 0 : Rows.Count + (_showTemplate ? 1 : 0);
            if (_view.RowCount != n)
            {
                // the row the view selects when rows appear is no selection: the grid's rows are selected by the user or the code
                _syncingSelection = _view.RowCount == 0;
                try { _view.RowCount = n; if (_syncingSelection) _view.ClearSelection(); } catch (InvalidOperationException) { }
                finally { _syncingSelection = false; }
            }
            if (_template != null && _template.Template) _template.IndexInternal = Rows.Count;
            for (int i = 0; i < n && i < Rows.Count; i++)
            {
                var vr = _view.Rows[i];
                if (vr.Visible == Rows[i].Hidden) { try { vr.Visible = !Rows[i].Hidden; } catch (InvalidOperationException) { } }
            }
            var active = ActiveRowInternal;
            var cc = _view.CurrentCell;
            if (active != null && active.ParentRow == null && cc != null && cc.RowIndex != active.Index && active.Index < n && _view.Rows[active.Index].Visible && !_view.IsCurrentCellInEditMode)
                try { _view.CurrentCell = _view.Rows[active.Index].Cells[cc.ColumnIndex]; } catch (InvalidOperationException) { }
            _view.Invalidate();
            ShowChildRows(_view);
        }

        /// <summary>The views below a view show the child rows of its current row.</summary>
        void ShowChildRows(DataGridView above)
        {
            int k = above == _view ? 0 : _childViews.IndexOf((AddRowView)above) + 1;
            if (k <= 0 && above != _view) return;
            for (; k < _childViews.Count; k++)
            {
                var parentView = k == 0 ? _view : _childViews[k - 1];
                var parent = parentView.CurrentCell == null ? null : RowAt(parentView, parentView.CurrentCell.RowIndex);
                var band = (UltraGridBand)_childViews[k].Tag;
                RowsCollection rows = null;
                if (parent != null && !parent.Template) foreach (UltraGridChildBand cb in parent.ChildBands) if (cb.Band == band) rows = cb.Rows;
                rows?.Reset();
                _childRows[k] = rows;
                // the child rows shown follow their list (a DataSet's child table read after its parent rows)
                if (_childLists[k] != null) _childLists[k].ListChanged -= OnChildListChanged;
                _childLists[k] = rows?.CurrentList() as IBindingList;
                if (_childLists[k] != null) _childLists[k].ListChanged += OnChildListChanged;
                var v = _childViews[k];
                int n = rows == null ? 0 : rows.Count + (ChildAddsRows(k) ? 1 : 0);
                if (v.Columns.Count > 0 && v.RowCount != n) { try { v.RowCount = n; } catch (InvalidOperationException) { } }
                v.Invalidate();
            }
        }

        void OnChildListChanged(object sender, ListChangedEventArgs e)
        {
            if (_childRowsPending) return;
            _childRowsPending = true;
            Action show = () => { _childRowsPending = false; ShowChildRows(_view); };
            if (IsHandleCreated) BeginInvoke(show); else show();
        }

        internal int ViewColumnWidth(UltraGridColumn col) => ViewColumn(col)?.Width ?? 0;

        DataGridView ViewOf(UltraGridBand band) => band == RootBand ? _view : _childViews.Find(v => v.Tag == band);

        DataGridViewColumn ViewColumn(UltraGridColumn col)
        {
            var view = col.Band == null ? _view : ViewOf(col.Band);
            if (view != null) foreach (DataGridViewColumn c in view.Columns) if (c.Tag == col) return c;
            return null;
        }

        static bool IsButton(UltraGridColumn c) => c.Style == ColumnStyle.Button || c.Style == ColumnStyle.EditButton || c.Style == ColumnStyle.TextButton || c.Style == ColumnStyle.WindowsButton;
        static bool IsCheck(UltraGridColumn c) => c.Style == ColumnStyle.CheckBox || c.Style == ColumnStyle.TriStateCheckBox || (c.Style == ColumnStyle.Default && c.DataType == typeof(bool) && !c.HasList);
        static bool IsList(UltraGridColumn c) => c.HasList && !IsButton(c);

        static void FillList(DataGridViewComboBoxColumn cb, UltraGridColumn col)
        {
            var texts = col.ListTexts().Distinct().ToList();
            if (texts.SequenceEqual(cb.Items.Cast<object>().Select(i => i.ToString()))) return;
            cb.Items.Clear();
            foreach (var t in texts) cb.Items.Add(t);
        }

        DataGridViewColumn MakeViewColumn(UltraGridColumn col)
        {
            DataGridViewColumn vc;
            if (IsButton(col)) vc = new DataGridViewButtonColumn();
            else if (IsCheck(col)) vc = new DataGridViewCheckBoxColumn { ThreeState = col.Style == ColumnStyle.TriStateCheckBox };
            else if (IsList(col))
            {
                var cb = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                FillList(cb, col);
                vc = cb;
            }
            else vc = new DataGridViewTextBoxColumn();
            vc.Name = col.Key;
            vc.Tag = col;
            vc.ValueType = vc is DataGridViewComboBoxColumn ? typeof(string) : System.Nullable.GetUnderlyingType(col.DataType) ?? col.DataType;
            ApplyColumn(vc, col);
            return vc;
        }

        void ApplyColumn(DataGridViewColumn vc, UltraGridColumn col)
        {
            vc.HeaderText = col.Header.Caption;
            if (col.Width > 0) vc.Width = col.Width;
            // a designer's column for a child band is the band's rows, shown below, not a cell
            try { vc.Visible = !col.Hidden && !col.Chapter && !DisplayLayout.Bands.Raw.Any(b => b.Key == col.Key && b.RelationProperty != null && b.ParentIndex == col.Band?.Index); } catch (InvalidOperationException) { }
            // a read-only field limits the user, not the code
            vc.ReadOnly = (col.CellActivation != Activation.AllowEdit || col.Property?.IsReadOnly == true) && !IsButton(col);
            vc.DefaultCellStyle.Format = col.Format ?? "";
            if (col.NullText != null) vc.DefaultCellStyle.NullValue = col.NullText;
            vc.SortMode = EffectiveOverride(o => o.HeaderClickAction) == HeaderClickAction.Select || IsButton(col) || col.Header.CheckBoxVisibility == HeaderCheckBoxVisibility.Always ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Programmatic;
        }

        /// <summary>Puts a view's columns in VisiblePosition order (by position in the collection, which both
        /// runtimes honour, rather than by DisplayIndex).</summary>
        void ApplyColumnOrder(DataGridView view, UltraGridBand band)
        {
            if (band == null || view == null) return;
            var wanted = band.Columns.OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index).Select(ViewColumn).Where(c => c != null).ToList();
            var current = view.Columns.Cast<DataGridViewColumn>().ToList();
            if (wanted.SequenceEqual(current)) return;
            var cc = view.CurrentCell;
            int row = cc?.RowIndex ?? -1; var col = cc?.OwningColumn;
            if (view.IsCurrentCellInEditMode) view.EndEdit();
            int count = view.RowCount;
            if (count > 0) view.RowCount = 0;
            view.Columns.Clear();
            view.Columns.AddRange(wanted.Concat(current.Except(wanted)).ToArray());
            if (count > 0) view.RowCount = count;
            if (row >= 0 && col != null && col.Visible && row < view.Rows.Count) { try { view.CurrentCell = view.Rows[row].Cells[col.Index]; } catch (InvalidOperationException) { } }
        }

        internal override void OnColumnChanged(UltraGridColumn column)
        {
            var view = column.Band == null ? null : ViewOf(column.Band);
            if (view == null || Manager == null) return;
            var vc = ViewColumn(column);
            if (vc == null) return;
            bool kindOk = IsButton(column) ? vc is DataGridViewButtonColumn : IsCheck(column) ? vc is DataGridViewCheckBoxColumn : IsList(column) ? vc is DataGridViewComboBoxColumn : vc is DataGridViewTextBoxColumn;
            if (!kindOk)
            {
                int index = vc.Index;
                if (view.IsCurrentCellInEditMode) view.EndEdit();
                view.Columns.RemoveAt(index);
                vc = MakeViewColumn(column);
                view.Columns.Insert(index, vc);
            }
            else ApplyColumn(vc, column);
            if (column.Header.VisiblePositionSet) ApplyColumnOrder(view, column.Band);
            if (view == _view) SyncViewRows();
        }

        internal override void OnColumnsChanged(UltraGridBand band)
        {
            var view = ViewOf(band);
            if (view == null || Manager == null) return;
            var wanted = band.Columns.ToList();
            foreach (var vc in view.Columns.Cast<DataGridViewColumn>().ToList()) if (!wanted.Contains(vc.Tag as UltraGridColumn)) view.Columns.Remove(vc);
            foreach (var col in wanted) if (ViewColumn(col) == null) view.Columns.Insert(Math.Min(col.Index, view.Columns.Count), MakeViewColumn(col));
            ApplyColumnOrder(view, band);
            if (view == _view) SyncViewRows();
        }

        internal override void OnLayoutChanged()
        {
            var addNew = EffectiveOverride(o => o.AllowAddNew);
            // Here Yes, TemplateOnBottom and FixedAddRowOnTop all show a template add-row at the
            // bottom of band 0's view, whereas in Infragistics Yes adds rows through the add-new
            // box with no template row and FixedAddRowOnTop keeps the template row fixed at the
            // top.
            bool template = addNew != AllowAddNew.Default && addNew != AllowAddNew.No && Manager != null && Manager.List is IBindingList bl && bl.AllowNew;
            var readOnly = EffectiveOverride(o => o.AllowUpdate) == DefaultableBoolean.False;
            var click = EffectiveOverride(o => o.CellClickAction);
            var selRow = EffectiveOverride(o => o.SelectTypeRow);
            var selCell = EffectiveOverride(o => o.SelectTypeCell);
            var rowSelectors = EffectiveOverride(o => o.RowSelectors);
            // rows that may be selected but show no row selectors are selected by a click on their cells, unless cells may be
            var rowsByCells = rowSelectors == DefaultableBoolean.False && (selRow == SelectType.Single || selRow == SelectType.Extended) && selCell != SelectType.Single && selCell != SelectType.Extended;
            var mode = click == CellClickAction.RowSelect || rowsByCells ? DataGridViewSelectionMode.FullRowSelect : click == CellClickAction.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.RowHeaderSelect;
            var h = EffectiveOverride(o => o.DefaultRowHeight);
            var sizing = EffectiveOverride(o => o.AllowColSizing);
            foreach (var view in _childViews.Prepend(_view))
            {
                view.ReadOnly = readOnly;
                if (view.SelectionMode != mode) { try { view.SelectionMode = mode; } catch (InvalidOperationException) { } }
                view.MultiSelect = mode == DataGridViewSelectionMode.CellSelect ? selCell != SelectType.Single && selCell != SelectType.None : selRow != SelectType.Single && selRow != SelectType.SingleAutoDrag && selRow != SelectType.None;
                view.RowHeadersVisible = rowSelectors != DefaultableBoolean.False;
                if (h > 0) view.RowTemplate.Height = h;
                view.AllowUserToResizeColumns = sizing != AllowColSizing.None;
                foreach (DataGridViewColumn vc in view.Columns) if (vc.Tag is UltraGridColumn col) ApplyColumn(vc, col);
            }
            if (template != _showTemplate) { _showTemplate = template; SyncViewRows(); }
        }

        internal override void OnRowsChanged() => SyncViewRows();

        internal override void OnRowHiddenChanged(UltraGridRow row)
        {
            if (row.ParentRow != null || row.Template || row.Index >= _view.Rows.Count) return;
            try { if (row.Hidden && _view.CurrentCell?.RowIndex == row.Index) _view.CurrentCell = null; _view.Rows[row.Index].Visible = !row.Hidden; } catch (InvalidOperationException) { }
        }

        internal override void OnRowSelectedChanged(UltraGridRow row)
        {
            base.OnRowSelectedChanged(row);
            if (row.ParentRow != null || row.Template || row.Index >= _view.Rows.Count) return;
            _syncingSelection = true;
            try { _view.Rows[row.Index].Selected = row.Selected; } catch (InvalidOperationException) { }
            finally { _syncingSelection = false; }
        }

        void SyncSelectionFromView()
        {
            if (Manager == null) return;
            var list = Selected.Rows.List;
            foreach (var r in list) r.SetSelectedQuiet(false);
            list.Clear();
            foreach (DataGridViewRow vr in _view.SelectedRows)
            {
                if (vr.Index < 0 || vr.Index >= Rows.Count) continue;
                var r = Rows[vr.Index];
                r.SetSelectedQuiet(true);
                list.Add(r);
            }
        }

        internal override void SyncSelection()
        {
            // rows selected by code stay selected; rows removed from the list drop out
            Selected.Rows.List.RemoveAll(r => r.ParentRow == null && Rows.RowFor(r.ListObject) != r);
        }

        internal override List<UltraGridCell> SelectedCellList()
        {
            var cells = new List<UltraGridCell>();
            foreach (DataGridViewCell vc in _view.SelectedCells) { var c = CellAt(vc.RowIndex, vc.ColumnIndex); if (c != null && !c.Row.Template) cells.Add(c); }
            return cells.OrderBy(c => c.Row.Index).ThenBy(c => c.Column.Index).ToList();
        }

        internal override bool IsCellSelected(UltraGridCell cell)
        {
            var vc = ViewColumn(cell.Column);
            return vc != null && cell.Row.ParentRow == null && cell.Row.Index < _view.Rows.Count && _view.Rows[cell.Row.Index].Cells[vc.Index].Selected;
        }

        internal override void SetCellSelected(UltraGridCell cell, bool value)
        {
            var vc = ViewColumn(cell.Column);
            if (vc != null && cell.Row.ParentRow == null && cell.Row.Index < _view.Rows.Count) _view.Rows[cell.Row.Index].Cells[vc.Index].Selected = value;
        }


        void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var view = (DataGridView)sender;
            var cell = CellAt(view, e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            var col = cell.Column;
            if (col.HasList && !(view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !(view.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn))
            {
                e.Value = col.ListText(e.Value);
                e.FormattingApplied = true;
            }
            var row = cell.Row;
            Color back = FirstColor(cell.Appearance.BackColor, row.Appearance.BackColor, row.CellAppearance.BackColor, col.CellAppearance.BackColor);
            Color fore = FirstColor(cell.Appearance.ForeColor, row.Appearance.ForeColor, row.CellAppearance.ForeColor, col.CellAppearance.ForeColor);
            if (!back.IsEmpty) e.CellStyle.BackColor = back;
            if (!fore.IsEmpty) e.CellStyle.ForeColor = fore;
            var align = col.CellAppearance.TextHAlign;
            if (align == HAlign.Right) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (align == HAlign.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        static Color FirstColor(params Color[] colors) { foreach (var c in colors) if (!c.IsEmpty) return c; return Color.Empty; }

        void View_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            var cell = CellAt((DataGridView)sender, e.RowIndex, e.ColumnIndex);
            if (cell != null && cell.Column.HasList && e.Value is string text)
            {
                if (!cell.Column.ListValue(text, out var v)) return;
                var type = System.Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
                e.Value = v == null || type.IsInstanceOfType(v) || !(v is IConvertible) ? v : Convert.ChangeType(v, type, CultureInfo.CurrentCulture);
                e.ParsingApplied = true;
            }
            else if (e.Value is string s && s.Length == 0 && e.DesiredType != typeof(string))
            {
                e.Value = DBNull.Value;
                e.ParsingApplied = true;
            }
        }

        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); _view.ContextMenuStrip = ContextMenuStrip; }
        #endregion
    }

    #endregion

    #region UltraCombo and the column chooser
    /// <summary>A combo whose list is the bound rows: a ComboBox showing DisplayMember, Value from ValueMember.</summary>
    public class UltraCombo : UltraGridBase
    {
        readonly ComboBox _combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
        string _displayMember = "", _valueMember = "";
        bool _filling;
        public UltraCombo()
        {
            Controls.Add(_combo);
            Height = _combo.PreferredHeight;
            _combo.SelectedIndexChanged += (s, e) =>
            {
                if (_filling) return;
                var row = SelectedRow;
                if (row != null) base.SetActiveRow(row);
                ValueChanged?.Invoke(this, EventArgs.Empty);
            };
            _combo.TextChanged += (s, e) => { if (!_filling) { OnTextChanged(e); if (_combo.SelectedIndex < 0) ValueChanged?.Invoke(this, EventArgs.Empty); } };
            _combo.KeyDown += (s, e) => OnKeyDown(e);
            _combo.KeyPress += (s, e) => OnKeyPress(e);
        }
        public event EventHandler ValueChanged;
        /// <summary>
        /// CharacterCasing and DisplayStyle are only kept here, so typed text keeps its case;
        /// Infragistics converts the typed text to the casing set.
        /// </summary>
        public CharacterCasing CharacterCasing { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public UltraComboStyle DropDownStyle { get => _combo.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; set => _combo.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        public string DisplayMember { get => _displayMember; set { _displayMember = value ?? ""; Fill(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value ?? ""; Fill(); } }

        public UltraGridRow SelectedRow
        {
            get => _combo.SelectedIndex >= 0 && _combo.SelectedIndex < Rows.Count ? Rows[_combo.SelectedIndex] : null;
            set => _combo.SelectedIndex = value == null ? -1 : Rows.IndexOf(value);
        }

        public override string Text { get => _combo.Text; set => _combo.Text = value; }

        object Field(UltraGridRow row, string member)
        {
            if (row == null) return null;
            if (member != "" && row.Band.Columns.Exists(member)) return row.Cells[member].Value;
            return row.Band.Columns.Count > 0 ? row.Cells[0].Value : row.ListObject;
        }

        /// <summary>The selected row's ValueMember field; the typed text when no row matches.</summary>
        [Bindable(true)]
        public object Value
        {
            get { var r = SelectedRow; if (r != null) return Field(r, _valueMember); return _combo.Text == "" ? null : _combo.Text; }
            set
            {
                if (value == null || value == DBNull.Value) { _combo.SelectedIndex = -1; _combo.Text = ""; return; }
                for (int i = 0; i < Rows.Count; i++)
                {
                    var v = Field(Rows[i], _valueMember);
                    if (Equals(v, value) || (v != null && v.ToString() == value.ToString())) { _combo.SelectedIndex = i; return; }
                }
                _combo.SelectedIndex = -1;
                if (_combo.DropDownStyle != ComboBoxStyle.DropDownList) _combo.Text = value.ToString();
            }
        }

        void Fill()
        {
            var value = _combo.SelectedIndex >= 0 ? Value : null;
            _filling = true;
            try
            {
                _combo.BeginUpdate();
                _combo.Items.Clear();
                if (Manager != null) foreach (var r in Rows) { var d = Field(r, _displayMember); _combo.Items.Add(d == null || d == DBNull.Value ? "" : d.ToString()); }
                _combo.EndUpdate();
            }
            finally { _filling = false; }
            if (value != null) Value = value;
        }

        protected override void OnDataBound() => Fill();
        internal override void OnRowsChanged() { if (IsHandleCreated) BeginInvoke((Action)Fill); else Fill(); }

        // as a grid column's editor: the text of a value, the value of a text, the texts listed
        internal string TextOf(object value)
        {
            foreach (var r in Rows) { var v = Field(r, _valueMember); if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) return Convert.ToString(Field(r, _displayMember)); }
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }
        internal bool ValueOf(string text, out object value)
        {
            foreach (var r in Rows) if (Convert.ToString(Field(r, _displayMember)) == text) { value = Field(r, _valueMember); return true; }
            value = null;
            return false;
        }
        internal IEnumerable<string> Texts() => Rows.Select(r => Convert.ToString(Field(r, _displayMember))).ToList();
    }

    /// <summary>Lists the columns of SourceGrid's first band with check boxes; unchecking hides a column.</summary>
    public class UltraGridColumnChooser : UltraGridBase
    {
        readonly CheckedListBox _list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        UltraGrid _source;
        bool _filling;
        public UltraGridColumnChooser()
        {
            Controls.Add(_list);
            _list.ItemCheck += (s, e) =>
            {
                if (_filling || _source == null) return;
                var col = ((ColumnItem)_list.Items[e.Index]).Column;
                col.Hidden = e.NewValue != CheckState.Checked;
            };
        }
        public ColumnDisplayOrder ColumnDisplayOrder { get; set; }
        public ColumnChooserStyle Style { get; set; }
        public string StyleLibraryName { get; set; }
        public string StyleSetName { get; set; }
        public UltraGrid SourceGrid
        {
            get => _source;
            set
            {
                _source = value;
                _filling = true;
                _list.Items.Clear();
                // The chooser lists only band 0's columns, read once when SourceGrid is set, so a
                // later change of ColumnDisplayOrder or of the grid's columns is not shown; the
                // Infragistics chooser also offers the source grid's other bands.
                var band = value?.DisplayLayout.Bands.Count > 0 ? value.DisplayLayout.Bands[0] : null;
                if (band != null)
                    foreach (var c in band.Columns.OrderBy(c => ColumnDisplayOrder == ColumnDisplayOrder.SameAsGrid ? c.Header.VisiblePosition : 0).ThenBy(c => ColumnDisplayOrder == ColumnDisplayOrder.Alphabetical ? c.Header.Caption : ""))
                        _list.Items.Add(new ColumnItem(c), !c.Hidden);
                _filling = false;
            }
        }
        sealed class ColumnItem
        {
            public ColumnItem(UltraGridColumn c) { Column = c; }
            public UltraGridColumn Column { get; }
            public override string ToString() => Column.Header.Caption;
        }
    }
    #endregion
}
