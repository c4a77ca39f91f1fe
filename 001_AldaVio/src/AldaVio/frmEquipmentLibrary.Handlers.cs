using System;
using DevExpress.XtraBars;

namespace AldaVio
{
    // The equipment library's written part: Dispose and one handler for each event that the designer
    // parts wire. The jobs behind the handlers come with their own issues.
    public partial class frmEquipmentLibrary
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // The designer wires this name; Form1_FormClosing is the same handler under its old name.
        private void frmEquipmentLibrary_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Form1_FormClosing(sender, e);
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e) { }
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e) { }
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDeleteRow_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiClearData_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiCopyDown_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiCopyPortData_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiIncrementDown_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiSave_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiSaveAs_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiShowTips_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiTest1_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiUndo_ItemClick(object sender, ItemClickEventArgs e) { }
        private void beNav_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void butAddEquipment_Click(object sender, EventArgs e) { }
        private void butAddManu_Click(object sender, EventArgs e) { }
        private void butAddtoDrawing_Click(object sender, EventArgs e) { }
        private void butAddToProj_Click(object sender, EventArgs e) { }
        private void butAddToQuote_Click(object sender, EventArgs e) { }
        private void butClearDeviceSettings_Click(object sender, EventArgs e) { }
        private void butClearProjectDefault_Click(object sender, EventArgs e) { }
        private void butDelete_Click(object sender, EventArgs e) { }
        private void butExit_Click(object sender, EventArgs e) { }
        private void butFind_Click(object sender, EventArgs e) { }
        private void butNavLeft_Click(object sender, EventArgs e) { }
        private void butNavRight_Click(object sender, EventArgs e) { }
        private void butRateThis_Click(object sender, EventArgs e) { }
        private void butSetProjectDefault_Click(object sender, EventArgs e) { }
        private void buttonEdit2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void ceCommServ_CheckedChanged(object sender, EventArgs e) { }
        private void ceLocalDb_CheckedChanged(object sender, EventArgs e) { }
        private void ceSort_CheckedChanged(object sender, EventArgs e) { }
        private void EquipmentLibrary_Load(object sender, EventArgs e) { }
        private void frmEquipmentLibrary_VisibleChanged(object sender, EventArgs e) { }
        private void gridControl1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void gridControlStockShapes_Click(object sender, EventArgs e) { }
        private void gridControlTerminals_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) { }
        private void gridIns_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void gridOuts_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void gridView3_EndSorting(object sender, EventArgs e) { }
        private void gridView3_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) { }
        private void gridView4_EndSorting(object sender, EventArgs e) { }
        private void gridView4_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) { }
        private void layoutViewTerminals_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { }
        private void layoutViewTerminals_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) { }
        private void luSig_GetNotInListValue(object sender, DevExpress.XtraEditors.Controls.GetNotInListValueEventArgs e) { }
        private void pePreview_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void pePreview_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void propertyGridControlDisplayProps_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e) { }
        private void propertyGridControlDisplayProps_FocusedRecordCellChanged(object sender, DevExpress.XtraVerticalGrid.Events.IndexChangedEventArgs e) { }
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e) { }
        private void rgMode_SelectedIndexChanged(object sender, EventArgs e) { }
        private void rgView_SelectedIndexChanged(object sender, EventArgs e) { }
        private void riButPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void sbAddPorts_Click(object sender, EventArgs e) { }
        private void sbAllIns_Click(object sender, EventArgs e) { }
        private void sbAllOuts_Click(object sender, EventArgs e) { }
        private void sbClearSelection_Click(object sender, EventArgs e) { }
        private void sbDeletePorts_Click(object sender, EventArgs e) { }
        private void sbDownload_Click(object sender, EventArgs e) { }
        private void sbFindAll_Click(object sender, EventArgs e) { }
        private void sbRefresh_Click(object sender, EventArgs e) { }
        private void sbSelect1_Click(object sender, EventArgs e) { }
        private void sbSelectAll_Click(object sender, EventArgs e) { }
        private void sbSetDisplayOrder_Click(object sender, EventArgs e) { }
        private void sbTestConn_Click(object sender, EventArgs e) { }
        private void sbUpload_Click(object sender, EventArgs e) { }
        private void shapeFileInfoBindingSource1_CurrentChanged(object sender, EventArgs e) { }
        private void shapeFileInfoBindingSource_CurrentChanged(object sender, EventArgs e) { }
        private void spinEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void spinEdit1_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) { }
        private void spinMoveOuts_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { }
        private void spinMoveOuts_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) { }
        private void spinPageSize_EditValueChanged(object sender, EventArgs e) { }
        private void stockShapesInfoBindingSource_CurrentChanged(object sender, EventArgs e) { }
        private void stockShapesInfoBindingSource_CurrentItemChanged(object sender, EventArgs e) { }
        private void tabShapes_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) { }
        private void timerStartComm_Tick(object sender, EventArgs e) { }
        private void tlTerminals_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) { }
        private void tlTerminals_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) { }
        private void tmrSBReseter_Tick(object sender, EventArgs e) { }
        private void tmrSelectAll_Tick(object sender, EventArgs e) { }
        private void tmrShowTip_Tick(object sender, EventArgs e) { }
        private void txtFind_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { }
        private void vGridControl1_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e) { }
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) { }
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e) { }
    }
}
