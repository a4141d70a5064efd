// Stand-in for the Infragistics WinForms controls: the editors of Infragistics.Win.UltraWinEditors (and the
// masked-edit and progress-bar enums), built on TextBox, ComboBox, DateTimePicker, CheckBox and RadioButton.
// Editors hold Value/Text and raise ValueChanged; editor buttons are real buttons raising EditorButtonClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskedEditTabNavigation { NextControl, NextSection }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Default, Continuous, Blocks }

    public class UltraProgressBar : ProgressBar
    {
        public new ProgressBarStyle Style { get; set; }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal, Currency }

    public abstract class EditorButtonBase : Infragistics.Shared.KeyedSubObjectBase
    {
        bool _visible = true;
        string _text;
        internal Button Button;
        public bool Visible { get => _visible; set { _visible = value; if (Button != null) Button.Visible = value; } }
        /// <summary>
        /// Enabled is not passed to the drawn button, which stays clickable; OnEditorButtonClick
        /// then ignores its clicks, whereas Infragistics shows a disabled editor button as
        /// disabled.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public Appearance Appearance { get; set; } = new Appearance();
        public string Text { get => _text; set { _text = value; if (Button != null) Button.Text = value; } }
        internal virtual string Caption => _text ?? "...";
        public event EditorButtonEventHandler Click;
        internal void RaiseClick(object sender, EditorButtonEventArgs e) => Click?.Invoke(sender, e);
    }

    public class EditorButton : EditorButtonBase
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        internal EditorButtonEventArgs(EditorButtonBase button) { Button = button; }
        public EditorButtonBase Button { get; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>The buttons at one side of an editor; each is shown as a real button docked in the editor.</summary>
    public class EditorButtonsCollection : IEnumerable<EditorButtonBase>, IEnumerable
    {
        readonly List<EditorButtonBase> _buttons = new List<EditorButtonBase>();
        readonly Control _owner;
        readonly DockStyle _dock;
        readonly Action<EditorButtonBase> _click;
        internal EditorButtonsCollection(Control owner, DockStyle dock, Action<EditorButtonBase> click) { _owner = owner; _dock = dock; _click = click; }
        public object Tag { get; set; }
        public EditorButtonBase this[int index] => _buttons[index];
        public EditorButtonBase this[string key] => _buttons.Find(b => b.Key == key);
        public int Add(EditorButtonBase button)
        {
            _buttons.Add(button);
            var b = new Button { Text = button.Caption, Dock = _dock, Width = 24, Visible = button.Visible, Cursor = Cursors.Default, TabStop = false };
            b.Click += (s, e) => _click(button);
            button.Button = b;
            _owner.Controls.Add(b);
            return _buttons.Count - 1;
        }
        void Remove(EditorButtonBase button)
        {
            if (!_buttons.Remove(button)) return;
            if (button.Button != null) { _owner.Controls.Remove(button.Button); button.Button.Dispose(); button.Button = null; }
        }
        public void Clear() { foreach (var b in _buttons.ToArray()) Remove(b); }
        public IEnumerator<EditorButtonBase> GetEnumerator() => _buttons.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _buttons.GetEnumerator();
    }

    /// <summary>Base of the editors: a container holding the editing control (a TextBox or a ComboBox) and the
    /// editor buttons, forwarding the editing control's keys, clicks and text.</summary>
    public abstract class TextEditorControlBase : UserControl, ISupportInitialize
    {
        internal readonly Control Inner;
        protected TextEditorControlBase(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            ButtonsRight = new EditorButtonsCollection(this, DockStyle.Right, OnEditorButtonClick);
            Size = new Size(100, inner.PreferredSize.Height);
            inner.TextChanged += (s, e) => OnTextChanged(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseClick += (s, e) => OnMouseClick(e);
        }
        public EditorButtonsCollection ButtonsRight { get; }
        public event EditorButtonEventHandler EditorButtonClick;
        public event EventHandler ValueChanged;
        /// <summary>
        /// Appearance, BorderStyle and DisplayStyle are only stored and change nothing drawn in
        /// this stub, unlike the Infragistics editors.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public string NullText { get; set; }
        public bool Nullable { get; set; } = true;
        /// <summary>
        /// NullText, FormatProvider and TabNavigation are only stored; an empty editor shows no
        /// NullText in this stub, unlike Infragistics.
        /// </summary>
        public IFormatProvider FormatProvider { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation TabNavigation { get; set; }
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get => Inner.Text; set => Inner.Text = value; }
        public virtual bool ReadOnly { get; set; }
        public virtual void SelectAll() { }
        public void BeginInit() { }
        public void EndInit() { }
        protected virtual void OnEditorButtonClick(EditorButtonBase button)
        {
            if (!button.Enabled) return;
            var e = new EditorButtonEventArgs(button);
            button.RaiseClick(this, e);
            EditorButtonClick?.Invoke(this, e);
        }
        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);
    }

    /// <summary>Text editor: a TextBox; Value is its text (null when empty and Nullable) and ValueChanged follows TextChanged.</summary>
    public class UltraTextEditor : TextEditorControlBase
    {
        public UltraTextEditor() : base(new TextBox()) { }
        TextBox Box => (TextBox)Inner;
        [Bindable(true)]
        public object Value { get => Nullable && Text == "" ? null : Text; set => Text = value == null || value == DBNull.Value ? "" : value.ToString(); }
        public override bool ReadOnly { get => Box.ReadOnly; set => Box.ReadOnly = value; }
        public bool Multiline { get => Box.Multiline; set => Box.Multiline = value; }
        public int MaxLength { get => Box.MaxLength; set => Box.MaxLength = value; }
        public bool AcceptsReturn { get => Box.AcceptsReturn; set => Box.AcceptsReturn = value; }
        public bool WordWrap { get => Box.WordWrap; set => Box.WordWrap = value; }
        public ScrollBars Scrollbars { get => Box.ScrollBars; set => Box.ScrollBars = value; }
        public override void SelectAll() => Box.SelectAll();
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); OnValueChanged(e); }
    }

    /// <summary>Numeric editor: Value is int, double or decimal after NumericType; empty is 0 unless Nullable, then null,
    /// or DBNull while the DBNull set by code or a binding is not edited (a binding writes DBNull into its row for null).</summary>
    public abstract class UltraNumericEditorBase : TextEditorControlBase
    {
        NumericType _type = NumericType.Integer;
        string _mask;
        object _empty;
        protected UltraNumericEditorBase() : base(new TextBox { TextAlign = HorizontalAlignment.Right }) { Nullable = false; }
        TextBox Box => (TextBox)Inner;
        public override bool ReadOnly { get => Box.ReadOnly; set => Box.ReadOnly = value; }
        public override void SelectAll() => Box.SelectAll();
        public NumericType NumericType { get => _type; set { var v = Value; _type = value; Value = v; } }
        /// <summary>
        /// MaskInput here only sets how many decimals Value writes (see Decimals); typed input is
        /// not masked, unlike Infragistics, where the mask restricts what can be typed.
        /// </summary>
        public string MaskInput { get => _mask; set { var v = Value; _mask = value; Value = v; } }
        /// <summary>
        /// MinValue and MaxValue are only stored: Value is never limited to them here, unlike the
        /// Infragistics numeric editor, which keeps its value within that range.
        /// </summary>
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public char PromptChar { get; set; } = '_';
        /// <summary>
        /// SpinButtonDisplayStyle and SpinIncrement are only stored; no spin buttons are shown in
        /// this stub.
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public double SpinIncrement { get; set; } = 1;

        int Decimals
        {
            get
            {
                if (_type == NumericType.Integer) return 0;
                if (string.IsNullOrEmpty(_mask)) return _type == NumericType.Currency ? 2 : -1;
                var m = _mask.TrimEnd('}');
                int dot = m.LastIndexOf('.');
                if (dot < 0) return 0;
                var tail = m.Substring(dot + 1);
                return int.TryParse(tail, out int n) ? n : tail.Length;
            }
        }

        [Bindable(true)]
        public object Value
        {
            get
            {
                var t = Text.Replace(",", "").Replace(PromptChar.ToString(), "").Trim();
                if (t == "" || !decimal.TryParse(t, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d))
                {
                    if (Nullable) return _empty;
                    d = 0;
                }
                return Convert(d);
            }
            set
            {
                if (value == null || value == DBNull.Value || (value is string s && s.Trim() == "")) { _empty = value == DBNull.Value ? value : null; Text = ""; return; }
                decimal d = System.Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                int dec = Decimals;
                Text = dec < 0 ? Convert(d).ToString() : d.ToString("F" + dec, CultureInfo.CurrentCulture);
            }
        }

        object Convert(decimal d)
        {
            switch (_type)
            {
                case NumericType.Integer: return (int)Math.Round(d);
                case NumericType.Double: return (double)d;
                default: return d;
            }
        }

        protected override void OnTextChanged(EventArgs e) { if (Text.Trim() != "") _empty = null; base.OnTextChanged(e); OnValueChanged(e); }
    }

    public class UltraNumericEditor : UltraNumericEditorBase
    {
        public UltraNumericEditor() { NumericType = NumericType.Integer; }
    }

    public class UltraCurrencyEditor : UltraNumericEditorBase
    {
        public UltraCurrencyEditor() { NumericType = NumericType.Currency; }
    }

    /// <summary>Date editor on a DateTimePicker: Value is a DateTime or null (shown blank). A blank editor takes a date
    /// typed or stepped into it (starting from today) or picked from its calendar, which opens at today's month.</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        // Mono's picker: the part being typed and the parts of the format
        static readonly System.Reflection.FieldInfo EditingPart = typeof(DateTimePicker).GetField("editing_part_index", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        static readonly System.Reflection.FieldInfo Parts = typeof(DateTimePicker).GetField("part_data", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        bool _null, _quiet;
        string _mask;
        public UltraDateTimeEditor()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy-MM-dd";
            // Clicks on ButtonsLeft go to an empty handler, so this editor raises no
            // EditorButtonClick, unlike the Infragistics date editor, which raises it for its
            // editor buttons.
            ButtonsLeft = new EditorButtonsCollection(this, DockStyle.Left, b => { });
            var calendar = typeof(DateTimePicker).GetField("month_calendar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(this) as MonthCalendar;
            if (calendar != null)
            {
                // Mono's calendar draws a day or a day's name only where a whole line of the font fits its cell, which is
                // nowhere with the fonts here: they are drawn whatever their line's height
                var format = typeof(MonthCalendar).GetField("centered_format", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(calendar) as StringFormat;
                if (format != null) format.FormatFlags &= ~StringFormatFlags.LineLimit;
                // a day picked in the calendar (or its Today) that is the date the blank editor holds changes nothing, yet fills it
                calendar.DateSelected += (s, e) => { if (_null) Fill(); };
            }
        }
        public EditorButtonsCollection ButtonsLeft { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Nullable { get; set; } = true;
        /// <summary>
        /// ReadOnly here disables the picker, so it also refuses focus and greys the control, where
        /// Infragistics keeps a read-only editor enabled.
        /// </summary>
        public bool ReadOnly { get => !Enabled; set => Enabled = !value; }
        /// <summary>
        /// FormatString is only stored; the shown format comes from MaskInput alone in this stub.
        /// </summary>
        public string FormatString { get; set; }
        public char PromptChar { get; set; } = '_';
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }

        /// <summary>The input mask; it sets the shown format ({date}, {time}, yyyy-mm ...).</summary>
        public string MaskInput
        {
            get => _mask;
            set
            {
                _mask = value;
                var f = (value ?? "{date}").Replace("{date}", "yyyy-MM-dd").Replace("{time}", "HH:mm").Replace("{longtime}", "HH:mm:ss");
                if (!f.Contains("MM")) f = f.Replace("mm", "MM");
                ApplyFormat(f);
            }
        }

        string _format = "yyyy-MM-dd";
        void ApplyFormat(string f) { _format = f; CustomFormat = _null ? " " : f; }

        /// <summary>The date as shown, also before the editor has been on screen (Mono's picker gives "" until then:
        /// an editor on a tab not yet opened counted as empty).</summary>
        public override string Text { get => _null ? string.Empty : base.Value.ToString(_format); set => base.Text = value; }

        [Bindable(true)]
        public new object Value
        {
            get => _null ? null : (object)base.Value;
            set
            {
                bool wasNull = _null;
                DateTime old = base.Value;
                if (value == null || value == DBNull.Value || (value is string s && s.Trim() == ""))
                {
                    _null = true;
                    CustomFormat = " ";
                }
                else
                {
                    _null = false;
                    CustomFormat = _format;
                    base.Value = value is DateTime d ? d : System.Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                }
                if (wasNull != _null && old == base.Value) base.OnValueChanged(EventArgs.Empty);
            }
        }

        public DateTime DateTime { get => base.Value; set => Value = value; }

        /// <summary>The blank editor's date is today's, unseen, so that typing, stepping and the calendar start there.</summary>
        void Today()
        {
            if (!_null || base.Value == DateTime.Today) return;
            _quiet = true;
            base.Value = DateTime.Today;
            _quiet = false;
        }

        /// <summary>The blank editor shows its date and selects its first part.</summary>
        void Fill()
        {
            Today();
            _null = false;
            CustomFormat = _format;
            base.OnValueChanged(EventArgs.Empty);
            base.OnKeyDown(new KeyEventArgs(Keys.Right));
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (_quiet) return;
            // the date of the blank editor changes only by the user's hand: it is then shown
            if (_null) { _null = false; CustomFormat = _format; }
            base.OnValueChanged(eventargs);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // a click gives the editor the keyboard, also when a dialog shown from its form left it without a focused control
            if (!Focused) Focus();
            Today();
            base.OnMouseDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (_null && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Add || e.KeyCode == Keys.Subtract))
            {
                Fill();
                e.Handled = true;
                return;
            }
            Today();
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (_null && char.IsDigit(e.KeyChar)) Fill();
            int editing = EditingPart == null ? -1 : (int)EditingPart.GetValue(this);
            base.OnKeyPress(e);
            // a part typed in full goes on to the next, as the mask does
            if (editing >= 0 && (int)EditingPart.GetValue(this) < 0 && editing < ((Array)Parts.GetValue(this)).Length - 1) base.OnKeyDown(new KeyEventArgs(Keys.Right));
        }

        public IFormatProvider FormatProvider { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Combo editor: a ComboBox whose entries are ValueListItems (from Items or from DataSource).</summary>
    public class UltraComboEditor : TextEditorControlBase
    {
        object _dataSource;
        string _displayMember = "", _valueMember = "";
        bool _syncing;
        IBindingList _boundList;

        public UltraComboEditor() : base(new ComboBox())
        {
            Items = new ValueListItemsCollection();
            Items.Changed += SyncItems;
            Box.SelectedIndexChanged += (s, e) =>
            {
                if (_syncing) return;
                SelectionChanged?.Invoke(this, e);
                OnValueChanged(e);
            };
        }

        ComboBox Box => (ComboBox)Inner;
        public ValueListItemsCollection Items { get; }
        public event EventHandler SelectionChanged;
        public override bool ReadOnly { get => !Box.Enabled; set => Box.Enabled = !value; }
        /// <summary>
        /// AutoCompleteMode, AutoSuggestFilterMode and SyncWithCurrencyManager are only stored and
        /// not passed to the ComboBox, so no completion or suggestion happens in this stub.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public bool SyncWithCurrencyManager { get; set; }
        public int DropDownListWidth { get => Box.DropDownWidth; set { if (value > 0) Box.DropDownWidth = value; } }
        public int MaxDropDownItems { get => Box.MaxDropDownItems; set => Box.MaxDropDownItems = Math.Max(1, value); }
        public override void SelectAll() => Box.SelectAll();

        public DropDownStyle DropDownStyle
        {
            get => Box.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown;
            set => Box.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        public object DataSource { get => _dataSource; set { _dataSource = value; Rebind(); } }
        public string DisplayMember { get => _displayMember; set { _displayMember = value ?? ""; Rebind(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value ?? ""; Rebind(); } }
        public string DataMember { get; set; }

        public ValueListItem SelectedItem
        {
            get => Box.SelectedIndex >= 0 && Box.SelectedIndex < Items.Count ? Items[Box.SelectedIndex] : null;
            set => SelectedIndex = value == null ? -1 : Items.IndexOf(value);
        }

        public int SelectedIndex { get => Box.SelectedIndex; set => Box.SelectedIndex = value; }

        public bool IsItemInList() => SelectedIndex >= 0;

        /// <summary>The selected item's DataValue; with no item selected, the typed text (DropDown) or null.</summary>
        [Bindable(true)]
        public object Value
        {
            get
            {
                var item = SelectedItem;
                if (item != null) return item.DataValue;
                return Box.DropDownStyle == ComboBoxStyle.DropDownList || Text == "" ? null : Text;
            }
            set
            {
                if (value == null || value == DBNull.Value) { Box.SelectedIndex = -1; if (Box.DropDownStyle != ComboBoxStyle.DropDownList) Text = ""; return; }
                for (int i = 0; i < Items.Count; i++)
                {
                    var dv = Items[i].DataValue;
                    if (Equals(dv, value) || (dv != null && dv.ToString() == value.ToString())) { Box.SelectedIndex = i; return; }
                }
                Box.SelectedIndex = -1;
                if (Box.DropDownStyle != ComboBoxStyle.DropDownList) Text = value.ToString();
            }
        }

        void Rebind()
        {
            if (_boundList != null) { _boundList.ListChanged -= BoundListChanged; _boundList = null; }
            if (_dataSource == null) { Items.Clear(); return; }
            var list = ListBindingHelper.GetList(_dataSource, DataMember ?? "") as IEnumerable;
            _boundList = list as IBindingList;
            if (_boundList != null) _boundList.ListChanged += BoundListChanged;
            var props = ListBindingHelper.GetListItemProperties(list);
            PropertyDescriptor vp = _valueMember != "" ? props.Find(_valueMember, true) : null;
            PropertyDescriptor dp = _displayMember != "" ? props.Find(_displayMember, true) : null;
            var items = new List<ValueListItem>();
            if (list != null)
                foreach (var o in list)
                {
                    var v = vp != null ? vp.GetValue(o) : (dp != null ? dp.GetValue(o) : o);
                    var d = dp != null ? dp.GetValue(o) : v;
                    items.Add(new ValueListItem(v, d == null || d == DBNull.Value ? "" : d.ToString()));
                }
            Items.SetAll(items);
        }

        void BoundListChanged(object sender, ListChangedEventArgs e) { if (e.ListChangedType != ListChangedType.ItemChanged) Rebind(); }

        void SyncItems()
        {
            var value = Value;
            _syncing = true;
            try
            {
                Box.BeginUpdate();
                Box.Items.Clear();
                foreach (var i in Items) Box.Items.Add(i);
                Box.EndUpdate();
            }
            finally { _syncing = false; }
            if (value != null) Value = value; else if (Box.SelectedIndex != -1) Box.SelectedIndex = -1;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_syncing && Box.SelectedIndex < 0) OnValueChanged(e);
        }
    }

    public class UltraCheckEditor : CheckBox { }

    /// <summary>A set of radio buttons made from Items; Value is the checked item's DataValue.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly List<RadioButton> _radios = new List<RadioButton>();
        int _checked = -1;
        public UltraOptionSet()
        {
            Items = new ValueListItemsCollection();
            Items.Changed += Build;
        }
        public ValueListItemsCollection Items { get; }
        public event EventHandler ValueChanged;
        /// <summary>
        /// BorderStyle is only stored and draws no border in this stub.
        /// </summary>
        public new UIElementBorderStyle BorderStyle { get; set; }
        public int ItemSpacingVertical { get; set; }
        public int ItemSpacingHorizontal { get; set; }
        public int CheckedIndex
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                for (int i = 0; i < _radios.Count; i++) _radios[i].Checked = i == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        [Bindable(true)]
        public object Value
        {
            get => _checked >= 0 && _checked < Items.Count ? Items[_checked].DataValue : null;
            set
            {
                for (int i = 0; i < Items.Count; i++)
                    if (Equals(Items[i].DataValue, value) || (value != null && Items[i].DataValue != null && Items[i].DataValue.ToString() == value.ToString())) { CheckedIndex = i; return; }
                CheckedIndex = -1;
            }
        }
        void Build()
        {
            foreach (var r in _radios) { Controls.Remove(r); r.Dispose(); }
            _radios.Clear();
            for (int i = 0; i < Items.Count; i++)
            {
                int index = i;
                var r = new RadioButton { Checked = i == _checked };
                r.CheckedChanged += (s, e) => { if (r.Checked) CheckedIndex = index; };
                Controls.Add(r);
                _radios.Add(r);
            }
            Arrange();
        }
        /// <summary>Lays the items out left to right in the set's font, going on in the next row where the width ends.</summary>
        void Arrange()
        {
            int x = 0, y = 0, height = 0;
            for (int i = 0; i < _radios.Count && i < Items.Count; i++)
            {
                var r = _radios[i];
                r.Text = Items[i].DisplayText; // an item's text may change after it was added (Galaxy.Client.Message names an item after the user)
                // the circle and the text measured in the set's font (Mono's sizing of a radio button draws wider than it measures)
                Size text = TextRenderer.MeasureText(r.Text, Font);
                Size size = new Size(text.Width + 22, Math.Max(text.Height, 16) + 2);
                r.Size = size;
                if (x > 0 && x + size.Width > Width) { x = 0; y += height + ItemSpacingVertical; height = 0; }
                r.Location = new Point(x, y);
                x += size.Width + 8 + ItemSpacingHorizontal;
                height = Math.Max(height, size.Height);
            }
        }
        bool _arranging;
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (_arranging) return;
            _arranging = true;
            try { Arrange(); } finally { _arranging = false; }
        }
    }
}
