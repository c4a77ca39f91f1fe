/*
 * Drives the equipment library form as a user would, on a private copy of the global equipment
 * database. The constructor repoints the global connection's name at a new SQLite file, creates
 * the schema and seeds it with two manufacturers named with a per-test tag. Each has Unit 1 to
 * Unit 3, and Unit i has i inputs and i outputs. Private controls are read, and private click
 * handlers invoked, by reflection, with DoEvents after each so bindings update. Results are
 * checked by reloading rows from the database with Saved. Dispose restores the original connection
 * element and deletes the test's files.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using DevExpress.XtraEditors;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AldaVio.Tests.Plugins;
using VectorDraw.Professional.vdFigures;
using Xunit;

namespace AldaVio.Tests.EquipmentLibrary
{

    /// <summary>
    /// The equipment library run as a user runs it, on a library of two manufacturers with equipment
    /// and ports: the workspace's global database is pointed at a file of the test's own.
    /// </summary>
    [Collection("Workspace")]
    public class EquipmentLibraryTests : IDisposable
    {
        readonly Workspace ws = new Workspace();
        /// <summary>
        /// Eight hex characters of a GUID are appended to every manufacturer and equipment name, so
        /// Find(tag) lists only this test's rows.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string community = Path.Combine(Path.GetTempPath(), "AldaVioCommunity-" + Guid.NewGuid().ToString("N") + ".db");
        readonly string library = Path.Combine(Path.GetTempPath(), "AldaVioLibrary-" + Guid.NewGuid().ToString("N") + ".db");
        readonly esConnectionElement global;
        readonly frmEquipmentLibrary form;

        public EquipmentLibraryTests()
        {
            // The original element is kept so Dispose can put it back.
            global = esConfigSettings.ConnectionInfo.Connections[ws.GlobalEquipmentConnection.Name];
            // The new element reuses the global connection's name, so every later use of
            // ws.GlobalEquipmentConnection reaches the test's file; Dispose re-adds global under
            // the same name.
            esConfigSettings.ConnectionInfo.Connections.Add(new esConnectionElement { Name = global.Name, ConnectionString = "Data Source=" + library });
            GlobalDatabase.CreateDatabase(ws.GlobalEquipmentConnection);
            ManufacturersCollection manus = new ManufacturersCollection(ws.GlobalEquipmentConnection);
            EquipmentCollection eqs = new EquipmentCollection(ws.GlobalEquipmentConnection);
            foreach (string m in new[] { "Acme", "Zen" })
            {
                Manufacturers manu = manus.AddNew();
                manu.ManuGUID = Guid.NewGuid();
                manu.ManufacturerID = m + tag;
                for (int i = 1; i <= 3; i++)
                {
                    Equipment eq = eqs.AddNew();
                    eq.EquipmentGUID = Guid.NewGuid();
                    eq.FKManufacturer = manu.ManuGUID;
                    eq.ManufacturerID = manu.ManufacturerID;
                    eq.EquipmentName = m + tag + " Unit " + i;
                    // Unit i gets inputs In 1..In i and outputs Out 1..Out i. Only In 1 is grouped
                    // Main and the rest Aux, so Unit 1 has one group and Units 2 and 3 have two.
                    for (int p = 1; p <= i; p++)
                    {
                        Inputs input = eq.InputsCollectionByFKEquip.AddNew();
                        input.InputGUID = Guid.NewGuid();
                        input.Name = "In " + p;
                        input.Grouping = p == 1 ? "Main" : "Aux";
                        Outputs output = eq.OutputsCollectionByFkEquipment.AddNew();
                        output.OutputGUID = Guid.NewGuid();
                        output.Name = "Out " + p;
                    }
                }
            }
            // Manufacturers are saved before equipment, since each equipment row points at its
            // manufacturer's GUID.
            manus.Save();
            eqs.Save();
            // The community database is a file of this test's own, so upload and download never
            // touch a shared one.
            ws.Settings.CommunityDatabase = community;
            form = new frmEquipmentLibrary(ws);
            form.Show();
            Application.DoEvents();
            // rgView is set to false before the first Find, so the browse list holds all six
            // tagged units rather than only user-added ones.
            Set("rgView", false);
            Find(tag);
        }

        public void Dispose()
        {
            // isDirty is cleared so that closing a form with unsaved edits opens no save prompt
            // that nobody would answer.
            typeof(frmEquipmentLibrary).GetField("isDirty", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, false);
            form.Close();
            form.Dispose();
            esConfigSettings.ConnectionInfo.Connections.Add(global);
            File.Delete(library);
            File.Delete(community);
            // The conflicts file is named after the community file with its extension removed,
            // e.g. X.db becomes XConflicts.db.
            File.Delete(Path.ChangeExtension(community, null) + "Conflicts.db");
        }

        T Field<T>(string name) { return (T)typeof(frmEquipmentLibrary).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
        void Set(string editor, object value) { Field<BaseEdit>(editor).EditValue = value; Application.DoEvents(); }
        /// <summary>
        /// Calls a private event handler with the form as sender and null event args, then pumps
        /// messages so the form reacts as to a real click.
        /// </summary>
        void Click(string handler) { typeof(frmEquipmentLibrary).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, null }); Application.DoEvents(); }
        void Find(string text) { Field<TextEdit>("txtFind").Text = text; Click("butFind_Click"); }
        GridView Browse { get { return Field<GridView>("gridView1"); } }
        /// <summary>
        /// Returns the view's visible rows in order; Convert.ToString turns a null cell into "".
        /// </summary>
        string[] Shown(GridView view, string field) { return Enumerable.Range(0, view.RowCount).Select(r => Convert.ToString(view.GetRowCellValue(r, field))).ToArray(); }

        [Fact]
        public void FindShowsThePagesOfTheMatchingEquipment()
        {
            // The six tagged units are listed by manufacturer and then unit number.
            Assert.Equal(new[] { "Acme" + tag + " Unit 1", "Acme" + tag + " Unit 2", "Acme" + tag + " Unit 3", "Zen" + tag + " Unit 1", "Zen" + tag + " Unit 2", "Zen" + tag + " Unit 3" }, Shown(Browse, "EquipmentName"));
            Set("spinPageSize", 4m);
            // A page size of 4 cuts the first page to four rows, and the next page holds the
            // remaining two.
            Assert.Equal(4, Browse.RowCount);
            Click("butNavRight_Click");
            Assert.Equal(new[] { "Zen" + tag + " Unit 2", "Zen" + tag + " Unit 3" }, Shown(Browse, "EquipmentName"));
            Find("Zen" + tag + " Unit 3");
            // Finding a full equipment name narrows the list to that one unit.
            Assert.Equal(new[] { "Zen" + tag + " Unit 3" }, Shown(Browse, "EquipmentName"));
        }

        Equipment Focus(string name)
        {
            // IndexOf gives -1 when the name is not shown, which leaves no equipment focused.
            Browse.FocusedRowHandle = Array.IndexOf(Shown(Browse, "EquipmentName"), name + "");
            Application.DoEvents();
            return (Equipment)Browse.GetFocusedRow();
        }
        EquipmentCollection Saved(string name)
        {
            // Reloads from the database by exact name, so it sees only what the form saved, not
            // its in-memory edits.
            EquipmentCollection eqs = new EquipmentCollection(ws.GlobalEquipmentConnection);
            eqs.Query.Where(eqs.Query.EquipmentName == name);
            eqs.Query.Load();
            return eqs;
        }
        /// <summary>
        /// Opens the ports tab and focuses the outputs grid. The assert stops the test here if that
        /// grid did not get focus before any port action.
        /// </summary>
        void PortsGrid() { Field<DevExpress.XtraTab.XtraTabControl>("xtraTabControl1").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>("tabpageIO"); form.Activate(); Field<GridControl>("gridOuts").Controls[0].Focus(); Application.DoEvents(); Assert.True(Field<GridControl>("gridOuts").ContainsFocus); }
        GridView Outs { get { return Field<GridView>("gridView3"); } }
        // Types the answers into the input boxes the handler opens, one box after the other.
        static void Answer(params string[] texts)
        {
            // Each answer sets the handler for the next box before the current box returns OK, so
            // the texts go to successive boxes in order. An empty list sets no handler.
            if (texts.Length > 0) ModalAnswer.When<Form>(f => { f.Controls.OfType<TextBox>().First().Text = texts[0]; f.DialogResult = DialogResult.OK; Answer(texts.Skip(1).ToArray()); });
        }

        [Fact]
        public void DetailsPortsAndRatingsFollowTheFocusedEquipment()
        {
            Equipment eq = Focus("Acme" + tag + " Unit 3");
            // The details grid must show the very object focused in the browse list, not a copy.
            Assert.Same(eq, Field<DevExpress.XtraVerticalGrid.VGridControl>("vGridControl1").GetRecordObject(Field<DevExpress.XtraVerticalGrid.VGridControl>("vGridControl1").FocusedRecord));
            Assert.Equal(new[] { "Out 1", "Out 2", "Out 3" }, Shown(Outs, "Name"));
            // The two group buttons take Unit 3's input groupings in order: Main, then Aux.
            Assert.Equal(new[] { "Main", "Aux" }, new[] { "sbSelect1", "sbSelect2" }.Select(b => Field<SimpleButton>(b).Text).ToArray());
            Focus("Acme" + tag + " Unit 1");
            Assert.Equal(new[] { "Out 1" }, Shown(Outs, "Name"));
        }

        [Fact]
        public void InputsGridShowsAndNamesTheFocusedEquipmentsInputs()
        {
            Focus("Acme" + tag + " Unit 2");
            GridView ins = Field<GridView>("gridView4");
            Assert.Equal(new[] { "In 1", "In 2" }, Shown(ins, "Name"));
            Focus("Zen" + tag + " Unit 1");
            Assert.Equal(new[] { "In 1" }, Shown(ins, "Name"));
            ((DataGridView)Field<GridControl>("gridIns").Controls[0]).Rows[0].Cells[0].Value = "MIC 1";
            Click("bbiSave_ItemClick");
            // Only the renamed input is read back from the database, and Single checks Zen Unit 1
            // still has just one input.
            Assert.Equal("MIC 1", Saved("Zen" + tag + " Unit 1")[0].InputsCollectionByFKEquip.Single().Name);
        }

        [Fact]
        public void PortsAreAddedDeletedAndSaved()
        {
            Focus("Zen" + tag + " Unit 3");
            PortsGrid();
            Click("sbAddPorts_Click");
            // Zen Unit 3 had three outputs, so one added port gives four rows.
            Assert.Equal(4, Outs.RowCount);
            Click("sbAllIns_Click");
            // All inputs are selected and deleted, so after saving the unit has no inputs and
            // keeps its four outputs.
            Click("sbDeletePorts_Click");
            Click("bbiSave_ItemClick");
            Equipment saved = Saved("Zen" + tag + " Unit 3")[0];
            Assert.Empty(saved.InputsCollectionByFKEquip);
            Assert.Equal(4, saved.OutputsCollectionByFkEquipment.Count);
        }

        [Fact]
        public void OutputNamesTypedForNewEquipmentOfAnEmptyListAreSaved()
        {
            // Finding a name no equipment has leaves an empty list, the case this test covers.
            Find("none" + tag);
            // The answer is the manufacturer name the add-equipment box asks for.
            Answer("Acme" + tag);
            Click("butAddEquipment_Click");
            ((Equipment)Field<BindingSource>("equipmentCollectionBindingSource").Current).EquipmentName = "Acme" + tag + " Unit 7";
            PortsGrid();
            Click("sbAddPorts_Click");
            ((DataGridView)Field<GridControl>("gridOuts").Controls[0]).Rows[0].Cells[0].Value = "OUT L";
            Click("bbiSave_ItemClick");
            Assert.Equal("OUT L", Saved("Acme" + tag + " Unit 7")[0].OutputsCollectionByFkEquipment.Single().Name);
        }

        [Fact]
        public void ClosingWithUnsavedEditsAsksAndSavesThem()
        {
            Focus("Zen" + tag + " Unit 1");
            PortsGrid();
            ((DataGridView)Field<GridControl>("gridOuts").Controls[0]).Rows[0].Cells[0].Value = "OUT X";
            // Cancelling the save prompt must keep the form open.
            ModalAnswer.When<Form>(f => f.DialogResult = DialogResult.Cancel);
            form.Close();
            Application.DoEvents();
            Assert.True(form.Visible);
            // Answering Yes saves the pending port rename while the form closes.
            ModalAnswer.When<Form>(f => f.DialogResult = DialogResult.Yes);
            form.Close();
            Assert.Equal("OUT X", Saved("Zen" + tag + " Unit 1")[0].OutputsCollectionByFkEquipment.Single().Name);
        }

        [Fact]
        public void StatusMessagesStayLongEnoughToRead()
        {
            Click("bbiSave_ItemClick");
            // Messages are pumped for one second, and the status caption must still be set after
            // that time.
            DateTime until = DateTime.Now.AddSeconds(1);
            while (DateTime.Now < until) Application.DoEvents();
            Assert.NotEmpty(Field<DevExpress.XtraBars.BarStaticItem>("sblblStatus").Caption);
        }

        [Fact]
        public void EquipmentWithoutANameIsNotSaved()
        {
            // A name of one space counts as no name.
            Focus("Zen" + tag + " Unit 2").EquipmentName = " ";
            string told = null;
            // The handler collects the box's title and control texts only to prove a message was
            // shown.
            ModalAnswer.When<Form>(f => { told = f.Text + f.Controls.Cast<Control>().Aggregate("", (t, c) => t + c.Text); f.Close(); });
            Click("bbiSave_ItemClick");
            Assert.NotNull(told);
            // The row is still stored under its old name, so the blank name was not saved.
            Assert.Single(Saved("Zen" + tag + " Unit 2"));
        }

        [Fact]
        public void ManufacturerAndEquipmentAreAddedAndSaved()
        {
            Answer("Neo" + tag);
            Click("butAddManu_Click");
            ManufacturersCollection manus = new ManufacturersCollection(ws.GlobalEquipmentConnection);
            manus.LoadAll();
            Assert.Contains(manus, m => m.ManufacturerID == "Neo" + tag);
            Focus("Zen" + tag + " Unit 1");
            Answer("Neo" + tag);
            // Zen Unit 1 is focused, but the answer names Neo, and the saved foreign key below
            // must be Neo's GUID.
            Click("butAddEquipment_Click");
            Equipment added = (Equipment)Field<BindingSource>("equipmentCollectionBindingSource").Current;
            added.EquipmentName = "Zen" + tag + " Unit 4";
            Click("bbiSave_ItemClick");
            Assert.Equal(manus.Single(m => m.ManufacturerID == "Neo" + tag).ManuGUID, Saved("Zen" + tag + " Unit 4")[0].FKManufacturer);
            // a mode past the second adds equipment of that mode's type
            Answer("Neo" + tag);
            Field<RadioGroup>("rgMode").SelectedIndex = 3;
            Assert.Equal("Add New FT Wire Connector Block", ((Equipment)Field<BindingSource>("equipmentCollectionBindingSource").Current).EquipmentType);
        }

        [Fact]
        public void DeleteRemovesTheEquipmentAndItsPorts()
        {
            Guid id = Focus("Acme" + tag + " Unit 2").EquipmentGUID.Value;
            // Yes confirms the delete prompt.
            ModalAnswer.When<Form>(f => f.DialogResult = DialogResult.Yes);
            Click("butDelete_Click");
            Assert.Empty(Saved("Acme" + tag + " Unit 2"));
            InputsCollection ins = new InputsCollection(ws.GlobalEquipmentConnection);
            ins.LoadAll();
            // The unit's inputs must be deleted with it, checked by the old GUID since the row
            // itself is gone.
            Assert.DoesNotContain(ins, i => i.FKEquip == id);
            Assert.DoesNotContain("Acme" + tag + " Unit 2", Shown(Browse, "EquipmentName"));
        }

        [Fact]
        public void DuplicateAndIncrementAboveFillTheSelectedPortCells()
        {
            Focus("Acme" + tag + " Unit 3");
            PortsGrid();
            Outs.ClearSelection();
            // The Name cells of the first three output rows are selected.
            for (int r = 0; r < 3; r++) Outs.SelectCell(r, Outs.Columns.ColumnByFieldName("Name"));
            Click("bbiCopyDown_ItemClick");
            // Duplicate copies the top selected cell, Out 1, into the cells below it.
            Assert.Equal(new[] { "Out 1", "Out 1", "Out 1" }, Shown(Outs, "Name"));
            Outs.SetRowCellValue(0, "Name", "Pin07");
            Click("bbiIncrementDown_ItemClick");
            // Increment counts up from the top cell and keeps its two-digit width: Pin07 gives
            // Pin08 and Pin09.
            Assert.Equal(new[] { "Pin07", "Pin08", "Pin09" }, Shown(Outs, "Name"));
        }

        [Fact]
        public void RatingIsSavedAndShown()
        {
            Focus("Acme" + tag + " Unit 1");
            // Two boxes follow each other: the first takes the rating 4, the second the text ok.
            Answer("4", "ok");
            Click("butRateThis_Click");
            EquipmentRatingsCollection ratings = Saved("Acme" + tag + " Unit 1")[0].EquipmentRatingsCollectionByFKEquipment;
            Assert.Equal(4, ratings.Single().Rating);
            // The rating control shows the saved rating as a decimal.
            Assert.Equal(4m, Field<RatingControl>("ratingControl1").Rating);
        }

        [Fact]
        public void UploadAndDownloadRunBetweenTheLocalAndTheCommunityDatabase()
        {
            Click("sbTestConn_Click");
            Click("sbUpload_Click");
            // Checking ceCommServ switches the form to the community database, where the upload
            // put all six units.
            Field<CheckEdit>("ceCommServ").Checked = true;
            Find(tag);
            Assert.Equal(6, Browse.RowCount);
            Focus("Zen" + tag + " Unit 1");
            Answer("Zen" + tag);
            Click("butAddEquipment_Click");
            ((Equipment)Field<BindingSource>("equipmentCollectionBindingSource").Current).EquipmentName = "Zen" + tag + " Unit 9";
            Click("bbiSave_ItemClick");
            // Unit 9 was saved in the community database only, so the local one lacks it until the
            // download.
            Assert.Empty(Saved("Zen" + tag + " Unit 9"));
            Click("sbDownload_Click");
            Assert.Single(Saved("Zen" + tag + " Unit 9"));
        }

        [Fact]
        public void DownloadKeepsALocalEditOfEquipmentDeletedInTheCommunityAsAConflict()
        {
            Click("sbUpload_Click");
            Field<CheckEdit>("ceCommServ").Checked = true;
            Find(tag);
            Focus("Acme" + tag + " Unit 1");
            ModalAnswer.When<Form>(f => f.DialogResult = DialogResult.Yes);
            // The delete runs with ceCommServ checked, so it removes the unit from the community
            // database only.
            Click("butDelete_Click");
            Field<CheckEdit>("ceCommServ").Checked = false;
            Find(tag);
            Focus("Acme" + tag + " Unit 1").EquipmentDescription = "edited " + tag;
            // The local copy is then edited and saved, so download meets a local edit of a unit
            // the community deleted.
            Click("bbiSave_ItemClick");
            Click("sbDownload_Click");
            // A separate connection element opens the conflicts file in the workspace's common
            // data folder to check the kept edit.
            esConnectionElement conflicts = new esConnectionElement { Name = "Conflicts" + tag, ConnectionString = "Data Source=" + Path.Combine(Workspace.CommonDataFolder, "GlobalEquipmentConflicts.db") };
            esConfigSettings.ConnectionInfo.Connections.Add(conflicts);
            EquipmentCollection kept = new EquipmentCollection(conflicts);
            kept.LoadAll();
            Assert.Contains(kept, e => e.EquipmentDescription == "edited " + tag);
            // The download removes the unit locally, and the edited version survives only in the
            // conflicts file.
            Assert.Empty(Saved("Acme" + tag + " Unit 1"));
        }

        [Fact]
        public void DownloadThenUploadDeletesInTheCommunityEquipmentDeletedHereAndEditedThere()
        {
            Click("sbUpload_Click");
            Guid id = Focus("Acme" + tag + " Unit 1").EquipmentGUID.Value;
            ModalAnswer.When<Form>(f => f.DialogResult = DialogResult.Yes);
            // ceCommServ is still unchecked here, so this deletes the local copy.
            Click("butDelete_Click");
            Field<CheckEdit>("ceCommServ").Checked = true;
            Find(tag);
            // The same unit is then edited in the community database.
            Focus("Acme" + tag + " Unit 1").EquipmentDescription = "edited " + tag;
            Click("bbiSave_ItemClick");
            Click("sbDownload_Click");
            Click("sbUpload_Click");
            // After download and upload, the unit is gone from the community list, which is still
            // shown.
            Assert.DoesNotContain("Acme" + tag + " Unit 1", Shown(Browse, "EquipmentName"));
            esConnectionElement shared = new esConnectionElement { Name = "Community" + tag, ConnectionString = "Data Source=" + community };
            esConfigSettings.ConnectionInfo.Connections.Add(shared);
            InputsCollection ins = new InputsCollection(shared);
            ins.LoadAll();
            // The community file is read directly to check the unit's inputs went too.
            Assert.DoesNotContain(ins, i => i.FKEquip == id);
        }

        [Fact]
        public void UndoPutsBackTheEquipmentAndItsPorts()
        {
            Equipment eq = Focus("Acme" + tag + " Unit 2");
            eq.EquipmentName = "Changed";
            PortsGrid();
            Click("sbAddPorts_Click");
            // Undo must restore both the edited name and the outputs as they were before the port
            // was added.
            Click("bbiUndo_ItemClick");
            Assert.Equal("Acme" + tag + " Unit 2", eq.EquipmentName);
            Assert.Equal(new[] { "Out 1", "Out 2" }, Shown(Outs, "Name"));
        }

        [Fact]
        public void ClearFieldEmptiesTheSelectedPortCells()
        {
            Focus("Acme" + tag + " Unit 2");
            PortsGrid();
            Outs.ClearSelection();
            Outs.SelectCell(1, Outs.Columns.ColumnByFieldName("Name"));
            Click("bbiClearData_ItemClick");
            // Only the selected second cell is emptied, and Shown reads it as "".
            Assert.Equal(new[] { "Out 1", "" }, Shown(Outs, "Name"));
        }

        [Fact]
        public void DeleteRowRemovesTheSelectedPortsOnSave()
        {
            Focus("Zen" + tag + " Unit 3");
            PortsGrid();
            Outs.ClearSelection();
            // Rows 0 and 2 are selected, so after deleting them and saving only Out 2 remains.
            Outs.SelectRow(0);
            Outs.SelectRow(2);
            Click("bbDeleteRow_ItemClick");
            Click("bbiSave_ItemClick");
            Assert.Equal(new[] { "Out 2" }, Saved("Zen" + tag + " Unit 3")[0].OutputsCollectionByFkEquipment.Select(o => o.Name).ToArray());
        }

        [Fact]
        public void APortDeletedAfterUploadIsNotBroughtBackByDownload()
        {
            Click("sbUpload_Click");
            Focus("Zen" + tag + " Unit 2");
            PortsGrid();
            Outs.ClearSelection();
            Outs.SelectRow(0);
            // Out 1 is deleted after the upload, while the community copy still has it.
            Click("bbDeleteRow_ItemClick");
            Click("bbiSave_ItemClick");
            Click("sbDownload_Click");
            // The download must not bring Out 1 back.
            Assert.Equal(new[] { "Out 2" }, Saved("Zen" + tag + " Unit 2")[0].OutputsCollectionByFkEquipment.Select(o => o.Name).ToArray());
        }

        [Fact]
        public void SaveAsCopiesTheEquipmentWithItsPorts()
        {
            Focus("Acme" + tag + " Unit 2");
            Answer("Acme" + tag + " Copy");
            Click("bbiSaveAs_ItemClick");
            Equipment copy = Saved("Acme" + tag + " Copy").Single();
            Assert.Equal(new[] { "In 1", "In 2" }, copy.InputsCollectionByFKEquip.Select(p => p.Name).OrderBy(n => n).ToArray());
            Assert.Equal(2, copy.OutputsCollectionByFkEquipment.Count);
            // The original unit stays as it was, alongside the copy.
            Assert.Single(Saved("Acme" + tag + " Unit 2"));
        }

        [Fact]
        public void SetDisplayOrderTakesTheOrderColumn()
        {
            Equipment eq = Focus("Zen" + tag + " Unit 3");
            int order = 3;
            // Order values 3, 2, 1 are set in the collection's order.
            foreach (Outputs o in eq.OutputsCollectionByFkEquipment) o.Order = order--;
            Click("sbSetDisplayOrder_Click");
            // Setting display order copies each Order value into DisplayOrder.
            Assert.Equal(new short?[] { 3, 2, 1 }, eq.OutputsCollectionByFkEquipment.Select(o => o.DisplayOrder).ToArray());
        }

        [Fact]
        public void DisplayPropertiesKeepAndRestoreTheProjectDefault()
        {
            Field<DisplayPropertyInfo>("displayProps").BodyWidth = 500;
            Click("butSetProjectDefault_Click");
            Field<DisplayPropertyInfo>("displayProps").BodyWidth = 700;
            // Clearing the project default after the width is changed to 700 must bring back the
            // 500 it kept.
            Click("butClearProjectDefault_Click");
            Assert.Equal(500, Field<DisplayPropertyInfo>("displayProps").BodyWidth);
            Click("butClearDeviceSettings_Click");
            // Clearing device settings gives a body width of 300, and the property grid must still
            // show the same object.
            Assert.Equal(300, Field<DisplayPropertyInfo>("displayProps").BodyWidth);
            Assert.Same(Field<DisplayPropertyInfo>("displayProps"), Field<DevExpress.XtraVerticalGrid.PropertyGridControl>("propertyGridControlDisplayProps").SelectedObject);
        }

        [Fact]
        public void ViewUsersShowsTheEquipmentOfUserAddedManufacturers()
        {
            ManufacturersCollection manus = new ManufacturersCollection(ws.GlobalEquipmentConnection);
            manus.LoadAll();
            // Only Zen is marked as user-added.
            manus.Single(m => m.ManufacturerID == "Zen" + tag).UserAdded = "someone";
            manus.Save();
            Set("rgView", true);
            Find(tag);
            // The users view lists only Zen's three units; switching it off brings back all six.
            Assert.Equal(new[] { "Zen" + tag + " Unit 1", "Zen" + tag + " Unit 2", "Zen" + tag + " Unit 3" }, Shown(Browse, "EquipmentName"));
            Set("rgView", false);
            Assert.Equal(6, Browse.RowCount);
        }

        [Fact]
        public void AddToDrawingInsertsTheEquipmentsBlock()
        {
            MainForm main = new MainForm(ws);
            main.Show();
            frmDraw draw = ws.NewDrawing();
            Application.DoEvents();
            try
            {
                Focus("Acme" + tag + " Unit 2");
                Click("sbSelectAll_Click");
                Click("butAddtoDrawing_Click");
                vdInsert insert = draw.Drawing.Model.Entities.OfType<vdInsert>().Single();
                // Unit 2 has two inputs and two outputs, all selected, and its block holds four
                // lines.
                Assert.Equal(4, insert.Block.Entities.Count(e => e is vdLine));
            }
            finally { draw.Dispose(); main.Close(); main.Dispose(); } // the drawing is thrown away unsaved
        }
    }
}
