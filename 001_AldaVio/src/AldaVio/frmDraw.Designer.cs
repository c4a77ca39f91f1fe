namespace AldaVio
{
    using VectorDraw.Generics;
    using VectorDraw.Professional.vdPrimaries;
    using DevExpress.XtraGrid;
    using System;
    using System.IO;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Alerter;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraLayout;
    using System.Collections.Generic;
    using System.Drawing;
    using VectorDraw.Actions;
    using VectorDraw.Geometry;
    using VectorDraw.Render;
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.Dialogs;
    using VectorDraw.Professional.vdCommandLine;
    using VectorDraw.Professional.Constants;
    using AldaVio.Interfaces;
    using vdFigures = VectorDraw.Professional.vdFigures;
    using System.IO.Compression;
    using AldaVio.Properties;
    using System.Windows.Forms;
    using System.Threading;
    using Resources = AldaVio.Properties.Resources;
    using DevExpress.XtraEditors.Controls;
    using System.Windows;
    using System.Linq;



    public partial class frmDraw
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDraw));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.mnuFile = new DevExpress.XtraBars.BarSubItem();
            this.bbNewDrawing = new DevExpress.XtraBars.BarButtonItem();
            this.bbOpenDrawing = new DevExpress.XtraBars.BarButtonItem();
            this.bbSaveDrawing = new DevExpress.XtraBars.BarButtonItem();
            this.bbSaveDrawingAs = new DevExpress.XtraBars.BarButtonItem();
            this.bbCloseDrawing = new DevExpress.XtraBars.BarButtonItem();
            this.bbCloseAllDrawings = new DevExpress.XtraBars.BarButtonItem();
            this.bbSaveAsTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.bbPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPrintPreviewNewBeta = new DevExpress.XtraBars.BarButtonItem();
            this.bbPDFExport = new DevExpress.XtraBars.BarButtonItem();
            this.mnuEdit = new DevExpress.XtraBars.BarSubItem();
            this.bbUndo = new DevExpress.XtraBars.BarButtonItem();
            this.bbRedo = new DevExpress.XtraBars.BarButtonItem();
            this.bbClipCopy = new DevExpress.XtraBars.BarButtonItem();
            this.bbClipCut = new DevExpress.XtraBars.BarButtonItem();
            this.bbClipPaste = new DevExpress.XtraBars.BarButtonItem();
            this.bbSettings = new DevExpress.XtraBars.BarButtonItem();
            this.bbPurge = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFormat = new DevExpress.XtraBars.BarSubItem();
            this.bbLayers = new DevExpress.XtraBars.BarButtonItem();
            this.bbLayouts = new DevExpress.XtraBars.BarButtonItem();
            this.bbPointStyles = new DevExpress.XtraBars.BarButtonItem();
            this.bbTextStyles = new DevExpress.XtraBars.BarButtonItem();
            this.bbDimStyles = new DevExpress.XtraBars.BarButtonItem();
            this.bbBoundaries = new DevExpress.XtraBars.BarButtonItem();
            this.mnuView = new DevExpress.XtraBars.BarSubItem();
            this.bbPan = new DevExpress.XtraBars.BarButtonItem();
            this.bbZI = new DevExpress.XtraBars.BarButtonItem();
            this.bbZO = new DevExpress.XtraBars.BarButtonItem();
            this.bbZW = new DevExpress.XtraBars.BarButtonItem();
            this.bbZE = new DevExpress.XtraBars.BarButtonItem();
            this.bbZA = new DevExpress.XtraBars.BarButtonItem();
            this.bbZP = new DevExpress.XtraBars.BarButtonItem();
            this.bbZS = new DevExpress.XtraBars.BarButtonItem();
            this.bbRegen = new DevExpress.XtraBars.BarButtonItem();
            this.bbNewVP = new DevExpress.XtraBars.BarButtonItem();
            this.bbiViewportFromPolygon = new DevExpress.XtraBars.BarButtonItem();
            this.bbActVP = new DevExpress.XtraBars.BarButtonItem();
            this.siInfo = new DevExpress.XtraBars.BarSubItem();
            this.bbDist = new DevExpress.XtraBars.BarButtonItem();
            this.bbArea = new DevExpress.XtraBars.BarButtonItem();
            this.bbID = new DevExpress.XtraBars.BarButtonItem();
            this.bbLiteToolbars = new DevExpress.XtraBars.BarCheckItem();
            this.mnuCadTools = new DevExpress.XtraBars.BarSubItem();
            this.siBlocks = new DevExpress.XtraBars.BarSubItem();
            this.bbInsert = new DevExpress.XtraBars.BarButtonItem();
            this.bbAtrribDef = new DevExpress.XtraBars.BarButtonItem();
            this.bbNewBlock = new DevExpress.XtraBars.BarButtonItem();
            this.siModifyBlocks = new DevExpress.XtraBars.BarSubItem();
            this.bbAddEntitiesToBlock = new DevExpress.XtraBars.BarButtonItem();
            this.bbRemoveEntitiesFromBlock = new DevExpress.XtraBars.BarButtonItem();
            this.bbWriteBlock = new DevExpress.XtraBars.BarButtonItem();
            this.bbEditAttributes = new DevExpress.XtraBars.BarButtonItem();
            this.bbXrefManager = new DevExpress.XtraBars.BarButtonItem();
            this.bbLine = new DevExpress.XtraBars.BarButtonItem();
            this.bbPolyline = new DevExpress.XtraBars.BarButtonItem();
            this.bbCircle = new DevExpress.XtraBars.BarButtonItem();
            this.bbPoint = new DevExpress.XtraBars.BarButtonItem();
            this.siArc = new DevExpress.XtraBars.BarSubItem();
            this.bbArc2Pt = new DevExpress.XtraBars.BarButtonItem();
            this.bbEllipse = new DevExpress.XtraBars.BarButtonItem();
            this.bbRect = new DevExpress.XtraBars.BarButtonItem();
            this.siText = new DevExpress.XtraBars.BarSubItem();
            this.bbSingleLineText = new DevExpress.XtraBars.BarButtonItem();
            this.bbMText = new DevExpress.XtraBars.BarButtonItem();
            this.bbImage = new DevExpress.XtraBars.BarButtonItem();
            this.bbRay = new DevExpress.XtraBars.BarButtonItem();
            this.siDimension = new DevExpress.XtraBars.BarSubItem();
            this.bbDimHor = new DevExpress.XtraBars.BarButtonItem();
            this.bbDimVer = new DevExpress.XtraBars.BarButtonItem();
            this.bbDimAllign = new DevExpress.XtraBars.BarButtonItem();
            this.bbDimRad = new DevExpress.XtraBars.BarButtonItem();
            this.bbDimDiam = new DevExpress.XtraBars.BarButtonItem();
            this.bbDimAngle = new DevExpress.XtraBars.BarButtonItem();
            this.bbLeader = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAdvancedTools = new DevExpress.XtraBars.BarSubItem();
            this.bbEquipmentLibrary = new DevExpress.XtraBars.BarButtonItem();
            this.siRacks = new DevExpress.XtraBars.BarSubItem();
            this.bbRackBuilder = new DevExpress.XtraBars.BarButtonItem();
            this.bbCreateRack = new DevExpress.XtraBars.BarButtonItem();
            this.siEquipmentFunctions = new DevExpress.XtraBars.BarSubItem();
            this.bbAssignSysName = new DevExpress.XtraBars.BarButtonItem();
            this.bbDeAssignSysName = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAssignTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.bbiResetSelectedSystems = new DevExpress.XtraBars.BarButtonItem();
            this.bbResetSysNames = new DevExpress.XtraBars.BarButtonItem();
            this.bbSystemSnapShot = new DevExpress.XtraBars.BarButtonItem();
            this.bbCheckDrawingSystemsAgainstDatabase = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRerefPointers = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSlurpSysNames = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDrawingSysNameErrorCheck = new DevExpress.XtraBars.BarButtonItem();
            this.siCables = new DevExpress.XtraBars.BarSubItem();
            this.bbDrawCable = new DevExpress.XtraBars.BarButtonItem();
            this.bbAssignCable = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu2 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.mnuModify = new DevExpress.XtraBars.BarSubItem();
            this.bbiUnSelect = new DevExpress.XtraBars.BarButtonItem();
            this.bbSelect = new DevExpress.XtraBars.BarButtonItem();
            this.bbSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.bbErase = new DevExpress.XtraBars.BarButtonItem();
            this.bbCopy = new DevExpress.XtraBars.BarButtonItem();
            this.bbMove = new DevExpress.XtraBars.BarButtonItem();
            this.bbScale = new DevExpress.XtraBars.BarButtonItem();
            this.bbRotate = new DevExpress.XtraBars.BarButtonItem();
            this.bbMirror = new DevExpress.XtraBars.BarButtonItem();
            this.bbStretch = new DevExpress.XtraBars.BarButtonItem();
            this.bbExplode = new DevExpress.XtraBars.BarButtonItem();
            this.bbTrim = new DevExpress.XtraBars.BarButtonItem();
            this.bbExtend = new DevExpress.XtraBars.BarButtonItem();
            this.bbFillet = new DevExpress.XtraBars.BarButtonItem();
            this.bbCorner = new DevExpress.XtraBars.BarButtonItem();
            this.bbOffset = new DevExpress.XtraBars.BarButtonItem();
            this.bbBreak = new DevExpress.XtraBars.BarButtonItem();
            this.bbRArray = new DevExpress.XtraBars.BarButtonItem();
            this.bbPArray = new DevExpress.XtraBars.BarButtonItem();
            this.bbBringToFront = new DevExpress.XtraBars.BarButtonItem();
            this.bbSendToBack = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemInserts = new DevExpress.XtraBars.BarButtonItem();
            this.btncboInserts = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bciNONE = new DevExpress.XtraBars.BarCheckItem();
            this.bciEND = new DevExpress.XtraBars.BarCheckItem();
            this.bciMID = new DevExpress.XtraBars.BarCheckItem();
            this.bciCEN = new DevExpress.XtraBars.BarCheckItem();
            this.bciINS = new DevExpress.XtraBars.BarCheckItem();
            this.bciPER = new DevExpress.XtraBars.BarCheckItem();
            this.bciNEA = new DevExpress.XtraBars.BarCheckItem();
            this.bciINTERS = new DevExpress.XtraBars.BarCheckItem();
            this.bciNODE = new DevExpress.XtraBars.BarCheckItem();
            this.bciQUA = new DevExpress.XtraBars.BarCheckItem();
            this.bciTANG = new DevExpress.XtraBars.BarCheckItem();
            this.bciAPPINT = new DevExpress.XtraBars.BarCheckItem();
            this.bciDISABLE = new DevExpress.XtraBars.BarCheckItem();
            this.bciALL = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.siFloorPlan = new DevExpress.XtraBars.BarSubItem();
            this.bbDeAssignCableNumber = new DevExpress.XtraBars.BarButtonItem();
            this.bbResetCables = new DevExpress.XtraBars.BarButtonItem();
            this.bbCheckDrawingCablesAgainstDatabase = new DevExpress.XtraBars.BarButtonItem();
            this.siAutoScheme = new DevExpress.XtraBars.BarSubItem();
            this.bbAutoBlock = new DevExpress.XtraBars.BarButtonItem();
            this.bbRatsNest = new DevExpress.XtraBars.BarButtonItem();
            this.bciGridMode = new DevExpress.XtraBars.BarCheckItem();
            this.bciSnapMode = new DevExpress.XtraBars.BarCheckItem();
            this.bciPolarTrackMode = new DevExpress.XtraBars.BarCheckItem();
            this.bciOrtho = new DevExpress.XtraBars.BarCheckItem();
            this.bsiCoord = new DevExpress.XtraBars.BarStaticItem();
            this.bsiToolBars = new DevExpress.XtraBars.BarSubItem();
            this.bbDone = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditAttributes = new DevExpress.XtraBars.BarButtonItem();
            this.bbRepeatLastCommand = new DevExpress.XtraBars.BarButtonItem();
            this.bbEditBlockInPlace = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAssignSysName = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAssignCable = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeAssignCableNumber = new DevExpress.XtraBars.BarButtonItem();
            this.bbAddVert = new DevExpress.XtraBars.BarButtonItem();
            this.bbRemoveVert = new DevExpress.XtraBars.BarButtonItem();
            this.bbDetachSource = new DevExpress.XtraBars.BarButtonItem();
            this.bbDetachDest = new DevExpress.XtraBars.BarButtonItem();
            this.bciDrawingProperties = new DevExpress.XtraBars.BarCheckItem();
            this.bbEditCableProperties = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeAssignSysName = new DevExpress.XtraBars.BarButtonItem();
            this.bbAddJumps = new DevExpress.XtraBars.BarButtonItem();
            this.bbRemoveJumps = new DevExpress.XtraBars.BarButtonItem();
            this.bbEntitySpecific = new DevExpress.XtraBars.BarButtonItem();
            this.popAldaVioCable = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiReverse = new DevExpress.XtraBars.BarButtonItem();
            this.bbFilletCable = new DevExpress.XtraBars.BarButtonItem();
            this.bbUnFilletCable = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTidyCable = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEbipIgnore = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDrawingErrorCheck = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSlurpCables = new DevExpress.XtraBars.BarButtonItem();
            this.bciGripBlockStandard = new DevExpress.XtraBars.BarCheckItem();
            this.bciGripBlockAtt = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
            this.siAldaVioify = new DevExpress.XtraBars.BarSubItem();
            this.bbAldaVioifyBlock = new DevExpress.XtraBars.BarButtonItem();
            this.bbAddPort = new DevExpress.XtraBars.BarButtonItem();
            this.bbAldaVioifyCable = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGalleryBarItemBlocks = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.galleryDropDown1 = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.bgCables = new DevExpress.XtraBars.BarButtonGroup();
            this.bbTakeOff = new DevExpress.XtraBars.BarButtonItem();
            this.bbAddlocations = new DevExpress.XtraBars.BarButtonItem();
            this.bbFindLocations = new DevExpress.XtraBars.BarButtonItem();
            this.bbDrawBackBone = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPlaceEquipment = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAddSysNameToBlock = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDrawCable = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu3 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbisdfgsdfgdfsa = new DevExpress.XtraBars.BarButtonGroup();
            this.bbiDrawDetachedCAbleOrtho = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDrawAttachedCAbleOrtho = new DevExpress.XtraBars.BarButtonItem();
            this.rgbi = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.popAldaVioInsert = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbExportVisio = new DevExpress.XtraBars.BarButtonItem();
            this.bbRevisionCloud = new DevExpress.XtraBars.BarButtonItem();
            this.bbGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bbUnGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bbFormatGroups = new DevExpress.XtraBars.BarButtonItem();
            this.bbImagesCollection = new DevExpress.XtraBars.BarButtonItem();
            this.bbSlurpCables = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPopulateCables = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAddBoundariesFromInsert = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAddBoundariesManually = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDrawPreWireCables = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPoplateEquipment = new DevExpress.XtraBars.BarButtonItem();
            this.bciEditCableDataOnAssignment = new DevExpress.XtraBars.BarCheckItem();
            this.bciEditSysNameDataOnAssignment = new DevExpress.XtraBars.BarCheckItem();
            this.bbAddMultiCoreCable = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDrawDetachedCableArc = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDrawAttachedCableArc = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonMiniToolbar1 = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(this.components);
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage7 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupPlanViewTakeOff = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.vdScrollableControl1 = new wcControls.wcScrollableControl();
            this.ContextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.rmContext = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barButtOSMid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtCEN = new DevExpress.XtraBars.BarButtonItem();
            this.barButtOSIns = new DevExpress.XtraBars.BarButtonItem();
            this.barButtPer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtNea = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.timerGlobalSettings = new System.Windows.Forms.Timer(this.components);
            this.timerGripSel = new System.Windows.Forms.Timer(this.components);
            this.timerUpdatePreview = new System.Windows.Forms.Timer(this.components);
            this.timerModGripCheck = new System.Windows.Forms.Timer(this.components);
            this.timerBlockPlacement = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAldaVioCable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAldaVioInsert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            //
            // timer1
            //
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // barAndDockingController1
            //
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);

            //
            // mnuFile
            //
            this.mnuFile.Caption = "&File";
            this.mnuFile.CategoryGuid = new System.Guid("447ba99b-e139-40f5-a38e-08f1f011ddb9");
            this.mnuFile.Id = 17;
            this.mnuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbNewDrawing),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbOpenDrawing),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSaveDrawing),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSaveDrawingAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbCloseDrawing, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbCloseAllDrawings),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSaveAsTemplate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbPrintPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPrintPreviewNewBeta),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbPDFExport)});
            this.mnuFile.Name = "mnuFile";
            //
            // bbNewDrawing
            //
            this.bbNewDrawing.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.bbNewDrawing.Caption = "New dra&wing";
            this.bbNewDrawing.CategoryGuid = new System.Guid("2f3791bb-f523-4b2b-bbbe-816df228a5b5");
            this.bbNewDrawing.Glyph = ((System.Drawing.Image)(resources.GetObject("bbNewDrawing.Glyph")));
            this.bbNewDrawing.Id = 164;
            this.bbNewDrawing.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.bbNewDrawing.LargeGlyph = global::AldaVio.Properties.Resources.dwg1_new_32;
            this.bbNewDrawing.Name = "bbNewDrawing";
            this.bbNewDrawing.ShortcutKeyDisplayString = "Ctrl+N";
            toolTipTitleItem3.Text = "Create new drawing - Enter followed by spacebar";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Create new drawing";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem4);
            this.bbNewDrawing.SuperTip = superToolTip3;
            this.bbNewDrawing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbNewDrawing_ItemClick);
            //
            // bbOpenDrawing
            //
            this.bbOpenDrawing.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.bbOpenDrawing.Caption = "&Open drawing...";
            this.bbOpenDrawing.CategoryGuid = new System.Guid("bb6ff557-1057-46aa-9dfc-5a01fb3f0f7f");
            this.bbOpenDrawing.Glyph = ((System.Drawing.Image)(resources.GetObject("bbOpenDrawing.Glyph")));
            this.bbOpenDrawing.Id = 19;
            this.bbOpenDrawing.ImageIndex = 193;
            this.bbOpenDrawing.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.bbOpenDrawing.LargeGlyph = global::AldaVio.Properties.Resources.OpenDrawing_32;
            this.bbOpenDrawing.Name = "bbOpenDrawing";
            this.bbOpenDrawing.ShortcutKeyDisplayString = "Ctrl+O";
            toolTipTitleItem4.Text = "Open Drawing - F or Ctrl + O";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Open a Drawing";
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = "Tip: Hold control and open several drawings at once.  You will see a tab for each f" +
                    "iles opened.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem5);
            superToolTip4.Items.Add(toolTipSeparatorItem2);
            superToolTip4.Items.Add(toolTipTitleItem5);
            this.bbOpenDrawing.SuperTip = superToolTip4;
            this.bbOpenDrawing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbOpenDrawing_ItemClick);
            //
            // bbSaveDrawing
            //
            this.bbSaveDrawing.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.bbSaveDrawing.Caption = "&Save drawing";
            this.bbSaveDrawing.CategoryGuid = new System.Guid("c034d2ba-5ccd-4114-b2de-9ee1e0a1e720");
            this.bbSaveDrawing.Glyph = global::AldaVio.Properties.Resources.saveall_16x16;
            this.bbSaveDrawing.Id = 20;
            this.bbSaveDrawing.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.bbSaveDrawing.LargeGlyph = global::AldaVio.Properties.Resources.save_32x32;
            this.bbSaveDrawing.Name = "bbSaveDrawing";
            this.bbSaveDrawing.ShortcutKeyDisplayString = "Ctrl+S";
            toolTipTitleItem6.Text = "Save Drawing - Ctrl + S";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Saves the active drawing in native *.vdml format.  This is the preferred format to w" +
                    "ork with.";
            superToolTip5.Items.Add(toolTipTitleItem6);
            superToolTip5.Items.Add(toolTipItem6);
            this.bbSaveDrawing.SuperTip = superToolTip5;
            this.bbSaveDrawing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbSaveDrawing_ItemClick);
            //
            // bbSaveDrawingAs
            //
            this.bbSaveDrawingAs.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.bbSaveDrawingAs.Caption = "Save drawing &as..";
            this.bbSaveDrawingAs.CategoryGuid = new System.Guid("814ec085-3b33-45f7-8d89-96317b60eec1");
            this.bbSaveDrawingAs.Glyph = global::AldaVio.Properties.Resources.saveall_16x16;
            this.bbSaveDrawingAs.Id = 21;
            this.bbSaveDrawingAs.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S));
            this.bbSaveDrawingAs.Name = "bbSaveDrawingAs";
            this.bbSaveDrawingAs.ShortcutKeyDisplayString = "Ctrl+Shift+S";
            toolTipTitleItem7.Text = "Save Drawing As";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Saves the active drawing in a different format.  Options include native *.vdml fo" +
                    "rmat or *.dwg.";
            superToolTip6.Items.Add(toolTipTitleItem7);
            superToolTip6.Items.Add(toolTipItem7);
            this.bbSaveDrawingAs.SuperTip = superToolTip6;
            this.bbSaveDrawingAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            //
            // bbCloseDrawing
            //
            this.bbCloseDrawing.Caption = "C&lose drawing";
            this.bbCloseDrawing.CategoryGuid = new System.Guid("7510aaf2-499b-4c74-b203-c225b9f7930c");
            this.bbCloseDrawing.Glyph = global::AldaVio.Properties.Resources.close16;
            this.bbCloseDrawing.Id = 25;
            this.bbCloseDrawing.Name = "bbCloseDrawing";
            toolTipTitleItem8.Text = "Close Drawing";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Closes the current, focused drawing.";
            superToolTip7.Items.Add(toolTipTitleItem8);
            superToolTip7.Items.Add(toolTipItem8);
            this.bbCloseDrawing.SuperTip = superToolTip7;
            this.bbCloseDrawing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbCloseDrawing_ItemClick);
            //
            // bbCloseAllDrawings
            //
            this.bbCloseAllDrawings.Caption = "Close all drawings";
            this.bbCloseAllDrawings.CategoryGuid = new System.Guid("22c52fe6-4afc-41c8-a03c-49f1377f92a8");
            this.bbCloseAllDrawings.Glyph = global::AldaVio.Properties.Resources.CloseAll16;
            this.bbCloseAllDrawings.Id = 26;
            this.bbCloseAllDrawings.Name = "bbCloseAllDrawings";
            toolTipTitleItem9.Text = "Close All Opened Drawings";
            superToolTip8.Items.Add(toolTipTitleItem9);
            this.bbCloseAllDrawings.SuperTip = superToolTip8;
            this.bbCloseAllDrawings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbCloseAllDrawings_ItemClick);
            //
            // bbSaveAsTemplate
            //
            this.bbSaveAsTemplate.Caption = "Save as temp&late";
            this.bbSaveAsTemplate.CategoryGuid = new System.Guid("45a870ea-9fa1-42c2-bbd4-5dd219202f66");
            this.bbSaveAsTemplate.Glyph = global::AldaVio.Properties.Resources.saveall_16x16;
            this.bbSaveAsTemplate.Id = 22;
            this.bbSaveAsTemplate.ImageIndex = 204;
            this.bbSaveAsTemplate.Name = "bbSaveAsTemplate";
            this.bbSaveAsTemplate.ShortcutKeyDisplayString = "Ctrl+S";
            toolTipTitleItem10.Text = "Save as Template";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "saves the active drawing as a new template";
            superToolTip9.Items.Add(toolTipTitleItem10);
            superToolTip9.Items.Add(toolTipItem9);
            this.bbSaveAsTemplate.SuperTip = superToolTip9;
            this.bbSaveAsTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbSaveAsTemplate_ItemClick);
            //
            // bbPrintPreview
            //
            this.bbPrintPreview.Caption = "P&rint preview";
            this.bbPrintPreview.CategoryGuid = new System.Guid("c114f1b7-f55e-4cc2-bbda-92712d97d063");
            this.bbPrintPreview.Glyph = global::AldaVio.Properties.Resources.Printer16;
            this.bbPrintPreview.Id = 23;
            this.bbPrintPreview.ImageIndex = 198;
            this.bbPrintPreview.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.bbPrintPreview.Name = "bbPrintPreview";
            this.bbPrintPreview.ShortcutKeyDisplayString = "Ctrl+P";
            toolTipTitleItem11.Text = "Print Preview";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Preview and print the active drawing.";
            superToolTip10.Items.Add(toolTipTitleItem11);
            superToolTip10.Items.Add(toolTipItem10);
            this.bbPrintPreview.SuperTip = superToolTip10;
            this.bbPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbPrintPreview_ItemClick);
            //
            // bbiPrintPreviewNewBeta
            //
            this.bbiPrintPreviewNewBeta.Caption = "Print Preview (New Beta)";
            this.bbiPrintPreviewNewBeta.Glyph = global::AldaVio.Properties.Resources.Printer16;
            this.bbiPrintPreviewNewBeta.Id = 210;
            this.bbiPrintPreviewNewBeta.ImageIndex = 198;
            this.bbiPrintPreviewNewBeta.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.bbiPrintPreviewNewBeta.Name = "bbiPrintPreviewNewBeta";
            this.bbiPrintPreviewNewBeta.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.bbiPrintPreviewNewBeta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintPreviewNewBeta_ItemClick);
            //
            // bbPDFExport
            //
            this.bbPDFExport.Caption = "PDF Export";
            this.bbPDFExport.CategoryGuid = new System.Guid("52bd4185-9906-454c-8bc6-e41d5382001d");
            this.bbPDFExport.Glyph = global::AldaVio.Properties.Resources.Adobe_PDF_Export16;
            this.bbPDFExport.Id = 18;
            this.bbPDFExport.ImageIndex = 203;
            this.bbPDFExport.Name = "bbPDFExport";
            toolTipTitleItem12.Text = "PDF Export";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Use batch PDF Export to mass export files to PDF.";
            superToolTip11.Items.Add(toolTipTitleItem12);
            superToolTip11.Items.Add(toolTipItem11);
            this.bbPDFExport.SuperTip = superToolTip11;
            this.bbPDFExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbPDFExport_ItemClick);
            //
            // mnuEdit
            //
            this.mnuEdit.Caption = "&Edit";
            this.mnuEdit.CategoryGuid = new System.Guid("59349c1c-4c79-42b5-90da-e84f97641a17");
            this.mnuEdit.Id = 10;
            this.mnuEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbClipCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbClipCut),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbClipPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSettings, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbPurge)});
            this.mnuEdit.Name = "mnuEdit";
            //
            // bbUndo
            //
            this.bbUndo.Caption = "&Undo";
            this.bbUndo.CategoryGuid = new System.Guid("6f9e8f19-58a0-4eb6-a6d5-6e79535cee0b");
            this.bbUndo.Glyph = global::AldaVio.Properties.Resources.undo_16x16;
            this.bbUndo.Id = 11;
            this.bbUndo.ImageIndex = 250;
            this.bbUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            this.bbUndo.LargeGlyph = global::AldaVio.Properties.Resources.undo_32x32;
            this.bbUndo.Name = "bbUndo";
            this.bbUndo.ShortcutKeyDisplayString = "Ctrl+Z";
            this.bbUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUndo_ItemClick);
            //
            // bbRedo
            //
            this.bbRedo.Caption = "&Redo";
            this.bbRedo.CategoryGuid = new System.Guid("903df514-3510-4bfc-aa20-a6c628f24ff1");
            this.bbRedo.Glyph = global::AldaVio.Properties.Resources.redo_16x16;
            this.bbRedo.Id = 12;
            this.bbRedo.ImageIndex = 249;
            this.bbRedo.LargeGlyph = global::AldaVio.Properties.Resources.redo_32x32;
            this.bbRedo.Name = "bbRedo";
            this.bbRedo.ShortcutKeyDisplayString = "Ctrl+Y";
            this.bbRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbRedo_ItemClick);
            //
            // bbClipCopy
            //
            this.bbClipCopy.Caption = "Copy objects to C&lipboard";
            this.bbClipCopy.CategoryGuid = new System.Guid("955ca86e-95fe-4973-93f5-f6c14b2e80d1");
            this.bbClipCopy.Glyph = global::AldaVio.Properties.Resources.copy_16x16;
            this.bbClipCopy.Id = 165;
            this.bbClipCopy.ImageIndex = 221;
            this.bbClipCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.bbClipCopy.LargeGlyph = global::AldaVio.Properties.Resources.copy_32x32;
            this.bbClipCopy.Name = "bbClipCopy";
            this.bbClipCopy.ShortcutKeyDisplayString = "Ctrl+C";
            this.bbClipCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbClipCopy_ItemClick);
            //
            // bbClipCut
            //
            this.bbClipCut.Caption = "Cut objects to C&lipboard";
            this.bbClipCut.CategoryGuid = new System.Guid("2baa02f4-bf1f-49ab-953d-7790f1347999");
            this.bbClipCut.Glyph = global::AldaVio.Properties.Resources.cut_16x16;
            this.bbClipCut.Id = 166;
            this.bbClipCut.ImageIndex = 222;
            this.bbClipCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
            this.bbClipCut.LargeGlyph = global::AldaVio.Properties.Resources.cut_32x32;
            this.bbClipCut.Name = "bbClipCut";
            this.bbClipCut.ShortcutKeyDisplayString = "Ctrl+X";
            this.bbClipCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbClipCut_ItemClick);
            //
            // bbClipPaste
            //
            this.bbClipPaste.Caption = "Paste objects from Clipboard";
            this.bbClipPaste.CategoryGuid = new System.Guid("e7427b5f-7acd-4b18-98bf-f3c257b64559");
            this.bbClipPaste.Glyph = global::AldaVio.Properties.Resources.paste_16x16;
            this.bbClipPaste.Id = 167;
            this.bbClipPaste.ImageIndex = 223;
            this.bbClipPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            this.bbClipPaste.LargeGlyph = global::AldaVio.Properties.Resources.paste_32x32;
            this.bbClipPaste.Name = "bbClipPaste";
            this.bbClipPaste.ShortcutKeyDisplayString = "Ctrl+V";
            this.bbClipPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbClipPaste_ItemClick);
            //
            // bbSettings
            //
            this.bbSettings.Caption = "&Settings...";
            this.bbSettings.CategoryGuid = new System.Guid("8de44e2a-cec9-48e7-bc36-9c39b6a96043");
            this.bbSettings.Glyph = global::AldaVio.Properties.Resources.Gear32;
            this.bbSettings.Id = 168;
            this.bbSettings.ImageIndex = 253;
            this.bbSettings.LargeGlyph = global::AldaVio.Properties.Resources.Gear32;
            this.bbSettings.Name = "bbSettings";
            this.bbSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbSettings_ItemClick);
            //
            // bbPurge
            //
            this.bbPurge.Caption = "Purge &Drawing";
            this.bbPurge.Glyph = global::AldaVio.Properties.Resources.Purge_16_Final;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }
    }
}
