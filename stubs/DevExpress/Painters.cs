// Stand-in for DevExpress.XtraEditors.Drawing and .ViewInfo (DevExpress WinForms): the painter and
// view-info classes that custom editors override. A ButtonEdit whose Properties return a painter
// draws its content through it: Draw -> DrawContent -> DrawString with the editor's text.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>What a painter needs to know about an editor: its value, area and appearance.</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
        public Rectangle ContentRect { get; set; }
        public AppearanceObject PaintAppearance
        {
            get
            {
                var a = new AppearanceObject { Font = Item.Appearance.Font, ForeColor = Item.Appearance.ForeColor, BackColor = Item.Appearance.BackColor };
                if (a.ForeColor.IsEmpty) a.ForeColor = SystemColors.WindowText;
                if (a.BackColor.IsEmpty) a.BackColor = SystemColors.Window;
                return a;
            }
        }
        public virtual string DisplayText => Item.GetDisplayText(EditValue);
    }

    public class TextEditViewInfo : BaseEditViewInfo { public TextEditViewInfo(RepositoryItem item) : base(item) { } }
    public class ButtonEditViewInfo : TextEditViewInfo { public ButtonEditViewInfo(RepositoryItem item) : base(item) { } }
}

namespace DevExpress.XtraEditors.Drawing
{
    using DevExpress.XtraEditors.ViewInfo;

    public class ControlGraphicsInfoArgs : GraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseEditViewInfo viewInfo, GraphicsCache cache, Rectangle bounds) : base(cache) { ViewInfo = viewInfo; Bounds = bounds; }
        public BaseEditViewInfo ViewInfo { get; }
        public Rectangle Bounds { get; }
    }

    public class BaseEditPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs info)
        {
            // Only the background is filled here before DrawContent runs; DevExpress painters also
            // draw the editor's border and skin elements.
            using (var back = new SolidBrush(info.ViewInfo.PaintAppearance.BackColor)) info.Graphics.FillRectangle(back, info.Bounds);
            DrawContent(info);
        }
        protected virtual void DrawContent(ControlGraphicsInfoArgs info) { }
    }

    public class TextEditPainter : BaseEditPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            DrawString(info, info.ViewInfo.ContentRect, info.ViewInfo.DisplayText, info.ViewInfo.PaintAppearance);
        }

        protected virtual void DrawString(ControlGraphicsInfoArgs info, Rectangle bounds, string text, AppearanceObject appearance)
        {
            using (var brush = new SolidBrush(appearance.ForeColor.IsEmpty ? SystemColors.WindowText : appearance.ForeColor))
            using (var format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
                info.Graphics.DrawString(text ?? "", appearance.Font, brush, bounds, format);
        }
    }

    /// <summary>
    /// Adds nothing here, so only the background and text are drawn and no editor buttons; the
    /// DevExpress ButtonEditPainter also draws the buttons.
    /// </summary>
    public class ButtonEditPainter : TextEditPainter { }
}
