/*
 * Drives the main window through a Workspace and checks what the user sees: the project explorer
 * after a project is created, one drawing window per drawing with the active window giving the
 * active drawing, command-line prompts going to the drawing left open, and ribbon tools that need
 * a project. Each test makes its own Workspace and MainForm and closes them itself, and files go
 * into a per-test temp folder that Dispose removes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AldaVio.Tests.App
{
    /// <summary>
    /// xUnit never runs tests of one collection at the same time, so these window tests do not
    /// overlap with others in the "Workspace" collection.
    /// </summary>
    [Collection("Workspace")]
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own folder and Dispose
        /// removes only that one.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVioTest-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Tests that never create the folder leave nothing behind, hence the check before
            // deleting.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        [Fact]
        public void MainWindowShowsTheProjectThatOpens()
        {
            Workspace ws = new Workspace();
            using (MainForm frm = new MainForm(ws))
            {
                frm.Show();
                Assert.Same(frm, ws.MainForm);
                DevExpress.XtraBars.Docking.DockPanel explorer = ws.MainForm.TheDockManager.Panels["ProjectExplorer"];
                // The explorer panel was fetched before the project exists, so the check below
                // sees that the open panel updates its list.
                ws.NewProject(folder);
                ListBox list = (ListBox)explorer.ControlContainer.Controls.Find("lbProjectExplorer", true)[0];
                Assert.Equal(Path.GetFileName(folder), list.Items[0]);
                frm.Close();
            }
        }

        [Fact]
        public void DrawingsOpenInWindowsAndTheActiveOneIsTheActiveDrawing()
        {
            Workspace ws = new Workspace();
            string file = Path.Combine(folder, "a" + MainForm.DrawingExtension);
            // Created here because nothing earlier in this test makes the folder the drawing is
            // saved into.
            Directory.CreateDirectory(folder);
            using (MainForm frm = new MainForm(ws))
            {
                frm.Show();
                Assert.False(Commands.IsActiveDrawing(ws, false));
                frmDraw first = ws.NewDrawing();
                Assert.True(first.Drawing.SaveAs(file));
                frmDraw second = ws.OpenDrawing(file);
                Assert.Equal(file, second.Drawing.FileName);

                first.Activate();
                Assert.Same(first.Drawing, ws.ActiveDrawing);
                // Each window's activation must switch ActiveDrawing, in either order.
                second.Activate();
                Assert.Same(second.Drawing, ws.ActiveDrawing);

                object queried = null;
                // The handler records the sender, which is expected to be the popup menu itself.
                ws.ActiveDrawingQueryContextPopupMenuItems += (s, e) => queried = s;
                DevExpress.XtraBars.PopupMenu menu = second.Ribbon.GetPopupContextMenu(second.Drawing.ActionControl.Parent);
                menu.ShowPopup(System.Drawing.Point.Empty);
                menu.HidePopup();
                Assert.Same(menu, queried);
                // A missing file must throw rather than open an empty window.
                Assert.Throws<FileNotFoundException>(() => ws.OpenDrawing(Path.Combine(folder, "none" + MainForm.DrawingExtension)));
                frm.Close();
            }
        }

        [Fact]
        public void CommandLineFollowsTheDrawingLeftOpenAfterAClose()
        {
            Workspace ws = new Workspace();
            using (MainForm frm = new MainForm(ws))
            {
                frm.Show();
                frmDraw first = ws.NewDrawing();
                frmDraw second = ws.NewDrawing();
                first.Activate();
                second.Activate();
                // Closing the window activated last leaves first, so the circle is expected in
                // first's model.
                second.Close();
                // BeginInvoke queues the answers for the centre and the radius; they run only when
                // the message loop runs, which the circle command is expected to do while it waits
                // at its prompts.
                frm.BeginInvoke((Action)(() => frm.TheCommandLine.ExecuteCommand("0,0")));
                frm.BeginInvoke((Action)(() => frm.TheCommandLine.ExecuteCommand("5")));
                frm.TheCommandLine.ExecuteCommand("circle");
                Assert.Single(first.Drawing.Model.Entities.OfType<VectorDraw.Professional.vdFigures.vdCircle>());
                // one prompt handler: each prompt shows once
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(frm.TheCommandLine.History, "Radius:$", System.Text.RegularExpressions.RegexOptions.Multiline));
            }
        }

        [Fact]
        public void ImportToolAndNewCableAskForAProjectFirst()
        {
            Workspace ws = new Workspace();
            using (MainForm frm = new MainForm(ws))
            {
                frm.Show();
                // Every item of every page and group, so each tool can be found by its caption.
                DevExpress.XtraBars.BarItem[] items = frm.TheRibbon.Pages.Cast<DevExpress.XtraBars.Ribbon.RibbonPage>().SelectMany(p => p.Groups.Cast<DevExpress.XtraBars.Ribbon.RibbonPageGroup>())
                    .SelectMany(g => g.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>()).Select(l => l.Item).ToArray();
                foreach (string caption in new[] { "Import Tool", "New Cable" })
                {
                    string answered = null;
                    // Records the next modal form's type and sets OK on it, which closes it so the
                    // click returns.
                    Plugins.ModalAnswer.When<Form>(f => { answered = f.GetType().Name; f.DialogResult = DialogResult.OK; });
                    items.Single(i => i.Caption == caption).PerformClick();
                    // With no project, each tool is expected to show a message box instead of its
                    // own dialog.
                    Assert.Equal("MessageBoxForm", answered);
                }
                Assert.Empty(Application.OpenForms.OfType<ImportTools.frmImportTool>());
            }
        }
    }
}
