/*
 * Drives a drawing window the way a user does. The constructor shows a MainForm over a fresh
 * Workspace and opens a new drawing. Each test clicks the window's private bar items, answers
 * prompts on the command line or by clicking the view, and then inspects the VectorDraw model, the
 * files written or the project database. Dialogs that open during a command are answered through
 * ModalAnswer. Dispose throws away every open drawing before closing the main window and deleting
 * the temporary folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.Plugins;
using AldaVio.ProjectFile.DAL;
using AldaVio.Tests.Plugins;
using DevExpress.XtraBars;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using Xunit;

namespace AldaVio.Tests.Draw
{
    /// <summary>The drawing window's commands as a user runs them: items clicked, answers typed on the command line.</summary>
    [Collection("Workspace")]
    public class DrawingWindowTests : IDisposable
    {
        /// <summary>
        /// A unique folder under the temp path per test instance, deleted with everything in it by
        /// Dispose.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "AldaVioDraw-" + Guid.NewGuid().ToString("N"));
        readonly Workspace ws = new Workspace();
        readonly MainForm main;
        readonly frmDraw frm;

        public DrawingWindowTests()
        {
            Directory.CreateDirectory(dir);
            main = new MainForm(ws);
            main.Show();
            // The drawing the tests act on. The private bar items and the context menu are read
            // from this form.
            frm = ws.NewDrawing();
        }

        public void Dispose()
        {
            foreach (frmDraw drawing in main.MdiChildren.OfType<frmDraw>()) drawing.Dispose(); // thrown away unsaved
            main.Close();
            main.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Reads a private instance field declared on frmDraw itself; DeclaredOnly keeps inherited
        /// fields out of the search. A wrong name leaves GetField returning null, so the GetValue
        /// call fails.
        /// </summary>
        T Field<T>(string name) { return (T)typeof(frmDraw).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).GetValue(frm); }

        // Clicks the item while the user answers each prompt on the command line.
        void Click(string item, params object[] answers)
        {
            // BeginInvoke only posts each answer to the form's message queue. None of them runs
            // until the clicked command waits for input and pumps messages, and they then run in
            // the order given. Strings are typed on the command line and gPoint values become view
            // clicks. In these tests an empty string closes multi-point commands such as line and
            // polyline.
            foreach (object a in answers)
                frm.BeginInvoke((Action)(() => { if (a is string) main.TheCommandLine.ExecuteCommand((string)a); else ClickView((gPoint)a); }));
            Field<BarItem>(item).PerformClick();
        }

        // A left click on the view at this drawing point.
        void ClickView(gPoint p)
        {
            Control view = frm.Drawing.ActionControl;
            // Drawing units per pixel, taken from the view's height.
            double s = frm.Drawing.ActiveLayOut.ViewSize / view.Height;
            gPoint c = frm.Drawing.ActiveLayOut.ViewCenter;
            // Turns a drawing point into pixels around the view centre, flipping y because screen
            // y grows downward. Example: a 400 by 300 view with ViewSize 30 and centre 0,0 gives s
            // = 0.1, so the point 10.5,0.5 becomes pixel x 200 + 105 = 305 and y 150 − 5 = 145.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, (int)Math.Round(view.Width / 2.0 + (p.x - c.x) / s), (int)Math.Round(view.Height / 2.0 - (p.y - c.y) / s), 0);
            // OnMouseDown is protected, so it is reached by reflection to raise the same
            // mouse-down a real click would.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { e });
        }

        [Fact]
        public void FileDrawEditAndViewCommandsWorkOnTheDrawing()
        {
            // A line from 0,0 to 10,0. The trailing empty answer ends the command after two
            // points.
            Click("bbLine", "0,0", "10,0", "");
            vdLine line = frm.Drawing.Model.Entities.OfType<vdLine>().Single();
            Click("bbCircle", "20,0", "5");
            Assert.Single(frm.Drawing.Model.Entities.OfType<vdCircle>());
            Click("bbUndo");
            // Undo may leave the circle in the entity list marked Deleted, so only a circle that
            // is not deleted counts.
            Assert.DoesNotContain(frm.Drawing.Model.Entities, f => f is vdCircle && !f.Deleted);

            frm.GetGripSelection(false).Add(line);
            // Moving the selected line from base 0,0 to 0,5 shifts it up by 5. The grip selection
            // is cleared once the move is done.
            Click("bbMove", "0,0", "0,5");
            Assert.Equal(5, line.StartPoint.y, 6);
            Assert.Empty(frm.GetGripSelection(false));

            double size = frm.Drawing.ActiveLayOut.ViewSize;
            Click("bbZI");
            // Zoom in halves ViewSize, and the zoom-previous command then restores the earlier
            // size.
            Assert.Equal(size / 2, frm.Drawing.ActiveLayOut.ViewSize, 6);
            Click("bbZP");
            Assert.Equal(size, frm.Drawing.ActiveLayOut.ViewSize, 6);

            string pdf = Path.Combine(dir, "plan.pdf");
            // The file name is posted ahead of the click so the export command takes it as its
            // answer.
            frm.Drawing.ActionUtility.Post(pdf);
            Click("bbPDFExport");
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            Assert.Equal("", frm.Drawing.ActiveLayOut.Printer.PrinterName); // the printer is back for Print Preview

            string file = Path.Combine(dir, "plan.vdml");
            frm.Drawing.FileName = file;
            Click("bbSaveDrawing");
            Click("bbCloseDrawing");
            frmDraw opened = ws.OpenDrawing(file);
            Assert.Equal("plan.vdml", opened.Text);
            // The line was 0,0 to 10,0 and moved up 5, so its end point reads back at y 5.
            Assert.Equal(5, opened.Drawing.Model.Entities.OfType<vdLine>().Single().EndPoint.y, 6);
        }

        [Fact]
        public void ClosingAChangedDrawingAsksToSaveIt()
        {
            Click("bbLine", "0,0", "10,0", "");
            // The save prompt raised by closing all drawings is answered Cancel, which must leave
            // the changed drawing open.
            ModalAnswer.When<Form>(f => f.DialogResult = DialogResult.Cancel);
            Click("bbCloseAllDrawings");
            Assert.False(frm.IsDisposed);
            string file = Path.Combine(dir, "asked.vdml");
            frm.Drawing.FileName = file;
            ModalAnswer.When<Form>(f => f.DialogResult = DialogResult.Yes);
            // With a file name set, answering Yes saves the drawing before closing it, so
            // reopening the file finds the line.
            Assert.True(frm.SaveAndClose());
            Assert.Single(ws.OpenDrawing(file).Drawing.Model.Entities.OfType<vdLine>());
        }

        [Fact]
        public void ACancelForOneDrawingKeepsTheMainWindowOpen()
        {
            Click("bbLine", "0,0", "10,0", "");
            ws.NewDrawing(); // unchanged: asked after the changed one
            ModalAnswer.When<Form>(f => f.DialogResult = DialogResult.Cancel);
            main.Close();
            // The Cancel given for the changed drawing stops the main window from closing at all,
            // leaving both it and the drawing alive.
            Assert.False(main.IsDisposed);
            Assert.False(frm.IsDisposed);
        }

        [Fact]
        public void ADrawingSavedAsATemplateStillCountsAsChanged()
        {
            Click("bbLine", "0,0", "10,0", "");
            // The template dialog's only text box gets a unique name so runs never collide, and
            // the dialog is confirmed with OK.
            ModalAnswer.When<Form>(f => { f.Controls.OfType<TextBox>().Single().Text = "t" + Guid.NewGuid().ToString("N"); f.DialogResult = DialogResult.OK; });
            Click("bbSaveAsTemplate");
            Assert.True(frm.IsDirty);
        }

        [Fact]
        public void ASaveTypedOnTheCommandLineRenamesTheWindowAndListsTheDrawingInTheProject()
        {
            ws.NewProject(dir);
            string file = Path.Combine(dir, "typed.vdml");
            // The save command and its file path are typed as one command-line entry rather than
            // chosen from a menu.
            main.TheCommandLine.ExecuteCommand("saveas'" + file);
            Assert.Equal("typed.vdml", frm.Text);
            DrawingsCollection drawings = new DrawingsCollection(ws.CurrentProjectConnection);
            drawings.LoadAll();
            // The project's Drawings table records the full path, and the project explorer list
            // shows the file name.
            Assert.Equal(file, drawings.Single().DrawingPath);
            ListBox explorer = (ListBox)ws.MainForm.TheDockManager.Panels["ProjectExplorer"].ControlContainer.Controls.Find("lbProjectExplorer", true)[0];
            Assert.Contains("typed.vdml", explorer.Items.Cast<string>());
        }

        [Fact]
        public void RightClickMenuDropsDownTheCableItems()
        {
            PopupMenu menu = Field<PopupMenu>("ContextMenu");
            menu.ShowPopup(Point.Empty);
            ContextMenuStrip strip = (ContextMenuStrip)typeof(PopupMenu).GetField("strip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu);
            // The context menu's strip is a private field of PopupMenu. The cable item is found by
            // its Tag, which holds the bbEntitySpecific bar item, and its drop-down is shown
            // before its sub-items are read.
            ToolStripMenuItem cable = strip.Items.OfType<ToolStripMenuItem>().Single(i => i.Tag == Field<BarItem>("bbEntitySpecific"));
            cable.ShowDropDown();
            menu.HidePopup();
            Assert.Contains("Assign Cable Number", cable.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
        }

        [Fact]
        public void OffsetKeepsEachSideOfAPolylineAtTheDistance()
        {
            // The polyline runs 0,-10 to 10,-10 and then down to 10,-15.
            Click("bbPolyline", "0,-10", "10,-10", "10,-15", "");
            // A distance given by two points 1 apart, then 5,-9 as the side to offset toward.
            Click("bbOffset", "5,-10", "5,-9");
            gPoint[] copy = frm.Drawing.Model.Entities.OfType<vdPolyline>().Last().VertexList.ToArray();
            // Each segment moves 1 outward: the top edge rises from y −10 to −9 and the right edge
            // moves from x 10 to 11. Their corner therefore becomes 11,-9, and the ends become
            // 0,-9 and 11,-15.
            Assert.Equal(new[] { "0,-9", "11,-9", "11,-15" }, copy.Select(v => Math.Round(v.x, 6) + "," + Math.Round(v.y, 6)).ToArray());
        }

        [Fact]
        public void EquipmentLibraryOpenedFromTheDrawingKeepsItTheDrawingToAddTo()
        {
            Click("bbEquipmentLibrary");
            frmEquipmentLibrary library = Application.OpenForms.OfType<frmEquipmentLibrary>().Last();
            // The library opens as a separate window, not an MDI child. Activating it and letting
            // the messages run must not move ActiveDrawing away from this drawing.
            Assert.False(library.IsMdiChild);
            library.Activate();
            Application.DoEvents();
            Assert.Same(frm.Drawing, ws.ActiveDrawing);
            library.Close();
        }

        [Fact]
        public void ADrawingSavedInTheProjectFolderIsRecordedInTheProject()
        {
            ws.NewProject(dir);
            string file = Path.Combine(dir, "plan.vdml");
            frm.Drawing.ActionUtility.Post(file);
            Click("bbSaveDrawing");
            // Saving the same file a second time must not add a second row for it.
            Click("bbSaveDrawing");
            DrawingsCollection drawings = new DrawingsCollection(ws.CurrentProjectConnection);
            drawings.LoadAll();
            Assert.Equal(new[] { "plan.vdml|" + file }, drawings.Select(d => d.DrawingName + "|" + d.DrawingPath).ToArray());
        }

        [Fact]
        public void EndSnapTakesTheClickToTheNearEnd()
        {
            Click("bbLine", "0,0", "10,0", "");
            Click("bciEND");
            // The click at 10.5,0.5 lies near the first line's end, so with end snap on the new
            // line starts exactly at x 10.
            Click("bbLine", new gPoint(10.5, 0.5), "20,5", "");
            Assert.Equal(10, frm.Drawing.Model.Entities.OfType<vdLine>().Last().StartPoint.x, 6);
        }

        [Fact]
        public void LayersCommandListsTheDrawingsLayers()
        {
            frm.Drawing.Layers.Add("Cables");
            int listed = 0;
            ModalAnswer.When<Form>(f => { listed = f.Controls.OfType<ListBox>().Single().Items.Count; f.Close(); });
            Click("bbLayers");
            // Two entries: the added "Cables" layer plus the one the drawing already had.
            Assert.Equal(2, listed);
        }

        [Fact]
        public void ProgramItemsOpenTheirForms()
        {
            ws.NewProject(Path.Combine(dir, "project"));
            bool shown = false;
            // The item counts as working if it opens frmAssignCableNos, which is closed at once.
            ModalAnswer.When<frmAssignCableNos>(f => { shown = true; f.Close(); });
            Click("bbAddMultiCoreCable");
            Assert.True(shown);
        }

        [Fact]
        public void AutoBlockBuildsTheSystemsAndDrawCablesJoinsTheirPorts()
        {
            ws.NewProject(Path.Combine(dir, "project"));
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection, ws.Settings.ProjectSettings.LocationDelimeter);
            foreach (string name in new[] { "CAM1", "SW1", "MON1" })
            {
                Systems sys = systems.AddNew();
                sys.SysNameGUID = Guid.NewGuid();
                sys.Sysname = name;
                sys.Location = "ROOM";
            }
            systems.Save();
            CablesCollection cables = new CablesCollection(ws.CurrentProjectConnection, ws.Settings.ProjectSettings.LocationDelimeter);
            foreach (string[] c in new[] { new[] { "CAM1", "OUT", "SW1", "IN1" }, new[] { "SW1", "OUT1", "MON1", "IN" } })
            {
                Cables cable = cables.AddNew();
                cable.CableGUID = Guid.NewGuid();
                cable.SRCSys = c[0]; cable.SRCPin = c[1]; cable.SRCLoc = "ROOM";
                cable.DestSys = c[2]; cable.DestPin = c[3]; cable.DestLoc = "ROOM";
                cable.SignalType = "VIDEO";
            }
            cables.Save();
            // The library knows the cables' signal type, so their ports are kept on every system.
            GlobalDataAccess.SignalTypes video = ws.DataAccess.GlobalSignalTypesCollection.FindBySignalTypeString("VIDEO") ?? ws.DataAccess.GlobalSignalTypesCollection.AddNew();
            video.Type = video.SignalType = "VIDEO";
            video.Color = "Black";
            ws.DataAccess.GlobalSignalTypesCollection.Save();

            Click("bbAutoBlock");
            vdInsert[] blocks = frm.Drawing.Model.Entities.OfType<vdInsert>().ToArray();
            // One block per system, each labelled by its SysName attribute. The sort makes the
            // order of the inserts irrelevant.
            Assert.Equal(new[] { "CAM1", "MON1", "SW1" }, blocks.Select(b => b.Attributes.FindName("SysName").ValueString).OrderBy(n => n).ToArray());
            Assert.Equal(3, blocks.Select(b => b.Block.Name).Distinct().Count());
            vdInsert cam = blocks.Single(b => b.Attributes.FindName("SysName").ValueString == "CAM1");
            vdInsert sw = blocks.Single(b => b.Attributes.FindName("SysName").ValueString == "SW1");
            // SW1 is the destination of one cable and the source of the other, so its block
            // carries both ports, IN1 then OUT1, marked with the PortTag property.
            Assert.Equal(new[] { "IN1", "OUT1" }, sw.Block.Entities.Where(f => f.XProperties.FindName(CreateBlock.PortTag) != null).Select(f => (string)f.XProperties.FindName(CreateBlock.PortTag).PropValue).ToArray());

            frm.GetGripSelection(false).AddRange(new vdFigure[] { cam, sw });
            // The draw-cable dialog gets the label C1, its button is pressed and the dialog is
            // closed.
            ModalAnswer.When<Form>(f =>
            {
                ucDrawCables uc = f.Controls.OfType<ucDrawCables>().Single();
                uc.Info.DrawText = "C1";
                uc.Controls.Find("simpleButton1", true).OfType<Button>().Single().PerformClick();
                f.Close();
            });
            Click("bbDrawCable");
            vdPolyline drawn = frm.Drawing.Model.Entities.OfType<vdPolyline>().Single();
            // The cable runs from the right edge of CAM1's block to the left edge of SW1's and is
            // labelled C1.
            Assert.Equal(cam.BoundingBox.Right, drawn.VertexList.First().x, 6);
            Assert.Equal(sw.BoundingBox.Left, drawn.VertexList.Last().x, 6);
            Assert.Single(frm.Drawing.Model.Entities.OfType<vdText>(), t => t.TextString == "C1");
        }

        [Fact]
        public void RightClickMenuOffersAddToFavoritesWhichWritesTheSelection()
        {
            // Loads the plugins from the test folder; the Add to Favorites item on the context
            // menu is expected to come from them.
            PluginHost.Start(ws, AppDomain.CurrentDomain.BaseDirectory).LoadAll(AppDomain.CurrentDomain.BaseDirectory, ws.Identity);
            Click("bbLine", "0,0", "10,0", "");
            frm.GetGripSelection(false).Add(frm.Drawing.Model.Entities[0]);
            PopupMenu menu = Field<PopupMenu>("ContextMenu");
            // The menu is shown and hidden once before its links are read.
            menu.ShowPopup(Point.Empty);
            menu.HidePopup();
            BarItem add = menu.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Single(i => i.Caption == "Add to Favorites");
            Assert.True(add.Enabled);

            ModalAnswer.When<global::Favorites.frmSelectSwitch>(f =>
            {
                f.ceSel.Checked = true;
                f.txtFileName.Text = "Run";
                f.ceGlobal.Checked = true;
                f.ceUser.Checked = false;
                f.beGlobal.Text = Path.Combine(dir, "global");
                f.beUser.Text = Path.Combine(dir, "user");
                f.DialogResult = DialogResult.OK;
            });
            add.PerformClick();
            // With the selection, the file name "Run" and the global folder chosen, a Run.dwg must
            // appear in that global folder.
            Assert.True(File.Exists(Path.Combine(dir, "global", "Run.dwg")));
        }
    }
}
