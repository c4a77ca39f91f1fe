/*
 * Drives the project's circuit forms and the circuit finder on a tiny project built fresh for each
 * test. The constructor first adds a random manufacturer, its four-port patch equipment and a
 * four-conductor cable type to the shared global library. It then creates the three systems in a
 * new project, makes backbone BB through the real New Backbone form, and marks its strands FIBER.
 * Forms are opened with Show and DoEvents so that their load handlers fill the lookups. Fields and
 * buttons are reached by reflection through Get and Click, and results are read back from the
 * project with Cables.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using AldaVio.MIBETO.TALDAREN;
using AldaVio.ProjectFile.DAL;
using AldaVio.TALDAREN.MIBETO.Core;
using DevExpress.XtraEditors;
using Xunit;

namespace AldaVio.Tests.Circuits
{
    /// <summary>
    /// A small project: systems SRC (ROOM1) and patch panels PP1 (ROOM1) and PP2 (ROOM2), all of one
    /// patch-panel equipment with ports OUT-1..4 and IN-1..4, and one four-strand backbone BB from PP1
    /// to PP2 whose pins are numbered 1..4.
    /// </summary>
    [Collection("Workspace")]
    public class CircuitsTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own project folder, deleted in Dispose.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVioCkt-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The global equipment library outlives a test. A fresh manufacturer name, also used as
        /// the cable type's name, lets the lookups below single out this test's rows among those
        /// left by earlier tests.
        /// </summary>
        readonly string manufacturer = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// The Workspace is built before the constructor body runs; NewProject must come before any
        /// use of CurrentProjectConnection.
        /// </summary>
        readonly Workspace ws = new Workspace();

        public CircuitsTests()
        {
            ws.NewProject(folder);
            ManufacturersCollection manus = new ManufacturersCollection(ws.GlobalEquipmentConnection);
            Manufacturers m = manus.AddNew();
            m.ManuGUID = Guid.NewGuid();
            m.ManufacturerName = manufacturer;
            manus.Save();
            EquipmentCollection eqs = new EquipmentCollection(ws.GlobalEquipmentConnection);
            Equipment eq = eqs.AddNew();
            eq.EquipmentGUID = Guid.NewGuid();
            eq.FKManufacturer = m.ManuGUID;
            eq.EquipmentName = "PATCH4";
            // Inputs and outputs are added in number order, so the first row of each grid is IN-1
            // or OUT-1, which later hops rely on.
            for (int i = 1; i <= 4; i++)
            {
                Inputs input = eq.InputsCollectionByFKEquip.AddNew();
                input.InputGUID = Guid.NewGuid();
                input.Name = "IN-" + i;
                input.Type = "FIBER";
                Outputs output = eq.OutputsCollectionByFkEquipment.AddNew();
                output.OutputGUID = Guid.NewGuid();
                output.Name = "OUT-" + i;
                output.Type = "FIBER";
            }
            eqs.Save();
            CableTypesCollection types = new CableTypesCollection(ws.GlobalEquipmentConnection);
            CableTypes type = types.AddNew();
            type.CableTypeGUID = Guid.NewGuid();
            type.CableType = manufacturer;
            // Four conductors make the New Backbone form create four strands, BB-1 to BB-4.
            type.CableConductors = "4";
            types.Save();

            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection);
            foreach (string[] s in new[] { new[] { "SRC", "ROOM1" }, new[] { "PP1", "ROOM1" }, new[] { "PP2", "ROOM2" } })
            {
                Systems sys = systems.AddNew();
                sys.SysNameGUID = Guid.NewGuid();
                sys.Sysname = s[0];
                sys.Location = s[1];
                sys.QualifiedLocation = s[1];
                // Systems name their equipment by manufacturer and equipment name, so all three
                // share the one PATCH4 entry and its ports.
                sys.Manufacturer = manufacturer;
                sys.EquipmentName = "PATCH4";
            }
            systems.Save();
            NewBackBone("PP1", "PP2", "BB");
            // The strands are set to FIBER afterwards so that the finder, filtered on FIBER, can
            // follow them; no signal type in the library names this fresh cable type yet.
            CablesCollection bb = Cables();
            foreach (Cables c in bb) c.SignalType = "FIBER";
            bb.Save();
        }

        public void Dispose()
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        /// <summary>
        /// Reads a non-public instance field of a form by name; GetField returns null for a wrong
        /// name, which then fails with NullReferenceException.
        /// </summary>
        static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        // A click on a button, also on a tab page that isn't in front.
        static void Click(object form, string button)
        {
            // Calling the protected OnClick runs the button's Click handlers directly; an
            // exception from a handler comes back wrapped in TargetInvocationException.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<SimpleButton>(form, button), new object[] { EventArgs.Empty });
        }

        static void Pick(LookUpEdit lue, string display)
        {
            // Sets the lookup's value to the GUID of the first listed system whose combined name
            // and location starts with the given text; First throws if none matches.
            lue.EditValue = lue.Properties.GetRows().Cast<Systems>().Concat(new Systems[0]).Where(s => s.CombinedSysNoWithLocation.StartsWith(display)).Select(s => s.SysNameGUID).First();
        }

        /// <summary>
        /// Loads every cable anew from the project, so asserts see what the forms saved rather than
        /// rows held in memory.
        /// </summary>
        CablesCollection Cables()
        {
            CablesCollection cables = new CablesCollection(ws.CurrentProjectConnection);
            cables.LoadAll();
            return cables;
        }

        // The New Backbone job as the user runs it: systems, cable type and prefix, then OK.
        void NewBackBone(string from, string to, string prefix)
        {
            using (frmNewBackBone form = new frmNewBackBone(ws))
            {
                // Show and DoEvents let the form's load handlers fill its lookups before they are
                // picked from; the using block disposes the form after OK.
                form.Show();
                Application.DoEvents();
                Pick(Get<LookUpEdit>(form, "lueFromSys"), from);
                Pick(Get<LookUpEdit>(form, "lueToSys"), to);
                LookUpEdit type = Get<LookUpEdit>(form, "lueCableType");
                // Single also checks that exactly one cable type carries this test's manufacturer
                // name.
                type.EditValue = type.Properties.GetRows().Cast<CableTypes>().Single(t => t.CableType == manufacturer).CableTypeGUID;
                Get<TextEdit>(form, "txtCableNoPrefix").Text = prefix;
                Click(form, "butOK");
            }
        }

        [Fact]
        public void NewBackboneMakesOneBackboneCablePerStrand()
        {
            // Four conductors yield one cable per strand, numbered after the prefix.
            var bb = Cables().Where(c => c.CableNoPrefix == "BB").OrderBy(c => c.CableNo).ToList();
            Assert.Equal(new[] { "BB-1", "BB-2", "BB-3", "BB-4" }, bb.Select(c => c.CableNo));
            Assert.All(bb, c => Assert.True(c.IsBackbone == true && c.SRCSys == "PP1" && c.DestSys == "PP2" && c.DestLoc == "ROOM2"));
        }

        [Fact]
        public void NewBackboneTakesTheSignalTypeOfItsCableTypeAndIsRouted()
        {
            // A signal type naming this cable type makes the new backbone take FIBER on its own,
            // unlike BB, whose signal type the constructor set by hand.
            SignalTypesCollection signals = new SignalTypesCollection(ws.GlobalEquipmentConnection);
            SignalTypes signal = signals.AddNew();
            signal.SigGUID = Guid.NewGuid();
            signal.Type = "FIBER";
            signal.CableType = manufacturer;
            signals.Save();
            NewBackBone("PP2", "PP1", "BR");
            Assert.All(Cables().Where(c => c.CableNoPrefix == "BR"), c => Assert.Equal("FIBER", c.SignalType));
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection);
            systems.LoadAll();
            CircuitFinderEx finder = new CircuitFinderEx(ws);
            finder.SignalType = "FIBER";
            Systems pp1 = systems.FindSysNameLocationPair("PP1", "ROOM1"), pp2 = systems.FindSysNameLocationPair("PP2", "ROOM2");
            // Starting at PP2's OUT-2 toward PP1, the finder returns the single strand BR-2, so
            // the strand number follows the port number.
            Assert.Equal("BR-2", finder.FindCircuit(pp2, "OUT-2", pp2, pp1, null, pp1).Single().CableNo);
        }

        [Fact]
        public void BackboneGridListsTheBranchAtBothEndsAndImports()
        {
            string csv = Path.Combine(folder, "bb.csv");
            // One BX row runs from PP2 to SRC; the header names the columns the import maps.
            File.WriteAllText(csv, "CableNoPrefix,CableNo,SRCSys,SRCLoc,SRCPin,DestSys,DestLoc,DestPin\nBX,BX-1,PP2,ROOM2,1,SRC,ROOM1,1\n");
            using (frmBackBoneGrid form = new frmBackBoneGrid(ws))
            {
                form.Show();
                Application.DoEvents();
                LookUpEdit lue = Get<LookUpEdit>(form, "lueSysNames");
                BindingSource rows = Get<BindingSource>(form, "cablesCollectionBindingSource");
                // Picking PP2 lists the backbones at that end: the four BB strands show as one
                // row, with pins 1 - 4 and cable number BB - .
                Pick(lue, "PP2");
                Cables branch = (Cables)rows[0];
                Assert.Equal(1, rows.Count);
                Assert.Equal("1 - 4", branch.SRCPin);
                Assert.Equal("BB - ", branch.CableNo);
                // The import returns the number of rows it saved, and the reset reloads the grid
                // so that BX-1 appears beside the BB row.
                Assert.Equal(1, form.ImportBackbone(csv));
                Click(form, "butReset");
                Assert.Equal(new[] { "BB - ", "BX-1" }, rows.Cast<Cables>().Select(c => c.CableNo).OrderBy(n => n));
                // The drawing of the selected system's backbones holds entities after the reload.
                Assert.NotEmpty(Get<wcControls.wcScrollableControl>(form, "wcScrollableControl1").BaseControl.ActiveDocument.ActiveLayOut.Entities);
            }
        }

        [Fact]
        public void BackboneImportSkipsAndReportsARowWithABadValue()
        {
            string csv = Path.Combine(folder, "bad.csv");
            // Counting the header as row 1, the bad Length abc sits on row 3; that row is refused
            // with a message and the other is saved.
            File.WriteAllText(csv, "CableNoPrefix,CableNo,SRCSys,DestSys,Length\nBX,BX-1,PP1,PP2,10\nBX,BX-2,PP1,PP2,abc\n");
            using (frmBackBoneGrid form = new frmBackBoneGrid(ws))
            {
                System.Collections.Generic.List<string> refused = new System.Collections.Generic.List<string>();
                // ImportBackbone works without the form being shown, and reports refused rows into
                // the list passed in.
                Assert.Equal(1, form.ImportBackbone(csv, refused));
                Assert.Equal("Length \"abc\" on row 3 is not a valid value, skipping...", refused.Single());
            }
            // Only BX-1 was saved, with its Length of 10.
            Assert.Equal(10, Cables().Single(c => c.CableNoPrefix == "BX").Length);
        }

        [Fact]
        public void BackboneGridLayerSettingsTabOpensWithItsHiddenNamedFieldsEmpty()
        {
            using (frmBackBoneGrid form = new frmBackBoneGrid(ws))
            {
                form.Show();
                Application.DoEvents();
                // Selecting the second tab creates its controls' handles. The asserts then check
                // that the spin edit has no data bindings even once created, and that the
                // show-system-names option starts checked.
                Get<DevExpress.XtraLayout.TabbedControlGroup>(form, "tabGroup").SelectedTabPageIndex = 1;
                Application.DoEvents();
                SpinEdit hidden = Get<SpinEdit>(form, "spinHSpace");
                Assert.True(hidden.IsHandleCreated);
                Assert.Empty(hidden.DataBindings);
                Assert.True(Get<CheckEdit>(form, "ceShowSysNames").Checked);
            }
        }

        [Fact]
        public void BackboneGridReloadsOnARefreshRequestAndRedrawsOnADisplayOption()
        {
            using (frmBackBoneGrid form = new frmBackBoneGrid(ws))
            {
                form.Show();
                Application.DoEvents();
                Pick(Get<LookUpEdit>(form, "lueSysNames"), "PP2");
                BindingSource rows = Get<BindingSource>(form, "cablesCollectionBindingSource");
                Assert.Single(rows);
                // A second backbone, from PP2 to SRC, is added through another form; RefreshNeeded
                // makes the grid reload, so PP2 now lists two rows.
                NewBackBone("PP2", "SRC", "BR");
                form.RefreshNeeded();
                Assert.Equal(2, rows.Count);
                VectorDraw.Professional.vdCollections.vdEntities shown = Get<wcControls.wcScrollableControl>(form, "wcScrollableControl1").BaseControl.ActiveDocument.ActiveLayOut.Entities;
                int before = shown.Count;
                Get<DevExpress.XtraLayout.TabbedControlGroup>(form, "tabGroup").SelectedTabPageIndex = 1;
                // Clearing the show-system-names option redraws at once, leaving exactly three
                // fewer entities.
                Get<CheckEdit>(form, "ceShowSysNames").Checked = false;
                Assert.Equal(before - 3, shown.Count);
            }
        }

        [Fact]
        public void AutoRoutingFollowsCablesHopByHopOrFindsNone()
        {
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection);
            systems.LoadAll();
            Systems src = systems.FindSysNameLocationPair("SRC", "ROOM1"), pp1 = systems.FindSysNameLocationPair("PP1", "ROOM1"), pp2 = systems.FindSysNameLocationPair("PP2", "ROOM2");
            CircuitFinderEx finder = new CircuitFinderEx(ws);
            finder.SignalType = "FIBER";
            // From SRC's OUT-3 toward PP2 through PP1, the route is the single strand BB-3.
            CablesCollection route = finder.FindCircuit(src, "OUT-3", pp1, pp2, null, pp2);
            Assert.Equal("BB-3", route.Single().CableNo);
            // No cable runs from PP2 back to SRC, so that search finds nothing.
            Assert.Empty(finder.FindCircuit(src, "OUT-3", pp2, src, null, src));
            // With MaxDepth 0 the same reachable route is not found.
            finder.MaxDepth = 0;
            Assert.Empty(finder.FindCircuit(src, "OUT-3", pp1, pp2, null, pp2));
        }

        [Fact]
        public void AutoRoutingLeavesCablesAlreadyInACircuit()
        {
            CablesCollection bb = Cables();
            // A strand that already holds a circuit ID is passed over: OUT-3 finds no route once
            // BB-3 has one, while OUT-4 still reaches BB-4.
            bb.Single(c => c.CableNo == "BB-3").CktID = Guid.NewGuid();
            bb.Save();
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection);
            systems.LoadAll();
            Systems src = systems.FindSysNameLocationPair("SRC", "ROOM1"), pp1 = systems.FindSysNameLocationPair("PP1", "ROOM1"), pp2 = systems.FindSysNameLocationPair("PP2", "ROOM2");
            CircuitFinderEx finder = new CircuitFinderEx(ws);
            finder.SignalType = "FIBER";
            Assert.Empty(finder.FindCircuit(src, "OUT-3", pp1, pp2, null, pp2));
            Assert.Equal("BB-4", finder.FindCircuit(src, "OUT-4", pp1, pp2, null, pp2).Single().CableNo);
        }

        [Fact]
        public void NewCircuitIsBuiltHopByHopAndSaved()
        {
            using (frmNewCircuit form = new frmNewCircuit(ws))
            {
                form.Show();
                Application.DoEvents();
                Pick(Get<LookUpEdit>(form, "lueMasterSrcSys"), "SRC");
                Pick(Get<LookUpEdit>(form, "lueMasterDestSys"), "PP2");
                // SRC's four outputs are listed as the first hop's From ports.
                Assert.Equal(4, Get<BindingSource>(form, "outputsCollectionBindingSource").Count);
                // First hop by hand: a jumper from SRC to PP1.
                Pick(Get<LookUpEdit>(form, "lueSystemsAtDest"), "PP1");
                // The first destination input is IN-1, which the jumper will use.
                Assert.Equal("IN-1", ((Inputs)Get<BindingSource>(form, "inputsCollectionBindingSource")[0]).Name);
                Click(form, "butAddJumper");
                Assert.Equal("PP1", ((Systems)Get<ButtonEdit>(form, "beFromEquip").EditValue).Sysname);
                // The rest by auto routing from PP1's OUT-1 along the backbone.
                Click(form, "butAddFromAuto");
                BindingSource proposed = Get<BindingSource>(form, "PreviewCablesColBSManual");
                // The proposed list now holds the hand-made jumper followed by the backbone strand
                // the finder added, two hops in all.
                Assert.Equal(new[] { "SRC>PP1", "PP1>PP2" }, proposed.Cast<Cables>().Select(c => c.SRCSys + ">" + c.DestSys));
                Assert.Equal(2, form.NavMax);
                // Paging back shows the first hop's ports again.
                Click(form, "sbLast");
                // Two clicks on sbLast page back to the first hop, whose From system is SRC.
                Click(form, "sbLast");
                Assert.Equal("SRC", ((Systems)Get<ButtonEdit>(form, "beFromEquip").EditValue).Sysname);
                Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvProposedManual").SelectAll();
                // All proposed rows are selected so that the commit saves both.
                Click(form, "butCommit");
            }
            var circuit = Cables().Where(c => c.CktID.HasValue).OrderBy(c => c.CktOrdinal).ToList();
            // The saved circuit runs OUT-1 to IN-1 over the jumper, then along the backbone from
            // pin 1 to pin 1, with ordinals 1 and 2 under one shared circuit ID.
            Assert.Equal(new[] { "SRC:OUT-1>PP1:IN-1", "PP1:1>PP2:1" }, circuit.Select(c => c.SRCSys + ":" + c.SRCPin + ">" + c.DestSys + ":" + c.DestPin));
            Assert.Equal(new int?[] { 1, 2 }, circuit.Select(c => c.CktOrdinal));
            Assert.Single(circuit.Select(c => c.CktID).Distinct());
        }

        [Fact]
        public void AddJumperToASystemShowingSixInputsEnds()
        {
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection);
            systems.LoadAll();
            Equipment eq = new Utilities(ws).GetEquipmentFromSystem(systems.FindSysNameLocationPair("PP1", "ROOM1"));
            // PP1's equipment, which SRC and PP2 share, gains IN-5 and IN-6, so the destination
            // grid shows six inputs.
            for (int i = 5; i <= 6; i++) { Inputs input = eq.InputsCollectionByFKEquip.AddNew(); input.InputGUID = Guid.NewGuid(); input.Name = "IN-" + i; }
            eq.InputsCollectionByFKEquip.Save();
            using (frmNewCircuit form = new frmNewCircuit(ws))
            {
                form.Show();
                Application.DoEvents();
                Pick(Get<LookUpEdit>(form, "lueMasterSrcSys"), "SRC");
                Pick(Get<LookUpEdit>(form, "lueSystemsAtDest"), "PP1");
                // A form still busy after five seconds is hidden, so that a failure doesn't hang.
                bool busy = false;
                // Period -1 fires the timer only once. BeginInvoke runs the hide on the form's
                // thread, and disposing the timer after the click stops any later firing.
                using (new System.Threading.Timer(_ => form.BeginInvoke((Action)(() => { busy = true; form.Hide(); })), null, 5000, -1))
                    Click(form, "butAddJumper");
                Assert.False(busy);
                // Once finished, the click has added just one jumper.
                Assert.Single(Get<BindingSource>(form, "PreviewCablesColBSManual"));
            }
        }

        [Fact]
        public void PagingBackWithTheFromGridOnALaterRowKeepsTheFormOpen()
        {
            using (frmNewCircuit form = new frmNewCircuit(ws))
            {
                form.Show();
                Application.DoEvents();
                Pick(Get<LookUpEdit>(form, "lueMasterSrcSys"), "SRC");
                Pick(Get<LookUpEdit>(form, "lueSystemsAtDest"), "PP1");
                Click(form, "butAddJumper");
                // The From grid holds PP1's four outputs; its fourth row is the current one.
                Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvFrom").FocusedRowHandle = 3;
                Click(form, "sbLast");
                // Paging back restores the first hop, whose From grid holds only OUT-1, the output
                // its jumper used.
                Assert.Equal("OUT-1", Get<BindingSource>(form, "outputsCollectionBindingSource").Cast<Outputs>().Single().Name);
            }
        }

        [Fact]
        public void NewCircuitScrollsToItsLowerPartAfterATabChange()
        {
            using (frmNewCircuit form = new frmNewCircuit(ws))
            {
                form.Show();
                Application.DoEvents();
                DevExpress.XtraLayout.TabbedControlGroup tabs = Get<DevExpress.XtraLayout.TabbedControlGroup>(form, "theTabbedGroup");
                tabs.SelectedTabPageIndex = 1;
                tabs.SelectedTabPageIndex = 0;
                DevExpress.XtraLayout.LayoutControl layout = Get<DevExpress.XtraLayout.LayoutControl>(form, "layoutControl1");
                // AutoScrollPosition.Y is zero or negative once scrolled, so subtracting it turns
                // butCommit's Bottom into its place in the scrolled content; the scroll range must
                // reach that far.
                Assert.True(layout.VerticalScroll.Maximum >= Get<SimpleButton>(form, "butCommit").Bottom - layout.AutoScrollPosition.Y);
            }
        }

        [Fact]
        public void RemoveLastStartsTheNextHopWhereTheRemainingLastHopEnds()
        {
            using (frmNewCircuit form = new frmNewCircuit(ws))
            {
                form.Show();
                Application.DoEvents();
                Pick(Get<LookUpEdit>(form, "lueMasterSrcSys"), "SRC");
                Pick(Get<LookUpEdit>(form, "lueSystemsAtDest"), "PP2");
                Click(form, "butAddJumper");
                Pick(Get<LookUpEdit>(form, "lueSystemsAtDest"), "SRC");
                Click(form, "butAddJumper");
                // Of the two jumpers, SRC to PP2 and PP2 to SRC, removing the last leaves SRC to
                // PP2, and the next hop starts from PP2.
                Click(form, "butRemove");
                Assert.Equal("PP2", ((Systems)Get<ButtonEdit>(form, "beFromEquip").EditValue).Sysname);
                Assert.Equal("SRC>PP2", Get<BindingSource>(form, "PreviewCablesColBSManual").Cast<Cables>().Select(c => c.SRCSys + ">" + c.DestSys).Single());
            }
        }

        [Fact]
        public void RemoveLastFollowsTheRemainingLastHopAsLastThenFinishDo()
        {
            using (frmNewCircuit form = new frmNewCircuit(ws))
            {
                form.Show();
                Application.DoEvents();
                Pick(Get<LookUpEdit>(form, "lueMasterSrcSys"), "SRC");
                Pick(Get<LookUpEdit>(form, "lueSystemsAtDest"), "PP1");
                Click(form, "butAddJumper");
                // A backbone strand is put after the jumper before sbLast and butRemove are
                // clicked; the checks show the form then offering BB-1 again from PP1.
                Click(form, "butIncludeBBSegment");
                Click(form, "sbLast");
                Click(form, "butRemove");
                // The jumper reached PP1's IN-1, from which backbone strand BB-1 goes on to PP2.
                Assert.Equal("PP1", ((Systems)Get<ButtonEdit>(form, "beFromEquip").EditValue).Sysname);
                Assert.Equal("BB-1", form.CurrentCable.CableNo);
                // The destination lookup is set to PP2, the far end of BB-1.
                Assert.Equal("PP2", ((Systems)Get<LookUpEdit>(form, "lueSystemsAtDest").GetSelectedDataRow()).Sysname);
            }
        }

        [Fact]
        public void RemovingTheOnlyHopStartsFromTheChosenSource()
        {
            using (frmNewCircuit form = new frmNewCircuit(ws))
            {
                form.Show();
                Application.DoEvents();
                Pick(Get<LookUpEdit>(form, "lueMasterSrcSys"), "SRC");
                Pick(Get<LookUpEdit>(form, "lueSystemsAtDest"), "PP2");
                Click(form, "butAddJumper");
                // Paging away and back with sbLast and butNext before removing still removes the
                // only hop, leaving SRC and its four outputs to choose from.
                Click(form, "sbLast");
                Click(form, "butNext");
                Click(form, "butRemove");
                Assert.Equal("SRC", ((Systems)Get<ButtonEdit>(form, "beFromEquip").EditValue).Sysname);
                Assert.Equal(4, Get<BindingSource>(form, "outputsCollectionBindingSource").Count);
            }
        }

        [Fact]
        public void ANewCircuitAfterCreateStartsFromTheChosenSource()
        {
            using (frmNewCircuit form = new frmNewCircuit(ws))
            {
                form.Show();
                Application.DoEvents();
                Pick(Get<LookUpEdit>(form, "lueMasterSrcSys"), "SRC");
                Pick(Get<LookUpEdit>(form, "lueSystemsAtDest"), "PP1");
                Click(form, "butAddJumper");
                Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvProposedManual").SelectAll();
                // After the commit the form starts a new circuit from SRC, listing its four
                // outputs.
                Click(form, "butCommit");
                Assert.Equal("SRC", ((Systems)Get<ButtonEdit>(form, "beFromEquip").EditValue).Sysname);
                Assert.Equal(4, Get<BindingSource>(form, "outputsCollectionBindingSource").Count);
            }
        }

        [Fact]
        public void IncludeTheBBSegmentAndIncludeLastAddTheCableThatGoesOn()
        {
            // C-1 runs from PP2's OUT-1 back to PP1's IN-4 and is in no circuit, so it can be
            // offered as the cable that goes on from PP2.
            CablesCollection more = new CablesCollection(ws.CurrentProjectConnection);
            Cables back = more.AddNew();
            back.CableGUID = Guid.NewGuid();
            back.CableNo = "C-1";
            back.SRCSys = "PP2";
            back.SRCLoc = "ROOM2";
            back.SRCPin = "OUT-1";
            back.DestSys = "PP1";
            back.DestLoc = "ROOM1";
            back.DestPin = "IN-4";
            more.Save();
            using (frmNewCircuit form = new frmNewCircuit(ws))
            {
                form.Show();
                Application.DoEvents();
                BindingSource proposed = Get<BindingSource>(form, "PreviewCablesColBSManual");
                Pick(Get<LookUpEdit>(form, "lueMasterSrcSys"), "SRC");
                Pick(Get<LookUpEdit>(form, "lueSystemsAtDest"), "PP1");
                Click(form, "butAddJumper");
                Click(form, "butIncludeBBSegment");
                // Jumpers have no cable number, so they show as source>dest, while the backbone
                // strand shows its number.
                Assert.Equal(new[] { "SRC>PP1", "BB-1" }, proposed.Cast<Cables>().Select(c => c.CableNo ?? c.SRCSys + ">" + c.DestSys));
                Click(form, "butClearCables");
                Pick(Get<LookUpEdit>(form, "lueSystemsAtDest"), "PP2");
                Click(form, "butAddJumper");
                // After the jumper from SRC reaches PP2's first input, butPrev adds C-1, the cable
                // leaving PP2 from OUT-1.
                Click(form, "butPrev");
                Assert.Equal(new[] { "SRC>PP2", "C-1" }, proposed.Cast<Cables>().Select(c => c.CableNo ?? c.SRCSys + ">" + c.DestSys));
            }
        }

        [Fact]
        public void TheCFEPickersListTheSystemsCloseOnAPickAndShowIt()
        {
            using (frmNewCircuit form = new frmNewCircuit(ws))
            {
                form.Show();
                Application.DoEvents();
                // Both pickers share the one list of systems inside ucAddCFE1.
                ListBox list = Get<ListBox>(Get<frmAddCFE>(form, "ucAddCFE1"), "lbSystems");
                PopupContainerEdit src = Get<PopupContainerEdit>(form, "beSrcCFE"), dest = Get<PopupContainerEdit>(form, "beDestCFE");
                foreach (PopupContainerEdit edit in new[] { src, dest })
                {
                    edit.ShowPopup();
                    Application.DoEvents();
                    Assert.True(edit.IsPopupOpen);
                    Assert.Equal(3, list.Items.Count);
                    list.SelectedItem = list.Items.Cast<Systems>().Single(s => s.Sysname == (edit == src ? "PP1" : "PP2"));
                    // A click on the list, raised through OnClick, takes the selected system and
                    // closes the open popup.
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
                    Assert.False(edit.IsPopupOpen);
                }
                Assert.Equal("PP1 (ROOM1)", src.Text);
                Assert.Equal("PP2 (ROOM2)", dest.Text);
                // The source picker's pick is kept as SourceCFEItem.
                Assert.Equal("PP1", form.SourceCFEItem.Sysname);
            }
        }
    }
}
