/*
 * Declares the state fields and control references of a DevExpress XtraForm that also implements
 * IGlobalDrawingSettingsChanged, and manages a batch-update lock on seven of its grid and layout
 * views. The constructor builds the controls, empties the vertical grid's rows, and calls
 * BeginDataUpdate on each of the seven views. ReleaseDevUpdates ends that lock with one
 * EndDataUpdate per view and records in devUpdatesReleased that it has done so. Whichever of
 * Form1_Shown or Form1_FormClosing reaches it first does the release, and any later call returns
 * at once. Form1_Shown also sets isThisFormShown to true, and the interface member has an empty
 * body.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraEditors;
using AldaVio.ProjectFile;
using VectorDraw.Professional.Utilities;
using VectorDraw.Professional.vdCollections;
using AldaVio.Interfaces;
using System.Threading;
using AldaVio.Equipment_Library;
using DevExpress.XtraReports.UI;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Net.NetworkInformation;
using vdxFcnv;
using System.Net.Mail;
using System.Management;


namespace AldaVio
{
    public partial class frmEquipmentLibrary : DevExpress.XtraEditors.XtraForm, IGlobalDrawingSettingsChanged
    {
        #region Fields
        /// <summary>
        /// Starts as Standard (browsing), and the parameterless constructor does not change it.
        /// </summary>
        EquipmentLibraryEditModes editMode = EquipmentLibraryEditModes.Standard;
        /// <summary>
        /// Starts null, and the constructor does not set it. Like every class-typed field below
        /// without an initializer, anything that reads it must allow for null.
        /// </summary>
        Equipment equipmentToEdit = null;
        /// <summary>
        /// InputsCollection and OutputsCollection are also the types of collIns and collOuts below,
        /// but these are separate fields, so each of the four can hold a different collection. All
        /// four start null.
        /// </summary>
        InputsCollection inputsToEdit = null;
        OutputsCollection outputsToEdit = null;
        /// <summary>
        /// Holds a Systems object, the same type as sysInfoToEdit two fields down. The two are
        /// separate references and both start null.
        /// </summary>
        Systems systemToEdit = null;
        /// <summary>
        /// A VectorDraw insert entity reference, explicitly null at construction.
        /// </summary>
        vdInsert finishedEditedInsert = null;
        Systems sysInfoToEdit = null;
        /// <summary>
        /// The collection fields from here to collCommEquip have no initializer, so each is null
        /// until a collection object is assigned. Calling a member on one before that throws
        /// NullReferenceException.
        /// </summary>
        ManufacturersCollection collManu;
        EquipmentCollection collEquip;
        InputsCollection collIns;
        OutputsCollection collOuts;
        /// <summary>
        /// Has the same EquipmentCollection type as collEquip and collCommEquip, but is a separate
        /// field, so each of the three can refer to a different collection.
        /// </summary>
        EquipmentCollection collEquipForAccessoryOf;
        EquipmentCollection collCommEquip;
        /// <summary>
        /// Starts false, the default for a bool field with no initializer.
        /// </summary>
        bool isDisconnectedDS;
        /// <summary>
        /// Explicitly null, which is also the default a reference field would get without the
        /// initializer.
        /// </summary>
        Workspace application = null;
        /// <summary>
        /// Starts false.
        /// </summary>
        bool isDirty = false;
        /// <summary>
        /// Holds a DevExpress grid hit-test result and is null until one is stored, so any read
        /// must check for null first.
        /// </summary>
        GridHitInfo downHitInfo = null;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so that handler must
        /// not touch controls. ProgressChanged and RunWorkerCompleted are raised back on the UI
        /// thread when RunWorkerAsync is called from it. The field is null until a worker is
        /// created.
        /// </summary>
        System.ComponentModel.BackgroundWorker bgwTestCommConn;
        /// <summary>
        /// Declared as Boolean, which is the same type as bool, so it starts false.
        /// </summary>
        Boolean isCommunityConnected;
        /// <summary>
        /// Follows the same threading rules as bgwTestCommConn: work in DoWork stays off the
        /// controls, and results reach them through RunWorkerCompleted or ProgressChanged.
        /// </summary>
        System.ComponentModel.BackgroundWorker bgwLoadShapes;
        /// <summary>
        /// A BindingList raises ListChanged for each add, remove or reset. A view bound to it
        /// therefore reacts to every item, unless the view is in a batch update such as the one the
        /// constructor starts. The field is null until a list is created.
        /// </summary>
        BindingList<StockShapesInfo> blStockShapeInfos;
        Equipment_Library.EquipmentLibraryHelpers helper;
        /// <summary>
        /// The three ShapeFileInfo lists share an element type but are separate fields, each null
        /// until assigned. Filling one leaves the other two as they were.
        /// </summary>
        BindingList<ShapeFileInfo> blTerminals;
        BindingList<ShapeFileInfo> blJacks;
        BindingList<ShapeFileInfo> blShapes;
        BindingList<MechanicalStencilInfo> blMechStencil;
        /// <summary>
        /// Starts false, the default for a bool field.
        /// </summary>
        bool isOrderFieldSorting;
        /// <summary>
        /// set to true if this form is shown, used to determine 
        /// in processSelAllKeyup to determine if this form has the focus
        /// if the focus is here, it sets it to false, otherwise it ignores it.
        /// because if it ignored it, it will disbale the shortcut because
        /// it will never revert (it gets cancelled in the mainform) and this
        /// it will keep on ignoring the key press because the projectFileBrowseShow flag is true.
        /// because it is never set to false in the mainform.
        /// </summary>
        internal Boolean isThisFormShown = false;
        /// <summary>
        /// background worker thread that handles uploading recipe mods at back intervals
        /// </summary>
        BackgroundWorker bgwAutoUploader;
        /// <summary>
        /// Starts false, as a bool field without an initializer.
        /// </summary>
        private bool isSelectionModifying;
        /// <summary>
        /// Starts null rather than an empty string, because no initializer is given. String members
        /// called on it before assignment throw.
        /// </summary>
        private string piString;

        /// <summary>
        /// fr;ag to freeze updates of the preview image
        /// added due to natigation lag caused by the vector draw page update
        /// by DEV UPDATE CONTROL
        /// </summary>
        private Boolean FreezePreviewUpdates;
        /// <summary>
        /// fr;ag to freeze updates of the Shapes
        /// added due to natigation lag caused by the vector draw page update
        /// by DEV UPDATE CONTROL
        /// </summary>
        private Boolean FreezeShapesUpdates;
        /// <summary>
        /// nav position counter for the command service
        /// </summary>
        private int commNavPosition;
        /// <summary>
        /// nav max counter for the command service
        /// </summary>
        private int commNavMax;
        /// <summary>
        /// whether the the preview should stop updating
        /// updates are fired when the selection is made using select all
        /// because the nothing field value changed method is not fired
        /// </summary>
        private Boolean FreezeSelectionPreviewUpdates;
        /// <summary>
        /// A DevExpress TreeList node reference, null at construction.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode rootNode;
        /// <summary>
        /// true once the batch-update lock taken in the constructor has been released
        /// </summary>
        private bool devUpdatesReleased;


        #endregion

        #region Controls
        /// <summary>
        /// Control references for the form; each is a class-typed field, so it holds null until
        /// assigned. The constructor reads vGridControl1 and seven of the views right after
        /// InitializeComponent, so those must be assigned by then or the constructor throws
        /// NullReferenceException.
        /// </summary>
        DevExpress.XtraLayout.LayoutControl MainLayoutControl;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        DevExpress.XtraTab.XtraTabPage tabpageFind;
        DevExpress.XtraLayout.LayoutControl layoutControl2;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        DevExpress.XtraTab.XtraTabPage tabpageDetail;
        DevExpress.XtraEditors.SimpleButton butExit;
        DevExpress.XtraEditors.SimpleButton butAddToProj;
        DevExpress.XtraEditors.SimpleButton butAddtoDrawing;
        DevExpress.XtraEditors.SimpleButton butDelete;
        DevExpress.XtraEditors.SimpleButton butAddEquipment;
        DevExpress.XtraEditors.SimpleButton butAddManu;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        DevExpress.XtraEditors.TextEdit txtFind;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        DevExpress.XtraTab.XtraTabPage tabpageIO;
        DevExpress.XtraTab.XtraTabPage tabpageDisplayProps;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        DevExpress.XtraEditors.RadioGroup rgMode;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        DevExpress.XtraLayout.LayoutControl layoutControl3;
        DevExpress.XtraLayout.LayoutControl layoutControl4;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        DevExpress.XtraGrid.GridControl gridIns;
        DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        DevExpress.XtraGrid.GridControl gridOuts;
        DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        DevExpress.XtraEditors.SimpleButton sbSelectAll;
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.Bar bar2;
        DevExpress.XtraBars.BarSubItem barSubItem1;
        DevExpress.XtraBars.Bar sbText;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.BarButtonItem barButtonItem3;
        DevExpress.XtraBars.BarButtonItem barButtonItem4;
        DevExpress.XtraBars.BarButtonItem barButtonItem5;
        DevExpress.XtraBars.BarSubItem barSubItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        DevExpress.XtraEditors.SimpleButton sbFindAll;
        DevExpress.XtraEditors.SimpleButton butFind;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        DevExpress.XtraEditors.SimpleButton sbClearSelection;
        DevExpress.XtraLayout.SplitterItem splitterItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        DevExpress.XtraEditors.SimpleButton sbRefresh;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Held in batch update from the constructor until ReleaseDevUpdates. While the form is
        /// built, and until it is first shown or closed, changes to its data source do not refresh
        /// it.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        DevExpress.XtraGrid.Columns.GridColumn colEquipmentName;
        DevExpress.XtraGrid.Columns.GridColumn colEquipmentDescription;
        DevExpress.XtraGrid.Columns.GridColumn colEquipmentType;
        DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        DevExpress.XtraLayout.LayoutControl layoutControl7;
        /// <summary>
        /// The constructor clears this grid's Rows collection right after InitializeComponent, so
        /// the grid starts with no top-level rows, whatever rows were placed in it before.
        /// </summary>
        DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboUM;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboPW;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboACDC;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboWeight;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luEquip;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        DevExpress.XtraEditors.SimpleButton sbDownload;
        DevExpress.XtraEditors.SimpleButton sbUpload;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        System.Windows.Forms.ImageList imageList1;
        DevExpress.XtraLayout.LayoutControl layoutControl8;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        DevExpress.XtraTab.XtraTabControl tabShapes;
        DevExpress.XtraTab.XtraTabPage pageStockShape;
        DevExpress.XtraTab.XtraTabPage pageMappableTerminals;
        DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlDisplayProps;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        DevExpress.XtraLayout.SplitterItem splitterItem1;
        DevExpress.XtraTab.XtraTabPage pageUserShapes;
        VectorDraw.Professional.Control.VectorDrawBaseControl vdPrev;
        DevExpress.XtraBars.BarButtonItem bbiSave;
        DevExpress.XtraBars.BarButtonItem bbiSaveAs;
        DevExpress.XtraEditors.SimpleButton sbSelect7;
        DevExpress.XtraEditors.SimpleButton sbSelect6;
        DevExpress.XtraEditors.SimpleButton sbSelect5;
        DevExpress.XtraEditors.SimpleButton sbSelect4;
        DevExpress.XtraEditors.SimpleButton sbSelect3;
        DevExpress.XtraEditors.SimpleButton sbSelect2;
        DevExpress.XtraEditors.SimpleButton sbSelect1;
        DevExpress.XtraEditors.SimpleButton sbSelect8;
        DevExpress.XtraEditors.SimpleButton sbSelect10;
        DevExpress.XtraEditors.SimpleButton sbSelect9;
        DevExpress.Utils.ImageCollection imageCollection2;
        DevExpress.XtraEditors.SimpleButton sbDeletePorts;
        DevExpress.XtraEditors.SimpleButton sbAddPorts;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        DevExpress.XtraBars.BarButtonItem bbiCopyDown;
        DevExpress.XtraBars.BarButtonItem bbiIncrementDown;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luSig;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luConn;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        DevExpress.XtraBars.BarButtonItem bbiClearData;
        DevExpress.XtraEditors.CheckEdit ceCommServ;
        DevExpress.XtraEditors.CheckEdit ceLocalDb;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        DevExpress.XtraLayout.LayoutControlItem loCommServOpt;
        DevExpress.XtraBars.BarButtonItem bbiUndo;
        DevExpress.XtraEditors.CheckEdit ceSort;
        DevExpress.XtraEditors.CheckEdit ceAutoPreview;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        /// <summary>
        /// The EditorRow fields from here to rowCreatedOn, along with rowPlanViewFile and rowBTU
        /// further down, keep referring to their row objects after vGridControl1.Rows.Clear runs.
        /// If a row was in that grid, Clear takes it out of the grid, but the field still holds it,
        /// so it can be added back.
        /// </summary>
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowUpToManufacturersByFKManufacturer;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentGUID;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowFKManufacturer;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentName;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowAbbreviation;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowAccessoryOf;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentDescription;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowManufacturerID;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentID;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentType;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentWeight;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentWeightValue;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentHeight;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentHValue;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentWidth;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentWValue;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentDepth;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentDValue;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentPower;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentPValue;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentVoltage;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentVValue;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowDisplayAsDA;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowBlockRef;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentVendor1;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentVendor2;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentCost1;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentCost2;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowImage;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowImagePath;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowDocumentPath;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowDWGIconPath;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowSku;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowApproved;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowCategory;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowIndustrySectors;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowSynonyms;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowDisplayParams;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowUser1;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowUser2;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowUser3;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowUser4;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowModifiedBy;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowModifiedOn;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowCreatedOn;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riButPath;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so its handler may update controls
        /// directly, but a long-running handler stalls the form until it returns.
        /// </summary>
        System.Windows.Forms.Timer timerStartComm;
        DevExpress.XtraEditors.SimpleButton sbTestConn;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Each BindingSource field sits between a data list and the controls bound through it, and
        /// is null until assigned.
        /// </summary>
        System.Windows.Forms.BindingSource equipmentCollectionBindingSource;
        System.Windows.Forms.BindingSource bindingSource1;
        System.Windows.Forms.BindingSource globalSignalTypesCollectionBindingSource;
        System.Windows.Forms.BindingSource dataAccessBindingSource;
        System.Windows.Forms.BindingSource globalConnectorsCollectionBindingSource;
        DevExpress.XtraBars.BarStaticItem sblblStatus;
        /// <summary>
        /// Same UI-thread Tick behaviour as timerStartComm.
        /// </summary>
        System.Windows.Forms.Timer tmrSBReseter;
        DevExpress.XtraEditors.SimpleButton butAddDocument;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditDescriptorLocations;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditBodyColor;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        DevExpress.XtraGrid.GridControl gridControlStockShapes;
        DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        System.Windows.Forms.BindingSource stockShapesInfoBindingSource;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureStockShape;
        /// <summary>
        /// Also held in batch update from the constructor until ReleaseDevUpdates runs.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        DevExpress.XtraGrid.Columns.GridColumn colShapeImage;
        DevExpress.XtraGrid.Columns.GridColumn colTearLeft;
        DevExpress.XtraGrid.Columns.GridColumn colTearTop;
        DevExpress.XtraGrid.Columns.GridColumn colTearBottom;
        DevExpress.XtraGrid.Columns.GridColumn colTearRight;
        DevExpress.XtraGrid.Columns.GridColumn colShapeNumber;
        DevExpress.XtraGrid.Columns.GridColumn colBulgeLeft;
        DevExpress.XtraGrid.Columns.GridColumn colBulgeRight;
        DevExpress.XtraGrid.Columns.GridColumn colBulgeTop;
        DevExpress.XtraGrid.Columns.GridColumn colBulgeBottom;
        DevExpress.XtraGrid.Columns.GridColumn colTextOutside;
        DevExpress.XtraGrid.Columns.GridColumn colForceCenter;
        DevExpress.XtraGrid.Columns.GridColumn colDescription;
        /// <summary>
        /// Also held in batch update from the constructor until ReleaseDevUpdates runs.
        /// </summary>
        DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewStockShape;
        DevExpress.XtraGrid.Columns.LayoutViewColumn colShapeImage1;
        DevExpress.XtraGrid.Columns.LayoutViewColumn colDescription1;
        DevExpress.XtraEditors.PopupContainerEdit pePreview;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        DevExpress.XtraEditors.PopupContainerControl popupContainerControlPreview;
        VectorDraw.Professional.Control.VectorDrawBaseControl vectorDrawBaseControlBigPreview;
        DevExpress.XtraEditors.PanelControl panelControl1;
        DevExpress.XtraLayout.LayoutControl layoutControlMappableTerminals;
        DevExpress.XtraGrid.GridControl gridControlTerminals;
        DevExpress.XtraTreeList.TreeList tlTerminals;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        DevExpress.XtraLayout.SplitterItem splitterItem3;
        DevExpress.XtraLayout.LayoutControl layoutControlShapeFiles;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Also held in batch update from the constructor until ReleaseDevUpdates runs.
        /// </summary>
        DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewTerminals;
        DevExpress.XtraGrid.GridControl gridControlUDS;
        /// <summary>
        /// Also held in batch update from the constructor until ReleaseDevUpdates runs.
        /// </summary>
        DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewUDS;
        DevExpress.XtraTreeList.TreeList tlUDS;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        DevExpress.XtraLayout.SplitterItem splitterItem4;
        DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        DevExpress.XtraTab.XtraTabPage pageMechForms;
        System.Windows.Forms.BindingSource stockShapesInfoBindingSource1;
        System.Windows.Forms.BindingSource shapeFileInfoBindingSource;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditTerminals;
        DevExpress.XtraGrid.Columns.LayoutViewColumn colShapeImage2;
        DevExpress.XtraGrid.Columns.LayoutViewColumn colPath;
        DevExpress.XtraGrid.Columns.LayoutViewColumn colFolder;
        System.Windows.Forms.BindingSource shapeFileInfoBindingSource1;
        DevExpress.XtraGrid.Columns.LayoutViewColumn colShapeImage3;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        DevExpress.XtraGrid.Columns.LayoutViewColumn colPath1;
        DevExpress.XtraGrid.Columns.LayoutViewColumn colFolder1;
        DevExpress.XtraEditors.SpinEdit spinMoveOuts;
        DevExpress.XtraEditors.SpinEdit spinEdit1;
        System.Windows.Forms.BindingSource outputsCollectionByFkEquipmentBindingSource;
        DevExpress.XtraGrid.Columns.GridColumn colName;
        DevExpress.XtraGrid.Columns.GridColumn colType;
        DevExpress.XtraGrid.Columns.GridColumn colConn;
        DevExpress.XtraGrid.Columns.GridColumn colDisplayOrder;
        DevExpress.XtraGrid.Columns.GridColumn colPinType;
        DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        DevExpress.XtraGrid.Columns.GridColumn colOrder;
        DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        DevExpress.XtraLayout.SimpleLabelItem lblUDSCap;
        DevExpress.XtraGrid.GridControl gridControlMechStencil;
        /// <summary>
        /// Also held in batch update from the constructor until ReleaseDevUpdates runs.
        /// </summary>
        DevExpress.XtraGrid.Views.Layout.LayoutView lvMechStencils;
        System.Windows.Forms.BindingSource mechanicalStencilInfoBindingSource;
        DevExpress.XtraGrid.Columns.LayoutViewColumn colStencilName;
        DevExpress.XtraGrid.Columns.LayoutViewColumn colImage;
        DevExpress.XtraGrid.Columns.LayoutViewColumn colDescription2;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        System.Windows.Forms.BindingSource inputsCollectionByFKEquipBindingSource;
        DevExpress.XtraGrid.Columns.GridColumn colName1;
        DevExpress.XtraGrid.Columns.GridColumn colType1;
        DevExpress.XtraGrid.Columns.GridColumn colConn1;
        DevExpress.XtraGrid.Columns.GridColumn colDisplayOrder1;
        DevExpress.XtraGrid.Columns.GridColumn colPinType1;
        DevExpress.XtraGrid.Columns.GridColumn colOrder1;
        DevExpress.XtraGrid.Columns.GridColumn colIsSelected1;
        DevExpress.XtraEditors.SimpleButton sbAllIns;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        DevExpress.XtraEditors.SimpleButton sbAllOuts;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        DevExpress.XtraLayout.SimpleLabelItem lblEdit;
        DevExpress.XtraGrid.Columns.GridColumn colGrouping;
        DevExpress.XtraGrid.Columns.GridColumn colGrouping1;
        DevExpress.XtraEditors.ButtonEdit buttonEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCBOPinType;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCBOPinTypeIns;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        DevExpress.XtraBars.BarButtonItem bbDeleteRow;
        DevExpress.XtraEditors.SimpleButton sbSetDisplayOrder;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        System.Windows.Forms.BindingSource globalManufacturersCollectionBindingSource;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colShapeImage3;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colPath1;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colFolder1;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colShapeImage1;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colDescription1;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colShapeImage2;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colPath;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colFolder;
        DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard3;
        /// <summary>
        /// Same UI-thread Tick behaviour as timerStartComm.
        /// </summary>
        System.Windows.Forms.Timer tmrSelectAll;
        DevExpress.XtraEditors.LabelControl lblCommunity;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        DevExpress.XtraEditors.RadioGroup rgView;
        DevExpress.XtraBars.BarSubItem mnuTest;
        DevExpress.XtraBars.BarButtonItem bbiTest1;
        DevExpress.XtraEditors.SimpleButton butSetProjectDefault;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        DevExpress.XtraEditors.ButtonEdit beNav;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        DevExpress.XtraEditors.SpinEdit spinPageSize;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        DevExpress.XtraEditors.SimpleButton butRateThis;
        DevExpress.XtraGrid.GridControl gridRatings;
        System.Windows.Forms.BindingSource equipmentRatingsCollectionBindingSource;
        DevExpress.XtraGrid.Views.Grid.GridView gvRating;
        DevExpress.XtraGrid.Columns.GridColumn colPKRating;
        DevExpress.XtraGrid.Columns.GridColumn colFKEquipment;
        DevExpress.XtraGrid.Columns.GridColumn colRating;
        DevExpress.XtraGrid.Columns.GridColumn colRatedBy;
        DevExpress.XtraGrid.Columns.GridColumn colComment;
        DevExpress.XtraGrid.Columns.GridColumn colCreateOn;
        DevExpress.XtraLayout.LayoutControlItem itemForRatingGrid;
        DevExpress.XtraLayout.SplitterItem splitterRating;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        DevExpress.XtraLayout.LayoutControlGroup groupRating;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        /// <summary>
        /// Same UI-thread Tick behaviour as timerStartComm.
        /// </summary>
        System.Windows.Forms.Timer tmrShowTip;
        DevExpress.XtraBars.BarSubItem barSubItem3;
        DevExpress.XtraBars.BarButtonItem bbiShowTips;
        DevExpress.XtraEditors.SimpleButton butClearDeviceSettings;
        DevExpress.XtraEditors.SimpleButton butClearProjectDefault;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colStencilName;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colImage;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colDescription2;
        DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colShapeImage1_1;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colDescription1_1;
        DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard2;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colShapeImage3_1;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colPath1_1;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colFolder1_1;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField1;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField2;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField3;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField4;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField5;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField6;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField7;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField8;
        DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField9;
        DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard4;
        DevExpress.XtraLayout.LayoutControlItem itemForrgView;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowPlanViewFile;
        GALVAVIK.Controls.RepositoryItemGALVAVIKColorEdit riGalvavikColor;
        DevExpress.XtraEditors.SimpleButton butNavRight;
        DevExpress.XtraEditors.SimpleButton butNavLeft;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        DevExpress.XtraLayout.LayoutControlItem itemForsbSelect10;
        DevExpress.XtraLayout.LayoutControlItem itemForsbSelect9;
        DevExpress.XtraLayout.LayoutControlItem itemForsbSelect8;
        DevExpress.XtraLayout.LayoutControlItem itemForsbSelect7;
        DevExpress.XtraLayout.LayoutControlItem itemForsbSelect6;
        DevExpress.XtraLayout.LayoutControlItem itemForsbSelect5;
        DevExpress.XtraLayout.LayoutControlItem itemForsbSelect4;
        DevExpress.XtraLayout.LayoutControlItem itemForsbSelect3;
        DevExpress.XtraLayout.LayoutControlItem itemForsbSelect2;
        DevExpress.XtraLayout.LayoutControlItem itemForsbSelect1;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        DevExpress.XtraEditors.RatingControl ratingControl1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowBTU;
        DevExpress.XtraBars.BarButtonItem bbiCopyPortData;
        #endregion

        /// <summary>
        /// Builds the form's controls, empties the vertical grid and puts seven views into batch
        /// update. It sets neither editMode nor the edit targets nor any collection, so the form
        /// starts in the state the field initializers give it.
        /// </summary>
        public frmEquipmentLibrary()
        {
            // Must run first, because the two steps below read vGridControl1 and the seven view
            // fields, which are null until assigned.
            InitializeComponent();
            ///clear the vgrid of rows that are going be bound later 
            ///this is used in the layout control in the AddCategory proc
            vGridControl1.Rows.Clear();

            #region DEV UPDATE CONTROL
            // BeginDataUpdate puts each of these views into a batch-update state, where they stop
            // reacting to changes in their data source until a matching EndDataUpdate. The lock is
            // released once, in Form1_Shown, or in Form1_FormClosing if the form closes first. Both
            // lists must therefore name the same views, each once: a view begun here but not ended
            // there stays frozen, and one ended there without a begin here gets an unmatched
            // EndDataUpdate.
            layoutViewStockShape.BeginDataUpdate();
            gridView9.BeginDataUpdate();
            layoutViewUDS.BeginDataUpdate();            
            lvMechStencils.BeginDataUpdate();
            layoutViewTerminals.BeginDataUpdate();
            gridView2.BeginDataUpdate();
            // Example for a form that is built and then shown: here each of the seven views gets
            // one BeginDataUpdate. Form1_Shown later calls ReleaseDevUpdates, which ends all
            // seven. Form1_FormClosing then finds devUpdatesReleased true and ends none, so each
            // view sees exactly one Begin and one End.
            gridView4.BeginDataUpdate();
            #endregion

        }

        #region Constructors/Loading



        /// <summary>
        /// Runs when the form is first shown. ReleaseDevUpdates is called before the
        /// isThisFormShown check, so the views are released whatever the flag holds.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            //for the time being the DEV datasource pulls the data so quick that there is no lag in between showing the frmLib and showing the data
            //therefore I am not firing the update events the second time  

            ReleaseDevUpdates();

            // If the flag is already true, this return skips only the assignment below. Either
            // path leaves isThisFormShown true.
            if (isThisFormShown)
                return;


            // Marks the form as shown. Neither the constructor nor ReleaseDevUpdates sets it back
            // to false.
            isThisFormShown = true;
        }



        /// <summary>
        /// Releases the batch-update lock taken in the constructor, if Form1_Shown has not
        /// already done so. It runs on every close attempt, whether or not the close then goes ahead.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            ///freeze dev updates
            #region DEV UPDATE CONTROL

            ReleaseDevUpdates();
            #endregion
        }

        /// <summary>
        /// Releases the batch-update lock taken in the constructor, one EndDataUpdate per
        /// BeginDataUpdate, the first time it is called and never again.
        /// </summary>
        private void ReleaseDevUpdates()
        {
            // Stops a second release, which would give every view an EndDataUpdate with no Begin
            // to match. Example: the form is closed before it is ever shown. Form1_FormClosing
            // arrives first, finds the flag false and ends all seven views. No Shown event
            // follows, so nothing else reaches this point.
            if (devUpdatesReleased)
                return;
            // Set before the EndDataUpdate calls rather than after, so a nested call made while
            // the views resume returns at once. If one EndDataUpdate throws, the flag is already
            // true, so a later call will not retry the views that come after it.
            devUpdatesReleased = true;
            // Ends the views in the same order the constructor began them. Once each call returns,
            // that view reacts to changes in its data source again.
            layoutViewStockShape.EndDataUpdate();
            gridView9.EndDataUpdate();
            layoutViewUDS.EndDataUpdate();
            lvMechStencils.EndDataUpdate();
            layoutViewTerminals.EndDataUpdate();
            gridView2.EndDataUpdate();
            gridView4.EndDataUpdate();
        }
        #endregion

        #region IGlobalDrawingSettingsChanged Members

        /// <summary>
        /// Fulfils IGlobalDrawingSettingsChanged with an empty body, so calling it changes nothing
        /// on this form.
        /// </summary>
        public void GlobalDrawingSettingsChanged()
        {
            
        }

        #endregion

        #region IGlobalDrawingSettingsChanged
        /// <summary>
        /// Declared without an initializer, so it holds false until assigned.
        /// </summary>
        bool qd;

        #endregion
    }

}
