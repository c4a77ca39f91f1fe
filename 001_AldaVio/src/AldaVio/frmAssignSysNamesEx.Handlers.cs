using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;
using DevExpress.XtraEditors.Controls;

namespace AldaVio
{
    // The written part of the "Assign Names" dialog: it creates or edits one system of the current
    // project. The name is checked against the selected name format and the systems already at its
    // location; the location, elevation, manufacturer and equipment lists come from the project
    // and the global library.
    public partial class frmAssignSysNamesEx
    {
        private Workspace workSpace;
        private Systems system;
        private FormModes formMode;
        private string mask;

        public frmAssignSysNamesEx()
        {
            InitializeComponent();
            // (The editors' stand-in leaves out a binding to a member that Systems lacks: the user
            // fields, the hidden names.)
            EditorBindings.StoreEmptyAsNull(dataLayoutControl1);
        }

        /// <summary>Creates a system of the current project (system null) or edits the given one.</summary>
        public frmAssignSysNamesEx(Workspace ws, Systems system = null, FormModes mode = FormModes.New) : this()
        {
            workSpace = ws;
            formMode = system == null ? mode : FormModes.Edit;
            this.system = system ?? new SystemsCollection(ws.CurrentProjectConnection, ws.Settings.ProjectSettings.LocationDelimeter).AddNew();
            if (this.system.SysNameGUID == null) this.system.SysNameGUID = Guid.NewGuid();
        }

        /// <summary>The system created or edited.</summary>
        public Systems SystemToWorkWith { get { return system; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmAssignSysNamesEx_Load(object sender, EventArgs e)
        {
            if (workSpace == null) return;
            systemsBindingSource.DataSource = system;
            SysNameFormatMasterCollection formats = new SysNameFormatMasterCollection(workSpace.CurrentProjectConnection);
            formats.Query.Where(formats.Query.SelectedFormat == true);
            if (formats.Query.Load())
                mask = new SysNameHelper(workSpace).EnsureRegex(formats[0], formats[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail);
            SystemsCollection all = new SystemsCollection(workSpace.CurrentProjectConnection);
            all.LoadAll();
            SysnameLookUpEdit.Properties.ListDataSource = all;
            foreach (string location in all.Select(s => s.Location).Where(l => !string.IsNullOrEmpty(l)).Distinct().OrderBy(l => l))
                LocationComboBoxEdit.Properties.Items.Add(location);
            ManufacturersCollection manufacturers = new ManufacturersCollection(workSpace.GlobalEquipmentConnection);
            manufacturers.LoadAll();
            foreach (Manufacturers m in manufacturers.OrderBy(m => m.ManufacturerName))
                ManufacturerComboBoxEdit.Properties.Items.Add(m.ManufacturerName);
            SysnameLookUpEdit.Text = system.Sysname;
            LocationComboBoxEdit.Text = system.Location;
            ElevationComboBoxEdit.Text = system.Elevation;
            ManufacturerComboBoxEdit.Text = system.Manufacturer;
            EquipmentNameComboBoxEdit.Text = system.EquipmentName;
            spinEdit1.Value = 1;
            lblStatus.Caption = formMode == FormModes.Edit ? string.Format(xlate.TR("Editing {0}"), system.Sysname) : xlate.TR("New system");
        }

        /// <summary>Shows what is wrong with the name at its location; true when nothing is.</summary>
        private bool CheckName(string name, Systems sys)
        {
            string error = null;
            if (string.IsNullOrEmpty(name))
                error = xlate.TR("Enter a system name");
            else if (InUse(name, sys))
                error = string.Format(xlate.TR("{0} already exists at {1}"), name, LocationComboBoxEdit.Text);
            else if (!string.IsNullOrEmpty(mask) && !Regex.IsMatch(name, "^" + mask + "$"))
                error = string.Format(xlate.TR("{0} does not match the system name format"), name);
            dxErrorProvider1.SetError(SysnameLookUpEdit, error);
            lblStatus.Caption = error ?? name;
            return error == null;
        }

        private bool InUse(string name, Systems sys)
        {
            SystemsCollection found = new SystemsCollection(workSpace.CurrentProjectConnection).QueryBySysNameLocation(name, LocationComboBoxEdit.Text ?? string.Empty);
            return found != null && found.Any(s => s.SysNameGUID != sys.SysNameGUID);
        }

        /// <summary>The name, or, when a system at the location has it, the name with its trailing number raised until none has.</summary>
        private string NextFreeName(string name, Systems sys)
        {
            Match m = Regex.Match(name ?? string.Empty, @"^(.*?)(\d*)$");
            int width = Math.Max(m.Groups[2].Length, 1), n = m.Groups[2].Length == 0 ? 1 : int.Parse(m.Groups[2].Value);
            string next = name;
            while (string.IsNullOrEmpty(next) || InUse(next, sys))
                next = m.Groups[1].Value + (n++).ToString().PadLeft(width, '0');
            return next;
        }

        /// <summary>Copies the editors to the system, then saves it when its name is good.</summary>
        private bool SaveSystem(Systems sys, string name)
        {
            if (!CheckName(name, sys)) return false;
            sys.Sysname = name;
            sys.Location = LocationComboBoxEdit.Text;
            sys.Elevation = ElevationComboBoxEdit.Text;
            sys.Manufacturer = ManufacturerComboBoxEdit.Text;
            sys.EquipmentName = EquipmentNameComboBoxEdit.Text;
            sys.SysNameMask = mask;
            sys.GetCollection().Save();
            return true;
        }

        private void butAddMany_Click(object sender, EventArgs e)
        {
            string name = SysnameLookUpEdit.Text;
            int count = Math.Max(1, (int)spinEdit1.Value);
            for (int i = 0; i < count; i++)
            {
                Systems sys = i == 0 ? system : new SystemsCollection(workSpace.CurrentProjectConnection).AddNew();
                if (sys.SysNameGUID == null) sys.SysNameGUID = Guid.NewGuid();
                name = NextFreeName(name, sys);
                if (!SaveSystem(sys, name)) return;
            }
            lblStatus.Caption = string.Format(xlate.TR("{0} systems added"), count);
            DialogResult = DialogResult.OK;
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            if (system != null) system.RejectChanges();
            DialogResult = DialogResult.Cancel;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            if (SaveSystem(system, SysnameLookUpEdit.Text)) DialogResult = DialogResult.OK;
        }

        /// <summary>The elevation is the part after the location's last delimiter, so it holds none.</summary>
        private void ElevationComboBoxEdit_Validating(object sender, CancelEventArgs e)
        {
            string delimiter = workSpace == null ? null : workSpace.Settings.ProjectSettings.LocationDelimeter;
            e.Cancel = !string.IsNullOrEmpty(delimiter) && (ElevationComboBoxEdit.Text ?? string.Empty).Contains(delimiter);
            dxErrorProvider1.SetError(ElevationComboBoxEdit, e.Cancel ? string.Format(xlate.TR("An elevation holds no {0}"), delimiter) : null);
        }

        // The equipment is stored when its value changes.
        private void EquipmentNameComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e) { }

        private void EquipmentNameComboBoxEdit_SelectedValueChanged(object sender, EventArgs e)
        {
            system.EquipmentName = EquipmentNameComboBoxEdit.Text;
        }

        /// <summary>The glyph button keeps the typed location as a new one of the list.</summary>
        private void LocationComboBoxEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string location = LocationComboBoxEdit.Text;
            if (e.Button.Kind == ButtonPredefines.Glyph && !string.IsNullOrEmpty(location) && !LocationComboBoxEdit.Properties.Items.Contains(location))
                LocationComboBoxEdit.Properties.Items.Add(location);
        }

        /// <summary>Elevations are kept per location: the list offers those of the chosen one.</summary>
        private void LocationComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            system.Location = LocationComboBoxEdit.Text;
            ElevationComboBoxEdit.Properties.Items.Clear();
            SystemsCollection at = new SystemsCollection(workSpace.CurrentProjectConnection);
            at.Query.Where(at.Query.Location == LocationComboBoxEdit.Text);
            at.Query.Load();
            foreach (string elevation in at.Select(s => s.Elevation).Where(l => !string.IsNullOrEmpty(l)).Distinct().OrderBy(l => l))
                ElevationComboBoxEdit.Properties.Items.Add(elevation);
        }

        /// <summary>The equipment list offers the chosen manufacturer's equipment.</summary>
        private void ManufacturerComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            EquipmentNameComboBoxEdit.Properties.Items.Clear();
            ManufacturersCollection manufacturers = new ManufacturersCollection(workSpace.GlobalEquipmentConnection);
            manufacturers.Query.Where(manufacturers.Query.ManufacturerName == ManufacturerComboBoxEdit.Text);
            if (!manufacturers.Query.Load()) return;
            foreach (Equipment eq in manufacturers[0].EquipmentCollectionByFKManufacturer.OrderBy(q => q.EquipmentName))
                EquipmentNameComboBoxEdit.Properties.Items.Add(eq.EquipmentName);
        }

        private void ManufacturerComboBoxEdit_SelectedValueChanged(object sender, EventArgs e)
        {
            system.Manufacturer = ManufacturerComboBoxEdit.Text;
        }

        /// <summary>The button offers the next free name after the one typed.</summary>
        private void sysNameLookupEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SysnameLookUpEdit.Text = NextFreeName(SysnameLookUpEdit.Text, system);
        }

        private void sysNameLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (workSpace != null) CheckName(SysnameLookUpEdit.Text, system);
        }

        private void SysnameLookUpEdit_Validated(object sender, EventArgs e)
        {
            if (workSpace != null) system.Sysname = SysnameLookUpEdit.Text;
        }
    }
}
