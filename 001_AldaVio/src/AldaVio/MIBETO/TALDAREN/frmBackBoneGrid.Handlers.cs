using System;
using DevExpress.XtraBars;

namespace AldaVio.MIBETO.TALDAREN
{
    // The written part of the "Grid Backbone" form: its constructor and one handler for each event
    // that the designer parts wire. The jobs behind the handlers come with their own issues.
    public partial class frmBackBoneGrid
    {
        public frmBackBoneGrid()
        {
            InitializeComponent();
        }

        public void RefreshNeeded()
        {
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbImportBackbone_ItemClick(object sender, ItemClickEventArgs e) { }
        private void beDescriptorLocations_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void beLocationMarkerLT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void beLocationMarkerLW_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void butCopytoClip_Click(object sender, EventArgs e) { }
        private void butExport_Click(object sender, EventArgs e) { }
        private void butReset_Click(object sender, EventArgs e) { }
        private void cboCampus_SelectedIndexChanged(object sender, EventArgs e) { }
        private void ceAll_CheckedChanged(object sender, EventArgs e) { }
        private void ceColorBySignal_CheckedChanged(object sender, EventArgs e) { }
        private void ceShowCenterLabel_CheckedChanged(object sender, EventArgs e) { }
        private void ceShowSysNames_CheckedChanged(object sender, EventArgs e) { }
        private void ceShowTitleBlock_CheckedChanged(object sender, EventArgs e) { }
        private void checkEdit1_CheckedChanged(object sender, EventArgs e) { }
        private void frmBackBoneGrid_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) { }
        private void frmBackBoneGrid_Load(object sender, EventArgs e) { }
        private void lueSysNames_EditValueChanged(object sender, EventArgs e) { }
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e) { }
        private void ricboStatus_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void ricboStatus_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { }
        private void ricboStatus_SelectedIndexChanged(object sender, EventArgs e) { }
        private void sbCancel_Click(object sender, EventArgs e) { }
        private void tabbedControlGroup1_SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e) { }
        private void tabMode_SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e) { }
        private void timerResetSB_Tick(object sender, EventArgs e) { }
        private void tmrPreview_Tick(object sender, EventArgs e) { }
    }
}
