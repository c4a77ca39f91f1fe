// Stand-in for DevExpress.Utils (DevExpress WinForms): appearances, formats, super tool tips,
// image collections and the small enums the forms set. Plain data holders; the controls of this
// stand-in read Font/ForeColor/BackColor from an AppearanceObject when its Options say so.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    /// <summary>Colours, font and text options of a painted element.</summary>
    public class AppearanceObject
    {
        Font font;
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; Options.UseFont = value != null; } }
        /// <summary>
        /// Unlike DevExpress, where assigning ForeColor or BackColor also turns on
        /// Options.UseForeColor or UseBackColor, these setters leave Options untouched in this
        /// stub. ApplyTo therefore skips a colour until its flag is set too. Only the Font setter
        /// updates its flag.
        /// </summary>
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>
        /// This stub ignores the cache and returns a new SolidBrush on each call, using
        /// SystemColors.ControlText for an empty ForeColor. DevExpress takes the brush from the
        /// GraphicsCache instead.
        /// </summary>
        public Brush GetForeBrush(DevExpress.Utils.Drawing.GraphicsCache cache)
        {
            return new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor);
        }

        /// <summary>Puts the font and colours this appearance uses onto a WinForms control.</summary>
        public void ApplyTo(Control control)
        {
            if (font != null && Options.UseFont) control.Font = font;
            if (!ForeColor.IsEmpty && Options.UseForeColor) control.ForeColor = ForeColor;
            if (!BackColor.IsEmpty && Options.UseBackColor) control.BackColor = BackColor;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>The appearances of an element in its states.</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        /// <summary>The value as text, with FormatString applied when a format type is set.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return FormatString.Contains("{") ? string.Format(Format, FormatString, value) : f.ToString(FormatString, Format);
            return value.ToString();
        }
    }

    public struct KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BaseToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public int LeftIndent { get; set; }
        public bool AllowHtmlText { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public new BaseToolTipItem Add(BaseToolTipItem item) { base.Add(item); return item; }
    }

    /// <summary>A tool tip made of title, text and separator items; its text joins the text items.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public bool AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }

        public override string ToString()
        {
            var lines = new List<string>();
            foreach (var item in Items)
                if (item is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) lines.Add(t.Text);
            return string.Join(Environment.NewLine, lines);
        }
    }

    /// <summary>An image list: the designer hands it an ImageList stream; code adds images.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageList.ImageCollection Images => list.Images;
        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public Color TransparentColor { get { return list.TransparentColor; } set { list.TransparentColor = value; } }
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(list.ImageStream); }
            set { if (value?.Stream != null) list.ImageStream = value.Stream; }
        }
        public void AddImage(Image image) { list.Images.Add(image); }
        public void AddImage(Image image, string key) { list.Images.Add(key, image); }
        public void BeginInit() { }
        public void EndInit() { }
        public ImageList ImageList => list;
    }

    /// <summary>The serialised image data of an ImageCollection (an ImageList stream).</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageListStreamer stream) { Stream = stream; }
        public ImageListStreamer Stream { get; }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Holds the Graphics that a custom draw event paints on.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public void Dispose() { }
    }

    /// <summary>What a painter draws: the graphics, its cache and the element's view info.</summary>
    public class GraphicsInfoArgs
    {
        public GraphicsInfoArgs(GraphicsCache cache) { Cache = cache; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
    }

    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
    }

    public abstract class ObjectPainter
    {
        public abstract void DrawObject(ObjectInfoArgs e);
    }
}
