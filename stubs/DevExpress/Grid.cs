// Stand-in for DevExpress.XtraGrid (DevExpress WinForms): GridControl with GridView and
// LayoutView. A WinForms DataGridView does the work: the main view's visible columns
// become DataGridView columns bound by FieldName to the GridControl's DataSource; row handles are
// the DataGridView's row indexes; the view's row, cell and selection calls and its events
// (FocusedRowChanged, SelectionChanged, CellValueChanged, CustomColumnDisplayText, CustomDrawCell,
// CustomDrawColumnHeader, TopRowChanged, EndSorting) go through it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>A grid: shows its MainView over its DataSource in a DataGridView.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid = new RebindingGrid
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false,
            RowHeadersWidth = 24, BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.None,
        };
        readonly BindingSource binding = new BindingSource();
        BindingSource Source => dataSource as BindingSource ?? binding;
        BindingSource hooked;
        BaseView mainView;
        object dataSource;
        int initializing;

        public GridControl()
        {
            Grid.DataSource = binding;
            Grid.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(Grid);
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DataMember { get { return binding.DataMember; } set { binding.DataMember = value ?? ""; } }
        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); } Bind(); }
        }
        public BaseView DefaultView => mainView;
        /// <summary>
        /// Setting FocusedView does nothing in this stub and reading it always gives the main view,
        /// unlike DevExpress, where a detail view can become the focused view.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } set { } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        /// <summary>
        /// No navigator strip is ever shown in this stub, whatever UseEmbeddedNavigator holds,
        /// unlike DevExpress, which shows the embedded navigator at the bottom of the grid when
        /// this is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public object MenuManager { get; set; }

        public void BeginInit() { initializing++; }
        public void EndInit() { if (--initializing <= 0) { initializing = 0; Bind(); } }

        /// <summary>Binds the data source and builds the main view's columns.</summary>
        internal void Bind()
        {
            if (initializing > 0) return;
            // A form's BindingSource is shown as it is: Mono's DataGridView takes a row twice away
            // when one BindingSource is chained to another.
            binding.DataSource = dataSource is BindingSource ? null : dataSource;
            if (Grid.DataSource != Source) Grid.DataSource = Source;
            if (hooked != Source)
            {
                if (hooked != null) hooked.ListChanged -= SourceListChanged;
                (hooked = Source).ListChanged += SourceListChanged;
            }
            (mainView as ColumnView)?.BuildColumns();
        }

        /// <summary>A list of other items (a DataMember set late, a parent row followed) binds the columns anew.</summary>
        void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged) (mainView as ColumnView)?.RebindColumns();
        }

        /// <summary>
        /// Rereads the data. The current cell is let go first (Mono's DataGridView leaves a cell of
        /// the old rows otherwise) and taken up again where it still exists, with the selected cells.
        /// </summary>
        internal void ResetData()
        {
            DataGridViewCell current = Grid.CurrentCell;
            int row = current?.RowIndex ?? -1, column = current?.ColumnIndex ?? -1;
            var selected = Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => new Point(c.ColumnIndex, c.RowIndex)).ToList();
            if (current != null) { Grid.EndEdit(); Grid.CurrentCell = null; }
            Source.ResetBindings(false);
            if (row >= 0 && row < Grid.Rows.Count && column < Grid.Columns.Count) Grid.CurrentCell = Grid.Rows[row].Cells[column];
            foreach (Point c in selected.Where(c => c.Y < Grid.Rows.Count && c.X < Grid.Columns.Count)) Grid.Rows[c.Y].Cells[c.X].Selected = true;
            Grid.Invalidate();
        }
        internal void SuspendData() { Source.RaiseListChangedEvents = false; }
        internal void ResumeData() { Source.RaiseListChangedEvents = true; ResetData(); }
        public void RefreshDataSource() { ResetData(); }
    }

    /// <summary>
    /// Mono's DataGridView leaves, after its rows are reread, a cell address of the old rows, and
    /// takes leave of that cell: a cell that no longer exists is passed over.
    /// </summary>
    class RebindingGrid : DataGridView
    {
        protected override void OnCellLeave(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < Rows.Count && e.ColumnIndex >= 0 && e.ColumnIndex < Rows[e.RowIndex].Cells.Count) base.OnCellLeave(e);
        }
    }

    /// <summary>The record navigator strip of a grid (its settings only).</summary>
    public class ControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }
    public class NavigatorButton { public bool Visible { get; set; } = true; public bool Enabled { get; set; } = true; }
    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    }

    /// <summary>A rule that paints the rows whose column value meets a condition.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, string tag, object value1) { Condition = condition; Column = column; Tag = tag; Value1 = value1; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public object Tag { get; set; }

        /// <summary>Whether a cell value meets the condition.</summary>
        public bool Matches(object value)
        {
            int Compare(object other)
            {
                try { return Comparer<object>.Default.Compare(value, other == null || value == null ? other : Convert.ChangeType(other, value.GetType())); }
                catch (Exception) { return string.Compare(Convert.ToString(value), Convert.ToString(other), StringComparison.Ordinal); }
            }
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return Equals(value, Value1) || Compare(Value1) == 0;
                case FormatConditionEnum.NotEqual: return !(Equals(value, Value1) || Compare(Value1) == 0);
                case FormatConditionEnum.Less: return Compare(Value1) < 0;
                case FormatConditionEnum.Greater: return Compare(Value1) > 0;
                case FormatConditionEnum.LessOrEqual: return Compare(Value1) <= 0;
                case FormatConditionEnum.GreaterOrEqual: return Compare(Value1) >= 0;
                case FormatConditionEnum.Between: return Compare(Value1) >= 0 && Compare(Value2) <= 0;
                case FormatConditionEnum.NotBetween: return !(Compare(Value1) >= 0 && Compare(Value2) <= 0);
                // Expression and None conditions never match in this stub, so their appearance is
                // never applied, unlike DevExpress, which evaluates the Expression text against
                // each row.
                default: return false;
            }
        }
    }

    public class StyleFormatConditionCollection : NotifyingList<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions) { foreach (var c in conditions) Add(c); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    /// <summary>A column of a view, bound to the data by FieldName.</summary>
    public class GridColumn : Component
    {
        int visibleIndex = -1;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public string CustomizationCaption { get; set; }
        public bool Visible { get { return visibleIndex >= 0; } set { if (value && visibleIndex < 0) visibleIndex = View?.Columns.Count(c => c.Visible) ?? 0; else if (!value) visibleIndex = -1; View?.OnColumnsChanged(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; View?.OnColumnsChanged(); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get { return OptionsColumn.ReadOnly; } set { OptionsColumn.ReadOnly = value; } }
        public ColumnView View { get; internal set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;

        /// <summary>The text the column shows for a value.</summary>
        public string GetDisplayText(object value)
        {
            if (ColumnEdit != null) return ColumnEdit.GetDisplayText(value);
            return DisplayFormat.GetDisplayText(value);
        }
        public override string ToString() => GetCaption();
    }

    public class LayoutViewColumn : GridColumn
    {
        public DevExpress.XtraGrid.Views.Layout.LayoutViewField LayoutViewField { get; set; }
    }

    public class GridColumnCollection : NotifyingList<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        protected override void OnAdded(GridColumn item) { item.View = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : NotifyingList<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); }
    }
}
