/*
 * Tests that drive the import tool and the cable-number, multi-core, new-cable and system-name
 * dialogs by clicking their private buttons, then read the saved rows back from the project and
 * global equipment databases. xUnit makes a new instance for each test, so every test gets its own
 * Workspace and a fresh project in its own temp folder, and Dispose deletes that folder. Controls
 * are reached by reflection on their designer field names, so renaming a field in a form breaks
 * these tests. The "Workspace" collection keeps these tests from running in parallel with the
 * other tests of that collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using AldaVio.ImportTools;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraEditors;
using Xunit;

namespace AldaVio.Tests.ImportAssign
{
    // The import tool, the cable-number, new-cable and system-name dialogs, each run through its
    // own buttons on a new project (with the selected formats a project starts with: names like
    // AMP01, cable numbers like V-001).
    [Collection("Workspace")]
    public class ImportAssignJobTests : IDisposable
    {
        /// <summary>
        /// A GUID without hyphens in the folder name keeps repeated or concurrent runs from sharing
        /// a project folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVioJobs-" + Guid.NewGuid().ToString("N"));
        readonly Workspace ws = new Workspace();

        public ImportAssignJobTests()
        {
            // Every test depends on the default formats a new project gets, such as AMP01 names
            // and V-001 cable numbers.
            ws.NewProject(folder);
        }

        public void Dispose()
        {
            // The recursive delete removes the project files and every CSV that WriteFile put in
            // the folder; the check skips it when the folder was never created.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        // The form's control held in this field.
        static T Find<T>(Control form, string name) where T : Control
        {
            // The field is read by name as a non-public instance field. A wrong name makes
            // GetField return null, so GetValue throws a NullReferenceException, and a wrong T
            // throws an InvalidCastException.
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        static void Click(Control form, string button)
        {
            // PerformClick runs the Click handlers synchronously; DoEvents then processes the
            // messages they queued, so the asserts see the finished result.
            Find<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        string WriteFile(string name, params string[] lines)
        {
            string path = Path.Combine(folder, name);
            // Each string becomes one line, so the first string passed is the CSV header row.
            File.WriteAllLines(path, lines);
            return path;
        }

        SystemsCollection Systems()
        {
            // A new collection is loaded on each call instead of reusing one, so counts show what
            // the last import actually saved.
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection);
            systems.LoadAll();
            return systems;
        }

        [Fact]
        public void ImportToolChecksAndImportsSystems()
        {
            // Two valid rows and one row named "bad-1", which breaks the AMP01 name format.
            // "ROOM1.E1" holds a location and an elevation joined by a dot.
            string file = WriteFile("systems.csv",
                "SysName,SystemName,Location,Manufacturer,Equipment,Type,Location Style,Alias",
                "AMP01,AMP01,ROOM1.E1,ACME,AMP-100,AMP-100,Std,Main amp",
                "AMP02,AMP02,ROOM1.E2,ACME,AMP-100,AMP-100,Std,Spare",
                "bad-1,bad-1,ROOM2.E1,ACME,AMP-100,AMP-100,,");
            using (frmImportTool form = new frmImportTool(ws))
            {
                form.Show();
                Find<CheckEdit>(form, "ceSysNames").Checked = true;
                form.LoadImportFile(file);
                Click(form, "butPreflightSysNames");
                // Preflight writes its findings as items of listPreFlight, read here as strings.
                string[] warnings = Find<ListBoxControl>(form, "listPreFlight").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                Assert.Contains(warnings, w => w.Contains("bad-1"));
                Assert.DoesNotContain(warnings, w => w.Contains("AMP01"));
                Assert.Contains(warnings, w => w.Contains("Location Style") && w.Contains("#2"));

                Click(form, "butImportSysNames");
                // "ROOM1.E1" was stored as location ROOM1 and elevation E1, so a lookup by
                // location "ROOM1" finds AMP01.
                Systems amp = new SystemsCollection(ws.CurrentProjectConnection).QueryBySysNameLocation("AMP01", "ROOM1")[0];
                Assert.Equal("E1", amp.Elevation);
                Assert.Equal("Main amp", amp.Alias);
                Assert.Equal("ACME", amp.Manufacturer);
                // Three systems: preflight warnings do not stop the import, and the "bad-1" row is
                // stored as well.
                Assert.Equal(3, Systems().Count);
                // Equipment goes into the global equipment database, not the project database, so
                // it is queried there.
                EquipmentCollection equipment = new EquipmentCollection(ws.GlobalEquipmentConnection);
                equipment.Query.Where(equipment.Query.EquipmentName == "AMP-100");
                Assert.True(equipment.Query.Load());

                // Importing the same file again adds no systems and reports the existing ones in
                // listOut.
                Click(form, "butImportSysNames");
                Assert.Equal(3, Systems().Count);
                Assert.Contains(Find<ListBoxControl>(form, "listOut").Items.Cast<object>(), o => o.ToString().Contains("AMP01 Sysname already exists"));

                // New equipment on a row without a manufacturer: no crash, and no manufacturer of an earlier row.
                form.LoadImportFile(WriteFile("nomanufacturer.csv", "SysName,Location,Manufacturer,Equipment", "CAM01,ROOM3,,CAM-9", "CAM02,ROOM3,ACME,CAM-8", "CAM03,ROOM3,,CAM-7"));
                // The rows without a manufacturer come before and after the ACME row, so a
                // manufacturer carried over from an earlier row would show up on CAM-7.
                Click(form, "butImportSysNames");
                equipment = new EquipmentCollection(ws.GlobalEquipmentConnection);
                equipment.Query.Where(equipment.Query.EquipmentName == "CAM-7");
                Assert.True(equipment.Query.Load());
                Assert.Null(equipment[0].ManufacturerID);
                // A missing manufacturer still leaves the equipment name on the system.
                Assert.Equal("CAM-9", new SystemsCollection(ws.CurrentProjectConnection).QueryBySysNameLocation("CAM01", "ROOM3")[0].EquipmentName);
            }
        }

        [Fact]
        public void ImportSystemsSummaryCountsTheErrors()
        {
            // The middle row has an empty SysName, so exactly one error is expected. The summary
            // wording "1 errors" is compared exactly as the form writes it.
            string file = WriteFile("summary.csv", "SysName,Location,Manufacturer", "AMP01,ROOM1,NEWCO", ",ROOM1,NEWCO", "AMP02,ROOM1,NEWCO");
            using (frmImportTool form = new frmImportTool(ws))
            {
                form.Show();
                Find<CheckEdit>(form, "ceSysNames").Checked = true;
                form.LoadImportFile(file);
                Click(form, "butImportSysNames");
                // The error summary is the last item added to listOut.
                Assert.Equal("There were 1 errors encountered during import", Find<ListBoxControl>(form, "listOut").Items.Cast<object>().Last().ToString());
            }
        }

        [Fact]
        public void ImportToolChecksAndImportsHybridCables()
        {
            // Row V-002 has the destination designation "B2" without a dot, and the third row's
            // cable number "bad" does not fit the V-001 format. Preflight is expected to flag
            // both.
            string file = WriteFile("cables.csv",
                "Cable Number Mask,CableNumber,Sys SRC,SourceSysName,Sys DST,DestSysName,SRC Location,DST Location,SRC Node ID,DST Node ID,SRC Manufacturer,Manufacturer_Src,SRC Equipment,EquipmentType_Src,DST Manufacturer,Manufacturer_Dest,DST Equipment,EquipmentType_Dest,Length,SrcUnitDevDesignation,DestUnitDevDesignation,Physical Src,Physical Dst,Conn SRC,Conn DST,Conn Type",
                "V-001,V-001,AMP01,AMP01,SPK01,SPK01,ROOM1.E1,ROOM2.E1,AMP01,SPK01,HYB,HYB,Amp-200,Amp-200,HYB,HYB,SPK-2,SPK-2,12,A.1,B.1,OUT1,IN1,XLR,XLR,Audio",
                "V-002,V-002,AMP01,AMP01,SPK02,SPK02,ROOM1.E1,ROOM2.E2,AMP01,SPK02,HYB,HYB,Amp-200,Amp-200,HYB,HYB,SPK-2,SPK-2,7,A.2,B2,OUT2,IN1,XLR,XLR,Audio",
                "bad,bad,AMP01,AMP01,SPK02,SPK02,ROOM1.E1,ROOM2.E2,AMP01,SPK02,HYB,HYB,Amp-200,Amp-200,HYB,HYB,SPK-2,SPK-2,7,A.3,B.3,OUT3,IN3,XLR,XLR,Audio");
            using (frmImportTool form = new frmImportTool(ws))
            {
                form.Show();
                form.LoadImportFile(file);
                // With ceParseLocations checked, "ROOM2.E2" is split into location ROOM2 and
                // elevation E2, which the assert on SPK02 checks.
                Find<CheckEdit>(form, "ceParseLocations").Checked = true;
                Click(form, "butPreflightHybrid");
                string[] warnings = Find<ListBoxControl>(form, "listPreFlight").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                Assert.Contains(warnings, w => w.Contains("Cable number bad does not match"));
                Assert.Contains(warnings, w => w.Contains("Destination Device Designation : B2"));
                Assert.DoesNotContain(warnings, w => w.Contains("V-001"));

                // The import stores all three cables, including the two that preflight flagged.
                Click(form, "butImportHybrid");
                CablesCollection cables = new CablesCollection(ws.CurrentProjectConnection);
                cables.LoadAll();
                // Ordinal order puts "V-..." before "bad" because 'V' (0x56) sorts before 'b'
                // (0x62).
                Assert.Equal(new[] { "V-001", "V-002", "bad" }, cables.Select(c => c.CableNo).OrderBy(n => n, StringComparer.Ordinal).ToArray());
                Assert.Equal(12, cables.Single(c => c.CableNo == "V-001").Length);
                // The six cable ends name only three systems: AMP01 is the source on every row,
                // and SPK02 is the destination on two rows.
                Assert.Equal(new[] { "AMP01", "SPK01", "SPK02" }, Systems().Select(s => s.Sysname).OrderBy(n => n).ToArray());
                Assert.Equal("ROOM2/E2", Systems().Where(s => s.Sysname == "SPK02").Select(s => s.Location + "/" + s.Elevation).Single());
                // The summary must count all three rows and three distinct systems.
                Assert.Contains(Find<ListBoxControl>(form, "listOut").Items.Cast<object>(), o => o.ToString().StartsWith("3 rows processed, 3 systems / "));
                // The library keeps the equipment upper-cased; the ports still reach it.
                EquipmentCollection amps = new EquipmentCollection(ws.GlobalEquipmentConnection);
                amps.Query.Where(amps.Query.EquipmentName == "AMP-200");
                Assert.True(amps.Query.Load());
                // The Physical Src port of each row (OUT1 to OUT3) ends up as an output of the one
                // AMP-200 record.
                Assert.Equal(new[] { "OUT1", "OUT2", "OUT3" }, amps[0].OutputsCollectionByFkEquipment.Select(o => o.Name).OrderBy(n => n).ToArray());
            }
        }

        [Fact]
        public void AssignCableNumberOffersTheNextNumberAndSavesIt()
        {
            // A saved cable V-007 gives the dialog an existing number to count on from: with
            // prefix V, the next offer is V-008.
            CablesCollection cables = new CablesCollection(ws.CurrentProjectConnection);
            Cables first = cables.AddNew();
            first.CableGUID = Guid.NewGuid();
            first.CableNo = "V-007";
            cables.Save();

            CablesCollection drawn = new CablesCollection(ws.CurrentProjectConnection);
            // The new cable is not saved and has only its prefix set; the dialog has to fill in
            // the rest.
            Cables cable = drawn.AddNew();
            cable.CableNoPrefix = "V";
            // In New mode the constructor already proposes the number, which is asserted before
            // the form is shown.
            using (frmAssignCableNos form = new frmAssignCableNos(ws, cable, frmAssignCableNos.FormModes.New))
            {
                Assert.Equal("V-008", cable.CableNo);
                form.Show();
                Application.DoEvents();
                Click(form, "butOK");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            CablesCollection saved = new CablesCollection(ws.CurrentProjectConnection);
            saved.Query.Where(saved.Query.CableNo == "V-008");
            Assert.True(saved.Query.Load());
            // The saved cable also carries its format as a regular expression (letters, a hyphen,
            // three digits), which V-008 matches.
            Assert.Equal("[A-Za-z]+-\\d{3}", saved[0].CableMask);
        }

        [Fact]
        public void AddMultiCoreCableMakesOneCoreAPair()
        {
            // The cable type goes into the global equipment database, which outlives the project.
            // The GUID in its name keeps every run's type distinct.
            CableTypesCollection types = new CableTypesCollection(ws.GlobalEquipmentConnection);
            CableTypes type = types.AddNew();
            type.CableTypeGUID = Guid.NewGuid();
            type.ManufacturerID = "ACME";
            type.CableType = "MC-" + Guid.NewGuid().ToString("N");
            types.Save();
            CablePairsCollection pairs = new CablePairsCollection(ws.GlobalEquipmentConnection);
            // Three pairs numbered 1 to 3; their colour codes become the suffixes of the core
            // numbers.
            string[] colours = { "BL", "OR", "GN" };
            for (int i = 0; i < colours.Length; i++)
            {
                CablePairs pair = pairs.AddNew();
                pair.PairGUID = Guid.NewGuid();
                pair.FKCableType = type.CableTypeGUID;
                pair.PairNumber = i + 1;
                pair.PairColorCode = colours[i];
            }
            pairs.Save();

            // The button opens the dialog and does not return until it closes, so the answer has
            // to run from Application.Idle. Idle fires each time the message queue empties, so the
            // handler returns early until the dialog is visible. It closes any message boxes
            // first, types the cable number into the first TextEdit that is not a combo box,
            // selects the type by its "manufacturer type" text and presses the accept button.
            EventHandler answer = delegate
            {
                // ToList copies the matching forms first, because closing a form removes it from
                // OpenForms while that collection is being enumerated.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.Close();
                frmAddMultiCore dialog = Application.OpenForms.OfType<frmAddMultiCore>().FirstOrDefault();
                if (dialog == null || !dialog.Visible) return;
                dialog.Controls.OfType<TextEdit>().First(c => !(c is ComboBoxEdit)).Text = "V-001";
                ComboBoxEdit combo = dialog.Controls.OfType<ComboBoxEdit>().Single();
                combo.SelectedIndex = combo.Properties.Items.IndexOf("ACME " + type.CableType);
                ((Button)dialog.AcceptButton).PerformClick();
            };
            // The handler is removed in finally so it cannot answer dialogs opened by later tests.
            Application.Idle += answer;
            try
            {
                using (frmAssignCableNos form = new frmAssignCableNos(ws))
                {
                    form.Show();
                    Click(form, "butAddMultiCore");
                }
            }
            finally
            {
                Application.Idle -= answer;
            }
            CablesCollection cores = new CablesCollection(ws.CurrentProjectConnection);
            cores.Query.Where(cores.Query.MultiCore == true);
            cores.Query.Load();
            // Ordered by CoreNumber, each core is the cable number, a slash and the colour code of
            // its pair, in pair order.
            Assert.Equal(new[] { "V-001/BL", "V-001/OR", "V-001/GN" }, cores.OrderBy(c => c.CoreNumber).Select(c => c.CableNo).ToArray());
            Assert.All(cores, c => Assert.Equal(type.CableType, c.CableType));
        }

        [Fact]
        public void NewCableIsStoredBetweenTwoSystems()
        {
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection);
            // Both systems exist only in memory; the form gets them through InitPVExtra, not from
            // the database.
            Systems src = systems.AddNew(), dst = systems.AddNew();
            src.Sysname = "AMP01";
            src.Location = "ROOM1";
            dst.Sysname = "SPK01";
            dst.Location = "ROOM2";
            using (frmNewCable form = new frmNewCable(ws))
            {
                form.InitPVExtra(src, dst);
                form.Show();
                Find<ButtonEdit>(form, "CableNoButtonEdit").Text = "V-010";
                Find<TextEdit>(form, "LengthTextEdit").Text = "25";
                // Clicking simpleButton1 stores the cable between the two systems; the using block
                // then disposes the form.
                Click(form, "simpleButton1");
            }
            CablesCollection saved = new CablesCollection(ws.CurrentProjectConnection);
            saved.LoadAll();
            // Single requires exactly one cable, since the project was empty.
            Cables cable = saved.Single();
            Assert.Equal("V-010", cable.CableNo);
            Assert.Equal("AMP01", cable.SRCSys);
            Assert.Equal("ROOM2", cable.DestLoc);
            // The text "25" typed into LengthTextEdit is stored as the number 25.
            Assert.Equal(25, cable.Length);
        }

        [Fact]
        public void AssignSystemNameCreatesCheckedSystems()
        {
            // The first dialog creates AMP01 in ROOM1 and has to close with OK.
            using (frmAssignSysNamesEx form = new frmAssignSysNamesEx(ws))
            {
                form.Show();
                Find<Control>(form, "LocationComboBoxEdit").Text = "ROOM1";
                Find<Control>(form, "SysnameLookUpEdit").Text = "AMP01";
                Click(form, "butOK");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // The second dialog tries the duplicate AMP01 and the malformed "bad-1"; neither may
            // produce an OK result.
            using (frmAssignSysNamesEx form = new frmAssignSysNamesEx(ws))
            {
                form.Show();
                Find<Control>(form, "LocationComboBoxEdit").Text = "ROOM1";
                Find<Control>(form, "SysnameLookUpEdit").Text = "AMP01";
                Click(form, "butOK");
                Find<Control>(form, "SysnameLookUpEdit").Text = "bad-1";
                Click(form, "butOK");
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Find<Control>(form, "SysnameLookUpEdit").Text = "AMP01";
                Find<SpinEdit>(form, "spinEdit1").Value = 3;
                // butAddMany counts on from the name. With AMP01 already stored and a count of 3,
                // it adds AMP02, AMP03 and AMP04.
                Click(form, "butAddMany");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new[] { "AMP01", "AMP02", "AMP03", "AMP04" }, Systems().Select(s => s.Sysname).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void TypingInFieldsSystemsLacksLeavesTheSystemNameDialogUsable()
        {
            using (frmAssignSysNamesEx form = new frmAssignSysNamesEx(ws))
            {
                form.Show();
                Application.DoEvents();
                Find<Control>(form, "SysnameLookUpEdit").Text = "AMP01";
                // A value typed into User1TextEdit must not make validation fail or block the add.
                Find<Control>(form, "User1TextEdit").Text = "A-17";
                // In an empty project, a count of 2 from AMP01 gives AMP01 and AMP02.
                Find<SpinEdit>(form, "spinEdit1").Value = 2;
                Assert.True(form.ValidateChildren());
                Click(form, "butAddMany");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new[] { "AMP01", "AMP02" }, Systems().Select(s => s.Sysname).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void TabMovesToTheNextFieldOfTheSystemNameDialog()
        {
            using (frmAssignSysNamesEx form = new frmAssignSysNamesEx(ws))
            {
                form.Show();
                Application.DoEvents();
                // The DevExpress editor hosts a single native TextBox, and that box holds the
                // focus, so the key is sent from it.
                TextBox rack = Find<Control>(form, "AliasTextEdit").Controls.OfType<TextBox>().Single();
                rack.Focus();
                // the Tab key, as the text box hands it on
                typeof(Control).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(rack, new object[] { Keys.Tab });
                // ActiveControl is followed down through nested containers to the control that
                // really has the focus. Its parent should be the manufacturer combo box, meaning
                // the combo's inner text box got the focus.
                Control active = form.ActiveControl;
                while (active is ContainerControl && ((ContainerControl)active).ActiveControl != null) active = ((ContainerControl)active).ActiveControl;
                Assert.Same(Find<Control>(form, "ManufacturerComboBoxEdit"), active.Parent);
            }
        }

        [Fact]
        public void TheSystemNameDialogsStatusBarShowsWhatIsWrongWithTheName()
        {
            using (frmAssignSysNamesEx form = new frmAssignSysNamesEx(ws))
            {
                form.Show();
                Find<Control>(form, "SysnameLookUpEdit").Text = "bad-1";
                // Setting the name's Text is enough for the status text to change, without any
                // button click. The message is the first item of the form's only StatusStrip.
                Assert.Equal("bad-1 does not match the system name format", form.Controls.OfType<StatusStrip>().Single().Items[0].Text);
            }
        }

        [Fact]
        public void AssignSystemNameOnAPickedBlockEditsItsSystemAndRenamesItInTheProjectsDrawings()
        {
            // The existing system's GUID is checked after the rename, which shows that its row was
            // edited rather than a new one added.
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection);
            Systems amp = systems.AddNew();
            amp.SysNameGUID = Guid.NewGuid();
            amp.Sysname = "AMP01";
            amp.Location = "ROOM1";
            systems.Save();
            // Drawings open as MDI children of a MainForm, so one is shown for this test and
            // disposed in finally.
            MainForm main = new MainForm(ws);
            main.Show();
            try
            {
                frmDraw frm = ws.NewDrawing();
                ((DevExpress.XtraBars.BarItem)typeof(frmDraw).GetField("bbAutoBlock", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm)).PerformClick();
                // bbAutoBlock inserts exactly one block, which Single enforces.
                VectorDraw.Professional.vdFigures.vdInsert block = frm.Drawing.Model.Entities.OfType<VectorDraw.Professional.vdFigures.vdInsert>().Single();
                foreach (string name in new[] { "other.vdml", "plan.vdml" })
                {
                    // Post queues the path as input for the save-as command clicked next. After
                    // both saves the window holds plan.vdml, and other.vdml is a separate saved
                    // drawing of the project, read back from disk at the end.
                    frm.Drawing.ActionUtility.Post(Path.Combine(folder, name));
                    ((DevExpress.XtraBars.BarItem)typeof(frmDraw).GetField("bbSaveDrawingAs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm)).PerformClick();
                }
                // Putting the block into the grip selection makes it the target of
                // bbAssignSysName.
                frm.GetGripSelection(false).Add(block);
                // The answer is registered before the click because the command shows the dialog
                // modally and the click does not return while it is open.
                AldaVio.Tests.Plugins.ModalAnswer.When<frmAssignSysNamesEx>(f =>
                {
                    Find<Control>(f, "SysnameLookUpEdit").Text = "AMP07";
                    Click(f, "butOK");
                });
                ((DevExpress.XtraBars.BarItem)typeof(frmDraw).GetField("bbAssignSysName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm)).PerformClick();
                Assert.Equal(amp.SysNameGUID, Systems().Single(s => s.Sysname == "AMP07").SysNameGUID);
                Assert.Equal("AMP07", block.Attributes.FindName("SysName").ValueString);
                Assert.Contains("SysName\tAMP07", File.ReadAllText(Path.Combine(folder, "other.vdml")));
            }
            finally
            {
                foreach (frmDraw drawing in main.MdiChildren.OfType<frmDraw>()) drawing.Dispose(); // thrown away unsaved
                // The drawings are disposed first, then the main form is closed and disposed.
                main.Close();
                main.Dispose();
            }
        }
    }
}
