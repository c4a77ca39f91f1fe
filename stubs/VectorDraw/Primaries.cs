// Stand-in for the CAD engine's table objects and collections (not the engine itself): layers,
// text styles, blocks, layouts with their view, image definitions, a printer that writes the
// outlines to a file, selections, and the named collections that hold them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using VectorDraw.Geometry;
using VectorDraw.Generics;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;

namespace VectorDraw.Professional.vdPrimaries
{
    /// <summary>Base of every object that belongs to a document.</summary>
    public class vdPrimary
    {
        bool deleted;
        public vdDocument Document { get; private set; }
        public object Owner { get; set; }
        public vdXProperties XProperties { get; set; } = new vdXProperties();
        public bool Deleted
        {
            get { return deleted; }
            set { if (deleted != value && Document != null) Document.UndoHistory.Store(this, "Deleted", deleted); deleted = value; }
        }
        public void SetUnRegisterDocument(vdDocument doc) { Document = doc; }
        public virtual void setDocumentDefaults() { }
        public virtual void Update() { }
        public void Invalidate() { if (Document != null) Document.Redraw(false); }
        /// <summary>A copy with its own geometry, bound to doc.</summary>
        public object Clone(vdDocument doc)
        {
            FigureIO w = new FigureIO(Document ?? doc, null); w.Str(GetType().Name); IO(w);
            vdPrimary c = (vdPrimary)Activator.CreateInstance(GetType());
            c.SetUnRegisterDocument(doc);
            c.IO(new FigureIO(doc, FigureIO.Split(w.Text().TrimEnd('\n'))));
            return c;
        }
        internal virtual void IO(FigureIO io) { }
    }

    public class vdXProperty { public string Name { get; set; } public object PropValue { get; set; } }
    public class vdXProperties : List<vdXProperty>
    {
        public vdXProperty FindName(string name) { return this.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)); }
        public vdXProperty Add(string name) { vdXProperty p = FindName(name); if (p == null) { p = new vdXProperty { Name = name }; base.Add(p); } return p; }
        public void AddItem(vdXProperty p) { base.Add(p); }
        internal void IO(FigureIO io)
        {
            int n = (int)io.Num(Count); if (io.Reading) Clear();
            for (int i = 0; i < n; i++)
            {
                if (io.Reading) { string name = io.Str(null); Add(name).PropValue = io.Str(null); }
                else { io.Str(this[i].Name); io.Str(this[i].PropValue == null ? "" : this[i].PropValue.ToString()); }
            }
        }
    }

    public class vdLayer : vdPrimary
    {
        public string Name { get; set; }
        public bool Frozen { get; set; }
        public bool Lock { get; set; }
        public vdColor PenColor { get; set; } = new vdColor(Color.Black);
        public vdLayer() { }
        public vdLayer(vdDocument doc, string name) { SetUnRegisterDocument(doc); Name = name; }
        public override string ToString() { return Name; }
    }

    public class vdTextstyle : vdPrimary
    {
        public string Name { get; set; }
        public string FontFile { get; set; } = "Arial";
        public double Height { get; set; }
        public vdTextstyle() { }
        public vdTextstyle(vdDocument doc, string name) { SetUnRegisterDocument(doc); Name = name; }
        public override string ToString() { return Name; }
    }

    public class vdBlock : vdPrimary
    {
        public string Name { get; set; }
        public gPoint Origin { get; set; } = new gPoint();
        public bool IsXref { get; set; }
        public vdEntities Entities { get; } = new vdEntities();
        public vdBlock() { Entities.Owner = this; }
        public vdBlock(vdDocument doc, string name) : this() { SetUnRegisterDocument(doc); Entities.Document = doc; Name = name; }
        public override string ToString() { return Name; }
    }

    /// <summary>The part of the world a layout shows.</summary>
    public class vdLayoutRender
    {
        readonly vdLayout layout; internal vdLayoutRender(vdLayout l) { layout = l; }
        public vdViewBounds ClipBounds { get { return new vdViewBounds(layout.ViewBox()); } }
    }
    public class vdViewBounds { readonly Box box; internal vdViewBounds(Box b) { box = b; } public Box ToBox() { return new Box(box.Min, box.Max); } }

    public class vdLayout : vdPrimary
    {
        public string Name { get; set; }
        public vdEntities Entities { get; } = new vdEntities();
        /// <summary>The world point shown at the view's centre, and the world height the view shows.</summary>
        public gPoint ViewCenter { get; set; } = new gPoint();
        public double ViewSize { get; set; } = 100;
        /// <summary>The view's width / height in pixels, as the control last showed it.</summary>
        internal double Aspect = 1.5;
        public vdArray<object> OverAllActiveActions { get; } = new vdArray<object>();
        public vdArray<vdSectionClip> Sections { get; } = new vdArray<vdSectionClip>();
        public vdPrint Printer { get; private set; }
        public vdLayoutRender Render { get; private set; }
        public vdLayout() { Entities.Owner = this; Printer = new vdPrint(); Printer.SetLayout(this); Render = new vdLayoutRender(this); }
        public vdLayout(vdDocument doc, string name) : this() { SetUnRegisterDocument(doc); Entities.Document = doc; Printer.SetUnRegisterDocument(doc); Name = name; }
        internal Box ViewBox() { double h = ViewSize / 2, w = h * Aspect; return new Box(new gPoint(ViewCenter.x - w, ViewCenter.y - h), new gPoint(ViewCenter.x + w, ViewCenter.y + h)); }
        public void ZoomExtents()
        {
            Box b = Entities.GetBoundingBox(true, false);
            if (b.IsEmpty) return;
            ViewCenter = b.MidPoint;
            ViewSize = Math.Max(b.Height, b.Width / Aspect) * 1.05;
            if (ViewSize <= 0) ViewSize = 1;
        }
        public void ZoomScale(double factor) { if (factor > 0) ViewSize /= factor; }
        public void ZoomWindow(gPoint a, gPoint b) { Box x = new Box(a, b); ViewCenter = x.MidPoint; ViewSize = Math.Max(x.Height, x.Width / Aspect); if (ViewSize <= 0) ViewSize = 1; }
        /// <summary>Draws the visible entities' outlines, fitted to width x height pixels.</summary>
        public void RenderToGraphics(Graphics g, Box window, int width, int height)
        {
            g.Clear(Color.White);
            Box view = window ?? ViewBox();
            if (window == null) { double a = Aspect; Aspect = (double)width / Math.Max(1, height); view = ViewBox(); Aspect = a; }
            DrawTo(new GdiRender(g, view, width, height));
        }
        /// <summary>Hands the visible entities' outlines to the output, each colour through its GetFinalColor.</summary>
        public void DrawTo(vdRender r)
        {
            foreach (vdFigure f in Entities)
                if (!f.Deleted && f.visibility && (f.Layer == null || !f.Layer.Frozen)) f.Draw(r, r.GetFinalColor(f.DrawColor, 255));
        }
        public override string ToString() { return Name; }
    }

    /// <summary>Draws outlines on a Graphics, fitting a world box to the pixel size.</summary>
    internal class GdiRender : vdRender
    {
        readonly Graphics g; readonly Box view; readonly int w, h; readonly double scale;
        public GdiRender(Graphics g, Box view, int width, int height)
        {
            this.g = g; this.view = view; w = width; h = height;
            scale = Math.Min(width / Math.Max(1e-12, view.Width), height / Math.Max(1e-12, view.Height));
        }
        public PointF ToPixel(gPoint p) { return new PointF((float)(w / 2.0 + (p.x - view.MidPoint.x) * scale), (float)(h / 2.0 - (p.y - view.MidPoint.y) * scale)); }
        public override void DrawPolyline(gPoints points, Color color)
        {
            if (points.Count == 0) return;
            using (Pen pen = new Pen(color))
            {
                PointF[] px = points.Select(ToPixel).ToArray();
                if (px.Length == 1 || (px.Length == 2 && px[0] == px[1])) g.DrawRectangle(pen, px[0].X - 1, px[0].Y - 1, 2, 2);
                else g.DrawLines(pen, px);
            }
        }
        public override void DrawString(string text, gPoint origin, double height, Color color)
        {
            float px = (float)Math.Max(1, height * scale);
            PointF p = ToPixel(origin);
            using (Font f = new Font(FontFamily.GenericSansSerif, px, GraphicsUnit.Pixel))
            using (Brush b = new SolidBrush(color)) g.DrawString(text, f, b, p.X, p.Y - px * 1.2f);
        }
    }

    public struct MARGINS
    {
        public int Left, Top, Right, Bottom;
        public MARGINS(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    }

    /// <summary>
    /// A printer: PrintOut to a file name (PrinterName with an extension) writes the layout's
    /// outlines there as a picture (EMF when the name ends in .emf, PDF for .pdf, else PNG), each
    /// job to its own file (see JobFile); to any other name it
    /// sends the page to the system printer of that name.
    /// </summary>
    public class vdPrint : vdPrimary
    {
        vdLayout layout;
        public string PrinterName { get; set; } = "";
        public int Resolution { get; set; } = 96;
        public Rectangle paperSize { get; set; } = new Rectangle(0, 0, 827, 1169);
        public MARGINS margins { get; set; }
        public bool PrintAsAPIWhenPossible { get; set; }
        public bool LandScape { get; set; }
        public Box PrintWindow { get; set; }
        public double PrintScale { get; set; } = 1;
        public void SetLayout(vdLayout l) { layout = l; }
        public vdLayout Layout { get { return layout; } }
        public void PrintExtents() { PrintWindow = layout.Entities.GetBoundingBox(true, false); }
        public void PrintScaleToFit()
        {
            Box b = PrintWindow ?? layout.Entities.GetBoundingBox(true, false);
            Size px = PagePixels;
            PrintScale = b.IsEmpty || b.Width == 0 && b.Height == 0 ? 1 : Math.Min(px.Width / Math.Max(1e-12, b.Width), px.Height / Math.Max(1e-12, b.Height));
        }
        /// <summary>The page in pixels: paperSize is in hundredths of an inch.</summary>
        public Size PagePixels
        {
            get
            {
                int w = paperSize.Width - margins.Left - margins.Right, h = paperSize.Height - margins.Top - margins.Bottom;
                if (LandScape) { int t = w; w = h; h = t; }
                return new Size(Math.Max(1, w * Resolution / 100), Math.Max(1, h * Resolution / 100));
            }
        }
        public bool PrintOut()
        {
            if (layout == null) return false;
            Box window = PrintWindow ?? layout.Entities.GetBoundingBox(true, false);
            if (window.IsEmpty) window = layout.ViewBox();
            Size px = PagePixels;
            if (Path.HasExtension(PrinterName))
            {
                string file = JobFile(PrinterName);
                string dir = Path.GetDirectoryName(file);
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                if (file.EndsWith(".emf", StringComparison.OrdinalIgnoreCase)) { EmfWriter.Write(file, layout, window, px, Resolution); return true; }
                if (file.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase)) { EmfWriter.WritePdf(file, layout, window, px); return true; }
                using (Bitmap b = new Bitmap(px.Width, px.Height))
                {
                    using (Graphics g = Graphics.FromImage(b)) layout.RenderToGraphics(g, window, px.Width, px.Height);
                    b.Save(file, ImageFormat.Png);
                }
                return true;
            }
            using (System.Drawing.Printing.PrintDocument pd = Document(window)) pd.Print();
            return true;
        }
        static readonly Dictionary<string, int> jobsToFile = new Dictionary<string, int>();
        /// <summary>Each print job to a file leaves its own file: the first job to a name writes
        /// that name, the n-th job in this program run writes name-n.ext beside it.</summary>
        static string JobFile(string name)
        {
            string full = Path.GetFullPath(name);
            int n;
            jobsToFile.TryGetValue(full, out n);
            jobsToFile[full] = ++n;
            return n == 1 ? name : Path.Combine(Path.GetDirectoryName(full), Path.GetFileNameWithoutExtension(full) + "-" + n + Path.GetExtension(full));
        }
        System.Drawing.Printing.PrintDocument Document(Box window)
        {
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            if (PrinterName != "") pd.PrinterSettings.PrinterName = PrinterName;
            pd.DefaultPageSettings.Landscape = LandScape;
            pd.PrintPage += (s, e) => { e.Graphics.TranslateTransform(e.MarginBounds.Left, e.MarginBounds.Top); layout.RenderToGraphics(e.Graphics, window, e.MarginBounds.Width, e.MarginBounds.Height); };
            return pd;
        }
        /// <summary>Shows the layout's page (its extents) in a print preview window.</summary>
        public void DialogPreview()
        {
            Box window = PrintWindow ?? layout.Entities.GetBoundingBox(true, false);
            using (System.Drawing.Printing.PrintDocument pd = Document(window.IsEmpty ? layout.ViewBox() : window))
            using (System.Windows.Forms.PrintPreviewDialog d = new System.Windows.Forms.PrintPreviewDialog { Document = pd }) d.ShowDialog();
        }
    }

    public class vdImageDef : vdPrimary
    {
        public string Name { get; set; } = "";
        public string FileName { get; set; }
        public ImageBind Image { get; } = new ImageBind();
        public Color Transparency { get { return Image.Transparency; } set { Image.Transparency = value; } }
        public int ActiveFrame { get; set; }
        public bool IsEmbedded { get; private set; }
        public void EmbedImage() { IsEmbedded = true; }
        public Color[] GetPalette()
        {
            if (Image.Palette != null) return Image.Palette.Colors;
            Bitmap b = Image.Image;
            return b == null ? new Color[0] : b.Palette.Entries;
        }
        public void SelectPalette(ImageBind.ImagePalette palette) { Image.Palette = palette; }
    }

    /// <summary>A section plane: the entities on the far side of Direction are not drawn by the engine; the stand-in keeps the plane.</summary>
    public class vdSectionClip : vdPrimary
    {
        public string Name { get; set; }
        public gPoint OriginPoint { get; set; }
        public Vector Direction { get; set; }
        public bool Enable { get; set; }
    }

    /// <summary>A layout whose paper is split into viewports in one of the split styles.</summary>
    public class vdLayoutSplit : vdLayout
    {
        public enum SplitStyleEnum { Single, TwoVertical, TwoHorizontal, ThreeLeft, ThreeRight, ThreeTop, ThreeBottom, ThreeVertical, ThreeHorizontal, FourEqual, FourLeft, FourRight }
        public SplitStyleEnum SplitStyle { get; set; }
        public vdLayoutSplit() { }
        public vdLayoutSplit(vdDocument doc, string name, SplitStyleEnum style) : base(doc, name) { SplitStyle = style; }
    }

    /// <summary>Writes a small enhanced metafile: a header, one polyline record per outline, end of file.</summary>
    internal static class EmfWriter
    {
        public static void Write(string file, vdLayout layout, Box window, Size px, int dpi)
        {
            List<byte[]> records = new List<byte[]>();
            PolyRender r = new PolyRender(window, px);
            layout.DrawTo(r);
            foreach (List<Point> pl in r.Lines)
            {
                MemoryStream m = new MemoryStream(); BinaryWriter w = new BinaryWriter(m);
                w.Write(4); w.Write(28 + 8 * pl.Count); // EMR_POLYLINE
                w.Write(pl.Min(p => p.X)); w.Write(pl.Min(p => p.Y)); w.Write(pl.Max(p => p.X)); w.Write(pl.Max(p => p.Y));
                w.Write(pl.Count); foreach (Point p in pl) { w.Write(p.X); w.Write(p.Y); }
                records.Add(m.ToArray());
            }
            int mmW = px.Width * 254 / (10 * dpi), mmH = px.Height * 254 / (10 * dpi);
            int total = 108 + records.Sum(x => x.Length) + 20;
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                w.Write(1); w.Write(108); // EMR_HEADER
                w.Write(0); w.Write(0); w.Write(px.Width - 1); w.Write(px.Height - 1); // bounds
                w.Write(0); w.Write(0); w.Write(mmW * 100); w.Write(mmH * 100); // frame, .01 mm
                w.Write(0x464D4520); w.Write(0x10000); w.Write(total); w.Write(records.Count + 2);
                w.Write((short)1); w.Write((short)0); w.Write(0); w.Write(0); w.Write(0); // handles, reserved, description, palette
                w.Write(px.Width); w.Write(px.Height); w.Write(mmW); w.Write(mmH); // device pixels and millimetres
                w.Write(0); w.Write(0); w.Write(0); w.Write(mmW * 1000); w.Write(mmH * 1000);
                foreach (byte[] rec in records) w.Write(rec);
                w.Write(14); w.Write(20); w.Write(0); w.Write(0); w.Write(20); // EMR_EOF
            }
        }
        /// <summary>A one-page PDF whose content stream strokes each outline.</summary>
        public static void WritePdf(string file, vdLayout layout, Box window, Size px)
        {
            PolyRender r = new PolyRender(window, px);
            layout.DrawTo(r);
            StringBuilder c = new StringBuilder("0.5 w\n");
            foreach (List<Point> pl in r.Lines) { for (int i = 0; i < pl.Count; i++) c.AppendFormat("{0} {1} {2}\n", pl[i].X, px.Height - pl[i].Y, i == 0 ? "m" : "l"); c.Append("S\n"); }
            string[] objs = { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>", "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + px.Width + " " + px.Height + "] /Contents 4 0 R >>", "<< /Length " + c.Length + " >>\nstream\n" + c + "endstream" };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n"); List<int> offsets = new List<int>();
            for (int i = 0; i < objs.Length; i++) { offsets.Add(pdf.Length); pdf.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n"); }
            int xref = pdf.Length;
            pdf.Append("xref\n0 5\n0000000000 65535 f \n"); foreach (int o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size 5 /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllText(file, pdf.ToString(), Encoding.ASCII);
        }
        class PolyRender : vdRender
        {
            readonly Box view; readonly double scale; readonly Size px;
            public readonly List<List<Point>> Lines = new List<List<Point>>();
            public PolyRender(Box view, Size px) { this.view = view; this.px = px; scale = Math.Min(px.Width / Math.Max(1e-12, view.Width), px.Height / Math.Max(1e-12, view.Height)); }
            Point P(gPoint p) { return new Point((int)(px.Width / 2.0 + (p.x - view.MidPoint.x) * scale), (int)(px.Height / 2.0 - (p.y - view.MidPoint.y) * scale)); }
            public override void DrawPolyline(gPoints points, Color color) { if (points.Count > 0) Lines.Add(points.Select(P).ToList()); }
            public override void DrawString(string text, gPoint origin, double height, Color color) { gPoints box = new gPoints { origin, origin.Polar(0, 0.8 * height * text.Length), origin.Polar(0, 0.8 * height * text.Length).Polar(Math.PI / 2, height), origin.Polar(Math.PI / 2, height), origin }; DrawPolyline(box, color); }
        }
    }
}

namespace VectorDraw.Professional.vdCollections
{
    using VectorDraw.Professional.vdPrimaries;

    public class Vertex : gPoint
    {
        public double Bulge;
        public Vertex() { }
        public Vertex(gPoint p) : base(p) { }
    }
    public class Vertexes : List<Vertex>
    {
        public Vertexes() { }
        public Vertexes(gPoints pts) { foreach (gPoint p in pts) base.Add(new Vertex(p)); }
        public void Add(gPoint p) { base.Add(p as Vertex ?? new Vertex(p)); }
        public gPoints GetBox() { return new gPoints(this); }
    }
    public class StringArray : List<string> { public void AddItem(string s) { Add(s); } }

    public class vdEntities : List<vdFigure>
    {
        public object Owner { get; set; }
        public vdDocument Document { get; set; }
        public vdFigure Last { get { return Count == 0 ? null : this[Count - 1]; } }
        /// <summary>Adds the figure; in a document the addition can be undone.</summary>
        public bool AddItem(vdFigure f)
        {
            if (f == null) return false;
            Add(f); f.Owner = this;
            vdDocument doc = Document ?? f.Document;
            if (f.Document == null && doc != null) { f.SetUnRegisterDocument(doc); f.setDocumentDefaults(); }
            if (doc != null) doc.UndoHistory.Store(f, "Deleted", true);
            return true;
        }
        public bool RemoveItem(vdFigure f) { return Remove(f); }
        /// <summary>Moves the figure to the start (back) or the end (front) of the drawing order.</summary>
        public void ChangeOrder(vdFigure f, bool toBack) { if (!Remove(f)) return; if (toBack) Insert(0, f); else Add(f); }
        public Box GetBoundingBox(bool useFrozen, bool useVisible)
        {
            Box b = new Box();
            foreach (vdFigure f in this) if (!f.Deleted && (useFrozen || f.Layer == null || !f.Layer.Frozen)) b.AddBox(f.BoundingBox);
            return b;
        }
    }
    public class vdAttribs : List<vdAttrib>
    {
        public void AddItem(vdAttrib a) { Add(a); }
        public void RemoveAll() { Clear(); }
        public vdAttrib FindName(string tag) { return this.FirstOrDefault(a => string.Equals(a.TagString, tag, StringComparison.OrdinalIgnoreCase)); }
    }

    /// <summary>Named objects of one kind; names compare without case.</summary>
    public class vdNamedList<T> : List<T> where T : vdPrimary
    {
        protected readonly vdDocument doc; readonly Func<T, string> name;
        internal vdNamedList(vdDocument doc, Func<T, string> name) { this.doc = doc; this.name = name; }
        public T FindName(string n) { return this.FirstOrDefault(x => string.Equals(name(x), n, StringComparison.OrdinalIgnoreCase)); }
        public void AddItem(T item) { if (item.Document == null) item.SetUnRegisterDocument(doc); Add(item); }
        public T this[string n] { get { return FindName(n); } }
    }
    public class vdLayers : vdNamedList<vdLayer>
    {
        internal vdLayers(vdDocument d) : base(d, x => x.Name) { }
        public vdLayer Add(string name) { vdLayer l = FindName(name); if (l == null) { l = new vdLayer(doc, name); Add(l); } return l; }
    }
    public class vdTextstyles : vdNamedList<vdTextstyle>
    {
        internal vdTextstyles(vdDocument d) : base(d, x => x.Name) { }
        public vdTextstyle Add(string name) { vdTextstyle s = FindName(name); if (s == null) { s = new vdTextstyle(doc, name); Add(s); } return s; }
    }
    public class vdBlocks : vdNamedList<vdBlock>
    {
        public vdBlocks() : base(null, x => x.Name) { }
        internal vdBlocks(vdDocument d) : base(d, x => x.Name) { }
        public vdBlock Add(string name) { vdBlock b = FindName(name); if (b == null) { b = new vdBlock(doc, name); Add(b); } return b; }
    }
    public class vdLayouts : vdNamedList<vdLayout>
    {
        internal vdLayouts(vdDocument d) : base(d, x => x.Name) { }
        public vdLayout Add(string name) { vdLayout l = FindName(name); if (l == null) { l = new vdLayout(doc, name); Add(l); } return l; }
    }
    public class vdImages : vdNamedList<vdImageDef>
    {
        internal vdImages(vdDocument d) : base(d, x => x.Name) { }
        /// <summary>An image definition for the file (empty when the file can't be read).</summary>
        public vdImageDef Add(string file)
        {
            vdImageDef d = new vdImageDef { Name = Path.GetFileNameWithoutExtension(file), FileName = file };
            d.SetUnRegisterDocument(doc);
            if (File.Exists(file)) try { d.Image.SelectImage(new Bitmap(file)); } catch (ArgumentException) { }
            Add(d); return d;
        }
        public void Add(vdImageDef def) { AddItem(def); }
    }
    public class vdSelections : List<vdSelection>
    {
        readonly vdDocument doc; internal vdSelections(vdDocument d) { doc = d; }
        public vdSelection FindName(string name) { return this.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        public vdSelection Add(string name) { vdSelection s = FindName(name); if (s == null) { s = new vdSelection(name); s.SetUnRegisterDocument(doc); Add(s); } return s; }
    }

    public class vdSelection : List<vdFigure>
    {
        public enum DragDropEffects { None = 0, Copy = 1, Move = 2, All = -2147483645 }
        public enum AddItemCheck { Nochecking = 0, IsNotDeleted = 1 }
        public string Name { get; set; }
        public vdDocument Document { get; private set; }
        public vdSelection() { }
        public vdSelection(string name) { Name = name; }
        public void SetUnRegisterDocument(vdDocument doc) { Document = doc; }
        public void RemoveAll() { Clear(); }
        public bool AddItem(vdFigure f, bool checkExists, AddItemCheck check)
        {
            if (f == null || (checkExists && Contains(f)) || (check == AddItemCheck.IsNotDeleted && f.Deleted)) return false;
            Add(f); return true;
        }
        /// <summary>Adds every visible entity of the active layout (the window modes take the entities inside the two given points).</summary>
        public void Select(VectorDraw.Render.RenderSelect.SelectingMode mode, object points = null)
        {
            if (Document == null) return;
            gPoints w = points as gPoints;
            foreach (vdFigure f in Document.ActiveLayOut.Entities)
            {
                if (f.Deleted || (f.Layer != null && f.Layer.Frozen) || Contains(f)) continue;
                if (w != null && w.Count > 1 && mode != VectorDraw.Render.RenderSelect.SelectingMode.vdAllSelecting)
                {
                    Box win = new Box(w[0], w[1]), b = f.BoundingBox;
                    if (!(win.PointInBox(b.Min) && win.PointInBox(b.Max))) continue;
                }
                Add(f);
            }
        }
        public Box GetBoundingBox() { Box b = new Box(); foreach (vdFigure f in this) if (!f.Deleted) b.AddBox(f.BoundingBox); return b; }
    }

    public class vdHatchPatterns : List<string>
    {
        /// <summary>Reads the pattern names (lines starting with *) of a .pat file.</summary>
        public bool Load(string file, bool replace)
        {
            if (!File.Exists(file)) return false;
            foreach (string line in File.ReadAllLines(file))
                if (line.StartsWith("*")) { string n = line.Substring(1).Split(',')[0].Trim(); if (replace) Remove(n); if (!Contains(n)) Add(n); }
            return true;
        }
    }
    public class vdProxyClasses : List<string[]>
    {
        public void Add(int version, string name, string className, string assembly, string file) { Add(new[] { version.ToString(), name, className, assembly, file }); }
    }
}
