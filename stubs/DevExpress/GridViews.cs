// Stand-in for DevExpress.XtraGrid.Views.* (DevExpress WinForms): the views of a GridControl.
// A view works through its grid's DataGridView once it is the grid's MainView; before that its
// row calls answer as for an empty list.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        /// <summary>
        /// ListSourceRowIndex is the row handle itself in this stub; in DevExpress the two differ
        /// once rows are sorted, filtered or grouped.
        /// </summary>
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText) { RowHandle = rowHandle; ListSourceRowIndex = rowHandle; Column = column; Value = value; DisplayText = displayText; }
        public int RowHandle { get; }
        public int ListSourceRowIndex { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) { Cache = cache; Bounds = bounds; Appearance = appearance; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
            : base(cache, bounds, appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>A selected cell: its row handle and column.</summary>
    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public class ViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool ResizeRowHeaders { get; set; }
        public bool ShowEditorOnMouseUp { get; set; }
        public bool AllowIncrementalSearch { get; set; }
    }
    public class ViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }
    public class ViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowCardFieldBorders { get; set; }
        public bool ShowCardLines { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public bool AllowHotTrackFields { get; set; } = true;
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public DevExpress.XtraGrid.Views.Layout.CardsAlignment CardsAlignment { get; set; }
        public DevExpress.XtraGrid.Views.Layout.LayoutViewMode ViewMode { get; set; }
    }
    public class ViewOptionsCustomization { public bool AllowGroup { get; set; } = true; public bool AllowFilter { get; set; } = true; public bool AllowSort { get; set; } = true; }
    public class ViewOptionsDetail { public bool AllowZoomDetail { get; set; } = true; public bool EnableMasterViewMode { get; set; } = true; public bool ShowDetailTabs { get; set; } = true; }
    public class ViewOptionsMenu { public bool EnableColumnMenu { get; set; } = true; }

    public class ViewAppearances
    {
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
    }

    /// <summary>The base of the views.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public BaseView() { }
        public BaseView(GridControl grid) { GridControl = grid; }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public GridControl GridControl { get { return grid; } set { grid = value; OnAttached(); } }
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        internal DataGridView Grid => grid != null && grid.MainView == this ? grid.Grid : null;
        protected virtual void OnAttached() { }
        public void BeginInit() { }
        public void EndInit() { }
        public virtual void RefreshData() { grid?.ResetData(); }
        public void BeginDataUpdate() { if (Grid != null) grid.SuspendData(); }
        public void EndDataUpdate() { if (Grid != null) grid.ResumeData(); }
        public void BeginUpdate() { Grid?.SuspendLayout(); }
        public void EndUpdate() { Grid?.ResumeLayout(); RefreshData(); }
        public void Focus() { Grid?.Focus(); }
        public void Invalidate() { Grid?.Invalidate(); }
        public bool IsFocusedView => Grid != null && Grid.Focused;
    }

    /// <summary>A view with columns: the row, cell and selection calls.</summary>
    public class ColumnView : BaseView
    {
        DataGridView hooked;
        int focusedRow = int.MinValue;

        public ColumnView() { Columns = new GridColumnCollection(this); Columns.CollectionChanged += (s, e) => OnColumnsChanged(); FormatConditions.CollectionChanged += (s, e) => Invalidate(); }
        public GridColumnCollection Columns { get; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        /// <summary>
        /// This stub stores SortInfo but never sorts by it; only a sort the user starts in the
        /// DataGridView changes the row order, unlike DevExpress, which sorts the view by these
        /// entries.
        /// </summary>
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public ViewOptionsBehavior OptionsBehavior { get; } = new ViewOptionsBehavior();
        public ViewOptionsSelection OptionsSelection { get; } = new ViewOptionsSelection();
        public ViewOptionsView OptionsView { get; } = new ViewOptionsView();
        public ViewOptionsCustomization OptionsCustomization { get; } = new ViewOptionsCustomization();
        public ViewOptionsDetail OptionsDetail { get; } = new ViewOptionsDetail();
        public ViewOptionsMenu OptionsMenu { get; } = new ViewOptionsMenu();
        /// <summary>
        /// The filter string is stored but never applied in this stub, so every row stays visible,
        /// unlike DevExpress, which filters the view's rows by it.
        /// </summary>
        public string ActiveFilterString { get; set; } = "";
        public object DataSource => GridControl?.DataSource;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event EventHandler TopRowChanged;
        public event EventHandler EndSorting;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;

        internal void OnColumnsChanged() { if (Grid != null && !building) BuildColumns(); }
        internal void RebindColumns() { if (Grid != null && !building && Members(ItemProperties()) != boundMembers) BuildColumns(); }
        static string Members(PropertyDescriptorCollection props) => props == null ? "" : string.Join(",", props.Cast<PropertyDescriptor>().Select(p => p.Name));
        string boundMembers;
        protected override void OnAttached() { if (Grid != null) BuildColumns(); }

        /// <summary>Makes the DataGridView's columns from the visible columns (all the data's members when the view has none).</summary>
        internal void BuildColumns()
        {
            var g = Grid;
            if (g == null) return;
            Hook(g);
            if (Columns.Count == 0) { PopulateColumns(); return; }
            building = true;
            g.Columns.Clear();
            var props = ItemProperties();
            boundMembers = Members(props);
            foreach (var col in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var prop = props?.Find(col.FieldName, true);
                DataGridViewColumn dc;
                var edit = col.ColumnEdit;
                if (edit is RepositoryItemCheckEdit || (edit == null && (prop?.PropertyType == typeof(bool) || prop?.PropertyType == typeof(bool?))))
                    dc = new DataGridViewCheckBoxColumn();
                else if (edit is RepositoryItemPictureEdit || (edit == null && (typeof(Image).IsAssignableFrom(prop?.PropertyType ?? typeof(object)) || prop?.PropertyType == typeof(byte[]))))
                    dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                else if (edit is RepositoryItemLookUpEditBase lu)
                    dc = new DataGridViewComboBoxColumn { DataSource = lu.GetRows(), DisplayMember = lu.DisplayMember, ValueMember = lu.ValueMember, DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                else if (edit is RepositoryItemComboBox cb)
                {
                    var combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                    foreach (var item in cb.Items) combo.Items.Add(item);
                    dc = combo;
                }
                else
                    dc = new DataGridViewTextBoxColumn();
                dc.Name = col.Name ?? col.FieldName;
                dc.HeaderText = col.GetCaption();
                dc.Tag = col;
                if (prop != null) dc.DataPropertyName = prop.Name;
                dc.Width = Math.Max(col.MinWidth, col.Width);
                dc.ReadOnly = !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly || prop == null || prop.IsReadOnly;
                dc.Visible = true;
                g.Columns.Add(dc);
            }
            building = false;
            ApplyOptions(g);
        }

        /// <summary>Adds a column for each member of the data's items.</summary>
        public void PopulateColumns()
        {
            var props = ItemProperties();
            if (props == null) return;
            int before = Columns.Count;
            building = true;
            try { foreach (PropertyDescriptor p in props) if (Columns.ColumnByFieldName(p.Name) == null) Columns.AddVisible(p.Name); }
            finally { building = false; }
            if (Columns.Count > before) OnColumnsChanged();
        }
        bool building;

        PropertyDescriptorCollection ItemProperties()
        {
            object ds = GridControl?.DataSource;
            if (ds == null) return null;
            if (ds is IListSource ls) ds = ls.GetList();
            if (ds is ITypedList tl) return tl.GetItemProperties(null);
            if (ds is System.Collections.IList list)
            {
                var itemType = ds.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
                if (itemType != null && itemType != typeof(object)) return TypeDescriptor.GetProperties(itemType);
                if (list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            }
            return TypeDescriptor.GetProperties(ds);
        }

        protected virtual void ApplyOptions(DataGridView g)
        {
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            // Columns that fill the width need no horizontal bar; with one, Mono's grid turns its bars on and off on every paint.
            g.ScrollBars = OptionsView.ColumnAutoWidth ? ScrollBars.Vertical : ScrollBars.Both;
            g.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
        }

        void Hook(DataGridView g)
        {
            if (hooked == g) return;
            hooked = g;
            g.CurrentCellChanged += (s, e) => RaiseFocusedRowChanged();
            g.SelectionChanged += (s, e) => SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(CollectionChangeAction.Refresh, -1));
            g.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex < 0 || !(g.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
                col.ColumnEdit?.RaiseEditValueChangedFromGrid(this);
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, col, g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            };
            g.CurrentCellDirtyStateChanged += (s, e) => { if (g.CurrentCell is DataGridViewCheckBoxCell || g.CurrentCell is DataGridViewComboBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            g.CellFormatting += (s, e) => FormatCell(g, e);
            g.CellPainting += (s, e) => PaintCell(g, e);
            g.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) TopRowChanged?.Invoke(this, EventArgs.Empty); };
            g.Sorted += (s, e) => EndSorting?.Invoke(this, EventArgs.Empty);
            g.Click += (s, e) => Click?.Invoke(this, e);
            g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            g.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            g.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            g.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
        }

        void RaiseFocusedRowChanged()
        {
            int now = FocusedRowHandle;
            if (now == focusedRow) return;
            int prev = focusedRow == int.MinValue ? InvalidRowHandle : focusedRow;
            focusedRow = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        void FormatCell(DataGridView g, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(g.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            foreach (var fc in FormatConditions)
            {
                if (fc.Column == null || (!fc.ApplyToRow && fc.Column != col)) continue;
                if (!fc.Matches(GetRowCellValue(e.RowIndex, fc.Column))) continue;
                if (!fc.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = fc.Appearance.BackColor;
                if (!fc.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = fc.Appearance.ForeColor;
                if (fc.Appearance.Options.UseFont) e.CellStyle.Font = fc.Appearance.Font;
            }
            if (g.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                e.Value = GetRowCellDisplayText(e.RowIndex, col);
                e.FormattingApplied = true;
            }
        }

        void PaintCell(DataGridView g, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0 || !(g.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            var cache = new GraphicsCache(e.Graphics);
            if (e.RowIndex < 0)
            {
                var args = new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs(cache, e.CellBounds, col, e);
                (this as DevExpress.XtraGrid.Views.Grid.GridView)?.RaiseCustomDrawColumnHeader(args);
                e.Handled = args.Handled;
                return;
            }
            if (CustomDrawCell == null) return;
            var appearance = new AppearanceObject { Font = e.CellStyle.Font, ForeColor = e.CellStyle.ForeColor, BackColor = e.CellStyle.BackColor };
            var ce = new RowCellCustomDrawEventArgs(cache, e.CellBounds, appearance, e.RowIndex, col, GetRowCellValue(e.RowIndex, col), Convert.ToString(e.FormattedValue));
            CustomDrawCell(this, ce);
            if (ce.Handled) { e.Handled = true; return; }
            e.CellStyle.BackColor = appearance.BackColor;
            e.CellStyle.ForeColor = appearance.ForeColor;
            e.CellStyle.Font = appearance.Font;
        }

        public const int InvalidRowHandle = int.MinValue + 1;
        public int RowCount => Grid?.Rows.Count ?? 0;
        public int DataRowCount => RowCount;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        public int FocusedRowHandle
        {
            get { return Grid?.CurrentCell?.RowIndex ?? (RowCount > 0 ? 0 : InvalidRowHandle); }
            set
            {
                var g = Grid;
                if (g == null || !IsValidRowHandle(value)) return;
                int col = g.CurrentCell?.ColumnIndex ?? g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? -1;
                if (col >= 0) g.CurrentCell = g.Rows[value].Cells[col];
                RaiseFocusedRowChanged();
            }
        }
        public GridColumn FocusedColumn
        {
            get { return Grid?.CurrentCell != null ? Grid.Columns[Grid.CurrentCell.ColumnIndex].Tag as GridColumn : null; }
            set
            {
                var g = Grid;
                var dc = g?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (dc != null && g.CurrentCell != null) g.CurrentCell = g.Rows[g.CurrentCell.RowIndex].Cells[dc.Index];
            }
        }
        public int TopRowIndex { get { return Grid?.FirstDisplayedScrollingRowIndex ?? 0; } set { if (IsValidRowHandle(value)) Grid.FirstDisplayedScrollingRowIndex = value; } }

        /// <summary>The data item shown in a row (a DataRowView for a DataTable).</summary>
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? Grid.Rows[rowHandle].DataBoundItem : null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public System.Data.DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as System.Data.DataRowView)?.Row;
        public System.Data.DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        /// <summary>
        /// Both mappings return their argument unchanged in this stub; in DevExpress a row handle
        /// and a data source index differ once the view is sorted, filtered or grouped.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle) => rowHandle;
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex;

        static PropertyDescriptor Member(object row, string fieldName) => row == null || string.IsNullOrEmpty(fieldName) ? null : TypeDescriptor.GetProperties(row).Find(fieldName, true);

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            return Member(row, fieldName)?.GetValue(row);
        }
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            var prop = Member(row, fieldName);
            if (prop == null || prop.IsReadOnly) return;
            var type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
            object v = value == null || value == DBNull.Value || type.IsInstanceOfType(value) || type == typeof(object) ? value : Convert.ChangeType(value, type);
            if (v == null && row is System.Data.DataRowView) v = DBNull.Value;
            prop.SetValue(row, v);
            Grid?.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns.ColumnByFieldName(fieldName), v));
        }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            object value = GetRowCellValue(rowHandle, column);
            string text = column.GetDisplayText(value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });
        public string GetFocusedDisplayText() => GetRowCellDisplayText(FocusedRowHandle, FocusedColumn);

        public int[] GetSelectedRows()
        {
            var g = Grid;
            if (g == null) return new int[0];
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(FocusedRowHandle) && g.CurrentCell != null ? new[] { FocusedRowHandle } : new int[0];
            var rows = g.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Concat(g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            return rows.Distinct().OrderBy(i => i).ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
        public void SelectAll() { Grid?.SelectAll(); }
        public void ClearSelection() { Grid?.ClearSelection(); }
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) foreach (DataGridViewCell c in Grid.Rows[rowHandle].Cells) c.Selected = true; }
        public void UnselectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) foreach (DataGridViewCell c in Grid.Rows[rowHandle].Cells) c.Selected = false; }
        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int i = Math.Min(startRowHandle, endRowHandle); i <= Math.Max(startRowHandle, endRowHandle); i++) SelectRow(i);
        }
        public void DeleteRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && !Grid.Rows[rowHandle].IsNewRow) Grid.Rows.RemoveAt(rowHandle); }
        public void DeleteSelectedRows() { foreach (var r in GetSelectedRows().Reverse()) DeleteRow(r); }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { FocusedRowHandle = FocusedRowHandle - 1; }
        public bool PostEditor() { return Grid?.EndEdit() ?? true; }
        public void CloseEditor() { Grid?.EndEdit(); }
        public void ShowEditor() { Grid?.BeginEdit(true); }
        public bool UpdateCurrentRow() { return PostEditor(); }
        public void BestFitColumns() { Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }
        public override void RefreshData() { base.RefreshData(); }
        public void RefreshRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Grid.InvalidateRow(rowHandle); }
    }
}
