// Stand-in for the CAD engine's entities (not the engine itself): lines, polylines, circles, arcs,
// rectangles, text, attribute definitions, inserts, points, images, 3D faces, polyfaces and ground
// surfaces. Each keeps its geometry, gives its outline (the polylines that the controls and outputs
// draw) and its bounding box, transforms by a matrix and reads/writes its fields for the
// stand-in's own text file format.
using System;
using System.Collections.Generic;
using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Generics;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace VectorDraw.Professional.vdFigures
{
    public abstract class vdFigure : vdPrimary
    {
        public vdLayer Layer { get; set; }
        public vdColor PenColor { get; set; } = new vdColor();
        public double PenWidth { get; set; }
        public VdConstLineWeight LineWeight { get; set; } = VdConstLineWeight.LW_BYLAYER;
        public string ToolTip { get; set; }
        public bool visibility { get; set; } = true;
        public override void setDocumentDefaults()
        {
            if (Document == null) return;
            Layer = Document.ActiveLayer;
            LineWeight = Document.ActiveLineWeight;
        }
        /// <summary>The polylines (world coordinates) this entity is drawn with.</summary>
        public abstract List<gPoints> Outline();
        internal virtual void Draw(vdRender render, Color color) { foreach (gPoints p in Outline()) render.DrawPolyline(p, color); }
        public Box BoundingBox { get { Box b = new Box(); foreach (gPoints p in Outline()) b.AddBox(p.GetBox()); return b; } }
        public abstract void Transformby(Matrix m);
        /// <summary>Breaks the entity into simpler ones; an insert that sits in a collection is replaced there by its block's entities.</summary>
        public virtual vdEntities Explode() { return null; }
        /// <summary>The colour drawn: the pen colour, or the layer's when the pen is by layer.</summary>
        internal Color DrawColor { get { if (PenColor != null && !PenColor.ByLayer) return PenColor.SystemColor; return Layer != null && Layer.PenColor != null ? Layer.PenColor.SystemColor : Color.Black; } }
        internal virtual double DistanceTo(gPoint p)
        {
            double best = double.MaxValue;
            foreach (gPoints pl in Outline())
                for (int i = 0; i < pl.Count; i++)
                {
                    gPoint a = pl[i], b = pl[Math.Min(i + 1, pl.Count - 1)];
                    double dx = b.x - a.x, dy = b.y - a.y, l = dx * dx + dy * dy;
                    double t = l == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.x - a.x) * dx + (p.y - a.y) * dy) / l));
                    best = Math.Min(best, new gPoint(a.x + t * dx, a.y + t * dy).Distance2D(p));
                }
            return best;
        }
        internal override void IO(FigureIO io)
        {
            Layer = io.Layer(Layer);
            if (io.Reading) PenColor = vdColor.Parse(io.Str(null)); else io.Str(PenColor.ToString());
            PenWidth = io.Num(PenWidth);
            ToolTip = io.Str(ToolTip);
            XProperties.IO(io);
        }
    }

    public abstract class vdCurve : vdFigure
    {
        public Matrix ECSMatrix { get; set; } = new Matrix();
        /// <summary>
        /// Both segments and tolerance are ignored, and the first outline polyline is returned as
        /// it stands; in VectorDraw these arguments set how finely the curve is sampled.
        /// </summary>
        public virtual gPoints GetSamplePoints(int segments, double tolerance) { List<gPoints> o = Outline(); return o.Count > 0 ? o[0] : new gPoints(); }
        /// <summary>
        /// The length is measured along the sampled points, so a circle gives the perimeter of its
        /// 72-sided outline polygon, a little under 2πr, while VectorDraw returns the true
        /// circumference for a circle.
        /// </summary>
        public double Length() { return GetSamplePoints(0, 0).Length(); }
        /// <summary>1 when p lies left of the curve's nearest segment, -1 when right.</summary>
        public double TestOffsetSide(gPoint p)
        {
            gPoints s = GetSamplePoints(0, 0); if (s.Count < 2 || p == null) return 1;
            int best = 1; double d = double.MaxValue;
            for (int i = 1; i < s.Count; i++) { double di = s[i - 1].Distance2D(p) + s[i].Distance2D(p); if (di < d) { d = di; best = i; } }
            gPoint a = s[best - 1], b = s[best];
            return ((b.x - a.x) * (p.y - a.y) - (b.y - a.y) * (p.x - a.x)) >= 0 ? 1 : -1;
        }
    }

    public class vdLine : vdCurve
    {
        public gPoint StartPoint { get; set; } = new gPoint();
        public gPoint EndPoint { get; set; } = new gPoint();
        public vdLine() { }
        public vdLine(vdDocument doc, gPoint start, gPoint end) { SetUnRegisterDocument(doc); setDocumentDefaults(); StartPoint = start; EndPoint = end; }
        public override List<gPoints> Outline() { return new List<gPoints> { new gPoints { StartPoint, EndPoint } }; }
        public override void Transformby(Matrix m) { StartPoint = m.Transform(StartPoint); EndPoint = m.Transform(EndPoint); }
        internal override void IO(FigureIO io) { base.IO(io); StartPoint = io.Pt(StartPoint); EndPoint = io.Pt(EndPoint); }
    }

    public class vdPolyline : vdCurve
    {
        public Vertexes VertexList { get; set; } = new Vertexes();
        public VdConstPlineFlag Flag { get; set; }
        public vdPolyline() { }
        public vdPolyline(vdDocument doc, Vertexes vertexes) { SetUnRegisterDocument(doc); setDocumentDefaults(); VertexList = vertexes; }
        public vdPolyline(vdDocument doc, gPoints points) : this(doc, new Vertexes(points)) { }
        /// <summary>
        /// The segments and tolerance arguments are ignored here as well: each bulged span is
        /// always cut into chords of about five degrees, whatever precision is asked for, unlike
        /// VectorDraw, which samples by these arguments.
        /// </summary>
        public override gPoints GetSamplePoints(int segments, double tolerance)
        {
            gPoints r = new gPoints();
            int n = VertexList.Count;
            int last = Flag == VdConstPlineFlag.PlFlagCLOSE ? n : n - 1;
            if (n > 0) r.Add(VertexList[0]);
            for (int i = 0; i < last; i++)
            {
                Vertex a = VertexList[i], b = VertexList[(i + 1) % n];
                if (a.Bulge != 0)
                {
                    // an arc whose included angle is 4 atan(bulge), sampled every few degrees
                    double ang = 4 * Math.Atan(a.Bulge), chord = a.Distance2D(b);
                    double rad = chord / (2 * Math.Sin(ang / 2));
                    double mid = a.GetAngle(b) + Math.PI / 2 - ang / 2;
                    gPoint c = a.Polar(mid, rad);
                    double sa = c.GetAngle(a);
                    int steps = Math.Max(2, (int)(Math.Abs(ang) / (Math.PI / 36)));
                    for (int k = 1; k < steps; k++) r.Add(c.Polar(sa + ang * k / steps, Math.Abs(rad)));
                }
                r.Add(b);
            }
            return r;
        }
        public override List<gPoints> Outline() { return new List<gPoints> { GetSamplePoints(0, 0) }; }
        public override void Transformby(Matrix m) { Vertexes v = new Vertexes(); foreach (Vertex p in VertexList) v.Add(new Vertex(m.Transform(p)) { Bulge = p.Bulge }); VertexList = v; }
        /// <summary>Rounds every inner corner with an arc of the radius (a bulge between the two tangent points).</summary>
        public bool FilletRadius(double radius)
        {
            if (VertexList.Count < 3 || radius <= 0) return false;
            Vertexes v = new Vertexes { VertexList[0] };
            for (int i = 1; i < VertexList.Count - 1; i++)
            {
                gPoint p0 = VertexList[i - 1], p = VertexList[i], p1 = VertexList[i + 1];
                double a0 = p.GetAngle(p0), a1 = p.GetAngle(p1);
                double turn = Math.PI - Math.Abs(Math.IEEERemainder(a1 - a0, 2 * Math.PI));
                double half = (Math.PI - turn) / 2, t = radius / Math.Tan(half);
                if (t >= p.Distance2D(p0) || t >= p.Distance2D(p1)) { v.Add(VertexList[i]); continue; }
                double cross = (p.x - p0.x) * (p1.y - p.y) - (p.y - p0.y) * (p1.x - p.x);
                v.Add(new Vertex(p.Polar(a0, t)) { Bulge = Math.Tan(turn / 4) * (cross > 0 ? 1 : -1) });
                v.Add(new Vertex(p.Polar(a1, t)));
            }
            v.Add(VertexList[VertexList.Count - 1]);
            VertexList = v;
            return true;
        }
        internal override void IO(FigureIO io)
        {
            base.IO(io);
            Flag = (VdConstPlineFlag)(int)io.Num((int)Flag);
            int n = (int)io.Num(VertexList.Count);
            if (io.Reading) VertexList = new Vertexes();
            for (int i = 0; i < n; i++)
            {
                if (io.Reading) VertexList.Add(new Vertex(io.Pt(null)) { Bulge = io.Num(0) });
                else { io.Pt(VertexList[i]); io.Num(VertexList[i].Bulge); }
            }
        }
    }

    public class vdCircle : vdCurve
    {
        public gPoint Center { get; set; } = new gPoint();
        public double Radius { get; set; }
        public vdCircle() { }
        public vdCircle(vdDocument doc, gPoint center, double radius) { SetUnRegisterDocument(doc); setDocumentDefaults(); Center = center; Radius = radius; }
        public double Area { get { return Math.PI * Radius * Radius; } }
        public override List<gPoints> Outline() { gPoints p = Globals.GetArcSamplePoints(72, Radius, 0, 2 * Math.PI, Center.z); for (int i = 0; i < p.Count; i++) p[i] = p[i] + new gPoint(Center.x, Center.y); p.Add(p[0]); return new List<gPoints> { p }; }
        public override void Transformby(Matrix m) { gPoint e = m.Transform(Center.Polar(0, Radius)); Center = m.Transform(Center); Radius = Center.Distance3D(e); }
        internal override void IO(FigureIO io) { base.IO(io); Center = io.Pt(Center); Radius = io.Num(Radius); }
    }

    public class vdArc : vdCircle
    {
        public double StartAng { get; set; }
        public double EndAng { get; set; }
        public vdArc() { }
        public vdArc(vdDocument doc, gPoint center, double radius, double startAng, double endAng) : base(doc, center, radius) { StartAng = startAng; EndAng = endAng; }
        public override List<gPoints> Outline()
        {
            double ea = EndAng < StartAng ? EndAng + 2 * Math.PI : EndAng;
            gPoints p = new gPoints();
            for (int i = 0; i <= 36; i++) p.Add(Center.Polar(StartAng + (ea - StartAng) * i / 36, Radius));
            return new List<gPoints> { p };
        }
        public override void Transformby(Matrix m) { double r = m.Transform(Center.Polar(0, 1)).Distance2D(m.Transform(Center)); double rot = m.Transform(Center).GetAngle(m.Transform(Center.Polar(0, 1))); base.Transformby(m); StartAng += rot; EndAng += rot; }
        internal override void IO(FigureIO io) { base.IO(io); StartAng = io.Num(StartAng); EndAng = io.Num(EndAng); }
    }

    public class vdRect : vdCurve
    {
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Width { get; set; }
        public double Height { get; set; }
        public double Rotation { get; set; }
        public override List<gPoints> Outline()
        {
            gPoint p = InsertionPoint, b = p.Polar(Rotation, Width), c = b.Polar(Rotation + Math.PI / 2, Height), d = p.Polar(Rotation + Math.PI / 2, Height);
            return new List<gPoints> { new gPoints { p, b, c, d, p } };
        }
        public override void Transformby(Matrix m) { gPoint b = m.Transform(InsertionPoint.Polar(Rotation, Width)), d = m.Transform(InsertionPoint.Polar(Rotation + Math.PI / 2, Height)); InsertionPoint = m.Transform(InsertionPoint); Width = InsertionPoint.Distance3D(b); Height = InsertionPoint.Distance3D(d); Rotation = InsertionPoint.GetAngle(b); }
        internal override void IO(FigureIO io) { base.IO(io); InsertionPoint = io.Pt(InsertionPoint); Width = io.Num(Width); Height = io.Num(Height); Rotation = io.Num(Rotation); }
    }

    public class vdPoint : vdFigure
    {
        public gPoint InsPoint { get; set; } = new gPoint();
        public override List<gPoints> Outline() { return new List<gPoints> { new gPoints { InsPoint, InsPoint } }; }
        public override void Transformby(Matrix m) { InsPoint = m.Transform(InsPoint); }
        internal override void IO(FigureIO io) { base.IO(io); InsPoint = io.Pt(InsPoint); }
    }

    /// <summary>Single-line text; its box is 0.8 x Height per character wide, Height tall.</summary>
    public class vdText : vdFigure
    {
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public string TextString { get; set; } = "";
        public double Height { get; set; } = 1;
        public double Rotation { get; set; }
        public vdTextstyle Style { get; set; }
        public VdConstHorJust HorJustify { get; set; }
        public VdConstVerJust VerJustify { get; set; }
        public vdText() { }
        public vdText(vdDocument doc, string text, gPoint insertionPoint, double height) { SetUnRegisterDocument(doc); setDocumentDefaults(); TextString = text; InsertionPoint = insertionPoint; Height = height; }
        public override void setDocumentDefaults() { base.setDocumentDefaults(); if (Document != null) Style = Document.ActiveTextStyle; }
        protected virtual string Shown { get { return TextString ?? ""; } }
        gPoint Corner
        {
            get
            {
                // The width is guessed as 0.8 × Height per character whatever the text style,
                // where VectorDraw measures the string with the style's font, so the boxes and
                // justification offsets here only approximate the real ones.
                double w = 0.8 * Height * Shown.Length;
                double dx = HorJustify == VdConstHorJust.VdTextHorCenter || HorJustify == VdConstHorJust.VdTextHorMid ? -w / 2 : HorJustify == VdConstHorJust.VdTextHorRight ? -w : 0;
                double dy = VerJustify == VdConstVerJust.VdTextVerCen ? -Height / 2 : VerJustify == VdConstVerJust.VdTextVerTop ? -Height : 0;
                return InsertionPoint.Polar(Rotation, dx).Polar(Rotation + Math.PI / 2, dy);
            }
        }
        public override List<gPoints> Outline()
        {
            gPoint p = Corner, b = p.Polar(Rotation, 0.8 * Height * Shown.Length), c = b.Polar(Rotation + Math.PI / 2, Height), d = p.Polar(Rotation + Math.PI / 2, Height);
            return new List<gPoints> { new gPoints { p, b, c, d, p } };
        }
        internal override void Draw(vdRender render, Color color) { render.DrawString(Shown, Corner, Height, color); }
        public override void Transformby(Matrix m) { gPoint e = m.Transform(InsertionPoint.Polar(Rotation, 1)); InsertionPoint = m.Transform(InsertionPoint); Height *= InsertionPoint.Distance3D(e); Rotation = InsertionPoint.GetAngle(e); }
        internal override void IO(FigureIO io)
        {
            base.IO(io); InsertionPoint = io.Pt(InsertionPoint); Height = io.Num(Height); Rotation = io.Num(Rotation); TextString = io.Str(TextString);
            HorJustify = (VdConstHorJust)(int)io.Num((int)HorJustify); VerJustify = (VdConstVerJust)(int)io.Num((int)VerJustify);
            if (io.Reading) Style = io.Doc.TextStyles.FindName(io.Str(null)); else io.Str(Style == null ? "" : Style.Name);
        }
    }

    public class vdAttribDef : vdText
    {
        public string TagString { get; set; } = "";
        public string ValueString { get; set; } = "";
        public bool InVisibleMode { get; set; }
        protected override string Shown { get { return TagString ?? ""; } }
        internal override void Draw(vdRender render, Color color) { if (!InVisibleMode) base.Draw(render, color); }
        internal override void IO(FigureIO io) { base.IO(io); TagString = io.Str(TagString); ValueString = io.Str(ValueString); InVisibleMode = io.Num(InVisibleMode ? 1 : 0) != 0; }
    }

    /// <summary>An attribute of an insert: the value that the insert shows for one attribute definition.</summary>
    public class vdAttrib : vdAttribDef
    {
        protected override string Shown { get { return ValueString ?? ""; } }
    }

    public class vdInsert : vdFigure
    {
        public vdBlock Block { get; set; }
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Xscale { get; set; } = 1;
        public double Yscale { get; set; } = 1;
        public double Zscale { get; set; } = 1;
        public double Rotation { get; set; }
        public vdAttribs Attributes { get; set; } = new vdAttribs();
        /// <summary>Block coordinates (relative to the block's origin) to world coordinates.</summary>
        public Matrix InsertMatrix
        {
            get
            {
                Matrix m = new Matrix();
                if (Block != null) m.TranslateMatrix(-Block.Origin.x, -Block.Origin.y, -Block.Origin.z);
                m.ScaleMatrix(Xscale, Yscale, Zscale); m.RotateZMatrix(Rotation); m.TranslateMatrix(InsertionPoint);
                return m;
            }
        }
        /// <summary>Adds one attribute for each attribute definition of the block, valued with the definition's value.</summary>
        public void CreateDefaultAttributes()
        {
            Attributes.RemoveAll();
            if (Block == null) return;
            foreach (vdFigure f in Block.Entities)
            {
                vdAttribDef d = f as vdAttribDef;
                if (d == null || d is vdAttrib) continue;
                vdAttrib a = new vdAttrib { TagString = d.TagString, ValueString = d.ValueString, InsertionPoint = InsertMatrix.Transform(d.InsertionPoint), Height = d.Height, InVisibleMode = d.InVisibleMode, Layer = d.Layer, Style = d.Style, HorJustify = d.HorJustify, VerJustify = d.VerJustify };
                a.SetUnRegisterDocument(Document);
                Attributes.AddItem(a);
            }
        }
        vdEntities Pieces()
        {
            vdEntities r = new vdEntities();
            if (Block == null) return r;
            Matrix m = InsertMatrix;
            foreach (vdFigure f in Block.Entities)
            {
                if (f.Deleted || f is vdAttribDef) continue;
                vdFigure c = (vdFigure)f.Clone(Document); c.Transformby(m); r.AddItem(c);
            }
            foreach (vdAttrib a in Attributes) r.AddItem(a);
            return r;
        }
        public override List<gPoints> Outline() { List<gPoints> r = new List<gPoints>(); foreach (vdFigure f in Pieces()) r.AddRange(f.Outline()); return r; }
        internal override void Draw(vdRender render, Color color) { foreach (vdFigure f in Pieces()) f.Draw(render, f.PenColor != null && !f.PenColor.ByLayer ? f.DrawColor : color); }
        public override void Transformby(Matrix m)
        {
            gPoint e = m.Transform(InsertionPoint.Polar(Rotation, 1)); InsertionPoint = m.Transform(InsertionPoint);
            double s = InsertionPoint.Distance3D(e); Xscale *= s; Yscale *= s; Zscale *= s; Rotation = InsertionPoint.GetAngle(e);
            foreach (vdAttrib a in Attributes) a.Transformby(m);
        }
        public override vdEntities Explode()
        {
            vdEntities pieces = Pieces();
            vdEntities owner = Owner as vdEntities;
            if (owner != null)
            {
                int i = owner.IndexOf(this);
                owner.RemoveItem(this);
                foreach (vdFigure f in pieces) { owner.Insert(Math.Max(0, i++), f); f.Owner = owner; }
            }
            return pieces;
        }
        internal override void IO(FigureIO io)
        {
            base.IO(io);
            if (io.Reading) Block = io.Doc.Blocks.FindName(io.Str(null)); else io.Str(Block == null ? "" : Block.Name);
            InsertionPoint = io.Pt(InsertionPoint); Xscale = io.Num(Xscale); Yscale = io.Num(Yscale); Zscale = io.Num(Zscale); Rotation = io.Num(Rotation);
            int n = (int)io.Num(Attributes.Count);
            if (io.Reading) Attributes.RemoveAll();
            for (int i = 0; i < n; i++)
            {
                vdAttrib a = io.Reading ? new vdAttrib() : Attributes[i];
                a.SetUnRegisterDocument(io.Doc); a.IO(io);
                if (io.Reading) Attributes.AddItem(a);
            }
        }
    }

    public class vdImage : vdFigure
    {
        public vdImageDef ImageDefinition { get; set; }
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Width { get; set; } = 1;
        public double Height { get; set; } = 1;
        public double Rotation { get; set; }
        public VdConstImg Display { get; set; }
        public vdImage() { }
        public vdImage(vdDocument doc, vdImageDef def, gPoint insertionPoint, double width, double rotation)
        {
            SetUnRegisterDocument(doc); setDocumentDefaults(); ImageDefinition = def; InsertionPoint = insertionPoint; Width = width; Rotation = rotation;
            Bitmap b = def == null ? null : def.Image.Image;
            Height = b == null || b.Width == 0 ? width : width * b.Height / b.Width;
        }
        public override List<gPoints> Outline()
        {
            gPoint p = InsertionPoint, b = p.Polar(Rotation, Width), c = b.Polar(Rotation + Math.PI / 2, Height), d = p.Polar(Rotation + Math.PI / 2, Height);
            return new List<gPoints> { new gPoints { p, b, c, d, p } };
        }
        public override void Transformby(Matrix m) { gPoint e = m.Transform(InsertionPoint.Polar(Rotation, 1)); InsertionPoint = m.Transform(InsertionPoint); double s = InsertionPoint.Distance3D(e); Width *= s; Height *= s; Rotation = InsertionPoint.GetAngle(e); }
        internal override void IO(FigureIO io)
        {
            base.IO(io);
            if (io.Reading) ImageDefinition = io.Doc.Images.FindName(io.Str(null)); else io.Str(ImageDefinition == null ? "" : ImageDefinition.Name);
            InsertionPoint = io.Pt(InsertionPoint); Width = io.Num(Width); Height = io.Num(Height); Rotation = io.Num(Rotation); Display = (VdConstImg)(int)io.Num((int)Display);
        }
    }

    public class vd3DFace : vdFigure
    {
        public gPoints VertexList { get; set; } = new gPoints();
        public int EdgeVisibility { get; set; }
        public vd3DFace() { }
        public vd3DFace(vdDocument doc, gPoint p1, gPoint p2, gPoint p3, gPoint p4, int edgeVisibility) { SetUnRegisterDocument(doc); setDocumentDefaults(); VertexList = new gPoints { p1, p2, p3, p4 }; EdgeVisibility = edgeVisibility; }
        public override List<gPoints> Outline() { gPoints p = new gPoints(VertexList); if (p.Count > 0) p.Add(p[0]); return new List<gPoints> { p }; }
        public override void Transformby(Matrix m) { for (int i = 0; i < VertexList.Count; i++) VertexList[i] = m.Transform(VertexList[i]); }
        internal override void IO(FigureIO io) { base.IO(io); EdgeVisibility = (int)io.Num(EdgeVisibility); VertexList = io.Pts(VertexList); }
    }

    /// <summary>Vertices and faces; each face is 4 one-based vertex indices (negative: edge hidden) and a colour index.</summary>
    public class vdPolyface : vdFigure
    {
        public gPoints VertexList { get; set; } = new gPoints();
        public vdArray<int> FaceList { get; set; } = new vdArray<int>();
        public void MergePolyface(vdPolyface other)
        {
            int off = VertexList.Count;
            VertexList.AddRange(other.VertexList);
            for (int i = 0; i < other.FaceList.Count; i++)
            {
                int v = other.FaceList[i];
                FaceList.AddItem(i % 5 == 4 || v == 0 ? v : v + Math.Sign(v) * off);
            }
        }
        /// <summary>Drops the vertices that no face uses and renumbers the faces.</summary>
        public void ClearVerticies()
        {
            Dictionary<int, int> map = new Dictionary<int, int>(); gPoints kept = new gPoints();
            for (int i = 0; i < FaceList.Count; i++)
            {
                if (i % 5 == 4 || FaceList[i] == 0) continue;
                int v = Math.Abs(FaceList[i]);
                if (!map.ContainsKey(v)) { kept.Add(VertexList[v - 1]); map[v] = kept.Count; }
                FaceList[i] = Math.Sign(FaceList[i]) * map[v];
            }
            VertexList = kept;
        }
        /// <summary>Sweeps the section curve (placed with its base point on the path's start) along the path: one face per segment pair.</summary>
        public bool Generate3dPathSection(vdCurve path, vdCurve section, gPoint basePoint, double rotation, double scale, object a, object b)
        {
            // The rotation, a and b arguments are ignored, and the section is never turned to
            // follow the path: each section point's x is added to the path point's x and its y
            // becomes a z offset, so the profile always lies in an x-z plane. VectorDraw applies
            // the rotation and sets the section across the path's direction at each point.
            gPoints p = path.GetSamplePoints(0, 0), s = section.GetSamplePoints(0, 0);
            if (p.Count < 2 || s.Count < 2) return false;
            VertexList = new gPoints(); FaceList = new vdArray<int>();
            foreach (gPoint pp in p) foreach (gPoint sp in s) VertexList.Add(new gPoint(pp.x + (sp.x - basePoint.x) * scale, pp.y, pp.z + (sp.y - basePoint.y) * scale));
            for (int i = 1; i < p.Count; i++)
                for (int j = 1; j < s.Count; j++)
                {
                    int a0 = (i - 1) * s.Count + j, a1 = i * s.Count + j;
                    FaceList.AddRange(new[] { a0, a0 + 1, a1 + 1, a1, 0 });
                }
            return true;
        }
        public override List<gPoints> Outline()
        {
            List<gPoints> r = new List<gPoints>();
            for (int f = 0; f + 3 < FaceList.Count; f += 5)
            {
                gPoints face = new gPoints();
                for (int k = 0; k < 4; k++) { int v = Math.Abs(FaceList[f + k]); if (v > 0 && v <= VertexList.Count) face.Add(VertexList[v - 1]); }
                if (face.Count > 0) { face.Add(face[0]); r.Add(face); }
            }
            return r;
        }
        public override void Transformby(Matrix m) { for (int i = 0; i < VertexList.Count; i++) VertexList[i] = m.Transform(VertexList[i]); }
        internal override void IO(FigureIO io)
        {
            base.IO(io); VertexList = io.Pts(VertexList);
            int n = (int)io.Num(FaceList.Count); if (io.Reading) FaceList = new vdArray<int>();
            for (int i = 0; i < n; i++) { int v = (int)io.Num(io.Reading ? 0 : FaceList[i]); if (io.Reading) FaceList.AddItem(v); }
        }
    }

    public class vdGroundSurface : vdFigure
    {
        public gPoints Points { get; set; } = new gPoints();
        public gTriangles Triangles { get; set; } = new gTriangles();
        public vdGroundSurface() { }
        public vdGroundSurface(vdDocument doc, gPoints points) { SetUnRegisterDocument(doc); setDocumentDefaults(); Points = points; Triangles = Delaunay.Triangulate(points, 0); }
        public void SelectUserTriangles(gTriangles tri) { Triangles = tri; Points = tri.Points; }
        public override List<gPoints> Outline()
        {
            List<gPoints> r = new List<gPoints>();
            foreach (int[] t in Triangles) r.Add(new gPoints { Points[t[0]], Points[t[1]], Points[t[2]], Points[t[0]] });
            return r;
        }
        public override void Transformby(Matrix m) { for (int i = 0; i < Points.Count; i++) Points[i] = m.Transform(Points[i]); }
        internal override void IO(FigureIO io)
        {
            base.IO(io); Points = io.Pts(Points);
            if (io.Reading) Triangles = new gTriangles { Points = Points };
            int n = (int)io.Num(Triangles.Count);
            for (int i = 0; i < n; i++)
            {
                int[] t = io.Reading ? new int[3] : Triangles[i];
                for (int k = 0; k < 3; k++) t[k] = (int)io.Num(t[k]);
                if (io.Reading) Triangles.Add(t);
            }
        }
    }
}
