using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace AldaVio.Tests.EquipmentLibrary
{
    /// <summary>
    /// The equipment library run as a user runs it, on a library of two manufacturers with equipment
    /// and ports made in the workspace's global database (removed again afterwards).
    /// </summary>
    [Collection("Workspace")]
    public class EquipmentLibraryTests : IDisposable
    {
        readonly Workspace ws = new Workspace();
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly frmEquipmentLibrary form;

        public EquipmentLibraryTests()
        {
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
            manus.Save();
            eqs.Save();
            form = new frmEquipmentLibrary(ws);
            form.Show();
            Application.DoEvents();
            Set("rgView", false);
            Find(tag);
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            EquipmentCollection eqs = new EquipmentCollection(ws.GlobalEquipmentConnection);
            eqs.LoadAll();
            foreach (Equipment eq in eqs.Where(e => (e.ManufacturerID ?? "").EndsWith(tag)).ToList())
            {
                eq.InputsCollectionByFKEquip.MarkAllAsDeleted();
                eq.OutputsCollectionByFkEquipment.MarkAllAsDeleted();
                eq.EquipmentRatingsCollectionByFKEquipment.MarkAllAsDeleted();
                eq.MarkAsDeleted();
            }
            eqs.Save();
            ManufacturersCollection manus = new ManufacturersCollection(ws.GlobalEquipmentConnection);
            manus.LoadAll();
            foreach (Manufacturers m in manus.Where(m => (m.ManufacturerID ?? "").EndsWith(tag)).ToList()) m.MarkAsDeleted();
            manus.Save();
        }

        T Field<T>(string name) { return (T)typeof(frmEquipmentLibrary).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
        void Set(string editor, object value) { Field<BaseEdit>(editor).EditValue = value; Application.DoEvents(); }
        void Click(string handler) { typeof(frmEquipmentLibrary).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, null }); Application.DoEvents(); }
        void Find(string text) { Field<TextEdit>("txtFind").Text = text; Click("butFind_Click"); }
        GridView Browse { get { return Field<GridView>("gridView1"); } }
        string[] Shown(GridView view, string field) { return Enumerable.Range(0, view.RowCount).Select(r => Convert.ToString(view.GetRowCellValue(r, field))).ToArray(); }

        [Fact]
        public void FindShowsThePagesOfTheMatchingEquipment()
        {
            Assert.Equal(new[] { "Acme" + tag + " Unit 1", "Acme" + tag + " Unit 2", "Acme" + tag + " Unit 3", "Zen" + tag + " Unit 1", "Zen" + tag + " Unit 2", "Zen" + tag + " Unit 3" }, Shown(Browse, "EquipmentName"));
            Set("spinPageSize", 4m);
            Assert.Equal(4, Browse.RowCount);
            Click("butNavRight_Click");
            Assert.Equal(new[] { "Zen" + tag + " Unit 2", "Zen" + tag + " Unit 3" }, Shown(Browse, "EquipmentName"));
            Find("Zen" + tag + " Unit 3");
            Assert.Equal(new[] { "Zen" + tag + " Unit 3" }, Shown(Browse, "EquipmentName"));
        }
    }
}
