/*
 * Runs an equipment library window over a local library database or, when the community box is
 * checked, over a second database file that the settings name. LoadEquipment reads one page of
 * equipment through Filter into collEquip, and ShowCurrent then fills the detail rows, ports,
 * ratings and group buttons from the focused row. Edits to ports and details only set isDirty
 * until Save writes collEquip. Manufacturers and ratings are saved as soon as they are added.
 * Synchronize copies changes between the two databases and reloads the page afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;
using AldaVio.Translation;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Rows;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.Equipment_Library;
using AldaVio.HelperClasses;
using VectorDraw.Geometry;

namespace AldaVio
{
    // The equipment library's written part: the constructor that takes the workspace, Dispose and
    // one handler for each event that the designer parts wire, on the global equipment database.
    public partial class frmEquipmentLibrary
    {
        /// <summary>
        /// Display settings used when a block is inserted into a drawing; they start from the
        /// default preset and are the object the display property grid edits.
        /// </summary>
        DisplayPropertyInfo displayProps = new DisplayPropertyInfo(PresetModes.DefaultValues);
        /// <summary>
        /// Null until the project default is first set; it holds its own copy, so later grid edits
        /// do not change it.
        /// </summary>
        DisplayPropertyInfo projectDefaultDisplayProps;

        /// <summary>
        /// Opens the library on the workspace's global equipment database (the community database is
        /// the file that Settings.CommunityDatabase names).
        /// </summary>
        public frmEquipmentLibrary(Workspace ws) : this()
        {
            // this() runs first, so every designer control exists before the workspace and its
            // helper are stored.
            application = ws;
            helper = new EquipmentLibraryHelpers(ws);
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the form has no designer components to release.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Null when the list is empty or when the binding source's current item is not an
        /// Equipment.
        /// </summary>
        Equipment Current { get { return equipmentCollectionBindingSource.Current as Equipment; } }
        // the port grid that last had the focus: a button clicked takes it away
        GridView lastPortView;
        /// <summary>
        /// Choice order: the outputs grid if it holds focus, then the inputs grid, then the grid
        /// entered last, and the inputs view (gridView4) when neither grid has been entered yet.
        /// </summary>
        GridView PortView { get { return gridOuts.ContainsFocus ? gridView3 : gridIns.ContainsFocus ? gridView4 : lastPortView ?? gridView4; } }
        /// <summary>
        /// Read again on every load, so checking or unchecking ceCommServ changes where the next
        /// LoadEquipment reads from.
        /// </summary>
        esConnectionElement Connection { get { return ceCommServ.Checked ? CommunityConnection() : application.GlobalEquipmentConnection; } }

        /// <summary>
        /// Restarting the timer gives each message the full interval before tmrSBReseter_Tick
        /// clears it, even when messages follow each other quickly.
        /// </summary>
        void SetStatus(string text)
        {
            sblblStatus.Caption = text;
            tmrSBReseter.Stop();
            tmrSBReseter.Start();
        }

        /// <summary>
        /// The stand-in for the community server: the second local database file that the setting
        /// names, created empty on first use.
        /// </summary>
        esConnectionElement CommunityConnection() { return LibraryFile(application.Settings.CommunityDatabase); }

        /// <summary>A database file of the library's schema, created empty on first use.</summary>
        esConnectionElement LibraryFile(string file)
        {
            // The connection name carries the full path, so two different relative paths to the
            // same file get the same name.
            esConnectionElement conn = new esConnectionElement { Name = "Library:" + Path.GetFullPath(file), ConnectionString = "Data Source=" + file };
            // Existence is checked before the connection is registered, so only a file that was
            // absent at the start gets an empty database created.
            bool exists = File.Exists(file);
            esConfigSettings.ConnectionInfo.Connections.Add(conn);
            if (!exists) GlobalDatabase.CreateDatabase(conn);
            return conn;
        }

        /// <summary>
        /// Puts the detail rows that the constructor cleared back on the vertical grid, bound by the
        /// field names the designer gave them.
        /// </summary>
        void AddCategory()
        {
            // Finds each private instance field whose type is EditorRow and adds that row to the
            // vertical grid.
            foreach (FieldInfo f in GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(EditorRow)))
                vGridControl1.Rows.Add((EditorRow)f.GetValue(this));
        }

        /// <summary>
        /// Loads the page of equipment that the find text, the user filter and the page size choose,
        /// from the local or the community database.
        /// </summary>
        void LoadEquipment()
        {
            // Manufacturers are loaded before Filter runs, because the user-only filter reads
            // collManu.
            esConnectionElement conn = Connection;
            collManu = new ManufacturersCollection(conn);
            collManu.LoadAll();
            // The first query loads every matching row only to count it. The page itself is loaded
            // by a second, freshly built query. Example: 25 matches and a page size of 10 give (25
            // + 9) / 10 = 3 pages.
            EquipmentCollection all = new EquipmentCollection(conn);
            all.Load(Filter(new EquipmentQuery()));
            // Max(1, ...) keeps a zero page size from dividing by zero. An empty result still
            // counts as one page.
            int pageSize = Math.Max(1, (int)spinPageSize.Value);
            commNavMax = Math.Max(1, (all.Count + pageSize - 1) / pageSize);
            // Clamps the page number asked for by the navigation buttons. Example: with 3 pages,
            // position 5 becomes 3 and position 0 becomes 1.
            commNavPosition = Math.Max(1, Math.Min(commNavPosition, commNavMax));
            // collEquip is created once and stays bound to the grids. Later loads only refill it
            // and rename its connection, so they read from the database chosen now.
            if (collEquip == null) equipmentCollectionBindingSource.DataSource = collEquip = new EquipmentCollection(conn);
            collEquip.es.Connection.Name = conn.Name;
            EquipmentQuery q = Filter(new EquipmentQuery());
            q.es.PageSize = pageSize;
            q.es.PageNumber = commNavPosition;
            collEquip.Load(q);
            gridView1.RefreshData();
            beNav.Text = string.Format(xlate.TR("frmEquipmentLibrary|Page {0} of {1} ({2})"), commNavPosition, commNavMax, all.Count);
            // A reload drops unsaved edits from the list, so the dirty flag is cleared with it.
            isDirty = false;
            ShowCurrent();
        }

        EquipmentQuery Filter(EquipmentQuery q)
        {
            // An empty or blank find text gives "%%", which adds no condition. Typing "amp" gives
            // "%amp%", which matches the text anywhere in the name, description, type or
            // manufacturer ID.
            string find = "%" + (txtFind.Text ?? "").Trim() + "%";
            if (find != "%%")
                q.Where(q.EquipmentName.Like(find) | q.EquipmentDescription.Like(find) | q.EquipmentType.Like(find) | q.ManufacturerID.Like(find));
            // When the view choice is true, only equipment with no manufacturer (Guid.Empty) or a
            // manufacturer that has a UserAdded value is shown. butAddManu_Click fills UserAdded,
            // so manufacturers added in this window show up here.
            if (Equals(rgView.EditValue, true))
            {
                esComparison users = q.FKManufacturer == Guid.Empty;
                foreach (Manufacturers m in collManu.Where(m => !string.IsNullOrEmpty(m.UserAdded)))
                    users = users | q.FKManufacturer == m.ManuGUID;
                q.Where(users);
            }
            // A fixed order by name keeps page boundaries the same between the count query and the
            // page query.
            q.OrderBy(q.EquipmentName.Ascending);
            return q;
        }

        /// <summary>
        /// Shows the focused equipment in the detail rows, its ports and its ratings.
        /// </summary>
        void ShowCurrent()
        {
            Equipment eq = Current;
            // Position is -1 on an empty list, so the record index is clamped to 0.
            vGridControl1.FocusedRecord = Math.Max(0, equipmentCollectionBindingSource.Position);
            // With no equipment, the ratings grid is bound to the collection type, so it keeps its
            // columns but shows no rows.
            equipmentRatingsCollectionBindingSource.DataSource = eq == null ? (object)typeof(EquipmentRatingsCollection) : eq.EquipmentRatingsCollectionByFKEquipment;
            // Null ratings count as 0 in the average. Example: ratings 4, 5 and null give 3. No
            // ratings give 0.
            ratingControl1.Rating = eq == null || eq.EquipmentRatingsCollectionByFKEquipment.Count == 0 ? 0m : (decimal)eq.EquipmentRatingsCollectionByFKEquipment.Average(r => r.Rating ?? 0);
            // Collects distinct non-empty port groupings, inputs first and then outputs. Only the
            // first ten get a button; the buttons left over are blanked and disabled.
            string[] groups = eq == null ? new string[0] : eq.InputsCollectionByFKEquip.Select(p => p.Grouping).Concat(eq.OutputsCollectionByFkEquipment.Select(p => p.Grouping)).Where(g => !string.IsNullOrEmpty(g)).Distinct().ToArray();
            SimpleButton[] select = { sbSelect1, sbSelect2, sbSelect3, sbSelect4, sbSelect5, sbSelect6, sbSelect7, sbSelect8, sbSelect9, sbSelect10 };
            for (int i = 0; i < select.Length; i++)
            {
                select[i].Text = i < groups.Length ? groups[i] : "";
                select[i].Enabled = i < groups.Length;
            }
            gridView4.RefreshData();
            gridView3.RefreshData();
        }

        /// <summary>
        /// Returns inputs before outputs. dynamic lets callers reach the same member names
        /// (IsSelected, Grouping, Order, DisplayOrder, MarkAsDeleted) on both port types.
        /// </summary>
        IEnumerable<dynamic> Ports(bool inputs, bool outputs)
        {
            Equipment eq = Current;
            if (eq == null) return new dynamic[0];
            return (inputs ? eq.InputsCollectionByFKEquip.Cast<dynamic>() : new dynamic[0]).Concat(outputs ? eq.OutputsCollectionByFkEquipment.Cast<dynamic>() : new dynamic[0]);
        }

        /// <summary>
        /// Sets IsSelected on every port of both sides, so a port that is outside the chosen side
        /// or fails the test is cleared rather than left as it was.
        /// </summary>
        void SelectPorts(bool inputs, bool outputs, Func<dynamic, bool> which)
        {
            // isSelectionModifying stays true only while the loop writes IsSelected.
            isSelectionModifying = true;
            // && binds tighter than ||, so the side test is grouped first and then combined with
            // the predicate.
            foreach (dynamic p in Ports(true, true)) p.IsSelected = (inputs && p is Inputs || outputs && p is Outputs) && which(p);
            isSelectionModifying = false;
            gridView4.RefreshData();
            gridView3.RefreshData();
        }

        string Ask(string prompt, string value)
        {
            // InputBox returns an empty string when cancelled, which is why the callers treat an
            // empty answer as cancel.
            return Microsoft.VisualBasic.Interaction.InputBox(prompt, Text, value);
        }

        Manufacturers FocusedManufacturer()
        {
            Equipment eq = Current;
            // Falls back to the first manufacturer when nothing is focused or the focused
            // equipment's manufacturer is not in the list. It is null only when there are no
            // manufacturers.
            return eq == null ? collManu.FirstOrDefault() : collManu.FirstOrDefault(m => m.ManuGUID == eq.FKManufacturer) ?? collManu.FirstOrDefault();
        }

        // The designer wires this name; Form1_FormClosing is the same handler under its old name.
        // Unsaved edits are saved, dropped or kept open as the user answers.
        private void frmEquipmentLibrary_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (isDirty)
            {
                // Yes saves and closes, No closes without saving, and Cancel keeps the form open.
                DialogResult answer = XtraMessageBox.Show(xlate.TR("frmEquipmentLibrary|Save the changes to the library?"), Text, MessageBoxButtons.YesNoCancel);
                if (answer == DialogResult.Yes) bbiSave_ItemClick(sender, null);
                // A refused save leaves isDirty true (for example, equipment without a name), so
                // closing is cancelled and the edits stay open.
                if (answer == DialogResult.Cancel || answer == DialogResult.Yes && isDirty) { e.Cancel = true; return; }
            }
            Form1_FormClosing(sender, e);
        }

        private void EquipmentLibrary_Load(object sender, EventArgs e)
        {
            // The equipment list is loaded before the detail rows are added back and before the
            // grids are bound to the binding source.
            LoadEquipment();
            AddCategory();
            // Mono's BindingSource drops the DataMember that the designer sets before its DataSource
            outputsCollectionByFkEquipmentBindingSource.DataMember = "OutputsCollectionByFkEquipment";
            // The Inputs grid's DataMember and field names are hidden strings: it shows the inputs as
            // the outputs grid shows the outputs, each column bound as its twin there.
            GridColumn[] ins = { colName1, colGrouping, colType1, colConn1, colDisplayOrder1, colPinType1, colOrder1, colIsSelected1 };
            // The two arrays pair columns by index, so they must keep the same length and the same
            // order. Each inputs column takes the field name of its outputs twin at the same
            // index.
            GridColumn[] outs = { colName, colGrouping1, colType, colConn, colDisplayOrder, colPinType, colOrder, colIsSelected };
            for (int i = 0; i < ins.Length; i++) ins[i].FieldName = outs[i].FieldName;
            inputsCollectionByFKEquipBindingSource.DataMember = nameof(Equipment.InputsCollectionByFKEquip);
            dataAccessBindingSource.DataSource = application.DataAccess;
            vGridControl1.DataSource = equipmentCollectionBindingSource;
            gridControl1.DataSource = equipmentCollectionBindingSource;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            // Any cell typed into the browse grid or either port grid marks the library unsaved.
            foreach (GridView typed in new[] { gridView1, gridView3, gridView4 }) typed.CellValueChanged += (s, a) => isDirty = true;
            // Entering a port grid records it, so PortView still knows which grid was meant after
            // a toolbar button takes the focus away.
            gridOuts.Enter += (s, a) => lastPortView = gridView3;
            gridIns.Enter += (s, a) => lastPortView = gridView4;
            // The property grid edits the displayProps object itself; ShowDisplayProps swaps in a
            // different object.
            propertyGridControlDisplayProps.SelectedObject = displayProps;
            ShowCurrent();
        }

        /// <summary>The focused row of the browse grid is the equipment that the other tabs show.</summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative row handles are not data rows. The freeze flag stops a focus change that is
            // raised while the position is being set from running this handler again.
            if (FreezePreviewUpdates || e.FocusedRowHandle < 0) return;
            FreezePreviewUpdates = true;
            try
            {
                // The grid's row handle is used directly as the binding source position, which
                // holds only while the browse grid shows rows in list order.
                equipmentCollectionBindingSource.Position = e.FocusedRowHandle;
                ShowCurrent();
            }
            finally { FreezePreviewUpdates = false; }
        }

        private void frmEquipmentLibrary_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only when the form becomes visible, not when it is hidden.
            if (Visible) Form1_Shown(sender, e);
        }

        // Browse and search
        private void butFind_Click(object sender, EventArgs e) { commNavPosition = 1; LoadEquipment(); }
        /// <summary>
        /// Clearing the text makes Filter skip the find condition, so every row comes back,
        /// starting from page 1.
        /// </summary>
        private void sbFindAll_Click(object sender, EventArgs e) { txtFind.Text = ""; commNavPosition = 1; LoadEquipment(); }
        /// <summary>
        /// Typing only shows a hint; the search runs when Find is pressed.
        /// </summary>
        private void txtFind_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { SetStatus(xlate.TR("frmEquipmentLibrary|Press Find to search")); }
        private void gridControl1_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) xtraTabControl1.SelectedTabPage = tabpageDetail; }
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e) { xtraTabControl1.SelectedTabPage = tabpageDetail; }
        private void rgView_SelectedIndexChanged(object sender, EventArgs e) { commNavPosition = 1; LoadEquipment(); }
        /// <summary>
        /// Stepping past either end is fixed by the clamp in LoadEquipment, so Left on page 1
        /// reloads page 1.
        /// </summary>
        private void butNavLeft_Click(object sender, EventArgs e) { commNavPosition--; LoadEquipment(); }
        private void butNavRight_Click(object sender, EventArgs e) { commNavPosition++; LoadEquipment(); }
        /// <summary>
        /// The Left button jumps to the first page; any other button on the editor jumps to the
        /// last.
        /// </summary>
        private void beNav_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { commNavPosition = e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Left ? 1 : commNavMax; LoadEquipment(); }
        /// <summary>
        /// The null check skips the change event that fires while the form is being built, before
        /// the first load.
        /// </summary>
        private void spinPageSize_EditValueChanged(object sender, EventArgs e) { if (collEquip != null) { commNavPosition = 1; LoadEquipment(); } }
        private void sbRefresh_Click(object sender, EventArgs e) { ShowCurrent(); }

        // Details and ports
        private void vGridControl1_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e) { isDirty = true; gridView1.RefreshData(); }

        /// <summary>
        /// Picks the file of a path row; a block or plan view file under the blocks folder is kept
        /// as a support path.
        /// </summary>
        private void riButPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only editor rows carry a path value; category rows and a missing focus do nothing.
            EditorRow row = vGridControl1.FocusedRow as EditorRow;
            if (row == null) return;
            string value = Convert.ToString(vGridControl1.GetCellValue(row, vGridControl1.FocusedRecord));
            // A value containing "%" is stored as a support path and is expanded to a full path
            // before it is offered to the dialog.
            string full = value.Contains("%") ? helper.FullPathFromSupportPath(value) : value;
            using (OpenFileDialog dlg = new OpenFileDialog { FileName = full })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // Only the block and plan view rows try the support path form. It is kept only if
                // the result contains "%"; otherwise the full path that was picked is stored.
                string support = row == rowBlockRef || row == rowPlanViewFile ? helper.ConvertFullPathToSupportPath(dlg.FileName, "%BLOCKS%") : null;
                vGridControl1.SetCellValue(row, vGridControl1.FocusedRecord, support != null && support.Contains("%") ? support : dlg.FileName);
            }
            isDirty = true;
        }

        private void sbAddPorts_Click(object sender, EventArgs e)
        {
            Equipment eq = Current;
            if (eq == null) return;
            // The new port goes on the side of the port grid that had the focus last: outputs for
            // gridView3, inputs otherwise.
            dynamic port = PortView == gridView3 ? (object)eq.OutputsCollectionByFkEquipment.AddNew() : eq.InputsCollectionByFKEquip.AddNew();
            if (port is Inputs) port.InputGUID = Guid.NewGuid(); else port.OutputGUID = Guid.NewGuid();
            // Counts the ports on the new port's side after AddNew. Example: three inputs already,
            // so the new input gets DisplayOrder 4.
            port.DisplayOrder = (short)Ports(port is Inputs, port is Outputs).Count();
            isDirty = true;
            ShowCurrent();
        }

        private void sbDeletePorts_Click(object sender, EventArgs e)
        {
            // ToList takes the selection first, so marking ports deleted does not change the
            // sequence being enumerated. The rows are only marked; they go at the next save.
            foreach (dynamic p in Ports(true, true).Where(p => p.IsSelected).ToList()) p.MarkAsDeleted();
            isDirty = true;
            ShowCurrent();
        }

        private void sbSelectAll_Click(object sender, EventArgs e) { SelectPorts(true, true, p => true); }
        private void sbClearSelection_Click(object sender, EventArgs e) { SelectPorts(true, true, p => false); }
        private void sbAllIns_Click(object sender, EventArgs e) { SelectPorts(true, false, p => true); }
        private void sbAllOuts_Click(object sender, EventArgs e) { SelectPorts(false, true, p => true); }
        /// <summary>
        /// The group comes from the clicked button's text, so the same handler serves every group
        /// button. An empty text matches ports whose Grouping is empty.
        /// </summary>
        private void sbSelect1_Click(object sender, EventArgs e) { string g = ((SimpleButton)sender).Text; SelectPorts(true, true, p => p.Grouping == g); }
        private void gridView4_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) { }
        private void gridView3_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) { }
        private void tmrSelectAll_Tick(object sender, EventArgs e) { tmrSelectAll.Stop(); }

        /// <summary>The rows' Order follows the order the grid shows them in, once sorted.</summary>
        private void gridView4_EndSorting(object sender, EventArgs e) { if (ceSort.Checked) for (int i = 0; i < gridView4.RowCount; i++) gridView4.SetRowCellValue(i, "Order", i + 1); }
        private void gridView3_EndSorting(object sender, EventArgs e) { if (ceSort.Checked) for (int i = 0; i < gridView3.RowCount; i++) gridView3.SetRowCellValue(i, "Order", i + 1); }
        /// <summary>
        /// Turning the box on renumbers both grids straight away in their current sort; turning it
        /// off leaves Order as it is.
        /// </summary>
        private void ceSort_CheckedChanged(object sender, EventArgs e) { isOrderFieldSorting = ceSort.Checked; gridView4_EndSorting(sender, e); gridView3_EndSorting(sender, e); }

        private void sbSetDisplayOrder_Click(object sender, EventArgs e)
        {
            // Copies each port's Order into DisplayOrder. Ports with Order 0 or less keep their
            // DisplayOrder.
            foreach (dynamic p in Ports(true, true).Where(p => p.Order > 0)) p.DisplayOrder = (short)p.Order;
            isDirty = true;
            ShowCurrent();
        }

        // The offset groups (OffsetX, OffsetY, MoveOuts): nothing in the code says what they move.
        private void spinEdit1_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) { }
        private void spinMoveOuts_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) { }
        private void buttonEdit2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void spinEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void spinMoveOuts_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void luSig_GetNotInListValue(object sender, DevExpress.XtraEditors.Controls.GetNotInListValueEventArgs e) { }

        // Edit menu
        private void bbiUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Equipment eq = Current;
            if (eq == null) return;
            // Ports are rejected before the equipment itself, so the detail and port grids both
            // show the last saved values.
            eq.InputsCollectionByFKEquip.RejectChanges();
            eq.OutputsCollectionByFkEquipment.RejectChanges();
            eq.RejectChanges();
            vGridControl1.RefreshDataSource();
            ShowCurrent();
        }

        private void bbiClearData_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears only the selected cells of the port grid in use, setting each value to null;
            // the rows stay.
            foreach (DevExpress.XtraGrid.Views.Base.GridCell c in PortView.GetSelectedCells()) PortView.SetRowCellValue(c.RowHandle, c.Column, null);
            isDirty = true;
        }

        private void bbDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = PortView;
            // Handles are visited from highest to lowest, so marking one row deleted does not
            // shift the handles of rows still to be marked.
            foreach (int r in view.GetSelectedRows().OrderByDescending(r => r)) ((EntitySpaces.Core.esEntity)view.GetRow(r)).MarkAsDeleted();
            isDirty = true;
            ShowCurrent();
        }

        private void bbiCopyDown_ItemClick(object sender, ItemClickEventArgs e) { GridHelper.CopyGridSelectionDown(PortView); isDirty = true; }
        private void bbiIncrementDown_ItemClick(object sender, ItemClickEventArgs e) { GridHelper.IncrementDownSelection(PortView); isDirty = true; }
        /// <summary>
        /// Delete clears the selected cells; Ctrl+Delete is left to the grid.
        /// </summary>
        private void gridIns_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Delete && !e.Control) bbiClearData_ItemClick(sender, null); }
        /// <summary>
        /// Both port grids share one Delete behaviour, and PortView decides which grid is cleared.
        /// </summary>
        private void gridOuts_KeyDown(object sender, KeyEventArgs e) { gridIns_KeyDown(sender, e); }
        private void bbiCopyPortData_ItemClick(object sender, ItemClickEventArgs e) { }

        // Add, delete, save
        private void butAddManu_Click(object sender, EventArgs e)
        {
            // A cancelled or blank answer adds nothing.
            string name = (Ask(xlate.TR("frmEquipmentLibrary|Name of the new manufacturer"), "") ?? "").Trim();
            if (name.Length == 0) return;
            Manufacturers m = collManu.AddNew();
            m.ManuGUID = Guid.NewGuid();
            m.ManufacturerID = name;
            m.ManufacturerName = name;
            m.DisplayInEquipment = true;
            // UserAdded holds the account name, which makes this manufacturer pass the user-only
            // filter in Filter.
            m.UserAdded = Environment.UserName;
            // Manufacturers are saved at once, not with the equipment Save.
            collManu.Save();
            SetStatus(string.Format(xlate.TR("frmEquipmentLibrary|Manufacturer {0} added"), name));
        }

        private void butAddEquipment_Click(object sender, EventArgs e)
        {
            Manufacturers m = FocusedManufacturer();
            // Equipment needs a manufacturer to point to, so there must be at least one.
            if (m == null) { XtraMessageBox.Show(xlate.TR("frmEquipmentLibrary|Add a manufacturer first.")); return; }
            // the user names the manufacturer; the focused equipment's is offered
            string name = (Ask(xlate.TR("frmEquipmentLibrary|Manufacturer of the new equipment"), m.ManufacturerID) ?? "").Trim();
            if (name.Length == 0) return;
            // Matches the answer against ID or name, ignoring case. Example: "acme" finds a
            // manufacturer whose ID is "ACME".
            m = collManu.FirstOrDefault(x => string.Equals(x.ManufacturerID, name, StringComparison.OrdinalIgnoreCase) || string.Equals(x.ManufacturerName, name, StringComparison.OrdinalIgnoreCase));
            if (m == null) { SetStatus(string.Format(xlate.TR("frmEquipmentLibrary|There is no manufacturer {0}"), name)); return; }
            Equipment eq = collEquip.AddNew();
            eq.EquipmentGUID = Guid.NewGuid();
            eq.FKManufacturer = m.ManuGUID;
            eq.ManufacturerID = m.ManufacturerID;
            // The name starts empty, and Save refuses unnamed equipment, so the user has to name
            // it on the detail tab before it can be saved.
            eq.EquipmentName = "";
            // Mode index 0 gives no type. Any other mode gives the type as that item's
            // description.
            eq.EquipmentType = rgMode.SelectedIndex > 0 ? rgMode.Properties.Items[rgMode.SelectedIndex].Description : null;
            isDirty = true;
            // the port lists follow the new row only once the equipment list is reread (Mono's BindingSource)
            gridView1.RefreshData();
            // The new row is focused in both the binding source and the browse grid, so the detail
            // tab opens on it.
            equipmentCollectionBindingSource.Position = equipmentCollectionBindingSource.IndexOf(eq);
            gridView1.FocusedRowHandle = equipmentCollectionBindingSource.Position;
            ShowCurrent();
            xtraTabControl1.SelectedTabPage = tabpageDetail;
        }

        /// <summary>
        /// Picking any mode but the first starts adding equipment of that type. The null check
        /// skips the event raised before the first load.
        /// </summary>
        private void rgMode_SelectedIndexChanged(object sender, EventArgs e) { if (rgMode.SelectedIndex > 0 && collEquip != null) butAddEquipment_Click(sender, e); }

        private void butDelete_Click(object sender, EventArgs e)
        {
            Equipment eq = Current;
            // Nothing happens without a focused row and a Yes answer.
            if (eq == null || XtraMessageBox.Show(string.Format(xlate.TR("frmEquipmentLibrary|Delete {0}?"), eq.EquipmentName), Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            foreach (dynamic p in Ports(true, true).ToList()) p.MarkAsDeleted();
            eq.EquipmentRatingsCollectionByFKEquipment.MarkAllAsDeleted();
            eq.MarkAsDeleted();
            // Save writes the whole collection, so any other pending edits in it are saved along
            // with the delete. LoadEquipment then clears the dirty flag.
            collEquip.Save();
            LoadEquipment();
        }

        /// <summary>Saves the library; equipment without a name is not saved.</summary>
        private void bbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Posting the open editors first commits any cell still being edited, so it is
            // included in the save.
            vGridControl1.PostEditor();
            gridView4.PostEditor();
            gridView3.PostEditor();
            // One unnamed piece of equipment blocks the whole save, and isDirty stays true; the
            // close handler relies on that.
            if (collEquip.Any(q => string.IsNullOrEmpty((q.EquipmentName ?? "").Trim())))
            {
                XtraMessageBox.Show(xlate.TR("frmEquipmentLibrary|Each piece of equipment needs a name."));
                return;
            }
            collEquip.Save();
            isDirty = false;
            SetStatus(xlate.TR("frmEquipmentLibrary|Saved"));
        }

        /// <summary>Saves a copy of the focused equipment, with its ports, under a new name.</summary>
        private void bbiSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            Equipment eq = Current;
            if (eq == null) return;
            string name = (Ask(xlate.TR("frmEquipmentLibrary|Save as"), eq.EquipmentName) ?? "").Trim();
            // An empty answer, or a name already in the list, copies nothing.
            if (name.Length == 0 || collEquip.FindByEquipmentName(name) != null) { SetStatus(xlate.TR("frmEquipmentLibrary|Give a new name")); return; }
            Equipment copy = collEquip.AddNew();
            // Only these columns are copied; ratings are not copied, and the copy gets its own
            // GUID.
            foreach (string p in new[] { "FKManufacturer", "ManufacturerID", "EquipmentDescription", "EquipmentType", "Sku", "Btu" }) copy.SetProperty(p, eq.GetColumn(p));
            copy.EquipmentGUID = Guid.NewGuid();
            copy.EquipmentName = name;
            // Each port is copied with the listed columns and a new GUID. Order and IsSelected are
            // not carried over.
            foreach (Inputs p in eq.InputsCollectionByFKEquip) { Inputs c = copy.InputsCollectionByFKEquip.AddNew(); foreach (string n in new[] { "Name", "Grouping", "Type", "Conn", "DisplayOrder", "PinType" }) c.SetProperty(n, p.GetColumn(n)); c.InputGUID = Guid.NewGuid(); }
            foreach (Outputs p in eq.OutputsCollectionByFkEquipment) { Outputs c = copy.OutputsCollectionByFkEquipment.AddNew(); foreach (string n in new[] { "Name", "Grouping", "Type", "Conn", "DisplayOrder", "PinType" }) c.SetProperty(n, p.GetColumn(n)); c.OutputGUID = Guid.NewGuid(); }
            // Save also writes every other pending change, then the page is reloaded so the copy
            // is listed in name order.
            bbiSave_ItemClick(sender, e);
            LoadEquipment();
        }

        private void butExit_Click(object sender, EventArgs e) { Close(); }

        // Ratings
        private void butRateThis_Click(object sender, EventArgs e)
        {
            Equipment eq = Current;
            int stars;
            // Cancel, text that is not a number, or a value outside 1 to 5 (for example 6) adds no
            // rating.
            if (eq == null || !int.TryParse(Ask(xlate.TR("frmEquipmentLibrary|Rating, 1 to 5"), "5"), out stars) || stars < 1 || stars > 5) return;
            EquipmentRatingsCollection ratings = eq.EquipmentRatingsCollectionByFKEquipment;
            EquipmentRatings r = ratings.AddNew();
            r.PKRating = Guid.NewGuid();
            r.FKEquipment = eq.EquipmentGUID;
            r.Rating = stars;
            r.RatedBy = Environment.UserName;
            r.Comment = Ask(xlate.TR("frmEquipmentLibrary|Comment"), "");
            r.CreateOn = DateTime.Now;
            // Ratings are saved at once, and ShowCurrent then shows the new average.
            ratings.Save();
            ShowCurrent();
        }

        // Insertion: display properties and shapes
        private void propertyGridControlDisplayProps_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e) { }
        private void propertyGridControlDisplayProps_FocusedRecordCellChanged(object sender, DevExpress.XtraVerticalGrid.Events.IndexChangedEventArgs e) { }
        /// <summary>
        /// Storing a copy means later edits in the property grid do not change the project default.
        /// </summary>
        private void butSetProjectDefault_Click(object sender, EventArgs e) { projectDefaultDisplayProps = Copy(displayProps); }
        /// <summary>
        /// Restores a fresh copy, so the stored default stays as it is. Before any default is set,
        /// Copy returns null and nothing changes.
        /// </summary>
        private void butClearProjectDefault_Click(object sender, EventArgs e) { ShowDisplayProps(Copy(projectDefaultDisplayProps)); }
        private void butClearDeviceSettings_Click(object sender, EventArgs e) { ShowDisplayProps(new DisplayPropertyInfo(PresetModes.DefaultValues)); }

        static DisplayPropertyInfo Copy(DisplayPropertyInfo pi)
        {
            // Calls object's protected MemberwiseClone through reflection. The result is a shallow
            // copy: reference-type members are shared with the original.
            return pi == null ? null : (DisplayPropertyInfo)typeof(object).GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pi, null);
        }

        void ShowDisplayProps(DisplayPropertyInfo pi)
        {
            // A null value keeps the current settings.
            if (pi == null) return;
            displayProps = pi;
            propertyGridControlDisplayProps.SelectedObject = pi;
        }

        private void tabShapes_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) { }
        private void gridControlStockShapes_Click(object sender, EventArgs e) { }
        private void gridControlTerminals_MouseDown(object sender, MouseEventArgs e) { }
        private void layoutViewTerminals_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { }
        private void layoutViewTerminals_MouseDown(object sender, MouseEventArgs e) { }
        private void shapeFileInfoBindingSource1_CurrentChanged(object sender, EventArgs e) { }
        private void shapeFileInfoBindingSource_CurrentChanged(object sender, EventArgs e) { }
        private void stockShapesInfoBindingSource_CurrentChanged(object sender, EventArgs e) { }
        private void stockShapesInfoBindingSource_CurrentItemChanged(object sender, EventArgs e) { }
        private void tlTerminals_MouseClick(object sender, MouseEventArgs e) { }
        private void tlTerminals_MouseDown(object sender, MouseEventArgs e) { }
        private void pePreview_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void pePreview_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) { }

        // Use the selected equipment elsewhere
        private void butAddToProj_Click(object sender, EventArgs e) { }
        private void butAddToQuote_Click(object sender, EventArgs e) { }

        /// <summary>Inserts the focused equipment's block into the active drawing, at its origin.</summary>
        private void butAddtoDrawing_Click(object sender, EventArgs e)
        {
            Equipment eq = Current;
            // Inserting needs both an open drawing and a focused piece of equipment.
            if (eq == null || application.ActiveDrawing == null) { SetStatus(xlate.TR("frmEquipmentLibrary|Open a drawing and choose one piece of equipment")); return; }
            CreateBlock cb = new CreateBlock(application) { VD = application.ActiveDrawing };
            // The block is built at the origin from the current display settings, the equipment's
            // inputs and outputs, and its manufacturer.
            cb.CreateBlockInDrawing(true, new gPoint(0, 0, 0), null, false, displayProps, null, eq, eq.InputsCollectionByFKEquip.ToList(), eq.OutputsCollectionByFkEquipment.ToList(), eq.UpToManufacturersByFKManufacturer);
            SetStatus(string.Format(xlate.TR("frmEquipmentLibrary|{0} added to the drawing"), eq.EquipmentName));
        }

        // Local and community databases
        private void ceLocalDb_CheckedChanged(object sender, EventArgs e) { if (collEquip != null) { commNavPosition = 1; LoadEquipment(); } }
        /// <summary>
        /// Upload and download are enabled only after a successful connection test and while the
        /// community box is checked.
        /// </summary>
        private void ceCommServ_CheckedChanged(object sender, EventArgs e) { sbUpload.Enabled = sbDownload.Enabled = isCommunityConnected && ceCommServ.Checked; }

        private void sbTestConn_Click(object sender, EventArgs e)
        {
            try
            {
                // Reading the manufacturers is the test. Because LibraryFile creates a missing
                // file, a first test creates an empty community database.
                new ManufacturersCollection(CommunityConnection()).LoadAll();
                isCommunityConnected = true;
            }
            catch (Exception ex)
            {
                isCommunityConnected = false;
                SetStatus(ex.Message);
            }
            lblCommunity.Text = isCommunityConnected ? xlate.TR("frmEquipmentLibrary|Community database available") : xlate.TR("frmEquipmentLibrary|Community database not available");
            // Refreshes the upload and download buttons for the new test result.
            ceCommServ_CheckedChanged(sender, e);
        }

        void Synchronize(SyncDirection direction)
        {
            wcSynchronizer sync = new wcSynchronizer();
            List<SyncStats> stats;
            // a conflict is kept once, in a database beside the library whose row the sync deletes:
            // the side that the direction writes (no synced table needs both under WriteConflictTables)
            string community = Path.GetFullPath(application.Settings.CommunityDatabase);
            // Export writes only the community side, so it gets only the conflict file beside the
            // community database. Import gets only the local one in the common data folder.
            esConnectionElement localConflicts = direction == SyncDirection.Export ? null : LibraryFile(Path.Combine(Workspace.CommonDataFolder, "GlobalEquipmentConflicts.db"));
            // The file takes the community file's name with "Conflicts" added. Example:
            // lib/Shared.db gives lib/SharedConflicts.db.
            esConnectionElement remoteConflicts = direction == SyncDirection.Import ? null : LibraryFile(Path.Combine(Path.GetDirectoryName(community), Path.GetFileNameWithoutExtension(community) + "Conflicts.db"));
            using (new HourGlass()) stats = sync.SynchronizeAll(application.GlobalEquipmentConnection, CommunityConnection(), localConflicts, remoteConflicts, direction, ConflictDirective.WriteConflictTables, wcSynchronizer.GlobalTablesToSynchronize.All);
            // On failure, the status lists the names of the statistics entries that contain
            // "FAILED", joined by "; ".
            SetStatus(sync.IsOK ? xlate.TR("frmEquipmentLibrary|Synchronized") : string.Join("; ", stats.Where(s => s.CollectionName.Contains("FAILED")).Select(s => s.CollectionName)));
            // Reloading shows the synced rows and clears the dirty flag.
            LoadEquipment();
        }

        /// <summary>Upload: the community database gets the local library's changes.</summary>
        private void sbUpload_Click(object sender, EventArgs e) { Synchronize(SyncDirection.Export); }
        /// <summary>Download: the local library gets the community database's changes.</summary>
        private void sbDownload_Click(object sender, EventArgs e) { Synchronize(SyncDirection.Import); }
        /// <summary>
        /// A one-shot timer: it stops itself and then runs the same test as the button.
        /// </summary>
        private void timerStartComm_Tick(object sender, EventArgs e) { timerStartComm.Stop(); sbTestConn_Click(sender, e); }

        // Menus, tabs and timers
        private void tmrSBReseter_Tick(object sender, EventArgs e) { tmrSBReseter.Stop(); sblblStatus.Caption = ""; }
        /// <summary>
        /// Refreshes the focused equipment's ports, ratings and group buttons each time the tab
        /// changes.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) { ShowCurrent(); }
        /// <summary>
        /// Posting the editors before the tab changes keeps an edit in progress from being lost
        /// when its grid is hidden.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e) { vGridControl1.PostEditor(); gridView4.PostEditor(); gridView3.PostEditor(); }
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e) { }
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e) { }
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiShowTips_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiTest1_ItemClick(object sender, ItemClickEventArgs e) { }
        private void tmrShowTip_Tick(object sender, EventArgs e) { tmrShowTip.Stop(); }
    }
}
