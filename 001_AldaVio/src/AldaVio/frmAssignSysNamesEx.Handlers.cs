using System;

namespace AldaVio
{
    // The written part of the "Assign Names" dialog: its constructor, Dispose and one handler for
    // each event that the designer parts wire. The jobs behind the handlers come with their own issues.
    public partial class frmAssignSysNamesEx
    {
        public frmAssignSysNamesEx()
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

        private void butAddMany_Click(object sender, EventArgs e) { }
        private void butCancel_Click(object sender, EventArgs e) { }
        private void butOK_Click(object sender, EventArgs e) { }
        private void ElevationComboBoxEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void EquipmentNameComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e) { }
        private void EquipmentNameComboBoxEdit_SelectedValueChanged(object sender, EventArgs e) { }
        private void frmAssignSysNamesEx_Load(object sender, EventArgs e) { }
        private void LocationComboBoxEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void LocationComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e) { }
        private void ManufacturerComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e) { }
        private void ManufacturerComboBoxEdit_SelectedValueChanged(object sender, EventArgs e) { }
        private void sysNameLookupEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void sysNameLookupEdit_EditValueChanged(object sender, EventArgs e) { }
        private void SysnameLookUpEdit_Validated(object sender, EventArgs e) { }
    }
}
