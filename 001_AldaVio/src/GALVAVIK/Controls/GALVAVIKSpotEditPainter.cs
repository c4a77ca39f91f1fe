/*
 * Paints a nine-position anchor picker in a DevExpress button editor. It draws a 20-pixel-wide box
 * with a red marker at the corner, edge midpoint or centre that matches the ObjectPositions edit
 * value. It then draws the text 30 pixels to the right. DrawString calls DrawMyContent first,
 * which fills the whole content area with the back colour. The text is drawn after that, replaced
 * by the position's ToString when the value is an ObjectPositions. Drawing errors inside the try
 * block are swallowed.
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
    /// UI Editor GALVAVIK Spot
    /// </summary>
    public class GALVAVIKSpotEditPainter : ButtonEditPainter
    {
        public GALVAVIKSpotEditPainter()
        {
        }

        protected override void DrawString(ControlGraphicsInfoArgs info, Rectangle bounds, string text, DevExpress.Utils.AppearanceObject appearance)
        {
            DrawMyContent(info);
            Rectangle newBounds = new Rectangle(bounds.Left + 30, bounds.Top, bounds.Width - 30, bounds.Height);

            // When the edit value is an ObjectPositions, its ToString replaces the supplied text.
            // Any other value keeps the text the base painter passed in.
            GALVAVIKSpotEditViewInfo viewInfo = info.ViewInfo as GALVAVIKSpotEditViewInfo;
            if (viewInfo != null && viewInfo.EditValue != null && viewInfo.EditValue is ObjectPositions)
            {
                ObjectPositions position = (ObjectPositions)viewInfo.EditValue;

                base.DrawString(info, newBounds, position.ToString(), appearance);
            }
            else
                base.DrawString(info, newBounds, text, appearance);
        }

        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
        }

        void DrawMyContent(ControlGraphicsInfoArgs info)
        {
            // With a null value, or one that is not a position, the box shows the BottomLeft marker.
            ObjectPositions position = ObjectPositions.BottomLeft;
            GALVAVIKSpotEditViewInfo viewInfo = info.ViewInfo as GALVAVIKSpotEditViewInfo;
            if (viewInfo.EditValue is ObjectPositions)
                position = (ObjectPositions)viewInfo.EditValue;

            try
            {
                Rectangle dataRect = info.ViewInfo.ContentRect;
                // Marker box: 6 pixels in, 2 pixels down, 20 pixels wide and content height minus
                // 5 tall.
                Rectangle myRect = new Rectangle(dataRect.Left + 6, info.ViewInfo.ContentRect.Top + 2, 20, info.ViewInfo.ContentRect.Height - 5);
                Rectangle bufferRect = info.ViewInfo.ContentRect;

                Pen pCol = new Pen(info.ViewInfo.PaintAppearance.ForeColor);
                Brush backBrush = new SolidBrush(info.ViewInfo.PaintAppearance.BackColor);
                // Clearing the whole content area here erases earlier paint. Because this runs
                // inside DrawString, the text is drawn afterwards on the cleared background.
                info.Graphics.FillRectangle(backBrush, bufferRect);

                // Placeholder only; the switch replaces it in every branch, default included.
                Rectangle pointRect = new Rectangle(2, 2, 2, 2);
                switch (position)
                {
                    case ObjectPositions.MiddleCenter:
                        // The centre marker shifts x by -1 but not y. For a box at (6, 2) that is
                        // 20 by 15, the marker sits at (15, 9).
                        pointRect = new Rectangle(myRect.Left + myRect.Width / 2 - 1, myRect.Top + myRect.Height / 2, 2, 2);
                        break;
                    case ObjectPositions.TopLeft:
                        pointRect = new Rectangle(myRect.Left - 1, myRect.Top - 1, 2, 2);
                        break;
                    case ObjectPositions.MiddleTop:
                        pointRect = new Rectangle(myRect.Left + myRect.Width / 2 - 1, myRect.Top - 1, 2, 2);
                        break;
                    case ObjectPositions.TopRight:
                        pointRect = new Rectangle(myRect.Right - 1, myRect.Top - 1, 2, 2);
                        break;
                    case ObjectPositions.MiddleLeft:
                        pointRect = new Rectangle(myRect.Left - 1, myRect.Top + myRect.Height / 2, 2, 2);
                        break;
                    case ObjectPositions.MiddleRight:
                        pointRect = new Rectangle(myRect.Right - 1, myRect.Top + myRect.Height / 2, 2, 2);
                        break;
                    case ObjectPositions.BottomLeft:
                        // Corner and edge markers are offset by -1 so they straddle the box
                        // outline. For the box above, BottomLeft lands at (5, 16).
                        pointRect = new Rectangle(myRect.Left - 1, myRect.Top + myRect.Height - 1, 2, 2);
                        break;
                    case ObjectPositions.BottomCenter:
                        pointRect = new Rectangle(myRect.Left + myRect.Width / 2 - 1, myRect.Top + myRect.Height - 1, 2, 2);
                        break;
                    case ObjectPositions.BottomRight:
                        pointRect = new Rectangle(myRect.Right - 1, myRect.Top + myRect.Height - 1, 2, 2);
                        break;
                    // Values outside the listed members fall back to the same rectangle as
                    // MiddleCenter.
                    default:
                        pointRect = new Rectangle(myRect.Left + myRect.Width / 2 - 1, myRect.Top + myRect.Height / 2, 2, 2);
                        break;
                }
                Pen pPoint = Pens.Red;
                Brush backb = new SolidBrush(info.ViewInfo.PaintAppearance.BackColor);
                // The order matters: the box is filled, then the marker is drawn, then the outline
                // is drawn last, so the border stays unbroken where it crosses the marker.
                info.Graphics.FillRectangle(backb, myRect);
                info.Graphics.DrawRectangle(pPoint, pointRect);
                info.Graphics.DrawRectangle(pCol, myRect);
                pCol.Dispose();
                pPoint.Dispose();
            }
            catch
            { }
        }
    }
}
