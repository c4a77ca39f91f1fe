using System;

namespace AldaVio.TALDAREN.MIBETO.Core
{
    // The written part of the "New Circuit" form: its constructor, Dispose, the interface member it
    // declares and one handler for each event that the designer parts wire. The jobs behind the
    // handlers come with their own issues.
    public partial class frmNewCircuit
    {
        private Workspace workSpace;
        private int navCurrent;
        private int navMax;
        private int navMin;
        private bool freezeGridEvents;

        // The navigation state and the source/destination that DoNavigation reads. Loading and
        // preparing the ports of a system come with the circuit job; here they hand back what
        // they are given or an empty list.
        public int NavCurrent { get { return navCurrent; } set { navCurrent = value; } }
        public int NavMax { get { return navMax; } }
        public AldaVio.ProjectFile.DAL.Cables CurrentCable { get; set; }
        public AldaVio.ProjectFile.DAL.Systems SourceCFEItem { get; set; }
        public AldaVio.ProjectFile.DAL.Systems DestinationCFEItem { get; set; }

        private AldaVio.GlobalDataAccess.OutputsCollection GetOutputsCollectionFromSysName(AldaVio.ProjectFile.DAL.Systems system)
        {
            return new AldaVio.GlobalDataAccess.OutputsCollection();
        }

        private AldaVio.GlobalDataAccess.InputsCollection GetInputsCollectionFromSysName(AldaVio.ProjectFile.DAL.Systems system)
        {
            return new AldaVio.GlobalDataAccess.InputsCollection();
        }

        private AldaVio.GlobalDataAccess.OutputsCollection FixOutputConnectors(AldaVio.GlobalDataAccess.OutputsCollection outs, AldaVio.ProjectFile.DAL.Systems system)
        {
            return outs;
        }

        private AldaVio.GlobalDataAccess.InputsCollection FixInputConnectors(AldaVio.GlobalDataAccess.InputsCollection ins, AldaVio.ProjectFile.DAL.Systems system)
        {
            return ins;
        }

        private void ExtendGVFromData(AldaVio.ProjectFile.DAL.Systems system)
        {
        }

        private void ExtendGVToData(AldaVio.ProjectFile.DAL.Systems system)
        {
        }

        public frmNewCircuit(Workspace ws)
        {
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

        #region IGlobalDrawingSettingsChanged Members

        public void GlobalDrawingSettingsChanged()
        {
        }

        #endregion

        private void beCircuitName_Validated(object sender, EventArgs e) { }
        private void beDestCFE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void beDestCFE_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e) { }
        private void beSrcCFE_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e) { }
        private void beSrcCFE_QueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void beSrcCFE_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void butAddFromAuto_Click(object sender, EventArgs e) { }
        private void butAddJumper_Click(object sender, EventArgs e) { }
        private void butCancel_Click(object sender, EventArgs e) { }
        private void butCancelSearch_Click(object sender, EventArgs e) { }
        private void butClearAll_Click(object sender, EventArgs e) { }
        private void butClearCables_Click(object sender, EventArgs e) { }
        private void butCommit_Click(object sender, EventArgs e) { }
        private void butFindCircuit_Click(object sender, EventArgs e) { }
        private void butHSegment_Click(object sender, EventArgs e) { }
        private void butIncludeBBSegment_Click(object sender, EventArgs e) { }
        private void butLast_Click(object sender, EventArgs e) { }
        private void butNext_Click(object sender, EventArgs e) { }
        private void butRemove_Click(object sender, EventArgs e) { }
        private void cablesColBSLeft_CurrentChanged(object sender, EventArgs e) { }
        private void cboITSystem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void cboUsePassNumber_SelectedIndexChanged(object sender, EventArgs e) { }
        private void ceShowBBOnly_CheckedChanged(object sender, EventArgs e) { }
        private void ceUseDestSys_CheckedChanged(object sender, EventArgs e) { }
        private void ceUseSrcSys_CheckedChanged(object sender, EventArgs e) { }
        private void frmNewCircuit_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) { }
        private void frmNewCircuit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) { }
        private void frmNewCircuit_Load(object sender, EventArgs e) { }
        private void graphicalOverlay1_Paint(object sender, System.Windows.Forms.PaintEventArgs e) { }
        private void gvFrom_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) { }
        private void gvFrom_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { }
        private void gvFrom_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) { }
        private void gvFrom_TopRowChanged(object sender, EventArgs e) { }
        private void gvProposedManual_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { }
        private void lueCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void lueMasterDestSys_EditValueChanged(object sender, EventArgs e) { }
        private void lueMasterSrcSys_EditValueChanged(object sender, EventArgs e) { }
        private void lueMasterSrcSys_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void lueSystemsAtDest_EditValueChanged(object sender, EventArgs e) { }
        private void PreviewCablesColBSManual_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) { }
        private void sbLast_Click(object sender, EventArgs e) { }
        private void tabbedControlGroup1_SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e) { }
    }
}
