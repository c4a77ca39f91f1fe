using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AldaVio.Tests.App
{
    [Collection("Workspace")]
    public class MainFormTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVioTest-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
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
                Control explorer = ws.MainForm.TheDockManager.Panels["ProjectExplorer"];
                ws.NewProject(folder);
                ListBox list = (ListBox)explorer.Controls.Find("lbProjectExplorer", true)[0];
                Assert.Equal(Path.GetFileName(folder), list.Items[0]);
                frm.Close();
            }
        }
    }
}
