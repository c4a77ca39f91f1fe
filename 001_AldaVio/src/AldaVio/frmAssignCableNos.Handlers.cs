using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using AldaVio.Enums;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    // The written part of the cable-number dialog: its constructors and the state and helpers that
    // frmAssignCableNos.cs and frmAssignCableNos.MultiCore.cs read, the editors' handlers, and its OK button, which gives the
    // cable the chosen number and saves it.
    public partial class frmAssignCableNos
    {
        private Workspace application;
        private FormModes formMode;
        private Cables cableToWorkWith;
        private string NewNumber;
        private AvailableStatus currentStatus;
        private List<CableNoInfo> avails = new List<CableNoInfo>();
        private CableNumberHelper helper;
        private CableNoFormatMasterCollection cabFormatCol = new CableNoFormatMasterCollection();
        private int leadingZeros;
        private int startingNumber;
        private SignalTypesCollection stCol = new SignalTypesCollection();
        private CableTypesCollection ctCol = new CableTypesCollection();
        private List<CableNoInfo> listOfErrorCables = new List<CableNoInfo>();
        private int listOfErrorCablesSelectedIndex;
        private string defaultCableManu;
        private string defaultCableType;
        private string openedNumber;

        /// <summary>Numbers a new cable of the current project.</summary>
        public frmAssignCableNos(Workspace ws) : this(ws, null, FormModes.New)
        {
        }

        /// <summary>
        /// Numbers the cable (a new one of the current project when null) in the given mode; in
        /// Duplicate mode the cable's number clashes with the given entries, the selected one first.
        /// A new cable without a number is offered the next number of the selected format.
        /// </summary>
        public frmAssignCableNos(Workspace ws, Cables cable, FormModes mode, List<CableNoInfo> errorCables = null, int errorCableIndex = 0)
        {
            application = ws;
            helper = new CableNumberHelper(ws);
            formMode = mode;
            cableToWorkWith = cable ?? new CablesCollection(ws.CurrentProjectConnection).AddNew();
            if (errorCables != null) listOfErrorCables = errorCables;
            listOfErrorCablesSelectedIndex = errorCableIndex;
            cabFormatCol = new CableNoFormatMasterCollection(ws.CurrentProjectConnection);
            cabFormatCol.Query.Where(cabFormatCol.Query.SelectedFormat == true);
            cabFormatCol.Query.Load();
            stCol = new SignalTypesCollection(ws.GlobalEquipmentConnection);
            stCol.Query.Where(stCol.Query.Type == cableToWorkWith.SignalType);
            stCol.Query.Load();
            if (string.IsNullOrEmpty(cableToWorkWith.CableNo))
                cableToWorkWith.CableNo = mode == FormModes.New && cabFormatCol.Count > 0
                    ? helper.BuildCableNoString(cableToWorkWith, cabFormatCol[0], null, leadingZeros, startingNumber, stCol.FirstOrDefault())
                    : string.Empty;
            openedNumber = cableToWorkWith.CableNo;
            InitializeComponent();
            EditorBindings.StoreEmptyAsNull(layoutControl1);
            cablesBindingSource.DataSource = cableToWorkWith;
        }

        /// <summary>The cable being numbered.</summary>
        public Cables CableToWorkWith { get { return cableToWorkWith; } }

        /// <summary>OK takes a free number, or the number the cable had when the dialog opened.</summary>
        private void EnableControls(string cableNo)
        {
            bool usable = !string.IsNullOrEmpty(cableNo) && (currentStatus == AvailableStatus.New || cableNo == openedNumber);
            butOK.Enabled = usable;
            simpleLabelItem1.Text = usable ? cableNo : string.Format(Translation.xlate.TR("{0} is in use"), cableNo);
        }

        /// <summary>A core of a multi-core cable gets no further cores.</summary>
        private void EnableMultiCoreControls()
        {
            butAddMultiCore.Enabled = cableToWorkWith.MultiCore != true && cabFormatCol.Count > 0;
        }

        // The dialog shows no pin-out editor.
        private void FillPinoutCombo()
        {
        }

        private void NamedPathLookUpEdit_Validated(object sender, EventArgs e)
        {
            cableToWorkWith.NamedPath = NamedPathLookUpEdit.Text;
        }

        // The proposed number follows the prefix of the chosen signal type.
        private void SignalTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (NewNumber == null || cabFormatCol.Count == 0) return;
            SignalTypesCollection types = signalTypesCollectionBindingSource.DataSource as SignalTypesCollection;
            bool chosen = CableNoLookUpEdit.Text == NewNumber;
            avails.RemoveAll(a => a.CableNo == NewNumber && a.Status == AvailableStatus.New);
            NewNumber = helper.BuildCableNoString(cableToWorkWith, cabFormatCol[0], null, leadingZeros, startingNumber, types == null ? null : types.FindBySignalTypeString(SignalTypeLookUpEdit.EditValue as string));
            avails.Add(new CableNoInfo(NewNumber, null, null, null, null, AvailableStatus.New));
            cableNoInfoBindingSource.ResetBindings(false);
            if (chosen) CableNoLookUpEdit.EditValue = NewNumber;
        }

        private void CableTypeManuLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            RebindCts();
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // OK takes a number, typed or chosen, that matches the selected format and that no other
            // cable of the project has.
            string cableNo = CableNoLookUpEdit.Text;
            string mask = cabFormatCol.Count > 0 ? helper.EnsureRegex(cabFormatCol[0], cabFormatCol[0].CableNoFormatDetailCollectionByFKCableFormatMaster) : null;
            CablesCollection same = new CablesCollection(application.CurrentProjectConnection);
            same.Query.Where(same.Query.CableNo == cableNo);
            same.Query.Load();
            string error = null;
            if (string.IsNullOrEmpty(cableNo))
                error = Translation.xlate.TR("Enter a cable number");
            else if (mask != null && !Regex.IsMatch(cableNo, "^" + cabFormatCol[0].FormatMaskComplex + "$"))
                error = string.Format(Translation.xlate.TR("{0} does not match the cable number format"), cableNo);
            else if (same.Any(c => c.CableGUID != cableToWorkWith.CableGUID))
                error = string.Format(Translation.xlate.TR("{0} is in use"), cableNo);
            if (error != null)
            {
                simpleLabelItem1.Text = error;
                return;
            }
            cableToWorkWith.CableNo = cableNo;
            if (!string.IsNullOrEmpty(CableTypeManuLookUpEdit.Text)) cableToWorkWith.CableTypeManu = CableTypeManuLookUpEdit.Text;
            if (!string.IsNullOrEmpty(NamedPathLookUpEdit.Text)) cableToWorkWith.NamedPath = NamedPathLookUpEdit.Text;
            if (mask != null) cableToWorkWith.CableMask = mask;
            if (cableToWorkWith.CableGUID == null) cableToWorkWith.CableGUID = Guid.NewGuid();
            if (cableToWorkWith.GetCollection() != null) cableToWorkWith.GetCollection().Save();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
