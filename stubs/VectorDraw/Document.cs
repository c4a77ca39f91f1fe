// Stand-in for the CAD engine's document (not the engine itself): a vdDocument holds layouts
// (Model first), blocks, layers, text styles, images, selections and entities, raises the events
// the code hooks, and saves and opens its drawings in a small text format of its own (not DWG or
// DXF; any file name or extension gets this format).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.UndoRedo;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdObjects
{
    public delegate void ProgressEventHandler(object sender, long percent, string jobDescription);

    public class vdDocument
    {
        public delegate void NoFileFindEventHandler(object sender, ref string fileName, ref bool success);
        public delegate void UndoStoreValueEventHandler(object sender, bool isRedo, object propObject, string propName, object value, ref bool Cancel);
        public delegate void ActionParseEventHandler(object sender, string actionName, string parseString, ref bool cancel);
        public delegate void GenericErrorEventHandler(object sender, string Membername, string errormessage);
        public delegate void AfterNewDocument(object sender);
        public delegate void AfterOpenDocument(object sender);
        public delegate void ExportedExtraFilesEventHandler(object sender, string ParentFileName, string[] ExtraFiles);

        public event ProgressEventHandler OnProgress;
        public event NoFileFindEventHandler OnNoFileFind;
        public event UndoStoreValueEventHandler OnUndoStoreValue;
        public event ActionParseEventHandler ActionParse;
        public event GenericErrorEventHandler GenericError;
        public event AfterNewDocument OnAfterNewDocument;
        public event AfterOpenDocument OnAfterOpenDocument;
        public event ExportedExtraFilesEventHandler OnExportedExtraFiles;
        /// <summary>Raised with each prompt text; null ends the prompt.</summary>
        internal event Action<string> Prompted;
        internal event Action Redrawn;

        public vdDocument()
        {
            CommandAction = new vdCommandAction(this);
            ActionUtility = new vdActionUtility(this);
            UndoHistory = new vdUndoHistory(this);
            MeterProgress = new vdMeterProgress(this);
            New();
        }

        public vdLayouts LayOuts { get; private set; }
        public vdLayout Model { get { return LayOuts[0]; } }
        public vdLayout ActiveLayOut { get; set; }
        public vdBlocks Blocks { get; private set; }
        public vdLayers Layers { get; private set; }
        public vdTextstyles TextStyles { get; private set; }
        public vdSelections Selections { get; private set; }
        public vdImages Images { get; private set; }
        public vdHatchPatterns HatchPatterns { get; private set; }
        public vdProxyClasses ProxyClasses { get; private set; }
        public vdFileProperties FileProperties { get; private set; }
        public vdRenderGlobalProperties GlobalRenderProperties { get; } = new vdRenderGlobalProperties();
        public vdLinearUnits lunits { get; } = new vdLinearUnits();
        public vdActivator Activator { get; } = new vdActivator();
        public vdCommandAction CommandAction { get; private set; }
        public vdActionUtility ActionUtility { get; private set; }
        public vdUndoHistory UndoHistory { get; private set; }
        public vdMeterProgress MeterProgress { get; private set; }
        public vdLayer ActiveLayer { get; set; }
        public vdTextstyle ActiveTextStyle { get; set; }
        public VdConstLineWeight ActiveLineWeight { get; set; } = VdConstLineWeight.LW_BYLAYER;
        public gPoint LastPoint { get; set; } = new gPoint();
        public Matrix User2WorldMatrix { get; set; } = new Matrix();
        public Matrix World2ViewMatrix { get; set; } = new Matrix();
        public string FileName { get; set; } = "";
        public string SupportPath { get; set; } = "";
        public PickEntityMode EntitySelectMode { get; set; }
        public int PointStyleMode { get; set; }
        public double PointStyleSize { get; set; }
        public bool ExplodeCustomObjectsOnSave { get; set; } = true;
        // drafting aids: the view applies them to the points the user clicks for a command
        public OsnapModes OsnapMode { get; set; }
        public bool OsnapDisabled { get; set; }
        public bool GridMode { get; set; }
        public bool SnapMode { get; set; }
        public bool PolarMode { get; set; }
        public bool OrthoMode { get; set; }
        public double GridSpacing { get; set; } = 1;
        /// <summary>
        /// The clicked point moved to the nearest object snap point within a fiftieth of the view
        /// (the stand-in finds END, MID, CEN, INS, NODE and QUA points and keeps the other modes
        /// without effect); else onto the grid (SnapMode), then horizontal or vertical (OrthoMode)
        /// or to a multiple of 15 degrees (PolarMode) from the last point.
        /// </summary>
        internal gPoint Snap(gPoint p)
        {
            double tol = ActiveLayOut.ViewSize / 50;
            gPoint best = OsnapDisabled || OsnapMode == OsnapModes.None ? null : ActiveLayOut.Entities.Where(f => !f.Deleted).SelectMany(SnapPoints).Where(q => q.Distance2D(p) <= tol).OrderBy(q => q.Distance2D(p)).FirstOrDefault();
            if (best != null) return best;
            if (SnapMode) p = new gPoint(Math.Round(p.x / GridSpacing) * GridSpacing, Math.Round(p.y / GridSpacing) * GridSpacing);
            if (OrthoMode) p = Math.Abs(p.x - LastPoint.x) >= Math.Abs(p.y - LastPoint.y) ? new gPoint(p.x, LastPoint.y) : new gPoint(LastPoint.x, p.y);
            else if (PolarMode) p = LastPoint.Polar(Math.Round(LastPoint.GetAngle(p) / (Math.PI / 12)) * (Math.PI / 12), LastPoint.Distance2D(p));
            return p;
        }
        List<gPoint> SnapPoints(vdFigure f)
        {
            List<gPoint> r = new List<gPoint>();
            vdCircle c = f as vdCircle;
            if ((OsnapMode & OsnapModes.CEN) != 0 && c != null) r.Add(c.Center);
            if ((OsnapMode & OsnapModes.QUA) != 0 && c != null && !(c is vdArc)) for (int i = 0; i < 4; i++) r.Add(c.Center.Polar(i * Math.PI / 2, c.Radius));
            if ((OsnapMode & OsnapModes.INS) != 0 && f is vdInsert) r.Add(((vdInsert)f).InsertionPoint);
            if ((OsnapMode & OsnapModes.INS) != 0 && f is vdText) r.Add(((vdText)f).InsertionPoint);
            if ((OsnapMode & OsnapModes.NODE) != 0 && f is vdPoint) r.Add(((vdPoint)f).InsPoint);
            if (c == null && !(f is vdInsert) && !(f is vdText))
                foreach (gPoints o in f.Outline())
                    for (int i = 0; i < o.Count; i++)
                    {
                        if ((OsnapMode & OsnapModes.END) != 0) r.Add(o[i]);
                        if ((OsnapMode & OsnapModes.MID) != 0 && i > 0) r.Add(new gPoint((o[i].x + o[i - 1].x) / 2, (o[i].y + o[i - 1].y) / 2));
                    }
            return r;
        }
        /// <summary>The control that shows this document (null for a document with no view).</summary>
        public System.Windows.Forms.Control ActionControl { get; set; }
        public System.Windows.Forms.Control ActiveActionControl { get { return ActionControl; } }

        /// <summary>Empties the document: one Model layout, layer "0", text style "Standard".</summary>
        public void New()
        {
            LayOuts = new vdLayouts(this); Blocks = new vdBlocks(this); Layers = new vdLayers(this); TextStyles = new vdTextstyles(this);
            Selections = new vdSelections(this); Images = new vdImages(this); HatchPatterns = new vdHatchPatterns(); ProxyClasses = new vdProxyClasses();
            FileProperties = new vdFileProperties();
            EnsureDefaults();
            FileName = savedName = "";
            if (UndoHistory != null) UndoHistory.Clear();
            saved = Write();
        }
        internal void RaiseAfterNew() { if (OnAfterNewDocument != null) OnAfterNewDocument(this); }

        public void EnsureDefaults()
        {
            if (LayOuts.FindName("Model") == null) LayOuts.Insert(0, new vdLayout(this, "Model"));
            if (ActiveLayOut == null || !LayOuts.Contains(ActiveLayOut)) ActiveLayOut = Model;
            if (Layers.FindName("0") == null) Layers.Add("0");
            if (ActiveLayer == null || !Layers.Contains(ActiveLayer)) ActiveLayer = Layers.FindName("0");
            if (TextStyles.FindName("Standard") == null) TextStyles.Add("Standard");
            if (ActiveTextStyle == null || !TextStyles.Contains(ActiveTextStyle)) ActiveTextStyle = TextStyles.FindName("Standard");
        }

        public void Prompt(string text) { if (Prompted != null) Prompted(text); }
        public void Redraw(bool refresh) { if (Redrawn != null) Redrawn(); }
        internal void RaiseGenericError(string member, string message) { if (GenericError != null) GenericError(this, member, message); }
        internal void RaiseProgress(long percent, string job) { if (OnProgress != null) OnProgress(this, percent, job); }
        internal bool RaiseActionParse(string action, string text) { bool cancel = false; if (ActionParse != null) ActionParse(this, action, text, ref cancel); return cancel; }
        internal bool RaiseUndoStoreValue(bool isRedo, object obj, string prop, object value) { bool cancel = false; if (OnUndoStoreValue != null) OnUndoStoreValue(this, isRedo, obj, prop, value, ref cancel); return cancel; }

        /// <summary>The entities the user picked on the view with no command running.</summary>
        public vdSelection GetGripSelection()
        {
            vdSelection s = Selections.FindName("VDGRIPSSET");
            return s ?? Selections.Add("VDGRIPSSET");
        }

        /// <summary>Removes the blocks no insert uses, the unused layers and text styles, and the deleted entities.</summary>
        public void Purge()
        {
            List<vdFigure> all = new List<vdFigure>();
            foreach (vdLayout l in LayOuts) { l.Entities.RemoveAll(f => f.Deleted); all.AddRange(l.Entities); }
            foreach (vdBlock b in Blocks) { b.Entities.RemoveAll(f => f.Deleted); }
            bool removed = true;
            while (removed)
            {
                List<vdFigure> inUse = new List<vdFigure>(all);
                foreach (vdBlock b in Blocks) inUse.AddRange(b.Entities);
                removed = Blocks.RemoveAll(b => !inUse.OfType<vdInsert>().Any(i => i.Block == b)) > 0;
            }
            List<vdFigure> every = new List<vdFigure>(all); foreach (vdBlock b in Blocks) every.AddRange(b.Entities);
            Layers.RemoveAll(l => l != ActiveLayer && l.Name != "0" && !every.Any(f => f.Layer == l));
            TextStyles.RemoveAll(s => s != ActiveTextStyle && s.Name != "Standard" && !every.OfType<vdText>().Any(t => t.Style == s));
        }

        public StringArray GetSHXFonts() { return FontFiles("*.shx"); }
        public StringArray GetTTFFonts()
        {
            StringArray r = FontFiles("*.ttf");
            using (System.Drawing.Text.InstalledFontCollection c = new System.Drawing.Text.InstalledFontCollection())
                foreach (FontFamily f in c.Families) r.Add(f.Name);
            return r;
        }
        StringArray FontFiles(string pattern)
        {
            StringArray r = new StringArray();
            foreach (string dir in SupportPath.Split(';'))
                if (dir != "" && Directory.Exists(dir))
                    foreach (string f in Directory.GetFiles(dir, pattern)) r.Add(System.IO.Path.GetFileName(f));
            return r;
        }

        // ---- files: the stand-in's own text format ----
        const string Magic = "VDSTANDIN 1";
        string saved, savedName = "";

        /// <summary>True when the drawing differs from what was last opened, saved or made new, or now has another name than then.</summary>
        public bool IsModified { get { return Write() != saved || FileName != savedName; } }

        public bool SaveAs(string fileName)
        {
            try
            {
                string dir = System.IO.Path.GetDirectoryName(fileName);
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                string text = Write();
                File.WriteAllText(fileName, text);
                saved = text;
                FileName = savedName = fileName;
                return true;
            }
            catch (Exception e) { RaiseGenericError("SaveAs", e.Message); return false; }
        }

        public bool Open(string fileName)
        {
            bool found = File.Exists(fileName);
            if (!found && OnNoFileFind != null) OnNoFileFind(this, ref fileName, ref found);
            if (!File.Exists(fileName)) return false;
            if (!Read(File.ReadAllText(fileName))) return false;
            FileName = savedName = fileName;
            if (OnAfterOpenDocument != null) OnAfterOpenDocument(this);
            Redraw(true);
            return true;
        }

        public bool LoadFromMemory(MemoryStream stream, bool fireEvents)
        {
            if (!Read(Encoding.UTF8.GetString(stream.ToArray()))) return false;
            if (fireEvents && OnAfterOpenDocument != null) OnAfterOpenDocument(this);
            return true;
        }

        internal string Write()
        {
            StringBuilder sb = new StringBuilder(Magic + "\n");
            FigureIO io = new FigureIO(this, null);
            foreach (vdLayer l in Layers) sb.Append(io.Line("LAYER", l.Name, l.Frozen ? "1" : "0", l.PenColor.ToString()));
            foreach (vdTextstyle s in TextStyles) sb.Append(io.Line("STYLE", s.Name, s.FontFile ?? ""));
            foreach (vdImageDef i in Images) sb.Append(io.Line("IMAGE", i.Name, i.FileName ?? ""));
            foreach (vdBlock b in Blocks) { sb.Append(io.Line("BLOCK", b.Name, b.Origin.ToString())); WriteEntities(sb, b.Entities); sb.Append("END\n"); }
            foreach (vdLayout l in LayOuts) { sb.Append(io.Line("LAYOUT", l.Name)); WriteEntities(sb, l.Entities); sb.Append("END\n"); }
            return sb.ToString();
        }
        void WriteEntities(StringBuilder sb, vdEntities ents)
        {
            foreach (vdFigure f in ents)
            {
                if (f.Deleted) continue;
                FigureIO io = new FigureIO(this, null); io.Str(f.GetType().Name); f.IO(io); sb.Append(io.Text());
            }
        }

        internal bool Read(string text)
        {
            string[] lines = text.Replace("\r", "").Split('\n');
            if (lines.Length == 0 || lines[0] != Magic) { RaiseGenericError("Open", "not a drawing of the stand-in's format"); return false; }
            New();
            List<KeyValuePair<string[], vdEntities>> figs = new List<KeyValuePair<string[], vdEntities>>();
            vdEntities current = null;
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i] == "") continue;
                string[] t = FigureIO.Split(lines[i]);
                switch (t[0])
                {
                    case "LAYER": vdLayer l = Layers.FindName(t[1]) ?? Layers.Add(t[1]); l.Frozen = t[2] == "1"; l.PenColor = vdColor.Parse(t[3]); break;
                    case "STYLE": (TextStyles.FindName(t[1]) ?? TextStyles.Add(t[1])).FontFile = t[2]; break;
                    case "IMAGE": vdImageDef d = Images.Add(t[2]); d.Name = t[1]; break;
                    case "BLOCK": vdBlock b = Blocks.Add(t[1]); b.Origin = FigureIO.ParsePoint(t[2]); current = b.Entities; break;
                    case "LAYOUT": vdLayout lay = LayOuts.FindName(t[1]); if (lay == null) { lay = new vdLayout(this, t[1]); LayOuts.AddItem(lay); } current = lay.Entities; break;
                    case "END": current = null; break;
                    default: if (current != null) figs.Add(new KeyValuePair<string[], vdEntities>(t, current)); break;
                }
            }
            // entities are read once every block exists, so inserts find their block
            foreach (KeyValuePair<string[], vdEntities> f in figs)
            {
                Type type = typeof(vdFigure).Assembly.GetType("VectorDraw.Professional.vdFigures." + f.Key[0]);
                if (type == null) continue;
                vdFigure fig = (vdFigure)System.Activator.CreateInstance(type);
                fig.SetUnRegisterDocument(this);
                fig.IO(new FigureIO(this, f.Key));
                f.Value.AddItem(fig);
            }
            UndoHistory.Clear();
            saved = Write();
            // the format keeps no view: each layout shows its whole drawing
            foreach (vdLayout l in LayOuts) l.ZoomExtents();
            return true;
        }

        // ---- dialogs: a name typed ahead on the command line is taken instead of the dialog ----
        public string GetSaveFileNameDlg(string defaultName, out string retPath)
        {
            string typed = ActionUtility.TakeTypedAhead();
            retPath = typed;
            if (typed != null) return typed == "" ? null : typed;
            using (SaveFileDialog d = new SaveFileDialog { FileName = defaultName, Filter = "Drawings (*.vdml)|*.vdml|All files (*.*)|*.*" })
            {
                if (d.ShowDialog() != DialogResult.OK) return null;
                retPath = d.FileName; return d.FileName;
            }
        }
        public object GetOpenFileNameDlg(int flags, string defaultName, int filterIndex)
        {
            string typed = ActionUtility.TakeTypedAhead();
            if (typed != null) return typed == "" ? null : typed;
            using (OpenFileDialog d = new OpenFileDialog { FileName = defaultName, Filter = "Drawings (*.vdml)|*.vdml|All files (*.*)|*.*" })
                return d.ShowDialog() == DialogResult.OK ? d.FileName : null;
        }

        /// <summary>Writes the drawing as baseName+extension and each image beside it; the extra files are announced.</summary>
        public bool ExportDistributionFiles(ref StringArray files, string baseName, string extension, string password, RasterImageType imageType, bool fireEvents)
        {
            files = files ?? new StringArray();
            string main = baseName + extension;
            if (!SaveAs(main)) return false;
            files.Add(main);
            List<string> extra = new List<string>();
            foreach (vdImageDef d in Images)
                if (d.Image.IsValid()) { string f = baseName + "_" + d.Name + ".png"; d.Image.Save(f); extra.Add(f); files.Add(f); }
            if (fireEvents && OnExportedExtraFiles != null) OnExportedExtraFiles(this, main, extra.ToArray());
            return true;
        }
    }

    public class vdColor
    {
        public enum ColorType { useRGBTrueColor, useColorIndexValue, signalPredefinedType, ctBook, ByLayer }
        public enum MaterialType { vdByTypeFcn, RubberWhite, Glass }
        public vdColor() { ColorFlag = ColorType.ByLayer; }
        public vdColor(Color c) { FromSystemColor(c); }
        public Color SystemColor { get; set; } = Color.Black;
        public ColorType ColorFlag { get; set; }
        public bool ByLayer { get { return ColorFlag == ColorType.ByLayer; } set { ColorFlag = value ? ColorType.ByLayer : ColorFlag == ColorType.ByLayer ? ColorType.useRGBTrueColor : ColorFlag; } }
        public byte Red { get { return SystemColor.R; } set { SystemColor = Color.FromArgb(SystemColor.A, value, SystemColor.G, SystemColor.B); } }
        public byte Green { get { return SystemColor.G; } set { SystemColor = Color.FromArgb(SystemColor.A, SystemColor.R, value, SystemColor.B); } }
        public byte Blue { get { return SystemColor.B; } set { SystemColor = Color.FromArgb(SystemColor.A, SystemColor.R, SystemColor.G, value); } }
        public uint TrueColor { get { return (uint)SystemColor.ToArgb() & 0xFFFFFF; } set { SystemColor = Color.FromArgb(SystemColor.A, Color.FromArgb((int)(value & 0xFFFFFF))); } }
        // material and designer settings the stand-in keeps without drawing them
        public bool ByBlock { get; set; }
        public bool ByColorIndex { get; set; }
        public bool IsBackGround { get; set; }
        public bool IsForGround { get; set; }
        public short OldColorIndex { get; set; }
        public MaterialType PredefinedType { get; set; }
        public double Ambient { get; set; }
        public double Diffuse { get; set; }
        public double Specular { get; set; }
        public double Metallic { get; set; }
        public double Roughness { get; set; }
        public double Reflection { get; set; }
        public double Refraction { get; set; }
        public double Transmit { get; set; }
        public bool SupportUndoWrite { get; set; }
        public vdLinearUnits lunits { get; set; }
        public object aunits { get; set; }
        public short ColorIndex { get; set; }
        public Matrix MaterialMatrix { get; set; }
        public vdImageDef MaterialImage { get; set; }
        public MaterialType Material { get; set; }
        public int AlphaBlending { get; set; } = 255;
        public vdPalette Palette { get; set; }
        public void FromSystemColor(Color c) { SystemColor = c; ColorFlag = ColorType.useRGBTrueColor; }
        public override string ToString() { return ByLayer ? "bylayer" : SystemColor.ToArgb().ToString(CultureInfo.InvariantCulture); }
        internal static vdColor Parse(string s) { return s == "bylayer" || string.IsNullOrEmpty(s) ? new vdColor() : new vdColor(Color.FromArgb(int.Parse(s, CultureInfo.InvariantCulture))); }
    }

    public class vdPalette : List<vdColor>
    {
        public Color Background { get; set; } = Color.White;
        public Color Forground { get; set; } = Color.Black;
        public bool SupportUndoWrite { get; set; }
        public vdLinearUnits lunits { get; set; }
        public object aunits { get; set; }
    }

    public class vdFileProperties
    {
        public enum PDFExportPropertiesFlags { None = 0, UseFileProperties = 1, EmbedFonts = 2 }
        public bool SaveImagePreview { get; set; }
        public string Title { get; set; } = "";
        public string Subject { get; set; } = "";
        public string Author { get; set; } = "";
        public PDFExportPropertiesFlags PDFExportProperties { get; set; }
        public Bitmap PreviewImage { get; private set; }
        public void SetPreviewImage(Bitmap image) { PreviewImage = image == null ? null : new Bitmap(image); }
    }

    public class vdRenderGlobalProperties
    {
        [Flags] public enum SelectionPreviewFlags { None = 0, Highlight = 1, Grips = 16 }
        public SelectionPreviewFlags SelectionPreview { get; set; }
        public string CustomRenderTypeName { get; set; } = "";
        public bool OpenGLDoubleBuffered { get; set; }
    }

    public class vdLinearUnits
    {
        public string FormatDecimalPrecision(double value, int decimals) { return value.ToString("F" + decimals, CultureInfo.InvariantCulture); }
        /// <summary>
        /// This stub always gives four decimals with a dot, whatever the document's units, unlike
        /// the library, whose linear units format lengths by the document's unit and precision
        /// settings.
        /// </summary>
        public string FormatLength(double value) { return value.ToString("F4", CultureInfo.InvariantCulture); }
    }

    /// <summary>The entity and object types a document knows by name.</summary>
    public class vdActivator
    {
        static Type[] Known { get { return typeof(vdDocument).Assembly.GetTypes().Where(t => t.IsPublic && t.Namespace != null && t.Namespace.StartsWith("VectorDraw.Professional")).ToArray(); } }
        public int getTypes(out string[] names, out string[] values, out Type[] types)
        {
            types = Known; names = types.Select(t => t.Name).ToArray(); values = types.Select(t => t.FullName).ToArray();
            return types.Length;
        }
        public Type GeTypeFromString(string name) { return Known.FirstOrDefault(t => t.Name == name); }
        public bool ContainsType(string name) { return GeTypeFromString(name) != null; }
    }

    public class vdMeterProgress
    {
        readonly vdDocument doc; string job; int max;
        internal vdMeterProgress(vdDocument doc) { this.doc = doc; }
        public void start(string jobDescription, int maxValue) { job = jobDescription; max = maxValue; doc.RaiseProgress(0, job); }
        public void SetProgressBarPercent(double fraction) { doc.RaiseProgress((long)(fraction * 100), job); }
        public void stop() { doc.RaiseProgress(100, job); }
    }

    /// <summary>Reads or writes the fields of one entity as one tab-separated line.</summary>
    internal class FigureIO
    {
        public readonly vdDocument Doc; readonly string[] tokens; int pos = 1; readonly List<string> outTokens = new List<string>();
        public FigureIO(vdDocument doc, string[] readTokens) { Doc = doc; tokens = readTokens; }
        public bool Reading { get { return tokens != null; } }
        string Next() { return pos < tokens.Length ? tokens[pos++] : ""; }
        public string Str(string value) { if (Reading) return Next(); outTokens.Add(value ?? ""); return value; }
        public double Num(double value) { if (Reading) { double d; return double.TryParse(Next(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0; } outTokens.Add(value.ToString("R", CultureInfo.InvariantCulture)); return value; }
        public gPoint Pt(gPoint p) { if (Reading) return ParsePoint(Next()); outTokens.Add((p ?? new gPoint()).ToString()); return p; }
        public gPoints Pts(gPoints pts)
        {
            int n = (int)Num(pts == null ? 0 : pts.Count);
            gPoints r = Reading ? new gPoints() : pts;
            for (int i = 0; i < n; i++) { gPoint p = Pt(Reading ? null : pts[i]); if (Reading) r.Add(p); }
            return r;
        }
        public vdLayer Layer(vdLayer l) { if (Reading) { string n = Next(); return Doc.Layers.FindName(n) ?? Doc.Layers.Add(n); } outTokens.Add(l == null ? "0" : l.Name); return l; }
        public string Text() { return string.Join("\t", outTokens.Select(Escape)) + "\n"; }
        public string Line(params string[] t) { return string.Join("\t", t.Select(Escape)) + "\n"; }
        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }
        public static string[] Split(string line)
        {
            return line.Split('\t').Select(s =>
            {
                StringBuilder b = new StringBuilder();
                for (int i = 0; i < s.Length; i++)
                {
                    if (s[i] == '\\' && i + 1 < s.Length) { char c = s[++i]; b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c); }
                    else b.Append(s[i]);
                }
                return b.ToString();
            }).ToArray();
        }
        public static gPoint ParsePoint(string s)
        {
            double[] v = s.Split(',').Select(x => { double d; double.TryParse(x, NumberStyles.Float, CultureInfo.InvariantCulture, out d); return d; }).ToArray();
            return new gPoint(v.Length > 0 ? v[0] : 0, v.Length > 1 ? v[1] : 0, v.Length > 2 ? v[2] : 0);
        }
    }
}

namespace VectorDraw.Professional.Components
{
    using VectorDraw.Professional.vdObjects;
    /// <summary>A document with no view.</summary>
    public class vdDocumentComponent : System.ComponentModel.Component
    {
        public vdDocument Document { get; } = new vdDocument();
    }
}
