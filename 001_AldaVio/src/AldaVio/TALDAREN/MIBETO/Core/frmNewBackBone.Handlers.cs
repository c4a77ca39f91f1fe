/*
 * Lets the user create backbone cables between two chosen systems. Load fills the combos, then
 * loads every signal type through the workspace's global equipment connection into signalTypes.
 * The cable-type handler reads signalTypes to propose a signal type, and it checks for null
 * because signalTypes stays null until Load has run. OK checks the choices and adds one cable per
 * conductor of the cable type to the project connection. It then saves all the cables in a single
 * call and closes the dialog with OK.
 */
using System.Linq;

namespace AldaVio.TALDAREN.MIBETO.Core
{
    // The written part of the "New Backbone" form: its constructor, Dispose, the interface member it
    // declares, the signal types and OK.
    public partial class frmNewBackBone
    {
        private Workspace workSpace;

        public frmNewBackBone(Workspace ws)
        {
            // workSpace must be set here, since Load and OK both read its connections.
            workSpace = ws;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmNewBackBone_Load(object sender, System.EventArgs e)
        {
            LoadCombos();
            signalTypes = new AldaVio.GlobalDataAccess.SignalTypesCollection(workSpace.GlobalEquipmentConnection);
            signalTypes.LoadAll();
            cboSignalType.Properties.Items.Clear();
            // The signal type list is built from the loaded types, with blank types dropped,
            // duplicates removed and the rest sorted in order.
            foreach (string type in signalTypes.Select(t => t.Type).Where(t => !string.IsNullOrEmpty(t)).Distinct().OrderBy(t => t))
                cboSignalType.Properties.Items.Add(type);
        }

        private AldaVio.GlobalDataAccess.SignalTypesCollection signalTypes;

        /// <summary>The signal type whose cable is the chosen cable type (as the cable number form reads it) is proposed.</summary>
        private void lueCableType_EditValueChanged(object sender, System.EventArgs e)
        {
            AldaVio.GlobalDataAccess.CableTypes type = lueCableType.GetSelectedDataRow() as AldaVio.GlobalDataAccess.CableTypes;
            // A signal type matches when its cable type is the same and its manufacturer is blank
            // or equal to the cable type's; the first match in load order wins. If nothing
            // matches, the signal type text keeps its current value.
            AldaVio.GlobalDataAccess.SignalTypes signal = type == null || signalTypes == null ? null : signalTypes.FirstOrDefault(t => t.CableType == type.CableType && (string.IsNullOrEmpty(t.CableManu) || t.CableManu == type.ManufacturerID));
            if (signal != null) cboSignalType.Text = signal.Type;
        }

        private void cboLoc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            BindSysCols();
        }

        /// <summary>
        /// Creates the backbone between the chosen systems: one cable per strand of the chosen cable
        /// type (its conductors), numbered after the prefix, strand n leaving pin n and arriving at
        /// pin n.
        /// </summary>
        private void butOK_Click(object sender, System.EventArgs e)
        {
            AldaVio.ProjectFile.DAL.Systems from = lueFromSys.GetSelectedDataRow() as AldaVio.ProjectFile.DAL.Systems;
            AldaVio.ProjectFile.DAL.Systems to = lueToSys.GetSelectedDataRow() as AldaVio.ProjectFile.DAL.Systems;
            AldaVio.GlobalDataAccess.CableTypes type = lueCableType.GetSelectedDataRow() as AldaVio.GlobalDataAccess.CableTypes;
            string prefix = txtCableNoPrefix.Text;
            if (from == null || to == null || type == null || string.IsNullOrEmpty(prefix))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Choose the From and To systems, the cable type and the cable number prefix.");
                return;
            }
            int strands;
            // A conductor count that is not a number, or is zero or less, yields a single cable.
            if (!int.TryParse(type.CableConductors, out strands) || strands < 1) strands = 1;
            AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
            for (int i = 1; i <= strands; i++)
            {
                AldaVio.ProjectFile.DAL.Cables c = cables.AddNew();
                c.CableGUID = System.Guid.NewGuid();
                c.IsBackbone = true;
                c.CableNoPrefix = prefix;
                // Pads to the digit count of strands: with 12 strands and prefix BB, the numbers
                // run BB-01 to BB-12, while 5 strands give BB-1 to BB-5.
                c.CableNo = prefix + "-" + i.ToString(new string('0', strands.ToString().Length));
                c.CableTypeManu = type.ManufacturerID;
                c.CableType = type.CableType;
                c.FKCableTypeNo = type.CableTypeGUID;
                c.SRCSys = from.Sysname;
                c.SRCLoc = from.Location;
                c.SRCPin = i.ToString();
                c.DestSys = to.Sysname;
                c.DestLoc = to.Location;
                c.DestPin = i.ToString();
                // An empty signal type text is stored as null, not as an empty string.
                c.SignalType = string.IsNullOrEmpty(cboSignalType.Text) ? null : cboSignalType.Text;
            }
            // Nothing reaches the project until this single Save, so a failed check above leaves
            // the project untouched.
            cables.Save();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        #region IGlobalDrawingSettingsChanged Members

        public void GlobalDrawingSettingsChanged()
        {
        }

        #endregion
    }
}
