// Stand-in for the CAD engine's commands, user input and undo (not the engine itself).
// vdCommandAction does the plain geometric thing for each command (move, scale, rotate, mirror, copy,
// explode, write a block or a selection to a file, area, zoom) and writes what it did to the prompt; the
// user answers prompts by typing on the command line or clicking on the view (typed-ahead input is
// taken first, also by the file dialogs); the undo history records additions and deletions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.UndoRedo;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Actions
{
    public static class BaseAction { public static bool DoEventsWithWin32API { get; set; } }

    public class vdActionUtility
    {
        readonly vdDocument doc;
        readonly Queue<object> input = new Queue<object>();
        string[] accepted; string acceptedDefault;
        internal vdActionUtility(vdDocument doc) { this.doc = doc; }
        /// <summary>The name of the command that waits for input, or null.</summary>
        internal string Waiting { get; private set; }
        internal string Running { get; set; }

        /// <summary>Input typed on the command line or a point clicked on the view.</summary>
        internal void Post(object value) { input.Enqueue(value); }
        internal string TakeTypedAhead() { return input.Count > 0 && input.Peek() is string ? ((string)input.Dequeue()).TrimStart('\'') : null; }

        /// <summary>Waits for the next input; null when the user cancels or nobody can answer.</summary>
        object Next()
        {
            Waiting = Running ?? "input";
            doc.ActiveLayOut.OverAllActiveActions.AddItem(Waiting);
            try
            {
                while (true)
                {
                    if (input.Count == 0)
                    {
                        System.Windows.Forms.Control c = doc.ActionControl;
                        if (c == null || c.IsDisposed || !c.Visible) return null;
                        Application.DoEvents(); System.Threading.Thread.Sleep(15);
                        continue;
                    }
                    object o = input.Dequeue();
                    string s = o as string;
                    if (s != null && doc.RaiseActionParse(Waiting, s)) continue;
                    if (s == "\u001b") return null;
                    return o;
                }
            }
            finally { doc.ActiveLayOut.OverAllActiveActions.Remove(Waiting); Waiting = null; }
        }

        internal static gPoint ParsePoint(string s, gPoint last)
        {
            if (s == null) return null;
            bool rel = s.StartsWith("@"); if (rel) s = s.Substring(1);
            string[] p = s.Split(',');
            if (p.Length < 2) return null;
            double[] v = new double[3];
            for (int i = 0; i < Math.Min(3, p.Length); i++) if (!double.TryParse(p[i], NumberStyles.Float, CultureInfo.InvariantCulture, out v[i])) return null;
            gPoint r = new gPoint(v[0], v[1], v[2]);
            return rel && last != null ? r + last : r;
        }
        static bool Number(object o, out double d) { d = 0; return o is string && double.TryParse((string)o, NumberStyles.Float, CultureInfo.InvariantCulture, out d); }

        gPoint AsPoint(object o) { gPoint p = o as gPoint ?? ParsePoint(o as string, doc.LastPoint); if (p != null) doc.LastPoint = p; return p; }

        public object getUserPoint() { return AsPoint(Next()); }
        public StatusCode getUserPoint(out gPoint point) { point = AsPoint(Next()); return point == null ? StatusCode.Cancel : StatusCode.Success; }
        public object getUserRefPoint(gPoint reference) { return AsPoint(Next()); }
        /// <summary>A typed number, or the distance from the reference to a given point.</summary>
        public object getUserDist(gPoint reference)
        {
            object o = Next(); double d;
            if (Number(o, out d)) return d;
            gPoint p = AsPoint(o);
            return p != null && reference != null ? (object)reference.Distance3D(p) : null;
        }
        /// <summary>Degrees typed, radians returned.</summary>
        public object getUserAngle(gPoint reference)
        {
            object o = Next(); double d;
            if (Number(o, out d)) return d * Math.PI / 180;
            gPoint p = AsPoint(o);
            return p != null && reference != null ? (object)reference.GetAngle(p) : null;
        }
        public StatusCode getUserInt(out int value) { value = 0; double d; if (!Number(Next(), out d)) return StatusCode.Cancel; value = (int)d; return StatusCode.Success; }
        public void SetAcceptedStringValues(string[] values, string defaultValue) { accepted = values; acceptedDefault = defaultValue; }
        /// <summary>The typed text; with accepted values ("Back;B;b"), the first name of the group the text matches (Enter gives the default).</summary>
        public string getUserString()
        {
            string[] acc = accepted; string def = acceptedDefault; accepted = null; acceptedDefault = null;
            string s = Next() as string;
            if (s == null || acc == null) return s;
            if (s == "") return def;
            foreach (string group in acc) { string[] names = group.Split(';'); if (names.Contains(s)) return names[0]; }
            return null;
        }
        /// <summary>The entity nearest the given point, within a fiftieth of the view's height.</summary>
        public StatusCode getUserEntity(out vdFigure entity, out gPoint point)
        {
            entity = null;
            point = AsPoint(Next());
            if (point == null) return StatusCode.Cancel;
            entity = Pick(point);
            return entity == null ? StatusCode.Error : StatusCode.Success;
        }
        internal vdFigure Pick(gPoint p)
        {
            double tol = doc.ActiveLayOut.ViewSize / 50;
            vdFigure best = null; double bd = double.MaxValue;
            foreach (vdFigure f in doc.ActiveLayOut.Entities)
            {
                if (f.Deleted || (f.Layer != null && f.Layer.Frozen)) continue;
                double d = f.DistanceTo(p);
                if (d <= tol && d < bd) { bd = d; best = f; }
            }
            return best;
        }
        /// <summary>"all" (or Enter) selects everything; a point selects the entity there.</summary>
        public vdSelection getUserSelection()
        {
            object o = Next();
            if (o == null) return null;
            vdSelection s = doc.Selections.Add("PREV"); s.RemoveAll();
            string t = o as string;
            if (t == "" || (t != null && t.ToLowerInvariant() == "all")) { s.Select(VectorDraw.Render.RenderSelect.SelectingMode.vdAllSelecting); return s; }
            gPoint p = AsPoint(o);
            vdFigure f = p == null ? null : Pick(p);
            if (f != null) s.AddItem(f, true, vdSelection.AddItemCheck.Nochecking);
            return s;
        }
        /// <summary>No walk-through view in the stand-in: the prompt says so.</summary>
        public StatusCode getUserWalkThrough(double step) { doc.Prompt("\r\nWalk-through: no 3D view in this stand-in"); doc.Prompt(null); return StatusCode.Success; }
        public void StartUserMagnifier(vdDocument document, int zoom, int size, int border) { doc.Prompt("\r\nMagnifier: no magnifier in this stand-in"); doc.Prompt(null); }
    }

    /// <summary>The commands; those the command line runs by name are listed in Defaults.</summary>
    public class vdCommandAction
    {
        readonly vdDocument doc;
        internal vdCommandAction(vdDocument doc) { this.doc = doc; }
        public double FilletRadiusValue { get; private set; }
        vdActionUtility U { get { return doc.ActionUtility; } }
        void Say(string s) { doc.Prompt("\r\n" + s); doc.Prompt(null); }
        IEnumerable<vdFigure> Figures(object sel) { IEnumerable<vdFigure> e = sel as IEnumerable<vdFigure>; return e == null ? new vdFigure[0] : e.Where(f => !f.Deleted).ToList(); }
        vdSelection AskSelection(object sel) { if (sel is vdSelection) return (vdSelection)sel; doc.Prompt("Select entities (all / a point):"); vdSelection s = U.getUserSelection(); doc.Prompt(null); return s; }

        public bool CmdMove(object selection, object from, object to)
        {
            vdSelection sel = AskSelection(selection); if (sel == null) return false;
            gPoint a = from as gPoint ?? U.getUserPoint() as gPoint; if (a == null) return false;
            gPoint b = to as gPoint ?? U.getUserRefPoint(a) as gPoint; if (b == null) return false;
            Matrix m = new Matrix(); m.TranslateMatrix(b - a);
            foreach (vdFigure f in Figures(sel)) f.Transformby(m);
            doc.Redraw(true); return true;
        }
        public bool CmdScale(object selection, object basePoint, object factor)
        {
            vdSelection sel = AskSelection(selection); if (sel == null) return false;
            gPoint p = basePoint as gPoint ?? U.getUserPoint() as gPoint; if (p == null) return false;
            object fo = factor ?? U.getUserDist(null); if (fo == null) return false;
            double s = Convert.ToDouble(fo);
            Matrix m = new Matrix(); m.TranslateMatrix(-p.x, -p.y, -p.z); m.ScaleMatrix(s, s, s); m.TranslateMatrix(p);
            foreach (vdFigure f in Figures(sel)) f.Transformby(m);
            doc.Redraw(true); return true;
        }
        public bool CmdRotate(object selection, object basePoint, object angle)
        {
            vdSelection sel = AskSelection(selection); if (sel == null) return false;
            doc.Prompt("Base point:"); gPoint p = basePoint as gPoint ?? U.getUserPoint() as gPoint; doc.Prompt(null); if (p == null) return false;
            doc.Prompt("Angle:"); object a = angle ?? U.getUserAngle(p); doc.Prompt(null); if (a == null) return false;
            Matrix m = new Matrix(); m.TranslateMatrix(-p.x, -p.y, -p.z); m.RotateZMatrix(Convert.ToDouble(a)); m.TranslateMatrix(p);
            foreach (vdFigure f in Figures(sel)) f.Transformby(m);
            doc.Redraw(true); return true;
        }
        /// <summary>Reflects the selection about the line through the two points.</summary>
        public bool CmdMirror(object selection, object first, object second)
        {
            vdSelection sel = AskSelection(selection); if (sel == null) return false;
            doc.Prompt("First point of mirror line:"); gPoint a = first as gPoint ?? U.getUserPoint() as gPoint; doc.Prompt(null); if (a == null) return false;
            doc.Prompt("Second point:"); gPoint b = second as gPoint ?? U.getUserRefPoint(a) as gPoint; doc.Prompt(null); if (b == null) return false;
            double ang = a.GetAngle(b);
            Matrix m = new Matrix(); m.TranslateMatrix(-a.x, -a.y, -a.z); m.RotateZMatrix(-ang); m.ScaleMatrix(1, -1, 1); m.RotateZMatrix(ang); m.TranslateMatrix(a);
            foreach (vdFigure f in Figures(sel)) f.Transformby(m);
            doc.Redraw(true); return true;
        }
        public bool CmdErase(object selection) { vdSelection sel = AskSelection(selection); if (sel == null) return false; foreach (vdFigure f in Figures(sel)) f.Deleted = true; doc.Redraw(true); return true; }
        public bool CmdExplode(object selection) { vdSelection sel = AskSelection(selection); if (sel == null) return false; foreach (vdFigure f in Figures(sel)) f.Explode(); doc.Redraw(true); return true; }
        /// <summary>Asks for entities into the "PREV" selection.</summary>
        public bool CmdSelect(object selection) { vdSelection s = AskSelection(selection); return s != null && s.Count > 0; }
        /// <summary>Copies the "prev" selection (or the given one) from origin to a point the user gives; false when the user gives none.</summary>
        public bool CmdCopy(object selection, object origin, object destination)
        {
            vdSelection sel = selection as vdSelection ?? (string.Equals(selection as string, "prev", StringComparison.OrdinalIgnoreCase) ? doc.Selections.FindName("PREV") : AskSelection(null));
            if (sel == null) return false;
            gPoint a = origin as gPoint ?? U.getUserPoint() as gPoint; if (a == null) return false;
            gPoint b = destination as gPoint ?? U.getUserRefPoint(a) as gPoint; if (b == null) return false;
            Matrix m = new Matrix(); m.TranslateMatrix(b - a);
            foreach (vdFigure f in Figures(sel)) { vdFigure c = (vdFigure)f.Clone(doc); c.Transformby(m); doc.ActiveLayOut.Entities.AddItem(c); }
            doc.Redraw(true); return true;
        }

        /// <summary>Writes the named block's entities to a new drawing file, base point at the origin.</summary>
        public bool CmdWriteBlock(string blockName, gPoint basePoint, string file)
        {
            vdBlock b = doc.Blocks.FindName(blockName);
            return b != null && Write(b.Entities, basePoint, file);
        }
        /// <summary>Writes the selected entities to a new drawing file, base point at the origin.</summary>
        public bool CmdWriteBlock(vdSelection selection, gPoint basePoint, string file) { return selection != null && Write(selection, basePoint, file); }
        bool Write(IEnumerable<vdFigure> figs, gPoint basePoint, string file)
        {
            vdDocument target = new vdDocument();
            Matrix m = new Matrix(); if (basePoint != null) m.TranslateMatrix(-basePoint.x, -basePoint.y, -basePoint.z);
            foreach (vdFigure f in figs.Where(x => !x.Deleted).ToList())
            {
                CopyBlocks(f, target);
                vdFigure c = (vdFigure)f.Clone(target); c.Transformby(m); target.Model.Entities.AddItem(c);
            }
            return target.SaveAs(file);
        }
        void CopyBlocks(vdFigure f, vdDocument target)
        {
            vdInsert ins = f as vdInsert;
            if (ins == null || ins.Block == null || target.Blocks.FindName(ins.Block.Name) != null) return;
            vdBlock nb = target.Blocks.Add(ins.Block.Name); nb.Origin = ins.Block.Origin;
            foreach (vdFigure e in ins.Block.Entities) { CopyBlocks(e, target); nb.Entities.AddItem((vdFigure)e.Clone(target)); }
        }

        /// <summary>Area and perimeter of the closed outline through the points the user gives (Enter ends).</summary>
        public bool CmdArea(object a, object b, out double area, out double length)
        {
            area = 0; length = 0;
            gPoints pts = new gPoints();
            doc.Prompt("Area: points (Enter ends):");
            for (gPoint p = U.getUserPoint() as gPoint; p != null; p = U.getUserRefPoint(p) as gPoint) pts.Add(p);
            doc.Prompt(null);
            if (pts.Count < 3) return false;
            area = pts.Area(); pts.Add(pts[0]); length = pts.Length();
            return true;
        }

        gPoint previousCenter; double previousSize;
        /// <summary>E extents, S scale (factor), W window (two points), A all, P the view before the last zoom.</summary>
        public bool Zoom(string mode, object a, object b)
        {
            vdLayout l = doc.ActiveLayOut;
            gPoint c = l.ViewCenter; double size = l.ViewSize;
            switch ((mode ?? "E").ToUpperInvariant())
            {
                case "P": if (previousCenter == null) return false; l.ViewCenter = previousCenter; l.ViewSize = previousSize; break;
                case "S": l.ZoomScale(Convert.ToDouble(a ?? 1.0)); break;
                case "W":
                    gPoint p1 = a as gPoint ?? U.getUserPoint() as gPoint; if (p1 == null) return false;
                    gPoint p2 = b as gPoint ?? U.getUserRefPoint(p1) as gPoint; if (p2 == null) return false;
                    l.ZoomWindow(p1, p2); break;
                default: l.ZoomExtents(); break;
            }
            previousCenter = c; previousSize = size;
            doc.Redraw(true); return true;
        }
        public bool Pan()
        {
            doc.Prompt("Pan: base point:"); gPoint a = U.getUserPoint() as gPoint; doc.Prompt(null); if (a == null) return false;
            doc.Prompt("Pan: second point:"); gPoint b = U.getUserRefPoint(a) as gPoint; doc.Prompt(null); if (b == null) return false;
            doc.ActiveLayOut.ViewCenter = doc.ActiveLayOut.ViewCenter - (b - a); doc.Redraw(true); return true;
        }
        /// <summary>The stand-in has no 3D camera: the view centres on the target point.</summary>
        public bool LookAt(object camera, object target)
        {
            doc.Prompt("Target point:"); gPoint t = target as gPoint ?? U.getUserPoint() as gPoint; doc.Prompt(null); if (t == null) return false;
            doc.ActiveLayOut.ViewCenter = t; doc.Redraw(true); return true;
        }
        /// <summary>The user coordinate system's origin: the user's points are moved by it.</summary>
        public bool UCS(object origin, object xAxis, object yAxis)
        {
            doc.Prompt("UCS origin <0,0,0>:"); gPoint o = origin as gPoint ?? U.getUserPoint() as gPoint; doc.Prompt(null);
            Matrix m = new Matrix(); if (o != null) m.TranslateMatrix(o);
            doc.User2WorldMatrix = m; return true;
        }
        public bool CmdFilletRadius(object a, object b, object radius)
        {
            doc.Prompt("Fillet radius:"); object r = radius ?? U.getUserDist(null); doc.Prompt(null);
            if (r == null) return false; FilletRadiusValue = Convert.ToDouble(r); Say("Fillet radius = " + FilletRadiusValue.ToString(CultureInfo.InvariantCulture)); return true;
        }
        /// <summary>Dimensions the entity's width (object[] { entity, point }) below its box.</summary>
        public bool CmdDim(VdConstDimType type, object[] data, object c, int d)
        {
            vdFigure f = data == null || data.Length == 0 ? null : data[0] as vdFigure; if (f == null) return false;
            Box b = f.BoundingBox;
            vdDimension dim = new vdDimension(doc, new gPoint(b.Left, b.Bottom), new gPoint(b.Right, b.Bottom), -Math.Max(b.Height, b.Width) / 10 - 1);
            doc.ActiveLayOut.Entities.AddItem(dim); doc.Redraw(true); return true;
        }
        /// <summary>No drag and drop between programs in the stand-in: the selection stays.</summary>
        public vdSelection.DragDropEffects DoDragDrop(vdSelection selection, vdSelection.DragDropEffects effects, object data, int a, int b, int c) { return vdSelection.DragDropEffects.None; }
        public void RegenAll() { doc.Redraw(true); }

        // ---- the commands the command line runs itself when its handler leaves them ----
        internal static readonly string[] Defaults = { "line", "pline", "circle", "rect", "text", "point", "arc", "erase", "move", "scale", "rotate", "mirror", "copy", "explode", "ze", "zoom", "undo", "redo", "new", "open", "save", "saveas", "regen" };
        internal void RunDefault(string cmd)
        {
            U.Running = cmd;
            try
            {
                switch (cmd)
                {
                    case "line": AddPoints(false); break;
                    case "pline": AddPoints(true); break;
                    case "circle":
                        { doc.Prompt("Center:"); gPoint c = U.getUserPoint() as gPoint; doc.Prompt(null); if (c == null) return; doc.Prompt("Radius:"); object r = U.getUserDist(c); doc.Prompt(null); if (r != null) doc.ActiveLayOut.Entities.AddItem(new vdCircle(doc, c, (double)r)); break; }
                    case "rect":
                        {
                            doc.Prompt("First corner:"); gPoint a = U.getUserPoint() as gPoint; doc.Prompt(null); if (a == null) return;
                            doc.Prompt("Other corner:"); gPoint b = U.getUserRefPoint(a) as gPoint; doc.Prompt(null); if (b == null) return;
                            vdRect r = new vdRect(); r.SetUnRegisterDocument(doc); r.setDocumentDefaults();
                            r.InsertionPoint = new gPoint(Math.Min(a.x, b.x), Math.Min(a.y, b.y)); r.Width = Math.Abs(b.x - a.x); r.Height = Math.Abs(b.y - a.y);
                            doc.ActiveLayOut.Entities.AddItem(r); break;
                        }
                    case "text":
                        {
                            doc.Prompt("Insertion point:"); gPoint p = U.getUserPoint() as gPoint; doc.Prompt(null); if (p == null) return;
                            doc.Prompt("Text:"); string t = U.getUserString(); doc.Prompt(null); if (string.IsNullOrEmpty(t)) return;
                            doc.ActiveLayOut.Entities.AddItem(new vdText(doc, t, p, doc.ActiveLayOut.ViewSize / 40)); break;
                        }
                    case "point": { doc.Prompt("Point:"); gPoint p = U.getUserPoint() as gPoint; doc.Prompt(null); if (p == null) return; vdPoint pt = new vdPoint { InsPoint = p }; pt.SetUnRegisterDocument(doc); pt.setDocumentDefaults(); doc.ActiveLayOut.Entities.AddItem(pt); break; }
                    case "arc":
                        {
                            doc.Prompt("Center:"); gPoint c = U.getUserPoint() as gPoint; doc.Prompt(null); if (c == null) return;
                            doc.Prompt("Start point:"); gPoint s = U.getUserRefPoint(c) as gPoint; doc.Prompt(null); if (s == null) return;
                            doc.Prompt("End point:"); gPoint e = U.getUserRefPoint(c) as gPoint; doc.Prompt(null); if (e == null) return;
                            doc.ActiveLayOut.Entities.AddItem(new vdArc(doc, c, c.Distance2D(s), c.GetAngle(s), c.GetAngle(e))); break;
                        }
                    case "erase": CmdErase(null); break;
                    case "move": CmdMove(null, null, null); break;
                    case "scale": CmdScale(null, null, null); break;
                    case "rotate": CmdRotate(null, null, null); break;
                    case "mirror": CmdMirror(null, null, null); break;
                    case "copy": if (CmdSelect(null)) CmdCopy("prev", null, null); break;
                    case "explode": CmdExplode(null); break;
                    case "ze": case "zoom": Zoom("E", null, null); break;
                    case "undo": doc.UndoHistory.Undo(); break;
                    case "redo": doc.UndoHistory.Redo(); break;
                    case "new": doc.New(); doc.RaiseAfterNew(); break;
                    case "open": { object f = doc.GetOpenFileNameDlg(0, "", 0); if (f != null) doc.Open((string)f); break; }
                    case "save": case "saveas": { string r; string f = cmd == "save" && doc.FileName != "" ? doc.FileName : doc.GetSaveFileNameDlg(doc.FileName, out r); if (f != null) doc.SaveAs(f); break; }
                    case "regen": RegenAll(); break;
                }
            }
            finally { U.Running = null; doc.Redraw(true); }
        }
        void AddPoints(bool poly)
        {
            doc.Prompt("First point:"); gPoint p = U.getUserPoint() as gPoint; doc.Prompt(null); if (p == null) return;
            gPoints pts = new gPoints { p };
            doc.Prompt("Next point (Enter ends):");
            for (gPoint q = U.getUserRefPoint(p) as gPoint; q != null; q = U.getUserRefPoint(q) as gPoint)
            {
                if (!poly) doc.ActiveLayOut.Entities.AddItem(new vdLine(doc, pts[pts.Count - 1], q));
                pts.Add(q); doc.Redraw(true);
            }
            doc.Prompt(null);
            if (poly && pts.Count > 1) doc.ActiveLayOut.Entities.AddItem(new vdPolyline(doc, pts));
        }
    }
}

namespace VectorDraw.Professional.vdFigures
{
    /// <summary>A linear dimension: two definition points, the dimension line offset below them, the distance as text.</summary>
    public class vdDimension : vdFigure
    {
        public gPoint DefPoint1 { get; set; } = new gPoint();
        public gPoint DefPoint2 { get; set; } = new gPoint();
        public double Offset { get; set; }
        public vdDimension() { }
        public vdDimension(vdDocument doc, gPoint a, gPoint b, double offset) { SetUnRegisterDocument(doc); setDocumentDefaults(); DefPoint1 = a; DefPoint2 = b; Offset = offset; }
        public double Measurement { get { return DefPoint1.Distance3D(DefPoint2); } }
        gPoint A { get { return DefPoint1 + new gPoint(0, Offset); } }
        gPoint B { get { return DefPoint2 + new gPoint(0, Offset); } }
        public override System.Collections.Generic.List<gPoints> Outline() { return new System.Collections.Generic.List<gPoints> { new gPoints { DefPoint1, A, B, DefPoint2 } }; }
        internal override void Draw(VectorDraw.Render.vdRender render, System.Drawing.Color color)
        {
            base.Draw(render, color);
            double h = Math.Max(Math.Abs(Offset) / 3, 1e-6);
            render.DrawString(Measurement.ToString("0.####", CultureInfo.InvariantCulture), new gPoint((A.x + B.x) / 2, A.y - h * 1.2), h, color);
        }
        public override void Transformby(Matrix m) { DefPoint1 = m.Transform(DefPoint1); DefPoint2 = m.Transform(DefPoint2); }
        internal override void IO(FigureIO io) { base.IO(io); DefPoint1 = io.Pt(DefPoint1); DefPoint2 = io.Pt(DefPoint2); Offset = io.Num(Offset); }
    }
}

namespace VectorDraw.Professional.UndoRedo
{
    public class UndoGroup { public string Description { get; set; } }

    /// <summary>One stored value: undo sets it back on the object's property.</summary>
    public class PropertyValue
    {
        public object ObjectOfProperty { get; set; }
        public string PropertyName { get; set; }
        public object Value { get; set; }
        PropertyInfo Info { get { return ObjectOfProperty == null || ObjectOfProperty is UndoGroup ? null : ObjectOfProperty.GetType().GetProperty(PropertyName); } }
        public object GetCurrentObjectPropertyValue() { PropertyInfo p = Info; return p == null ? Value : p.GetValue(ObjectOfProperty, null); }
        public void UpdateObjectPropertyValue(bool update, bool invalidate) { PropertyInfo p = Info; if (p != null && p.CanWrite) p.SetValue(ObjectOfProperty, Value, null); }
    }

    public class vdUndoStack : List<PropertyValue>
    {
        public PropertyValue Pop() { PropertyValue v = this[Count - 1]; RemoveAt(Count - 1); return v; }
        public void Push(PropertyValue v) { Add(v); }
    }

    public class vdUndoHistory
    {
        readonly vdDocument doc; readonly Stack<bool> enabled = new Stack<bool>();
        internal vdUndoHistory(vdDocument doc) { this.doc = doc; }
        public bool IsInAction { get; set; }
        public int GroupCount { get; private set; }
        public vdUndoStack UndoStackCollection { get; } = new vdUndoStack();
        public vdUndoStack RedoStackCollection { get; } = new vdUndoStack();
        public int UndoStackLength { get { return UndoStackCollection.Count; } }
        public int RedoStackLength { get { return RedoStackCollection.Count; } }
        bool Enabled { get { return enabled.Count == 0 || enabled.Peek(); } }
        public void PushEnable(bool on) { enabled.Push(on); }
        public void PopEnable() { if (enabled.Count > 0) enabled.Pop(); }
        internal void Clear() { UndoStackCollection.Clear(); RedoStackCollection.Clear(); GroupCount = 0; }

        public void AddToStack(vdUndoStack stack, bool isRedo, object obj, string propName, object value, bool a, bool b)
        {
            if (doc.RaiseUndoStoreValue(isRedo, obj, propName, value)) return;
            stack.Push(new PropertyValue { ObjectOfProperty = obj, PropertyName = propName, Value = value });
        }
        /// <summary>Records the value a change replaced; a new change empties the redo stack.</summary>
        internal void Store(object obj, string propName, object oldValue)
        {
            if (!Enabled) return;
            AddToStack(UndoStackCollection, false, obj, propName, oldValue, false, true);
            RedoStackCollection.Clear();
        }
        /// <summary>true opens a group, false closes it: undo takes a group back in one step.</summary>
        public void StoreUndoGroup(bool begin, string description = "")
        {
            GroupCount += begin ? 1 : -1;
            if (Enabled) { UndoStackCollection.Push(new PropertyValue { ObjectOfProperty = new UndoGroup { Description = description }, PropertyName = "Group", Value = begin }); RedoStackCollection.Clear(); }
        }
        public void Undo() { Move(UndoStackCollection, RedoStackCollection, true); }
        public void Redo() { Move(RedoStackCollection, UndoStackCollection, false); }
        void Move(vdUndoStack from, vdUndoStack to, bool isRedo)
        {
            int level = 0;
            do
            {
                if (from.Count == 0) break;
                PropertyValue p = from.Pop();
                AddToStack(to, isRedo, p.ObjectOfProperty, p.PropertyName, p.ObjectOfProperty is UndoGroup ? (object)!(bool)p.Value : p.GetCurrentObjectPropertyValue(), false, true);
                PushEnable(false); p.UpdateObjectPropertyValue(true, true); PopEnable();
                if (p.ObjectOfProperty is UndoGroup) level += (bool)p.Value == false ? 1 : -1;
            } while (level > 0);
            doc.Redraw(true);
        }
    }
}
