using AldaVio.Interfaces;
namespace AldaVio.MIBETO.TALDAREN
{
    public partial class frmBackBoneGrid : FormBase, INeedsRefresh
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBackBoneGrid));
            var superToolTip1 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            var toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricboStatus = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colCktID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtViaFormatString = new DevExpress.XtraEditors.TextEdit();
            this.projectSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.cboSignalType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.spinBodyPenWidth = new DevExpress.XtraEditors.SpinEdit();
            this.speLocationMarkerTextOffset = new global::GALVAVIK.Controls.GALVAVIKSizePointEdit();
            this.ceShowUnresolvedRoutes = new DevExpress.XtraEditors.CheckEdit();
            this.beLocationMarkerLW = new DevExpress.XtraEditors.ButtonEdit();
            this.beLocationMarkerLT = new DevExpress.XtraEditors.ButtonEdit();
            this.ceAvoidOtherCables = new DevExpress.XtraEditors.CheckEdit();
            this.spinTerminalOffset = new DevExpress.XtraEditors.SpinEdit();
            this.ceShowTerminals = new DevExpress.XtraEditors.CheckEdit();
            this.ceApplyJumps = new DevExpress.XtraEditors.CheckEdit();
            this.spinColSpacing = new DevExpress.XtraEditors.SpinEdit();
            this.beDescriptorLocations = new DevExpress.XtraEditors.ButtonEdit();
            this.beBodyColor = new global::GALVAVIK.Controls.GALVAVIKColorEdit();
            this.spinBodyWidth = new DevExpress.XtraEditors.SpinEdit();
            this.spinMaxCols = new DevExpress.XtraEditors.SpinEdit();
            this.spinMinRowHeight = new DevExpress.XtraEditors.SpinEdit();
            this.cboBuilding = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboCampus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lueSysNames = new DevExpress.XtraEditors.LookUpEdit();
            this.systemsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cboLocations = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ceLocations = new DevExpress.XtraEditors.CheckEdit();
            this.ceShowCenterLabel = new DevExpress.XtraEditors.CheckEdit();
            this.cboStartingSys = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceCurrentRecord = new DevExpress.XtraEditors.CheckEdit();
            this.ceIgnoreSameLocations = new DevExpress.XtraEditors.CheckEdit();
            this.ceAll = new DevExpress.XtraEditors.CheckEdit();
            this.spinMaxIterations = new DevExpress.XtraEditors.SpinEdit();
            this.spinSearchDepth = new DevExpress.XtraEditors.SpinEdit();
            this.butReset = new DevExpress.XtraEditors.SimpleButton();
            this.spinBBTxtHeight = new DevExpress.XtraEditors.SpinEdit();
            this.spinJuncDotRad = new DevExpress.XtraEditors.SpinEdit();
            this.speTitleOffset = new global::GALVAVIK.Controls.GALVAVIKSizePointEdit();
            this.spinTitleTextHeight = new DevExpress.XtraEditors.SpinEdit();
            this.speCenterLabelOffset = new global::GALVAVIK.Controls.GALVAVIKSizePointEdit();
            this.speSysNameOffset = new global::GALVAVIK.Controls.GALVAVIKSizePointEdit();
            this.spotTitlePosition = new global::GALVAVIK.Controls.GALVAVIKSpotEdit();
            this.reSysNameRotationAngle = new global::GALVAVIK.Controls.GALVAVIKRotationEdit();
            this.ceTimeStamp = new DevExpress.XtraEditors.CheckEdit();
            this.ceColorBySignal = new DevExpress.XtraEditors.CheckEdit();
            this.spinSysNameTextHeight = new DevExpress.XtraEditors.SpinEdit();
            this.spinMarkerTextHeight = new DevExpress.XtraEditors.SpinEdit();
            this.ceDirectionalColoring = new DevExpress.XtraEditors.CheckEdit();
            this.ceShowSysNames = new DevExpress.XtraEditors.CheckEdit();
            this.ceShowTitleBlock = new DevExpress.XtraEditors.CheckEdit();
            this.spinHSpace = new DevExpress.XtraEditors.SpinEdit();
            this.spinVSpace = new DevExpress.XtraEditors.SpinEdit();
            this.butCopytoClip = new DevExpress.XtraEditors.SimpleButton();
            this.butExport = new DevExpress.XtraEditors.SimpleButton();
            this.wcScrollableControl1 = new wcControls.wcScrollableControl();
            this.beTitle = new DevExpress.XtraEditors.MemoEdit();
            this.beTextFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.beMarkerColor = new global::GALVAVIK.Controls.GALVAVIKColorEdit();
            this.beBackboneColor = new global::GALVAVIK.Controls.GALVAVIKColorEdit();
            this.gridBackBones = new DevExpress.XtraGrid.GridControl();
            this.cablesCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvBackBone = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCktNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableTypeManu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNoPrefix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableMask = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNoSuffix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCSys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestSys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCLoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCEl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestLoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestEl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCConn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestConn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntegrator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDSTAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignalType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplacedBY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMultiCore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailableCores = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateOriginated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectRevision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSDReversed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVirtual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsJumper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsHorizontal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRiser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsBackbone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLockDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiberMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNamedPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCktStrandNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCktOrdinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCktSrc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCktDst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifiedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoreNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoreDataString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupBB = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.tabMode = new DevExpress.XtraLayout.TabbedControlGroup();
            this.pageLayeredDigraph = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageRiser = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupPreview = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.timerResetSB = new System.Windows.Forms.Timer(this.components);
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.tmrPreview = new System.Windows.Forms.Timer(this.components);
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbImportBackbone = new DevExpress.XtraBars.BarButtonItem();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricboStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtViaFormatString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectSettingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSignalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBodyPenWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLocationMarkerTextOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowUnresolvedRoutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beLocationMarkerLW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beLocationMarkerLT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAvoidOtherCables.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerminalOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowTerminals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceApplyJumps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinColSpacing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beDescriptorLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBodyColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBodyWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxCols.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinRowHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBuilding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCampus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSysNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemsCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowCenterLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStartingSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCurrentRecord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIgnoreSameLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxIterations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSearchDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBBTxtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinJuncDotRad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speTitleOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTitleTextHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speCenterLabelOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSysNameOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spotTitlePosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reSysNameRotationAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTimeStamp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceColorBySignal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSysNameTextHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarkerTextHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDirectionalColoring.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowSysNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowTitleBlock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHSpace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVSpace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTextFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beMarkerColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBackboneColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBackBones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cablesCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBackBone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageLayeredDigraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageRiser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(33858))));
            this.imageList1.Images.SetKeyName(0, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(33906));
            this.imageList1.Images.SetKeyName(1, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(33944));
            this.imageList1.Images.SetKeyName(2, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34000));
            this.imageList1.Images.SetKeyName(3, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34038));
            this.imageList1.Images.SetKeyName(4, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34082));
            this.imageList1.Images.SetKeyName(5, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34104));
            this.imageList1.Images.SetKeyName(6, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34166));
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34202))));
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbImportBackbone});
            this.ribbonControl1.Size = new System.Drawing.Size(1005, 143);
            // 
            // ribbonPageFile
            // 
            this.ribbonPageFile.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            // 
            // colStatus
            // 
            this.colStatus.ColumnEdit = this.ricboStatus;
            this.colStatus.FieldName = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34262);
            this.colStatus.Name = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34278);
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 17;
            // 
            // ricboStatus
            // 
            this.ricboStatus.AutoHeight = false;
            this.ricboStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.ricboStatus.Name = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34300);
            this.ricboStatus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ricboStatus.SelectedIndexChanged += new System.EventHandler(this.ricboStatus_SelectedIndexChanged);
            this.ricboStatus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ricboStatus_ButtonClick);
            this.ricboStatus.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.ricboStatus_EditValueChanging);
            // 
            // colCktID
            // 
            this.colCktID.FieldName = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34326);
            this.colCktID.Name = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34340);
            this.colCktID.OptionsColumn.AllowEdit = false;
            this.colCktID.OptionsColumn.ReadOnly = true;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbCancel);
            this.layoutControl1.Controls.Add(this.txtViaFormatString);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.cboSignalType);
            this.layoutControl1.Controls.Add(this.spinBodyPenWidth);
            this.layoutControl1.Controls.Add(this.speLocationMarkerTextOffset);
            this.layoutControl1.Controls.Add(this.ceShowUnresolvedRoutes);
            this.layoutControl1.Controls.Add(this.beLocationMarkerLW);
            this.layoutControl1.Controls.Add(this.beLocationMarkerLT);
            this.layoutControl1.Controls.Add(this.ceAvoidOtherCables);
            this.layoutControl1.Controls.Add(this.spinTerminalOffset);
            this.layoutControl1.Controls.Add(this.ceShowTerminals);
            this.layoutControl1.Controls.Add(this.ceApplyJumps);
            this.layoutControl1.Controls.Add(this.spinColSpacing);
            this.layoutControl1.Controls.Add(this.beDescriptorLocations);
            this.layoutControl1.Controls.Add(this.beBodyColor);
            this.layoutControl1.Controls.Add(this.spinBodyWidth);
            this.layoutControl1.Controls.Add(this.spinMaxCols);
            this.layoutControl1.Controls.Add(this.spinMinRowHeight);
            this.layoutControl1.Controls.Add(this.cboBuilding);
            this.layoutControl1.Controls.Add(this.cboCampus);
            this.layoutControl1.Controls.Add(this.lueSysNames);
            this.layoutControl1.Controls.Add(this.cboLocations);
            this.layoutControl1.Controls.Add(this.ceLocations);
            this.layoutControl1.Controls.Add(this.ceShowCenterLabel);
            this.layoutControl1.Controls.Add(this.cboStartingSys);
            this.layoutControl1.Controls.Add(this.ceCurrentRecord);
            this.layoutControl1.Controls.Add(this.ceIgnoreSameLocations);
            this.layoutControl1.Controls.Add(this.ceAll);
            this.layoutControl1.Controls.Add(this.spinMaxIterations);
            this.layoutControl1.Controls.Add(this.spinSearchDepth);
            this.layoutControl1.Controls.Add(this.butReset);
            this.layoutControl1.Controls.Add(this.spinBBTxtHeight);
            this.layoutControl1.Controls.Add(this.spinJuncDotRad);
            this.layoutControl1.Controls.Add(this.speTitleOffset);
            this.layoutControl1.Controls.Add(this.spinTitleTextHeight);
            this.layoutControl1.Controls.Add(this.speCenterLabelOffset);
            this.layoutControl1.Controls.Add(this.speSysNameOffset);
            this.layoutControl1.Controls.Add(this.spotTitlePosition);
            this.layoutControl1.Controls.Add(this.reSysNameRotationAngle);
            this.layoutControl1.Controls.Add(this.ceTimeStamp);
            this.layoutControl1.Controls.Add(this.ceColorBySignal);
            this.layoutControl1.Controls.Add(this.spinSysNameTextHeight);
            this.layoutControl1.Controls.Add(this.spinMarkerTextHeight);
            this.layoutControl1.Controls.Add(this.ceDirectionalColoring);
            this.layoutControl1.Controls.Add(this.ceShowSysNames);
            this.layoutControl1.Controls.Add(this.ceShowTitleBlock);
            this.layoutControl1.Controls.Add(this.spinHSpace);
            this.layoutControl1.Controls.Add(this.spinVSpace);
            this.layoutControl1.Controls.Add(this.butCopytoClip);
            this.layoutControl1.Controls.Add(this.butExport);
            this.layoutControl1.Controls.Add(this.wcScrollableControl1);
            this.layoutControl1.Controls.Add(this.beTitle);
            this.layoutControl1.Controls.Add(this.beTextFormat);
            this.layoutControl1.Controls.Add(this.beMarkerColor);
            this.layoutControl1.Controls.Add(this.beBackboneColor);
            this.layoutControl1.Controls.Add(this.gridBackBones);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 143);
            this.layoutControl1.Name = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34360);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1005, 535);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34392);
            // 
            // txtViaFormatString
            // 
            this.txtViaFormatString.DataBindings.Add(new System.Windows.Forms.Binding(eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34424), this.projectSettingsBindingSource, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34446), true));
            this.txtViaFormatString.Enabled = false;
            this.txtViaFormatString.Location = new System.Drawing.Point(721, 479);
            this.txtViaFormatString.MenuManager = this.barManager1;
            this.txtViaFormatString.Name = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34492);
            this.txtViaFormatString.Size = new System.Drawing.Size(152, 20);
            this.txtViaFormatString.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34532);
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34580);
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34796);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.txtViaFormatString.SuperTip = superToolTip1;
            this.txtViaFormatString.TabIndex = 62;
            // 
            // projectSettingsBindingSource
            // 
            this.projectSettingsBindingSource.DataSource = typeof(TALDARENSettings.TALDARENProjectLevelSettings);
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding(eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34916), this.projectSettingsBindingSource, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34938), true));
            this.checkEdit1.Location = new System.Drawing.Point(523, 479);
            this.checkEdit1.MenuManager = this.barManager1;
            this.checkEdit1.Name = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34970);
            this.checkEdit1.Properties.Caption = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(34994);
            this.checkEdit1.Size = new System.Drawing.Size(107, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 61;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // cboSignalType
            // 
            this.cboSignalType.Location = new System.Drawing.Point(339, 479);
            this.cboSignalType.MenuManager = this.barManager1;
            this.cboSignalType.Name = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35016);
            this.cboSignalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSignalType.Size = new System.Drawing.Size(180, 20);
            this.cboSignalType.StyleController = this.layoutControl1;
            this.cboSignalType.TabIndex = 60;
            // 
            // spinBodyPenWidth
            // 
            this.spinBodyPenWidth.DataBindings.Add(new System.Windows.Forms.Binding(eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35046), this.projectSettingsBindingSource, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35068), true));
            this.spinBodyPenWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinBodyPenWidth.Location = new System.Drawing.Point(660, 171);
            this.spinBodyPenWidth.MenuManager = this.barManager1;
            this.spinBodyPenWidth.Name = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35116);
            this.spinBodyPenWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBodyPenWidth.Properties.IsFloatValue = false;
            this.spinBodyPenWidth.Properties.Mask.EditMask = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35152);
            this.spinBodyPenWidth.Properties.MaxValue = new decimal(new int[] {
            6500,
            0,
            0,
            0});
            this.spinBodyPenWidth.Size = new System.Drawing.Size(52, 20);
            this.spinBodyPenWidth.StyleController = this.layoutControl1;
            this.spinBodyPenWidth.TabIndex = 59;
            // 
            // speLocationMarkerTextOffset
            // 
            this.speLocationMarkerTextOffset.Location = new System.Drawing.Point(218, 479);
            this.speLocationMarkerTextOffset.MenuManager = this.barManager1;
            this.speLocationMarkerTextOffset.Name = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35162);
            this.speLocationMarkerTextOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speLocationMarkerTextOffset.Size = new System.Drawing.Size(52, 20);
            this.speLocationMarkerTextOffset.StyleController = this.layoutControl1;
            this.speLocationMarkerTextOffset.TabIndex = 29;
            // 
            // ceShowUnresolvedRoutes
            // 
            this.ceShowUnresolvedRoutes.DataBindings.Add(new System.Windows.Forms.Binding(eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35220), this.projectSettingsBindingSource, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35238), true));
            this.ceShowUnresolvedRoutes.Location = new System.Drawing.Point(716, 219);
            this.ceShowUnresolvedRoutes.MenuManager = this.barManager1;
            this.ceShowUnresolvedRoutes.Name = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35302);
            this.ceShowUnresolvedRoutes.Properties.Caption = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35350);
            this.ceShowUnresolvedRoutes.Size = new System.Drawing.Size(236, 19);
            this.ceShowUnresolvedRoutes.StyleController = this.layoutControl1;
            this.ceShowUnresolvedRoutes.TabIndex = 58;
            // 
            // beLocationMarkerLW
            // 
            this.beLocationMarkerLW.DataBindings.Add(new System.Windows.Forms.Binding(eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35404), this.projectSettingsBindingSource, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35426), true));
            this.beLocationMarkerLW.Location = new System.Drawing.Point(663, 455);
            this.beLocationMarkerLW.MenuManager = this.barManager1;
            this.beLocationMarkerLW.Name = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35488);
            this.beLocationMarkerLW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beLocationMarkerLW.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beLocationMarkerLW.Size = new System.Drawing.Size(93, 20);
            this.beLocationMarkerLW.StyleController = this.layoutControl1;
            this.beLocationMarkerLW.TabIndex = 57;
            this.beLocationMarkerLW.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beLocationMarkerLW_ButtonClick);
            // 
            // beLocationMarkerLT
            // 
            this.beLocationMarkerLT.DataBindings.Add(new System.Windows.Forms.Binding(eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35528), this.projectSettingsBindingSource, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35550), true));
            this.beLocationMarkerLT.Location = new System.Drawing.Point(890, 455);
            this.beLocationMarkerLT.MenuManager = this.barManager1;
            this.beLocationMarkerLT.Name = eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35620);
            this.beLocationMarkerLT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beLocationMarkerLT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beLocationMarkerLT.Size = new System.Drawing.Size(74, 20);
            this.beLocationMarkerLT.StyleController = this.layoutControl1;
            this.beLocationMarkerLT.TabIndex = 56;
            this.beLocationMarkerLT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beLocationMarkerLT_ButtonClick);
            // 
            // ceAvoidOtherCables
            // 
            this.ceAvoidOtherCables.DataBindings.Add(new System.Windows.Forms.Binding(eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35660), this.projectSettingsBindingSource, eMHvTJFDOjEUvfbhKo.eXpYba8d3LItRTXOSW.eRu1SYLkH(35678), true));
            this.ceAvoidOtherCables.Location = new System.Drawing.Point(716, 195);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
