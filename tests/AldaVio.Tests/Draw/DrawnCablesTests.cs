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
            Directory.CreateDirectory(dir);
            main = new MainForm(ws);
            main.Show();
            ws.NewProject(Path.Combine(dir, "project"));
            frm = ws.NewDrawing();
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
            Directory.Delete(dir, true);
        }

        static T Field<T>(object owner, string name) { return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner); }

        void Click(string item) { Field<BarItem>(frm, item).PerformClick(); }

        vdInsert[] Blocks() { return frm.Drawing.Model.Entities.OfType<vdInsert>().Where(b => !b.Deleted).ToArray(); }

        [Fact]
        public void ImportedSystemsAreBuiltIntoTheDrawing()
        {
            string csv = Path.Combine(dir, "systems.csv"), equipment = "CAM-" + Guid.NewGuid().ToString("N");
            File.WriteAllLines(csv, new[] { "SysName,Location,Manufacturer,Equipment", "CAM01,ROOM1,Acme," + equipment });
            using (ImportTools.frmImportTool import = new ImportTools.frmImportTool(ws))
            {
                import.Show();
                Field<DevExpress.XtraEditors.CheckEdit>(import, "ceSysNames").Checked = true;
                import.LoadImportFile(csv);
                Field<Button>(import, "butImportSysNames").PerformClick();
            }
            Click("bbiPoplateEquipment");
            Assert.Equal("CAM01", Blocks().Single().Attributes.FindName("SysName").ValueString);
        }
    }
}
