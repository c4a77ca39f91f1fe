namespace AldaVio
{
    public partial class frmEquipmentLibrary : DevExpress.XtraEditors.XtraForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged
    {
        #region Windows Form Designer generated code

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart5()
        {
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem49 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem51 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem51 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem53 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Repository.RepositoryItem[] repositoryItemCBOPinTypeGrid = new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpEdit2, this.repositoryItemCBOPinType };
            DevExpress.XtraGrid.Views.Base.BaseView[] tgrdOutsConnectors_gridView1s = new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView3 };
            DevExpress.XtraLayout.BaseLayoutItem[] layoutControlGroup6items = new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem45, this.layoutControlItem21 };
            DevExpress.XtraGrid.Columns.GridColumn[] tgrdOutsConnectors_gridView1Columns = new DevExpress.XtraGrid.Columns.GridColumn[] { this.colName, this.colGrouping1, this.colType, this.colConn, this.colDisplayOrder, this.colPinType, this.colIsSelected, this.colOrder };
            DevExpress.XtraEditors.Controls.EditorButton[] cbSignalTypeButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)};
            object[] cbPinTypeGridItems = new object[] {
            AldaVio.Localization.Strings.Get_PinType_Internal,
            AldaVio.Localization.Strings.Get_PinType_External};
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] cbSigInfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(Strings.EQ__GridHeader_Caption, Strings.EQ__GridHeader_FieldName, 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(Strings.EQ__GridHeader_Description, Strings.EQ__GridHeader_Description, 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)};
            DevExpress.XtraEditors.Controls.EditorButton[] cbTerminalButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)};
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] cbConnOutInfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(Strings.EQ__GridHeader_Code, Strings.EQ__GridHeader_FieldName, 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(Strings.EQ__GridHeader_Description, Strings.EQ__GridHeader_Description, 59, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)};
            DevExpress.XtraEditors.Controls.EditorButton[] cbPinTypeButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)};
            DevExpress.XtraEditors.Controls.EditorButton[] repositoryItemLookUpEdit2Buttons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)};
            // 
            // luSig
            // 
            this.luSig.Buttons.AddRange(cbSignalTypeButtons);
            this.luSig.Columns.AddRange(cbSigInfo);
            this.luSig.DataSource = this.globalSignalTypesCollectionBindingSource;
            this.luSig.DisplayMember = "Description";
            this.luSig.Name = "cbSignalType";
            this.luSig.NullValuePrompt = Strings.GLOBAL_NullValuePrompt;
            this.luSig.NullValuePromptShowForEmptyValue = true;
            this.luSig.ValueMember = "Description";
            this.luSig.GetNotInListValue += new DevExpress.XtraEditors.Controls.GetNotInListValueEventHandler(this.luSig_GetNotInListValue);
            // 
            // globalSignalTypesCollectionBindingSource
            // 
            this.globalSignalTypesCollectionBindingSource.DataMember = "GlobalSignalTypesCollection";
            this.globalSignalTypesCollectionBindingSource.DataSource = this.dataAccessBindingSource;
            // 
            // dataAccessBindingSource
            // 
            this.dataAccessBindingSource.DataSource = typeof(DataAccess);
            // 
            // luConn
            // 
            this.luConn.AutoHeight = false;
            this.luConn.Buttons.AddRange(cbTerminalButtons);
            this.luConn.Columns.AddRange(cbConnOutInfo);
            this.luConn.DataSource = this.globalConnectorsCollectionBindingSource;
            this.luConn.DisplayMember = "Description";
            this.luConn.Name = "cbTerminal";
            this.luConn.ValueMember = "Description";
            // 
            // globalConnectorsCollectionBindingSource
            // 
            this.globalConnectorsCollectionBindingSource.DataMember = "GlobalConnectorsCollection";
            this.globalConnectorsCollectionBindingSource.DataSource = this.dataAccessBindingSource;
            // 
            // gridOuts
            // 
            this.gridOuts.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridOuts.DataSource = this.outputsCollectionByFkEquipmentBindingSource;
            this.gridOuts.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridOuts.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridOuts.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridOuts.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridOuts.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridOuts.Location = new System.Drawing.Point(475, 8);
            this.gridOuts.MainView = this.gridView3;
            this.gridOuts.Name = "tgrdOuts";
            this.gridOuts.RepositoryItems.AddRange(repositoryItemCBOPinTypeGrid);
            this.gridOuts.Size = new System.Drawing.Size(262, 660);
            this.gridOuts.TabIndex = 4;
            this.gridOuts.UseEmbeddedNavigator = true;
            this.gridOuts.ViewCollection.AddRange(tgrdOutsConnectors_gridView1s);
            this.gridOuts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridOuts_KeyDown);
            // 
            // outputsCollectionByFkEquipmentBindingSource
            // 
            this.outputsCollectionByFkEquipmentBindingSource.DataMember = "OutputsCollectionByFkEquipment";
            this.outputsCollectionByFkEquipmentBindingSource.DataSource = this.equipmentCollectionBindingSource;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(tgrdOutsConnectors_gridView1Columns);
            this.gridView3.GridControl = this.gridOuts;
            this.gridView3.Name = "tgrdOutsConnectors_gridView1";
            this.gridView3.OptionsCustomization.AllowGroup = false;
            this.gridView3.OptionsMenu.EnableColumnMenu = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView3_SelectionChanged);
            this.gridView3.EndSorting += new System.EventHandler(this.gridView3_EndSorting);
            // 
            // colName
            // 
            this.colName.Caption = Strings.EQ__GridHeader_Code;
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colGrouping1
            // 
            this.colGrouping1.Caption = Strings.EQ__GroupingColumn_Equipment_Group;
            this.colGrouping1.FieldName = "Grouping";
            this.colGrouping1.Name = "colGrouping1";
            this.colGrouping1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colType
            // 
            this.colType.Caption = Strings.EQ__GridHeader_Description;
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 1;
            // 
            // colConn
            // 
            this.colConn.Caption = Strings.EQ__GridHeader_SignalTypes;
            this.colConn.FieldName = "Conn";
            this.colConn.Name = "colConn";
            this.colConn.Visible = true;
            this.colConn.VisibleIndex = 2;
            // 
            // colDisplayOrder
            // 
            this.colDisplayOrder.Caption = Strings.EQ__Column_DisplayOrder;
            this.colDisplayOrder.FieldName = "DisplayOrder";
            this.colDisplayOrder.Name = "colDisplayOrder";
            this.colDisplayOrder.Visible = true;
            this.colDisplayOrder.VisibleIndex = 3;
            // 
            // colPinType
            // 
            this.colPinType.Caption = Strings.EQ__Column_Internal_External;
            this.colPinType.ColumnEdit = this.repositoryItemCBOPinType;
            this.colPinType.FieldName = "PinType";
            this.colPinType.Name = "colPinType";
            this.colPinType.Visible = true;
            this.colPinType.VisibleIndex = 4;
            // 
            // repositoryItemCBOPinType
            // 
            this.repositoryItemCBOPinType.AutoHeight = false;
            this.repositoryItemCBOPinType.Buttons.AddRange(cbPinTypeButtons);
            this.repositoryItemCBOPinType.Items.AddRange(cbPinTypeGridItems);
            this.repositoryItemCBOPinType.Name = "cbPinType";
            // 
            // colIsSelected
            // 
            this.colIsSelected.Caption = Strings.GLOBAL_Active;
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 5;
            // 
            // colOrder
            // 
            this.colOrder.Caption = Strings.GLOBAL_Order;
            this.colOrder.FieldName = "Order";
            this.colOrder.Name = "colOrder";
            this.colOrder.Visible = true;
            this.colOrder.VisibleIndex = 6;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(repositoryItemLookUpEdit2Buttons);
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.sbSelect10);
            this.layoutControl4.Controls.Add(this.sbSelect9);
            this.layoutControl4.Controls.Add(this.sbSelect8);
            this.layoutControl4.Controls.Add(this.sbSelect7);
            this.layoutControl4.Controls.Add(this.sbSelect6);
            this.layoutControl4.Controls.Add(this.sbSelect5);
            this.layoutControl4.Controls.Add(this.sbSelect4);
            this.layoutControl4.Controls.Add(this.sbSelect3);
            this.layoutControl4.Controls.Add(this.sbSelect2);
            this.layoutControl4.Controls.Add(this.sbSelect1);
            this.layoutControl4.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl4.Location = new System.Drawing.Point(286, 89);
            this.layoutControl4.Name = "_layoutControl2";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-856, 231, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(182, 272);
            this.layoutControl4.TabIndex = 6;
            this.layoutControl4.Text = "_layoutControl2";
            // 
            // sbSelect10
            // 
            this.sbSelect10.Location = new System.Drawing.Point(11, 223);
            this.sbSelect10.Name = "sbSelect10";
            this.sbSelect10.Size = new System.Drawing.Size(160, 20);
            this.sbSelect10.StyleController = this.layoutControl4;
            toolTipItem33.LeftIndent = 6;
            superToolTip9.Items.Add(toolTipTitleItem33);
            superToolTip9.Items.Add(toolTipItem33);
            this.sbSelect10.SuperTip = superToolTip9;
            this.sbSelect10.TabIndex = 13;
            this.sbSelect10.Click += new System.EventHandler(this.sbSelect1_Click);
            // 
            // sbSelect9
            // 
            this.sbSelect9.Location = new System.Drawing.Point(11, 201);
            this.sbSelect9.Name = "sbSelect9";
            this.sbSelect9.Size = new System.Drawing.Size(160, 20);
            this.sbSelect9.StyleController = this.layoutControl4;
            toolTipItem35.LeftIndent = 6;
            superToolTip11.Items.Add(toolTipTitleItem35);
            superToolTip11.Items.Add(toolTipItem35);
            this.sbSelect9.SuperTip = superToolTip11;
            this.sbSelect9.TabIndex = 12;
            this.sbSelect9.Click += new System.EventHandler(this.sbSelect1_Click);
            // 
            // sbSelect8
            // 
            this.sbSelect8.Location = new System.Drawing.Point(11, 179);
            this.sbSelect8.Name = "sbSelect8";
            this.sbSelect8.Size = new System.Drawing.Size(160, 20);
            this.sbSelect8.StyleController = this.layoutControl4;
            toolTipItem37.LeftIndent = 6;
            superToolTip13.Items.Add(toolTipTitleItem37);
            superToolTip13.Items.Add(toolTipItem37);
            this.sbSelect8.SuperTip = superToolTip13;
            this.sbSelect8.TabIndex = 11;
            this.sbSelect8.Click += new System.EventHandler(this.sbSelect1_Click);
            // 
            // sbSelect7
            // 
            this.sbSelect7.Location = new System.Drawing.Point(11, 157);
            this.sbSelect7.Name = "sbSelect7";
            this.sbSelect7.Size = new System.Drawing.Size(160, 20);
            this.sbSelect7.StyleController = this.layoutControl4;
            toolTipItem39.LeftIndent = 6;
            superToolTip15.Items.Add(toolTipTitleItem39);
            superToolTip15.Items.Add(toolTipItem39);
            this.sbSelect7.SuperTip = superToolTip15;
            this.sbSelect7.TabIndex = 10;
            this.sbSelect7.Click += new System.EventHandler(this.sbSelect1_Click);
            // 
            // sbSelect6
            // 
            this.sbSelect6.Location = new System.Drawing.Point(11, 135);
            this.sbSelect6.Name = "sbSelect6";
            this.sbSelect6.Size = new System.Drawing.Size(160, 20);
            this.sbSelect6.StyleController = this.layoutControl4;
            toolTipItem41.LeftIndent = 6;
            superToolTip17.Items.Add(toolTipTitleItem41);
            superToolTip17.Items.Add(toolTipItem41);
            this.sbSelect6.SuperTip = superToolTip17;
            this.sbSelect6.TabIndex = 9;
            this.sbSelect6.Click += new System.EventHandler(this.sbSelect1_Click);
            // 
            // sbSelect5
            // 
            this.sbSelect5.Location = new System.Drawing.Point(11, 113);
            this.sbSelect5.Name = "sbSelect5";
            this.sbSelect5.Size = new System.Drawing.Size(160, 20);
            this.sbSelect5.StyleController = this.layoutControl4;
            toolTipItem43.LeftIndent = 6;
            superToolTip19.Items.Add(toolTipTitleItem43);
            superToolTip19.Items.Add(toolTipItem43);
            this.sbSelect5.SuperTip = superToolTip19;
            this.sbSelect5.TabIndex = 8;
            this.sbSelect5.Click += new System.EventHandler(this.sbSelect1_Click);
            // 
            // sbSelect4
            // 
            this.sbSelect4.Location = new System.Drawing.Point(11, 91);
            this.sbSelect4.Name = "sbSelect4";
            this.sbSelect4.Size = new System.Drawing.Size(160, 20);
            this.sbSelect4.StyleController = this.layoutControl4;
            toolTipItem45.LeftIndent = 6;
            superToolTip21.Items.Add(toolTipTitleItem45);
            superToolTip21.Items.Add(toolTipItem45);
            this.sbSelect4.SuperTip = superToolTip21;
            this.sbSelect4.TabIndex = 7;
            this.sbSelect4.Click += new System.EventHandler(this.sbSelect1_Click);
            // 
            // sbSelect3
            // 
            this.sbSelect3.Location = new System.Drawing.Point(11, 69);
            this.sbSelect3.Name = "sbSelect3";
            this.sbSelect3.Size = new System.Drawing.Size(160, 20);
            this.sbSelect3.StyleController = this.layoutControl4;
            toolTipItem47.LeftIndent = 6;
            superToolTip23.Items.Add(toolTipTitleItem47);
            superToolTip23.Items.Add(toolTipItem47);
            this.sbSelect3.SuperTip = superToolTip23;
            this.sbSelect3.TabIndex = 6;
            this.sbSelect3.Click += new System.EventHandler(this.sbSelect1_Click);
            // 
            // sbSelect2
            // 
            this.sbSelect2.Location = new System.Drawing.Point(11, 47);
            this.sbSelect2.Name = "sbSelect2";
            this.sbSelect2.Size = new System.Drawing.Size(160, 20);
            this.sbSelect2.StyleController = this.layoutControl4;
            toolTipItem49.LeftIndent = 6;
            superToolTip25.Items.Add(toolTipTitleItem49);
            superToolTip25.Items.Add(toolTipItem49);
            this.sbSelect2.SuperTip = superToolTip25;
            this.sbSelect2.TabIndex = 5;
            this.sbSelect2.Click += new System.EventHandler(this.sbSelect1_Click);
            // 
            // sbSelect1
            // 
            this.sbSelect1.Location = new System.Drawing.Point(11, 25);
            this.sbSelect1.Name = "sbSelect1";
            this.sbSelect1.Size = new System.Drawing.Size(160, 20);
            this.sbSelect1.StyleController = this.layoutControl4;
            toolTipItem51.LeftIndent = 6;
            superToolTip27.Items.Add(toolTipTitleItem51);
            superToolTip27.Items.Add(toolTipItem51);
            this.sbSelect1.SuperTip = superToolTip27;
            this.sbSelect1.TabIndex = 4;
            this.sbSelect1.Click += new System.EventHandler(this.sbSelect1_Click);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemForsbSelect10,
            this.itemForsbSelect9,
            this.itemForsbSelect8,
            this.itemForsbSelect7,
            this.itemForsbSelect6,
            this.itemForsbSelect5,
            this.itemForsbSelect4,
            this.itemForsbSelect3,
            this.itemForsbSelect2,
            this.itemForsbSelect1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup1";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup4.ShowInCustomizationForm = false;
            this.layoutControlGroup4.Size = new System.Drawing.Size(182, 272);
            this.layoutControlGroup4.Text = "layoutControlGroup1";
            // 
            // itemForsbSelect10
            // 
            this.itemForsbSelect10.Control = this.sbSelect10;
            this.itemForsbSelect10.CustomizationFormText = "layoutControlItem4";
            this.itemForsbSelect10.Location = new System.Drawing.Point(0, 198);
            this.itemForsbSelect10.Name = "itemForsbSelect10";
            this.itemForsbSelect10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.itemForsbSelect10.Size = new System.Drawing.Size(170, 44);
            this.itemForsbSelect10.TextSize = new System.Drawing.Size(0, 0);
            this.itemForsbSelect10.TextVisible = false;
            // 
            // itemForsbSelect9
            // 
            this.itemForsbSelect9.Control = this.sbSelect9;
            this.itemForsbSelect9.CustomizationFormText = "layoutControlItem4";
            this.itemForsbSelect9.Location = new System.Drawing.Point(0, 176);
            this.itemForsbSelect9.Name = "itemForsbSelect9";
            this.itemForsbSelect9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.itemForsbSelect9.Size = new System.Drawing.Size(170, 22);
            this.itemForsbSelect9.TextSize = new System.Drawing.Size(0, 0);
            this.itemForsbSelect9.TextVisible = false;
            // 
            // itemForsbSelect8
            // 
            this.itemForsbSelect8.Control = this.sbSelect8;
            this.itemForsbSelect8.CustomizationFormText = "layoutControlItem4";
            this.itemForsbSelect8.Location = new System.Drawing.Point(0, 154);
            this.itemForsbSelect8.Name = "itemForsbSelect8";
            this.itemForsbSelect8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.itemForsbSelect8.Size = new System.Drawing.Size(170, 22);
            this.itemForsbSelect8.TextSize = new System.Drawing.Size(0, 0);
            this.itemForsbSelect8.TextVisible = false;
            // 
            // itemForsbSelect7
            // 
            this.itemForsbSelect7.Control = this.sbSelect7;
            this.itemForsbSelect7.CustomizationFormText = "layoutControlItem4";
            this.itemForsbSelect7.Location = new System.Drawing.Point(0, 132);
            this.itemForsbSelect7.Name = "itemForsbSelect7";
            this.itemForsbSelect7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.itemForsbSelect7.Size = new System.Drawing.Size(170, 22);
            this.itemForsbSelect7.TextSize = new System.Drawing.Size(0, 0);
            this.itemForsbSelect7.TextVisible = false;
            // 
            // itemForsbSelect6
            // 
            this.itemForsbSelect6.Control = this.sbSelect6;
            this.itemForsbSelect6.CustomizationFormText = "layoutControlItem6";
            this.itemForsbSelect6.Location = new System.Drawing.Point(0, 110);
            this.itemForsbSelect6.Name = "itemForsbSelect6";
            this.itemForsbSelect6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.itemForsbSelect6.Size = new System.Drawing.Size(170, 22);
            this.itemForsbSelect6.TextSize = new System.Drawing.Size(0, 0);
            this.itemForsbSelect6.TextVisible = false;
            // 
            // itemForsbSelect5
            // 
            this.itemForsbSelect5.Control = this.sbSelect5;
            this.itemForsbSelect5.CustomizationFormText = "layoutControlItem8";
            this.itemForsbSelect5.Location = new System.Drawing.Point(0, 88);
            this.itemForsbSelect5.Name = "itemForsbSelect5";
            this.itemForsbSelect5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.itemForsbSelect5.Size = new System.Drawing.Size(170, 22);
            this.itemForsbSelect5.TextSize = new System.Drawing.Size(0, 0);
            this.itemForsbSelect5.TextVisible = false;
            // 
            // itemForsbSelect4
            // 
            this.itemForsbSelect4.Control = this.sbSelect4;
            this.itemForsbSelect4.CustomizationFormText = "layoutControlItem10";
            this.itemForsbSelect4.Location = new System.Drawing.Point(0, 66);
            this.itemForsbSelect4.Name = "itemForsbSelect4";
            this.itemForsbSelect4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.itemForsbSelect4.Size = new System.Drawing.Size(170, 22);
            this.itemForsbSelect4.TextSize = new System.Drawing.Size(0, 0);
            this.itemForsbSelect4.TextVisible = false;
            // 
            // itemForsbSelect3
            // 
            this.itemForsbSelect3.Control = this.sbSelect3;
            this.itemForsbSelect3.CustomizationFormText = "layoutControlItem12";
            this.itemForsbSelect3.Location = new System.Drawing.Point(0, 44);
            this.itemForsbSelect3.Name = "itemForsbSelect3";
            this.itemForsbSelect3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.itemForsbSelect3.Size = new System.Drawing.Size(170, 22);
            this.itemForsbSelect3.TextSize = new System.Drawing.Size(0, 0);
            this.itemForsbSelect3.TextVisible = false;
            // 
            // itemForsbSelect2
            // 
            this.itemForsbSelect2.Control = this.sbSelect2;
            this.itemForsbSelect2.CustomizationFormText = "layoutControlItem14";
            this.itemForsbSelect2.Location = new System.Drawing.Point(0, 22);
            this.itemForsbSelect2.Name = "itemForsbSelect2";
            this.itemForsbSelect2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.itemForsbSelect2.Size = new System.Drawing.Size(170, 22);
            this.itemForsbSelect2.TextSize = new System.Drawing.Size(0, 0);
            this.itemForsbSelect2.TextVisible = false;
            // 
            // itemForsbSelect1
            // 
            this.itemForsbSelect1.Control = this.sbSelect1;
            this.itemForsbSelect1.CustomizationFormText = "layoutControlItem16";
            this.itemForsbSelect1.Location = new System.Drawing.Point(0, 0);
            this.itemForsbSelect1.Name = "itemForsbSelect1";
            this.itemForsbSelect1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.itemForsbSelect1.Size = new System.Drawing.Size(170, 22);
            this.itemForsbSelect1.TextSize = new System.Drawing.Size(0, 0);
            this.itemForsbSelect1.TextVisible = false;
            // 
            // sbSelectAll
            // 
            this.sbSelectAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.sbSelectAll.Location = new System.Drawing.Point(283, 8);
            this.sbSelectAll.Name = "sbSelectAll";
            this.sbSelectAll.Size = new System.Drawing.Size(188, 22);
            this.sbSelectAll.StyleController = this.layoutControl3;
            superToolTip33.Items.Add(toolTipTitleItem53);
            this.sbSelectAll.SuperTip = superToolTip33;
            this.sbSelectAll.TabIndex = 12;
            this.sbSelectAll.Text = "&Select all";
            this.sbSelectAll.Click += new System.EventHandler(this.sbSelectAll_Click);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Root";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem14,
            this.layoutControlItem20,
            this.layoutControlItem15,
            this.splitterItem2,
            this.layoutControlGroup6,
            this.layoutControlItem27,
            this.layoutControlItem55,
            this.layoutControlItem19,
            this.layoutControlGroup12,
            this.emptySpaceItem10,
            this.layoutControlGroup5,
            this.layoutControlGroup13,
            this.layoutControlGroup14,
            this.layoutControlGroup15});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup3.Size = new System.Drawing.Size(745, 676);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.layoutControl4;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem16.Location = new System.Drawing.Point(275, 78);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 282);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(132, 282);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem16.Size = new System.Drawing.Size(192, 282);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.gridOuts;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem14.Location = new System.Drawing.Point(467, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(266, 664);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.sbClearSelection;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(275, 26);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.gridIns;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(270, 664);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "layoutControlItem21";
            this.splitterItem2.Location = new System.Drawing.Point(270, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(5, 664);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "GROUP_Refresh";
            this.layoutControlGroup6.Items.AddRange(layoutControlGroup6items);
            this.layoutControlGroup6.Location = new System.Drawing.Point(275, 548);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup6.ShowInCustomizationForm = false;
            this.layoutControlGroup6.Size = new System.Drawing.Size(192, 58);
            this.layoutControlGroup6.Text = "GROUP_Refresh";
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.ceAutoPreview;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(96, 26);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.sbRefresh;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(96, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.sbAllIns;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(275, 52);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(98, 26);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.sbAllOuts;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem55.Location = new System.Drawing.Point(373, 52);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(94, 26);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.sbSelectAll;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem19.Location = new System.Drawing.Point(275, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "GROUP_Order";
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem57,
            this.layoutControlItem46});
            this.layoutControlGroup12.Location = new System.Drawing.Point(275, 606);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup12.Size = new System.Drawing.Size(192, 58);
            this.layoutControlGroup12.Text = "GROUP_Order";
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.sbSetDisplayOrder;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem57.Location = new System.Drawing.Point(95, 0);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(83, 26);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.ceSort;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(95, 26);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(275, 417);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(192, 0);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(192, 10);
        }

        #endregion
    }
}
