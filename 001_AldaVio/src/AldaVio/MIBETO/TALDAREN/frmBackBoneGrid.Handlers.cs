/*
 * Lists the backbone cables that start or end at one chosen system, draws them as a fan of lines
 * in a VectorDraw preview, and adds cables to the project from a comma-separated file. On Load the
 * shared settings object is bound to the editors and RefreshNeeded runs: it fills the system
 * lookup and calls ListBackbones. ListBackbones reads the lookup's row, binds the branches to the
 * grid and hands them to DrawPreview, which reads its sizes from settings. Option checkboxes,
 * system changes, Reset and import all end in ListBackbones. workSpace must be set through the
 * second constructor before Load, since the parameterless one leaves it null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using DevExpress.XtraBars;

namespace AldaVio.MIBETO.TALDAREN
{
    // The written part of the "Grid Backbone" form: its constructors, the listing and preview of the
    // backbone branches at a system, the spreadsheet import, and one handler for each event that
    // the designer parts wire.
    public partial class frmBackBoneGrid
    {
        private Workspace workSpace;
        /// <summary>
        /// One instance serves both the editors' binding source and DrawPreview, so a bound
        /// editor's value reaches the drawing only once it is written into this object.
        /// </summary>
        private readonly TALDARENSettings.TALDARENProjectLevelSettings settings = new TALDARENSettings.TALDARENProjectLevelSettings();

        public frmBackBoneGrid()
        {
            InitializeComponent();
        }

        /// <summary>The grid of the project's backbones; the program opens it with its workspace.</summary>
        public frmBackBoneGrid(Workspace ws) : this()
        {
            workSpace = ws;
        }

        /// <summary>
        /// Lists the backbone branches that start or end at the chosen system and draws them in the
        /// preview.
        /// </summary>
        private void ListBackbones()
        {
            // With nothing chosen this is null; the grid then gets an empty list and the preview
            // is only cleared.
            AldaVio.ProjectFile.DAL.Systems sys = lueSysNames.GetSelectedDataRow() as AldaVio.ProjectFile.DAL.Systems;
            List<AldaVio.ProjectFile.DAL.Cables> branches = new List<AldaVio.ProjectFile.DAL.Cables>();
            if (sys != null)
            {
                BackboneHelper helper = new BackboneHelper(workSpace);
                // Cables that start at the system come first, then those that end there; this
                // order sets each branch's row in the preview.
                branches.AddRange(helper.GetBackboneSourcesWithPortRanges(sys));
                branches.AddRange(helper.GetBackboneDestinationsWithPortRanges(sys));
            }
            cablesCollectionBindingSource.DataSource = branches;
            DrawPreview(sys, branches);
        }

        /// <summary>
        /// Draws the system as a junction with one line per backbone branch to the system at its
        /// other end, labelled with the branch's number and pin range.
        /// </summary>
        private void DrawPreview(AldaVio.ProjectFile.DAL.Systems sys, List<AldaVio.ProjectFile.DAL.Cables> branches)
        {
            vdDocument doc = wcScrollableControl1.BaseControl.ActiveDocument;
            // Clearing first makes each call replace the preview instead of drawing over the last
            // one.
            doc.ActiveLayOut.Entities.Clear();
            if (sys != null)
            {
                gPoint center = new gPoint(0, 0);
                doc.ActiveLayOut.Entities.AddItem(new vdCircle(doc, center, settings.BBJunctionRadius));
                if (settings.BBShowSysNames)
                    doc.ActiveLayOut.Entities.AddItem(new vdText(doc, sys.Sysname, new gPoint(settings.BBJunctionRadius, settings.BBJunctionRadius), settings.BBSysNameTxtHeight));
                for (int i = 0; i < branches.Count; i++)
                {
                    AldaVio.ProjectFile.DAL.Cables c = branches[i];
                    // Both name and location must match for the cable to count as leaving; this
                    // picks which end's system name is written beside the branch.
                    bool leaves = c.SRCSys == sys.Sysname && c.SRCLoc == sys.Location;
                    // Every end sits in one column and each branch drops one row; with ColSpacing
                    // 100 and MinRowHeight 40, branch 0 ends at (300, 0) and branch 2 at (300,
                    // -80).
                    gPoint end = new gPoint(settings.ColSpacing * 3, -settings.MinRowHeight * i);
                    doc.ActiveLayOut.Entities.AddItem(new vdLine(doc, center, end));
                    doc.ActiveLayOut.Entities.AddItem(new vdCircle(doc, end, settings.BBJunctionRadius));
                    if (settings.ShowCenterLabel)
                        doc.ActiveLayOut.Entities.AddItem(new vdText(doc, c.CableNo + " [" + c.SRCPin + " / " + c.DestPin + "]", new gPoint(end.x / 2, end.y / 2 + settings.BBTxtHeight / 2), settings.BBTxtHeight));
                    if (settings.BBShowSysNames)
                        doc.ActiveLayOut.Entities.AddItem(new vdText(doc, leaves ? c.DestSys : c.SRCSys, new gPoint(end.x + settings.BBJunctionRadius * 2, end.y), settings.BBSysNameTxtHeight));
                }
            }
            // Fitting the view to what was drawn keeps every branch visible however many rows
            // there are.
            doc.ActiveLayOut.ZoomExtents();
            doc.Redraw(true);
        }

        /// <summary>
        /// Adds the rows of a comma-separated spreadsheet to the project as backbone cables; returns
        /// how many. A row with a value its column can't take is skipped and told in refused.
        /// </summary>
        internal int ImportBackbone(string file, List<string> refused = null)
        {
            // The whole file is read at once; an unreadable file throws to the caller before any
            // cable is made.
            string[] lines = System.IO.File.ReadAllLines(file);
            if (lines.Length == 0) return 0;
            // Fields are split on every comma with no quoting, so header field i names field i of
            // every row.
            string[] names = lines[0].Split(',');
            AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
            // Columns are matched to Cables properties by header name, ignoring case.
            System.ComponentModel.PropertyDescriptorCollection props = System.ComponentModel.TypeDescriptor.GetProperties(typeof(AldaVio.ProjectFile.DAL.Cables));
            for (int l = 1; l < lines.Length; l++)
            {
                if (lines[l].Trim().Length == 0) continue;
                string[] values = lines[l].Split(',');
                Dictionary<System.ComponentModel.PropertyDescriptor, object> row = new Dictionary<System.ComponentModel.PropertyDescriptor, object>();
                string bad = null;
                // Reading stops at the shorter of header and row, and at the first bad value;
                // extra fields are ignored and missing ones keep their defaults.
                for (int i = 0; i < names.Length && i < values.Length && bad == null; i++)
                {
                    System.ComponentModel.PropertyDescriptor p = props.Find(names[i].Trim(), true);
                    // Unknown columns, read-only properties and blank cells are passed over, so a
                    // blank cell leaves the property's default.
                    if (p == null || p.IsReadOnly || values[i].Trim().Length == 0) continue;
                    // Conversion uses the invariant culture, so a decimal takes a dot; a failure
                    // reports the file line as l + 1, so l = 1 shows as row 2.
                    try { row[p] = p.Converter.ConvertFromInvariantString(values[i].Trim()); }
                    catch (Exception) { bad = string.Format("{0} \"{1}\" on row {2} is not a valid value, skipping...", names[i].Trim(), values[i].Trim(), l + 1); }
                }
                if (bad != null)
                {
                    if (refused != null) refused.Add(bad);
                    continue;
                }
                // Values are gathered before the cable is created, so a refused row never adds a
                // half-filled cable.
                AldaVio.ProjectFile.DAL.Cables c = cables.AddNew();
                // Every imported row gets a new GUID of its own.
                c.CableGUID = Guid.NewGuid();
                foreach (KeyValuePair<System.ComponentModel.PropertyDescriptor, object> v in row) v.Key.SetValue(c, v.Value);
                // Set after the row's values, so a column in the file can't clear the backbone
                // flag.
                c.IsBackbone = true;
            }
            // All rows are written in one Save; the count returned is the collection's after
            // saving, which the import button reports as the number imported.
            cables.Save();
            return cables.Count;
        }

        /// <summary>Reloads the project's systems and the backbone branches at the chosen one.</summary>
        public void RefreshNeeded()
        {
            AldaVio.ProjectFile.DAL.SystemsCollection systems = new AldaVio.ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection);
            systems.LoadAll();
            // Sorts the lookup's systems by name.
            systems.Filter = systems.AsQueryable().OrderBy(p => p.Sysname);
            systemsCollectionBindingSource.DataSource = systems;
            ListBackbones();
        }

        /// <summary>A display option redraws the preview with its new value, written to the settings first.</summary>
        private void DisplayOptionChanged(object sender)
        {
            // Pushes the editor's value into settings now, since a binding otherwise updates its
            // source on validation and the redraw would use the old value.
            foreach (System.Windows.Forms.Binding b in ((System.Windows.Forms.Control)sender).DataBindings) b.WriteValue();
            ListBackbones();
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbImportBackbone_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A spreadsheet saved as comma-separated text: its first row names the cable columns,
            // each further row is one backbone cable of the project.
            string file;
            using (System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog())
            {
                dlg.Filter = "Spreadsheet (*.csv)|*.csv|All files (*.*)|*.*";
                // Cancelling the dialog leaves without importing anything.
                if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
                file = dlg.FileName;
            }
            List<string> refused = new List<string>();
            int count = ImportBackbone(file, refused);
            // Each refused row's message follows the count on a line of its own.
            XtraMessageBox.Show(this, count + " backbone cables were imported." + string.Concat(refused.Select(r => Environment.NewLine + r)));
            ListBackbones();
        }

        private void beDescriptorLocations_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void beLocationMarkerLT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void beLocationMarkerLW_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void butCopytoClip_Click(object sender, EventArgs e) { }
        private void butExport_Click(object sender, EventArgs e) { }
        private void butReset_Click(object sender, EventArgs e)
        {
            ListBackbones();
        }

        private void cboCampus_SelectedIndexChanged(object sender, EventArgs e) { }
        /// <summary>
        /// The designer wires ceLocations to this handler as well as ceAll.
        /// </summary>
        private void ceAll_CheckedChanged(object sender, EventArgs e) { DisplayOptionChanged(sender); }
        private void ceColorBySignal_CheckedChanged(object sender, EventArgs e) { DisplayOptionChanged(sender); }
        private void ceShowCenterLabel_CheckedChanged(object sender, EventArgs e) { DisplayOptionChanged(sender); }
        private void ceShowSysNames_CheckedChanged(object sender, EventArgs e) { DisplayOptionChanged(sender); }
        private void ceShowTitleBlock_CheckedChanged(object sender, EventArgs e) { DisplayOptionChanged(sender); }
        private void checkEdit1_CheckedChanged(object sender, EventArgs e) { DisplayOptionChanged(sender); }
        private void frmBackBoneGrid_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) { }
        private void frmBackBoneGrid_Load(object sender, EventArgs e)
        {
            // Settings must be bound before RefreshNeeded so the first preview uses the editors'
            // values.
            projectSettingsBindingSource.DataSource = settings;
            RefreshNeeded();
        }

        /// <summary>
        /// Choosing another system relists and redraws its branches.
        /// </summary>
        private void lueSysNames_EditValueChanged(object sender, EventArgs e)
        {
            ListBackbones();
        }

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e) { }
        private void ricboStatus_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void ricboStatus_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { }
        private void ricboStatus_SelectedIndexChanged(object sender, EventArgs e) { }
        private void sbCancel_Click(object sender, EventArgs e) { }
        private void tabbedControlGroup1_SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e) { }
        private void tabMode_SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e) { }
        private void timerResetSB_Tick(object sender, EventArgs e) { }
        private void tmrPreview_Tick(object sender, EventArgs e) { }
    }
}
