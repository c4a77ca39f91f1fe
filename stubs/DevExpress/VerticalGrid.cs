// Stand-in for DevExpress.XtraVerticalGrid (DevExpress WinForms): a vertical grid whose rows are
// bound by field name to one record of its DataSource (PropertyGridControl: to SelectedObject,
// with a row per browsable property when the designer gave none). A two-column DataGridView
// (caption, value) does the work; editing a value writes the record's property and raises
// CellValueChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle { SingleRecordView, MultiRecordView, BandsView }
    public enum ScrollVisibility { Never, Always, Auto, Horizontal, Vertical }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class VGridOptionsBehavior
    {
        /// <summary>
        /// ShowEditorOnMouseUp and ResizeRowHeaders are stored but never read by the stub, while
        /// DevExpress acts on both. Only Editable takes effect here: when it is false, every value
        /// cell is read-only.
        /// </summary>
        public bool ShowEditorOnMouseUp { get; set; }
        public bool ResizeRowHeaders { get; set; } = true;
        public bool Editable { get; set; } = true;
    }

    public class VGridRows : NotifyingList<BaseRow>
    {
        public void AddRange(BaseRow[] rows) { foreach (var r in rows) Add(r); }
        public BaseRow this[string name] => this.FirstOrDefault(r => r.Name == name);
    }

    /// <summary>A vertical grid: one row per field of the focused record.</summary>
    public class VGridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            ColumnHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window,
            SelectionMode = DataGridViewSelectionMode.CellSelect, MultiSelect = false,
        };
        object dataSource;
        int focusedRecord;
        int initializing;
        bool filling;

        public VGridControl()
        {
            Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Caption", ReadOnly = true, FillWeight = 40 });
            Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Value", FillWeight = 60 });
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.CellValueChanged += (s, e) => { if (!filling && e.RowIndex >= 0 && e.ColumnIndex == 1) WriteValue(e.RowIndex); };
            Grid.CurrentCellDirtyStateChanged += (s, e) => { if (Grid.CurrentCell is DataGridViewCheckBoxCell || Grid.CurrentCell is DataGridViewComboBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            Grid.CurrentCellChanged += (s, e) => { if (!filling) FocusedRecordCellChanged?.Invoke(this, new DevExpress.XtraVerticalGrid.Events.IndexChangedEventArgs(Grid.CurrentCell?.RowIndex ?? -1, -1)); };
            Controls.Add(Grid);
            Rows.CollectionChanged += (s, e) => Fill();
        }

        public VGridRows Rows { get; } = new VGridRows();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public List<DefaultEditor> DefaultEditors { get; } = new List<DefaultEditor>();
        /// <summary>
        /// LayoutStyle, ScrollVisibility, ShowButtonMode, RecordWidth, RowHeaderWidth, MenuManager
        /// and Appearance are stored but never read here. The grid always shows only the focused
        /// record as caption and value lines, and the caption column always takes a fixed 40
        /// percent of the width. DevExpress arranges, sizes and paints the grid from these
        /// settings, including several records side by side in MultiRecordView.
        /// </summary>
        public LayoutViewStyle LayoutStyle { get; set; }
        public ScrollVisibility ScrollVisibility { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public int RecordWidth { get; set; }
        public int RowHeaderWidth { get; set; }
        public object MenuManager { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler CellValueChanged;
        public event DevExpress.XtraVerticalGrid.Events.IndexChangedEventHandler FocusedRecordCellChanged;

        public object DataSource { get { return dataSource; } set { dataSource = value; focusedRecord = 0; Fill(); } }
        public int FocusedRecord { get { return focusedRecord; } set { focusedRecord = value; Fill(); } }
        public int RecordCount => Records().Count;
        public BaseRow FocusedRow
        {
            get { return Grid.CurrentCell != null ? Grid.Rows[Grid.CurrentCell.RowIndex].Tag as BaseRow : null; }
            set { var r = Grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => x.Tag == value); if (r != null) Grid.CurrentCell = r.Cells[1]; }
        }

        public void BeginInit() { initializing++; }
        public void EndInit() { if (--initializing <= 0) { initializing = 0; Fill(); } }
        public void RefreshDataSource() { Fill(); }
        public override void Refresh() { Fill(); base.Refresh(); }
        public void UpdateFocusedRecord() { Grid.EndEdit(); }
        public void CloseEditor() { Grid.EndEdit(); }
        public bool PostEditor() => Grid.EndEdit();

        PropertyDescriptor Field(BaseRow row, int record) { var r = GetRecordObject(record); return r == null ? null : TypeDescriptor.GetProperties(r).Find(row.Properties.FieldName ?? "", true); }
        /// <summary>The record's value of the row's field (null when the record has no such field).</summary>
        public object GetCellValue(BaseRow row, int record) => Field(row, record)?.GetValue(GetRecordObject(record));
        public void SetCellValue(BaseRow row, int record, object value) { Field(row, record)?.SetValue(GetRecordObject(record), value); Fill(); }

        System.Collections.IList Records()
        {
            object ds = dataSource;
            if (ds is IListSource ls) ds = ls.GetList();
            if (ds is System.Collections.IList list) return list;
            return ds == null ? new object[0] : new[] { ds };
        }

        /// <summary>The record the rows show.</summary>
        public object GetRecordObject(int record)
        {
            var list = Records();
            return record >= 0 && record < list.Count ? list[record] : null;
        }

        /// <summary>
        /// Only EditorRow instances get a line, so a CategoryRow shows no header of its own, though
        /// its child rows still appear. The stub also ignores Expanded and Height, whereas
        /// DevExpress draws category rows and hides the children of a collapsed row.
        /// </summary>
        protected virtual IEnumerable<EditorRow> ShownRows() => AllRows(Rows).OfType<EditorRow>();

        static IEnumerable<BaseRow> AllRows(IEnumerable<BaseRow> rows)
        {
            foreach (var r in rows)
            {
                yield return r;
                foreach (var c in AllRows(r.ChildRows)) yield return c;
            }
        }

        RepositoryItem EditorFor(EditorRow row, PropertyDescriptor prop)
        {
            if (row.Properties.RowEdit != null) return row.Properties.RowEdit;
            var type = prop == null ? null : Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
            return DefaultEditors.FirstOrDefault(d => d.EditingType == type)?.Editor;
        }

        /// <summary>Shows a line per visible row: caption and the record's value of its field.</summary>
        protected void Fill()
        {
            if (initializing > 0) return;
            filling = true;
            try
            {
                Grid.Rows.Clear();
                var record = GetRecordObject(focusedRecord);
                var props = record == null ? null : TypeDescriptor.GetProperties(record);
                foreach (var row in ShownRows().Where(r => r.Visible))
                {
                    var prop = props?.Find(row.Properties.FieldName ?? "", true);
                    var edit = EditorFor(row, prop);
                    object value = prop?.GetValue(record);
                    int index = Grid.Rows.Add();
                    var gr = Grid.Rows[index];
                    gr.Tag = row;
                    gr.Cells[0].Value = row.Properties.Caption ?? row.Properties.FieldName;
                    DataGridViewCell cell;
                    if (edit is RepositoryItemCheckEdit || (edit == null && value is bool)) cell = new DataGridViewCheckBoxCell();
                    else if (edit is RepositoryItemComboBox cb) { var c = new DataGridViewComboBoxCell(); foreach (var i in cb.Items) c.Items.Add(i); if (value != null && !c.Items.Contains(value)) c.Items.Add(value); cell = c; }
                    else cell = new DataGridViewTextBoxCell();
                    gr.Cells[1] = cell;
                    cell.Value = cell is DataGridViewTextBoxCell ? (object)(edit?.GetDisplayText(value) ?? row.Properties.Format.GetDisplayText(value)) : value;
                    cell.ReadOnly = row.Properties.ReadOnly || prop == null || prop.IsReadOnly || !OptionsBehavior.Editable;
                }
            }
            finally { filling = false; }
        }

        void WriteValue(int rowIndex)
        {
            var row = Grid.Rows[rowIndex].Tag as EditorRow;
            var record = GetRecordObject(focusedRecord);
            var prop = record == null || row == null ? null : TypeDescriptor.GetProperties(record).Find(row.Properties.FieldName ?? "", true);
            if (prop == null || prop.IsReadOnly) return;
            object value = Grid.Rows[rowIndex].Cells[1].Value;
            var type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
            try
            {
                if (value != null && !type.IsInstanceOfType(value))
                    value = type.IsEnum ? Enum.Parse(type, value.ToString()) : prop.Converter != null && prop.Converter.CanConvertFrom(value.GetType()) ? prop.Converter.ConvertFrom(value) : Convert.ChangeType(value, type);
                prop.SetValue(record, value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException) { Fill(); return; }
            CellValueChanged?.Invoke(this, new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs(row, focusedRecord, value));
        }
    }

    /// <summary>A vertical grid over SelectedObject.</summary>
    public class PropertyGridControl : VGridControl
    {
        readonly List<EditorRow> propertyRows = new List<EditorRow>();
        public object SelectedObject
        {
            get { return DataSource; }
            set
            {
                propertyRows.Clear();
                if (value != null)
                    foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(value).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable))
                        propertyRows.Add(new EditorRow(p.Name) { Properties = { Caption = p.DisplayName, ReadOnly = p.IsReadOnly } });
                DataSource = value;
            }
        }
        protected override IEnumerable<EditorRow> ShownRows() => Rows.Count > 0 ? base.ShownRows() : propertyRows;

        /// <summary>The description of the focused row's property.</summary>
        public string GetFocusedRowDescription()
        {
            var row = FocusedRow as EditorRow;
            var obj = SelectedObject;
            return obj == null || row == null ? "" : TypeDescriptor.GetProperties(obj).Find(row.Properties.FieldName ?? "", true)?.Description ?? "";
        }
    }

    /// <summary>Shows the description of the focused property of a PropertyGridControl.</summary>
    public class PropertyDescriptionControl : Label
    {
        PropertyGridControl grid;
        public PropertyGridControl PropertyGrid
        {
            get { return grid; }
            set { grid = value; if (value != null) value.FocusedRecordCellChanged += (s, e) => Text = value.GetFocusedRowDescription(); }
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public object Value { get; set; }
        public string ToolTip { get; set; }
    }

    public class BaseRow : Component
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public int Height { get; set; } = -1;
        public bool Expanded { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RowProperties Properties { get; } = new RowProperties();
        public VGridRows ChildRows { get; } = new VGridRows();
        public object Tag { get; set; }
    }

    public class EditorRow : BaseRow
    {
        public EditorRow() { }
        public EditorRow(string fieldName) { Properties.FieldName = fieldName; Properties.Caption = fieldName; }
    }

    public class CategoryRow : BaseRow
    {
        public CategoryRow() { }
        public CategoryRow(string caption) { Properties.Caption = caption; }
    }

    /// <summary>The editor a vertical grid uses for the values of a type.</summary>
    public class DefaultEditor
    {
        public DefaultEditor(Type editingType, RepositoryItem editor) { EditingType = editingType; Editor = editor; }
        public Type EditingType { get; }
        public RepositoryItem Editor { get; }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(DevExpress.XtraVerticalGrid.Rows.BaseRow row, int recordIndex, object value) { Row = row; RecordIndex = recordIndex; Value = value; }
        public DevExpress.XtraVerticalGrid.Rows.BaseRow Row { get; }
        public int RecordIndex { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class IndexChangedEventArgs : EventArgs
    {
        public IndexChangedEventArgs(int newIndex, int oldIndex) { NewIndex = newIndex; OldIndex = oldIndex; }
        public int NewIndex { get; }
        public int OldIndex { get; }
    }
    public delegate void IndexChangedEventHandler(object sender, IndexChangedEventArgs e);
}
