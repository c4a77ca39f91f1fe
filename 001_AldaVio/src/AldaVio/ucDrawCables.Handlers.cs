using System;

namespace AldaVio
{
    // The written part of the cable-drawing control: its constructor, Dispose, the interface member it
    // declares and one handler for each event that the designer parts wire. The jobs behind the
    // handlers come with their own issues.
    public partial class ucDrawCables
    {
        public ucDrawCables()
        {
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

        private void cboAuxTextLocation_SelectedIndexChanged(object sender, EventArgs e) { }
        private void cboAuxTextVar_SelectedIndexChanged(object sender, EventArgs e) { }
        private void ceAuxText_CheckedChanged(object sender, EventArgs e) { }
        private void ceFlipIt_CheckedChanged(object sender, EventArgs e) { }
        private void ceManualDraw_CheckedChanged(object sender, EventArgs e) { }
        private void chkAutoPoint_CheckedChanged(object sender, EventArgs e) { }
        private void contextMenuStripRefresh_Click(object sender, EventArgs e) { }
        private void galleryControlGallery1_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e) { }
        private void radioGroup3_EditValueChanged(object sender, EventArgs e) { }
        private void rgManyToMany_SelectedIndexChanged(object sender, EventArgs e) { }
        private void rgManyToManyDb_SelectedIndexChanged(object sender, EventArgs e) { }
        private void simpleButton1_Click(object sender, EventArgs e) { }
        private void spinOutputCount_EditValueChanged(object sender, EventArgs e) { }
        private void spinOutputCount_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) { }
        private void txtAuxTextformat_Validating(object sender, System.ComponentModel.CancelEventArgs e) { }
    }
}
