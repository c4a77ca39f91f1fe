/*
 * Runs the drawing window of a new project through its system and cable tools by clicking its
 * private bar items and answering the dialogs they open. Each test gets its own temp folder, main
 * form, project and drawing, and disposes them afterwards. Systems and cables are written straight
 * to the project database with AddSystemsAndCables. Auto Block then turns them into blocks, and
 * DrawCables draws polylines between picked blocks. The assertions read results back from the
 * drawing's entities, their extended data and the Cables and Systems tables. Signal types carry a
 * GUID, so prefixes set on the shared library touch only this test's cables.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.ProjectFile.DAL;
using AldaVio.Tests.Plugins;
using DevExpress.XtraBars;
using VectorDraw.Professional.vdFigures;
using Xunit;

namespace AldaVio.Tests.Draw
{
    /// <summary>Systems built into a drawing, the cables drawn between them and the drawing window's cable and system tools, on a new project.</summary>
    [Collection("Workspace")]
    public class DrawnCablesTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "AldaVioCables-" + Guid.NewGuid().ToString("N"));
        readonly Workspace ws = new Workspace();
        readonly MainForm main;
        readonly frmDraw frm;

        public DrawnCablesTests()
        {
            // The folder must exist before NewProject creates the project file inside it, and
            // Dispose deletes it recursively.
            Directory.CreateDirectory(dir);
            main = new MainForm(ws);
            // The main form is shown before the project and drawing are made, and frm is the
            // drawing window every item click below acts on.
            main.Show();
            ws.NewProject(Path.Combine(dir, "project"));
            frm = ws.NewDrawing();
        }

        public void Dispose()
        {
            // Drawings are disposed while the main form still exists; the later Close and Dispose
            // then have no drawing children left.
            foreach (frmDraw drawing in main.MdiChildren.OfType<frmDraw>()) drawing.Dispose(); // thrown away unsaved
            main.Close();
            main.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Reads a private instance field by reflection. GetField returns null for an unknown name,
        /// so a wrong name fails here with a NullReferenceException rather than a clear message.
        /// </summary>
        static T Field<T>(object owner, string name) { return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner); }

        /// <summary>
        /// Clicks a bar item of the drawing window through its private field, as the user's click
        /// would.
        /// </summary>
        void Click(string item) { Field<BarItem>(frm, item).PerformClick(); }

        /// <summary>
        /// Deleted inserts stay in the entity list, so only those not flagged Deleted count as
        /// blocks.
        /// </summary>
        vdInsert[] Blocks() { return frm.Drawing.Model.Entities.OfType<vdInsert>().Where(b => !b.Deleted).ToArray(); }

        // Signal types of this test alone: the library is shared by the tests of a run.
        readonly string video = "VID" + Guid.NewGuid().ToString("N"), audio = "AUD" + Guid.NewGuid().ToString("N");

        // CAM01, SWT01 and MON01 in ROOM1, joined by three cables without numbers.
        void AddSystemsAndCables()
        {
            // Each system gets a fresh GUID, and all share the location ROOM1 that the cable rows
            // below also use.
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection, ws.Settings.ProjectSettings.LocationDelimeter);
            foreach (string name in new[] { "CAM01", "SWT01", "MON01" })
            {
                Systems sys = systems.AddNew();
                sys.SysNameGUID = Guid.NewGuid();
                sys.Sysname = name;
                sys.Location = "ROOM1";
            }
            systems.Save();
            CablesCollection cables = new CablesCollection(ws.CurrentProjectConnection);
            // Each row is source system, source pin, destination system, destination pin and
            // signal type. SWT01 to MON01 gets two cables, a video one on OUT1/IN1 and an audio
            // one on OUT2/IN2, which is why drawing between those two blocks yields two polylines.
            foreach (string[] c in new[] { new[] { "CAM01", "OUT1", "SWT01", "IN1", video }, new[] { "SWT01", "OUT1", "MON01", "IN1", video }, new[] { "SWT01", "OUT2", "MON01", "IN2", audio } })
            {
                Cables cable = cables.AddNew();
                cable.CableGUID = Guid.NewGuid();
                cable.SRCSys = c[0]; cable.SRCPin = c[1]; cable.SRCLoc = "ROOM1";
                cable.DestSys = c[2]; cable.DestPin = c[3]; cable.DestLoc = "ROOM1";
                cable.SignalType = c[4];
            }
            cables.Save();
        }

        /// <summary>
        /// Single throws unless exactly one live block carries this SysName attribute, so a
        /// duplicate or missing block fails the lookup.
        /// </summary>
        vdInsert Block(string sysName) { return Blocks().Single(b => b.Attributes.FindName("SysName").ValueString == sysName); }

        /// <summary>
        /// Rounds to six decimals so floating-point noise in computed vertices does not break array
        /// equality.
        /// </summary>
        static double[] R(params double[] values) { return values.Select(v => Math.Round(v, 6)).ToArray(); }

        /// <summary>
        /// Keeps only the block-definition entities that carry the port tag, in their entity order,
        /// and returns the port names stored there.
        /// </summary>
        static string[] Ports(vdInsert block) { return block.Block.Entities.Select(f => f.XProperties.FindName(CreateBlock.PortTag)).Where(p => p != null).Select(p => (string)p.PropValue).ToArray(); }

        // Picks the blocks and draws the cables between them with Draw Cable's settings as given.
        vdPolyline[] DrawCables(Action<ucDrawCables> settings, params string[] picked)
        {
            // Entities drawn by the command are appended after this count, so Skip(before) below
            // isolates them from the blocks already present.
            int before = frm.Drawing.Model.Entities.Count;
            frm.GetGripSelection(false).AddRange(picked.Select(Block));
            // The handler is set before the click that opens the Draw Cable form. It finds the one
            // ucDrawCables on that form, applies the settings, presses its draw button and closes
            // the form.
            ModalAnswer.When<Form>(f =>
            {
                ucDrawCables uc = f.Controls.OfType<ucDrawCables>().Single();
                if (settings != null) settings(uc);
                uc.Controls.Find("simpleButton1", true).OfType<Button>().Single().PerformClick();
                f.Close();
            });
            Click("bbDrawCable");
            // The selection is cleared so the next action starts with nothing picked.
            frm.GetGripSelection(false).RemoveAll();
            return frm.Drawing.Model.Entities.Skip(before).OfType<vdPolyline>().ToArray();
        }

        // Runs the item on the figures as the picked ones, answering the cable-number dialog.
        void ClickOn(string item, vdFigure[] picked, Action<frmAssignCableNos> answer = null)
        {
            frm.GetGripSelection(false).AddRange(picked);
            // The handler is only set when an answer is given, so items that open no dialog are
            // clicked without one.
            if (answer != null) ModalAnswer.When(answer);
            Click(item);
            frm.GetGripSelection(false).RemoveAll();
        }

        CablesCollection Rows()
        {
            // A fresh collection is loaded each time, so it shows what the tools wrote rather than
            // rows cached by an earlier load.
            CablesCollection rows = new CablesCollection(ws.CurrentProjectConnection);
            rows.LoadAll();
            return rows;
        }

        // Auto Block's blocks, with the project's cables then removed and the library's prefixes V and A.
        void BuildBlocksWithoutCables()
        {
            AddSystemsAndCables();
            // Auto Block runs while the cable rows still exist, so the blocks get their ports. The
            // rows are deleted afterwards, so assigning a number later creates a new row instead
            // of matching an old one.
            Click("bbAutoBlock");
            CablesCollection rows = Rows();
            rows.MarkAllAsDeleted();
            rows.Save();
            GlobalDataAccess.SignalTypesCollection types = new GlobalDataAccess.SignalTypesCollection(ws.GlobalEquipmentConnection);
            types.LoadAll();
            // With these prefixes the first video cable is numbered V-001, as the assign test
            // expects.
            types.FindBySignalTypeString(video).CableNoPrefix = "V";
            types.FindBySignalTypeString(audio).CableNoPrefix = "A";
            types.Save();
        }

        [Fact]
        public void ImportedSystemsAreBuiltIntoTheDrawing()
        {
            string csv = Path.Combine(dir, "systems.csv"), equipment = "CAM-" + Guid.NewGuid().ToString("N");
            // The CSV names a single system, CAM01, with equipment given a unique name.
            File.WriteAllLines(csv, new[] { "SysName,Location,Manufacturer,Equipment", "CAM01,ROOM1,Acme," + equipment });
            using (ImportTools.frmImportTool import = new ImportTools.frmImportTool(ws))
            {
                import.Show();
                Field<DevExpress.XtraEditors.CheckEdit>(import, "ceSysNames").Checked = true;
                import.LoadImportFile(csv);
                Field<Button>(import, "butImportSysNames").PerformClick();
            }
            // a system without equipment is built with the library's "Missing Data" of "Temporary", here already there
            GlobalDataAccess.ManufacturersCollection temporary = new GlobalDataAccess.ManufacturersCollection(ws.GlobalEquipmentConnection);
            temporary.Query.Where(temporary.Query.ManufacturerName == "Temporary");
            // The library is shared across tests, so the Temporary manufacturer and its Missing
            // Data equipment are added only when absent.
            if (!temporary.Query.Load()) { temporary.AddNew().ManuGUID = Guid.NewGuid(); temporary[0].ManufacturerName = "Temporary"; temporary.Save(); }
            GlobalDataAccess.EquipmentCollection fallback = temporary[0].EquipmentCollectionByFKManufacturer;
            if (!fallback.Any(e => e.EquipmentName == "Missing Data")) { GlobalDataAccess.Equipment missing = fallback.AddNew(); missing.EquipmentGUID = Guid.NewGuid(); missing.EquipmentName = "Missing Data"; missing.ManufacturerID = "Temporary"; fallback.Save(); }
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection, ws.Settings.ProjectSettings.LocationDelimeter);
            // CAM02 has no location or equipment, which is the case that needs the Missing Data
            // fallback.
            Systems bare = systems.AddNew();
            bare.SysNameGUID = Guid.NewGuid();
            bare.Sysname = "CAM02";
            systems.Save();
            Click("bbiPoplateEquipment");
            // Both the imported and the bare system must end up as blocks; names are sorted
            // because block order is not asserted.
            Assert.Equal(new[] { "CAM01", "CAM02" }, Blocks().Select(b => b.Attributes.FindName("SysName").ValueString).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void AutoBlockMakesAPortOfEveryCablePinOnAFreshLibrary()
        {
            AddSystemsAndCables();
            Click("bbAutoBlock");
            // Each block gets one port per pin its system uses in a cable row. CAM01 uses only
            // OUT1, SWT01 uses IN1, OUT1 and OUT2, and MON01 uses IN1 and IN2.
            Assert.Equal(new[] { "OUT1" }, Ports(Block("CAM01")));
            Assert.Equal(new[] { "IN1", "OUT1", "OUT2" }, Ports(Block("SWT01")));
            Assert.Equal(new[] { "IN1", "IN2" }, Ports(Block("MON01")));
        }

        [Fact]
        public void AssignCableNumberGivesADrawnCableItsNumberAndCablesRow()
        {
            BuildBlocksWithoutCables();
            // CAM01 to SWT01 has one cable row, so exactly one polyline is drawn.
            vdPolyline drawn = DrawCables(null, "CAM01", "SWT01").Single();
            ClickOn("bbiAssignCable", new vdFigure[] { drawn }, f => Field<Button>(f, "butOK").PerformClick());
            Cables row = Rows().Single();
            // The new row takes its ends from the picked blocks and the pins the cable runs
            // between. Its number V-001 comes from the V prefix on this test's video signal type.
            Assert.Equal(new[] { "CAM01", "ROOM1", "OUT1", "SWT01", "ROOM1", "IN1", video, "V-001" }, new[] { row.SRCSys, row.SRCLoc, row.SRCPin, row.DestSys, row.DestLoc, row.DestPin, row.SignalType, row.CableNo });
            Assert.Equal("V-001", XDataFunctions.Get(drawn, XDataFunctions.CableNumber));
            // The drawn polyline's WCDB_REF_1 links it to the new row's GUID.
            Assert.Equal(row.CableGUID.ToString(), XDataFunctions.GetWCDB_REF_1(drawn));

            // The mode starts at New, so the assert below fails if the form never opens or opens
            // in New mode for a cable that already has a number.
            frmAssignCableNos.FormModes mode = frmAssignCableNos.FormModes.New;
            ClickOn("bbAssignCable", new vdFigure[] { drawn }, f => { mode = Field<frmAssignCableNos.FormModes>(f, "formMode"); f.Close(); });
            Assert.Equal(frmAssignCableNos.FormModes.Edit, mode);
        }

        [Fact]
        public void CableToolsDeAssignCheckAndResetTheDrawnCables()
        {
            BuildBlocksWithoutCables();
            // Two polylines are drawn: drawn[0] is the video cable and drawn[1] the audio one.
            vdPolyline[] drawn = DrawCables(null, "SWT01", "MON01");
            foreach (vdPolyline cable in drawn) ClickOn("bbiAssignCable", new vdFigure[] { cable }, f => Field<Button>(f, "butOK").PerformClick());
            // De-assigning resets the number to "0" and clears the row link on drawn[1] only;
            // drawn[0] keeps V-001.
            ClickOn("bbiDeAssignCableNumber", new vdFigure[] { drawn[1] });
            Assert.Equal(new[] { "0", "" }, new[] { XDataFunctions.Get(drawn[1], XDataFunctions.CableNumber), XDataFunctions.GetWCDB_REF_1(drawn[1]) });
            Assert.Equal("V-001", XDataFunctions.Get(drawn[0], XDataFunctions.CableNumber));

            XDataFunctions.Set(drawn[0], XDataFunctions.CableType, "CAT6");
            XDataFunctions.Set(drawn[0], XDataFunctions.NoOfPairs, "4");
            CablesCollection rows = Rows();
            // drawn[0] is given a cable type and pair count, and then its row is deleted, so the
            // check that follows finds a drawn cable with no row.
            rows.Single(r => r.CableNo == "V-001").MarkAsDeleted();
            rows.Save();
            ClickOn("bbiAssignCable", new vdFigure[] { drawn[1] }, f => Field<Button>(f, "butOK").PerformClick());
            Click("bbCheckDrawingCablesAgainstDatabase");
            // The check resets drawn[0]: number "0", empty type, pair count "1" and an empty row
            // link. drawn[1] was re-assigned just before and keeps its number.
            Assert.Equal(new[] { "0", "", "1", "" }, new[] { XDataFunctions.CableNumber, XDataFunctions.CableType, XDataFunctions.NoOfPairs, "WCDB_REF_1" }.Select(p => XDataFunctions.Get(drawn[0], p)).ToArray());
            Assert.NotEqual("0", XDataFunctions.Get(drawn[1], XDataFunctions.CableNumber));

            Click("bbResetCables");
            // Reset sets every drawn cable back to number "0", whether it still has a row or not.
            Assert.All(drawn, c => Assert.Equal("0", XDataFunctions.Get(c, XDataFunctions.CableNumber)));
        }

        [Fact]
        public void SlurpSysNamesAddsTheBlocksSystemsAndSyntaxCheckListsTheBadNames()
        {
            AddSystemsAndCables();
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection, ws.Settings.ProjectSettings.LocationDelimeter);
            Systems bad = systems.AddNew();
            bad.SysNameGUID = Guid.NewGuid();
            // bad-1 is the one name the syntax check should report.
            bad.Sysname = "bad-1";
            systems.Save();
            Click("bbAutoBlock");
            systems.LoadAll();
            // MON01's row is deleted after its block was built, so only the block still holds it
            // for Slurp to read back.
            systems.Single(s => s.Sysname == "MON01").MarkAsDeleted();
            systems.Save();

            Click("bbiSlurpSysNames");
            systems.LoadAll();
            Systems mon = systems.Single(s => s.Sysname == "MON01");
            Assert.Equal("ROOM1", mon.Location);
            Assert.Equal(mon.SysNameGUID.ToString(), XDataFunctions.GetWCDB_REF_2(Block("MON01")));
            // Four systems remain: CAM01, SWT01, the re-added MON01 and bad-1.
            Assert.Equal(4, systems.Count);

            string[] listed = null;
            // The error form lists SysNameErrorObject items in a ListBox; the handler copies their
            // names and closes the form.
            ModalAnswer.When<Form>(f => { listed = f.Controls.OfType<ListBox>().Single().Items.Cast<SysNameErrorObject>().Select(o => o.Name).ToArray(); f.Close(); });
            Click("bbiDrawingSysNameErrorCheck");
            Assert.Equal(new[] { "bad-1" }, listed);
        }

        [Fact]
        public void OffsetCopiesTheCurveAtTheDistanceToThePickedSide()
        {
            // A line from (0,0) to (10,0) is the curve to offset.
            frm.Drawing.Model.Entities.AddItem(new vdLine(frm.Drawing, new VectorDraw.Geometry.gPoint(0, 0), new VectorDraw.Geometry.gPoint(10, 0)));
            // The two points are posted before the command runs and feed its prompts: the first
            // picks the line, and the second gives the side and distance. The assert then expects
            // every vertex of the new polyline at y = 2.
            frm.Drawing.ActionUtility.Post("5,0");
            frm.Drawing.ActionUtility.Post("5,2");
            Click("bbOffset");
            Assert.All(frm.Drawing.Model.Entities.OfType<vdPolyline>().Single().VertexList, v => Assert.Equal(2, v.y, 6));
        }

        [Fact]
        public void DrawCableFollowsItsSpacingOffsetsAndTextSettingsAndSaysWhenABlockIsMissing()
        {
            AddSystemsAndCables();
            Click("bbAutoBlock");
            vdPolyline cable = DrawCables(uc =>
            {
                DrawCableInfo info = uc.Info;
                // Some values are typed into the form's spin editors rather than set on Info, and
                // the trailing notes name the setting each one feeds.
                uc.Controls.Find("spinManyToManyHExtension", true).OfType<DevExpress.XtraEditors.SpinEdit>().Single().EditValue = 1m; // typed: OutputPanel.H_Extension
                info.OutputPanel.X_FeedOffset = 0.5;
                info.SrcOutput.VSpacing = 0.25;
                uc.Controls.Find("spinOutputCount", true).OfType<DevExpress.XtraEditors.SpinEdit>().Single().EditValue = 3m; // typed: the source's vertical spacing
                info.BusinessDestinationSpacing = 0.1;
                info.OutputPanel.Y_FeedOffset = 0.2;
                info.InputPanel.Y_FeedOffset = -0.2;
                info.DrawText = "C";
                info.MinimalCableTextHeight = 0.2;
                info.AlignRightXoffset = 50;
                info.AlignRightYoffset = -100;
                info.AuxTextVisible = true;
                info.AuxTextFormat = "%INPUT_NAME%";
                info.AuxTextPosition = "Start";
                info.AuxTextHeightMulMode = 2;
            }, "SWT01", "MON01")[1];
            VectorDraw.Geometry.gPoint a = cable.VertexList[0], start = cable.VertexList[1], end = cable.VertexList[2], b = cable.VertexList[3];
            // Vertex 1 must lie 1.75 right of vertex 0 and 0.2 above it, and vertex 2 must lie 1.1
            // left of vertex 3 and 0.2 below it. These are the values the test expects from the
            // extension, feed offsets and spacings set above.
            Assert.Equal(R(a.x + 1.75, a.y + 0.2, b.x - 1.1, b.y - 0.2), R(start.x, start.y, end.x, end.y));
            vdText label = frm.Drawing.Model.Entities.OfType<vdText>().Last(t => t.TextString == "C"), aux = frm.Drawing.Model.Entities.OfType<vdText>().Single(t => t.TextString == "IN2");
            // The cable text C sits at the middle segment's midpoint shifted by (0.1, 0.2). Last
            // is used because the other cable also gets a C label.
            Assert.Equal(R((start.x + end.x) / 2 + 0.1, (start.y + end.y) / 2 + 0.2), R(label.InsertionPoint.x, label.InsertionPoint.y));
            // The auxiliary text shows the input name IN2 at the start of the middle segment, 0.2
            // higher, with height 0.4.
            Assert.Equal(R(start.x, start.y + 0.2, 0.4), R(aux.InsertionPoint.x, aux.InsertionPoint.y, aux.Height));

            int said = 0;
            // Message boxes are closed from the Idle handler and counted, because the test cannot
            // otherwise answer a box shown during the click.
            EventHandler answer = delegate { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) { said++; box.Close(); } };
            Application.Idle += answer;
            try
            {
                // With only CAM01 picked, its cable's other end has no picked block, so nothing is
                // drawn.
                Assert.Empty(DrawCables(null, "CAM01"));
            }
            finally
            {
                Application.Idle -= answer;
            }
            // Exactly one message must have been shown for the missing block.
            Assert.Equal(1, said);
        }
    }
}
