// Stand-in for the CAD engine's constants, dialogs, helpers and WinForms controls (not the engine
// itself). The view control draws the active layout's entity outlines and turns clicks into points
// or picks; the command line shows the prompts and history and raises CommandExecute with what is
// typed; the framed control holds the view (with a ruler), a property grid and the command line.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.Constants
{
    public enum StatusCode { Error = 0, Success = 1, Cancel = 2 }
    public enum VdConstHorJust { VdTextHorLeft = 0, VdTextHorCenter = 1, VdTextHorRight = 2, VdTextHorAligned = 3, VdTextHorMid = 4, VdTextHorFit = 5, vdTextHorLeft = 0, vdTextHorCenter = 1, vdTextHorRight = 2, vdTextHorMid = 4 }
    public enum VdConstVerJust { VdTextAlignBaseline = 0, VdTextVerBottom = 1, VdTextVerCen = 2, VdTextVerTop = 3, vdTextVerBaseline = 0, vdTextVerBottom = 1, vdTextVerCen = 2, vdTextVerTop = 3 }
    public enum VdConstLineWeight { LW_BYLAYER = -1, LW_BYBLOCK = -2, LW_DEFAULT = -3, LW_0 = 0, LW_25 = 25, LW_50 = 50, LW_100 = 100, LW_200 = 200 }
    public enum VdConstPlineFlag { PlFlagOPEN = 0, PlFlagCLOSE = 1 }
    public enum VdConstDimType { dim_Rotated = 0, dim_Aligned = 1, dim_Angular = 2, dim_Radial = 3, dim_Diameter = 4 }
    public enum VdConstImg { Show = 1, ShowUnAligned = 2, UseClipping = 4, Transparent = 8 }
    [Flags] public enum OsnapModes { None = 0, END = 1, MID = 2, CEN = 4, INS = 8, PER = 16, NEA = 32, INTERS = 64, NODE = 128, QUA = 256, TANG = 512, APPINT = 1024, ALL = 2047 }
    [Flags] public enum PickEntityMode { Default = 0, DisableNearestEntity = 1, DisableSelectIfGrip = 2 }
    public enum RasterImageType { None = 0, Png = 1, Jpg = 2, Bmp = 3 }
}

namespace VectorDraw.Professional.Utilities
{
    public static class vdGlobals
    {
        public static string GetDirectoryName(string file) { return string.IsNullOrEmpty(file) ? "" : Path.GetDirectoryName(file) ?? ""; }
    }
}

namespace VectorDraw.Professional.Dialogs
{
    public static class VdrawDialogs
    {
        /// <summary>A file name typed ahead on the command line answers a file dialog; otherwise the dialog shows.</summary>
        public static DialogResult ShowDialog(CommonDialog dialog, vdDocument doc, System.Windows.Forms.Control owner)
        {
            string typed = doc == null ? null : doc.ActionUtility.TakeTypedAhead();
            FileDialog fd = dialog as FileDialog;
            if (typed != null && fd != null) { fd.FileName = typed; return typed == "" ? DialogResult.Cancel : DialogResult.OK; }
            return dialog.ShowDialog(owner);
        }
    }

    public static class frmInputText
    {
        /// <summary>A small box that asks for one line of text; Cancel gives the default text.</summary>
        public static string Show(string title, string prompt, string defaultText, object owner, Point location)
        {
            using (Form f = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.Manual, Location = location, ClientSize = new Size(300, 70) })
            {
                TextBox t = new TextBox { Text = defaultText ?? "", Left = 8, Top = 24, Width = 284 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 136, Top = 44 }, cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 216, Top = 44 };
                f.Controls.AddRange(new System.Windows.Forms.Control[] { new Label { Text = prompt, Left = 8, Top = 4, Width = 284 }, t, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                return f.ShowDialog() == DialogResult.OK ? t.Text : defaultText ?? "";
            }
        }
    }
}

namespace VectorDraw.Professional.Control
{
    public delegate void MouseDownEventHandler(MouseEventArgs e, ref bool cancel);

    /// <summary>The view: draws the active layout, wheel zooms, a click answers a point prompt or picks an entity.</summary>
    public class VectorDrawBaseControl : UserControl
    {
        public event MouseDownEventHandler vdMouseDown;
        public vdDocument ActiveDocument { get; private set; }
        public bool DisableVdrawDxf { get; set; }
        /// <summary>
        /// In this stub EnableAutoGripOn and DisableVdrawDxf are only stored. A left click with no
        /// prompt waiting picks or unpicks an entity whether or not EnableAutoGripOn is set, unlike
        /// the library's control, where that setting decides whether a click gives grips.
        /// </summary>
        public bool EnableAutoGripOn { get; set; }
        public VectorDrawBaseControl()
        {
            DoubleBuffered = true; BackColor = Color.White;
            ActiveDocument = new vdDocument { ActionControl = this };
            ActiveDocument.Redrawn += () => { if (!IsDisposed) Invalidate(); };
        }
        public void Redraw() { Invalidate(); Update(); }
        gPoint ToWorld(Point p)
        {
            vdLayout l = ActiveDocument.ActiveLayOut; l.Aspect = (double)Math.Max(1, Width) / Math.Max(1, Height);
            double s = l.ViewSize / Math.Max(1, Height);
            return new gPoint(l.ViewCenter.x + (p.X - Width / 2.0) * s, l.ViewCenter.y - (p.Y - Height / 2.0) * s);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            vdLayout l = ActiveDocument.ActiveLayOut;
            l.Aspect = (double)Math.Max(1, Width) / Math.Max(1, Height);
            l.RenderToGraphics(e.Graphics, null, Width, Height);
            Box v = l.ViewBox(); double g = ActiveDocument.GridSpacing;
            if (ActiveDocument.GridMode && g > 0 && v.Width / g < 200)
                for (double x = Math.Ceiling(v.Left / g) * g; x <= v.Right; x += g)
                    for (double y = Math.Ceiling(v.Bottom / g) * g; y <= v.Top; y += g)
                        e.Graphics.FillRectangle(Brushes.Gray, (float)((x - v.Left) / v.Width * Width), (float)((v.Top - y) / v.Height * Height), 1, 1);
            using (Pen p = new Pen(Color.Red, 2))
            {
                GdiRender r = new GdiRender(e.Graphics, l.ViewBox(), Width, Height);
                foreach (vdFigure f in ActiveDocument.GetGripSelection()) if (!f.Deleted) foreach (gPoints o in f.Outline()) r.DrawPolyline(o, Color.Red);
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e); Focus();
            bool cancel = false;
            if (vdMouseDown != null) vdMouseDown(e, ref cancel);
            if (cancel || e.Button != MouseButtons.Left) return;
            gPoint p = ToWorld(e.Location);
            vdActionUtility u = ActiveDocument.ActionUtility;
            if (u.Waiting != null) { u.Post(ActiveDocument.Snap(p)); return; }
            vdSelection grips = ActiveDocument.GetGripSelection();
            vdFigure f = u.Pick(p);
            if (f == null) grips.RemoveAll(); else if (!grips.Remove(f)) grips.Add(f);
            Invalidate();
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            ActiveDocument.ActiveLayOut.ZoomScale(e.Delta > 0 ? 1.25 : 0.8); Invalidate();
        }
    }
}

namespace VectorDraw.Professional.vdCommandLine
{
    using VectorDraw.Professional.vdObjects;
    public delegate void CommandExecuteEventHandler(string commandname, bool isDefaultImplemented, ref bool success);

    /// <summary>History lines above one input line; Enter runs what is typed or answers the waiting prompt.</summary>
    public class vdCommandLine : UserControl
    {
        public event CommandExecuteEventHandler CommandExecute;
        /// <summary>Raised when a command typed or run here has ended (not for the answers to its prompts).</summary>
        public event EventHandler CommandEnded;
        readonly TextBox history = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = Color.White };
        readonly TextBox input = new TextBox { Dock = DockStyle.Bottom };
        vdDocument doc; string prompt = "";
        public vdCommandLine()
        {
            Controls.Add(history); Controls.Add(input);
            input.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; string t = input.Text; input.Text = ""; ExecuteCommand(t); }
                else if (e.KeyCode == Keys.Escape) { e.SuppressKeyPress = true; input.Text = ""; if (doc != null) doc.ActionUtility.Post("\u001b"); }
            };
        }
        public string History { get { return history.Text; } }
        /// <summary>A key typed on the view goes to the input line.</summary>
        internal void Forward(char c)
        {
            input.Focus();
            if (c == '\r') { string t = input.Text; input.Text = ""; ExecuteCommand(t); }
            else if (c == (char)27) { input.Text = ""; if (doc != null) doc.ActionUtility.Post("\u001b"); }
            else if (c == '\b') { if (input.TextLength > 0) input.Text = input.Text.Substring(0, input.TextLength - 1); }
            else { input.AppendText(c.ToString()); }
        }
        public void AppendHistory(string text) { history.AppendText((history.TextLength > 0 ? "\r\n" : "") + text); }
        /// <summary>Shows the document's prompts here (one handler, on this document only); null leaves none.</summary>
        public void SetDocument(vdDocument document)
        {
            if (doc != null) doc.Prompted -= OnPrompted;
            doc = document;
            if (doc != null) doc.Prompted += OnPrompted;
        }
        void OnPrompted(string t) { if (t == null) { prompt = ""; return; } prompt = t; history.AppendText(t.StartsWith("\r\n") ? t : "\r\n" + t); }
        /// <summary>
        /// Text while a command waits answers it; otherwise the text runs as a command: the handler
        /// of CommandExecute goes first, then the stand-in's own command of that name. A part after
        /// a quote (MOVE'0,0) is typed ahead for the command.
        /// </summary>
        public void ExecuteCommand(string text)
        {
            if (doc != null && doc.ActionUtility.Waiting != null) { AppendHistory(prompt + " " + text); doc.ActionUtility.Post(text); return; }
            text = (text ?? "").Trim();
            if (text == "") return;
            int q = text.IndexOf('\'');
            string cmd = (q >= 0 ? text.Substring(0, q) : text).ToLowerInvariant();
            if (q >= 0 && doc != null) doc.ActionUtility.Post(text.Substring(q));
            AppendHistory(text);
            bool isDefault = vdCommandAction.Defaults.Contains(cmd), success = false;
            try
            {
                if (CommandExecute != null) CommandExecute(cmd, isDefault, ref success);
                if (!success && isDefault && doc != null) { doc.ActionUtility.Running = cmd; doc.CommandAction.RunDefault(cmd); }
                else if (!success && !isDefault) AppendHistory("Unknown command: " + cmd);
            }
            catch (Exception e) { AppendHistory("Error in " + cmd + ": " + e.Message); }
            finally { if (doc != null) doc.Redraw(true); if (CommandEnded != null) CommandEnded(this, EventArgs.Empty); }
        }
    }
}

namespace vdPropertyGrid
{
    public class vdPropertyGrid : PropertyGrid
    {
        public void RefreshGrid() { Refresh(); }
        /// <summary>
        /// ReadOnly is only stored in this stub, so the grid stays editable when it is set, unlike
        /// the library's grid, which then blocks edits.
        /// </summary>
        public bool ReadOnly { get; set; }
        public bool ShowSelectedItemComboBox { get; set; }
        public bool UseGroupItems { get; set; }
    }
}

namespace vdScrollableControl
{
    /// <summary>The view with a ruler strip above it.</summary>
    public class vdScrollableControl : UserControl
    {
        public VectorDraw.Professional.Control.VectorDrawBaseControl BaseControl { get; } = new VectorDraw.Professional.Control.VectorDrawBaseControl { Dock = DockStyle.Fill };
        public vdRuler RulerObject { get; private set; }
        /// <summary>
        /// These two flags are only stored in this stub, which has no layout tabs or scroll bars,
        /// unlike the library's control, which shows or hides them by these settings.
        /// </summary>
        public bool ShowLayoutTabs { get; set; }
        public bool ShowVerticalScrollbar { get; set; }
        public vdScrollableControl()
        {
            RulerObject = new vdRuler(this);
            Controls.Add(BaseControl); Controls.Add(RulerObject.Strip);
        }

        /// <summary>Marks the view's world X along its top edge.</summary>
        public class vdRuler
        {
            public enum DisplayType { Decimal = 0, Fractional = 1 }
            internal readonly Panel Strip = new Panel { Dock = DockStyle.Top, Height = 18, Visible = false, BackColor = Color.WhiteSmoke };
            readonly vdScrollableControl owner;
            internal vdRuler(vdScrollableControl owner) { this.owner = owner; Strip.Paint += Paint; }
            public int FractionalLimit { get; set; } = 16;
            public DisplayType DecimalDisplayType { get; set; }
            public bool IsMillimeters { get; set; }
            public bool Visible { get { return Strip.Visible; } set { Strip.Visible = value; } }
            void Paint(object s, PaintEventArgs e)
            {
                vdLayout l = owner.BaseControl.ActiveDocument.ActiveLayOut; Box v = l.ViewBox();
                double step = Math.Pow(10, Math.Floor(Math.Log10(Math.Max(1e-9, v.Width / 5))));
                for (double x = Math.Ceiling(v.Left / step) * step; x <= v.Right; x += step)
                {
                    float px = (float)((x - v.Left) / Math.Max(1e-12, v.Width) * Strip.Width);
                    e.Graphics.DrawLine(Pens.Black, px, 10, px, 18);
                    string t = DecimalDisplayType == DisplayType.Fractional ? Math.Round(x * FractionalLimit) + "/" + FractionalLimit : x.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture);
                    e.Graphics.DrawString(t + (IsMillimeters ? "mm" : ""), SystemFonts.DefaultFont, Brushes.Black, px + 1, 0);
                }
            }
        }
    }
}

namespace vdControls
{
    /// <summary>The view (with ruler), a property grid on the right and the command line below.</summary>
    public class vdFramedControl : UserControl
    {
        public vdScrollableControl.vdScrollableControl ScrollableControl { get; } = new vdScrollableControl.vdScrollableControl { Dock = DockStyle.Fill };
        public vdPropertyGrid.vdPropertyGrid vdGrid { get; } = new vdPropertyGrid.vdPropertyGrid { Dock = DockStyle.Right, Width = 300 };
        public VectorDraw.Professional.vdCommandLine.vdCommandLine CommandLine { get; } = new VectorDraw.Professional.vdCommandLine.vdCommandLine { Dock = DockStyle.Bottom, Height = 80 };
        public VectorDraw.Professional.Control.VectorDrawBaseControl BaseControl { get { return ScrollableControl.BaseControl; } }
        public bool DisplayPolarCoord { get; set; }
        public uint HistoryLines { get { return (uint)Math.Max(1, (CommandLine.Height - 20) / 15); } set { CommandLine.Height = 20 + (int)value * 15; } }
        public uint PropertyGridWidth { get { return (uint)vdGrid.Width; } set { vdGrid.Width = (int)value; } }
        public vdFramedControl()
        {
            Controls.Add(ScrollableControl); Controls.Add(vdGrid); Controls.Add(CommandLine);
            CommandLine.SetDocument(BaseControl.ActiveDocument);
            BaseControl.KeyPress += (s, e) => { CommandLine.Forward(e.KeyChar); e.Handled = true; };
            vdGrid.SelectedObject = BaseControl.ActiveDocument.FileProperties;
        }
    }
}

namespace vdxFcnv
{
    /// <summary>No DWG reader or writer: drawings are opened and saved in the stand-in's own format under the name given.</summary>
    public static class ConversionUtilities
    {
        public static bool OpenDwg(vdDocument doc, string file) { return doc.Open(file); }
        public static bool SaveDwg(vdDocument doc, string file) { return doc.SaveAs(file); }
    }
}
