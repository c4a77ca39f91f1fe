// Stand-in for DevExpress.XtraEditors (DevExpress WinForms): the forms, the message box and the
// editors. Each editor is a WinForms control that hosts a plain WinForms control (TextBox,
// ComboBox, CheckBox, NumericUpDown, ...) and keeps EditValue, Text and the events in step with it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class XtraForm : Form
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// This Appearance, like LookAndFeel, is only kept and never applied to the form. In
        /// DevExpress, these settings change the form's skin and colours.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Shows a WinForms MessageBox.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    /// <summary>
    /// The base of the editors: EditValue, Properties and the value events. A binding may name a
    /// property the editor lacks (the program hides some of its property names): it then binds to a
    /// value the editor keeps under that name.
    /// </summary>
    public class BaseEdit : Control, ICustomTypeDescriptor
    {
        readonly Dictionary<string, object> kept = new Dictionary<string, object>();
        readonly RepositoryItem properties;
        object editValue;
        internal bool updating;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        // Mono checks a binding as soon as it is added, while the designer may still be setting up
        // its source (between BeginInit and EndInit): the editor's bindings are checked once it is created.
        public override BindingContext BindingContext { get { return IsHandleCreated ? base.BindingContext : null; } set { base.BindingContext = value; } }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A binding to a member its source lacks (the program hides some of their names) is
            // left out, so the editor stays empty.
            foreach (Binding b in DataBindings.Cast<Binding>().ToList())
            {
                PropertyDescriptorCollection members = b.DataSource == null ? null : ListBindingHelper.GetListItemProperties(b.DataSource);
                if (members != null && members.Count > 0 && !Reaches(members, b.BindingMemberInfo.BindingMember)) DataBindings.Remove(b);
            }
            OnBindingContextChanged(EventArgs.Empty);
        }
        /// <summary>Whether each part of the dotted member is a property of the one before.</summary>
        static bool Reaches(PropertyDescriptorCollection members, string member)
        {
            foreach (string part in member.Split('.'))
            {
                PropertyDescriptor property = members.Find(part, true);
                if (property == null) return false;
                members = property.GetChildProperties();
            }
            return true;
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes() => TypeDescriptor.GetAttributes(this, true);
        string ICustomTypeDescriptor.GetClassName() => TypeDescriptor.GetClassName(this, true);
        string ICustomTypeDescriptor.GetComponentName() => TypeDescriptor.GetComponentName(this, true);
        TypeConverter ICustomTypeDescriptor.GetConverter() => TypeDescriptor.GetConverter(this, true);
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() => TypeDescriptor.GetDefaultEvent(this, true);
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() => TypeDescriptor.GetDefaultProperty(this, true);
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) => TypeDescriptor.GetEditor(this, editorBaseType, true);
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() => TypeDescriptor.GetEvents(this, true);
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) => TypeDescriptor.GetEvents(this, attributes, true);
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() => new KeptProperties(TypeDescriptor.GetProperties(this, true));
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) => new KeptProperties(TypeDescriptor.GetProperties(this, attributes, true));
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) => this;

        class KeptProperties : PropertyDescriptorCollection
        {
            public KeptProperties(PropertyDescriptorCollection own) : base(own.Cast<PropertyDescriptor>().ToArray()) { }
            public override PropertyDescriptor Find(string name, bool ignoreCase) => base.Find(name, ignoreCase) ?? new KeptValue(name);
        }

        class KeptValue : PropertyDescriptor
        {
            public KeptValue(string name) : base(name, null) { }
            public override Type ComponentType => typeof(BaseEdit);
            public override bool IsReadOnly => false;
            public override Type PropertyType => typeof(object);
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
            public override object GetValue(object component) { object v; ((BaseEdit)component).kept.TryGetValue(Name, out v); return v; }
            public override void SetValue(object component, object value) { ((BaseEdit)component).kept[Name] = value; OnValueChanged(component, EventArgs.Empty); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// ToolTip and SuperTip are only kept, and no hint appears when the pointer rests on the
        /// editor. In DevExpress, a hint set here shows through the default tool tip controller.
        /// </summary>
        public string ToolTip { get; set; }
        public bool IsModified { get; set; }
        /// <summary>
        /// EnterMoveNextControl is only kept, and Enter does not move focus here. In DevExpress,
        /// setting it to true makes Enter move focus to the next control in tab order.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel => properties.LookAndFeel;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                var e = new ChangingEventArgs(editValue, value);
                properties.RaiseEditValueChanging(this, e);
                if (e.Cancel) { ShowValue(); return; }
                editValue = e.NewValue;
                ShowValue();
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            IsModified = true;
            properties.RaiseEditValueChanged(this);
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Sets the value from the hosted control, without writing it back to that control.</summary>
        internal void SetValueFromEditor(object value)
        {
            if (updating) return;
            updating = true;
            try { EditValue = value; } finally { updating = false; }
        }

        /// <summary>Shows the value in the hosted control.</summary>
        protected virtual void ShowValue() { Invalidate(); }

        /// <summary>Called when a setting in Properties changes.</summary>
        protected internal virtual void OnPropertiesChanged() { }

        public override string Text
        {
            get { return properties.GetDisplayText(editValue); }
            set { EditValue = value; }
        }

        public event EventHandler EditValueChanged { add { properties.EditValueChanged += value; } remove { properties.EditValueChanged -= value; } }
        public event ChangingEventHandler EditValueChanging { add { properties.EditValueChanging += value; } remove { properties.EditValueChanging -= value; } }
        public event CustomDisplayTextEventHandler CustomDisplayText { add { properties.CustomDisplayText += value; } remove { properties.CustomDisplayText -= value; } }

        public virtual bool DoValidate() { return Validate(); }
        bool Validate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }
        public void Reset() { EditValue = null; }
        public virtual void SelectAll() { }

        /// <summary>Forwards the key, mouse and focus events of the hosted control as this editor's own.</summary>
        protected void Host(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.Enter += (s, e) => OnEnter(e);
            inner.Leave += (s, e) => OnLeave(e);
            Controls.Add(inner);
            // Tab goes to the hosted control, not to the editor around it.
            TabStop = false;
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); foreach (Control c in Controls) c.Enabled = Enabled; }
    }

    /// <summary>A one-line text editor (a TextBox); Properties.ReadOnly and Mask are honoured.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box = new TextBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };

        public TextEdit()
        {
            box.TextChanged += (s, e) => { if (!updating) SetValueFromEditor(box.Text); };
            box.Validating += (s, e) => { if (!Properties.Mask.IsMatch(box.Text)) e.Cancel = true; };
            Host(box);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected override void ShowValue()
        {
            bool was = updating;
            updating = true;
            try { string t = Properties.GetDisplayText(EditValue); if (box.Text != t) box.Text = t; }
            finally { updating = was; }
        }

        protected internal override void OnPropertiesChanged()
        {
            box.ReadOnly = Properties.ReadOnly;
            if (Properties.MaxLength > 0) box.MaxLength = Properties.MaxLength;
            box.CharacterCasing = Properties.CharacterCasing;
            if (Properties.PasswordChar != '\0') box.PasswordChar = Properties.PasswordChar;
        }

        protected override void OnCreateControl() { OnPropertiesChanged(); base.OnCreateControl(); }

        public override string Text { get { return box.Text; } set { box.Text = value; } }
        public override void SelectAll() { box.SelectAll(); }
        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }
        public int SelectionLength { get { return box.SelectionLength; } set { box.SelectionLength = value; } }
        public string SelectedText { get { return box.SelectedText; } set { box.SelectedText = value; } }
        public void DeselectAll() { box.DeselectAll(); }
        public void Select(int start, int length) { box.Select(start, length); }
        public new bool Focus() { return box.Focus(); }
    }

    /// <summary>A text editor with buttons at its side; a click raises ButtonClick with the button.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttons);
            Properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
            BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }

        /// <summary>Whether a button is drawn by the hosted control itself (the drop-down arrow of a combo).</summary>
        protected virtual bool IsOwnButton(EditorButton button) => false;

        /// <summary>Raises ButtonClick for a button, as a click on it does.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button != null && button.Enabled) OnClickButton(button);
        }

        protected virtual void OnClickButton(EditorButton button) { Properties.RaiseButtonClick(this, button); }

        void BuildButtons()
        {
            buttons.Controls.Clear();
            if (Properties == null) return;
            foreach (var b in Properties.Buttons)
            {
                if (!b.Visible || IsOwnButton(b)) continue;
                var eb = b;
                var btn = new Button { Text = b.DisplayText, Image = b.Image, Width = b.Width > 0 ? b.Width : 22, Height = 20, Margin = Padding.Empty, Enabled = b.Enabled, FlatStyle = FlatStyle.System, TabStop = false };
                btn.Click += (s, e) => PerformClick(eb);
                buttons.Controls.Add(btn);
            }
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            BuildButtons();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var painter = Properties.CreatePainter();
            if (painter == null) return;
            var vi = Properties.CreateViewInfo();
            vi.EditValue = EditValue;
            vi.ContentRect = new Rectangle(0, 0, Width - buttons.Width, Height);
            using (var cache = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics))
                painter.Draw(new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(vi, cache, vi.ContentRect));
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // An editor with its own painter draws its content itself instead of the text box.
            if (Properties.CreatePainter() != null) { box.Visible = false; SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true); }
        }
        protected override void ShowValue() { base.ShowValue(); Invalidate(); }
    }

    /// <summary>The base of the editors with a drop-down: QueryPopUp, Popup and CloseUp.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event CancelEventHandler QueryPopUp { add { Properties.QueryPopUp += value; } remove { Properties.QueryPopUp -= value; } }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }
        public event CancelEventHandler QueryCloseUp { add { Properties.QueryCloseUp += value; } remove { Properties.QueryCloseUp -= value; } }
        public event ClosedEventHandler Closed { add { Properties.Closed += value; } remove { Properties.Closed -= value; } }
        public virtual bool IsPopupOpen => false;
        /// <summary>
        /// The base ShowPopup and ClosePopup do nothing, and IsPopupOpen is always false unless a
        /// subclass overrides them. As a result, a Combo or DropDown button click on a plain
        /// PopupBaseEdit opens nothing. In DevExpress, ShowPopup opens the editor's drop-down.
        /// </summary>
        public virtual void ShowPopup() { }
        public virtual void ClosePopup() { }
        public void CancelPopup() { ClosePopup(); }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowPopup();
        }
    }

    /// <summary>The stand-in's common part of ComboBoxEdit and LookUpEdit: a hosted WinForms ComboBox.</summary>
    public abstract class ComboHostEdit : PopupBaseEdit
    {
        protected readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, IntegralHeight = false };

        protected ComboHostEdit()
        {
            Controls.Remove(box);
            combo.TextChanged += (s, e) => { if (!updating && combo.SelectedIndex < 0) SetValueFromEditor(combo.Text); };
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (updating) return;
                if (combo.SelectedIndex >= 0) SetValueFromEditor(ItemValue(combo.SelectedIndex));
                RaiseSelectedIndexChanged();
            };
            combo.DropDown += (s, e) =>
            {
                if (!Properties.RaiseQueryPopUp(this)) { BeginInvoke((Action)(() => combo.DroppedDown = false)); return; }
                Properties.RaisePopup(this);
            };
            combo.DropDownClosed += (s, e) => OnDropDownClosed();
            Host(combo);
            combo.BringToFront();
        }

        protected abstract object ItemValue(int index);
        protected virtual void RaiseSelectedIndexChanged() { }
        protected virtual void OnDropDownClosed()
        {
            var e = new CloseUpEventArgs(EditValue, true, PopupCloseMode.Normal);
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue && !Equals(e.Value, EditValue)) EditValue = e.Value;
        }

        protected override bool IsOwnButton(EditorButton button) => button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown;

        public int SelectedIndex
        {
            get { return combo.SelectedIndex; }
            set { combo.SelectedIndex = value; if (value < 0) EditValue = null; }
        }
        public object SelectedItem
        {
            get { return combo.SelectedIndex >= 0 ? ItemValue(combo.SelectedIndex) : null; }
            set { EditValue = value; }
        }
        // A value that is none of the items stays the text, even where typing is off.
        public override string Text { get { return combo.SelectedIndex < 0 && combo.DropDownStyle == ComboBoxStyle.DropDownList ? Properties.GetDisplayText(EditValue) : combo.Text; } set { EditValue = value; } }
        public override bool IsPopupOpen => combo.DroppedDown;
        public override void ShowPopup() { combo.DroppedDown = true; }
        public override void ClosePopup() { combo.DroppedDown = false; }
        public override void SelectAll() { combo.SelectAll(); }

        protected abstract void FillItems();

        protected override void ShowValue()
        {
            bool was = updating;
            updating = true;
            try
            {
                int index = -1;
                for (int i = 0; i < combo.Items.Count; i++) if (Equals(ItemValue(i), EditValue)) { index = i; break; }
                combo.SelectedIndex = index;
                if (index < 0) combo.Text = Properties.GetDisplayText(EditValue);
                // Selecting an item selects its text, which scrolls a box that has no width yet to
                // the text's end; the value is shown from its start.
                if (!combo.ContainsFocus) combo.Select(0, 0);
            }
            finally { updating = was; }
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.Enabled = Enabled && !Properties.ReadOnly;
        }
    }

    /// <summary>A combo box editor over a WinForms ComboBox filled from Properties.Items.</summary>
    public class ComboBoxEdit : ComboHostEdit
    {
        public ComboBoxEdit() { Properties.Items.CollectionChanged += (s, e) => FillItems(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
        public event EventHandler SelectedValueChanged { add { Properties.SelectedValueChanged += value; } remove { Properties.SelectedValueChanged -= value; } }
        protected override object ItemValue(int index) => Properties.Items[index];
        protected override void RaiseSelectedIndexChanged() { Properties.RaiseSelectedIndexChanged(this); }

        protected override void FillItems()
        {
            bool was = updating;
            updating = true;
            try
            {
                combo.BeginUpdate();
                combo.Items.Clear();
                foreach (var item in Properties.Items) combo.Items.Add(item ?? "");
                combo.EndUpdate();
            }
            finally { updating = was; }
            ShowValue();
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            combo.Sorted = Properties.Sorted;
            combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
        }
    }

    /// <summary>A lookup editor: shows DisplayMember of the rows of Properties.DataSource, its EditValue is the ValueMember.</summary>
    public class LookUpEdit : ComboHostEdit
    {
        System.Collections.IList rows = new object[0];

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        public event ProcessNewValueEventHandler ProcessNewValue { add { Properties.ProcessNewValue += value; } remove { Properties.ProcessNewValue -= value; } }
        public event GetNotInListValueEventHandler GetNotInListValue { add { Properties.GetNotInListValue += value; } remove { Properties.GetNotInListValue -= value; } }

        protected override object ItemValue(int index) => index < rows.Count ? RepositoryItemLookUpEditBase.GetMember(rows[index], Properties.ValueMember) : null;

        protected override void FillItems()
        {
            bool was = updating;
            updating = true;
            try
            {
                rows = Properties.GetRows();
                combo.BeginUpdate();
                combo.Items.Clear();
                foreach (var row in rows) combo.Items.Add(Convert.ToString(RepositoryItemLookUpEditBase.GetMember(row, Properties.DisplayMember)) ?? "");
                combo.EndUpdate();
            }
            finally { updating = was; }
            ShowValue();
        }

        protected internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); FillItems(); }

        protected override void ShowValue()
        {
            base.ShowValue();
            if (combo.SelectedIndex < 0 && (EditValue == null || EditValue == DBNull.Value) && Properties.TextEditStyle == TextEditStyles.Standard)
            {
                bool was = updating; updating = true;
                try { combo.Text = Properties.NullText; } finally { updating = was; }
            }
        }

        /// <summary>The row of the data source whose value member is the edit value.</summary>
        public object GetSelectedDataRow() => Properties.GetRowByKeyValue(EditValue);
        public object GetColumnValue(string fieldName) => RepositoryItemLookUpEditBase.GetMember(GetSelectedDataRow(), fieldName);
        public int ItemIndex { get { return combo.SelectedIndex; } set { combo.SelectedIndex = value; } }
    }

    /// <summary>A check box editor (a WinForms CheckBox); EditValue is ValueChecked/ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox check = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };

        public CheckEdit()
        {
            check.CheckedChanged += (s, e) =>
            {
                if (updating) return;
                SetValueFromEditor(check.Checked ? Properties.ValueChecked : Properties.ValueUnchecked);
            };
            Host(check);
            EditValue = false;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged { add { Properties.CheckedChanged += value; } remove { Properties.CheckedChanged -= value; } }
        public event EventHandler CheckStateChanged { add { Properties.CheckStateChanged += value; } remove { Properties.CheckStateChanged -= value; } }

        public bool Checked
        {
            get { return Equals(EditValue, Properties.ValueChecked) || (EditValue is bool b && b); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }
        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : (Properties.AllowGrayed && Equals(EditValue, Properties.ValueGrayed) ? CheckState.Indeterminate : CheckState.Unchecked); }
            set { Checked = value == CheckState.Checked; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
            // Check edits sharing a RadioGroupIndex act as radio buttons: checking one clears the others.
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (var other in Parent.Controls.OfType<CheckEdit>())
                    if (other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
        }

        protected override void ShowValue()
        {
            bool was = updating;
            updating = true;
            try { check.Checked = Checked; check.Text = Properties.Caption; }
            finally { updating = was; }
        }

        protected internal override void OnPropertiesChanged() { check.Enabled = Enabled && !Properties.ReadOnly; ShowValue(); }
        protected override void OnCreateControl() { OnPropertiesChanged(); base.OnCreateControl(); }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; check.Text = value; } }
    }

    /// <summary>A numeric editor over a NumericUpDown; EditValue and Value are decimals.</summary>
    public class SpinEdit : BaseEdit
    {
        readonly NumericUpDown spin = new NumericUpDown { Dock = DockStyle.Fill, Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2 };

        public SpinEdit()
        {
            spin.ValueChanged += (s, e) => { if (!updating) SetValueFromEditor(spin.Value); };
            Host(spin);
            EditValue = 0m;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public event SpinEventHandler Spin { add { Properties.Spin += value; } remove { Properties.Spin -= value; } }
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }

        public decimal Value
        {
            get { try { return Convert.ToDecimal(EditValue ?? 0m); } catch (FormatException) { return 0m; } }
            set { EditValue = value; }
        }

        protected override void ShowValue()
        {
            bool was = updating;
            updating = true;
            try { spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, Value)); }
            finally { updating = was; }
        }

        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); }

        protected internal override void OnPropertiesChanged()
        {
            bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
            spin.Minimum = limited ? Properties.MinValue : decimal.MinValue;
            spin.Maximum = limited ? Properties.MaxValue : decimal.MaxValue;
            spin.Increment = Properties.Increment;
            spin.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            spin.ReadOnly = Properties.ReadOnly;
            ShowValue();
        }

        protected override void OnCreateControl()
        {
            OnPropertiesChanged();
            base.OnCreateControl();
            spin.KeyDown += (s, e) =>
            {
                if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && Properties.RaiseSpin(this, e.KeyCode == Keys.Up)) e.Handled = true;
            };
        }
        public override string Text { get { return spin.Text; } set { EditValue = decimal.TryParse(value, out var d) ? d : 0m; } }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() { box.Multiline = true; box.ScrollBars = ScrollBars.Vertical; box.AcceptsReturn = true; Size = new Size(100, 96); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            box.ScrollBars = Properties.ScrollBars; box.WordWrap = Properties.WordWrap; box.AcceptsTab = Properties.AcceptsTab;
        }
        public string[] Lines { get { return box.Lines; } set { box.Lines = value; } }
    }

    /// <summary>A date editor over a DateTimePicker.</summary>
    public class DateEdit : PopupBaseEdit
    {
        readonly DateTimePicker picker = new DateTimePicker { Dock = DockStyle.Fill };
        public DateEdit()
        {
            Controls.Remove(box);
            picker.ValueChanged += (s, e) => { if (!updating) SetValueFromEditor(picker.Value); };
            picker.DropDown += (s, e) => Properties.RaisePopup(this);
            picker.CloseUp += (s, e) => Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue, true, PopupCloseMode.Normal));
            Host(picker);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override bool IsOwnButton(EditorButton button) => true;
        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
        protected override void ShowValue()
        {
            bool was = updating; updating = true;
            // A null value, or a date outside the picker's range, leaves the DateTimePicker
            // showing its last date, because it cannot be blank. In DevExpress, a DateEdit shows
            // an empty box, or its NullText, when EditValue is null.
            try { if (EditValue is DateTime d && d >= picker.MinDate && d <= picker.MaxDate) picker.Value = d; }
            finally { updating = was; }
        }
        public override string Text { get { return picker.Text; } set { EditValue = DateTime.TryParse(value, out var d) ? (object)d : null; } }
    }

    /// <summary>A group of radio buttons made from Properties.Items; EditValue is the checked item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = true };

        public RadioGroup()
        {
            Host(panel);
            Properties.Items.CollectionChanged += (s, e) => Build();
            Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
        public bool AutoSizeInLayoutControl { get; set; }

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        void Build()
        {
            panel.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                var rb = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled, Tag = item };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !updating) SetValueFromEditor(((RadioGroupItem)rb.Tag).Value); };
                panel.Controls.Add(rb);
            }
            ShowValue();
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); }

        protected override void ShowValue()
        {
            bool was = updating; updating = true;
            try { foreach (RadioButton rb in panel.Controls) rb.Checked = Equals(((RadioGroupItem)rb.Tag).Value, EditValue); }
            finally { updating = was; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            panel.FlowDirection = Properties.Columns > 1 || Width > Height * 3 ? FlowDirection.LeftToRight : FlowDirection.TopDown;
        }
    }

    /// <summary>A progress bar; EditValue is the position.</summary>
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
        public ProgressBarControl() { Host(bar); EditValue = 0; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position { get { return Convert.ToInt32(EditValue ?? 0); } set { EditValue = value; } }
        public void PerformStep() { Position = Math.Min(Properties.Maximum, Position + Properties.Step); }
        public void Increment(int value) { Position = Math.Min(Properties.Maximum, Position + value); }
        protected override void ShowValue()
        {
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }
        public override void Refresh() { ShowValue(); base.Refresh(); }
    }

    /// <summary>A button (a WinForms Button).</summary>
    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation { get; set; }
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        /// <summary>
        /// AllowFocus is only kept, and the button still takes focus on a click or by Tab. In
        /// DevExpress, setting AllowFocus to false keeps the button from getting focus.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        protected override void OnCreateControl() { Appearance.ApplyTo(this); base.OnCreateControl(); }
    }

    /// <summary>A label (a WinForms Label).</summary>
    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        protected override void OnCreateControl() { Appearance.ApplyTo(this); base.OnCreateControl(); }
    }

    /// <summary>A panel (a WinForms Panel).</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    /// <summary>A captioned panel (a WinForms GroupBox).</summary>
    public class GroupControl : GroupBox
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        /// <summary>
        /// ShowCaption is only kept, and the GroupBox always draws its Text as the caption. In
        /// DevExpress, setting ShowCaption to false hides the group's caption.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
    }

    /// <summary>A list box (a WinForms ListBox).</summary>
    public class ListBoxControl : ListBox
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public int ItemCount => Items.Count;
        public void MakeItemVisible(int index) { if (index >= 0 && index < Items.Count) TopIndex = Math.Max(0, index - Math.Max(1, ClientSize.Height / Math.Max(1, ItemHeight)) + 1); }
    }

    /// <summary>The control that a PopupContainerEdit drops down.</summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        // Shown only in its editor's pop-up, as at run time.
        public PopupContainerControl() { Visible = false; }
        public void BeginInit() { }
        public void EndInit() { }
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    /// <summary>
    /// An editor that drops down Properties.PopupControl in a borderless window of its own under it
    /// (Mono's ToolStripDropDown leaves a hosted list blank); Escape or ClosePopup (as the popup's
    /// content calls on a pick) closes it, and the control goes back where it was.
    /// </summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        Form dropDown;
        bool cancelled;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public override bool IsPopupOpen => dropDown != null && dropDown.Visible;

        public override void ShowPopup()
        {
            var popup = Properties.PopupControl;
            if (popup == null || IsPopupOpen || !Properties.RaiseQueryPopUp(this)) return;
            popup.OwnerEdit = this;
            Control home = popup.Parent;
            Point at = popup.Location;
            cancelled = false;
            dropDown = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, KeyPreview = true, ClientSize = popup.Size, Location = PointToScreen(new Point(0, Height)) };
            dropDown.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { cancelled = true; ClosePopup(); } };
            dropDown.FormClosing += (s, e) =>
            {
                if (!Properties.RaiseQueryCloseUp(this)) { e.Cancel = true; return; }
                var ce = new CloseUpEventArgs(Properties.RaiseQueryResultValue(this, EditValue), !cancelled, cancelled ? PopupCloseMode.Cancel : PopupCloseMode.Normal);
                object value = ce.Value;
                Properties.RaiseCloseUp(this, ce);
                // A handler that sets EditValue itself keeps it; e.Value is taken when it was changed.
                if (ce.AcceptValue && !Equals(ce.Value, value)) EditValue = ce.Value;
            };
            dropDown.FormClosed += (s, e) =>
            {
                dropDown.Controls.Remove(popup);
                popup.Location = at;
                popup.Visible = false;
                home?.Controls.Add(popup);
                ShowValue();
            };
            popup.Location = Point.Empty;
            popup.Visible = true;
            dropDown.Controls.Add(popup);
            Properties.RaisePopup(this);
            dropDown.Show(FindForm());
        }

        public override void ClosePopup() { dropDown?.Close(); }
    }

    /// <summary>A combo whose drop-down is a checked list; EditValue joins the checked values with SeparatorChar.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        ToolStripDropDown dropDown;

        public override void ShowPopup()
        {
            if (!Properties.RaiseQueryPopUp(this)) return;
            var list = new CheckedListBox { CheckOnClick = true, Width = Math.Max(Width, 120), Height = 150 };
            foreach (var item in Properties.Items) list.Items.Add(item, item.CheckState == CheckState.Checked);
            dropDown = new ToolStripDropDown();
            dropDown.Items.Add(new ToolStripControlHost(list) { AutoSize = false, Size = list.Size });
            dropDown.Closed += (s, e) =>
            {
                for (int i = 0; i < Properties.Items.Count; i++) Properties.Items[i].CheckState = list.GetItemCheckState(i);
                EditValue = string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(x => x.CheckState == CheckState.Checked).Select(x => Convert.ToString(x.Value)));
                Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue, true, PopupCloseMode.Normal));
            };
            Properties.RaisePopup(this);
            dropDown.Show(this, new Point(0, Height));
        }
        public override void ClosePopup() { dropDown?.Close(); }
        public void SetEditValue(object value) { EditValue = value; }
    }

    /// <summary>A row of stars; a click sets Rating.</summary>
    public class RatingControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRatingControl();
        public new RepositoryItemRatingControl Properties => (RepositoryItemRatingControl)base.Properties;
        // The designer also sets Text (the control's name), which is no rating: such a value counts as 0.
        public decimal Rating { get { decimal r; return EditValue is decimal d ? d : decimal.TryParse(Convert.ToString(EditValue), out r) ? r : 0m; } set { EditValue = value; } }
        protected override void OnPaint(PaintEventArgs e)
        {
            int size = Math.Max(8, Height - 4);
            for (int i = 0; i < Properties.ItemCount; i++)
                e.Graphics.DrawString(i < Rating ? "\u2605" : "\u2606", Font, SystemBrushes.ControlText, i * size, 2);
        }
        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); Rating = Math.Min(Properties.ItemCount, e.X / Math.Max(8, Height - 4) + 1); }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; }
        /// <summary>
        /// Only the skin's name is stored, and no control changes its look. In DevExpress,
        /// SetSkinStyle applies the named skin to the controls that use this look and feel.
        /// </summary>
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}
