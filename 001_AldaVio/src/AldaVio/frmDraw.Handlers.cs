/*
 * Turns the drawing window's item clicks into work on the document its view control shows, which
 * every member reaches through the Drawing property. Plain CAD items either send a named command
 * to the main window's command line through Run, or go through Edit, which applies the library
 * call straight to the picked grips and otherwise falls back to the typed command. Both Run and
 * Edit record the command so that Repeat can start it again. Project items check first for an
 * active project, then read or write the project's database collections. They keep the link in the
 * figures' extended data: a drawn cable's row key in WCDB_REF_1 and a block's system key in
 * WCDB_REF_2. User picks set the drawing's prompt and clear it again afterwards, and the title,
 * the save-on-close question and the project's record of the drawing follow the document's file
 * name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Dialogs;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace AldaVio
{
    // The drawing window's written part: its constructors, Dispose, the interface members it declares
    // and one handler for each event that the designer parts wire. Drawing, editing, view, snap,
    // style and file items run the CAD stand-in's commands on the window's drawing; the program's
    // items open the program's forms or build the project's systems into the drawing. Handlers
    // left empty are items whose work the tree does not hold (the README lists them).
    public partial class frmDraw
    {
        /// <summary>
        /// The workspace given to the second constructor; it stays null with the parameterless one.
        /// UpdateTitle and the context popup test it for null, while the project, main-window and
        /// command-line handlers use it directly.
        /// </summary>
        private Workspace application;
        /// <summary>
        /// The last command started through Run or Edit; it is null until one has been, so Repeat
        /// does nothing before then.
        /// </summary>
        private string lastCommand;
        /// <summary>
        /// The file name last passed to RecordProjectDrawing, so that activation, which calls
        /// UpdateTitle every time, records a drawing only when its name has changed. It starts
        /// empty, the same value the code uses for an unsaved drawing's name, so an unsaved drawing
        /// is not recorded.
        /// </summary>
        private string recordedFile = "";

        public frmDraw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so that the designer's controls exist before the
        /// workspace is kept.
        /// </summary>
        public frmDraw(Workspace ws) : this()
        {
            application = ws;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the base class disposes
            // the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Numbers each drawn cable of the selection through the cable-number dialog, on the given
        /// Cables row or else on the drawn cable's own (see CableRow); a drawn cable that has a number
        /// opens the dialog in Edit mode. The number and the row's key are kept on the drawn cable.
        /// </summary>
        public virtual void AssignCableNumber(VectorDraw.Professional.vdCollections.vdSelection sel, AldaVio.ProjectFile.DAL.Cables cableToWorkWith)
        {
            // Nothing is done without a selection or without an active project.
            if (sel == null || !Commands.IsActiveProject(application, true)) return;
            // Only undeleted polylines whose entity type starts with "cable" are handled; other
            // figures in the selection are passed over.
            foreach (vdPolyline drawn in DrawnCables(sel))
            {
                // A row that is passed in is used for every drawn cable of the selection;
                // otherwise each cable gets its own row from CableRow, which may be an existing
                // row or a new, unsaved one.
                Cables cable = cableToWorkWith ?? CableRow(drawn);
                if (cable == null)
                {
                    // A cable whose ends do not both lie on ports is reported on the prompt line
                    // and skipped, and the loop goes on to the next cable.
                    Say(xlate.TR("frmDraw|AssignCableNumber|The cable's ends are not on the ports of equipment blocks."));
                    continue;
                }
                // No number, an empty number or "0" (what DeAssign and Reset write) opens the
                // dialog in New mode; any other value opens it in Edit mode. For example, "0"
                // gives New and "C12" gives Edit.
                string number = XDataFunctions.Get(drawn, XDataFunctions.CableNumber);
                // Any answer other than OK ends the whole loop, so the cancelled cable and every
                // cable after it keep their data unchanged.
                using (frmAssignCableNos dlg = new frmAssignCableNos(application, cable, string.IsNullOrEmpty(number) || number == "0" ? frmAssignCableNos.FormModes.New : frmAssignCableNos.FormModes.Edit))
                    if (dlg.ShowDialog(this) != DialogResult.OK) break;
                // The number and type are read back from the row after the dialog, so whatever the
                // dialog set there is what the drawn cable keeps; pairs are passed as null and so
                // stay as they are.
                SetCableData(drawn, cable.CableNo, cable.CableType, null, cable.CableGUID.ToString());
            }
            // One redraw after the loop shows every changed tooltip and label, including when the
            // loop ended early.
            Drawing.Redraw(true);
        }

        /// <summary>The cables that Draw Cable drew among the figures (their entity type starts with "cable").</summary>
        private static List<vdPolyline> DrawnCables(IEnumerable figures)
        {
            // A null entity type counts as "" and so is not a cable; the test ignores case, so
            // "Cable" and "CABLE_2" both match. The list is a snapshot taken before any cable is
            // changed.
            return figures.OfType<vdPolyline>().Where(f => !f.Deleted && (XDataFunctions.GetWCEntity_Type(f) ?? "").ToLower().StartsWith("cable")).ToList();
        }

        /// <summary>The equipment block with a port whose outer end is at the point, and that port, or null.</summary>
        private vdInsert PortAt(gPoint p, out vdLine port)
        {
            // Every undeleted insert of the model is searched, and within its block every line
            // that carries the port tag. The end tested is the start point when its x is negative,
            // otherwise the end point, moved into drawing coordinates by the insert's matrix. A
            // match needs a distance under 1e-6 drawing units, so the cable's vertex must sit
            // exactly on that end. The first match wins, so with two ports at one point, the
            // earlier insert in the model list is returned.
            foreach (vdInsert block in Drawing.Model.Entities.OfType<vdInsert>().Where(b => !b.Deleted))
                foreach (vdLine line in block.Block.Entities.OfType<vdLine>().Where(l => l.XProperties.FindName(CreateBlock.PortTag) != null))
                    if (block.InsertMatrix.Transform(line.StartPoint.x < 0 ? line.StartPoint : line.EndPoint).Distance3D(p) < 1e-6)
                    {
                        port = line;
                        return block;
                    }
            // When no port is found, port is null as well as the result.
            port = null;
            return null;
        }

        /// <summary>
        /// The value of the insert's attribute with this tag, or null when the insert has no such
        /// attribute; callers treat null as "not set".
        /// </summary>
        private static string Attribute(vdInsert block, string tag)
        {
            vdAttrib att = block.Attributes.FindName(tag);
            return att == null ? null : att.ValueString;
        }

        /// <summary>
        /// The Cables row of a drawn cable: the one whose key it keeps, else the project's cable between
        /// the same pins of the systems whose blocks are at its ends (source at its first point), else a
        /// new row of those ends with the source port's signal type. Null when an end is on no port.
        /// </summary>
        private Cables CableRow(vdPolyline drawn)
        {
            // A fresh collection is used for each query below, so the condition of the key lookup
            // never narrows the pin lookup.
            CablesCollection cables = new CablesCollection(application.CurrentProjectConnection);
            Guid key;
            // A key that does not parse as a Guid, such as the empty one DeAssign and Reset write,
            // goes straight to the pin lookup. A key that parses but has no row falls through to
            // it as well.
            if (Guid.TryParse(XDataFunctions.GetWCDB_REF_1(drawn), out key))
            {
                cables.Query.Where(cables.Query.CableGUID == key);
                // If several rows match, the first one loaded is used.
                if (cables.Query.Load()) return cables[0];
            }
            vdLine srcPort, destPort;
            // The first vertex gives the source and the last vertex gives the destination, so a
            // cable drawn the other way round swaps them; middle vertices play no part.
            vdInsert src = PortAt(drawn.VertexList.First(), out srcPort), dest = PortAt(drawn.VertexList.Last(), out destPort);
            // Both ends must be on a port, or there is no row.
            if (src == null || dest == null) return null;
            // A new collection, so that the key query's Where is not combined with this one.
            cables = new CablesCollection(application.CurrentProjectConnection);
            // Matches on system name and pin at both ends; location is not part of this match.
            cables.Query.Where(cables.Query.SRCSys == Attribute(src, "SysName") & cables.Query.SRCPin == XDataFunctions.Get(srcPort, CreateBlock.PortTag)
                & cables.Query.DestSys == Attribute(dest, "SysName") & cables.Query.DestPin == XDataFunctions.Get(destPort, CreateBlock.PortTag));
            // If several rows match, the first one loaded is used.
            if (cables.Query.Load()) return cables[0];
            // The new row lives in a collection of its own and is not saved here; it gets a fresh
            // key and is returned for the dialog to fill.
            Cables cable = new CablesCollection(application.CurrentProjectConnection).AddNew();
            cable.CableGUID = Guid.NewGuid();
            cable.SRCSys = Attribute(src, "SysName");
            cable.SRCLoc = Attribute(src, "Location");
            cable.SRCPin = XDataFunctions.Get(srcPort, CreateBlock.PortTag);
            cable.DestSys = Attribute(dest, "SysName");
            cable.DestLoc = Attribute(dest, "Location");
            cable.DestPin = XDataFunctions.Get(destPort, CreateBlock.PortTag);
            // The signal type comes from the source port, or from the destination port when the
            // source port has none.
            cable.SignalType = XDataFunctions.Get(srcPort, CreateBlock.PortTypeTag) ?? XDataFunctions.Get(destPort, CreateBlock.PortTypeTag);
            return cable;
        }

        /// <summary>
        /// Keeps the number (shown on its tooltip and labels), cable type and pairs (each left as it is
        /// when null) and the key of its Cables row on the drawn cable.
        /// </summary>
        private void SetCableData(vdPolyline drawn, string number, string cableType, string pairs, string key)
        {
            // The number is always written, so "0" marks an unnumbered cable. Type and pairs are
            // written only when given: DeAssign passes null and keeps them, while Reset passes ""
            // and "1".
            XDataFunctions.Set(drawn, XDataFunctions.CableNumber, number);
            if (cableType != null) XDataFunctions.Set(drawn, XDataFunctions.CableType, cableType);
            if (pairs != null) XDataFunctions.Set(drawn, XDataFunctions.NoOfPairs, pairs);
            // The key is written as given; an empty key unlinks the cable, and CableRow then finds
            // no row by key.
            XDataFunctions.SetWCDB_REF_1(drawn, key);
            drawn.ToolTip = number;
            // A label belongs to the cable when it carries the same WCASSOC value; when the cable
            // has none (null), no label is touched. Every text in the model is scanned on each
            // call.
            string assoc = XDataFunctions.GetWCASSOC(drawn);
            foreach (vdText label in Drawing.Model.Entities.OfType<vdText>().Where(t => assoc != null && XDataFunctions.GetWCASSOC(t) == assoc))
                label.TextString = number;
        }

        /// <summary>The document of the drawing this window shows.</summary>
        public VectorDraw.Professional.vdObjects.vdDocument Drawing
        {
            // Read afresh on each use, so every member works on the document the control shows at
            // that moment.
            get { return vdScrollableControl1.BaseControl.ActiveDocument; }
        }

        /// <summary>
        /// The figures picked on the view (the grips); withoutDeleted drops those erased since.
        /// </summary>
        public vdSelection GetGripSelection(bool withoutDeleted)
        {
            vdSelection grips = Drawing.GetGripSelection();
            // The editing paths pass true, so figures erased since they were picked are never
            // edited again.
            if (withoutDeleted) grips.RemoveAll(f => f.Deleted);
            return grips;
        }

        #region IGlobalDrawingSettingsChanged Members

        public void GlobalDrawingSettingsChanged()
        {
            // A change to the global drawing settings only needs a full redraw of this drawing.
            Drawing.Redraw(true);
        }

        #endregion

        #region IIsDirtySaveAndClose Members

        public bool IsDirty
        {
            // True when the document reports a change since it was opened or last saved.
            get { return Drawing.IsModified; }
        }

        public bool SaveAndClose()
        {
            // Closing raises FormClosing, which may ask to save; the form is disposed only when
            // the close goes through, so a false result means the user cancelled. Close All stops
            // at the first false.
            Close();
            return IsDisposed;
        }

        #endregion

        /// <summary>Asks to save a changed drawing and saves it; false when the user cancels.</summary>
        private bool AskToSave()
        {
            // An unchanged drawing closes without a question.
            if (!IsDirty) return true;
            DialogResult answer = XtraMessageBox.Show(string.Format(xlate.TR("frmDraw|Save the changes to {0}?"), Text), Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // No returns true and closes without saving; Cancel, or closing the box, returns
            // false; only Yes goes on to save.
            if (answer != DialogResult.Yes) return answer == DialogResult.No;
            string path;
            // A drawing that has a file is saved to it. A new drawing asks for a name, and a
            // cancelled name dialog (null) keeps the window open.
            string file = Drawing.FileName != "" ? Drawing.FileName : Drawing.GetSaveFileNameDlg(Drawing.FileName, out path);
            // A failed save also returns false, so the window stays open and the changes are not
            // lost.
            if (file == null || !Drawing.SaveAs(file)) return false;
            // After the save, the title and the project record follow the name the drawing now
            // has.
            UpdateTitle();
            return true;
        }

        internal void UpdateTitle()
        {
            // An unsaved drawing shows the translated "New drawing"; otherwise the title is the
            // file name without its folder.
            Text = Drawing.FileName == "" ? xlate.TR("frmDraw|New drawing") : Path.GetFileName(Drawing.FileName);
            // a drawing saved (or opened) under a new file name in the project folder is recorded in the project
            if (application != null && Drawing.FileName != recordedFile) { application.RecordProjectDrawing(Drawing.FileName); recordedFile = Drawing.FileName; }
        }

        /// <summary>Runs the CAD stand-in's command of this name on the main window's command line.</summary>
        private void Run(string command)
        {
            // OverAllActiveActions counts the commands on the active layout that are still waiting
            // for input.
            if (Drawing.ActiveLayOut.OverAllActiveActions.Count > 0)
            {
                // A command still waits for input: Escape ends it, and this one starts once it has.
                application.MainForm.TheCommandLine.ExecuteCommand("\u001b");
                // A 50 ms timer gives the Escape time to be handled before Run tries again. The
                // timer disposes itself on its first tick, and each try that still finds an action
                // schedules one more, so Run keeps retrying until no action is active.
                Timer later = new Timer { Interval = 50 };
                later.Tick += delegate { later.Dispose(); Run(command); };
                later.Start();
                return;
            }
            // lastCommand is set only when the command really starts, so a retried command is
            // recorded once.
            lastCommand = command;
            application.MainForm.TheCommandLine.ExecuteCommand(command);
        }

        /// <summary>Runs the command on the picked figures, or asks for them when none are picked.</summary>
        private void Edit(string command, Func<vdSelection, bool> onPicked)
        {
            // Erased figures are dropped, so they are not edited.
            vdSelection grips = GetGripSelection(true);
            if (grips.Count == 0)
            {
                // With nothing picked, the typed command asks for its own selection, and Run
                // records it.
                Run(command);
                return;
            }
            // Recording the typed command means that Repeat later asks for a new selection rather
            // than reusing these grips.
            lastCommand = command;
            // The call's result is ignored; the grips are cleared afterwards whether or not it
            // succeeded.
            onPicked(grips);
            grips.RemoveAll();
            Drawing.Redraw(true);
        }

        private vdSelection Selected()
        {
            vdSelection grips = GetGripSelection(true);
            // Picked grips come first; otherwise the user is asked to select, and the document's
            // "PREV" selection, the one just made, is returned. The result is null when that
            // selection is cancelled.
            return grips.Count > 0 ? grips : Drawing.CommandAction.CmdSelect(null) ? Drawing.Selections.FindName("PREV") : null;
        }

        private gPoint AskPoint(string prompt)
        {
            // The prompt is cleared after the pick. Anything other than a point, such as an ended
            // pick, gives null, which every caller takes as cancel.
            Drawing.Prompt(prompt);
            gPoint p = Drawing.ActionUtility.getUserPoint() as gPoint;
            Drawing.Prompt(null);
            return p;
        }

        private vdFigure PickFigure(string prompt)
        {
            vdFigure f;
            gPoint p;
            Drawing.Prompt(prompt);
            // The pick point is discarded; the result is null when no figure was picked.
            Drawing.ActionUtility.getUserEntity(out f, out p);
            Drawing.Prompt(null);
            return f;
        }

        private void Say(string text)
        {
            // The text is set as the prompt and cleared at once, so no prompt stays set for the
            // next pick.
            Drawing.Prompt(text);
            Drawing.Prompt(null);
        }

        /// <summary>
        /// Opens the system-name dialog in Edit mode on the system that the first picked block stands
        /// for (its WCDB_REF_2 holds the system's key), else on a new system. A changed name is written
        /// into that system's blocks in the project's drawings, and into the picked block.
        /// </summary>
        private void AssignSystemName()
        {
            // Nothing is done without an active project.
            if (!Commands.IsActiveProject(application, true)) return;
            // The first picked insert that carries a WCDB_REF_2 is used; all other picked figures
            // are ignored.
            vdInsert block = GetGripSelection(true).OfType<vdInsert>().FirstOrDefault(b => !string.IsNullOrEmpty(XDataFunctions.GetWCDB_REF_2(b)));
            SystemsCollection systems = new SystemsCollection(application.CurrentProjectConnection);
            Guid key;
            // With no such block, or a key that does not parse, the collection stays unloaded, so
            // system is null below and the dialog opens for a new system.
            if (block != null && Guid.TryParse(XDataFunctions.GetWCDB_REF_2(block), out key))
            {
                systems.Query.Where(systems.Query.SysNameGUID == key);
                systems.Query.Load();
            }
            // Null when no row was loaded.
            Systems system = systems.FirstOrDefault();
            string oldName = system == null ? null : system.Sysname;
            // The drawings are updated only after OK, for an existing system whose name changed.
            // The name is read from the same row after the dialog and compared with the value kept
            // before it, so a new system or an unchanged name ends here.
            using (frmAssignSysNamesEx dlg = new frmAssignSysNamesEx(application, system))
                if (dlg.ShowDialog(this) != DialogResult.OK || system == null || system.Sysname == oldName) return;
            DrawingsCollection drawings = new DrawingsCollection(application.CurrentProjectConnection);
            drawings.LoadAll();
            Utilities utilities = new Utilities(application);
            // File names of the drawings open in the main window; the project drawings among them
            // are passed apart from the full list of project drawings.
            string[] open = application.MainForm.MdiChildren.OfType<Interfaces.IHasDrawingItem>().Select(f => f.Drawing.FileName).ToArray();
            // The text returned by the update is shown on the prompt line.
            Say(utilities.UpdateSystemInAllDrawings(systems, system.Sysname, drawings.Where(d => open.Contains(d.DrawingPath)).ToList(), drawings));
            // The block is never null here: without a block no system was loaded, and the method
            // returned after the dialog.
            utilities.SafeSetAttributeValue(block, "SysName", system.Sysname);
            Drawing.Redraw(true);
        }

        private string AskText(string title, string prompt, string text)
        {
            // The input box opens at the mouse pointer; callers treat an empty answer as no
            // answer.
            return frmInputText.Show(title, prompt, text, this, Cursor.Position);
        }

        private void SetOsnap(OsnapModes mode, bool on)
        {
            // None clears every mode; any other mode has only its own bit set or cleared, and the
            // rest are kept. For example, END|MID with MID switched off leaves END, and ALL
            // switched on ORs in every mode.
            Drawing.OsnapMode = mode == OsnapModes.None ? mode : on ? Drawing.OsnapMode | mode : Drawing.OsnapMode & ~mode;
        }

        private void Dimension(VdConstDimType type)
        {
            vdFigure f = PickFigure(xlate.TR("frmDraw|Select the entity to dimension:"));
            // Nothing happens when no figure is picked; the picked figure is passed as the only
            // entity.
            if (f != null) Drawing.CommandAction.CmdDim(type, new object[] { f }, null, 0);
        }

        private void InsertBlock(vdBlock block, gPoint at)
        {
            // The insert is bound to the document, given the document's defaults and its default
            // attributes, and only then added to the model.
            vdInsert ins = new vdInsert { Block = block, InsertionPoint = at };
            ins.SetUnRegisterDocument(Drawing);
            ins.setDocumentDefaults();
            ins.CreateDefaultAttributes();
            Drawing.Model.Entities.AddItem(ins);
            Drawing.Redraw(true);
        }

        /// <summary>Makes a block of the selected figures about a base point and puts an insert in their place.</summary>
        private void MakeBlock()
        {
            // Each step is asked only when the one before it was answered: an empty name skips the
            // selection, and no selection skips the base point. So at is null whenever any step
            // was cancelled.
            string name = AskText(bbNewBlock.Caption, xlate.TR("frmDraw|Block name"), "");
            vdSelection sel = name == "" ? null : Selected();
            gPoint at = sel == null ? null : AskPoint(xlate.TR("frmDraw|Base point:"));
            if (at == null) return;
            vdBlock block = Drawing.Blocks.Add(name);
            block.Origin = at;
            // The clones keep their drawing coordinates. Because the block's origin is the base
            // point and the insert is placed at that same point, the new insert shows the figures
            // exactly where the originals were.
            foreach (vdFigure f in sel.ToList())
            {
                block.Entities.AddItem((vdFigure)f.Clone(Drawing));
                f.Deleted = true;
            }
            // The originals are marked deleted, and clearing the selection drops them from it.
            sel.RemoveAll();
            InsertBlock(block, at);
        }

        private static string ClipFile
        {
            // One fixed file in the user's temp folder is shared by Copy, Cut and Paste in every
            // drawing window, so the last Copy or Cut wins.
            get { return Path.Combine(Path.GetTempPath(), "AldaVio.clip.vdml"); }
        }

        /// <summary>Adds the figures (and their blocks) of the clip file that Copy/Cut wrote.</summary>
        private void PasteClip()
        {
            vdDocument clip = new vdDocument();
            // With no clip file, because nothing has been copied yet or it cannot be opened, Paste
            // does nothing.
            if (!clip.Open(ClipFile)) return;
            // Blocks whose name this drawing already has are kept as they are and the clip's
            // definition is not copied, so pasted inserts of that name show this drawing's
            // version.
            foreach (vdBlock b in clip.Blocks.Where(b => Drawing.Blocks.FindName(b.Name) == null))
            {
                vdBlock copy = Drawing.Blocks.Add(b.Name);
                copy.Origin = b.Origin;
                foreach (vdFigure f in b.Entities) copy.Entities.AddItem((vdFigure)f.Clone(Drawing));
            }
            // Copy and Cut wrote the figures with the origin as base point, so they are pasted at
            // the coordinates they came from.
            foreach (vdFigure f in clip.Model.Entities)
            {
                vdFigure copy = (vdFigure)f.Clone(Drawing);
                // A cloned insert is pointed at this drawing's block of the same name rather than
                // the clip document's block.
                if (copy is vdInsert) ((vdInsert)copy).Block = Drawing.Blocks.FindName(((vdInsert)f).Block.Name);
                Drawing.Model.Entities.AddItem(copy);
            }
            Drawing.Redraw(true);
        }

        /// <summary>Lists the drawing's table (layers, layouts, styles, images) and edits the chosen one.</summary>
        private void ShowTable(string title, IList items)
        {
            // A plain modal form built on the spot: a list on the left and a property grid filling
            // the rest. The grid shows the selected list item itself, so edits apply to the
            // drawing's object directly.
            using (Form f = new Form { Text = title, ClientSize = new System.Drawing.Size(600, 400), StartPosition = FormStartPosition.CenterParent })
            {
                // Items are listed by their Name property, which lets SyntaxCheck's error list be
                // shown here too.
                ListBox list = new ListBox { Dock = DockStyle.Left, Width = 200, DisplayMember = "Name", DataSource = items };
                vdPropertyGrid.vdPropertyGrid grid = new vdPropertyGrid.vdPropertyGrid { Dock = DockStyle.Fill };
                list.SelectedIndexChanged += delegate { grid.SelectedObject = list.SelectedItem; };
                f.Controls.Add(grid);
                f.Controls.Add(list);
                f.ShowDialog(this);
            }
            // The redraw after the form closes shows whatever was changed in the grid.
            Drawing.Redraw(true);
        }

        private void ShowChild(Form form)
        {
            // The form becomes a child of the main window rather than of this drawing window.
            form.MdiParent = MdiParent;
            form.Show();
        }

        /// <summary>Shows the cable-drawing control for this drawing.</summary>
        private void ShowDrawCables()
        {
            // Modal; the control is given this window's document, so cables are drawn into this
            // drawing.
            using (Form f = new Form { Text = bbDrawCable.Caption, ClientSize = new System.Drawing.Size(622, 822), StartPosition = FormStartPosition.CenterParent })
            {
                ucDrawCables uc = new ucDrawCables { Dock = DockStyle.Fill, Drawing = Drawing };
                f.Controls.Add(uc);
                f.ShowDialog(this);
            }
        }

        private SystemsCollection ProjectSystems()
        {
            // The project's location delimiter is passed in with the connection, and every system
            // of the project is loaded.
            SystemsCollection systems = new SystemsCollection(application.CurrentProjectConnection, application.Settings.ProjectSettings.LocationDelimeter);
            systems.LoadAll();
            return systems;
        }

        /// <summary>Builds the project system the user names as a block at the point given, with the ports of its equipment.</summary>
        private void BuildOneSystem()
        {
            // Nothing is done without an active project.
            if (!Commands.IsActiveProject(application, true)) return;
            string name = AskText(bbRackBuilder.Caption, xlate.TR("frmDraw|System name"), "");
            // The name must match exactly, including case; when several systems share the name,
            // the first one loaded is used.
            Systems sys = ProjectSystems().FirstOrDefault(s => s.Sysname == name);
            Utilities utilities = new Utilities(application);
            GlobalDataAccess.Equipment equip = sys == null ? null : utilities.GetEquipmentFromSystem(sys);
            // An empty name ends quietly; a name without a system, or without library equipment,
            // is reported.
            if (equip == null)
            {
                if (name != "") XtraMessageBox.Show(string.Format(xlate.TR("frmDraw|BuildOneSystem|No system {0} with library equipment in this project."), name));
                return;
            }
            // The point is asked for only once the system and its equipment are known; a cancelled
            // point builds nothing.
            gPoint at = AskPoint(xlate.TR("frmDraw|Insertion point:"));
            if (at != null) utilities.BuildProjectSystemInDrawing(sys, Drawing, at, equip, null, true, false);
        }

        /// <summary>Builds every system of the project as a block on a grid, its ports from the project's cables or from its equipment.</summary>
        private void BuildAllSystems(bool portsFromCables)
        {
            if (!Commands.IsActiveProject(application, true)) return;
            Utilities utilities = new Utilities(application);
            // Progress is given in percent: position 3 of 12 gives 25, and with integer division 1
            // of 3 gives 33. A maximum of 0 shows 100 instead of dividing by zero.
            utilities.ProgressChanged += (s, e) => application.Commands.SetProgress(e.Maximum == 0 ? 100 : e.Position * 100 / e.Maximum);
            // The build limits the ports to the library's signal types as they are now.
            application.DataAccess.Load();
            utilities.BuildProjectSystemsInDrawing(ProjectSystems(), Drawing, 6, 5, portsFromCables, null, null, application.DataAccess.GlobalSignalTypesCollection, true);
        }

        /// <summary>Sets the selected drawn cables' numbers to "0" and drops the link to their Cables rows.</summary>
        private void DeAssignCableNumbers()
        {
            // With nothing picked the user is asked to select; a cancelled selection does nothing.
            vdSelection sel = Selected();
            if (sel == null) return;
            // The number becomes "0" and the key becomes empty; type and pairs stay, since null
            // leaves them as they are.
            foreach (vdPolyline drawn in DrawnCables(sel)) SetCableData(drawn, "0", null, null, "");
            Drawing.Redraw(true);
        }

        /// <summary>
        /// Resets the drawing's cables (all of them, or those whose Cables row the project lacks) to
        /// number "0", a blank cable type and one pair, without a row; says how many.
        /// </summary>
        private void ResetCables(bool onlyNotInProject)
        {
            // Resetting every cable needs no project; checking against the project needs an active
            // one.
            if (onlyNotInProject && !Commands.IsActiveProject(application, true)) return;
            CablesCollection rows = onlyNotInProject ? new CablesCollection(application.CurrentProjectConnection) : null;
            if (rows != null) rows.LoadAll();
            int reset = 0;
            foreach (vdPolyline drawn in DrawnCables(Drawing.Model.Entities))
            {
                // A cable is kept when its WCDB_REF_1 text equals a row key's string form; every
                // row is scanned for each cable.
                if (rows != null && rows.Any(r => r.CableGUID.ToString() == XDataFunctions.GetWCDB_REF_1(drawn))) continue;
                // A reset cable gets number "0", an empty type, "1" pair and no key, and is
                // counted.
                SetCableData(drawn, "0", "", "1", "");
                reset++;
            }
            Drawing.Redraw(true);
            // The count is reported even when it is 0.
            Say(string.Format(xlate.TR("frmDraw|{0} cables reset."), reset));
        }

        /// <summary>The blocks that carry a system name (not empty, nor the tag itself, which a block without one shows).</summary>
        private List<vdInsert> SystemBlocks()
        {
            // A block whose SysName attribute is missing, empty or the text "SysName" itself is
            // left out.
            return Drawing.Model.Entities.OfType<vdInsert>().Where(b => !b.Deleted && !string.IsNullOrEmpty(Attribute(b, "SysName")) && Attribute(b, "SysName") != "SysName").ToList();
        }

        /// <summary>
        /// Adds the system of each block (SysName, Location, Manufacturer, EquipmentName) that the
        /// project lacks to the project's systems, and links the block to it.
        /// </summary>
        private void SlurpSysNames()
        {
            // Nothing is done without an active project.
            if (!Commands.IsActiveProject(application, true)) return;
            SystemsCollection systems = ProjectSystems();
            int added = 0;
            foreach (vdInsert block in SystemBlocks())
            {
                // A missing location counts as "".
                string name = Attribute(block, "SysName"), location = Attribute(block, "Location") ?? "";
                // A system counts as known when a project system has the same name and location,
                // with a null location counting as "". A block whose system is known is skipped
                // and is not linked.
                if (systems.Any(s => s.Sysname == name && (s.Location ?? "") == location)) continue;
                // New rows join the same collection, so a later block with the same name and
                // location finds this row and is skipped; it is then not linked either.
                Systems sys = systems.AddNew();
                sys.SysNameGUID = Guid.NewGuid();
                sys.Sysname = name;
                sys.Location = location;
                sys.Manufacturer = Attribute(block, "Manufacturer");
                sys.EquipmentName = Attribute(block, "EquipmentName");
                // Only the blocks that add a system are linked to it through WCDB_REF_2.
                XDataFunctions.SetWCDB_REF_2(block, sys.SysNameGUID.ToString());
                added++;
            }
            // Saved once after the loop, including when nothing was added.
            systems.Save();
            Say(string.Format(xlate.TR("frmDraw|{0} systems added to the project."), added));
        }

        /// <summary>
        /// Lists the blocks' system names that don't match the project's system-name format, and
        /// picks their blocks.
        /// </summary>
        private void SyntaxCheck()
        {
            // Nothing is done without an active project.
            if (!Commands.IsActiveProject(application, true)) return;
            SysNameFormatMasterCollection formats = new SysNameFormatMasterCollection(application.CurrentProjectConnection);
            formats.Query.Where(formats.Query.SelectedFormat == true);
            // Without a selected format, the check ends without a message.
            if (!formats.Query.Load()) return;
            SysNameFormatDetailCollection details = formats[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail;
            // The details are ordered by Order before the pattern is built from them.
            details.Filter = details.AsQueryable().OrderBy(t => t.Order);
            // The pattern is anchored at both ends below, so the whole name must match, not just a
            // part of it.
            string mask = new SysNameHelper(application).EnsureRegex(formats[0], details);
            SysNameErrorObjects errors = new SysNameErrorObjects();
            // The grips are cleared and then refilled with the failing blocks, so after the check
            // those blocks are the ones picked.
            vdSelection grips = GetGripSelection(false);
            grips.RemoveAll();
            foreach (vdInsert block in SystemBlocks().Where(b => !System.Text.RegularExpressions.Regex.IsMatch(Attribute(b, "SysName"), "^" + mask + "$")))
            {
                errors.Add(new SysNameErrorObject { Name = Attribute(block, "SysName"), Location = Attribute(block, "Location"), Error = string.Format(xlate.TR("frmDraw|Does not match the system-name format {0}"), mask) });
                grips.Add(block);
            }
            Drawing.Redraw(true);
            // With no failures a message is shown; otherwise the failures are listed in the table
            // form by their Name.
            if (errors.Count == 0) Say(xlate.TR("frmDraw|No system names with errors."));
            else ShowTable(bbiDrawingSysNameErrorCheck.Caption, errors);
        }

        /// <summary>SimpleCAD's off command: offsets the picked curve by the distance given, to the side of the last point.</summary>
        private void Offset()
        {
            gPoint at;
            vdFigure picked;
            Drawing.Prompt(xlate.TR("frmDraw|Select curve to offset"));
            // The pick point also serves as the base point for the distance.
            Drawing.ActionUtility.getUserEntity(out picked, out at);
            Drawing.Prompt(null);
            vdCurve curve = picked as vdCurve;
            // Only curves can be offset; any other figure, or no pick, ends the command.
            if (curve == null) return;
            Drawing.Prompt(xlate.TR("frmDraw|Select Distance:"));
            object distance = Drawing.ActionUtility.getUserDist(at);
            Drawing.Prompt(null);
            // A cancelled distance is not a double and ends the command.
            if (!(distance is double)) return;
            // The distance is multiplied by the side factor the curve gives for the last point the
            // user entered, so the side of the offset follows where the user pointed.
            double offset = (double)distance * curve.TestOffsetSide(Drawing.LastPoint);
            // The begin and end group calls wrap all the new polylines, so one undo removes them
            // together.
            Drawing.UndoHistory.StoreUndoGroup(true, "OFFSET");
            // The curve's sample points are offset, so arcs come out as sampled polylines; a
            // result with fewer than two points is skipped.
            foreach (gPoints points in (VectorDraw.Generics.vdArray<gPoints>)VectorDraw.Geometry.Offset.OffsetLines.test("all_offset_lines", new object[] { curve.GetSamplePoints(0, 0.0), offset }))
            {
                if (points.Count < 2) continue;
                vdPolyline poly = new vdPolyline(Drawing, new Vertexes(points));
                // The results are in the curve's own coordinate system and are moved into the
                // drawing by its ECS matrix.
                poly.Transformby(curve.ECSMatrix);
                Drawing.Model.Entities.AddItem(poly);
            }
            Drawing.UndoHistory.StoreUndoGroup(false, "OFFSET");
            Drawing.Redraw(true);
        }

        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sent through Run, so any command still waiting for input is ended first.
            Run("saveas");
        }
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Lists the drawing's layers for editing in the table form.
            ShowTable(bbLayers.Caption, Drawing.Layers);
        }
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTable(bbLayouts.Caption, Drawing.LayOuts);
        }
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbActVP_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAddEntitiesToBlock_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAddlocations_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAddMultiCoreCable_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The cable-number dialog without a given cable, shown modally.
            new frmAssignCableNos(application).ShowDialog(this);
        }
        private void bbAddPort_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAldaVioifyBlock_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAldaVioifyCable_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbArc2Pt_ItemClick(object sender, ItemClickEventArgs e)
        {
            Run("arc");
        }
        private void bbArea_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Area and perimeter of whatever the user picks, formatted in the drawing's length
            // units; nothing is said if the command fails.
            double area, length; if (Drawing.CommandAction.CmdArea(null, null, out area, out length)) Say(xlate.TR("frmDraw|Area = ") + Drawing.lunits.FormatLength(area) + xlate.TR("frmDraw|, Perimeter = ") + Drawing.lunits.FormatLength(length));
        }
        private void bbAssignCable_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The picked drawn cables are numbered, or a new selection is asked for when none are
            // picked.
            AssignCableNumber(Selected());
        }
        private void bbAssignSysName_ItemClick(object sender, ItemClickEventArgs e)
        {
            AssignSystemName();
        }
        private void bbAtrribDef_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The tag is also used as the default value. The text height is a fortieth of the
            // current view size, so with a view size of 200 it is 5; an empty tag or a cancelled
            // point adds nothing.
            string tag = AskText(bbAtrribDef.Caption, xlate.TR("frmDraw|Tag"), ""); gPoint at = tag == "" ? null : AskPoint(xlate.TR("frmDraw|Insertion point:")); if (at == null) return; Drawing.Model.Entities.AddItem(new vdAttribDef { TagString = tag, ValueString = tag, InsertionPoint = at, Height = Drawing.ActiveLayOut.ViewSize / 40 }); Drawing.Redraw(true);
        }
        private void bbAutoBlock_ItemClick(object sender, ItemClickEventArgs e)
        {
            BuildAllSystems(true);
        }
        private void bbBoundaries_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbBringToFront_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each picked figure is removed and added again at the end of the active layout's
            // list, so it is drawn last and shows on top.
            foreach (vdFigure f in GetGripSelection(true)) { Drawing.ActiveLayOut.Entities.Remove(f); Drawing.ActiveLayOut.Entities.Add(f); } Drawing.Redraw(true);
        }
        private void bbCheckDrawingCablesAgainstDatabase_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResetCables(true);
        }
        private void bbCheckDrawingSystemsAgainstDatabase_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbCircle_ItemClick(object sender, ItemClickEventArgs e)
        {
            Run("circle");
        }
        private void bbClipCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The grips are written with the origin as base point, so Paste puts them back at the
            // same coordinates.
            Drawing.CommandAction.CmdWriteBlock(GetGripSelection(true), new gPoint(), ClipFile);
        }
        private void bbClipCut_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The grips are erased only if the write succeeded; they are still picked then, so
            // Edit erases them directly.
            if (Drawing.CommandAction.CmdWriteBlock(GetGripSelection(true), new gPoint(), ClipFile)) Edit("erase", sel => Drawing.CommandAction.CmdErase(sel));
        }
        private void bbClipPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            PasteClip();
        }
        private void bbCloseAllDrawings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each drawing window of the main window is closed in turn, or only this one when
            // there is no main window. The list is a snapshot because closing changes MdiChildren,
            // and the first drawing whose user cancels stops the rest.
            foreach (frmDraw frm in (MdiParent == null ? new Form[] { this } : MdiParent.MdiChildren).OfType<frmDraw>().ToList()) if (!frm.SaveAndClose()) return;
        }
        private void bbCloseDrawing_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Close raises FormClosing, which asks to save a changed drawing.
            Close();
        }
        private void bbCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Copies the picked figures directly, or starts the typed copy command when nothing is
            // picked.
            Edit("copy", sel => Drawing.CommandAction.CmdCopy(sel, null, null));
        }
        private void bbCorner_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbCreateRack_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDeAssignCableNumber_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeAssignCableNumbers();
        }
        private void bbDeAssignSysName_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDimAllign_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dimension(VdConstDimType.dim_Aligned);
        }
        private void bbDimAngle_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDimDiam_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDimHor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A horizontal dimension uses the rotated dimension type.
            Dimension(VdConstDimType.dim_Rotated);
        }
        private void bbDimRad_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDimStyles_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDimVer_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDist_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The second point is asked only after the first; for points (0,0) and (3,4) it says 5
            // in the drawing's length units.
            gPoint a = AskPoint(xlate.TR("frmDraw|First point:")), b = a == null ? null : AskPoint(xlate.TR("frmDraw|Second point:")); if (b != null) Say(xlate.TR("frmDraw|Distance = ") + Drawing.lunits.FormatLength(a.Distance3D(b)));
        }
        private void bbDrawBackBone_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The backbone grid opens as a child of the main window.
            ShowChild(new MIBETO.TALDAREN.frmBackBoneGrid(application));
        }
        private void bbEditAttributes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The first picked insert is used, or else the user picks one. Each attribute is asked
            // for in turn with its value as the default, and the answer replaces the value even
            // when it is empty.
            vdInsert ins = GetGripSelection(true).OfType<vdInsert>().FirstOrDefault() ?? PickFigure(xlate.TR("frmDraw|Select a block:")) as vdInsert; if (ins == null) return; foreach (vdAttrib att in ins.Attributes) att.ValueString = AskText(bbEditAttributes.Caption, att.TagString, att.ValueString); Drawing.Redraw(true);
        }
        private void bbEllipse_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbEquipmentLibrary_ItemClick(object sender, ItemClickEventArgs e)
        {
            new frmEquipmentLibrary(application).Show(this); // owned, so that this drawing stays the active one to add to
        }
        private void bbErase_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Erases the picked figures directly, or starts the typed erase command when nothing
            // is picked.
            Edit("erase", sel => Drawing.CommandAction.CmdErase(sel));
        }
        private void bbExplode_ItemClick(object sender, ItemClickEventArgs e)
        {
            Edit("explode", sel => Drawing.CommandAction.CmdExplode(sel));
        }
        private void bbExportVisio_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbExtend_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbFillet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The radius is asked through CmdFilletRadius and then applied to the whole picked
            // polyline; anything that is not a polyline is ignored.
            vdPolyline pl = PickFigure(xlate.TR("frmDraw|Select a polyline:")) as vdPolyline; if (pl != null && Drawing.CommandAction.CmdFilletRadius(null, null, null)) pl.FilletRadius(Drawing.CommandAction.FilletRadiusValue); Drawing.Redraw(true);
        }
        private void bbFindLocations_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbFormatGroups_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbGroup_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAddBoundariesFromInsert_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAddBoundariesManually_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAddJumps_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAddSysNameToBlock_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAddVert_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAssignCable_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same work as the other Assign Cable item.
            AssignCableNumber(Selected());
        }
        private void bbiAssignSysName_ItemClick(object sender, ItemClickEventArgs e)
        {
            AssignSystemName();
        }
        private void bbiAssignTerminal_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbID_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only X and Y of the picked point are reported.
            gPoint p = AskPoint(xlate.TR("frmDraw|Point:")); if (p != null) Say("X = " + Drawing.lunits.FormatLength(p.x) + "  Y = " + Drawing.lunits.FormatLength(p.y));
        }
        private void bbiDeAssignCableNumber_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same work as the other De-assign item.
            DeAssignCableNumbers();
        }
        private void bbiDeAssignSysName_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDetachDest_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDetachSource_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawAttachedCableArc_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawAttachedCAbleOrtho_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawCable_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDrawCables();
        }
        private void bbiDrawDetachedCableArc_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawDetachedCAbleOrtho_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawingErrorCheck_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawingSysNameErrorCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            SyntaxCheck();
        }
        private void bbiDrawPreWireCables_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiEbipIgnore_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiEditBlockInPlace_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiEditCableProperties_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiFilletCable_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A cancelled file dialog or point adds nothing; the image is added to the document's
            // images and placed at the point, with a size taken from a quarter of the view size.
            object file = Drawing.GetOpenFileNameDlg(0, "", 0); gPoint at = file == null ? null : AskPoint(xlate.TR("frmDraw|Insertion point:")); if (at == null) return; Drawing.Model.Entities.AddItem(new vdImage(Drawing, Drawing.Images.Add((string)file), at, Drawing.ActiveLayOut.ViewSize / 4, 0)); Drawing.Redraw(true);
        }
        private void bbImagesCollection_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTable(bbImagesCollection.Caption, Drawing.Images);
        }
        private void bbInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The prompt lists the drawing's block names; a name that is not found asks for no
            // point and inserts nothing.
            vdBlock block = Drawing.Blocks.FindName(AskText(bbInsert.Caption, xlate.TR("frmDraw|Block name: ") + string.Join(", ", Drawing.Blocks.Select(b => b.Name)), "")); gPoint at = block == null ? null : AskPoint(xlate.TR("frmDraw|Insertion point:")); if (at != null) InsertBlock(block, at);
        }
        private void bbiPlaceEquipment_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same work as Rack Builder.
            BuildOneSystem();
        }
        private void bbiPoplateEquipment_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ports come from the equipment here, while Auto Block takes them from the cables.
            BuildAllSystems(false);
        }
        private void bbiPopulateCables_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the new-circuit form modally over this window.
            new TALDAREN.MIBETO.Core.frmNewCircuit(application).ShowDialog(this);
        }
        private void bbiPrintPreviewNewBeta_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the same print preview as Print Preview.
            Drawing.ActiveLayOut.Printer.DialogPreview();
        }
        private void bbiRemoveJumps_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiRemoveVert_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiRerefPointers_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiResetSelectedSystems_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiReverse_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiSlurpCables_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiSlurpSysNames_ItemClick(object sender, ItemClickEventArgs e)
        {
            SlurpSysNames();
        }
        private void bbiTidyCable_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiUnFilletCable_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiUnSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears every grip, including deleted ones, and redraws.
            GetGripSelection(false).RemoveAll(); Drawing.Redraw(true);
        }
        private void bbiViewportFromPolygon_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbLeader_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            Run("line");
        }
        private void bbMirror_ItemClick(object sender, ItemClickEventArgs e)
        {
            Edit("mirror", sel => Drawing.CommandAction.CmdMirror(sel, null, null));
        }
        private void bbMove_ItemClick(object sender, ItemClickEventArgs e)
        {
            Edit("move", sel => Drawing.CommandAction.CmdMove(sel, null, null));
        }
        private void bbMText_ItemClick(object sender, ItemClickEventArgs e)
        {
            Run("text");
        }
        private void bbNewBlock_ItemClick(object sender, ItemClickEventArgs e)
        {
            MakeBlock();
        }
        private void bbNewDrawing_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The workspace opens the new drawing window.
            application.NewDrawing();
        }
        private void bbNewVP_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbOffset_ItemClick(object sender, ItemClickEventArgs e)
        {
            Offset();
        }
        private void bbOpenDrawing_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A cancelled dialog opens nothing; an error while opening is shown in a message box
            // instead of leaving the handler.
            string file = Drawing.GetOpenFileNameDlg(0, "", 0) as string; if (file == null) return; try { application.OpenDrawing(file); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }
        private void bbPan_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drawing.CommandAction.Pan();
        }
        private void bbPArray_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbPDFExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The layout's printer name is set to the chosen file path for the print and then put
            // back, so later printing goes to the printer again.
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf" }) { if (VdrawDialogs.ShowDialog(dlg, Drawing, this) != DialogResult.OK) return; string printer = Drawing.ActiveLayOut.Printer.PrinterName; Drawing.ActiveLayOut.Printer.PrinterName = dlg.FileName; Drawing.ActiveLayOut.Printer.PrintOut(); Drawing.ActiveLayOut.Printer.PrinterName = printer; }
        }
        private void bbPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            Run("point");
        }
        private void bbPolyline_ItemClick(object sender, ItemClickEventArgs e)
        {
            Run("pline");
        }
        private void bbPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drawing.ActiveLayOut.Printer.DialogPreview();
        }
        private void bbPurge_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The purge is followed by a redraw.
            Drawing.Purge(); Drawing.Redraw(true);
        }
        private void bbRackBuilder_ItemClick(object sender, ItemClickEventArgs e)
        {
            BuildOneSystem();
        }
        private void bbRArray_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRatsNest_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRay_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRect_ItemClick(object sender, ItemClickEventArgs e)
        {
            Run("rect");
        }
        private void bbRedo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Run("redo");
        }
        private void bbRegen_ItemClick(object sender, ItemClickEventArgs e)
        {
            Run("regen");
        }
        private void bbRemoveEntitiesFromBlock_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRepeatLastCommand_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs the recorded command again through Run, so a waiting command is ended first.
            if (lastCommand != null) Run(lastCommand);
        }
        private void bbResetCables_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResetCables(false);
        }
        private void bbResetSysNames_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRevisionCloud_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRotate_ItemClick(object sender, ItemClickEventArgs e)
        {
            Edit("rotate", sel => Drawing.CommandAction.CmdRotate(sel, null, null));
        }
        private void bbSaveAsTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The file name is put back after saving the template, so this window keeps its own
            // file and later saves do not go to the template; an empty name saves nothing.
            string name = AskText(bbSaveAsTemplate.Caption, xlate.TR("frmDraw|Template name"), ""); if (name == "") return; string kept = Drawing.FileName; Drawing.SaveAs(Path.Combine(CommonPaths.Paths.GetSupportPath("%TEMPLATES%"), name + ".vdml")); Drawing.FileName = kept;
        }
        private void bbSaveDrawing_ItemClick(object sender, ItemClickEventArgs e)
        {
            Run("save");
        }
        private void bbScale_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Scales the picked figures directly, or starts the typed scale command when nothing
            // is picked.
            Edit("scale", sel => Drawing.CommandAction.CmdScale(sel, null, null));
        }
        private void bbSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new selection is added to the grips already picked rather than replacing them.
            if (Drawing.CommandAction.CmdSelect(null)) GetGripSelection(false).AddRange(Drawing.Selections.FindName("PREV")); Drawing.Redraw(true);
        }
        private void bbSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The grips are cleared before everything is selected, so nothing is listed twice.
            vdSelection grips = GetGripSelection(false); grips.RemoveAll(); grips.Select(RenderSelect.SelectingMode.vdAllSelecting); Drawing.Redraw(true);
        }
        private void bbSendToBack_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each picked figure is moved to the start of the active layout's list, so it is drawn
            // first and shows beneath the rest.
            foreach (vdFigure f in GetGripSelection(true)) { Drawing.ActiveLayOut.Entities.Remove(f); Drawing.ActiveLayOut.Entities.Insert(0, f); } Drawing.Redraw(true);
        }
        private void bbSettings_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbSingleLineText_ItemClick(object sender, ItemClickEventArgs e)
        {
            Run("text");
        }
        private void bbSlurpCables_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbStretch_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbSystemSnapShot_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbTakeOff_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbTextStyles_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTable(bbTextStyles.Caption, Drawing.TextStyles);
        }
        private void bbTrim_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Run("undo");
        }
        private void bbUnGroup_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbWriteBlock_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A cancelled selection, base point or file name writes nothing; the figures are
            // written relative to the chosen base point.
            vdSelection sel = Selected(); gPoint at = sel == null ? null : AskPoint(xlate.TR("frmDraw|Base point:")); string chosen, file; if (at != null && (file = Drawing.GetSaveFileNameDlg("", out chosen)) != null) Drawing.CommandAction.CmdWriteBlock(sel, at, file);
        }
        private void bbXrefManager_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbZA_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Zoom "S" with 2.0 below zooms in, and with 0.5 it zooms out.
            Drawing.CommandAction.Zoom("A", null, null);
        }
        private void bbZE_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drawing.CommandAction.Zoom("E", null, null);
        }
        private void bbZI_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drawing.CommandAction.Zoom("S", 2.0, null);
        }
        private void bbZO_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drawing.CommandAction.Zoom("S", 0.5, null);
        }
        private void bbZP_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drawing.CommandAction.Zoom("P", null, null);
        }
        private void bbZS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The factor is entered like a distance, and nothing changes when it is cancelled.
            Drawing.Prompt(xlate.TR("frmDraw|Scale factor:")); object factor = Drawing.ActionUtility.getUserDist(null); Drawing.Prompt(null); if (factor != null) Drawing.CommandAction.Zoom("S", factor, null);
        }
        private void bbZW_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The prompt is shown while the two window corners are picked and cleared afterwards.
            Drawing.Prompt(xlate.TR("frmDraw|Window corners:")); Drawing.CommandAction.Zoom("W", null, null); Drawing.Prompt(null);
        }
        private void bciALL_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Always switches every mode on; the item's checked state is not read.
            SetOsnap(OsnapModes.ALL, true);
        }
        private void bciAPPINT_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetOsnap(OsnapModes.APPINT, bciAPPINT.Checked);
        }
        private void bciCEN_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetOsnap(OsnapModes.CEN, bciCEN.Checked);
        }
        private void bciDISABLE_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Disabling keeps the chosen modes, which come back once this is unchecked.
            Drawing.OsnapDisabled = bciDISABLE.Checked;
        }
        private void bciEditCableDataOnAssignment_CheckedChanged(object sender, ItemClickEventArgs e) { }
        private void bciEditSysNameDataOnAssignment_CheckedChanged(object sender, ItemClickEventArgs e) { }
        private void bciEND_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetOsnap(OsnapModes.END, bciEND.Checked);
        }
        private void bciGridMode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The grid is shown or hidden at once by the redraw.
            Drawing.GridMode = bciGridMode.Checked; Drawing.Redraw(true);
        }
        private void bciGripBlockAtt_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciGripBlockStandard_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciINS_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetOsnap(OsnapModes.INS, bciINS.Checked);
        }
        private void bciINTERS_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetOsnap(OsnapModes.INTERS, bciINTERS.Checked);
        }
        private void bciMID_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetOsnap(OsnapModes.MID, bciMID.Checked);
        }
        private void bciNEA_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetOsnap(OsnapModes.NEA, bciNEA.Checked);
        }
        private void bciNODE_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetOsnap(OsnapModes.NODE, bciNODE.Checked);
        }
        private void bciNONE_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears every snap mode whatever the item's state.
            SetOsnap(OsnapModes.None, true);
        }
        private void bciOrtho_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drawing.OrthoMode = bciOrtho.Checked;
        }
        private void bciPER_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetOsnap(OsnapModes.PER, bciPER.Checked);
        }
        private void bciPolarTrackMode_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drawing.PolarMode = bciPolarTrackMode.Checked;
        }
        private void bciQUA_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetOsnap(OsnapModes.QUA, bciQUA.Checked);
        }
        private void bciSnapMode_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drawing.SnapMode = bciSnapMode.Checked;
        }
        private void bciTANG_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetOsnap(OsnapModes.TANG, bciTANG.Checked);
        }
        private void btncboInserts_EditValueChanged(object sender, EventArgs e) { }
        private void btncboInserts_HiddenEditor(object sender, ItemClickEventArgs e) { }
        private void frmDraw_Activated(object sender, EventArgs e)
        {
            // Each activation refreshes the title and records a drawing whose name has changed.
            UpdateTitle();
        }
        private void frmDraw_Deactivate(object sender, EventArgs e) { }
        private void frmDraw_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Short-circuit: when another handler has already cancelled, AskToSave is not called,
            // so no question is asked.
            e.Cancel = e.Cancel || !AskToSave(); // a Cancel given for another drawing of the closing main window stands
        }
        private void frmDraw_Load(object sender, EventArgs e)
        {
            UpdateTitle();
        }
        private void frmDraw_Resize(object sender, EventArgs e) { }
        private void mnuPointStyles_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both answers are asked in turn, even if the first is cancelled; the size is read
            // with the invariant culture, and an answer that does not parse leaves that setting
            // unchanged.
            int mode; double size; if (int.TryParse(AskText(bbPointStyles.Caption, xlate.TR("frmDraw|Point style mode"), Drawing.PointStyleMode.ToString()), out mode)) Drawing.PointStyleMode = mode; if (double.TryParse(AskText(bbPointStyles.Caption, xlate.TR("frmDraw|Point style size"), Drawing.PointStyleSize.ToString(CultureInfo.InvariantCulture)), NumberStyles.Float, CultureInfo.InvariantCulture, out size)) Drawing.PointStyleSize = size;
        }
        private void ribbonGalleryBarItemBlocks_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e) { }
        private void ribbonGalleryBarItemBlocks_ItemClick(object sender, ItemClickEventArgs e) { }
        private void ribbonPageGroup16_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e) { }
        private void ribbonPageGroup5_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e) { }
        private void ribbonPageGroup7_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e) { }
        private void rmContext_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The workspace is given the popup menu so it can set up its items before the menu
            // shows.
            if (application != null) application.QueryActiveDrawingContextPopupMenuItems(sender);
        }
        private void rmContext_Popup(object sender, EventArgs e) { }
        private void timer1_Tick(object sender, EventArgs e) { }
        private void timerBlockPlacement_Tick(object sender, EventArgs e) { }
        private void timerGlobalSettings_Tick(object sender, EventArgs e) { }
        private void timerGripSel_Tick(object sender, EventArgs e) { }
        private void timerModGripCheck_Tick(object sender, EventArgs e) { }
        private void timerUpdatePreview_Tick(object sender, EventArgs e) { }
    }
}
