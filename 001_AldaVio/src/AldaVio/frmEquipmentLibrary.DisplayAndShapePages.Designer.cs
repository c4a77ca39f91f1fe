#pragma warning disable 1591

namespace AldaVio {
    
    public partial class frmEquipmentLibrary {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart6() {
            VectorDraw.Professional.vdObjects.vdColor vdColor1 = new VectorDraw.Professional.vdObjects.vdColor();
            VectorDraw.Professional.vdObjects.vdPalette vdPalette1 = new VectorDraw.Professional.vdObjects.vdPalette();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEquipmentLibrary));
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(192, 45);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup5.CustomizationFormText = "InsertionError";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52});
            this.layoutControlGroup5.Location = new System.Drawing.Point(275, 360);
            this.layoutControlGroup5.Name = "OffsetX";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup5.Size = new System.Drawing.Size(64, 57);
            this.layoutControlGroup5.Text = "OffsetX";
            this.layoutControlItem52.Control = this.spinEdit1;
            this.layoutControlItem52.CustomizationFormText = "val";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem52.Name = "val";
            this.layoutControlItem52.Size = new System.Drawing.Size(54, 29);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            this.layoutControlGroup13.CustomizationFormText = "OffsetY";
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem56});
            this.layoutControlGroup13.Location = new System.Drawing.Point(339, 360);
            this.layoutControlGroup13.Name = "OffsetY";
            this.layoutControlGroup13.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup13.Size = new System.Drawing.Size(64, 57);
            this.layoutControlGroup13.Text = "OffsetY";
            this.layoutControlItem56.Control = this.buttonEdit2;
            this.layoutControlItem56.CustomizationFormText = "lsadfa";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem56.Name = "lsadfa";
            this.layoutControlItem56.Size = new System.Drawing.Size(54, 29);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            this.layoutControlGroup14.CustomizationFormText = "MoveOuts";
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem53});
            this.layoutControlGroup14.Location = new System.Drawing.Point(403, 360);
            this.layoutControlGroup14.Name = "MoveOuts";
            this.layoutControlGroup14.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup14.Size = new System.Drawing.Size(64, 57);
            this.layoutControlGroup14.Text = "MoveOuts";
            this.layoutControlItem53.Control = this.spinMoveOuts;
            this.layoutControlItem53.CustomizationFormText = ":";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem53.Name = ":";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem53.Size = new System.Drawing.Size(54, 29);
            this.layoutControlItem53.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            this.layoutControlGroup15.CustomizationFormText = "Ports Add/Delete";
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem43,
            this.layoutControlItem44});
            this.layoutControlGroup15.Location = new System.Drawing.Point(275, 462);
            this.layoutControlGroup15.Name = "Ports Add/Delete";
            this.layoutControlGroup15.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup15.Size = new System.Drawing.Size(192, 86);
            this.layoutControlGroup15.Text = "Ports Add/Delete";
            this.layoutControlItem43.Control = this.sbAddPorts;
            this.layoutControlItem43.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(176, 26);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            this.layoutControlItem44.Control = this.sbDeletePorts;
            this.layoutControlItem44.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(176, 26);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            this.tabpageDisplayProps.Controls.Add(this.layoutControl8);
            this.tabpageDisplayProps.Name = "tabpageDisplayProps";
            this.tabpageDisplayProps.Size = new System.Drawing.Size(745, 676);
            this.tabpageDisplayProps.Text = "Insertion";
            this.layoutControl8.Controls.Add(this.butClearDeviceSettings);
            this.layoutControl8.Controls.Add(this.butClearProjectDefault);
            this.layoutControl8.Controls.Add(this.butSetProjectDefault);
            this.layoutControl8.Controls.Add(this.propertyDescriptionControl1);
            this.layoutControl8.Controls.Add(this.tabShapes);
            this.layoutControl8.Controls.Add(this.propertyGridControlDisplayProps);
            this.layoutControl8.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup9;
            this.layoutControl8.Size = new System.Drawing.Size(745, 676);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            this.butClearDeviceSettings.Location = new System.Drawing.Point(571, 379);
            this.butClearDeviceSettings.Name = "butClearDeviceSettings";
            this.butClearDeviceSettings.Size = new System.Drawing.Size(162, 22);
            this.butClearDeviceSettings.StyleController = this.layoutControl8;
            this.butClearDeviceSettings.TabIndex = 11;
            this.butClearDeviceSettings.Text = "Restore Device Defaults";
            this.butClearDeviceSettings.Click += new System.EventHandler(this.butClearDeviceSettings_Click);
            this.butClearProjectDefault.Location = new System.Drawing.Point(390, 379);
            this.butClearProjectDefault.Name = "butClearProjectDefault";
            this.butClearProjectDefault.Size = new System.Drawing.Size(177, 22);
            this.butClearProjectDefault.StyleController = this.layoutControl8;
            this.butClearProjectDefault.TabIndex = 10;
            this.butClearProjectDefault.Text = "Restore Project Default";
            this.butClearProjectDefault.Click += new System.EventHandler(this.butClearProjectDefault_Click);
            this.butSetProjectDefault.Appearance.Options.UseTextOptions = true;
            this.butSetProjectDefault.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.butSetProjectDefault.Location = new System.Drawing.Point(130, 379);
            this.butSetProjectDefault.Name = "butSetProjectDefault";
            this.butSetProjectDefault.Size = new System.Drawing.Size(256, 22);
            this.butSetProjectDefault.StyleController = this.layoutControl8;
            this.butSetProjectDefault.TabIndex = 9;
            this.butSetProjectDefault.Text = "Set Current Settings as Project Default";
            this.butSetProjectDefault.Click += new System.EventHandler(this.butSetProjectDefault_Click);
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(12, 560);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.propertyGridControlDisplayProps;
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(721, 104);
            this.propertyDescriptionControl1.TabIndex = 8;
            this.propertyDescriptionControl1.TabStop = false;
            this.propertyGridControlDisplayProps.DefaultEditors.AddRange(new DevExpress.XtraVerticalGrid.Rows.DefaultEditor[] {
            new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(bool), this.repositoryItemCheckEdit1),
            new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(double), this.repositoryItemSpinEdit1)});
            this.propertyGridControlDisplayProps.Location = new System.Drawing.Point(12, 405);
            this.propertyGridControlDisplayProps.Name = "propertyGridControlDisplayProps";
            this.propertyGridControlDisplayProps.OptionsBehavior.ResizeRowHeaders = false;
            this.propertyGridControlDisplayProps.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemButtonEditDescriptorLocations,
            this.repositoryItemButtonEditBodyColor, this.riGalvavikColor});
            this.propertyGridControlDisplayProps.Size = new System.Drawing.Size(721, 151);
            this.propertyGridControlDisplayProps.TabIndex = 5;
            this.propertyGridControlDisplayProps.FocusedRecordCellChanged += new DevExpress.XtraVerticalGrid.Events.IndexChangedEventHandler(this.propertyGridControlDisplayProps_FocusedRecordCellChanged);
            this.propertyGridControlDisplayProps.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControlDisplayProps_CellValueChanged);
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemButtonEditDescriptorLocations.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEditDescriptorLocations.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemButtonEditDescriptorLocations.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditDescriptorLocations.Name = "repositoryItemButtonEditDescriptorLocations";
            this.repositoryItemButtonEditDescriptorLocations.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEditBodyColor.AutoHeight = false;
            this.repositoryItemButtonEditBodyColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditBodyColor.Name = "repositoryItemButtonEditBodyColor";
            this.repositoryItemButtonEditBodyColor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.riGalvavikColor.AutoHeight = false;
            this.riGalvavikColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.riGalvavikColor.Name = "riGalvavikColor";
            vdColor1.AlphaBlending = ((byte)(255));
            vdColor1.Ambient = 0.2;
            vdColor1.aunits = null;
            vdColor1.Blue = ((byte)(255));
            vdColor1.ByBlock = false;
            vdColor1.ByColorIndex = false;
            vdColor1.ByLayer = false;
            vdColor1.ColorFlag = VectorDraw.Professional.vdObjects.vdColor.ColorType.ctBook;
            vdColor1.ColorIndex = ((short)(6));
            vdColor1.Diffuse = 1D;
            vdColor1.Green = ((byte)(255));
            vdColor1.IsBackGround = false;
            vdColor1.IsForGround = false;
            vdColor1.lunits = null;
            vdColor1.MaterialImage = null;
            vdColor1.MaterialMatrix = null;
            vdColor1.Metallic = 0D;
            vdColor1.OldColorIndex = ((short)(7));
            vdPalette1.aunits = null;
            vdPalette1.Background = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            vdPalette1.Forground = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            vdPalette1.lunits = null;
            vdPalette1.SupportUndoWrite = true;
            vdColor1.Palette = vdPalette1;
            vdColor1.PredefinedType = VectorDraw.Professional.vdObjects.vdColor.MaterialType.Glass;
            vdColor1.Red = ((byte)(255));
            vdColor1.Reflection = 0D;
            vdColor1.Refraction = 1D;
            vdColor1.Roughness = 0.05D;
            vdColor1.Specular = 0.75D;
            vdColor1.SupportUndoWrite = true;
            vdColor1.SystemColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            vdColor1.Transmit = 1D;
            vdColor1.TrueColor = ((uint)(16777215u));
            this.riGalvavikColor.SelectedColor = vdColor1;
            this.tabShapes.Location = new System.Drawing.Point(12, 12);
            this.tabShapes.Name = "tabShapes";
            this.tabShapes.SelectedTabPage = this.pageStockShape;
            this.tabShapes.Size = new System.Drawing.Size(721, 358);
            this.tabShapes.TabIndex = 6;
            this.tabShapes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageStockShape,
            this.pageMappableTerminals,
            this.pageUserShapes,
            this.pageMechForms});
            this.tabShapes.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabShapes_SelectedPageChanged);
            this.pageStockShape.Controls.Add(this.gridControlStockShapes);
            this.pageStockShape.Name = "pageStockShape";
            this.pageStockShape.Size = new System.Drawing.Size(715, 330);
            this.pageStockShape.Text = "eCAD+ Custom Shapes";
            this.pageStockShape.Tooltip = "Custom shapes owned by Northwind";
            this.pageMappableTerminals.Controls.Add(this.layoutControlMappableTerminals);
            this.pageMappableTerminals.Name = "pageMappableTerminals";
            this.pageMappableTerminals.Size = new System.Drawing.Size(715, 330);
            this.pageMappableTerminals.Text = "eCAD+ Terminal Images";
            this.pageMappableTerminals.Tooltip = "Images that may be mapped to the image(s) of 1 or 2 terminals";
            this.layoutControlMappableTerminals.Controls.Add(this.gridControlTerminals);
            this.layoutControlMappableTerminals.Controls.Add(this.tlTerminals);
            this.layoutControlMappableTerminals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMappableTerminals.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMappableTerminals.Name = "layoutControlMappableTerminals";
            this.layoutControlMappableTerminals.Root = this.layoutControlGroup7;
            this.layoutControlMappableTerminals.Size = new System.Drawing.Size(715, 330);
            this.layoutControlMappableTerminals.TabIndex = 0;
            this.layoutControlMappableTerminals.Text = "layoutControl7";
            this.gridControlTerminals.DataSource = this.shapeFileInfoBindingSource;
            this.gridControlTerminals.Location = new System.Drawing.Point(158, 8);
            this.gridControlTerminals.MainView = this.layoutViewTerminals;
            this.gridControlTerminals.Name = "gridControlTerminals";
            this.gridControlTerminals.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditTerminals});
            this.gridControlTerminals.Size = new System.Drawing.Size(549, 314);
            this.gridControlTerminals.TabIndex = 5;
            this.gridControlTerminals.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewTerminals});
            this.gridControlTerminals.Click += new System.EventHandler(this.gridControlStockShapes_Click);
            this.gridControlTerminals.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControlTerminals_MouseDown);
            this.shapeFileInfoBindingSource.DataSource = typeof(global::AldaVio.ShapeFileInfo);
            this.shapeFileInfoBindingSource.CurrentChanged += new System.EventHandler(this.shapeFileInfoBindingSource_CurrentChanged);
            this.layoutViewTerminals.CardMinSize = new System.Drawing.Size(156, 190);
            this.layoutViewTerminals.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colShapeImage2,
            this.colPath,
            this.colFolder});
            this.layoutViewTerminals.GridControl = this.gridControlTerminals;
            this.layoutViewTerminals.Name = "layoutViewTerminals";
            this.layoutViewTerminals.OptionsView.CardsAlignment = DevExpress.XtraGrid.Views.Layout.CardsAlignment.Center;
            this.layoutViewTerminals.OptionsView.ShowCardCaption = false;
            this.layoutViewTerminals.OptionsView.ShowCardExpandButton = false;
            this.layoutViewTerminals.OptionsView.ShowCardFieldBorders = true;
            this.layoutViewTerminals.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
            this.layoutViewTerminals.TemplateCard = this.layoutViewCard3;
            this.layoutViewTerminals.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.layoutViewTerminals_FocusedRowChanged);
            this.layoutViewTerminals.MouseDown += new System.Windows.Forms.MouseEventHandler(this.layoutViewTerminals_MouseDown);
            this.colShapeImage2.Caption = "ShapeImage";
            this.colShapeImage2.ColumnEdit = this.repositoryItemPictureEditTerminals;
            this.colShapeImage2.FieldName = "ShapeImage";
            this.colShapeImage2.LayoutViewField = this.layoutViewField_colShapeImage2;
            this.colShapeImage2.Name = "colShapeImage2";
            this.repositoryItemPictureEditTerminals.Name = "repositoryItemPictureEdit6";
            this.layoutViewField_colShapeImage2.EditorPreferredWidth = 193;
            this.layoutViewField_colShapeImage2.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colShapeImage2.Name = "layoutViewField_colShapeImage";
            this.layoutViewField_colShapeImage2.Size = new System.Drawing.Size(197, 109);
            this.layoutViewField_colShapeImage2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colShapeImage2.TextVisible = false;
            this.colPath.Caption = "Path";
            this.colPath.FieldName = "Path";
            this.colPath.LayoutViewField = this.layoutViewField_colPath;
            this.colPath.Name = "colPath";
            this.layoutViewField_colPath.EditorPreferredWidth = 193;
            this.layoutViewField_colPath.Location = new System.Drawing.Point(0, 109);
            this.layoutViewField_colPath.Name = "layoutViewField_colPath";
            this.layoutViewField_colPath.Size = new System.Drawing.Size(197, 20);
            this.layoutViewField_colPath.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colPath.TextVisible = false;
            this.colFolder.Caption = "Folder";
            this.colFolder.FieldName = "Folder";
            this.colFolder.LayoutViewField = this.layoutViewField_colFolder;
            this.colFolder.Name = "colFolder";
            this.layoutViewField_colFolder.EditorPreferredWidth = 193;
            this.layoutViewField_colFolder.Location = new System.Drawing.Point(0, 129);
            this.layoutViewField_colFolder.Name = "layoutViewField_colFolder";
            this.layoutViewField_colFolder.Size = new System.Drawing.Size(197, 20);
            this.layoutViewField_colFolder.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colFolder.TextVisible = false;
            this.layoutViewCard3.CustomizationFormText = "TemplateCard";
            this.layoutViewCard3.GroupBordersVisible = false;
            this.layoutViewCard3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colShapeImage2,
            this.layoutViewField_colPath,
            this.layoutViewField_colFolder});
            this.layoutViewCard3.Name = "TemplateCard";
            this.layoutViewCard3.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard3.Text = "TemplateCard";
            this.tlTerminals.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.tlTerminals.Location = new System.Drawing.Point(8, 8);
            this.tlTerminals.Name = "equipTypeTree";
            this.tlTerminals.OptionsBehavior.Editable = false;
            this.tlTerminals.OptionsView.ShowHorzLines = false;
            this.tlTerminals.OptionsView.ShowIndicator = false;
            this.tlTerminals.OptionsView.ShowVertLines = false;
            this.tlTerminals.SelectImageList = this.imageCollection2;
            this.tlTerminals.Size = new System.Drawing.Size(141, 314);
            this.tlTerminals.TabIndex = 4;
            this.tlTerminals.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tlTerminals_MouseClick);
            this.tlTerminals.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tlTerminals_MouseDown);
            this.treeListColumn1.Caption = "Type";
            this.treeListColumn1.FieldName = "Type";
            this.treeListColumn1.MinWidth = 37;
            this.treeListColumn1.Name = "deviceCol";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 92;
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.layoutControlGroup7.CustomizationFormText = "Root";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.splitterItem3});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup7.Size = new System.Drawing.Size(715, 330);
            this.layoutControlGroup7.TextVisible = false;
            this.layoutControlItem47.Control = this.tlTerminals;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem47";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(145, 318);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            this.layoutControlItem48.Control = this.gridControlTerminals;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(553, 318);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.CustomizationFormText = "splitterItem3";
            this.splitterItem3.Location = new System.Drawing.Point(145, 0);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(5, 318);
            this.pageUserShapes.Controls.Add(this.layoutControlShapeFiles);
            this.pageUserShapes.Name = "pageUserShapes";
            this.pageUserShapes.Size = new System.Drawing.Size(715, 330);
            this.pageUserShapes.Text = "User Defined Shapes";
            this.pageUserShapes.Tooltip = "Location of user-defined shapes owned by the installation";
            this.layoutControlShapeFiles.Controls.Add(this.buttonEdit1);
            this.layoutControlShapeFiles.Controls.Add(this.gridControlUDS);
            this.layoutControlShapeFiles.Controls.Add(this.tlUDS);
            this.layoutControlShapeFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlShapeFiles.Location = new System.Drawing.Point(0, 0);
            this.layoutControlShapeFiles.Name = "layoutControlShapeFiles";
            this.layoutControlShapeFiles.Root = this.layoutControlGroup10;
            this.layoutControlShapeFiles.Size = new System.Drawing.Size(715, 330);
            this.layoutControlShapeFiles.TabIndex = 0;
            this.layoutControlShapeFiles.Text = "layoutControl6";
            this.buttonEdit1.Location = new System.Drawing.Point(8, 8);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Size = new System.Drawing.Size(141, 20);
            this.buttonEdit1.StyleController = this.layoutControlShapeFiles;
            this.buttonEdit1.TabIndex = 6;
            this.gridControlUDS.DataSource = this.shapeFileInfoBindingSource1;
            this.gridControlUDS.Location = new System.Drawing.Point(158, 25);
            this.gridControlUDS.MainView = this.layoutViewUDS;
            this.gridControlUDS.Name = "gridControlUDS";
            this.gridControlUDS.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2});
            this.gridControlUDS.Size = new System.Drawing.Size(549, 297);
            this.gridControlUDS.TabIndex = 5;
            this.gridControlUDS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewUDS});
            this.gridControlUDS.Click += new System.EventHandler(this.gridControlStockShapes_Click);
            this.shapeFileInfoBindingSource1.DataSource = typeof(global::AldaVio.ShapeFileInfo);
            this.shapeFileInfoBindingSource1.CurrentChanged += new System.EventHandler(this.shapeFileInfoBindingSource1_CurrentChanged);
            this.layoutViewUDS.CardMinSize = new System.Drawing.Size(283, 257);
            this.layoutViewUDS.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colShapeImage3,
            this.colPath1,
            this.colFolder1});
            this.layoutViewUDS.GridControl = this.gridControlUDS;
            this.layoutViewUDS.Name = "layoutViewUDS";
            this.layoutViewUDS.OptionsView.ShowCardCaption = false;
            this.layoutViewUDS.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
            this.layoutViewUDS.TemplateCard = this.layoutViewCard4;
            this.colShapeImage3.Caption = "Shapefiles";
            this.colShapeImage3.ColumnEdit = this.repositoryItemPictureEdit2;
            this.colShapeImage3.FieldName = "ShapeImage";
            this.colShapeImage3.LayoutViewField = this.layoutViewField7;
            this.colShapeImage3.Name = "colShapeImage3";
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.layoutViewField7.EditorPreferredWidth = 283;
            this.layoutViewField7.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField7.Name = "layoutViewField_colShapeImage";
            this.layoutViewField7.Size = new System.Drawing.Size(283, 26);
            this.layoutViewField7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField7.TextVisible = false;
            this.colPath1.Caption = "Path";
            this.colPath1.FieldName = "Path";
            this.colPath1.LayoutViewField = this.layoutViewField8;
            this.colPath1.Name = "colPath1";
            this.layoutViewField8.EditorPreferredWidth = 214;
            this.layoutViewField8.Location = new System.Drawing.Point(0, 26);
            this.layoutViewField8.Name = "layoutViewField_colPath";
            this.layoutViewField8.Size = new System.Drawing.Size(283, 26);
            this.layoutViewField8.TextSize = new System.Drawing.Size(34, 13);
            this.colFolder1.Caption = "Folder";
            this.colFolder1.FieldName = "Folder";
            this.colFolder1.LayoutViewField = this.layoutViewField9;
            this.colFolder1.Name = "colFolder1";
            this.layoutViewField9.EditorPreferredWidth = 214;
            this.layoutViewField9.Location = new System.Drawing.Point(0, 52);
            this.layoutViewField9.Name = "layoutViewField_colFolder";
            this.layoutViewField9.Size = new System.Drawing.Size(283, 26);
            this.layoutViewField9.TextSize = new System.Drawing.Size(34, 13);
            this.layoutViewCard4.GroupBordersVisible = false;
            this.layoutViewCard4.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField7,
            this.layoutViewField8,
            this.layoutViewField9});
            this.layoutViewCard4.Name = "CardTemplate";
            this.tlUDS.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2});
            this.tlUDS.Location = new System.Drawing.Point(8, 32);
            this.tlUDS.Name = "equipTypeTree";
            this.tlUDS.OptionsBehavior.Editable = false;
            this.tlUDS.OptionsView.ShowHorzLines = false;
            this.tlUDS.OptionsView.ShowIndicator = false;
            this.tlUDS.OptionsView.ShowVertLines = false;
            this.tlUDS.Size = new System.Drawing.Size(141, 290);
            this.tlUDS.TabIndex = 4;
            this.treeListColumn2.Caption = "Type";
            this.treeListColumn2.FieldName = "Type";
            this.treeListColumn2.Name = "deviceCol2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.layoutControlGroup10.CustomizationFormText = "Root";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.splitterItem4,
            this.lblUDSCap});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "Root";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup10.Size = new System.Drawing.Size(715, 330);
            this.layoutControlGroup10.TextVisible = false;
            this.layoutControlItem49.Control = this.tlUDS;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem47";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem49.Name = "layoutControlItem47";
            this.layoutControlItem49.Size = new System.Drawing.Size(145, 294);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            this.layoutControlItem50.Control = this.gridControlUDS;
            this.layoutControlItem50.CustomizationFormText = "Image";
            this.layoutControlItem50.Location = new System.Drawing.Point(150, 17);
            this.layoutControlItem50.Name = "layoutControlItem48";
            this.layoutControlItem50.Size = new System.Drawing.Size(553, 301);
            this.layoutControlItem50.Text = "Image";
            this.layoutControlItem50.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            this.layoutControlItem51.Control = this.buttonEdit1;
            this.layoutControlItem51.CustomizationFormText = "Current UDS Directory";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItem48";
            this.layoutControlItem51.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            this.splitterItem4.AllowHotTrack = true;
            this.splitterItem4.CustomizationFormText = "splitterItem4";
            this.splitterItem4.Location = new System.Drawing.Point(145, 0);
            this.splitterItem4.Name = "splitterItem4";
            this.splitterItem4.Size = new System.Drawing.Size(5, 318);
            this.lblUDSCap.AllowHotTrack = false;
            this.lblUDSCap.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblUDSCap.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblUDSCap.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lblUDSCap.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblUDSCap.CustomizationFormText = resources.GetString("layoutControlItem52.CustomizationFormText");
            this.lblUDSCap.Location = new System.Drawing.Point(150, 0);
        }
    }
}

#pragma warning restore 1591
