using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.GlobalDataAccess;
using AldaVio.HelperClasses;
using AldaVio.Interfaces;
using System.Collections.Generic;
using System.Resources;

namespace AldaVio
{
	public partial class frmEquipmentLibrary : XtraForm, IGlobalDrawingSettingsChanged
	{
		/// <summary>
		/// Every control field used here must already be constructed, because this only sets
		/// properties and wires events on them. The Delete Row shortcut flags add up to
		/// 2+4+8+32=46, which is Keys.Delete, so the shortcut is Ctrl+Delete.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponentPart2()
		{
			DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();

			// 
			// colShapeImage1
			// 
			this.colShapeImage1.ColumnEdit = this.repositoryItemPictureStockShape;
			this.colShapeImage1.FieldName = "ShapeImage";
			this.colShapeImage1.LayoutViewField = this.layoutViewField_colShapeImage1_1;
			this.colShapeImage1.Name = "colShapeImage1";
			// 
			// layoutViewField_colShapeImage1_1
			// 
			this.layoutViewField_colShapeImage1_1.EditorPreferredWidth = 250;
			this.layoutViewField_colShapeImage1_1.Location = new System.Drawing.Point(0, 0);
			this.layoutViewField_colShapeImage1_1.Name = "layoutViewField_colShapeImage1_1";
			this.layoutViewField_colShapeImage1_1.Size = new System.Drawing.Size(250, 26);
			this.layoutViewField_colShapeImage1_1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutViewField_colShapeImage1_1.TextVisible = false;
			// 
			// colDescription1
			// 
			this.colDescription1.Caption = "Description";
			this.colDescription1.FieldName = "Description";
			this.colDescription1.LayoutViewField = this.layoutViewField_colDescription1_1;
			this.colDescription1.Name = "colDescription1";
			this.layoutViewField_colDescription1_1.EditorPreferredWidth = 250;
			this.layoutViewField_colDescription1_1.Location = new System.Drawing.Point(0, 26);
			this.layoutViewField_colDescription1_1.Name = "layoutViewField_colDescription1_1";
			this.layoutViewField_colDescription1_1.Size = new System.Drawing.Size(250, 26);
			this.layoutViewField_colDescription1_1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutViewField_colDescription1_1.TextVisible = false;
			// 
			// layoutViewCard2
			// 
			this.layoutViewCard2.GroupBordersVisible = false;
			this.layoutViewCard2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.layoutViewCard2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colShapeImage1_1,
            this.layoutViewField_colDescription1_1});
			this.layoutViewCard2.Name = "cvBrowseMain";
			// 
			// gridView9
			// 
			this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShapeImage,
            this.colTearLeft,
            this.colTearTop,
            this.colTearBottom,
            this.colTearRight,
            this.colShapeNumber,
            this.colBulgeLeft,
            this.colBulgeRight,
            this.colBulgeTop,
            this.colBulgeBottom,
            this.colTextOutside,
            this.colForceCenter,
            this.colDescription});
			this.gridView9.GridControl = this.gridControlStockShapes;
			this.gridView9.Name = "gridView9";
			this.gridView9.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			// 
			// colShapeImage
			// 
			this.colShapeImage.Caption = "Shape";
			this.colShapeImage.ColumnEdit = this.repositoryItemPictureStockShape;
			this.colShapeImage.FieldName = "ShapeImage";
			this.colShapeImage.Name = "colShapeImage";
			this.colShapeImage.Visible = true;
			this.colShapeImage.VisibleIndex = 0;
			// 
			// colTearLeft
			// 
			this.colTearLeft.Caption = "Tear Left";
			this.colTearLeft.FieldName = "TearLeft";
			this.colTearLeft.Name = "colTearLeft";
			this.colTearLeft.Visible = true;
			this.colTearLeft.VisibleIndex = 1;
			// 
			// colTearTop
			// 
			this.colTearTop.Caption = "Tear Top";
			this.colTearTop.FieldName = "TearTop";
			this.colTearTop.Name = "colTearTop";
			this.colTearTop.Visible = true;
			this.colTearTop.VisibleIndex = 2;
			// 
			// colTearBottom
			// 
			this.colTearBottom.Caption = "Tear Bottom";
			this.colTearBottom.FieldName = "TearBottom";
			this.colTearBottom.Name = "colTearBottom";
			this.colTearBottom.Visible = true;
			this.colTearBottom.VisibleIndex = 3;
			// 
			// colTearRight
			// 
			this.colTearRight.Caption = "Tear Right";
			this.colTearRight.FieldName = "TearRight";
			this.colTearRight.Name = "colTearRight";
			this.colTearRight.Visible = true;
			this.colTearRight.VisibleIndex = 4;
			// 
			// colShapeNumber
			// 
			this.colShapeNumber.Caption = "Shape Number";
			this.colShapeNumber.FieldName = "ShapeNumber";
			this.colShapeNumber.Name = "colShapeNumber";
			this.colShapeNumber.Visible = true;
			this.colShapeNumber.VisibleIndex = 5;
			// 
			// colBulgeLeft
			// 
			this.colBulgeLeft.Caption = "Bulge Left";
			this.colBulgeLeft.FieldName = "BulgeLeft";
			this.colBulgeLeft.Name = "colBulgeLeft";
			this.colBulgeLeft.Visible = true;
			this.colBulgeLeft.VisibleIndex = 6;
			// 
			// colBulgeRight
			// 
			this.colBulgeRight.Caption = "Bulge Right";
			this.colBulgeRight.FieldName = "BulgeRight";
			this.colBulgeRight.Name = "colBulgeRight";
			this.colBulgeRight.Visible = true;
			this.colBulgeRight.VisibleIndex = 7;
			// 
			// colBulgeTop
			// 
			this.colBulgeTop.Caption = "Bulge Top";
			this.colBulgeTop.FieldName = "BulgeTop";
			this.colBulgeTop.Name = "colBulgeTop";
			this.colBulgeTop.Visible = true;
			this.colBulgeTop.VisibleIndex = 8;
			// 
			// colBulgeBottom
			// 
			this.colBulgeBottom.Caption = "Bulge Bottom";
			this.colBulgeBottom.FieldName = "BulgeBottom";
			this.colBulgeBottom.Name = "colBulgeBottom";
			this.colBulgeBottom.Visible = true;
			this.colBulgeBottom.VisibleIndex = 9;
			// 
			// colTextOutside
			// 
			this.colTextOutside.Caption = "Text Outside";
			this.colTextOutside.FieldName = "TextOutside";
			this.colTextOutside.Name = "colTextOutside";
			this.colTextOutside.Visible = true;
			this.colTextOutside.VisibleIndex = 10;
			// 
			// colForceCenter
			// 
			this.colForceCenter.Caption = "Force Center";
			this.colForceCenter.FieldName = "ForceCenter";
			this.colForceCenter.Name = "colForceCenter";
			this.colForceCenter.Visible = true;
			this.colForceCenter.VisibleIndex = 11;
			// 
			// colDescription
			// 
			this.colDescription.Caption = "Description";
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 12;
			// 
			// gridView10
			// 
			this.gridView10.GridControl = this.gridControlStockShapes;
			this.gridView10.Name = "gridView10";
			// 
			// gridView7
			// 
			this.gridView7.GridControl = this.gridControl1;
			this.gridView7.Name = "gridView7";
			// 
			// gridControl1
			// 
			this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.gridControl1.Location = new System.Drawing.Point(8, 84);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
			this.gridControl1.Size = new System.Drawing.Size(729, 388);
			this.gridControl1.TabIndex = 11;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView8,
            this.gridView6,
            this.gridView5,
            this.gridView2,
            this.gridView7});
			this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// repositoryItemHyperLinkEdit1
			// 
			this.repositoryItemHyperLinkEdit1.AutoHeight = false;
			this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
			this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
			// 
			// gridView8
			// 
			this.gridView8.GridControl = this.gridControl1;
			this.gridView8.Name = "gridView8";
			// 
			// gridView6
			// 
			this.gridView6.GridControl = this.gridControl1;
			this.gridView6.Name = "gridView6";
			// 
			// gridView5
			// 
			this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEquipmentName,
            this.colEquipmentDescription,
            this.colEquipmentType});
			this.gridView5.GridControl = this.gridControl1;
			this.gridView5.Name = "gridView5";
			// 
			// colEquipmentName
			// 
			this.colEquipmentName.Caption = "Name";
			this.colEquipmentName.FieldName = "EquipmentName";
			this.colEquipmentName.Name = "colEquipmentName";
			this.colEquipmentName.Visible = true;
			this.colEquipmentName.VisibleIndex = 0;
			// 
			// colEquipmentDescription
			// 
			this.colEquipmentDescription.Caption = "Description";
			this.colEquipmentDescription.FieldName = "EquipmentDescription";
			this.colEquipmentDescription.Name = "colEquipmentDescription";
			this.colEquipmentDescription.Visible = true;
			this.colEquipmentDescription.VisibleIndex = 1;
			// 
			// colEquipmentType
			// 
			this.colEquipmentType.Caption = "Element Type";
			this.colEquipmentType.FieldName = "EquipmentType";
			this.colEquipmentType.Name = "colEquipmentType";
			this.colEquipmentType.Visible = true;
			this.colEquipmentType.VisibleIndex = 2;
			// 
			// gridView2
			// 
			this.gridView2.GridControl = this.gridControl1;
			this.gridView2.Name = "gridView2";
			// 
			// equipmentCollectionBindingSource
			// 
			this.equipmentCollectionBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.EquipmentCollection);
			// 
			// MainLayoutControl
			// 
			this.MainLayoutControl.Controls.Add(this.rgView);
			this.MainLayoutControl.Controls.Add(this.panelControl1);
			this.MainLayoutControl.Controls.Add(this.pePreview);
			this.MainLayoutControl.Controls.Add(this.butAddDocument);
			this.MainLayoutControl.Controls.Add(this.rgMode);
			this.MainLayoutControl.Controls.Add(this.butExit);
			this.MainLayoutControl.Controls.Add(this.butAddToProj);
			this.MainLayoutControl.Controls.Add(this.butDelete);
			this.MainLayoutControl.Controls.Add(this.butAddManu);
			this.MainLayoutControl.Controls.Add(this.butAddEquipment);
			this.MainLayoutControl.Controls.Add(this.butAddtoDrawing);
			this.MainLayoutControl.Controls.Add(this.xtraTabControl1);
			this.MainLayoutControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.MainLayoutControl.Location = new System.Drawing.Point(64, 12);
			this.MainLayoutControl.Name = "MainLayoutControl";
			this.MainLayoutControl.Root = this.layoutControlGroup1;
			this.MainLayoutControl.Size = new System.Drawing.Size(969, 720);
			this.MainLayoutControl.TabIndex = 0;
			this.MainLayoutControl.Text = "Equipment Library Control";
			// 
			// rgView
			// 
			this.rgView.AutoSizeInLayoutControl = true;
			this.rgView.EditValue = true;
			this.rgView.Location = new System.Drawing.Point(763, 226);
			this.rgView.MenuManager = this.barManager1;
			this.rgView.Name = "rgView";
			this.rgView.Properties.Columns = 2;
			this.rgView.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "View Users"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "View All")});
			this.rgView.Size = new System.Drawing.Size(188, 25);
			this.rgView.StyleController = this.MainLayoutControl;
			this.rgView.TabIndex = 21;
			this.rgView.SelectedIndexChanged += new System.EventHandler(this.rgView_SelectedIndexChanged);
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.sbText});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barSubItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.bbiSave,
            this.bbiSaveAs,
            this.bbiCopyDown,
            this.bbiIncrementDown,
            this.bbiClearData,
            this.bbiUndo,
            this.sblblStatus,
            this.bbDeleteRow,
            this.mnuTest,
            this.bbiTest1,
            this.barSubItem3,
            this.bbiShowTips,
            this.bbiCopyPortData});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 22;
			this.barManager1.StatusBar = this.sbText;
			// 
			// bar2
			// 
			this.bar2.BarName = "mnuMain";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuTest),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3)});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			this.bar2.OptionsBar.AllowRename = true;
			this.bar2.OptionsBar.DisableClose = true;
			this.bar2.OptionsBar.DisableCustomization = true;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.OptionsBar.DrawSizeGrip = true;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "&File";
			this.barSubItem1.Id = 0;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5, true)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Caption = "Show Filter in W&here Used";
			this.barButtonItem4.Id = 5;
			this.barButtonItem4.ImageIndex = 6;
			this.barButtonItem4.Name = "barButtonItem4";
			this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "Show Filter in W&here Used";
			this.barButtonItem3.Id = 4;
			this.barButtonItem3.ImageIndex = 6;
			this.barButtonItem3.Name = "barButtonItem3";
			this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
			// 
			// bbiSave
			// 
			this.bbiSave.Caption = "&Save";
			this.bbiSave.Id = 9;
			this.bbiSave.ImageIndex = 10;
			this.bbiSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
			this.bbiSave.Name = "bbiSave";
			this.bbiSave.ShortcutKeyDisplayString = "Ctrl+S";
			this.bbiSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSave_ItemClick);
			// 
			// bbiSaveAs
			// 
			this.bbiSaveAs.Caption = "Save &As...";
			this.bbiSaveAs.Id = 10;
			this.bbiSaveAs.ImageIndex = 21;
			this.bbiSaveAs.Name = "bbiSaveAs";
			this.bbiSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveAs_ItemClick);
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.Caption = "&Show Quick Look";
			this.barButtonItem5.Id = 6;
			this.barButtonItem5.ImageIndex = 22;
			this.barButtonItem5.Name = "barButtonItem5";
			this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
			// 
			// barSubItem2
			// 
			this.barSubItem2.Caption = "&Edit";
			this.barSubItem2.Id = 1;
			this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClearData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCopyDown, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiIncrementDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCopyPortData, true)});
			this.barSubItem2.Name = "barSubItem2";
			// 
			// bbiUndo
			// 
			this.bbiUndo.Caption = "&Undo";
			this.bbiUndo.Id = 14;
			this.bbiUndo.ImageIndex = 11;
			this.bbiUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
			this.bbiUndo.Name = "bbiUndo";
			this.bbiUndo.ShortcutKeyDisplayString = "Ctrl+Z";
			this.bbiUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUndo_ItemClick);
			// 
			// bbiClearData
			// 
			this.bbiClearData.Caption = "Cle&ar Field";
			this.bbiClearData.Id = 13;
			this.bbiClearData.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
			this.bbiClearData.Name = "bbiClearData";
			this.bbiClearData.ShortcutKeyDisplayString = "Del";
			this.bbiClearData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClearData_ItemClick);
			// 
			// bbDeleteRow
			// 
			this.bbDeleteRow.Caption = "Delete &Row";
			this.bbDeleteRow.Id = 16;
			this.bbDeleteRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
			this.bbDeleteRow.Name = "bbDeleteRow";
			this.bbDeleteRow.ShortcutKeyDisplayString = "Ctrl+Delete";
			this.bbDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDeleteRow_ItemClick);
			// 
			// bbiCopyDown
			// 
			this.bbiCopyDown.Caption = "&Duplicate Above";
			this.bbiCopyDown.Id = 11;
			this.bbiCopyDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
			this.bbiCopyDown.Name = "bbiCopyDown";
			this.bbiCopyDown.ShortcutKeyDisplayString = "Ctrl+D";
			this.bbiCopyDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCopyDown_ItemClick);
			// 
			// bbiIncrementDown
			// 
			this.bbiIncrementDown.Caption = "Increment Above";
			this.bbiIncrementDown.Id = 12;
			this.bbiIncrementDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
			this.bbiIncrementDown.Name = "bbiIncrementDown";
			this.bbiIncrementDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiIncrementDown_ItemClick);
			// 
			// bbiCopyPortData
			// 
			this.bbiCopyPortData.Caption = "Duplicate Port Data";
			this.bbiCopyPortData.Id = 21;
			this.bbiCopyPortData.Name = "bbiCopyPortData";
			this.bbiCopyPortData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCopyPortData_ItemClick);
			// 
			// mnuTest
			// 
			this.mnuTest.Caption = "Tes&ting";
			this.mnuTest.Id = 17;
			this.mnuTest.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTest1)});
			this.mnuTest.Name = "mnuTest";
			// 
			// bbiTest1
			// 
			this.bbiTest1.Caption = "Temporary Testing";
			this.bbiTest1.Id = 18;
			this.bbiTest1.Name = "bbiTest1";
			this.bbiTest1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTest1_ItemClick);
			// 
			// barSubItem3
			// 
			this.barSubItem3.Caption = "Hel&p";
			this.barSubItem3.Id = 19;
			this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiShowTips)});
			this.barSubItem3.Name = "barSubItem3";
			// 
			// bbiShowTips
			// 
			this.bbiShowTips.Caption = "Show &Tips";
			this.bbiShowTips.Id = 20;
			this.bbiShowTips.Name = "bbiShowTips";
			this.bbiShowTips.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiShowTips_ItemClick);
			// 
			// sbText
			// 
			this.sbText.BarName = "Status bar";
			this.sbText.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.sbText.DockCol = 0;
			this.sbText.DockRow = 0;
			this.sbText.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.sbText.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.sblblStatus)});
			this.sbText.OptionsBar.AllowQuickCustomization = false;
			this.sbText.OptionsBar.DrawDragBorder = false;
			this.sbText.OptionsBar.UseWholeRow = true;
			this.sbText.Text = "Status bar";
			// 
			// sblblStatus
			// 
			this.sblblStatus.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
			this.sblblStatus.Caption = "Status";
			this.sblblStatus.Id = 15;
			this.sblblStatus.Name = "sblblStatus";
			this.sblblStatus.TextAlignment = System.Drawing.StringAlignment.Near;
			this.sblblStatus.Width = 32;
			
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			barDockControlTop.Location = new System.Drawing.Point(0, 0);
			barDockControlTop.Size = new System.Drawing.Size(1020, 24);
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			barDockControlBottom.Location = new System.Drawing.Point(0, 717);
			barDockControlBottom.Size = new System.Drawing.Size(1020, 25);
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			barDockControlLeft.Size = new System.Drawing.Size(0, 693);
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			barDockControlRight.Location = new System.Drawing.Point(1020, 24);
			barDockControlRight.Size = new System.Drawing.Size(0, 693);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.vdPrev);
			this.panelControl1.Location = new System.Drawing.Point(763, 30);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(188, 192);
			this.panelControl1.TabIndex = 20;
			// 
			// vdPrev
			// 
			this.vdPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.vdPrev.AllowDrop = true;
			this.vdPrev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vdPrev.Cursor = System.Windows.Forms.Cursors.Default;
			this.vdPrev.DisableVdrawDxf = false;
			this.vdPrev.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vdPrev.EnableAutoGripOn = true;
			this.vdPrev.Location = new System.Drawing.Point(2, 2);
			this.vdPrev.Name = "vdPrev";
			this.vdPrev.Size = new System.Drawing.Size(184, 188);
			this.vdPrev.TabIndex = 16;
			// 
			// pePreview
			// 
			this.pePreview.Location = new System.Drawing.Point(854, 8);
			this.pePreview.Name = "pePreview";
			this.pePreview.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			this.pePreview.Properties.PopupControl = this.popupContainerControlPreview;
			this.pePreview.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.pePreview.Size = new System.Drawing.Size(97, 18);
			this.pePreview.StyleController = this.MainLayoutControl;
			this.pePreview.TabIndex = 19;
			this.pePreview.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.pePreview_QueryPopUp);
			this.pePreview.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.pePreview_ButtonClick);
			// 
			// popupContainerControlPreview
			// 
			this.popupContainerControlPreview.Controls.Add(this.vectorDrawBaseControlBigPreview);
			this.popupContainerControlPreview.Location = new System.Drawing.Point(7, 342);
			this.popupContainerControlPreview.Name = "popupContainerControlPreview";
			this.popupContainerControlPreview.Size = new System.Drawing.Size(436, 322);
			this.popupContainerControlPreview.TabIndex = 21;
			// 
			// vectorDrawBaseControlBigPreview
			// 
			this.vectorDrawBaseControlBigPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.vectorDrawBaseControlBigPreview.AllowDrop = true;
			this.vectorDrawBaseControlBigPreview.Cursor = System.Windows.Forms.Cursors.Default;
			this.vectorDrawBaseControlBigPreview.DisableVdrawDxf = false;
			this.vectorDrawBaseControlBigPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vectorDrawBaseControlBigPreview.EnableAutoGripOn = true;
			this.vectorDrawBaseControlBigPreview.Location = new System.Drawing.Point(0, 0);
			this.vectorDrawBaseControlBigPreview.Name = "vectorDrawBaseControlBigPreview";
			this.vectorDrawBaseControlBigPreview.Size = new System.Drawing.Size(436, 322);
			this.vectorDrawBaseControlBigPreview.TabIndex = 0;
			// 
			// butAddDocument
			// 
			this.butAddDocument.Location = new System.Drawing.Point(763, 653);
			this.butAddDocument.Name = "butAddDocument";
			this.butAddDocument.Size = new System.Drawing.Size(188, 22);
			this.butAddDocument.StyleController = this.MainLayoutControl;
			this.butAddDocument.TabIndex = 17;
			this.butAddDocument.Text = "Add Selected to Equipment Library Quote List";
			this.butAddDocument.Click += new System.EventHandler(this.butAddToQuote_Click);
			// 
			// rgMode
			// 
			this.rgMode.Location = new System.Drawing.Point(771, 281);
			this.rgMode.Name = "rgMode";
			this.rgMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Browse"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Add New Ft Element"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Add New Ft Wire Connector"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Add New FT Wire Connector Block"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Add New Ft Wire at Harness Level"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Add New Ft Wire Assembly"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Add New Ft Parallel Wires Assembly")});
			this.rgMode.Size = new System.Drawing.Size(172, 143);
			this.rgMode.StyleController = this.MainLayoutControl;
			toolTipTitleItem.Text = "Use this setting to switch between Browsing or Adding(\'Inserting\').";
			superToolTip.Items.Add(toolTipTitleItem);
			this.rgMode.SuperTip = superToolTip;
			this.rgMode.TabIndex = 14;
			this.rgMode.SelectedIndexChanged += new System.EventHandler(this.rgMode_SelectedIndexChanged);
			// 
			// butExit
			// 
			this.butExit.Location = new System.Drawing.Point(763, 690);
			this.butExit.Name = "butExit";
			this.butExit.Size = new System.Drawing.Size(188, 22);
			this.butExit.StyleController = this.MainLayoutControl;
			this.butExit.TabIndex = 11;
			this.butExit.Text = "&Exit";
			this.butExit.Click += new System.EventHandler(this.butExit_Click);
			// 
			// butAddToProj
			// 
			this.butAddToProj.Appearance.Options.UseTextOptions = true;
			this.butAddToProj.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.butAddToProj.Location = new System.Drawing.Point(763, 540);
			this.butAddToProj.Name = "butAddToProj";
			this.butAddToProj.Size = new System.Drawing.Size(188, 72);
			this.butAddToProj.StyleController = this.MainLayoutControl;
			this.butAddToProj.TabIndex = 9;
			this.butAddToProj.Text = "Add Selected to Active Project Equipment List (one or multiple)";
			this.butAddToProj.Click += new System.EventHandler(this.butAddToProj_Click);
			// 
			// butDelete
			// 
			this.butDelete.Location = new System.Drawing.Point(763, 488);
			this.butDelete.Name = "butDelete";
			this.butDelete.Size = new System.Drawing.Size(188, 22);
			this.butDelete.StyleController = this.MainLayoutControl;
			this.butDelete.TabIndex = 7;
			this.butDelete.Text = "Delete";
			this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
			// 
			// butAddManu
			// 
			this.butAddManu.Location = new System.Drawing.Point(763, 436);
			this.butAddManu.Name = "butAddManu";
			this.butAddManu.Size = new System.Drawing.Size(188, 22);
			this.butAddManu.StyleController = this.MainLayoutControl;
			this.butAddManu.TabIndex = 4;
			this.butAddManu.Text = "Add Manufacturer";
			this.butAddManu.Click += new System.EventHandler(this.butAddManu_Click);
			// 
			// butAddEquipment
			// 
			this.butAddEquipment.Location = new System.Drawing.Point(763, 462);
			this.butAddEquipment.Name = "butAddEquipment";
			this.butAddEquipment.Size = new System.Drawing.Size(188, 22);
			this.butAddEquipment.StyleController = this.MainLayoutControl;
			this.butAddEquipment.TabIndex = 6;
			this.butAddEquipment.Text = "Add New Equipment";
			this.butAddEquipment.Click += new System.EventHandler(this.butAddEquipment_Click);
			// 
			// butAddtoDrawing
			// 
			this.butAddtoDrawing.Location = new System.Drawing.Point(763, 514);
			this.butAddtoDrawing.Name = "butAddtoDrawing";
			this.butAddtoDrawing.Size = new System.Drawing.Size(188, 22);
			this.butAddtoDrawing.StyleController = this.MainLayoutControl;
			this.butAddtoDrawing.TabIndex = 8;
			this.butAddtoDrawing.Text = "Add Selected to Active Drawing (only one)";
			this.butAddtoDrawing.Click += new System.EventHandler(this.butAddtoDrawing_Click);
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Location = new System.Drawing.Point(8, 8);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.tabpageFind;
			this.xtraTabControl1.Size = new System.Drawing.Size(751, 704);
			this.xtraTabControl1.TabIndex = 12;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpageFind,
            this.tabpageDetail,
            this.tabpageIO,
            this.tabpageDisplayProps});
			this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
			this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
			// 
			// tabpageFind
			// 
			this.tabpageFind.Controls.Add(this.layoutControl2);
			this.tabpageFind.Name = "tabpageFind";
			this.tabpageFind.Size = new System.Drawing.Size(745, 676);
			this.tabpageFind.Text = "Browse";
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.ratingControl1);
			this.layoutControl2.Controls.Add(this.butNavRight);
			this.layoutControl2.Controls.Add(this.butNavLeft);
			this.layoutControl2.Controls.Add(this.butRateThis);
			this.layoutControl2.Controls.Add(this.gridRatings);
			this.layoutControl2.Controls.Add(this.spinPageSize);
			this.layoutControl2.Controls.Add(this.beNav);
			this.layoutControl2.Controls.Add(this.lblCommunity);
			this.layoutControl2.Controls.Add(this.sbTestConn);
			this.layoutControl2.Controls.Add(this.ceCommServ);
			this.layoutControl2.Controls.Add(this.ceLocalDb);
			this.layoutControl2.Controls.Add(this.sbDownload);
			this.layoutControl2.Controls.Add(this.sbUpload);
			this.layoutControl2.Controls.Add(this.gridControl1);
			this.layoutControl2.Controls.Add(this.sbFindAll);
			this.layoutControl2.Controls.Add(this.butFind);
			this.layoutControl2.Controls.Add(this.txtFind);
			this.layoutControl2.Cursor = System.Windows.Forms.Cursors.Default;
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1539, -188, 250, 350);
			this.layoutControl2.Root = this.layoutControlGroup2;
			this.layoutControl2.Size = new System.Drawing.Size(745, 676);
			this.layoutControl2.TabIndex = 0;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// ratingControl1
			// 
			this.ratingControl1.Location = new System.Drawing.Point(629, 511);
			this.ratingControl1.MenuManager = this.barManager1;
			this.ratingControl1.Name = "ratingControl1";
			this.ratingControl1.Properties.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ratingControl1.Properties.ReadOnly = true;
			this.ratingControl1.Rating = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ratingControl1.Size = new System.Drawing.Size(92, 16);
			this.ratingControl1.StyleController = this.layoutControl2;
			this.ratingControl1.TabIndex = 29;
			this.ratingControl1.Text = "ratingControl1";
			// 
			// butNavRight
			// 
			this.butNavRight.Location = new System.Drawing.Point(347, 646);
			this.butNavRight.Name = "butNavRight";
			this.butNavRight.Size = new System.Drawing.Size(20, 22);
			this.butNavRight.StyleController = this.layoutControl2;
			this.butNavRight.TabIndex = 28;
			this.butNavRight.Text = "->";
			this.butNavRight.Click += new System.EventHandler(this.butNavRight_Click);
			// 
			// butNavLeft
			// 
			this.butNavLeft.Location = new System.Drawing.Point(8, 646);
            this.butNavLeft.Name = "butNavLeft";
		}
	}
}
