/*
 * Tests that run the plug-ins the way the program does: PluginHost loads them from the test's base
 * directory, their ribbon buttons run commands, and each plug-in's command is also called directly
 * on a workspace. Every test gets its own temp folder and an unshown MainForm, which Dispose
 * releases before deleting the folder. Commands that open modal dialogs are answered through
 * ModalAnswer, registered before the command runs, and results are checked through files written
 * and through lines in the main form's command-line history.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaVio.CommonPaths;
using AldaVio.Interfaces;
using AldaVio.Plugins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace AldaVio.Tests.Plugins
{
    /// <summary>The plug-ins as the program runs them: loaded by the host, commands run on a workspace.</summary>
    public class PluginTests : IDisposable
    {
        /// <summary>
        /// The folder is created in the constructor and deleted with everything in it in Dispose.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "aldavio-plugins-" + Guid.NewGuid().ToString("N"));
        readonly Workspace ws = new Workspace();
        readonly MainForm main;

        public PluginTests()
        {
            Directory.CreateDirectory(dir);
            // The main form is created here but shown only by the tests that need it.
            main = new MainForm(ws);
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>A drawing window: the active MDI child holding the drawing.</summary>
        class DrawingWindow : Form, IHasDrawingItem
        {
            /// <summary>
            /// Implementing IHasDrawingItem lets commands that work on the active drawing get this
            /// document from the active MDI child.
            /// </summary>
            public vdDocument Drawing { get; set; }
        }

        void OpenDrawing(vdDocument doc)
        {
            main.Show();
            // Activate makes this window the active MDI child, so commands find its drawing.
            DrawingWindow w = new DrawingWindow { Drawing = doc, MdiParent = main };
            w.Show();
            w.Activate();
        }

        [Fact]
        public void HostLoadsEachPluginOffersItsCommandsAndUnloadsAtExit()
        {
            PluginHost host = PluginHost.Start(ws, AppDomain.CurrentDomain.BaseDirectory);
            main.Show();
            // Names are sorted because the order in which the host loads plug-ins is not what this
            // test checks.
            Assert.Equal(new[] { "AldaVio.AllBlockExtractor.MyPlugin", "AldaVio.BlockFixer.MyPlugin", "BatchPlot.Plugin", "Favorites.PluginCore" },
                host.Loaded.Select(p => p.GetType().FullName).OrderBy(n => n).ToArray());
            RibbonPage page = main.TheRibbon.Pages.Cast<RibbonPage>().Single(p => p.Text == "Plug-ins");
            // Buttons are collected from every group on the "Plug-ins" page.
            BarItem[] items = page.Groups.Cast<RibbonPageGroup>().SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).Select(l => l.Item).ToArray();
            Assert.Equal(new[] { "BatchPlot", "BlockFixer", "ExtractAllInserts", "ShowFavorites" }, items.Select(i => i.Caption).OrderBy(c => c).ToArray());

            // a ribbon button runs its command on the workspace
            ws.NewProject(Path.Combine(dir, "project"));
            // A project is created before the click; BatchPlot then opens its window as an MDI
            // child of the main form.
            items.Single(i => i.Caption == "BatchPlot").PerformClick();
            Assert.Single(main.MdiChildren.OfType<global::BatchPlot.MainForm>());

            // Favorites.Load docked its panel; its command shows it.
            DockPanel favorites = main.TheDockManager.Panels["Favorites"];
            Assert.Single(favorites.ControlContainer.Controls.OfType<global::Favorites.ucFavorites>());
            // The panel is hidden first, so the Visible state afterwards can only come from the
            // ShowFavorites command.
            favorites.Visibility = DockVisibility.Hidden;
            items.Single(i => i.Caption == "ShowFavorites").PerformClick();
            Assert.Equal(DockVisibility.Visible, favorites.Visibility);

            // Closing the main form unloads every plug-in, which leaves Loaded empty.
            main.Close();
            Assert.Empty(host.Loaded);
        }

        [Fact]
        public void BlockFixerConvertsEachDrawingOfTheFolder()
        {
            vdDocument doc = new vdDocument();
            doc.Model.Entities.AddItem(new vdLine(doc, new gPoint(10, 2), new gPoint(30, 10)));
            doc.SaveAs(Path.Combine(dir, "rack.dwg"));
            // The copy's path is the %BLOCKS% support path, "Shape Files", the folder typed into
            // txtFolder, and the file name with the txtPrepend prefix "wc_".
            string copy = Path.Combine(Paths.GetSupportPath("%BLOCKS%"), "Shape Files", "test-" + Path.GetFileName(dir), "wc_rack.dwg");
            main.Show();

            // Form1 is answered by a timer because BlockFixer shows it modally and waits.
            ModalAnswer.When<AldaVio.BlockFixer.Form1>(f =>
            {
                f.ceBulk.Checked = true;
                f.bePath.Text = dir;
                f.ceItoCM.Checked = true;
                f.ceLL.Checked = true;
                f.ceShowBoundingBox.Checked = true;
                f.ceAddWCAtts.Checked = true;
                f.ceDontCopy.Checked = false;
                f.txtFolder.Text = "test-" + Path.GetFileName(dir);
                f.txtPrepend.Text = "wc_";
                f.DialogResult = DialogResult.OK;
            });
            AldaVio.BlockFixer.MyPlugin.BlockFixer(ws);

            vdDocument result = new vdDocument();
            Assert.True(result.Open(Path.Combine(dir, "rack.dwg")));
            vdLine line = result.Model.Entities.OfType<vdLine>().Single();
            // inches to cm, then the lower left corner moved to the origin
            Assert.Equal(0, line.StartPoint.x, 6);
            Assert.Equal(20 * 2.54, line.EndPoint.x, 6);
            Assert.Equal(8 * 2.54, line.EndPoint.y, 6);
            // The one rectangle is the bounding box asked for by ceShowBoundingBox.
            Assert.Single(result.Model.Entities.OfType<vdRect>());
            string[] tags = result.Model.Entities.OfType<vdAttribDef>().Select(a => a.TagString).ToArray();
            // The attribute definitions come from ceAddWCAtts and are compared in order.
            Assert.Equal(new[] { "SysName", "Location", "ManufacturerName", "EquipmentName", "Alias", "EquipmentDescription", "USER1", "USER2", "USER3", "USER4", "CreatedWith", "Read Only EquipID", "WC_TYPE" }, tags);
            Assert.NotNull(result.Layers.FindName("WC_USER4"));
            Assert.True(File.Exists(copy));
            // The copy lies in the shared support folder, not in dir, so its folder is removed
            // here.
            Directory.Delete(Path.GetDirectoryName(copy), true);
            Assert.Contains("Converted: " + Path.Combine(dir, "rack.dwg"), main.TheCommandLine.History);
        }

        [Fact]
        public void AllBlockExtractorWritesEachBlockOfTheActiveDrawing()
        {
            vdDocument doc = new vdDocument();
            foreach (string name in new[] { "Rack", "Panel", "vdclip1", "Outside" })
                doc.Blocks.Add(name).Entities.AddItem(new vdLine(doc, new gPoint(10, 10), new gPoint(14, 12)));
            doc.Blocks.FindName("Outside").IsXref = true;
            OpenDrawing(doc);

            ModalAnswer.FolderDialog(dir);
            AldaVio.AllBlockExtractor.MyPlugin.ExtractAllInserts(ws);

            // Only Panel.dwg and Rack.dwg are written, although the log also names Outside.
            Assert.Equal(new[] { "Panel.dwg", "Rack.dwg" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n).ToArray());
            vdDocument rack = new vdDocument();
            Assert.True(rack.Open(Path.Combine(dir, "Rack.dwg")));
            // the block's base point is the centre of its extents
            vdLine line = Assert.Single(rack.Model.Entities.OfType<vdLine>());
            // The extents (10,10)-(14,12) have their centre at (12,11), so the start point (10,10)
            // becomes (-2,-1).
            Assert.Equal(new[] { -2.0, -1.0 }, new[] { line.StartPoint.x, line.StartPoint.y });
            // Rack is the first of the four blocks, with 3 left, and Outside the last, with 0
            // left.
            Assert.Contains("Writing Block: Rack - there are 3 blocks left to convert", main.TheCommandLine.History);
            Assert.Contains("Writing Block: Outside - there are 0 blocks left to convert", main.TheCommandLine.History);
        }

        [Fact]
        public void BatchPlotOpensItsWindowAndPlotsEachCheckedItem()
        {
            ws.NewProject(Path.Combine(dir, "project"));
            vdDocument doc = new vdDocument();
            doc.Model.Entities.AddItem(new vdLine(doc, new gPoint(0, 0), new gPoint(40, 20)));
            doc.SaveAs(Path.Combine(dir, "plan.dwg"));
            main.Show();

            global::BatchPlot.Plugin.BatchPlot(ws);

            global::BatchPlot.MainForm plotter = main.MdiChildren.OfType<global::BatchPlot.MainForm>().Single();
            Assert.Equal("Batch Plotter", main.TheRibbon.SelectedPage.Text);
            plotter.plotItems.Add(new global::BatchPlot.PlotItem { DrawingPath = Path.Combine(dir, "plan.dwg"), Layout = "Model", Copies = 2, PlotThis = true });
            // An unchecked item pointing at a file that does not exist must be skipped and leave
            // no trace in the log.
            plotter.plotItems.Add(new global::BatchPlot.PlotItem { DrawingPath = Path.Combine(dir, "missing.dwg"), Layout = "Model", Copies = 1, PlotThis = false });
            Assert.True(plotter.plotItems.SaveToFile(Path.Combine(dir, "list.bpl")));
            // The list goes through a save and load of list.bpl, so plotting uses items read back
            // from the file.
            plotter.plotItems = global::BatchPlot.PlotItems.LoadFromFile(Path.Combine(dir, "list.bpl"));
            // A .png path as the printer sends the plot to an image file.
            plotter.txtPrinter.Text = Path.Combine(dir, "plot.png");

            plotter.PlotChecked();

            Assert.True(File.Exists(Path.Combine(dir, "plot.png")));
            Assert.Contains("Plotted " + Path.Combine(dir, "plan.dwg") + " (Model) x 2", main.TheCommandLine.History);
            Assert.DoesNotContain("missing.dwg", main.TheCommandLine.History);
        }

        /// <summary>Opens the batch plotter on a new project with a checked item for each (drawing, copies).</summary>
        global::BatchPlot.MainForm BatchPlotter(params int[] copies)
        {
            // Drawing i holds a line from (0,0) to (40,20·i) and is saved as plan{i}.vdml; every
            // item is checked.
            ws.NewProject(Path.Combine(dir, "project"));
            main.Show();
            global::BatchPlot.Plugin.BatchPlot(ws);
            global::BatchPlot.MainForm plotter = main.MdiChildren.OfType<global::BatchPlot.MainForm>().Single();
            for (int i = 0; i < copies.Length; i++)
            {
                vdDocument doc = new vdDocument();
                doc.Model.Entities.AddItem(new vdLine(doc, new gPoint(0, 0), new gPoint(40, 20 * i)));
                doc.SaveAs(Path.Combine(dir, "plan" + i + ".vdml"));
                plotter.plotItems.Add(new global::BatchPlot.PlotItem { DrawingPath = Path.Combine(dir, "plan" + i + ".vdml"), Layout = "Model", Copies = copies[i], PlotThis = true });
            }
            return plotter;
        }

        [Fact]
        public void BatchPlotToAFileLeavesOneFileForEachDrawingAndCopy()
        {
            global::BatchPlot.MainForm plotter = BatchPlotter(1, 2);
            // The "out" folder does not exist yet; Directory.GetFiles would throw unless plotting
            // created it.
            plotter.txtPrinter.Text = Path.Combine(dir, "out", "plot.png");

            plotter.PlotChecked();

            // Copies 1 and 2 give three files: the first keeps plot.png, and the next ones get -2
            // and -3. Ordinal order puts "plot-" first because '-' (0x2D) sorts before '.' (0x2E).
            Assert.Equal(new[] { "plot-2.png", "plot-3.png", "plot.png" }, Directory.GetFiles(Path.Combine(dir, "out")).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray());
        }

        [Fact]
        public void BatchPlotWithAPrinterThatFailsWritesWhyAndGoesOn()
        {
            global::BatchPlot.MainForm plotter = BatchPlotter(1, 1);
            // No printer has this name, so plotting each checked drawing fails.
            plotter.txtPrinter.Text = "No such printer";

            plotter.PlotChecked();

            // One "Cannot plot" line for each of the two drawings shows that a failure does not
            // stop the next one.
            Assert.Equal(2, main.TheCommandLine.History.Split('\n').Count(h => h.StartsWith("Cannot plot " + dir)));
        }
    }
}
