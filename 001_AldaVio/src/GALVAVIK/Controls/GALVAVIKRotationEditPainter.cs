/*
 * Paints an angle editor by drawing a small circle with a red pointer for the current angle at the
 * left of the text box, then drawing the value text to its right. DrawString is the entry point:
 * it first calls DrawMyContent for the indicator and then hands a narrowed rectangle to the base
 * painter. Both methods read the angle the same way, from the parsed EditValue or, when that is
 * null, from the repository item's Rotation.
 */
namespace GALVAVIK.Controls
{
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.ViewInfo;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Diagnostics.CodeAnalysis;
    using VectorDraw.Geometry;

    public class GALVAVIKRotationEditPainter : ButtonEditPainter
    {
        public GALVAVIKRotationEditPainter()
        {
        }
        protected override void DrawString(ControlGraphicsInfoArgs info, Rectangle bounds, string text, AppearanceObject appearance)
        {
            // Draw our angular indicator
            DrawMyContent(info);

            // The text area starts 30 pixels right of the bounds so the text is drawn beside the
            // indicator painted at the left.
            Rectangle myRect = new Rectangle(bounds.Left + 30, bounds.Top, bounds.Width - 30, bounds.Height);
            GALVAVIKRotationEditViewInfo vi = info.ViewInfo as GALVAVIKRotationEditViewInfo;
            var item = vi.Item as RepositoryItemGALVAVIKRotationEdit;

            float myAngle = item.Rotation;
            
            if (vi.EditValue != null)
            {
                // float.TryParse sets myAngle to 0 when parsing fails, so a non-null value that is
                // not a number shows as 0, not as item.Rotation.
                float.TryParse(vi.EditValue.ToString(), out myAngle);
            }

            if (item.EditValueIsRadians)
            {
                // In radians mode the text comes from FormatAngle applied to the parsed value
                // rather than from the editor's own text.
                base.DrawString(info, myRect, AUnits.DefaultTypeConverter.FormatAngle(myAngle), appearance);
            }
            else
            {
                base.DrawString(info, myRect, text, appearance);
            }

            
        }
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
        }
        private void DrawMyContent(ControlGraphicsInfoArgs info)
        {

            GALVAVIKRotationEditViewInfo vi = info.ViewInfo as GALVAVIKRotationEditViewInfo;
            var item = vi.Item as RepositoryItemGALVAVIKRotationEdit;

            float myAngle = item.Rotation;
            if (vi.EditValue != null)
            {
                float.TryParse(vi.EditValue.ToString(), out myAngle);
            }

            // Any exception while drawing the indicator is swallowed here, so DrawString still
            // goes on to draw the text.
            try
            {
                Rectangle myRect = info.ViewInfo.ContentRect;
                // The circle is a square of side ContentRect.Height - 5, placed 10 pixels in and 2
                // down; a height of 20 gives a 15-pixel circle.
                Rectangle ellipse = new Rectangle(myRect.Left + 10, info.ViewInfo.ContentRect.Top + 2, info.ViewInfo.ContentRect.Height - 5, info.ViewInfo.ContentRect.Height - 5);
                Pen borderPen = new Pen(info.ViewInfo.PaintAppearance.ForeColor);
                info.Graphics.DrawEllipse(borderPen, ellipse);
                Point center = new Point(ellipse.Left + ellipse.Width / 2, ellipse.Top + ellipse.Height / 2);
                int radius = ellipse.Width / 2;

                // Angle to in Radian:
                double radianAngle = 0.0;
                // The angle is negated because screen Y grows downward, so positive angles turn
                // counterclockwise; 90 degrees becomes -π/2, giving cos 0 and sin -1, so the
                // pointer points straight up.
                if (item.EditValueIsRadians)
                {
                    radianAngle = -myAngle;
                }
                else
                {
                    radianAngle = -myAngle * (Math.PI / 180);
                }

                PointF arrowEnd = new PointF(0, 0);
                arrowEnd.X = center.X + (float)(radius * Math.Cos(radianAngle));
                arrowEnd.Y = center.Y + (float)(radius * Math.Sin(radianAngle));
                 info.Graphics.DrawLine(new Pen(Brushes.Red, 1), center, arrowEnd);

                borderPen.Dispose();
            }
            catch
            {
            }
        }
    }
}
