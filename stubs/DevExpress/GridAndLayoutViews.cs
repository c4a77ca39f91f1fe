// Stand-in for DevExpress.XtraGrid.Views.Grid, .Layout and .Grid.ViewInfo (DevExpress WinForms):
// the grid view with cell selection, header custom draw and hit tests; the card (layout) view,
// shown as rows. Both work through ColumnView's DataGridView.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        readonly DataGridViewCellPaintingEventArgs paint;
        internal ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, GridColumn column, DataGridViewCellPaintingEventArgs paint)
            : base(cache, bounds, new AppearanceObject { Font = paint.CellStyle.Font, ForeColor = paint.CellStyle.ForeColor })
        {
            this.paint = paint;
            Column = column;
            Info = new GridColumnInfoArgs { Bounds = bounds, CaptionRect = Rectangle.Inflate(bounds, -3, -2), Caption = column.GetCaption(), Cache = cache };
            Painter = new HeaderPainter(paint);
        }
        public GridColumn Column { get; }
        public GridColumnInfoArgs Info { get; }
        public ObjectPainter Painter { get; }

        /// <summary>Draws the header's background and, unless cleared, its caption.</summary>
        class HeaderPainter : ObjectPainter
        {
            readonly DataGridViewCellPaintingEventArgs paint;
            public HeaderPainter(DataGridViewCellPaintingEventArgs paint) { this.paint = paint; }
            public override void DrawObject(ObjectInfoArgs e)
            {
                paint.PaintBackground(paint.ClipBounds, false);
                if (e is GridColumnInfoArgs info && !string.IsNullOrEmpty(info.Caption))
                    TextRenderer.DrawText(paint.Graphics, info.Caption, paint.CellStyle.Font, info.CaptionRect, paint.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    /// <summary>The table view: ColumnView plus cell selection, header custom draw and hit tests.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public int IndicatorWidth { get; set; } = -1;
        public string VertScrollTipFieldName { get; set; }
        public string GroupPanelText { get; set; }
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        internal void RaiseCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e) { CustomDrawColumnHeader?.Invoke(this, e); }

        protected override void ApplyOptions(DataGridView g)
        {
            base.ApplyOptions(g);
            if (IndicatorWidth > 0) g.RowHeadersWidth = Math.Max(4, IndicatorWidth);
            if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
            if (ColumnPanelRowHeight > 0) { g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; g.ColumnHeadersHeight = ColumnPanelRowHeight; }
        }

        /// <summary>The selected cells, by row then column.</summary>
        public GridCell[] GetSelectedCells()
        {
            var g = Grid;
            if (g == null) return new GridCell[0];
            var cells = g.SelectedCells.Cast<DataGridViewCell>().Where(c => c.RowIndex >= 0 && g.Columns[c.ColumnIndex].Tag is GridColumn)
                .OrderBy(c => c.RowIndex).ThenBy(c => g.Columns[c.ColumnIndex].DisplayIndex)
                .Select(c => new GridCell(c.RowIndex, (GridColumn)g.Columns[c.ColumnIndex].Tag)).ToArray();
            if (cells.Length == 0 && g.CurrentCell != null && g.Columns[g.CurrentCell.ColumnIndex].Tag is GridColumn col)
                cells = new[] { new GridCell(g.CurrentCell.RowIndex, col) };
            return cells;
        }
        public void SelectCell(int rowHandle, GridColumn column)
        {
            var dc = Grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (dc != null && IsValidRowHandle(rowHandle)) Grid.Rows[rowHandle].Cells[dc.Index].Selected = true;
        }

        /// <summary>What lies at a point of the grid: row, column, header.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { HitPoint = point, RowHandle = ColumnView.InvalidRowHandle };
            var g = Grid;
            if (g == null) return info;
            var hit = g.HitTest(point.X, point.Y);
            if (hit.ColumnIndex >= 0) info.Column = g.Columns[hit.ColumnIndex].Tag as GridColumn;
            if (hit.RowIndex >= 0) info.RowHandle = hit.RowIndex;
            // This stub never reports EmptyRow, Row or ColumnEdge; a point in the blank area below
            // the last row gives None, where DevExpress reports EmptyRow.
            info.HitTest = hit.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell
                : hit.Type == DataGridViewHitTestType.ColumnHeader ? GridHitTest.Column
                : hit.Type == DataGridViewHitTestType.RowHeader ? GridHitTest.RowIndicator : GridHitTest.None;
            return info;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        /// <summary>
        /// Both group calls do nothing in this stub because it never groups rows, unlike
        /// DevExpress, which expands or collapses the group rows of a grouped view.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, RowCell, RowIndicator, Row, EmptyRow }

    public class GridColumnInfoArgs : ObjectInfoArgs
    {
        public Rectangle CaptionRect { get; set; }
        public string Caption { get; set; }
    }

    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum CardsAlignment { Near, Center, Far }
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }

    public class LayoutViewOptionsCarouselMode
    {
        public float BottomCardAlphaLevel { get; set; }
        public float PitchAngle { get; set; }
        public float RollAngle { get; set; }
    }
    public class LayoutViewOptionsItemText { public int TextToControlDistance { get; set; } }

    /// <summary>The card view; the stand-in shows its records as rows.</summary>
    public class LayoutView : ColumnView
    {
        public LayoutView() { }
        /// <summary>
        /// This stub keeps the card template, sizes and intervals but ignores them and shows one
        /// plain row per record, unlike DevExpress, which lays the records out as cards.
        /// </summary>
        public LayoutViewCard TemplateCard { get; set; }
        public Size CardMinSize { get; set; }
        public int CardHorzInterval { get; set; }
        public int CardVertInterval { get; set; }
        public string CardCaptionFormat { get; set; }
        public LayoutViewOptionsCarouselMode OptionsCarouselMode { get; } = new LayoutViewOptionsCarouselMode();
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
        public DevExpress.XtraLayout.Utils.LayoutGroupItemCollection HiddenItems { get; } = new DevExpress.XtraLayout.Utils.LayoutGroupItemCollection();
    }

    /// <summary>A field of a card: the layout item that shows one column.</summary>
    public class LayoutViewField : DevExpress.XtraLayout.LayoutControlItem
    {
        public LayoutViewColumn Column { get; set; }
        public int EditorPreferredWidth { get; set; }
    }

    public class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup
    {
        public bool ExpandButtonVisible { get; set; }
        public bool CaptionImageVisible { get; set; }
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
    }
}
