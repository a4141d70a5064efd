// Stand-in for the Infragistics WinForms controls: the shared look types of Infragistics.Win and Infragistics.Shared.
// Look properties are plain properties that keep their value; value lists hold their items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Shared
{
    public abstract class KeyedSubObjectBase
    {
        public object Tag { get; set; }
        public virtual string Key { get; set; }
    }
}

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Inset, Raised, Dashed, Dotted, Etched, InsetSoft, RaisedSoft, Rounded1, Rounded4, FixedSingle, FixedSolid, Single, Rectangular }
    /// <summary>
    /// This stub defines only Default and Button3D, while Infragistics' UIElementButtonStyle offers
    /// many more button styles.
    /// </summary>
    public enum UIElementButtonStyle { Default, Button3D }
    public enum GradientAlignment { Default, Element }
    public enum GradientStyle { Default, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, VerticalBump, HorizontalBump, Elevator, GlassTop25, GlassTopLeftAngle, HorizontalSplit, DiagonalRight }
    public enum TextTrimming { Default, Character, Word, EllipsisCharacter, EllipsisWord }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, WindowsVista, Office2003 }
    public enum HAlign { Default, Left, Center, Right }
    /// <summary>
    /// Only Default and Middle exist in this stub, while Infragistics' VAlign also has Top and
    /// Bottom, so TextVAlignAsString here throws on "Top" or "Bottom", as Enum.Parse does for any
    /// name the enum lacks.
    /// </summary>
    public enum VAlign { Default, Middle }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum AutoSuggestFilterMode { Default, Contains }
    public enum ButtonDisplayStyle { Always, OnMouseEnter }
    public enum EmbeddableElementDisplayStyle { Default, VisualStudio2005 }
    public enum ValueListDisplayStyle { Default, DisplayText }

    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public string BoldAsString { get => Bold.ToString(); set => Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
        public float SizeInPoints { get; set; }
        public string Name { get; set; }
    }

    public abstract class AppearanceBase : Infragistics.Shared.KeyedSubObjectBase
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color BackColorDisabled2 { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get => TextHAlign.ToString(); set => TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        public string TextVAlignAsString { get => TextVAlign.ToString(); set => TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        public TextTrimming TextTrimming { get; set; }
        public FontData FontData { get; } = new FontData();
        public object Image { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
    }

    public class Appearance : AppearanceBase
    {
        public Appearance() { }
    }

    /// <summary>One entry of a value list: the stored value and the text shown for it.</summary>
    public class ValueListItem : Infragistics.Shared.KeyedSubObjectBase
    {
        string _text;
        public ValueListItem() { }
        internal ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; _text = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get => _text ?? (DataValue == null ? "" : DataValue.ToString()); set => _text = value; }
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public override string ToString() => DisplayText;
    }

    public class ValueListItemsCollection : IEnumerable<ValueListItem>, IEnumerable
    {
        readonly List<ValueListItem> _items = new List<ValueListItem>();
        internal event Action Changed;
        void Touch() => Changed?.Invoke();
        public int Count => _items.Count;
        public ValueListItem this[int index] => _items[index];
        public ValueListItem Add(ValueListItem item) { _items.Add(item); Touch(); return item; }
        public ValueListItem Add(object dataValue) => Add(new ValueListItem(dataValue));
        public ValueListItem Add(object dataValue, string displayText) => Add(new ValueListItem(dataValue, displayText));
        public void AddRange(ValueListItem[] items) { _items.AddRange(items); Touch(); }
        public void Clear() { _items.Clear(); Touch(); }
        internal int IndexOf(ValueListItem item) => _items.IndexOf(item);
        internal void SetAll(IEnumerable<ValueListItem> items) { _items.Clear(); _items.AddRange(items); Touch(); }
        public IEnumerator<ValueListItem> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>A list of value/text pairs used by grid columns and combo editors.</summary>
    public class ValueList : Infragistics.Shared.KeyedSubObjectBase
    {
        public ValueList(int id) { Id = id; }
        internal int Id;
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
        public ValueListDisplayStyle DisplayStyle { get; set; }

        /// <summary>Text shown for a stored value (the value itself when no item holds it).</summary>
        internal string GetText(object dataValue)
        {
            var item = FindByDataValue(dataValue);
            return item != null ? item.DisplayText : (dataValue == null || dataValue == DBNull.Value ? "" : dataValue.ToString());
        }

        internal object GetValue(string text, ref int index)
        {
            for (int i = 0; i < ValueListItems.Count; i++)
                if (ValueListItems[i].DisplayText == text) { index = i; return ValueListItems[i].DataValue; }
            index = -1;
            return null;
        }

        internal ValueListItem FindByDataValue(object dataValue)
        {
            foreach (var item in ValueListItems)
                if (Equals(item.DataValue, dataValue) || (item.DataValue != null && dataValue != null && item.DataValue.ToString() == dataValue.ToString())) return item;
            return null;
        }
    }

    public class ValueListsCollection : IEnumerable<ValueList>, IEnumerable
    {
        readonly List<ValueList> _lists = new List<ValueList>();
        public ValueList this[string key] => _lists.Find(l => l.Key == key) ?? throw new ArgumentException("Key not found: " + key);
        public ValueList Add(string key)
        {
            if (Exists(key)) throw new ArgumentException("Key already exists: " + key);
            var l = new ValueList(0) { Key = key };
            _lists.Add(l);
            return l;
        }
        public void AddRange(ValueList[] lists) => _lists.AddRange(lists);
        public bool Exists(string key) => _lists.Exists(l => l.Key == key);
        public IEnumerator<ValueList> GetEnumerator() => _lists.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _lists.GetEnumerator();
    }
}

namespace Infragistics.Win.Layout
{
    public enum GridBagLayoutAllowMoving { Default, None }
}
