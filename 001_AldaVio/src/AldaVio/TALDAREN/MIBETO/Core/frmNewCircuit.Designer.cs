using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using AldaVio.ES;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using AldaVio.Interfaces;
using AldaVio.TALDAREN.MIBETO;
using AldaVio.TALDAREN.MIBETO.Core;

namespace AldaVio.TALDAREN.MIBETO.Core
{
    public partial class frmNewCircuit : XtraForm
    , IGlobalDrawingSettingsChanged
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.colIsJumper1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsBackbone1 = new DevExpress.XtraGrid.Columns.GridColumn();

            this.colIsBackbone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsJumper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserBool1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAssigned1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCktOrdinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinLength = new DevExpress.XtraEditors.SpinEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.butCancelSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ceShowAll = new DevExpress.XtraEditors.CheckEdit();
            this.ceShortest = new DevExpress.XtraEditors.CheckEdit();
            this.spinMaxIterations = new DevExpress.XtraEditors.SpinEdit();
            this.spinSearchDepth = new DevExpress.XtraEditors.SpinEdit();
            this.ceOneWinner = new DevExpress.XtraEditors.CheckEdit();
            this.sbLast = new DevExpress.XtraEditors.SimpleButton();
            this.ceUseDestCFE = new DevExpress.XtraEditors.CheckEdit();
            this.ceUseDestSys = new DevExpress.XtraEditors.CheckEdit();
            this.ceUseSrcSys = new DevExpress.XtraEditors.CheckEdit();
            this.ceUseSrcCFE = new DevExpress.XtraEditors.CheckEdit();
            this.butGetFromAuto = new DevExpress.XtraEditors.SimpleButton();
            this.butSendToAuto = new DevExpress.XtraEditors.SimpleButton();
            this.vdPropertyGrid1 = new vdPropertyGrid.vdPropertyGrid();
            this.spinStartingOrdinal = new DevExpress.XtraEditors.SpinEdit();
            this.butAddFromAuto = new DevExpress.XtraEditors.SimpleButton();
            this.ceShowBBOnly = new DevExpress.XtraEditors.CheckEdit();
            this.cboUsePassNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.ceShowAllOuts = new DevExpress.XtraEditors.CheckEdit();
            this.butRemove = new DevExpress.XtraEditors.SimpleButton();
            this.butIncludeBBSegment = new DevExpress.XtraEditors.SimpleButton();
            this.butClearAll = new DevExpress.XtraEditors.SimpleButton();
            this.butHSegment = new DevExpress.XtraEditors.SimpleButton();
            this.vdPrev = new wcControls.wcScrollableControl();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.butClearCables = new DevExpress.XtraEditors.SimpleButton();
            this.butVirtualJumper = new DevExpress.XtraEditors.SimpleButton();
            this.butCommit = new DevExpress.XtraEditors.SimpleButton();
            this.butPrev = new DevExpress.XtraEditors.SimpleButton();
            this.spinCurrentOrdinal = new DevExpress.XtraEditors.SpinEdit();
            this.beFromEquip = new DevExpress.XtraEditors.ButtonEdit();
            this.lueSystemsAtDest = new DevExpress.XtraEditors.LookUpEdit();
            this.SystemsAtDestBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridProposedManual = new DevExpress.XtraGrid.GridControl();
            this.PreviewCablesColBSManual = new System.Windows.Forms.BindingSource(this.components);
            this.gvProposedManual = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCableTypeManu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNoPrefix1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCSys1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCPin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestSys1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestPin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCLoc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestLoc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCConn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestConn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCktStrandNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSDReversed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsHorizontal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRiser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueLastSys = new DevExpress.XtraEditors.LookUpEdit();
            this.systemsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lueFirstSys = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.cablesColBSLeft = new System.Windows.Forms.BindingSource(this.components);
            this.gvAutofind = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCableTypeManu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNoPrefix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCSys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestSys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCLoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestLoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRCConn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestConn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCktStrandNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCktOrdinal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserInt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinCount = new DevExpress.XtraEditors.SpinEdit();
            this.butFindCircuit = new DevExpress.XtraEditors.SimpleButton();
            this.butNext = new DevExpress.XtraEditors.SimpleButton();
            this.butAddJumper = new DevExpress.XtraEditors.SimpleButton();
            this.gridTo = new DevExpress.XtraGrid.GridControl();
            this.inputsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvTo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagString1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridFrom = new DevExpress.XtraGrid.GridControl();
            this.outputsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvFrom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTagString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueMasterSrcSys = new DevExpress.XtraEditors.LookUpEdit();
            this.lueMasterDestSys = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCustomer = new DevExpress.XtraEditors.LookUpEdit();
            this.customersCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.deInservice = new DevExpress.XtraEditors.DateEdit();
            this.cboITSystem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.beSrcCFE = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupCFE = new DevExpress.XtraEditors.PopupContainerControl();
            this.ucAddCFE1 = new AldaVio.MIBETO.TALDAREN.frmAddCFE();
            this.beDestCFE = new DevExpress.XtraEditors.PopupContainerEdit();
            this.beCircuitName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.theTabbedGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupManual = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForGridFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblJumperInfo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.ItemForGridTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitRight = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitLeft = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupAuto = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupPreview = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cablesColBSRight = new System.Windows.Forms.BindingSource(this.components);
            this.graphicalOverlay1 = new CodeProject.GraphicalOverlay(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShortest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxIterations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSearchDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOneWinner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseDestCFE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseDestSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseSrcSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseSrcCFE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStartingOrdinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowBBOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsePassNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowAllOuts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCurrentOrdinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beFromEquip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSystemsAtDest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemsAtDestBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProposedManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewCablesColBSManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProposedManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLastSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemsCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFirstSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cablesColBSLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAutofind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMasterSrcSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMasterDestSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customersCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInservice.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInservice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboITSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSrcCFE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCFE)).BeginInit();
            this.popupCFE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beDestCFE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCircuitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.theTabbedGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGridFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblJumperInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGridTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cablesColBSRight)).BeginInit();

            SuspendLayout();
            // 
            // colIsJumper1
            // 
            this.colIsJumper1.FieldName = "IsJumper";
            this.colIsJumper1.Name = "colIsJumper1";
            // 
            // colIsBackbone1
            // 
            this.colIsBackbone1.FieldName = "IsBackbone";
            this.colIsBackbone1.Name = "colIsBackbone1";
            // 
            // colIsBackbone
            // 
            this.colIsBackbone.FieldName = "IsBackbone";
            this.colIsBackbone.Name = "colIsBackbone";
            this.colIsBackbone.OptionsColumn.AllowEdit = false;
            this.colIsBackbone.OptionsColumn.ReadOnly = true;
            // 
            // colIsJumper
            // 
            this.colIsJumper.FieldName = "IsJumper";
            this.colIsJumper.Name = "colIsJumper";
            this.colIsJumper.OptionsColumn.AllowEdit = false;
            this.colIsJumper.OptionsColumn.ReadOnly = true;
            // 
            // colUserBool1
            // 
            this.colUserBool1.Caption = "UserBool1 (SRC)";
            this.colUserBool1.FieldName = "UserBool1";
            this.colUserBool1.Name = "colUserBool1";
            this.colUserBool1.OptionsColumn.AllowEdit = false;
            this.colUserBool1.OptionsColumn.ReadOnly = true;
            this.colUserBool1.Visible = true;
            this.colUserBool1.VisibleIndex = 11;
            // 
            // colIsSelected1
            // 
            this.colIsSelected1.FieldName = "IsSelected";
            this.colIsSelected1.Name = "colIsSelected1";
            // 
            // colIsAssigned1
            // 
            this.colIsAssigned1.FieldName = "IsAssigned";
            this.colIsAssigned1.Name = "colIsAssigned1";
            this.colIsAssigned1.OptionsColumn.AllowEdit = false;
            this.colIsAssigned1.OptionsColumn.AllowFocus = false;
            this.colIsAssigned1.OptionsColumn.ReadOnly = true;
            // 
            // colIsSelected
            // 
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.Name = "colIsSelected";
            // 
            // colIsAssigned
            // 
            this.colIsAssigned.FieldName = "IsAssigned";
            this.colIsAssigned.Name = "colIsAssigned";
            this.colIsAssigned.OptionsColumn.AllowEdit = false;
            this.colIsAssigned.OptionsColumn.AllowFocus = false;
            this.colIsAssigned.OptionsColumn.ReadOnly = true;
            // 
            // colCktOrdinal
            // 
            this.colCktOrdinal.FieldName = "CktOrdinal";
            this.colCktOrdinal.Name = "colCktOrdinal";
            this.colCktOrdinal.OptionsColumn.AllowEdit = false;
            this.colCktOrdinal.OptionsColumn.ReadOnly = true;
            this.colCktOrdinal.Visible = true;
            this.colCktOrdinal.VisibleIndex = 10;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.spinLength);
            this.layoutControl1.Controls.Add(this.butCancelSearch);
            this.layoutControl1.Controls.Add(this.ceShowAll);
            this.layoutControl1.Controls.Add(this.ceShortest);
            this.layoutControl1.Controls.Add(this.spinMaxIterations);
            this.layoutControl1.Controls.Add(this.spinSearchDepth);
            this.layoutControl1.Controls.Add(this.ceOneWinner);
            this.layoutControl1.Controls.Add(this.sbLast);
            this.layoutControl1.Controls.Add(this.ceUseDestCFE);
            this.layoutControl1.Controls.Add(this.ceUseDestSys);
            this.layoutControl1.Controls.Add(this.ceUseSrcSys);
            this.layoutControl1.Controls.Add(this.ceUseSrcCFE);
            this.layoutControl1.Controls.Add(this.butGetFromAuto);
            this.layoutControl1.Controls.Add(this.butSendToAuto);
            this.layoutControl1.Controls.Add(this.vdPropertyGrid1);
            this.layoutControl1.Controls.Add(this.spinStartingOrdinal);
            this.layoutControl1.Controls.Add(this.butAddFromAuto);
            this.layoutControl1.Controls.Add(this.ceShowBBOnly);
            this.layoutControl1.Controls.Add(this.cboUsePassNumber);
            this.layoutControl1.Controls.Add(this.checkEdit2);
            this.layoutControl1.Controls.Add(this.ceShowAllOuts);
            this.layoutControl1.Controls.Add(this.butRemove);
            this.layoutControl1.Controls.Add(this.butIncludeBBSegment);
            this.layoutControl1.Controls.Add(this.butClearAll);
            this.layoutControl1.Controls.Add(this.butHSegment);
            this.layoutControl1.Controls.Add(this.vdPrev);
            this.layoutControl1.Controls.Add(this.butCancel);
            this.layoutControl1.Controls.Add(this.butClearCables);
            this.layoutControl1.Controls.Add(this.butVirtualJumper);
            this.layoutControl1.Controls.Add(this.butCommit);
            this.layoutControl1.Controls.Add(this.butPrev);
            this.layoutControl1.Controls.Add(this.spinCurrentOrdinal);
            this.layoutControl1.Controls.Add(this.beFromEquip);
            this.layoutControl1.Controls.Add(this.lueSystemsAtDest);
            this.layoutControl1.Controls.Add(this.gridProposedManual);
            this.layoutControl1.Controls.Add(this.lueLastSys);
            this.layoutControl1.Controls.Add(this.lueFirstSys);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.spinCount);
            this.layoutControl1.Controls.Add(this.butFindCircuit);
            this.layoutControl1.Controls.Add(this.butNext);
            this.layoutControl1.Controls.Add(this.butAddJumper);
            this.layoutControl1.Controls.Add(this.gridTo);
            this.layoutControl1.Controls.Add(this.gridFrom);
            this.layoutControl1.Controls.Add(this.lueMasterSrcSys);
            this.layoutControl1.Controls.Add(this.lueMasterDestSys);
            this.layoutControl1.Controls.Add(this.lueCustomer);
            this.layoutControl1.Controls.Add(this.deInservice);
            this.layoutControl1.Controls.Add(this.cboITSystem);
            this.layoutControl1.Controls.Add(this.beSrcCFE);
            this.layoutControl1.Controls.Add(this.beDestCFE);
            this.layoutControl1.Controls.Add(this.beCircuitName);
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem32,
            this.layoutControlItem27});
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(961, 627);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spinLength
            // 
            this.spinLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLength.Location = new System.Drawing.Point(442, 165);
            this.spinLength.MenuManager = this.barManager1;
            this.spinLength.Name = "spinLength";
            this.spinLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLength.Properties.IsFloatValue = false;
            this.spinLength.Properties.Mask.EditMask = "d";
            this.spinLength.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinLength.Size = new System.Drawing.Size(50, 20);
            this.spinLength.StyleController = this.layoutControl1;
            this.spinLength.TabIndex = 71;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1325, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 627);
            this.barDockControlBottom.Size = new System.Drawing.Size(1325, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 627);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1325, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 627);
            // 
            // butCancelSearch
            // 
            this.butCancelSearch.Enabled = false;
            this.butCancelSearch.Location = new System.Drawing.Point(298, 172);
            this.butCancelSearch.Name = "butCancelSearch";
            this.butCancelSearch.Size = new System.Drawing.Size(124, 22);
            this.butCancelSearch.StyleController = this.layoutControl1;
            this.butCancelSearch.TabIndex = 70;
            this.butCancelSearch.Text = "Cancel Search";
            this.butCancelSearch.Click += new System.EventHandler(this.butCancelSearch_Click);
            // 
            // ceShowAll
            // 
            this.ceShowAll.EditValue = true;
            this.ceShowAll.Location = new System.Drawing.Point(334, 198);
            this.ceShowAll.MenuManager = this.barManager1;
            this.ceShowAll.Name = "ceShowAll";
            this.ceShowAll.Properties.Caption = "Show All";
            this.ceShowAll.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.ceShowAll.Properties.RadioGroupIndex = 3;
            this.ceShowAll.Size = new System.Drawing.Size(88, 19);
            this.ceShowAll.StyleController = this.layoutControl1;
            this.ceShowAll.TabIndex = 69;
            // 
            // ceShortest
            // 
            this.ceShortest.Location = new System.Drawing.Point(788, 198);
            this.ceShortest.MenuManager = this.barManager1;
            this.ceShortest.Name = "ceShortest";
            this.ceShortest.Properties.Caption = "Shortest in Each Category";
            this.ceShortest.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.ceShortest.Properties.RadioGroupIndex = 3;
            this.ceShortest.Size = new System.Drawing.Size(149, 19);
            this.ceShortest.StyleController = this.layoutControl1;
            this.ceShortest.TabIndex = 68;
            this.ceShortest.TabStop = false;
            // 
            // spinMaxIterations
            // 
            this.spinMaxIterations.EditValue = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.spinMaxIterations.Location = new System.Drawing.Point(249, 198);
            this.spinMaxIterations.MenuManager = this.barManager1;
            this.spinMaxIterations.Name = "spinMaxIterations";
            this.spinMaxIterations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMaxIterations.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinMaxIterations.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMaxIterations.Size = new System.Drawing.Size(81, 20);
            this.spinMaxIterations.StyleController = this.layoutControl1;
            this.spinMaxIterations.TabIndex = 67;
            // 
            // spinSearchDepth
            // 
            this.spinSearchDepth.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinSearchDepth.Location = new System.Drawing.Point(94, 198);
            this.spinSearchDepth.MenuManager = this.barManager1;
            this.spinSearchDepth.Name = "spinSearchDepth";
            this.spinSearchDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSearchDepth.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinSearchDepth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSearchDepth.Size = new System.Drawing.Size(82, 20);
            this.spinSearchDepth.StyleController = this.layoutControl1;
            this.spinSearchDepth.TabIndex = 66;
            // 
            // ceOneWinner
            // 
            this.ceOneWinner.Location = new System.Drawing.Point(628, 198);
            this.ceOneWinner.MenuManager = this.barManager1;
            this.ceOneWinner.Name = "ceOneWinner";
            this.ceOneWinner.Properties.Caption = "Single Top Circuit Per Category";
            this.ceOneWinner.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.ceOneWinner.Properties.RadioGroupIndex = 3;
            this.ceOneWinner.Size = new System.Drawing.Size(156, 19);
            this.ceOneWinner.StyleController = this.layoutControl1;
            this.ceOneWinner.TabIndex = 65;
            this.ceOneWinner.TabStop = false;
            // 
            // sbLast
            // 
            this.sbLast.Location = new System.Drawing.Point(864, 375);
            this.sbLast.Name = "sbLast";
            this.sbLast.Size = new System.Drawing.Size(73, 22);
            this.sbLast.StyleController = this.layoutControl1;
            this.sbLast.TabIndex = 64;
            this.sbLast.Text = "Last";
            this.sbLast.Click += new System.EventHandler(this.sbLast_Click);
            // 
            // ceUseDestCFE
            // 
            this.ceUseDestCFE.Location = new System.Drawing.Point(461, 88);
            this.ceUseDestCFE.MenuManager = this.barManager1;
            this.ceUseDestCFE.Name = "ceUseDestCFE";
            this.ceUseDestCFE.Properties.Caption = "Max CFE Connections";
            this.ceUseDestCFE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.ceUseDestCFE.Properties.RadioGroupIndex = 2;
            this.ceUseDestCFE.Size = new System.Drawing.Size(204, 19);
            this.ceUseDestCFE.StyleController = this.layoutControl1;
            this.ceUseDestCFE.TabIndex = 63;
            this.ceUseDestCFE.TabStop = false;
            // 
            // ceUseDestSys
            // 
            this.ceUseDestSys.Location = new System.Drawing.Point(461, 64);
            this.ceUseDestSys.MenuManager = this.barManager1;
            this.ceUseDestSys.Name = "ceUseDestSys";
            this.ceUseDestSys.Properties.Caption = "Max System Connections";
            this.ceUseDestSys.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.ceUseDestSys.Properties.RadioGroupIndex = 2;
            this.ceUseDestSys.Size = new System.Drawing.Size(204, 19);
            this.ceUseDestSys.StyleController = this.layoutControl1;
            this.ceUseDestSys.TabIndex = 62;
            this.ceUseDestSys.TabStop = false;
            this.ceUseDestSys.CheckedChanged += new System.EventHandler(this.ceUseDestSys_CheckedChanged);
            // 
            // ceUseSrcSys
            // 
            this.ceUseSrcSys.Location = new System.Drawing.Point(12, 64);
            this.ceUseSrcSys.MenuManager = this.barManager1;
            this.ceUseSrcSys.Name = "ceUseSrcSys";
            this.ceUseSrcSys.Properties.Caption = "Max System Connections";
            this.ceUseSrcSys.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.ceUseSrcSys.Properties.RadioGroupIndex = 1;
            this.ceUseSrcSys.Size = new System.Drawing.Size(184, 19);
            this.ceUseSrcSys.StyleController = this.layoutControl1;
            this.ceUseSrcSys.TabIndex = 61;
            this.ceUseSrcSys.TabStop = false;
            this.ceUseSrcSys.CheckedChanged += new System.EventHandler(this.ceUseSrcSys_CheckedChanged);
            // 
            // ceUseSrcCFE
            // 
            this.ceUseSrcCFE.Location = new System.Drawing.Point(12, 88);
            this.ceUseSrcCFE.MenuManager = this.barManager1;
            this.ceUseSrcCFE.Name = "ceUseSrcCFE";
            this.ceUseSrcCFE.Properties.Caption = "Max CFE Connections";
            this.ceUseSrcCFE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.ceUseSrcCFE.Properties.RadioGroupIndex = 1;
            this.ceUseSrcCFE.Size = new System.Drawing.Size(184, 19);
            this.ceUseSrcCFE.StyleController = this.layoutControl1;
            this.ceUseSrcCFE.TabIndex = 60;
            this.ceUseSrcCFE.TabStop = false;
            // 
            // butGetFromAuto
            // 
            this.butGetFromAuto.Location = new System.Drawing.Point(24, 385);
            this.butGetFromAuto.Name = "butGetFromAuto";
            this.butGetFromAuto.Size = new System.Drawing.Size(111, 22);
            this.butGetFromAuto.StyleController = this.layoutControl1;
            this.butGetFromAuto.TabIndex = 46;
            this.butGetFromAuto.Text = "<< Get From Auto";
            this.butGetFromAuto.Visible = false;
            // 
            // butSendToAuto
            // 
            this.butSendToAuto.Location = new System.Drawing.Point(24, 385);
            this.butSendToAuto.Name = "butSendToAuto";
            this.butSendToAuto.Size = new System.Drawing.Size(221, 22);
            this.butSendToAuto.StyleController = this.layoutControl1;
            this.butSendToAuto.TabIndex = 45;
            this.butSendToAuto.Text = "Send To Auto";
            this.butSendToAuto.Visible = false;
            // 
            // vdPropertyGrid1
            // 
            this.vdPropertyGrid1.Location = new System.Drawing.Point(648, 144);
            this.vdPropertyGrid1.Name = "vdPropertyGrid1";
            this.vdPropertyGrid1.ReadOnly = false;

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
