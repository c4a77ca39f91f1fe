/*
 * Provides static helpers for DevExpress grid views: one draws column header captions vertically,
 * and the rest fill selected cells by copying a source value or writing a numbered sequence. Each
 * fill method reads the selection with GetSelectedCells or GetSelectedRows, writes with
 * SetRowCellValue, and finishes with RefreshData. The numbering methods split the source text into
 * a prefix and a trailing run of digits, then count on from that number, padding to at least two
 * digits.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace AldaVio
{
    class GridHelper
    {
        /// <summary>
        /// Header custom-draw handler: clears the caption so the default painter draws only the
        /// header background, then draws the caption with vertical text flow inside the caption
        /// rectangle that was saved beforehand.
        /// </summary>
        public static void VerticalHeaders(ColumnHeaderCustomDrawEventArgs e)
        {
            Rectangle R = e.Info.CaptionRect;
            e.Info.Caption = "";
            e.Painter.DrawObject(e.Info);
            if (e.Column != null)
            {
                GraphicsState state = e.Graphics.Save();
                StringFormat sFormat = new StringFormat();
                sFormat.Trimming = StringTrimming.EllipsisCharacter;
                sFormat.FormatFlags |= StringFormatFlags.DirectionVertical;
                e.Graphics.DrawString(e.Column.Caption, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache), R, sFormat);
                e.Graphics.Restore(state);
            }
        }

        /// <summary>
        /// Uses the first entry of GetSelectedRows as the source row and copies its raw cell value,
        /// not its display text, into every other selected cell of the same column. Returns without
        /// changes when nothing is selected.
        /// </summary>
        public static void CopyGridSelectionDown(GridView view)
        {
            int FirstRow = 0;
            var rws = view.GetSelectedRows();
            if (rws.Length < 1)
            {
                return;
            }
            FirstRow = rws[0];
            foreach (GridCell c in view.GetSelectedCells())
            {
                if (FirstRow != c.RowHandle)
                {
                    view.SetRowCellValue(c.RowHandle, c.Column, view.GetRowCellValue(FirstRow, c.Column));
                }
            }

            view.RefreshData();
        }
        /// <summary>
        /// Numbers the selected cells column by column, from the first selected cell's column up to
        /// the highest selected column index. The seed is that column's display text in the first
        /// selected cell's row, and that row's cell is rewritten as well. Example: a seed of
        /// "Item09" gives "Item09", "Item10", "Item11"; a seed of "Box" gives "Box01", "Box02".
        /// </summary>
        public static void IncrementDownSelection(GridView view)
        {
            GridColumn FocusedColumn = null;
            GridCell[] selectedCells = view.GetSelectedCells();
            if (selectedCells.Length < 1)
            {
                return;
            }

            string BaseText = null;
            int startCol = 0;
            int endCol = 0;
            int startrow = 0;

            startrow = selectedCells[0].RowHandle;
            startCol = selectedCells[0].Column.AbsoluteIndex;

            foreach (var c in view.GetSelectedCells())
            {
                // endCol ends as the largest AbsoluteIndex in the selection; columns in the range
                // with no selected cells match nothing below and stay unchanged.
                if (c.Column.AbsoluteIndex >= endCol) endCol = c.Column.AbsoluteIndex;
            }

            for (int i = startCol; i <= endCol; i++)
            {
                int StartNumber = -1;
                int StartNumberVal = 1;
                string BaseNumber = null;
                FocusedColumn = view.Columns[i];
                BaseText = view.GetRowCellDisplayText(startrow, FocusedColumn);
                // Scans backward while characters pass the numeric check, so StartNumber ends at
                // the first digit of the trailing run, or stays -1 if the text ends in a
                // non-digit.
                for (int j = (BaseText.Length - 1); j >= 0; j--)
                {
                    if (!vbReplacementFunctions.IsNumeric(BaseText.Substring(j, 1)))
                        break;
                    StartNumber = j;
                }

                if (StartNumber == -1)
                {
                    StartNumberVal = 1;
                }
                else
                {
                    BaseNumber = BaseText.Substring(StartNumber);
                    // If the digit run is too long for an int, TryParse fails and sets the value
                    // to 0, and the whole text becomes the prefix: "X99999999999" continues as
                    // "X9999999999900", "X9999999999901".
                    if (Int32.TryParse(BaseNumber, out StartNumberVal))
                        BaseNumber = BaseText.Substring(0, StartNumber);
                    else
                        BaseNumber = null;
                }

                foreach (GridCell c in view.GetSelectedCells())
                {
                    if (c.Column == FocusedColumn)
                    {
                        // An empty prefix means either no trailing digits or a failed parse, so
                        // the full seed text is used as the prefix.
                        if (string.IsNullOrEmpty(BaseNumber))
                            view.SetRowCellValue(c.RowHandle, c.Column, BaseText + (StartNumberVal++).ToString().PadLeft(2, '0'));
                        else
                            view.SetRowCellValue(c.RowHandle, c.Column, BaseNumber + (StartNumberVal++).ToString().PadLeft(2, '0'));
                    }
                }
            }
            view.RefreshData();
        }
        /// <summary>
        /// Numbers each selected row on its own. The seed is the row's display text in the column
        /// of the first selected cell, and the counter restarts for every row.
        /// </summary>
        public static void IncrementGridSelectionRight(GridView view)
        {
            GridCell[] selectedCells = view.GetSelectedCells();

            string BaseText = null;
            int StartNumber;
            int StartNumberVal;

            string BaseNumber;

            foreach (int row in view.GetSelectedRows())
            {
                StartNumber = -1;
                StartNumberVal = 1;
                BaseNumber = null;
                BaseText = view.GetRowCellDisplayText(row, selectedCells[0].Column);
                for (int i = (BaseText.Length - 1); i >= 0; i--)
                {
                    if (!vbReplacementFunctions.IsNumeric(BaseText.Substring(i, 1)))
                        break;
                    StartNumber = i;
                }

                if (StartNumber == -1)
                {
                    StartNumberVal = 1;
                }
                else
                {
                    BaseNumber = BaseText.Substring(StartNumber);
                    if (Int32.TryParse(BaseNumber, out StartNumberVal))
                        BaseNumber = BaseText.Substring(0, StartNumber);
                    else
                        BaseNumber = null;

                }

                foreach (GridCell c in view.GetSelectedCells())
                {
                    // Read-only columns are skipped and do not use up a number.
                    if (!c.Column.ReadOnly && c.RowHandle == row)
                    {
                        if (string.IsNullOrEmpty(BaseNumber))
                            view.SetRowCellValue(c.RowHandle, c.Column, BaseText + (StartNumberVal++).ToString().PadLeft(2, '0'));
                        else
                            view.SetRowCellValue(c.RowHandle, c.Column, BaseNumber + (StartNumberVal++).ToString().PadLeft(2, '0'));
                    }
                }
            }
            view.RefreshData();
        }

        /// <summary>
        /// For each selected row, writes the display text from the first selected cell's column
        /// into that row's selected editable cells, so formatted text is what gets stored.
        /// </summary>
        public static void CopyGridSelectionRight(GridView view)
        {
            GridCell[] selectedCells = view.GetSelectedCells();
            string BaseText = null;
            foreach (int row in view.GetSelectedRows())
            {
                BaseText = view.GetRowCellDisplayText(row, selectedCells[0].Column);
                foreach (GridCell c in view.GetSelectedCells())
                {
                    if (!c.Column.ReadOnly && c.RowHandle == row)
                    {
                        view.SetRowCellValue(c.RowHandle, c.Column, BaseText);
                    }
                }
            }
            view.RefreshData();
        }
    }
}
