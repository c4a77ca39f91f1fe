using System;
using System.Collections.Generic;
using AldaVio.Enums;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    // The written part of the cable-number dialog: its constructor and the state that
    // frmAssignCableNos.cs and .2.cs read. The members whose jobs the first commit doesn't hold
    // (EnableControls, EnableMultiCoreControls, FillPinoutCombo, the Validated handler) come with
    // the cable-number job.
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

        public frmAssignCableNos(Workspace ws)
        {
            application = ws;
            helper = new CableNumberHelper(ws);
            InitializeComponent();
        }

        private void EnableControls(string cableNo)
        {
        }

        private void EnableMultiCoreControls()
        {
        }

        private void FillPinoutCombo()
        {
        }

        private void NamedPathLookUpEdit_Validated(object sender, EventArgs e)
        {
        }
    }
}
