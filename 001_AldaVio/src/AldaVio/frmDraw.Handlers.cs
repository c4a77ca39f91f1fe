using System;
using DevExpress.XtraBars;

namespace AldaVio
{
    // The drawing window's written part: its constructor, Dispose, the interface members it declares
    // and one handler for each event that the designer parts wire. The jobs behind the handlers
    // come with their own issues.
    public partial class frmDraw
    {
        public frmDraw()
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

        // The two-argument overload that AssignCableNumber(vdSelection) hands the selection to; numbering
        // the cables comes with the cable-number job.
        public virtual void AssignCableNumber(VectorDraw.Professional.vdCollections.vdSelection sel, AldaVio.ProjectFile.DAL.Cables cableToWorkWith)
        {
        }

        /// <summary>The document of the drawing this window shows.</summary>
        public VectorDraw.Professional.vdObjects.vdDocument Drawing
        {
            get { return vdScrollableControl1.BaseControl.ActiveDocument; }
        }

        #region IGlobalDrawingSettingsChanged Members

        public void GlobalDrawingSettingsChanged()
        {
        }

        #endregion

        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e) { }
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e) { }
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e) { }
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbActVP_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAddEntitiesToBlock_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAddlocations_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAddMultiCoreCable_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAddPort_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAldaVioifyBlock_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAldaVioifyCable_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbArc2Pt_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbArea_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAssignCable_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAssignSysName_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAtrribDef_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbAutoBlock_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbBoundaries_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbBringToFront_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbCheckDrawingCablesAgainstDatabase_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbCheckDrawingSystemsAgainstDatabase_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbCircle_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbClipCopy_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbClipCut_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbClipPaste_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbCloseAllDrawings_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbCloseDrawing_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbCopy_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbCorner_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbCreateRack_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDeAssignCableNumber_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDeAssignSysName_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDimAllign_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDimAngle_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDimDiam_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDimHor_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDimRad_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDimStyles_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDimVer_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDist_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbDrawBackBone_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbEditAttributes_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbEllipse_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbEquipmentLibrary_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbErase_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbExplode_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbExportVisio_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbExtend_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbFillet_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbFindLocations_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbFormatGroups_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbGroup_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAddBoundariesFromInsert_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAddBoundariesManually_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAddJumps_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAddSysNameToBlock_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAddVert_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAssignCable_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAssignSysName_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiAssignTerminal_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbID_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDeAssignCableNumber_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDeAssignSysName_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDetachDest_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDetachSource_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawAttachedCableArc_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawAttachedCAbleOrtho_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawCable_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawDetachedCableArc_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawDetachedCAbleOrtho_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawingErrorCheck_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawingSysNameErrorCheck_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiDrawPreWireCables_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiEbipIgnore_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiEditBlockInPlace_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiEditCableProperties_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiFilletCable_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbImage_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbImagesCollection_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbInsert_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiPlaceEquipment_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiPoplateEquipment_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiPopulateCables_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiPrintPreviewNewBeta_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiRemoveJumps_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiRemoveVert_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiRerefPointers_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiResetSelectedSystems_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiReverse_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiSlurpCables_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiSlurpSysNames_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiTidyCable_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiUnFilletCable_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiUnSelect_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbiViewportFromPolygon_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbLeader_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbLine_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbMirror_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbMove_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbMText_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbNewBlock_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbNewDrawing_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbNewVP_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbOffset_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbOpenDrawing_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbPan_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbPArray_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbPDFExport_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbPoint_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbPolyline_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbPrintPreview_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbPurge_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRackBuilder_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRArray_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRatsNest_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRay_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRect_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRedo_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRegen_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRemoveEntitiesFromBlock_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRepeatLastCommand_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbResetCables_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbResetSysNames_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRevisionCloud_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbRotate_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbSaveAsTemplate_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbSaveDrawing_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbScale_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbSelect_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbSelectAll_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbSendToBack_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbSettings_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbSingleLineText_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbSlurpCables_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbStretch_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbSystemSnapShot_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbTakeOff_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbTextStyles_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbTrim_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbUndo_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbUnGroup_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbWriteBlock_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbXrefManager_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbZA_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbZE_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbZI_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbZO_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbZP_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbZS_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bbZW_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciALL_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciAPPINT_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciCEN_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciDISABLE_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciEditCableDataOnAssignment_CheckedChanged(object sender, ItemClickEventArgs e) { }
        private void bciEditSysNameDataOnAssignment_CheckedChanged(object sender, ItemClickEventArgs e) { }
        private void bciEND_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciGridMode_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciGripBlockAtt_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciGripBlockStandard_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciINS_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciINTERS_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciMID_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciNEA_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciNODE_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciNONE_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciOrtho_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciPER_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciPolarTrackMode_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciQUA_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciSnapMode_ItemClick(object sender, ItemClickEventArgs e) { }
        private void bciTANG_ItemClick(object sender, ItemClickEventArgs e) { }
        private void btncboInserts_EditValueChanged(object sender, EventArgs e) { }
        private void btncboInserts_HiddenEditor(object sender, ItemClickEventArgs e) { }
        private void frmDraw_Activated(object sender, EventArgs e) { }
        private void frmDraw_Deactivate(object sender, EventArgs e) { }
        private void frmDraw_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) { }
        private void frmDraw_Load(object sender, EventArgs e) { }
        private void frmDraw_Resize(object sender, EventArgs e) { }
        private void mnuPointStyles_ItemClick(object sender, ItemClickEventArgs e) { }
        private void ribbonGalleryBarItemBlocks_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e) { }
        private void ribbonGalleryBarItemBlocks_ItemClick(object sender, ItemClickEventArgs e) { }
        private void ribbonPageGroup16_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e) { }
        private void ribbonPageGroup5_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e) { }
        private void ribbonPageGroup7_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e) { }
        private void rmContext_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void rmContext_Popup(object sender, EventArgs e) { }
        private void timer1_Tick(object sender, EventArgs e) { }
        private void timerBlockPlacement_Tick(object sender, EventArgs e) { }
        private void timerGlobalSettings_Tick(object sender, EventArgs e) { }
        private void timerGripSel_Tick(object sender, EventArgs e) { }
        private void timerModGripCheck_Tick(object sender, EventArgs e) { }
        private void timerUpdatePreview_Tick(object sender, EventArgs e) { }
    }
}
