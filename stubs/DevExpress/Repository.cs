// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms): the settings of each
// editor ("Properties"). The events of an editor live here and are raised with the editor (or the
// grid cell's view) as sender, so an editor and a grid column share the same handlers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public BaseEdit OwnerEdit { get; internal set; }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OwnerEdit?.OnPropertiesChanged(); } }
        bool readOnly;
        public string NullText { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public BorderStyles BorderStyle { get; set; }
        public object Tag { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Click;

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChangedFromGrid(object view) { EditValueChanged?.Invoke(view, EventArgs.Empty); }

        /// <summary>The text an editor of this kind shows for a value.</summary>
        public virtual string GetDisplayText(object value)
        {
            string text = value == null || value == DBNull.Value ? NullText : DisplayFormat.GetDisplayText(value);
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(this, e);
            return e.DisplayText;
        }

        /// <summary>The painter and view info that draw an editor of this kind (null: the WinForms control draws itself).</summary>
        public virtual DevExpress.XtraEditors.Drawing.BaseEditPainter CreatePainter() { return null; }
        /// <summary>
        /// Always a BaseEditViewInfo here, whatever the editor kind; DevExpress items create the
        /// view info of their own kind, such as ButtonEditViewInfo for a button edit.
        /// </summary>
        public virtual DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo CreateViewInfo() { return new DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo(this); }

        /// <summary>
        /// These four do nothing here, so setters such as ReadOnly notify the owner editor at once;
        /// in DevExpress, changes made between BeginUpdate and EndUpdate are gathered into one
        /// update.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public string NullValuePrompt { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public bool AllowNullInput { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OwnerEdit?.OnPropertiesChanged(); } }
        TextEditStyles textEditStyle;
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>
        /// Raises ButtonPressed and then ButtonClick together for one click; in DevExpress,
        /// ButtonPressed fires when the mouse button goes down and ButtonClick only after it is
        /// released over the button.
        /// </summary>
        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
        public RepositoryItemButtonEdit() { Buttons.Add(new EditorButton()); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public bool ShowPopupShadow { get; set; }
        public bool ImmediatePopup { get; set; }
        public PopupCloseMode CloseUpKey { get; set; }
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        internal bool RaiseQueryCloseUp(object sender) { var e = new CancelEventArgs(); QueryCloseUp?.Invoke(sender, e); return !e.Cancel; }
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        internal bool RaiseQueryPopUp(object sender) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); Closed?.Invoke(sender, new ClosedEventArgs(e.CloseMode)); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool CycleOnDblClick { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox { }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is System.ComponentModel.IBindingList old) old.ListChanged -= DataSourceListChanged;
                dataSource = value;
                // A binding source filled later (or refilled) shows its new rows.
                if (dataSource is System.Windows.Forms.BindingSource bs) bs.ListChanged += DataSourceListChanged;
                OwnerEdit?.OnPropertiesChanged();
            }
        }
        void DataSourceListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) { if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset) OwnerEdit?.OnPropertiesChanged(); }
        object dataSource;
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public int PopupWidth { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal bool RaiseProcessNewValue(object sender, string text)
        {
            var e = new ProcessNewValueEventArgs(text);
            ProcessNewValue?.Invoke(sender, e);
            return e.Handled;
        }

        /// <summary>The rows of the data source as a list (a DataTable gives its DataRowViews).</summary>
        public System.Collections.IList GetRows()
        {
            object ds = dataSource;
            if (ds is System.ComponentModel.IListSource ls) ds = ls.GetList();
            if (ds is System.Collections.IList list) return list;
            var result = new System.Collections.ArrayList();
            if (ds is System.Collections.IEnumerable en) foreach (var o in en) result.Add(o);
            return result;
        }

        /// <summary>A member of a row of the data source, read by name (the row itself when the name is empty).</summary>
        public static object GetMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var prop = TypeDescriptor.GetProperties(row)[member];
            return prop?.GetValue(row);
        }

        public object GetRowByKeyValue(object keyValue)
        {
            foreach (var row in GetRows())
                if (Equals(GetMember(row, ValueMember), keyValue) || (keyValue != null && Equals(GetMember(row, ValueMember)?.ToString(), keyValue.ToString())))
                    return row;
            return null;
        }

        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = GetRows();
            return rowIndex >= 0 && rowIndex < rows.Count ? GetMember(rows[rowIndex], fieldName) : null;
        }

        public override string GetDisplayText(object value)
        {
            var row = GetRowByKeyValue(value);
            return row != null ? base.GetDisplayText(GetMember(row, DisplayMember)) : base.GetDisplayText(value);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public bool HeaderClickMode { get; set; }
        public event GetNotInListValueEventHandler GetNotInListValue;
        internal object RaiseGetNotInListValue(object sender, string fieldName, int recordIndex)
        {
            if (GetNotInListValue == null) return null;
            var e = new GetNotInListValueEventArgs(fieldName, recordIndex);
            GetNotInListValue(sender, e);
            return e.Value;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = "";
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); CheckStateChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Clears the button the base constructor adds and puts none back, so the Buttons
        /// collection stays empty; a DevExpress SpinEdit has a spin button by default.
        /// </summary>
        public RepositoryItemSpinEdit() { Buttons.Clear(); }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public event SpinEventHandler Spin;
        internal bool RaiseSpin(object sender, bool up) { var e = new SpinEventArgs(up); Spin?.Invoke(sender, e); return e.Handled; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public bool EnableFocusRect { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public HorzAlignment PictureAlignment { get; set; }
        public ContentAlignment PictureAlignmentContent { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public bool SingleClick { get; set; }
        public string Caption { get; set; }
        public event DevExpress.XtraEditors.Controls.OpenLinkEventHandler OpenLink;
        internal void RaiseOpenLink(object sender, object value) { OpenLink?.Invoke(sender, new OpenLinkEventArgs(value)); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public int DropDownRows { get; set; } = 7;
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool SelectAllItemVisible { get; set; } = true;
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool CloseOnLostFocus { get; set; } = true;
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal object RaiseQueryResultValue(object sender, object value)
        {
            if (QueryResultValue == null) return value;
            var e = new QueryResultValueEventArgs { Value = value };
            QueryResultValue(sender, e);
            return e.Value;
        }
        public override string GetDisplayText(object value)
        {
            if (QueryDisplayText == null) return base.GetDisplayText(value);
            var e = new QueryDisplayTextEventArgs(value, base.GetDisplayText(value));
            QueryDisplayText(this, e);
            return e.DisplayText;
        }
    }

    public class RepositoryItemRatingControl : RepositoryItem
    {
        public int ItemCount { get; set; } = 5;
        public System.Windows.Forms.Padding Padding { get; set; }
        public DevExpress.XtraEditors.Repository.RatingItemFillPrecision FillPrecision { get; set; }
    }
    public enum RatingItemFillPrecision { Full, Half, Exact }

    public class RepositoryItemCollection : DevExpress.XtraEditors.Controls.NotifyingList<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class QueryResultValueEventArgs : EventArgs { public object Value { get; set; } }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object value, string displayText) { EditValue = value; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class CheckedListBoxItemCollection : NotifyingList<CheckedListBoxItem>
    {
        public void Add(object value) { Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public void Add(object value, bool isChecked) { Add(new CheckedListBoxItem(value, isChecked)); }
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>Whether the typed text fits the mask (numeric and regular-expression masks are checked).</summary>
        public bool IsMatch(string text)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(EditMask)) return true;
            switch (MaskType)
            {
                case MaskType.Numeric: return decimal.TryParse(text, out _);
                case MaskType.RegEx: return System.Text.RegularExpressions.Regex.IsMatch(text, "^(" + EditMask + ")$");
                // Other mask types, such as DateTime, Simple and Regular, accept any text here,
                // and the numeric check parses with the current culture rather than Culture;
                // DevExpress editors enforce every mask type while the user types.
                default: return true;
            }
        }
    }
}
