/*
 * Builds a new circuit as an ordered list of proposed cables, filled page by page, where one page
 * is PageRows parallel strands that share one CktOrdinal. A page can come from paired rows of the
 * From and To port grids, from an existing cable, or from the first route that CircuitFinderEx
 * finds. After each page AddPage moves NavCurrent one past navMax and calls DoNavigation. The
 * handlers share the proposed list (bound to the preview grid, whose ListChanged keeps navMax
 * current), the navigation counters, projectSystems and the ordinalNos map. Load must run before
 * the lookups and pickers are used, because projectSystems is null until then. Commit saves the
 * selected proposed rows under one new circuit GUID, adds a Circuits row and starts over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;

namespace AldaVio.TALDAREN.MIBETO.Core
{
    // The written part of the "New Circuit" form: its constructor, Dispose, the interface member it
    // declares and one handler for each event that the designer parts wire.
    public partial class frmNewCircuit
    {
        /// <summary>
        /// Set once in the constructor; every project query here uses its CurrentProjectConnection.
        /// </summary>
        private Workspace workSpace;
        /// <summary>
        /// 1-based page number. Pages 1..navMax hold proposed rows; navCurrent &gt; navMax is the
        /// free page where the next hop is added, and IncludeCurrentCable requires that.
        /// </summary>
        private int navCurrent;
        /// <summary>
        /// Only PreviewCablesColBSManual_ListChanged assigns this, from the row count of proposed.
        /// </summary>
        private int navMax;
        private int navMin;
        /// <summary>
        /// Read only by lueSystemsAtDest_EditValueChanged: while true, a change of the destination
        /// system does not reload the To grid.
        /// </summary>
        private bool freezeGridEvents;

        // The navigation state and the source/destination that DoNavigation reads: one page of
        // proposed cables is spinCount rows, so NavMax is the number of full or partial pages.
        public int NavCurrent { get { return navCurrent; } set { navCurrent = value; } }
        public int NavMax { get { return navMax; } }
        /// <summary>
        /// The existing cable that IncludeCurrentCable adds; nothing happens if it is null or
        /// already in proposed.
        /// </summary>
        public AldaVio.ProjectFile.DAL.Cables CurrentCable { get; set; }
        public AldaVio.ProjectFile.DAL.Systems SourceCFEItem { get; set; }
        public AldaVio.ProjectFile.DAL.Systems DestinationCFEItem { get; set; }

        // The proposed hops of the circuit: new cables and existing ones, saved by butCommit.
        private readonly System.ComponentModel.BindingList<AldaVio.ProjectFile.DAL.Cables> proposed = new System.ComponentModel.BindingList<AldaVio.ProjectFile.DAL.Cables>();
        /// <summary>
        /// All project systems, sorted by Sysname in Load; the lookups, the CFE pop-up and
        /// ReachedBy all search this one collection.
        /// </summary>
        private AldaVio.ProjectFile.DAL.SystemsCollection projectSystems;

        /// <summary>The outputs of the system's equipment in the global library (none when it has none).</summary>
        private AldaVio.GlobalDataAccess.OutputsCollection GetOutputsCollectionFromSysName(AldaVio.ProjectFile.DAL.Systems system)
        {
            // A new Utilities is made on each call. Without equipment an empty collection is
            // returned, so callers can loop without a null check.
            AldaVio.GlobalDataAccess.Equipment equip = new Utilities(workSpace).GetEquipmentFromSystem(system);
            return equip == null ? new AldaVio.GlobalDataAccess.OutputsCollection() : equip.OutputsCollectionByFkEquipment;
        }

        /// <summary>The inputs of the system's equipment in the global library (none when it has none).</summary>
        private AldaVio.GlobalDataAccess.InputsCollection GetInputsCollectionFromSysName(AldaVio.ProjectFile.DAL.Systems system)
        {
            AldaVio.GlobalDataAccess.Equipment equip = new Utilities(workSpace).GetEquipmentFromSystem(system);
            return equip == null ? new AldaVio.GlobalDataAccess.InputsCollection() : equip.InputsCollectionByFKEquip;
        }

        /// <summary>The project's cables that leave (or, for inputs, arrive at) the system.</summary>
        private AldaVio.ProjectFile.DAL.CablesCollection CablesAt(AldaVio.ProjectFile.DAL.Systems system, bool arriving)
        {
            // Each call builds and loads a fresh query, so the result always reflects the database
            // at that moment.
            AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
            if (arriving)
                cables.Query.Where(cables.Query.DestSys == system.Sysname & cables.Query.DestLoc == system.Location);
            else
                cables.Query.Where(cables.Query.SRCSys == system.Sysname & cables.Query.SRCLoc == system.Location);
            cables.Query.Load();
            return cables;
        }

        /// <summary>Marks the outputs that a project cable already leaves from, with its number and circuit place.</summary>
        private AldaVio.GlobalDataAccess.OutputsCollection FixOutputConnectors(AldaVio.GlobalDataAccess.OutputsCollection outs, AldaVio.ProjectFile.DAL.Systems system)
        {
            // Every cable is compared with every output. If two cables use the same pin, the one
            // loaded later wins, because each match overwrites the fields. A null ordinal or
            // strand is stored as 0.
            AldaVio.ProjectFile.DAL.CablesCollection cables = CablesAt(system, false);
            foreach (AldaVio.GlobalDataAccess.Outputs o in outs)
                foreach (AldaVio.ProjectFile.DAL.Cables c in cables)
                    if (c.SRCPin == o.Name)
                    {
                        o.IsAssigned = true;
                        o.CableNumber = c.CableNo;
                        o.CktOrdinal = c.CktOrdinal ?? 0;
                        o.CktStrand = c.CktStrandNumber ?? 0;
                    }
            return outs;
        }

        /// <summary>Marks the inputs that a project cable already arrives at, with its number and circuit place.</summary>
        private AldaVio.GlobalDataAccess.InputsCollection FixInputConnectors(AldaVio.GlobalDataAccess.InputsCollection ins, AldaVio.ProjectFile.DAL.Systems system)
        {
            // Mirrors FixOutputConnectors, but on arriving cables, which are matched by DestPin
            // against input names.
            AldaVio.ProjectFile.DAL.CablesCollection cables = CablesAt(system, true);
            foreach (AldaVio.GlobalDataAccess.Inputs i in ins)
                foreach (AldaVio.ProjectFile.DAL.Cables c in cables)
                    if (c.DestPin == i.Name)
                    {
                        i.IsAssigned = true;
                        i.CableNumber = c.CableNo;
                        i.CktOrdinal = c.CktOrdinal ?? 0;
                        i.CktStrand = c.CktStrandNumber ?? 0;
                    }
            return ins;
        }

        private void ExtendGVFromData(AldaVio.ProjectFile.DAL.Systems system)
        {
            ExtendGV(gvFrom, system);
        }

        private void ExtendGVToData(AldaVio.ProjectFile.DAL.Systems system)
        {
            ExtendGV(gvTo, system);
        }

        // The OrdinalNo of each port shown in the From/To grids.
        private readonly Dictionary<object, string> ordinalNos = new Dictionary<object, string>();

        /// <summary>
        /// Extends a port grid with the column OrdinalNo that the navigation reads: for each port of
        /// the system, the pin on which a project cable leaves the system for the port's number (as
        /// auto routing matches pins), else the system's output of that number, else its own name.
        /// </summary>
        private void ExtendGV(DevExpress.XtraGrid.Views.Grid.GridView view, AldaVio.ProjectFile.DAL.Systems system)
        {
            // The column and its display handler are added only once per view. Without this check,
            // each call would stack another CustomColumnDisplayText handler.
            if (view.Columns.ColumnByFieldName("OrdinalNo") == null)
            {
                view.Columns.AddVisible("OrdinalNo", "Ordinal No");
                // The shown text comes from ordinalNos, keyed by the row object. A row without an
                // entry keeps the grid's default text.
                view.CustomColumnDisplayText += (s, e) => { string pin; if (e.Column.FieldName == "OrdinalNo" && ordinalNos.TryGetValue(view.GetRow(e.RowHandle) ?? view, out pin)) e.DisplayText = pin; };
            }
            // With no system the column stays, but no entries are refreshed.
            if (system == null) return;
            // Used here only for FindNumberInString.
            AldaVio.MIBETO.TALDAREN.CircuitFinderEx numbers = new AldaVio.MIBETO.TALDAREN.CircuitFinderEx(workSpace);
            // Cable source pins come before output names, so a pin that a cable already leaves
            // from wins over an output with the same number. Empty names are dropped.
            List<string> pins = CablesAt(system, false).Select(c => c.SRCPin).Concat(GetOutputsCollectionFromSysName(system).Select(o => o.Name)).Where(p => !string.IsNullOrEmpty(p)).ToList();
            for (int i = 0; i < view.RowCount; i++)
            {
                string name = view.GetRowCellValue(i, "Name") as string ?? "";
                int n = numbers.FindNumberInString(name);
                // For example, if a row's name gives n = 3 and both a cable pin P and an output Q
                // give 3, the row shows P. A name that gives 0 or less never matches and shows
                // itself.
                ordinalNos[view.GetRow(i)] = pins.FirstOrDefault(p => n > 0 && numbers.FindNumberInString(p) == n) ?? name;
            }
        }

        /// <summary>The system's qualified location; its Location where that is empty.</summary>
        private static string QualifiedLocationOf(AldaVio.ProjectFile.DAL.Systems system)
        {
            return string.IsNullOrEmpty(system.QualifiedLocation) ? system.Location : system.QualifiedLocation;
        }

        /// <summary>
        /// The number of parallel strands per page, read from spinCount on each use. It must be at
        /// least 1, because the ceiling division in PreviewCablesColBSManual_ListChanged divides by
        /// it and throws DivideByZeroException at 0.
        /// </summary>
        private int PageRows { get { return System.Convert.ToInt32(spinCount.EditValue); } }

        private AldaVio.ProjectFile.DAL.Systems DestinationSystem
        {
            // The lookup's value is a SysNameGUID, as ReachedBy and lueMasterDestSys set it. Any
            // value that is not a Guid, including null, gives no system.
            get { return lueSystemsAtDest.EditValue is Guid ? projectSystems.FindByPrimaryKey((Guid)lueSystemsAtDest.EditValue) : null; }
        }

        /// <summary>Shows all the ports of a system: its outputs in the From grid or its inputs in the To grid.</summary>
        private void ShowPorts(AldaVio.ProjectFile.DAL.Systems system, bool outputs)
        {
            if (outputs)
            {
                // A null system binds null, which empties the grid.
                AldaVio.GlobalDataAccess.OutputsCollection outs = system == null ? null : FixOutputConnectors(GetOutputsCollectionFromSysName(system), system);
                // Sorting by name fixes the row order, and AddNewHops pairs ports by that row
                // order. This is an ordinal string sort, so "P10" comes before "P2".
                if (outs != null) outs.Filter = outs.AsQueryable().OrderBy(p => p.Name);
                outputsCollectionBindingSource.DataSource = outs;
                // This runs after the DataSource change because ExtendGV reads the rows the view
                // now shows.
                ExtendGVFromData(system);
            }
            else
            {
                AldaVio.GlobalDataAccess.InputsCollection ins = system == null ? null : FixInputConnectors(GetInputsCollectionFromSysName(system), system);
                if (ins != null) ins.Filter = ins.AsQueryable().OrderBy(p => p.Name);
                inputsCollectionBindingSource.DataSource = ins;
                ExtendGVToData(system);
            }
        }

        /// <summary>The first row of a port grid's selection (the focused row when nothing is selected).</summary>
        private static int FirstSelectedRow(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            int[] rows = view.GetSelectedRows();
            // Used as the start row from which AddNewHops and butAddFromAuto_Click count strands.
            return rows.Length > 0 ? rows[0] : view.FocusedRowHandle;
        }

        /// <summary>Adds the hops to the proposed list as the next page, selects them and moves on.</summary>
        private void AddPage(List<AldaVio.ProjectFile.DAL.Cables> hops)
        {
            if (hops.Count == 0) return;
            // The list index of the page's first row, so the new rows can be selected as a range.
            int first = proposed.Count;
            foreach (AldaVio.ProjectFile.DAL.Cables c in hops) proposed.Add(c);
            // As in DoNavigation, the grid finishes taking the new rows before they are selected.
            System.Windows.Forms.Application.DoEvents();
            gvProposedManual.ClearSelection();
            // Selects the new rows by their indexes in proposed, so Commit saves them unless the
            // user changes the selection.
            gvProposedManual.SelectRange(first, proposed.Count - 1);
            // The next page starts at the system the page's last hop reached.
            ReachedBy(hops[hops.Count - 1]);
            // Each Add has already raised ListChanged, so navMax is current here. For example,
            // with PageRows 2, going from 4 to 6 rows makes navMax 3 and NavCurrent 4.
            NavCurrent = navMax + 1;
            DoNavigation();
        }

        /// <summary>The next hop starts at the system the last one reached (none without a last hop).</summary>
        private void ReachedBy(AldaVio.ProjectFile.DAL.Cables last)
        {
            // If no project system has that name and location, the destination lookup is cleared.
            AldaVio.ProjectFile.DAL.Systems reached = last == null ? null : projectSystems.FindSysNameLocationPair(last.DestSys, last.DestLoc);
            lueSystemsAtDest.EditValue = reached == null ? null : reached.SysNameGUID;
        }

        /// <summary>
        /// New cables from the selected From outputs to the selected To inputs, one per parallel
        /// jumper: jumpers (with the length) or a horizontal segment.
        /// </summary>
        private void AddNewHops(bool jumper)
        {
            AldaVio.ProjectFile.DAL.Systems from = beFromEquip.EditValue as AldaVio.ProjectFile.DAL.Systems;
            AldaVio.ProjectFile.DAL.Systems to = DestinationSystem;
            if (from == null || to == null)
            {
                XtraMessageBox.Show(this, "Choose the source equipment and the system at the destination terminal first.");
                return;
            }
            List<AldaVio.ProjectFile.DAL.Cables> hops = new List<AldaVio.ProjectFile.DAL.Cables>();
            // Strand i pairs From row fromRow+i with To row toRow+i. For example, with PageRows 3,
            // From starting at row 5 and To at row 0, the pairs are 5–0, 6–1 and 7–2.
            int fromRow = FirstSelectedRow(gvFrom), toRow = FirstSelectedRow(gvTo);
            for (int i = 0; i < PageRows; i++)
            {
                AldaVio.GlobalDataAccess.Outputs o = gvFrom.GetRow(fromRow + i) as AldaVio.GlobalDataAccess.Outputs;
                AldaVio.GlobalDataAccess.Inputs n = gvTo.GetRow(toRow + i) as AldaVio.GlobalDataAccess.Inputs;
                // Past the end of either grid there is no Outputs or Inputs row, so the loop stops
                // early.
                if (o == null || n == null) break;
                AldaVio.ProjectFile.DAL.Cables c = new AldaVio.ProjectFile.DAL.Cables();
                c.CableGUID = Guid.NewGuid();
                c.SRCSys = from.Sysname;
                c.SRCLoc = from.Location;
                c.SRCPin = o.Name;
                c.SRCConn = o.Conn;
                c.DestSys = to.Sysname;
                c.DestLoc = to.Location;
                c.DestPin = n.Name;
                c.DestConn = n.Conn;
                c.SignalType = o.Type;
                c.IsJumper = jumper;
                c.IsHorizontal = !jumper;
                c.IsBackbone = false;
                // Only jumpers get a length; horizontal segments leave Length unset.
                if (jumper) c.Length = System.Convert.ToInt32(spinLength.EditValue);
                // All strands of the page share ordinal navCurrent and are numbered 1..PageRows.
                c.CktOrdinal = navCurrent;
                c.CktStrandNumber = i + 1;
                hops.Add(c);
            }
            // An incomplete page is dropped as a whole; nothing is added to proposed.
            if (hops.Count < PageRows)
                XtraMessageBox.Show(this, "There are fewer ports from the selected ones than the number of parallel jumpers.");
            else
                AddPage(hops);
        }

        /// <summary>Adds the existing cable found at the free page (CurrentCable) as the next hop.</summary>
        private void IncludeCurrentCable()
        {
            // Three guards: there must be a cable, the view must be on the free page past navMax,
            // and the cable must not be proposed already.
            if (CurrentCable == null || navCurrent <= navMax || proposed.Contains(CurrentCable)) return;
            CurrentCable.CktOrdinal = navCurrent;
            // An existing cable forms a one-strand page, even when PageRows is larger.
            CurrentCable.CktStrandNumber = 1;
            AddPage(new List<AldaVio.ProjectFile.DAL.Cables> { CurrentCable });
        }

        public frmNewCircuit(Workspace ws)
        {
            workSpace = ws;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region IGlobalDrawingSettingsChanged Members

        public void GlobalDrawingSettingsChanged()
        {
        }

        #endregion

        private void beCircuitName_Validated(object sender, EventArgs e) { }
        private void beDestCFE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The pop-up opens with the current destination preselected and a list refreshed from
            // projectSystems; projectSystems must already be loaded.
            ucAddCFE1.SelectedSystem = DestinationCFEItem;
            ucAddCFE1.SetSystems(projectSystems);
        }

        private void beDestCFE_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DestinationCFEItem = ucAddCFE1.SelectedSystem;
            beDestCFE.EditValue = DestinationCFEItem;
        }

        private void beSrcCFE_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // The destination picker shares the pop-up; it takes its pick in beDestCFE_Closed.
            if (sender != beSrcCFE) return;
            SourceCFEItem = ucAddCFE1.SelectedSystem;
            beSrcCFE.EditValue = SourceCFEItem;
        }

        private void beSrcCFE_QueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void beSrcCFE_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both pickers share ucAddCFE1, so the preselection depends on which editor raised the
            // event.
            ucAddCFE1.SelectedSystem = sender == beDestCFE ? DestinationCFEItem : SourceCFEItem;
            ucAddCFE1.SetSystems(projectSystems);
        }

        private void butAddFromAuto_Click(object sender, EventArgs e)
        {
            AldaVio.ProjectFile.DAL.Systems start = beFromEquip.EditValue as AldaVio.ProjectFile.DAL.Systems;
            // The last-system lookup is preferred; the master destination is used only when it has
            // no selected row.
            AldaVio.ProjectFile.DAL.Systems end = (lueLastSys.GetSelectedDataRow() ?? lueMasterDestSys.GetSelectedDataRow()) as AldaVio.ProjectFile.DAL.Systems;
            AldaVio.GlobalDataAccess.Outputs port = gvFrom.GetRow(FirstSelectedRow(gvFrom)) as AldaVio.GlobalDataAccess.Outputs;
            if (start == null || end == null || port == null)
            {
                XtraMessageBox.Show(this, "Choose the last system and a port of the source equipment first.");
                return;
            }
            AldaVio.MIBETO.TALDAREN.CircuitFinderEx finder = new AldaVio.MIBETO.TALDAREN.CircuitFinderEx(workSpace);
            finder.SignalType = port.Type;
            finder.MaxDepth = System.Convert.ToInt32(spinSearchDepth.EditValue);
            finder.MaxResults = System.Convert.ToInt32(spinMaxIterations.EditValue);
            // The result can hold several routes one after another, each starting again at
            // CktOrdinal 1. All of them are shown in the left grid.
            AldaVio.ProjectFile.DAL.CablesCollection routes = finder.FindCircuit(lueMasterSrcSys.GetSelectedDataRow() as AldaVio.ProjectFile.DAL.Systems, port.Name, start, end, null, end);
            cablesColBSLeft.DataSource = routes;
            if (routes.Count == 0)
            {
                XtraMessageBox.Show(this, "No route was found from " + start.CombinedSysNoWithLocation + " to " + end.CombinedSysNoWithLocation + ".");
                return;
            }
            // The first route (its hops start at ordinal 1) is proposed in the manual tab too.
            List<AldaVio.ProjectFile.DAL.Cables> first = new List<AldaVio.ProjectFile.DAL.Cables>();
            // Takes rows up to the next ordinal 1. For example, ordinals 1,2,3,1,2 give the first
            // three rows. The i == 0 test takes the first row whatever its ordinal.
            for (int i = 0; i < routes.Count && (i == 0 || routes[i].CktOrdinal != 1); i++) first.Add(routes[i]);
            foreach (AldaVio.ProjectFile.DAL.Cables c in first)
            {
                // Moves the route onto the current page numbers. For example, with navCurrent 4,
                // ordinals 1,2,3 become 4,5,6.
                c.CktOrdinal = navCurrent + c.CktOrdinal - 1;
                c.CktStrandNumber = 1;
            }
            // All hops go in as one AddPage call. navMax counts rows, not ordinals, so with
            // PageRows above 1 several hops share one page.
            AddPage(first);
        }

        private void butAddJumper_Click(object sender, EventArgs e)
        {
            AddNewHops(true);
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butCancelSearch_Click(object sender, EventArgs e) { }
        private void butClearAll_Click(object sender, EventArgs e)
        {
            // Clearing the proposed list first also reloads the From ports. The master lookups are
            // then cleared and the route grid is emptied.
            butClearCables_Click(sender, e);
            lueMasterSrcSys.EditValue = null;
            lueMasterDestSys.EditValue = null;
            cablesColBSLeft.DataSource = null;
        }

        private void butClearCables_Click(object sender, EventArgs e)
        {
            // The ListChanged handler drops navMax to 0, so NavCurrent 1 is the free page.
            proposed.Clear();
            NavCurrent = 1;
            DoNavigation();
            // A new circuit starts from the chosen source.
            lueMasterSrcSys_EditValueChanged(sender, e);
        }

        private void butCommit_Click(object sender, EventArgs e)
        {
            // Only the selected rows are saved. The clear at the end discards the unselected ones.
            int[] rows = gvProposedManual.GetSelectedRows();
            if (rows.Length == 0)
            {
                XtraMessageBox.Show(this, "Select the proposed cables to create.");
                return;
            }
            // One GUID links the saved cables and the new Circuits row.
            Guid cktID = Guid.NewGuid();
            AldaVio.ProjectFile.DAL.Systems src = lueMasterSrcSys.GetSelectedDataRow() as AldaVio.ProjectFile.DAL.Systems;
            AldaVio.ProjectFile.DAL.Systems dst = lueMasterDestSys.GetSelectedDataRow() as AldaVio.ProjectFile.DAL.Systems;
            AldaVio.ProjectFile.DAL.CablesCollection save = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
            foreach (int row in rows)
            {
                AldaVio.ProjectFile.DAL.Cables c = gvProposedManual.GetRow(row) as AldaVio.ProjectFile.DAL.Cables;
                if (c == null) continue;
                c.CktID = cktID;
                // The circuit name is written to each cable and to the Circuits row alike.
                c.CktNo = System.Convert.ToString(beCircuitName.EditValue);
                c.CktSrc = src == null ? null : src.Sysname;
                c.CktDst = dst == null ? null : dst.Sysname;
                save.Add(c);
            }
            // New and existing cables are saved together in one call. The Circuits row is saved
            // separately afterwards, so if that second save fails the cables already carry the
            // CktID.
            save.Save();
            AldaVio.ProjectFile.DAL.CircuitsCollection circuits = new AldaVio.ProjectFile.DAL.CircuitsCollection(workSpace.CurrentProjectConnection);
            AldaVio.ProjectFile.DAL.Circuits circuit = circuits.AddNew();
            circuit.CircuitGUID = cktID;
            circuit.CircuitName = System.Convert.ToString(beCircuitName.EditValue);
            circuits.Save();
            // Resets the list, the navigation and the From ports for the next circuit.
            butClearCables_Click(sender, e);
        }

        private void butFindCircuit_Click(object sender, EventArgs e) { }
        private void butHSegment_Click(object sender, EventArgs e)
        {
            AddNewHops(false);
        }

        private void butIncludeBBSegment_Click(object sender, EventArgs e)
        {
            IncludeCurrentCable();
        }

        private void butLast_Click(object sender, EventArgs e)
        {
            IncludeCurrentCable();
        }

        private void butNext_Click(object sender, EventArgs e)
        {
            // No upper bound is checked here; DoNavigation gets whatever value results.
            NavCurrent = navCurrent + 1;
            DoNavigation();
        }

        private void butRemove_Click(object sender, EventArgs e)
        {
            // The last page of the proposed list is taken off; the next hop follows the page before
            // it, as Last then Finish do (a new circuit starts from the chosen source when none is left).
            for (int i = 0; i < PageRows && proposed.Count > 0; i++) proposed.RemoveAt(proposed.Count - 1);
            if (proposed.Count == 0)
            {
                butClearCables_Click(sender, e);
                return;
            }
            // The first call shows the last remaining page. The second moves past it to the free
            // page, as AddPage does.
            NavCurrent = navMax;
            DoNavigation();
            NavCurrent = navMax + 1;
            DoNavigation();
        }

        private void cablesColBSLeft_CurrentChanged(object sender, EventArgs e) { }
        private void cboITSystem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void cboUsePassNumber_SelectedIndexChanged(object sender, EventArgs e) { }
        private void ceShowBBOnly_CheckedChanged(object sender, EventArgs e) { }
        private void ceUseDestSys_CheckedChanged(object sender, EventArgs e) { }
        private void ceUseSrcSys_CheckedChanged(object sender, EventArgs e) { }
        private void frmNewCircuit_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) { }
        private void frmNewCircuit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) { }
        private void frmNewCircuit_Load(object sender, EventArgs e)
        {
            projectSystems = new AldaVio.ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection);
            // Every lookup and picker on the form uses this collection, so it has to be loaded
            // here before any of them runs.
            projectSystems.LoadAll();
            projectSystems.Filter = projectSystems.AsQueryable().OrderBy(p => p.Sysname);
            systemsCollectionBindingSource.DataSource = projectSystems;
            // Both system lookups bind to the same sorted collection.
            SystemsAtDestBS.DataSource = projectSystems;
            AldaVio.ProjectFile.DAL.CustomersCollection customers = new AldaVio.ProjectFile.DAL.CustomersCollection(workSpace.CurrentProjectConnection);
            customers.LoadAll();
            customersCollectionBindingSource.DataSource = customers;
            // With proposed bound here, its ListChanged handler keeps navMax in step with every
            // Add, Remove and Clear.
            PreviewCablesColBSManual.DataSource = proposed;
            NavCurrent = 1;
            DoNavigation();
        }

        private void graphicalOverlay1_Paint(object sender, System.Windows.Forms.PaintEventArgs e) { }
        private void gvFrom_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Ports a project cable already uses are greyed.
            if (true.Equals(((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRowCellValue(e.RowHandle, "IsAssigned")))
                e.Appearance.ForeColor = System.Drawing.Color.Gray;
        }

        private void gvFrom_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { }
        private void gvFrom_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) { }
        private void gvFrom_TopRowChanged(object sender, EventArgs e) { }
        private void gvProposedManual_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { }
        private void lueCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void lueMasterDestSys_EditValueChanged(object sender, EventArgs e)
        {
            // Only the user's choice counts (DoNavigation locks the source after the first page).
            if (!lueMasterDestSys.Enabled) return;
            AldaVio.ProjectFile.DAL.Systems dst = lueMasterDestSys.GetSelectedDataRow() as AldaVio.ProjectFile.DAL.Systems;
            // lueLastSys takes the CombinedSysNo, and butAddFromAuto_Click prefers this lookup's
            // selected row as the end of the route.
            lueLastSys.EditValue = dst == null ? null : dst.CombinedSysNo;
            butAddFromAuto.Enabled = dst != null;
            // The destination lookup follows the master choice only while it is enabled.
            if (lueSystemsAtDest.Enabled) lueSystemsAtDest.EditValue = dst == null ? null : dst.SysNameGUID;
        }

        private void lueMasterSrcSys_EditValueChanged(object sender, EventArgs e)
        {
            // Only the user's choice counts (DoNavigation locks the source after the first page).
            if (!lueMasterSrcSys.Enabled) return;
            AldaVio.ProjectFile.DAL.Systems src = lueMasterSrcSys.GetSelectedDataRow() as AldaVio.ProjectFile.DAL.Systems;
            beFromEquip.EditValue = src;
            lueFirstSys.EditValue = src == null ? null : src.CombinedSysNo;
            ShowPorts(src, true);
        }

        private void lueMasterSrcSys_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void lueSystemsAtDest_EditValueChanged(object sender, EventArgs e)
        {
            // A new destination reloads the To grid, unless events are frozen or the lookup is
            // locked.
            if (!freezeGridEvents && lueSystemsAtDest.Enabled) ShowPorts(DestinationSystem, false);
        }

        private void PreviewCablesColBSManual_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Ceiling division: 5 rows with PageRows 2 give (5+1)/2 = 3, and 0 rows give 0.
            // PageRows is read at the time of the change, so changing spinCount later leaves
            // navMax unchanged until the list changes again.
            navMax = (proposed.Count + PageRows - 1) / PageRows;
        }

        private void sbLast_Click(object sender, EventArgs e)
        {
            // Steps back one page; no lower bound is checked here.
            NavCurrent = navCurrent - 1;
            DoNavigation();
        }

        private void tabbedControlGroup1_SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e) { }
    }
}
