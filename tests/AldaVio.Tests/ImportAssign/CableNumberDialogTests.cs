/*
 * Drives the cable-number dialog in New mode against a fresh project and checks three things: the
 * number it proposes follows the chosen signal type's prefix, OK accepts only a free number of the
 * format, and the cable-type editors start from the signal type's cable. Each test instance gets
 * its own temp folder and Workspace. The constructor creates the project and Dispose deletes it.
 * Signal types and cable types go to the shared global library under GUID-suffixed names, while
 * cables go to the per-test project. Controls are reached through their private field names by
 * reflection.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraEditors;
using Xunit;

namespace AldaVio.Tests.ImportAssign
{
    // The cable-number dialog on a new project, whose format gives numbers like V-001 from the
    // signal type's prefix.
    [Collection("Workspace")]
    public class CableNumberDialogTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every fact, so each fact gets its own folder and
        /// project, and cable numbers from one fact never appear in another.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVioCableNo-" + Guid.NewGuid().ToString("N"));
        readonly Workspace ws = new Workspace();

        public CableNumberDialogTests()
        {
            ws.NewProject(folder);
        }

        public void Dispose()
        {
            // The check lets Dispose pass even when NewProject failed before the folder existed.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            // GetField returns null for an unknown name, so a renamed designer field shows up here
            // as a NullReferenceException, and a wrong T as an InvalidCastException.
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        // A signal type of this test alone (the library is shared by the tests of a run) with the
        // prefix and cable.
        string SignalType(string prefix, string cableManu = null, string cableType = null)
        {
            SignalTypesCollection types = new SignalTypesCollection(ws.GlobalEquipmentConnection);
            SignalTypes type = types.AddNew();
            type.SigGUID = Guid.NewGuid();
            // The GUID keeps the name unique in the shared library while it still starts with the
            // prefix. An empty prefix gives a bare GUID name.
            type.Type = type.SignalType = prefix + Guid.NewGuid().ToString("N");
            type.CableNoPrefix = prefix;
            type.CableManu = cableManu;
            type.CableType = cableType;
            types.Save();
            return type.Type;
        }

        [Fact]
        public void TheNumberFollowsTheSignalTypeAndOKTakesOnlyAFreeNumberOfTheFormat()
        {
            // (a signal type without a prefix, as Auto Block and the Import Tool add them)
            string video = SignalType("V"), audio = SignalType("A"), plain = SignalType("");
            // V-001 already exists in the project, so the next video number must skip it.
            CablesCollection cables = new CablesCollection(ws.CurrentProjectConnection);
            Cables first = cables.AddNew();
            first.CableGUID = Guid.NewGuid();
            first.CableNo = "V-001";
            cables.Save();

            // The new cable is never saved here; only the dialog's OK stores it.
            Cables cable = new CablesCollection(ws.CurrentProjectConnection).AddNew();
            cable.SignalType = video;
            using (frmAssignCableNos form = new frmAssignCableNos(ws, cable, frmAssignCableNos.FormModes.New))
            {
                form.Show();
                // Pumping messages after Show lets the form's load handlers fill the editors
                // before they are read.
                Application.DoEvents();
                LookUpEdit number = Find<LookUpEdit>(form, "CableNoLookUpEdit");
                // V-001 is taken, so the next number with prefix V is V-002.
                Assert.Equal("V-002", number.Text);
                Find<LookUpEdit>(form, "SignalTypeLookUpEdit").EditValue = audio;
                // Changing the signal type derives the number again: no A cable exists, so the
                // result is A-001.
                Assert.Equal("A-001", number.Text);
                Find<LookUpEdit>(form, "SignalTypeLookUpEdit").EditValue = plain;
                // With an empty prefix the format still supplies the dash and three digits.
                Assert.Equal("-001", number.Text);
                // -001 has no prefix, V-001 is in use, and A-1 has only one digit, so each must
                // leave DialogResult unset.
                foreach (string refused in new[] { "-001", "V-001", "A-1" })
                {
                    number.EditValue = refused;
                    Find<Button>(form, "butOK").PerformClick();
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                }
                number.EditValue = "A-001";
                Find<Button>(form, "butOK").PerformClick();
                // A-001 is free and well-formed, so OK succeeds even though the selected signal
                // type still has no prefix.
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            CablesCollection saved = new CablesCollection(ws.CurrentProjectConnection);
            saved.Query.Where(saved.Query.CableNo == "A-001");
            Assert.True(saved.Query.Load());
            // The stored cable keeps the signal type chosen last, not the one whose prefix its
            // number carries.
            Assert.Equal(plain, saved[0].SignalType);
        }

        [Fact]
        public void ANewCablesTypeEditorsShowTheCableOfItsSignalType()
        {
            // The GUID keeps the manufacturer, and so its MC4 cable type, apart from those of
            // other tests in the shared library.
            string manufacturer = "CABLECO" + Guid.NewGuid().ToString("N");
            ManufacturersCollection manufacturers = new ManufacturersCollection(ws.GlobalEquipmentConnection);
            Manufacturers cableCo = manufacturers.AddNew();
            cableCo.ManuGUID = Guid.NewGuid();
            cableCo.ManufacturerID = cableCo.ManufacturerName = manufacturer;
            cableCo.DisplayInCableTypes = true;
            manufacturers.Save();
            CableTypesCollection cableTypes = new CableTypesCollection(ws.GlobalEquipmentConnection);
            CableTypes mc4 = cableTypes.AddNew();
            mc4.CableTypeGUID = Guid.NewGuid();
            mc4.ManufacturerID = manufacturer;
            mc4.CableType = "MC4";
            cableTypes.Save();

            Cables cable = new CablesCollection(ws.CurrentProjectConnection).AddNew();
            // Only the signal type names the manufacturer and MC4. The cable itself is given no
            // cable type, so the editors can only get them from the signal type.
            cable.SignalType = SignalType("V", manufacturer, "MC4");
            using (frmAssignCableNos form = new frmAssignCableNos(ws, cable, frmAssignCableNos.FormModes.New))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(new[] { manufacturer, "MC4" }, new[] { Find<LookUpEdit>(form, "CableTypeManuLookUpEdit").Text, Find<LookUpEdit>(form, "CableTypeLookUpEdit").Text });
            }
        }
    }
}
