// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms): editor buttons, combo and
// radio items, lookup columns and the event arguments the editors raise.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ok, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckStyles { Standard, Radio, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, UserDefined }
    public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }

    /// <summary>A button of a ButtonEdit; a click on it raises ButtonClick with it.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// The appearance and enableImageTransparency arguments are ignored in this stub, so
        /// Appearance stays a fresh default object; the DevExpress constructor copies the given
        /// appearance into the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageLocation = imageLocation; Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public int Index { get; internal set; }

        /// <summary>The text shown on the button: its caption, or a sign for its kind.</summary>
        public string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption) && Kind == ButtonPredefines.Glyph) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "^";
                    case ButtonPredefines.Down: case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.SpinDown: return "v";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.Glyph: return Image != null ? "" : "...";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : NotifyingList<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        /// <summary>
        /// Index is set only here, from the count after Add, so a button placed with Insert keeps
        /// its old Index, and removals never renumber the remaining buttons; in DevExpress a
        /// button's Index follows its current position in the collection.
        /// </summary>
        protected override void OnAdded(EditorButton item) { item.Index = Count - 1; }
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyingList<T> : IList<T>, IList
    {
        readonly List<T> items = new List<T>();
        public event EventHandler CollectionChanged;
        protected virtual void OnAdded(T item) { }
        protected void Changed() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public T this[int index] { get { return items[index]; } set { items[index] = value; Changed(); } }
        public int Count => items.Count;
        public bool IsReadOnly => false;
        public void Add(T item) { items.Add(item); OnAdded(item); Changed(); }
        public void Clear() { items.Clear(); Changed(); }
        public bool Contains(T item) => items.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) { items.CopyTo(array, arrayIndex); }
        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
        public int IndexOf(T item) => items.IndexOf(item);
        public void Insert(int index, T item) { items.Insert(index, item); Changed(); }
        public bool Remove(T item) { bool r = items.Remove(item); Changed(); return r; }
        public void RemoveAt(int index) { items.RemoveAt(index); Changed(); }
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
        object IList.this[int index] { get { return this[index]; } set { this[index] = (T)value; } }
        bool IList.IsFixedSize => false;
        int IList.Add(object value) { Add((T)value); return Count - 1; }
        bool IList.Contains(object value) => value is T t && Contains(t);
        int IList.IndexOf(object value) => value is T t ? IndexOf(t) : -1;
        void IList.Insert(int index, object value) { Insert(index, (T)value); }
        void IList.Remove(object value) { if (value is T t) Remove(t); }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
    }

    /// <summary>The items of a combo box editor.</summary>
    public class ComboBoxItemCollection : NotifyingList<object>
    {
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        public void AddRange(ICollection items) { foreach (var i in items) Add(i); }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, so every Add or Remove between them
        /// still raises CollectionChanged at once; in DevExpress change notifications are held back
        /// until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }

    public class RadioGroupItemCollection : NotifyingList<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            return -1;
        }
    }

    /// <summary>A column of a lookup editor's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : NotifyingList<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
        public LookUpColumnInfo this[string fieldName]
        {
            get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; }
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode) { Value = value; AcceptValue = acceptValue; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class GetNotInListValueEventArgs : EventArgs
    {
        public GetNotInListValueEventArgs(string fieldName, int recordIndex) { FieldName = fieldName; RecordIndex = recordIndex; }
        public string FieldName { get; }
        public int RecordIndex { get; }
        public object Value { get; set; }
    }
    public delegate void GetNotInListValueEventHandler(object sender, GetNotInListValueEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class SpinEventArgs : System.ComponentModel.HandledEventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}
