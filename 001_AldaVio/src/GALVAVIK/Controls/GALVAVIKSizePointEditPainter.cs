/*
 * Draws a small glyph at the left of a DevExpress button editor's content area and then draws the
 * editor text 30 pixels further right. The hook is DrawString: before the base painter draws the
 * text, DrawMyContent reads AssignedValue from the editor's view info. A Point or PointF gets a
 * pair of axis lines with a red cross at the far corner, and any other value gets a bracket-like
 * line figure. Any exception thrown inside the drawing block is swallowed, so the text is still
 * drawn.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;


using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.Drawing;
using System.Drawing.Design;

namespace GALVAVIK.Controls
{
    /// <summary>
    /// UI Editor GALVAVIK SizePoint
    /// </summary>
    public class GALVAVIKSizePointEditPainter : ButtonEditPainter
    {
        public GALVAVIKSizePointEditPainter()
        {
        }

        protected override void DrawString(ControlGraphicsInfoArgs info, Rectangle bounds, string text, DevExpress.Utils.AppearanceObject appearance)
        {
            // The glyph is drawn before the text, so the text paints over it where they overlap.
            DrawMyContent(info);
            // The 30-pixel shift leaves room for the glyph, which starts 10 pixels in and is
            // ContentRect.Height - 5 wide. With a content height of 20, the glyph spans 15 pixels
            // and ends 25 pixels in.
            Rectangle newBounds = new Rectangle(bounds.Left + 30, bounds.Top, bounds.Width - 30, bounds.Height);
            base.DrawString(info, newBounds, text, appearance);
        }

        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
        }

        void DrawMyContent(ControlGraphicsInfoArgs info)
        {
            // Set to 1 when the value is a point type; this picks the point glyph over the other
            // glyph.
            int iSp = 0;
            GALVAVIKSizePointEditViewInfo viewInfo = info.ViewInfo as GALVAVIKSizePointEditViewInfo;
            
            if (viewInfo.AssignedValue is Point || viewInfo.AssignedValue is PointF)
            {
                iSp = 1;
            }

            try
            {
                Rectangle rRect = info.ViewInfo.ContentRect;
                // Square glyph area: 10 pixels in from the left, 2 pixels below the top, with a
                // side of content height minus 5.
                Rectangle myRect = new Rectangle(rRect.Left + 10, info.ViewInfo.ContentRect.Top + 2, info.ViewInfo.ContentRect.Height - 5, info.ViewInfo.ContentRect.Height - 5);
                Pen pCol = new Pen(info.ViewInfo.PaintAppearance.ForeColor);

                if (iSp == 1)
                {
                    // Point glyph: lines run right and down from the top-left corner, short ticks
                    // mark their ends, and a red cross marks the bottom-right corner.
                    info.Graphics.DrawLine(pCol, myRect.Location, new Point(myRect.Right, myRect.Top));
                    info.Graphics.DrawLine(pCol, myRect.Location, new Point(myRect.Left, myRect.Bottom));
                    info.Graphics.DrawLine(pCol, new Point(myRect.Right, myRect.Top - 2), new Point(myRect.Right, myRect.Top + 2));
                    info.Graphics.DrawLine(pCol, new Point(myRect.Left - 2, myRect.Bottom), new Point(myRect.Left + 2, myRect.Bottom));
                    info.Graphics.DrawLine(Pens.Red, new Point(myRect.Right, myRect.Bottom - 2), new Point(myRect.Right, myRect.Bottom + 2));
                    info.Graphics.DrawLine(Pens.Red, new Point(myRect.Right - 2, myRect.Bottom), new Point(myRect.Right + 2, myRect.Bottom));

                }
                else
                {
                    // Other glyph: a left bar, a red line to the middle, a middle vertical, and
                    // top and bottom lines running to the right edge.
                    info.Graphics.DrawLine(pCol, new Point(myRect.Left - 2, myRect.Top + 2), new Point(myRect.Left - 2, myRect.Bottom - 2));
                    info.Graphics.DrawLine(Pens.Red, new Point(myRect.Left - 2, myRect.Top + (myRect.Height / 2)), new Point(myRect.Left + (myRect.Width / 2), myRect.Top + (myRect.Height / 2)));
                    info.Graphics.DrawLine(pCol, new Point(myRect.Left + (myRect.Width / 2), myRect.Top + 2), new Point(myRect.Left + (myRect.Width / 2), myRect.Bottom - 2));
                    info.Graphics.DrawLine(pCol, new Point(myRect.Left + (myRect.Width / 2) + 2, myRect.Top), new Point(myRect.Right + 2, myRect.Top));
                    info.Graphics.DrawLine(pCol, new Point(myRect.Left + (myRect.Width / 2) + 2, myRect.Bottom), new Point(myRect.Right + 2, myRect.Bottom));
                    // Adding half the width twice drops the remainder of an odd width. With a
                    // width of 15 this gives Left + 14, one pixel short of Right.
                    info.Graphics.DrawLine(Pens.Red, new Point(myRect.Left + (myRect.Width / 2) + (myRect.Width / 2), myRect.Top), new Point(myRect.Left + (myRect.Width / 2) + (myRect.Width / 2), myRect.Bottom));
                }
                pCol.Dispose();
            }
            catch
            {}
        }

    }
}
