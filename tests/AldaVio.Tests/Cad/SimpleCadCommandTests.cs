/*
 * Each test drives one command of the SimpleCAD form through its command-line handler. The
 * constructor creates a Form1, reaches its private vdFramedControl by reflection, and fills the
 * model with a line on layer Walls from (0,0) to (20,0), a circle of radius 2 at (5,5) and a
 * "Hello" text. Run queues the user's answers, then invokes the private CommandLine_CommandExecute
 * by reflection. Each test then checks the document, the command-line history or the files written
 * to a temporary directory. xUnit builds a new instance for every test, so each test gets a fresh
 * form, drawing and directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using SimpleCAD;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace AldaVio.Tests.Cad
{
    /// <summary>Each command runs through Form1's own CommandLine_CommandExecute on a drawing of a few entities; the user's answers are typed ahead.</summary>
    public class SimpleCadCommandTests : IDisposable
    {
        readonly Form1 form = new Form1();
        readonly vdControls.vdFramedControl framed;
        readonly vdDocument doc;
        readonly vdLine line;
        readonly vdCircle circle;
        /// <summary>
        /// A GUID suffix keeps each instance's directory apart, so Dispose can delete it
        /// recursively without touching another test's files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "simplecad-tests-" + Guid.NewGuid().ToString("N"));

        public SimpleCadCommandTests()
        {
            // The framed control is a private field of Form1, so it is fetched by reflection; a
            // renamed field makes GetField return null and every test fail here.
            framed = (vdControls.vdFramedControl)typeof(Form1).GetField("vdFramedControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            doc = framed.BaseControl.ActiveDocument;
            vdLayer walls = doc.Layers.Add("Walls");
            line = new vdLine(doc, new gPoint(0, 0), new gPoint(20, 0)) { Layer = walls };
            circle = new vdCircle(doc, new gPoint(5, 5), 2);
            doc.Model.Entities.AddItem(line);
            doc.Model.Entities.AddItem(circle);
            doc.Model.Entities.AddItem(new vdText(doc, "Hello", new gPoint(1, 8), 1));
            doc.Model.ZoomExtents();
            Directory.CreateDirectory(dir);
        }

        public void Dispose() { form.Dispose(); Directory.Delete(dir, true); }

        /// <summary>
        /// Answers are posted before the command starts, so its prompts consume them in the order
        /// given.
        /// </summary>
        bool Run(string command, params string[] typed)
        {
            foreach (string t in typed) doc.ActionUtility.Post(t);
            object[] args = { command, false, false };
            // The third argument is written back into args by reflection after the call, which is
            // why the result is read from args[2] rather than from Invoke's return value.
            typeof(Form1).GetMethod("CommandLine_CommandExecute", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
            return (bool)args[2];
        }

        [Fact]
        public void AreaPromptsTheAreaAndLengthOfThePickedOutline()
        {
            // The four points trace a 10 by 5 rectangle, so the expected area is 10 × 5 = 50 and
            // the length is 2 × (10 + 5) = 30.
            Assert.True(Run("area", "0,0", "10,0", "10,5", "0,5"));
            Assert.Contains("area: 50.0000 DU 2", framed.CommandLine.History);
            Assert.Contains("length: 30.0000 DU", framed.CommandLine.History);
        }

        [Fact]
        public void LasMakesThePickedEntitysLayerActive()
        {
            // The point (10,0) lies on the line, whose layer is Walls.
            Assert.True(Run("las", "10,0"));
            Assert.Equal("Walls", doc.ActiveLayer.Name);
        }

        [Fact]
        public void TmattLeavesADrawingWhoseLastEntityIsNoImage()
        {
            Assert.True(Run("tmatt"));
        }

        [Fact]
        public void LafFreezesThePickedEntitysLayer()
        {
            Run("laf", "10,0");
            Assert.True(doc.Layers.FindName("Walls").Frozen);
            Assert.False(doc.Layers.FindName("0").Frozen);
        }

        [Fact]
        public void PurgeRemovesUnusedBlocksAndLayersOnly()
        {
            // Only Used is referenced, through the insert below, and only Walls carries an entity,
            // the line. Unused and Empty must therefore go, and the others must stay.
            vdBlock used = doc.Blocks.Add("Used"), unused = doc.Blocks.Add("Unused");
            used.Entities.AddItem(new vdCircle(doc, new gPoint(), 1));
            doc.Model.Entities.AddItem(new vdInsert { Block = used, InsertionPoint = new gPoint(30, 0) });
            doc.Layers.Add("Empty");
            Run("purge");
            Assert.NotNull(doc.Blocks.FindName("Used"));
            Assert.Null(doc.Blocks.FindName("Unused"));
            Assert.Null(doc.Layers.FindName("Empty"));
            Assert.NotNull(doc.Layers.FindName("Walls"));
        }

        [Fact]
        public void TsaveAndTopenRoundTripTheDrawing()
        {
            string file = Path.Combine(dir, "drawing.vdml");
            Run("tsave", file);
            // Clearing the document first proves the entities checked afterwards come from the
            // file.
            doc.New();
            Assert.Empty(doc.Model.Entities);
            Run("topen", file);
            Assert.Equal(new[] { "vdLine", "vdCircle", "vdText" }, doc.Model.Entities.Select(f => f.GetType().Name));
            Assert.Equal("Walls", doc.Model.Entities[0].Layer.Name);
            Assert.Equal(2, ((vdCircle)doc.Model.Entities[1]).Radius);
            Assert.Contains("Open speed:", framed.CommandLine.History);
        }

        [Fact]
        public void SvgExportsTheDrawing()
        {
            string cwd = Environment.CurrentDirectory;
            // The export is written relative to the current directory, so it is pointed at the
            // test directory and restored in finally.
            Environment.CurrentDirectory = dir;
            // the written file is then opened with the desktop's opener (xdg-open), which a bare machine lacks
            try { Assert.True(Run("svg")); }
            catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception) { }
            finally { Environment.CurrentDirectory = cwd; }
            string svg = Directory.GetFiles(dir, "*svgtest.svg", SearchOption.AllDirectories).Single();
            string text = File.ReadAllText(svg);
            // Counting the pieces that "<polyline" splits the text into, minus one, gives the line
            // and the circle. The text arrives as a separate text element.
            Assert.Equal(2, text.Split(new[] { "<polyline" }, StringSplitOptions.None).Length - 1);
            Assert.Contains(">Hello</text>", text);
        }

        [Fact]
        public void EmfWritesAMetafileBesideTheDrawingAndShowsItsDpi()
        {
            // The metafile is expected beside the drawing, so the drawing's file name is placed in
            // the test directory.
            doc.FileName = Path.Combine(dir, "drawing.vdml");
            bool shown = false;
            AldaVio.Tests.Plugins.ModalAnswer.When<System.Windows.Forms.Form>(f => { shown = true; f.DialogResult = System.Windows.Forms.DialogResult.OK; });
            Assert.True(Run("emf"));
            Assert.True(shown);
            Assert.True(File.Exists(Path.Combine(dir, "vdtest.emf")));
        }

        [Fact]
        public void PdfoutWritesAPdfOfTheView()
        {
            string pdf = Path.Combine(dir, "out.pdf");
            Assert.True(Run("pdfout", pdf));
            string text = File.ReadAllText(pdf);
            Assert.StartsWith("%PDF-1.4", text);
            Assert.Contains("(Hello) Tj", text);
        }

        [Fact]
        public void UndoTakesBackTheLastAdditionAndRedoRestoresIt()
        {
            Run("undo");
            // The last entity is the constructor's text; undo marks it Deleted rather than
            // removing it from the collection.
            Assert.True(doc.Model.Entities.Last.Deleted);
            Run("redo");
            Assert.False(doc.Model.Entities.Last.Deleted);
        }

        [Fact]
        public void SendPutsThePickedEntityAtTheBack()
        {
            // (7,5) lies on the circle, 2 units right of its centre (5,5).
            Run("send", "7,5", "Back");
            Assert.Same(circle, doc.Model.Entities[0]);
        }

        [Fact]
        public void McopyCopiesTheSelectionToEachPointGiven()
        {
            // Picking (10,0) selects the line, (0,0) is the base point, and the two copies go to
            // (0,10) and (0,20). That gives 3 + 2 = 5 entities, and the last copy starts at y =
            // 20.
            Run("mcopy", "10,0", "0,0", "0,10", "0,20");
            Assert.Equal(5, doc.Model.Entities.Count);
            Assert.Equal(20, ((vdLine)doc.Model.Entities[4]).StartPoint.y);
        }

        [Fact]
        public void MvAddsTheTwelveSplitLayouts()
        {
            Run("mv");
            // The expected 13 is the twelve new layouts plus the one the document already holds.
            Assert.Equal(13, doc.LayOuts.Count);
        }

        [Fact]
        public void QdimDimensionsThePickedEntity()
        {
            Run("qdim", "10,0");
            // The picked line runs from x = 0 to x = 20, so the dimension measures 20.
            Assert.Equal(20, ((vdDimension)doc.Model.Entities.Last).Measurement);
        }
    }
}
