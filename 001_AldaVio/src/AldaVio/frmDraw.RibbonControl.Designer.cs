using DevExpress.XtraDataLayout;
using DevExpress.XtraBars;
using DevExpress.XtraVerticalGrid.Rows;

namespace AldaVio
{
    partial class frmDraw
    {
        #region ribbonit

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDraw));
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            this.bbSystemSnapShot.Id = 112;
            this.bbSystemSnapShot.Name = "bbSystemSnapShot";
            this.bbSystemSnapShot.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbSystemSnapShot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbSystemSnapShot_ItemClick);
            // 
            // bbCheckDrawingSystemsAgainstDatabase
            // 
            this.bbCheckDrawingSystemsAgainstDatabase.Caption = "Check Systems Against Database";
            this.bbCheckDrawingSystemsAgainstDatabase.CategoryGuid = new System.Guid("b5102898-b03d-45af-b9fa-f3f4365033de");
            this.bbCheckDrawingSystemsAgainstDatabase.Id = 120;
            this.bbCheckDrawingSystemsAgainstDatabase.Name = "bbCheckDrawingSystemsAgainstDatabase";
            this.bbCheckDrawingSystemsAgainstDatabase.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbCheckDrawingSystemsAgainstDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbCheckDrawingSystemsAgainstDatabase_ItemClick);
            // 
            // bbiRerefPointers
            // 
            this.bbiRerefPointers.Caption = "ReRef Pointers";
            this.bbiRerefPointers.Id = 205;
            this.bbiRerefPointers.Name = "bbiRerefPointers";
            this.bbiRerefPointers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRerefPointers_ItemClick);
            // 
            // bbiSlurpSysNames
            // 
            this.bbiSlurpSysNames.Caption = "Slurp SysNames";
            this.bbiSlurpSysNames.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSlurpSysNames.Glyph")));
            this.bbiSlurpSysNames.Id = 207;
            this.bbiSlurpSysNames.Name = "bbiSlurpSysNames";
            toolTipTitleItem6.Text = "Slurp SysName(s)";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Insert all eligable psysyste,s from the inserts in the drawings to the process sys" +
                "tem list";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.bbiSlurpSysNames.SuperTip = superToolTip6;
            this.bbiSlurpSysNames.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSlurpSysNames_ItemClick);
            // 
            // bbiDrawingSysNameErrorCheck
            // 
            this.bbiDrawingSysNameErrorCheck.Caption = "Syntax Check";
            this.bbiDrawingSysNameErrorCheck.Id = 211;
            this.bbiDrawingSysNameErrorCheck.Name = "bbiDrawingSysNameErrorCheck";
            toolTipTitleItem7.Text = "Syntax Check";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Check all pSystems in the drawing for syntax errors";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.bbiDrawingSysNameErrorCheck.SuperTip = superToolTip7;
            this.bbiDrawingSysNameErrorCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDrawingSysNameErrorCheck_ItemClick);
            // 
            // siCables
            // 
            this.siCables.Caption = "Cables";
            this.siCables.CategoryGuid = new System.Guid("b0c34fb4-c263-460e-86b1-3d133d82ba0d");
            this.siCables.Glyph = global::AldaVio.Properties.Resources.cablefunc;
            this.siCables.Id = 114;
            this.siCables.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDrawCable),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbAssignCable, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDeAssignCableNumber, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbResetCables, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbCheckDrawingCablesAgainstDatabase, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiRerefPointers, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDrawingErrorCheck, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSlurpCables, true)});
            this.siCables.Name = "siCables";
            this.siCables.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.siCables.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem8.Text = "Cable Functions";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Functions relating to cables and cable numbers";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.siCables.SuperTip = superToolTip8;
            // 
            // bbDrawCable
            // 
            this.bbDrawCable.Caption = "Draw Cable";
            this.bbDrawCable.CategoryGuid = new System.Guid("b0c34fb4-c263-460e-86b1-3d133d82ba0d");
            this.bbDrawCable.Id = 199;
            this.bbDrawCable.ImageIndex = 50;
            this.bbDrawCable.Name = "bbDrawCable";
            toolTipTitleItem9.Text = "Draw a cable between two points";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "You can draw cables attached to block terminals or a system";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.bbDrawCable.SuperTip = superToolTip9;
            this.bbDrawCable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDrawCable_ItemClick);
            // 
            // bbAssignCable
            // 
            this.bbAssignCable.AllowAllUp = true;
            this.bbAssignCable.Caption = "Assign cable number";
            this.bbAssignCable.CategoryGuid = new System.Guid("8b268120-8a7a-498a-9ddb-4fe074dfc1a1");
            this.bbAssignCable.DropDownControl = this.popupMenu2;
            this.bbAssignCable.Glyph = ((System.Drawing.Image)(resources.GetObject("bbAssignCable.Glyph")));
            this.bbAssignCable.Id = 116;
            this.bbAssignCable.LargeGlyph = global::AldaVio.Properties.Resources.Assign_Cable_Number_32_Large_Final;
            this.bbAssignCable.Name = "bbAssignCable";
            toolTipTitleItem10.Text = "Assign cable number";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Clicked on a assign a cable number";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.bbAssignCable.SuperTip = superToolTip10;
            this.bbAssignCable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbAssignCable_ItemClick);
            // 
            // popupMenu2
            // 
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.ribbonControl1;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowGlyphSkinning = true;
            this.ribbonControl1.ApplicationButtonDropDownControl = this.applicationMenu2;
            this.ribbonControl1.ApplicationIcon = global::AldaVio.Properties.Resources.v8icon24;
            this.ribbonControl1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Block Editor", new System.Guid("b226fee5-30ee-4d5c-a057-7382ea585a11")),
            new DevExpress.XtraBars.BarManagerCategory("Cables", new System.Guid("b0c34fb4-c263-460e-86b1-3d133d82ba0d")),
            new DevExpress.XtraBars.BarManagerCategory("CADtools", new System.Guid("8fd93c80-0f21-47ce-9ae0-ed4e9f5fda59")),
            new DevExpress.XtraBars.BarManagerCategory("Dimension", new System.Guid("95bb190b-98cb-4956-8894-53402af51941")),
            new DevExpress.XtraBars.BarManagerCategory("Draw", new System.Guid("778283b5-e261-4d6c-8b40-dab37d50569c")),
            new DevExpress.XtraBars.BarManagerCategory("Edit", new System.Guid("9f2a7f84-e693-4fd4-a89f-975ffb6d7f69")),
            new DevExpress.XtraBars.BarManagerCategory("Entities", new System.Guid("b75ae0a3-9e28-43b6-9d8a-17608c184cdb")),
            new DevExpress.XtraBars.BarManagerCategory("Equipment", new System.Guid("3dcdbdca-5619-43a7-a683-89ef6459a651")),
            new DevExpress.XtraBars.BarManagerCategory("Format", new System.Guid("e0bfdcd0-7688-4ed5-b040-d870c0af6c8d")),
            new DevExpress.XtraBars.BarManagerCategory("PointStyles", new System.Guid("b9a33ce7-0df8-42cf-838b-11412b81b20f")),
            new DevExpress.XtraBars.BarManagerCategory("Racks", new System.Guid("68e62ca3-cad1-41f8-bea1-3d88fabc5ecc")),
            new DevExpress.XtraBars.BarManagerCategory("Snap", new System.Guid("e42f8b46-468b-4b37-b700-47f3ba6e4ed6")),
            new DevExpress.XtraBars.BarManagerCategory("Text", new System.Guid("98d3feb1-1838-47a3-a9d7-c5c0ed5e5bf6")),
            new DevExpress.XtraBars.BarManagerCategory("Tools", new System.Guid("710b7eaa-cc19-401f-b337-4fc01d8fdc08")),
            new DevExpress.XtraBars.BarManagerCategory("View", new System.Guid("53973768-0b7d-4675-9ebb-d4b7f4bb20ac"))});
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Images = this.imageList1;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.mnuFormat,
            this.mnuModify,
            this.mnuView,
            this.bbLayers,
            this.bbLayouts,
            this.bbPointStyles,
            this.barButtonItem4,
            this.mnuCadTools,
            this.barButtonItem5,
            this.mnuEdit,
            this.bbUndo,
            this.bbRedo,
            this.barButtonItem8,
            this.barButtonItem10,
            this.mnuFile,
            this.bbPDFExport,
            this.bbOpenDrawing,
            this.bbSaveDrawing,
            this.bbSaveDrawingAs,
            this.bbSaveAsTemplate,
            this.bbPrintPreview,
            this.bbCloseDrawing,
            this.bbCloseAllDrawings,
            this.barSubItem6,
            this.bbPan,
            this.bbZI,
            this.bbZO,
            this.bbZE,
            this.bbZA,
            this.bbZP,
            this.bbZS,
            this.bbNewVP,
            this.bbActVP,
            this.barButtonItemInserts,
            this.btncboInserts,
            this.barButtonItem18,
            this.barListItem1,
            this.barSubItem7,
            this.barButtonItem1,
            this.bciNONE,
            this.bciEND,
            this.bciMID,
            this.bciCEN,
            this.bciINS,
            this.bciPER,
            this.bciNEA,
            this.bciINTERS,
            this.bciNODE,
            this.bciQUA,
            this.bciTANG,
            this.bciAPPINT,
            this.bciDISABLE,
            this.bciALL,
            this.barSubItem8,
            this.bbZW,
            this.bbSelect,
            this.bbErase,
            this.bbCopy,
            this.bbMove,
            this.bbScale,
            this.bbRotate,
            this.bbMirror,
            this.bbStretch,
            this.bbExplode,
            this.bbTrim,
            this.bbExtend,
            this.bbFillet,
            this.bbCorner,
            this.bbOffset,
            this.bbBreak,
            this.bbBringToFront,
            this.bbSendToBack,
            this.bbRArray,
            this.bbPArray,
            this.mnuAdvancedTools,
            this.bbEquipmentLibrary,
            this.siEquipmentFunctions,
            this.bbAssignSysName,
            this.bbDeAssignSysName,
            this.bbResetSysNames,
            this.bbSystemSnapShot,
            this.siRacks,
            this.siCables,
            this.siFloorPlan,
            this.bbAssignCable,
            this.bbDeAssignCableNumber,
            this.bbResetCables,
            this.bbCheckDrawingCablesAgainstDatabase,
            this.bbCheckDrawingSystemsAgainstDatabase,
            this.bbLine,
            this.bbPolyline,
            this.bbCircle,
            this.siBlocks,
            this.bbInsert,
            this.bbWriteBlock,
            this.bbAtrribDef,
            this.bbNewBlock,
            this.bbXrefManager,
            this.bbEditAttributes,
            this.bbPoint,
            this.siArc,
            this.bbArc2Pt,
            this.bbEllipse,
            this.bbRect,
            this.siText,
            this.bbSingleLineText,
            this.bbMText,
            this.bbImage,
            this.bbLeader,
            this.bbRay,
            this.siDimension,
            this.bbDimHor,
            this.bbDimVer,
            this.bbDimAllign,
            this.bbDimRad,
            this.bbDimDiam,
            this.bbDimAngle,
            this.siInfo,
            this.bbDist,
            this.bbArea,
            this.bbID,
            this.bbCreateRack,
            this.bbRackBuilder,
            this.siAutoScheme,
            this.bbAutoBlock,
            this.bbRatsNest,
            this.bciGridMode,
            this.bciSnapMode,
            this.bciPolarTrackMode,
            this.bciOrtho,
            this.bsiCoord,
            this.bbNewDrawing,
            this.bbClipCopy,
            this.bbClipCut,
            this.bbClipPaste,
            this.bbSettings,
            this.bsiToolBars,
            this.bbLiteToolbars,
            this.bbRegen,
            this.bbTextStyles,
            this.bbBoundaries,
            this.bbDimStyles,
            this.bbSelectAll,
            this.bbDone,
            this.bbiEditAttributes,
            this.bbRepeatLastCommand,
            this.bbEditBlockInPlace,
            this.bbiAssignSysName,
            this.bbiAssignCable,
            this.bbiDeAssignCableNumber,
            this.bbAddVert,
            this.bbRemoveVert,
            this.bbDetachSource,
            this.bbDetachDest,
            this.bciDrawingProperties,
            this.bbEditCableProperties,
            this.bbiDeAssignSysName,
            this.bbAddJumps,
            this.bbRemoveJumps,
            this.bbEntitySpecific,
            this.bbFilletCable,
            this.bbUnFilletCable,
            this.bbDrawCable,
            this.bbiAssignTerminal,
            this.barButtonItem2,
            this.bbPurge,
            this.bbiEbipIgnore,
            this.bbiReverse,
            this.bbiRerefPointers,
            this.bbiDrawingErrorCheck,
            this.bbiSlurpSysNames,
            this.bbiViewportFromPolygon,
            this.bbiSlurpCables,
            this.bbiPrintPreviewNewBeta,
            this.bbiDrawingSysNameErrorCheck,
            this.bbiUnSelect,
            this.bciGripBlockStandard,
            this.bciGripBlockAtt,
            this.barCheckItem3,
            this.siAldaVioify,
            this.bbAldaVioifyBlock,
            this.bbAddPort,
            this.bbAldaVioifyCable,
            this.siModifyBlocks,
            this.bbAddEntitiesToBlock,
            this.bbRemoveEntitiesFromBlock,
            this.bbiTidyCable,
            this.bbiResetSelectedSystems,
            this.ribbonGalleryBarItemBlocks,
            this.bgCables,
            this.bbTakeOff,
            this.bbAddlocations,
            this.bbFindLocations,
            this.bbDrawBackBone,
            this.bbiPlaceEquipment,
            this.bbiAddSysNameToBlock,
            this.bbiDrawCable,
            this.rgbi,
            this.barButtonGroup1,
            this.barSubItem1,
            this.barLinkContainerItem1,
            this.barButtonItem6,
            this.bbExportVisio,
            this.bbRevisionCloud,
            this.bbGroup,
            this.bbUnGroup,
            this.bbFormatGroups,
            this.bbImagesCollection,
            this.bbSlurpCables,
            this.bbiPopulateCables,
            this.bbiAddBoundariesFromInsert,
            this.bbiAddBoundariesManually,
            this.bbiDrawPreWireCables,
            this.bbiPoplateEquipment,
            this.bciEditCableDataOnAssignment,
            this.bciEditSysNameDataOnAssignment,
            this.bbAddMultiCoreCable,
            this.bbiDrawDetachedCAbleOrtho,
            this.bbiDrawAttachedCAbleOrtho,
            this.bbiDrawDetachedCableArc,
            this.bbisdfgsdfgdfsa,
            this.bbiDrawAttachedCableArc});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 285;
            this.ribbonControl1.MiniToolbars.Add(this.ribbonMiniToolbar1);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.ribbonPage5,
            this.ribbonPage6,
            this.ribbonPage7,
            this.ribbonPage3});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            this.ribbonControl1.Size = new System.Drawing.Size(1122, 143);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.bbSaveDrawing);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.bbOpenDrawing);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.bbUndo);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.bbRedo);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.bbPrintPreview, true);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.bbPDFExport);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.bbPan, true);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.bbZI);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.bbZO);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.bbZE);
            // 
            // applicationMenu2
            // 
            this.applicationMenu2.Name = "applicationMenu2";
            this.applicationMenu2.Ribbon = this.ribbonControl1;
            this.applicationMenu2.ShowRightPane = true;

            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "monochrome.ase");
            this.imageList1.Images.SetKeyName(1, "configure.ase");
            this.imageList1.Images.SetKeyName(2, "icl_11.ase");
            this.imageList1.Images.SetKeyName(3, "tooltip_tips_information.ase");
            this.imageList1.Images.SetKeyName(4, "tooltip_tips_pencil.ase");
            this.imageList1.Images.SetKeyName(5, "tooltip_tips_lightbult.ase");
            this.imageList1.Images.SetKeyName(6, "Info_16x16.png");
            this.imageList1.Images.SetKeyName(7, "1_19_CanvasSize.ase");
            this.imageList1.Images.SetKeyName(8, "Help.bmp");
            this.imageList1.Images.SetKeyName(9, "tooltip_tips_glip.ase");
            this.imageList1.Images.SetKeyName(10, "AutoIt2Help.ico");
            this.imageList1.Images.SetKeyName(11, "aga-contacts.ase");
            this.imageList1.Images.SetKeyName(12, "gdocs-template.ase");
            this.imageList1.Images.SetKeyName(13, "aga-favorites.ase");
            this.imageList1.Images.SetKeyName(14, "gnome-mime-application-x-udev-rules.ase");
            this.imageList1.Images.SetKeyName(15, "aga-data_source_error.ase");
            this.imageList1.Images.SetKeyName(16, "app_unknown.ase");
            this.imageList1.Images.SetKeyName(17, "app.ase");
            this.imageList1.Images.SetKeyName(18, "document_namespace.ase");
            this.imageList1.Images.SetKeyName(19, "16x16_1430327132674-phonelinecable.ase");
            this.imageList1.Images.SetKeyName(20, "16x16_1430328004186-Cables.ase");
            this.imageList1.Images.SetKeyName(21, "CableIcon_16x16.ase");
            this.imageList1.Images.SetKeyName(22, "bbdraw-cable-icon2.ase");
            this.imageList1.Images.SetKeyName(23, "bbdraw-cable-icon.ase");
            this.imageList1.Images.SetKeyName(24, "16x16.png");
            this.imageList1.Images.SetKeyName(25, "Assign_Cable_Number_16x16_Final.ase");
            this.imageList1.Images.SetKeyName(26, "tooltip_assign_cable_32x32.ase");
            this.imageList1.Images.SetKeyName(27, "16x16_1430328068591-CableWindow.ase");
            this.imageList1.Images.SetKeyName(28, "16x16_1430328052341-product.ase");
            this.imageList1.Images.SetKeyName(29, "settings-icon.ase");
            this.imageList1.Images.SetKeyName(30, "update-icon.ase");
            this.imageList1.Images.SetKeyName(31, "2016-03-04_18h04_10.ase");
            this.imageList1.Images.SetKeyName(32, "16x16_1445112046029-18_-_Logbook.ase");
            this.imageList1.Images.SetKeyName(33, "bbpopulate-drawing-cables2.ase");
            this.imageList1.Images.SetKeyName(34, "bbdraw-cable-icon2prewire.ase");
            this.imageList1.Images.SetKeyName(35, "16x16_1430327125550-electrityresistor.ase");
            this.imageList1.Images.SetKeyName(36, "16x16_1445111973183-Documents.ase");
            this.imageList1.Images.SetKeyName(37, "16x16_1430327167065-Ethernetadapter.ase");
            this.imageList1.Images.SetKeyName(38, "16x16_1430327157634-Dockingstation.ase");
            this.imageList1.Images.SetKeyName(39, "16x16_1445112036907-Research_and_Development.ase");
            this.imageList1.Images.SetKeyName(40, "16x16_1430328120646-portstar.ase");
            this.imageList1.Images.SetKeyName(41, "left_arrow_icon.ase");
            this.imageList1.Images.SetKeyName(42, "16x16_1430328125117-Multipleselect.ase");
            this.imageList1.Images.SetKeyName(43, "Assign_SysName_16x16.ase");
            this.imageList1.Images.SetKeyName(44, "16x16_1445112016546-Control_Panel_2.ase");
            this.imageList1.Images.SetKeyName(45, "gvfs.ase");
            this.imageList1.Images.SetKeyName(46, "stock_insert-hyperlink-16.ase");
            this.imageList1.Images.SetKeyName(47, "replay.png");
            this.imageList1.Images.SetKeyName(48, "tags.ase");
            this.imageList1.Images.SetKeyName(49, "RightArrow.ase");
            this.imageList1.Images.SetKeyName(50, "DrawCable_Small.bmp");
            this.imageList1.Images.SetKeyName(51, "PutReverse2.png");
            this.imageList1.Images.SetKeyName(52, "16x16_existingfolder_533.ase");
            this.imageList1.Images.SetKeyName(53, "16x16_1430326461611-arrow-up-icon.ase");
            this.imageList1.Images.SetKeyName(54, "floppydiskopen.png");
            this.imageList1.Images.SetKeyName(55, "m16x16_1430326970363-gtk-save.ase");
            this.imageList1.Images.SetKeyName(56, "floppydisksave.png");
            this.imageList1.Images.SetKeyName(57, "Cables.png");
            this.imageList1.Images.SetKeyName(58, "PointerScan16x16.png");
            this.imageList1.Images.SetKeyName(59, "castor.png");
            this.imageList1.Images.SetKeyName(60, "16x16_1430328265956-Macarena.ase");
            this.imageList1.Images.SetKeyName(61, "floppydiskerror.png");
            this.imageList1.Images.SetKeyName(62, "16x16_1430328278258-nested_code_block.ase");
            this.imageList1.Images.SetKeyName(63, "m16x16_1430326609840-file-chooser.ase");
            this.imageList1.Images.SetKeyName(64, "Process_2_16x16.ase");
            this.imageList1.Images.SetKeyName(65, "16x16_1430328262280-App_Configuration_Tool.ase");
            this.imageList1.Images.SetKeyName(66, "16x16_1430328270841-ID.ase");
            this.imageList1.Images.SetKeyName(67, "statusx.ase");
            this.imageList1.Images.SetKeyName(68, "halfloop.ase");
            this.imageList1.Images.SetKeyName(69, "drawleftward.ase");
            this.imageList1.Images.SetKeyName(70, "document_edit_16x16.ase");
            this.imageList1.Images.SetKeyName(71, "16x16.ase");
            this.imageList1.Images.SetKeyName(72, "new-16.ase");
            this.imageList1.Images.SetKeyName(73, "gnome_file_browser.ase");
            this.imageList1.Images.SetKeyName(74, "Tick16x16.png");
            this.imageList1.Images.SetKeyName(75, "gnome-mime-application-x-floppy.ase");
            this.imageList1.Images.SetKeyName(76, "document_view_16x16.ase");
            this.imageList1.Images.SetKeyName(77, "gold_file_stack_16x16.ase");
            this.imageList1.Images.SetKeyName(78, "gtk-save_floppy_hd-16.ase");
            this.imageList1.Images.SetKeyName(79, "16x16_1430328159705-Controller.ase");
            this.imageList1.Images.SetKeyName(80, "Details_and_attributes.ase");
            this.imageList1.Images.SetKeyName(81, "digitndx.ase");
            this.imageList1.Images.SetKeyName(82, "switch3.ase");
            this.imageList1.Images.SetKeyName(83, "square.bmp");
            this.imageList1.Images.SetKeyName(84, "16x16_1430328160232-ButScan16x16.ase");
            this.imageList1.Images.SetKeyName(85, "ebip5.ase");
            this.imageList1.Images.SetKeyName(86, "9.ase");
            this.imageList1.Images.SetKeyName(87, "m16x16_1430326908322-go-next.ase");
            this.imageList1.Images.SetKeyName(88, "Compare.bmp");
            this.imageList1.Images.SetKeyName(89, "16x16_1430328134129-Package_management.ase");
            this.imageList1.Images.SetKeyName(90, "filePrint16x16.png");
            this.imageList1.Images.SetKeyName(91, "16x16_1445112090196-Documentsview.ase");
            this.imageList1.Images.SetKeyName(92, "disk-blue-out-16x16.ase");
            this.imageList1.Images.SetKeyName(93, "16x16_1430328131906-OK.ase");
            this.imageList1.Images.SetKeyName(94, "Add1_16x16.ase");
            this.imageList1.Images.SetKeyName(95, "16x16_1430328111671-printer_error_normal.ase");
            this.imageList1.Images.SetKeyName(96, "16x16_1430328404113-Pencil16x16.ase");
            this.imageList1.Images.SetKeyName(97, "pdf-file-16.ase");
            this.imageList1.Images.SetKeyName(98, "dot.bmp");
            this.imageList1.Images.SetKeyName(99, "document_information16x16.ase");
            this.imageList1.Images.SetKeyName(100, "16x16_apphelp-16.ase");
            this.imageList1.Images.SetKeyName(101, "circle.bmp");
            this.imageList1.Images.SetKeyName(102, "16x16_1430328410365-App_Configuration_Tool_2.ase");
            this.imageList1.Images.SetKeyName(103, "release002.ase");
            this.imageList1.Images.SetKeyName(104, "m16x16_1430326353026-dialog-warning.ase");
            this.imageList1.Images.SetKeyName(105, "16x16_broom.ase");
            this.imageList1.Images.SetKeyName(106, "_0056_contentpane.ase");
            this.imageList1.Images.SetKeyName(107, "plusfile.ase");
            this.imageList1.Images.SetKeyName(108, "download_16.ase");
            this.imageList1.Images.SetKeyName(109, "16x16_1430328421850-Rack.ase");
            this.imageList1.Images.SetKeyName(110, "document_error_16.ase");
            this.imageList1.Images.SetKeyName(111, "report_error.ase");
            this.imageList1.Images.SetKeyName(112, "Location_16x16.ase");
            this.imageList1.Images.SetKeyName(113, "BarcodeError16x16.png");
            this.imageList1.Images.SetKeyName(114, "subdirectory_backward_16x16.ase");
            this.imageList1.Images.SetKeyName(115, "6.ase");
            this.imageList1.Images.SetKeyName(116, "m16x16_1430326897709-document-open.ase");
            this.imageList1.Images.SetKeyName(117, "m16x16_1430326926608-document-print.ase");
            this.imageList1.Images.SetKeyName(118, "ReTag32.png");
            this.imageList1.Images.SetKeyName(119, "subdirectory_forward_16x16.ase");
            this.imageList1.Images.SetKeyName(120, "1.ase");
            this.imageList1.Images.SetKeyName(121, "16x16_1445111997437-Forms.ase");
            this.imageList1.Images.SetKeyName(122, "16x16_1430328302294-Detachables.ase");
            this.imageList1.Images.SetKeyName(123, "4.png");
            this.imageList1.Images.SetKeyName(124, "arrow.bmp");
            this.imageList1.Images.SetKeyName(125, "16x16_1445112106062-Document-Question.ase");
            this.imageList1.Images.SetKeyName(126, "document_warning_16x16.ase");
            this.imageList1.Images.SetKeyName(127, "16x16_1430328341014-Visio.ase");
            this.imageList1.Images.SetKeyName(128, "00_Details.ase");
            this.imageList1.Images.SetKeyName(129, "16x16_1430328355415-@16x16-13000.ase");
            this.imageList1.Images.SetKeyName(130, "switch-16.ase");
            this.imageList1.Images.SetKeyName(131, "16x16_1430328357959-ElectricalCircuit.ase");
            this.imageList1.Images.SetKeyName(132, "new-file16x16.png");
            this.imageList1.Images.SetKeyName(133, "16x16_1421365268967-Settings.ase");
            this.imageList1.Images.SetKeyName(134, "16x16_1445112144008-Tasks.ase");
            this.imageList1.Images.SetKeyName(135, "TV-new-24x24.png");
            this.imageList1.Images.SetKeyName(136, "16x16_1430328003016-eBIP.ase");
            this.imageList1.Images.SetKeyName(137, "m16x16_1430327005184-gtk-floppy.ase");
            this.imageList1.Images.SetKeyName(138, "16x16_1445112099568-Delete_Database.ase");
            this.imageList1.Images.SetKeyName(139, "16x16_1430328503997-idea_lightbold.ase");
            this.imageList1.Images.SetKeyName(140, "wallpaperres.ase");
            this.imageList1.Images.SetKeyName(141, "icon_wire.ase");
            this.imageList1.Images.SetKeyName(142, "Cable.ase");
            this.imageList1.Images.SetKeyName(143, "1-Stress_mode.ase");
            this.imageList1.Images.SetKeyName(144, "x.png");
            this.imageList1.Images.SetKeyName(145, "bbLDCablesWIP.ase");
            this.imageList1.Images.SetKeyName(146, "46_Clean_Database.ase");
            this.imageList1.Images.SetKeyName(147, "cross-circle_red.ase");
            this.imageList1.Images.SetKeyName(148, "16x16_1430328517586-view_zoom.ase");
            this.imageList1.Images.SetKeyName(149, "ni_24x24.ase");
            this.imageList1.Images.SetKeyName(150, "Record_24x24.ase");
            this.imageList1.Images.SetKeyName(151, "blocks16x16.png");
            this.imageList1.Images.SetKeyName(152, "16x16_1430328906320-GenericObjectSDownload.ase");
            this.imageList1.Images.SetKeyName(153, "16x16_1430328946385-GenericReflectorS.ase");
            this.imageList1.Images.SetKeyName(154, "Panel16x16.ase");
            this.imageList1.Images.SetKeyName(155, "gcr_AirConditioner.ase");
            this.imageList1.Images.SetKeyName(156, "folder_error.ase");
            this.imageList1.Images.SetKeyName(157, "Json-32x32.png");
            this.imageList1.Images.SetKeyName(158, "16x16_1431420488139-Electric_line.ase");
            this.imageList1.Images.SetKeyName(159, "16x16_1430328984193-OpenLock_32xLG.ase");
            this.imageList1.Images.SetKeyName(160, "networking_16.ase");
            this.imageList1.Images.SetKeyName(161, "Copy16x16.png");
            this.imageList1.Images.SetKeyName(162, "16x16_1445112086363-attachment-16.ase");
            this.imageList1.Images.SetKeyName(163, "Sysname.png");
            this.imageList1.Images.SetKeyName(164, "structure.ase");
            this.imageList1.Images.SetKeyName(165, "output-file.bmp");
            this.imageList1.Images.SetKeyName(166, "1424071830989-picture-icon_16x16.ase");
            this.imageList1.Images.SetKeyName(167, "db_new.ase");
            this.imageList1.Images.SetKeyName(168, "m16x16_1430326547610-gtk-home.ase");
            this.imageList1.Images.SetKeyName(169, "List_16x16.ase");
            this.imageList1.Images.SetKeyName(170, "16x16_1430328986463-OpenLock_32xLGx24.ase");
            this.imageList1.Images.SetKeyName(171, "m-16x16_1430326870332-tools-wizard.ase");
            this.imageList1.Images.SetKeyName(172, "1-Op_Out_16x16.ase");
            this.imageList1.Images.SetKeyName(173, "16x16_1430326335231-drive-multidisk.ase");
            this.imageList1.Images.SetKeyName(174, "1437408229_virtualbox-16.ase");
            this.imageList1.Images.SetKeyName(175, "48x48.ase");
            this.imageList1.Images.SetKeyName(176, "question_16px.ase");
            this.imageList1.Images.SetKeyName(177, "instrument_error.ase");
            this.imageList1.Images.SetKeyName(178, "16x16_1425181643234-software-update-icon.ase");
            this.imageList1.Images.SetKeyName(179, "joystick_16.ase");
            this.imageList1.Images.SetKeyName(180, "paper-edit-icon.ase");
            this.imageList1.Images.SetKeyName(181, "Details_and_attributesDisable.ase");
            this.imageList1.Images.SetKeyName(182, "1-Get_Info_16x16.ase");
            this.imageList1.Images.SetKeyName(183, "16x16_1401136995-spss.ase");
            this.imageList1.Images.SetKeyName(184, "16x16_1425181761057-task-complete-icon.ase");
            this.imageList1.Images.SetKeyName(185, "16x16_1430326368320-texts.ase");
            this.imageList1.Images.SetKeyName(186, "arrow-right-16x16.ase");
            this.imageList1.Images.SetKeyName(187, "1-Scale.ase");
            this.imageList1.Images.SetKeyName(188, "16x16_1430328918632-ktip.ase");
            this.imageList1.Images.SetKeyName(189, "16x16_1430328932350-WindowCables.ase");
            this.imageList1.Images.SetKeyName(190, "16x16_1445112074416-application-scer.ase");
            this.imageList1.Images.SetKeyName(191, "package_settings.ase");
            this.imageList1.Images.SetKeyName(192, "16x16_1430328109585-Documents.ase");
            this.imageList1.Images.SetKeyName(193, "16x16_1445112060215-gtk-find.ase");
            this.imageList1.Images.SetKeyName(194, "16x16_1430328854606-edit-rename.ase");
            this.imageList1.Images.SetKeyName(195, "16x16_Data_New.ase");
            this.imageList1.Images.SetKeyName(196, "document_check_2_16x16.ase");
            this.imageList1.Images.SetKeyName(197, "blank-16.ase");
            this.imageList1.Images.SetKeyName(198, "16x16_1430326366125-Settings.ase");
            this.imageList1.Images.SetKeyName(199, "16x16_1425181670851-post-block-icon.ase");
            this.imageList1.Images.SetKeyName(200, "db_new.png");
            this.imageList1.Images.SetKeyName(201, "filtrise16x16.png");
            this.imageList1.Images.SetKeyName(202, "77-Scale_float_22x16.ase");
            this.imageList1.Images.SetKeyName(203, "tasks.ase");
            this.imageList1.Images.SetKeyName(204, "status_info.ase");
            this.imageList1.Images.SetKeyName(205, "visio_16.ase");
            this.imageList1.Images.SetKeyName(206, "pencil-16.ase");
            this.imageList1.Images.SetKeyName(207, "add-sheet-icon.ase");
            this.imageList1.Images.SetKeyName(208, "gcr_Boombox.ase");
            this.imageList1.Images.SetKeyName(209, "document_add_16x16.ase");
            this.imageList1.Images.SetKeyName(210, "report_add.ase");
            this.imageList1.Images.SetKeyName(211, "16x16_1430327050678-print-tools.ase");
            this.imageList1.Images.SetKeyName(212, "1432918296615-Dashboard_16x16.ase");
            this.imageList1.Images.SetKeyName(213, "contact-new-16.ase");
            this.imageList1.Images.SetKeyName(214, "16x16_1430326396409-edit-paste.ase");
            this.imageList1.Images.SetKeyName(215, "16x16_1445112020203-Big_hard_drive.ase");
            this.imageList1.Images.SetKeyName(216, "16x16_1445111954387-Downloads_folder.ase");
            this.imageList1.Images.SetKeyName(217, "gtk-media-record_ltr.ase");
            this.imageList1.Images.SetKeyName(218, "gtk-find16x16.png");
            this.imageList1.Images.SetKeyName(219, "remove1_16x16.ase");
            this.imageList1.Images.SetKeyName(220, "osd_popup_15x15.ase");
            this.imageList1.Images.SetKeyName(221, "16x16_1430328914400-film.ase");
            this.imageList1.Images.SetKeyName(222, "16x16_1430328859747-TaskPaper.ase");
            this.imageList1.Images.SetKeyName(223, "16x16_1445112010586-green_control_panel.ase");
            this.imageList1.Images.SetKeyName(224, "monochrome-2.ase");
            this.imageList1.Images.SetKeyName(225, "gerber-power.ase");
            this.imageList1.Images.SetKeyName(226, "28764.ase");
            this.imageList1.Images.SetKeyName(227, "16x16_1430328880138-matlab_scope.ase");
            this.imageList1.Images.SetKeyName(228, "16x16_1430328877985-Form12WK.ase");
            this.imageList1.Images.SetKeyName(229, "TV-open-16x16.png");
            this.imageList1.Images.SetKeyName(230, "email_16.ase");
            this.imageList1.Images.SetKeyName(231, "fatcow-hosting-icons-3d-dark-blue-32-Json-File.ase");
            this.imageList1.Images.SetKeyName(232, "add-icon.ase");
            this.imageList1.Images.SetKeyName(233, "delete.bmp");
            this.imageList1.Images.SetKeyName(234, "16x16_1445111949451-Virus_protection.ase");
            this.imageList1.Images.SetKeyName(235, "check_14x14.ase");
            this.imageList1.Images.SetKeyName(236, "import.bmp");
            this.imageList1.Images.SetKeyName(237, "16x16_1430328764172-com.dropbox.ase");
            this.imageList1.Images.SetKeyName(238, "TV-24x24.png");
            this.imageList1.Images.SetKeyName(239, "stock_artists.ase");
            this.imageList1.Images.SetKeyName(240, "stock_font_size.ase");
            this.imageList1.Images.SetKeyName(241, "1-my_computer_22x16.ase");
            this.imageList1.Images.SetKeyName(242, "chart_bar_32_h.ase");
            this.imageList1.Images.SetKeyName(243, "button_64x64.ase");
            this.imageList1.Images.SetKeyName(244, "gnome-file-browser-32.ase");
            this.imageList1.Images.SetKeyName(245, "16x16_1445111953793-archive-16.ase");
            this.imageList1.Images.SetKeyName(246, "16x16_1430328714092-com.nullsoft.winamp.ase");
            this.imageList1.Images.SetKeyName(247, "document_snapshot2_16.ase");
            this.imageList1.Images.SetKeyName(248, "Assign_Cable_Number_32x32_N.ase");
            this.imageList1.Images.SetKeyName(249, "PointerScan_24x24.ase");
            this.imageList1.Images.SetKeyName(250, "RemoteConnect.ase");
            this.imageList1.Images.SetKeyName(251, "floppydiskrefresh.png");
            this.imageList1.Images.SetKeyName(252, "16x16_data_connect.ase");
            this.imageList1.Images.SetKeyName(253, "draw-star.ase");
            this.imageList1.Images.SetKeyName(254, "38x39.ase");
            this.imageList1.Images.SetKeyName(255, "msn.ase");
            this.imageList1.Images.SetKeyName(256, "16x16_1445112155818-Project.ase");
            this.imageList1.Images.SetKeyName(257, "16x16_1430328800939-SuperScape_Drafix.ase");
            this.imageList1.Images.SetKeyName(258, "magma.ase");
            this.imageList1.Images.SetKeyName(259, "16x16_1445112178502-User.ase");
            this.imageList1.Images.SetKeyName(260, "16x16_1430328797397-StockServer.ase");
            // 
            // mnuModify
            // 
            this.mnuModify.Caption = "Modify";
            this.mnuModify.Id = 2;

        }
#endregion
    }
}
