namespace AldaVio
{
    partial class frmAssignSysNamesEx
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssignSysNamesEx));
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipItem3 = new DevExpress.Utils.ToolTipTitleItem();
            this.DescriptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "Description", true));
            this.DescriptionTextEdit.Location = new System.Drawing.Point(133, 60);
            this.DescriptionTextEdit.Name = "DescriptionTextEdit";
            this.DescriptionTextEdit.Size = new System.Drawing.Size(602, 20);
            this.DescriptionTextEdit.StyleController = this.dataLayoutControl1;
            this.DescriptionTextEdit.TabIndex = 9;
            // 
            // QualifiedLocationTextEdit
            // 
            this.QualifiedLocationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "QualifiedLocation", true));
            this.QualifiedLocationTextEdit.Location = new System.Drawing.Point(0, 0);
            this.QualifiedLocationTextEdit.Name = "QualifiedLocationTextEdit";
            this.QualifiedLocationTextEdit.Size = new System.Drawing.Size(0, 20);
            this.QualifiedLocationTextEdit.StyleController = this.dataLayoutControl1;
            this.QualifiedLocationTextEdit.TabIndex = 10;
            // 
            // HasTroubleCheckEdit
            // 
            this.HasTroubleCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "HasTrouble", true));
            this.HasTroubleCheckEdit.Location = new System.Drawing.Point(0, 0);
            this.HasTroubleCheckEdit.Name = "HasTroubleCheckEdit";
            this.HasTroubleCheckEdit.Properties.Caption = "H";
            this.HasTroubleCheckEdit.Size = new System.Drawing.Size(0, 19);
            this.HasTroubleCheckEdit.StyleController = this.dataLayoutControl1;
            this.HasTroubleCheckEdit.TabIndex = 11;
            // 
            // SysNameLocationPairTextEdit
            // 
            this.SysNameLocationPairTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "SysNameLocationPair", true));
            this.SysNameLocationPairTextEdit.Location = new System.Drawing.Point(0, 0);
            this.SysNameLocationPairTextEdit.Name = "SysNameLocationPairTextEdit";
            this.SysNameLocationPairTextEdit.Size = new System.Drawing.Size(0, 20);
            this.SysNameLocationPairTextEdit.StyleController = this.dataLayoutControl1;
            this.SysNameLocationPairTextEdit.TabIndex = 12;
            // 
            // OldSysNameTextEdit
            // 
            this.OldSysNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "OldSysName", true));
            this.OldSysNameTextEdit.Location = new System.Drawing.Point(0, 0);
            this.OldSysNameTextEdit.Name = "OldSysNameTextEdit";
            this.OldSysNameTextEdit.Size = new System.Drawing.Size(0, 20);
            this.OldSysNameTextEdit.StyleController = this.dataLayoutControl1;
            this.OldSysNameTextEdit.TabIndex = 13;
            // 
            // OldLocationTextEdit
            // 
            this.OldLocationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "OldLocation", true));
            this.OldLocationTextEdit.Location = new System.Drawing.Point(0, 0);
            this.OldLocationTextEdit.Name = "OldLocationTextEdit";
            this.OldLocationTextEdit.Size = new System.Drawing.Size(0, 20);
            this.OldLocationTextEdit.StyleController = this.dataLayoutControl1;
            this.OldLocationTextEdit.TabIndex = 14;
            // 
            // SysNameGUIDTextEdit
            // 
            this.SysNameGUIDTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "SysNameGUID", true));
            this.SysNameGUIDTextEdit.Location = new System.Drawing.Point(0, 0);
            this.SysNameGUIDTextEdit.Name = "SysNameGUIDTextEdit";
            this.SysNameGUIDTextEdit.Size = new System.Drawing.Size(0, 20);
            this.SysNameGUIDTextEdit.StyleController = this.dataLayoutControl1;
            this.SysNameGUIDTextEdit.TabIndex = 15;
            // 
            // SysNameMaskTextEdit
            // 
            this.SysNameMaskTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "SysNameMask", true));
            this.SysNameMaskTextEdit.Location = new System.Drawing.Point(0, 0);
            this.SysNameMaskTextEdit.Name = "SysNameMaskTextEdit";
            this.SysNameMaskTextEdit.Size = new System.Drawing.Size(0, 20);
            this.SysNameMaskTextEdit.StyleController = this.dataLayoutControl1;
            this.SysNameMaskTextEdit.TabIndex = 17;
            // 
            // AvailableTextEdit
            // 
            this.AvailableTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "Available", true));
            this.AvailableTextEdit.Location = new System.Drawing.Point(0, 0);
            this.AvailableTextEdit.Name = "AvailableTextEdit";
            this.AvailableTextEdit.Size = new System.Drawing.Size(0, 20);
            this.AvailableTextEdit.StyleController = this.dataLayoutControl1;
            this.AvailableTextEdit.TabIndex = 18;
            // 
            // EquipIDTextEdit
            // 
            this.EquipIDTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "EquipID", true));
            this.EquipIDTextEdit.Location = new System.Drawing.Point(0, 0);
            this.EquipIDTextEdit.Name = "EquipIDTextEdit";
            this.EquipIDTextEdit.Size = new System.Drawing.Size(0, 20);
            this.EquipIDTextEdit.StyleController = this.dataLayoutControl1;
            this.EquipIDTextEdit.TabIndex = 19;
            // 
            // LocationComboBoxEdit
            // 
            this.LocationComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "NamedLocation.LocationDesc", true));
            this.LocationComboBoxEdit.Location = new System.Drawing.Point(132, 96);
            this.LocationComboBoxEdit.Name = "LocationComboBoxEdit";
            this.LocationComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.LocationComboBoxEdit.Size = new System.Drawing.Size(240, 20);
            this.LocationComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.LocationComboBoxEdit.TabIndex = 20;
            this.LocationComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.LocationComboBoxEdit_SelectedIndexChanged);
            this.LocationComboBoxEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LocationComboBoxEdit_ButtonClick);
            // 
            // ElevationComboBoxEdit
            // 
            this.ElevationComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "NamedLocation.Elevation", true));
            this.ElevationComboBoxEdit.Location = new System.Drawing.Point(496, 96);
            this.ElevationComboBoxEdit.Name = "ElevationComboBoxEdit";
            this.ElevationComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ElevationComboBoxEdit.Size = new System.Drawing.Size(239, 20);
            this.ElevationComboBoxEdit.StyleController = this.dataLayoutControl1;
            toolTipTitleItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem3.Appearance.Image")));
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem3.Image")));
            toolTipTitleItem3.Text = "Elevation";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Select or enter the elevation of the named location for this system.";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Elevations are kept per location.";
            superToolTip1.Items.Add(toolTipTitleItem3);
            superToolTip1.Items.Add(toolTipItem2);
            superToolTip1.Items.Add(toolTipSeparatorItem2);
            superToolTip1.Items.Add(toolTipItem3);
            this.ElevationComboBoxEdit.SuperTip = superToolTip1;
            this.ElevationComboBoxEdit.TabIndex = 21;
            this.ElevationComboBoxEdit.Validating += new System.ComponentModel.CancelEventHandler(this.ElevationComboBoxEdit_Validating);
            // 
            // AliasTextEdit
            // 
            this.AliasTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "Alias", true));
            this.AliasTextEdit.Location = new System.Drawing.Point(132, 72);
            this.AliasTextEdit.Name = "AliasTextEdit";
            this.AliasTextEdit.Size = new System.Drawing.Size(239, 20);
            this.AliasTextEdit.StyleController = this.dataLayoutControl1;
            this.AliasTextEdit.TabIndex = 22;
            // 
            // AgTextEdit
            // 
            this.AgTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "Ag", true));
            this.AgTextEdit.Location = new System.Drawing.Point(0, 0);
            this.AgTextEdit.Name = "AgTextEdit";
            this.AgTextEdit.Size = new System.Drawing.Size(0, 20);
            this.AgTextEdit.StyleController = this.dataLayoutControl1;
            this.AgTextEdit.TabIndex = 23;
            // 
            // ManufacturerComboBoxEdit
            // 
            this.ManufacturerComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "Manufacturer.Manufacturer", true));
            this.ManufacturerComboBoxEdit.Location = new System.Drawing.Point(132, 12);
            this.ManufacturerComboBoxEdit.Name = "ManufacturerComboBoxEdit";
            this.ManufacturerComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ManufacturerComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ManufacturerComboBoxEdit.Size = new System.Drawing.Size(240, 20);
            this.ManufacturerComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.ManufacturerComboBoxEdit.TabIndex = 24;
            this.ManufacturerComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.ManufacturerComboBoxEdit_SelectedIndexChanged);
            this.ManufacturerComboBoxEdit.SelectedValueChanged += new System.EventHandler(this.ManufacturerComboBoxEdit_SelectedValueChanged);
            // 
            // EquipmentNameComboBoxEdit
            // 
            this.EquipmentNameComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "EquipmentName.EquipmentDesc", true));
            this.EquipmentNameComboBoxEdit.Location = new System.Drawing.Point(496, 12);
            this.EquipmentNameComboBoxEdit.Name = "EquipmentNameComboBoxEdit";
            this.EquipmentNameComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EquipmentNameComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.EquipmentNameComboBoxEdit.Size = new System.Drawing.Size(239, 20);
            this.EquipmentNameComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.EquipmentNameComboBoxEdit.TabIndex = 25;
            this.EquipmentNameComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.EquipmentNameComboBoxEdit_SelectedIndexChanged);
            this.EquipmentNameComboBoxEdit.SelectedValueChanged += new System.EventHandler(this.EquipmentNameComboBoxEdit_SelectedValueChanged);
            // 
            // FlagsComboBoxEdit
            // 
            this.FlagsComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "Flags", true));
            this.FlagsComboBoxEdit.Location = new System.Drawing.Point(132, 240);
            this.FlagsComboBoxEdit.Name = "FlagsComboBoxEdit";
            this.FlagsComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FlagsComboBoxEdit.Size = new System.Drawing.Size(240, 20);
            this.FlagsComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.FlagsComboBoxEdit.TabIndex = 26;
            // 
            // IsSequencialTextEdit
            // 
            this.IsSequencialTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "IsSequencial", true));
            this.IsSequencialTextEdit.Location = new System.Drawing.Point(0, 0);
            this.IsSequencialTextEdit.Name = "IsSequencialTextEdit";
            this.IsSequencialTextEdit.Size = new System.Drawing.Size(0, 20);
            this.IsSequencialTextEdit.StyleController = this.dataLayoutControl1;
            this.IsSequencialTextEdit.TabIndex = 27;
            // 
            // ConflictTextEdit
            // 
            this.ConflictTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "Conflict", true));
            this.ConflictTextEdit.Location = new System.Drawing.Point(0, 0);
            this.ConflictTextEdit.Name = "ConflictTextEdit";
            this.ConflictTextEdit.Size = new System.Drawing.Size(0, 20);
            this.ConflictTextEdit.StyleController = this.dataLayoutControl1;
            this.ConflictTextEdit.TabIndex = 28;
            // 
            // DateAddedTextEdit
            // 
            this.DateAddedTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "DateAdded", true));
            this.DateAddedTextEdit.Location = new System.Drawing.Point(0, 0);
            this.DateAddedTextEdit.Name = "DateAddedTextEdit";
            this.DateAddedTextEdit.Size = new System.Drawing.Size(0, 20);
            this.DateAddedTextEdit.StyleController = this.dataLayoutControl1;
            this.DateAddedTextEdit.TabIndex = 29;
            // 
            // DateModifiedTextEdit
            // 
            this.DateModifiedTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "DateModified", true));
            this.DateModifiedTextEdit.Location = new System.Drawing.Point(0, 0);
            this.DateModifiedTextEdit.Name = "DateModifiedTextEdit";
            this.DateModifiedTextEdit.Size = new System.Drawing.Size(0, 20);
            this.DateModifiedTextEdit.StyleController = this.dataLayoutControl1;
            this.DateModifiedTextEdit.TabIndex = 30;
            // 
            // CurrentProjectRevisionTextEdit
            // 
            this.CurrentProjectRevisionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "CurrentProjectRevision", true));
            this.CurrentProjectRevisionTextEdit.Location = new System.Drawing.Point(0, 0);
            this.CurrentProjectRevisionTextEdit.Name = "CurrentProjectRevisionTextEdit";
            this.CurrentProjectRevisionTextEdit.Size = new System.Drawing.Size(0, 20);
            this.CurrentProjectRevisionTextEdit.StyleController = this.dataLayoutControl1;
            this.CurrentProjectRevisionTextEdit.TabIndex = 31;
            // 
            // User1TextEdit
            // 
            this.User1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "User1", true));
            this.User1TextEdit.Location = new System.Drawing.Point(132, 120);
            this.User1TextEdit.Name = "User1TextEdit";
            this.User1TextEdit.Size = new System.Drawing.Size(240, 20);
            this.User1TextEdit.StyleController = this.dataLayoutControl1;
            this.User1TextEdit.TabIndex = 32;
            // 
            // User2TextEdit
            // 
            this.User2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "User2", true));
            this.User2TextEdit.Location = new System.Drawing.Point(496, 120);
            this.User2TextEdit.Name = "User2TextEdit";
            this.User2TextEdit.Size = new System.Drawing.Size(239, 20);
            this.User2TextEdit.StyleController = this.dataLayoutControl1;
            this.User2TextEdit.TabIndex = 33;
            // 
            // User3TextEdit
            // 
            this.User3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "User3", true));
            this.User3TextEdit.Location = new System.Drawing.Point(132, 144);
            this.User3TextEdit.Name = "User3TextEdit";
            this.User3TextEdit.Size = new System.Drawing.Size(240, 20);
            this.User3TextEdit.StyleController = this.dataLayoutControl1;
            this.User3TextEdit.TabIndex = 34;
            // 
            // User4TextEdit
            // 
            this.User4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "User4", true));
            this.User4TextEdit.Location = new System.Drawing.Point(496, 144);
            this.User4TextEdit.Name = "User4TextEdit";
            this.User4TextEdit.Size = new System.Drawing.Size(239, 20);
            this.User4TextEdit.StyleController = this.dataLayoutControl1;
            this.User4TextEdit.TabIndex = 35;
            // 
            // CreatedOnTextEdit
            // 
            this.CreatedOnTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "CreatedOn", true));
            this.CreatedOnTextEdit.Location = new System.Drawing.Point(0, 0);
            this.CreatedOnTextEdit.Name = "CreatedOnTextEdit";
            this.CreatedOnTextEdit.Size = new System.Drawing.Size(0, 20);
            this.CreatedOnTextEdit.StyleController = this.dataLayoutControl1;
            this.CreatedOnTextEdit.TabIndex = 36;
            // 
            // ModifiedOnTextEdit
            // 
            this.ModifiedOnTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "ModifiedOn", true));
            this.ModifiedOnTextEdit.Location = new System.Drawing.Point(0, 0);
            this.ModifiedOnTextEdit.Name = "ModifiedOnTextEdit";
            this.ModifiedOnTextEdit.Size = new System.Drawing.Size(0, 20);
            this.ModifiedOnTextEdit.StyleController = this.dataLayoutControl1;
            this.ModifiedOnTextEdit.TabIndex = 37;
            // 
            // RepGUIDTextEdit
            // 
            this.RepGUIDTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "RepGUID", true));
            this.RepGUIDTextEdit.Location = new System.Drawing.Point(0, 0);
            this.RepGUIDTextEdit.Name = "RepGUIDTextEdit";
            this.RepGUIDTextEdit.Size = new System.Drawing.Size(0, 20);
            this.RepGUIDTextEdit.StyleController = this.dataLayoutControl1;
            this.RepGUIDTextEdit.TabIndex = 38;
            // 
            // IPAddressTextEdit
            // 
            this.IPAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "IPAddress", true));
            this.IPAddressTextEdit.Location = new System.Drawing.Point(132, 168);
            this.IPAddressTextEdit.Name = "IPAddressTextEdit";
            this.IPAddressTextEdit.Size = new System.Drawing.Size(240, 20);
            this.IPAddressTextEdit.StyleController = this.dataLayoutControl1;
            this.IPAddressTextEdit.TabIndex = 39;
            // 
            // SubnetMaskTextEdit
            // 
            this.SubnetMaskTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "SubnetMask", true));
            this.SubnetMaskTextEdit.Location = new System.Drawing.Point(496, 168);
            this.SubnetMaskTextEdit.Name = "SubnetMaskTextEdit";
            this.SubnetMaskTextEdit.Size = new System.Drawing.Size(239, 20);
            this.SubnetMaskTextEdit.StyleController = this.dataLayoutControl1;
            this.SubnetMaskTextEdit.TabIndex = 40;
            // 
            // PowerConsumptionTextEdit
            // 
            this.PowerConsumptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "PowerConsumption", true));
            this.PowerConsumptionTextEdit.Location = new System.Drawing.Point(132, 192);
            this.PowerConsumptionTextEdit.Name = "PowerConsumptionTextEdit";
            this.PowerConsumptionTextEdit.Size = new System.Drawing.Size(240, 20);
            this.PowerConsumptionTextEdit.StyleController = this.dataLayoutControl1;
            this.PowerConsumptionTextEdit.TabIndex = 41;
            // 
            // PowerConsumptionUnitTextEdit
            // 
            this.PowerConsumptionUnitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "PowerConsumptionUnit", true));
            this.PowerConsumptionUnitTextEdit.Location = new System.Drawing.Point(496, 192);
            this.PowerConsumptionUnitTextEdit.Name = "PowerConsumptionUnitTextEdit";
            this.PowerConsumptionUnitTextEdit.Size = new System.Drawing.Size(239, 20);
            this.PowerConsumptionUnitTextEdit.StyleController = this.dataLayoutControl1;
            this.PowerConsumptionUnitTextEdit.TabIndex = 42;
            // 
            // WeightTextEdit
            // 
            this.WeightTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "Weight", true));
            this.WeightTextEdit.Location = new System.Drawing.Point(132, 216);
            this.WeightTextEdit.Name = "WeightTextEdit";
            this.WeightTextEdit.Size = new System.Drawing.Size(240, 20);
            this.WeightTextEdit.StyleController = this.dataLayoutControl1;
            this.WeightTextEdit.TabIndex = 43;
            // 
            // WeightUnitTextEdit
            // 
            this.WeightUnitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "WeightUnit", true));
            this.WeightUnitTextEdit.Location = new System.Drawing.Point(496, 216);
            this.WeightUnitTextEdit.Name = "WeightUnitTextEdit";
            this.WeightUnitTextEdit.Size = new System.Drawing.Size(239, 20);
            this.WeightUnitTextEdit.StyleController = this.dataLayoutControl1;
            this.WeightUnitTextEdit.TabIndex = 44;
            // 
            // User5TextEdit
            // 
            this.User5TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "User5", true));
            this.User5TextEdit.Location = new System.Drawing.Point(0, 0);
            this.User5TextEdit.Name = "User5TextEdit";
            this.User5TextEdit.Size = new System.Drawing.Size(0, 20);
            this.User5TextEdit.StyleController = this.dataLayoutControl1;
            this.User5TextEdit.TabIndex = 45;
            // 
            // User6TextEdit
            // 
            this.User6TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "User6", true));
            this.User6TextEdit.Location = new System.Drawing.Point(0, 0);
            this.User6TextEdit.Name = "User6TextEdit";
            this.User6TextEdit.Size = new System.Drawing.Size(0, 20);
            this.User6TextEdit.StyleController = this.dataLayoutControl1;
            this.User6TextEdit.TabIndex = 46;
            // 
            // User7TextEdit
            // 
            this.User7TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "User7", true));
            this.User7TextEdit.Location = new System.Drawing.Point(0, 0);
            this.User7TextEdit.Name = "User7TextEdit";
            this.User7TextEdit.Size = new System.Drawing.Size(0, 20);
            this.User7TextEdit.StyleController = this.dataLayoutControl1;
            this.User7TextEdit.TabIndex = 47;
            // 
            // User8TextEdit
            // 
            this.User8TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "User8", true));
            this.User8TextEdit.Location = new System.Drawing.Point(0, 0);
            this.User8TextEdit.Name = "User8TextEdit";
            this.User8TextEdit.Size = new System.Drawing.Size(0, 20);
            this.User8TextEdit.StyleController = this.dataLayoutControl1;
            this.User8TextEdit.TabIndex = 48;
            // 
            // User9TextEdit
            // 
            this.User9TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "User9", true));
            this.User9TextEdit.Location = new System.Drawing.Point(133, 396);
            this.User9TextEdit.Name = "User9TextEdit";
            this.User9TextEdit.Size = new System.Drawing.Size(602, 20);
            this.User9TextEdit.StyleController = this.dataLayoutControl1;
            this.User9TextEdit.TabIndex = 49;
            // 
            // User10TextEdit
            // 
            this.User10TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "User10", true));
            this.User10TextEdit.Location = new System.Drawing.Point(0, 0);
            this.User10TextEdit.Name = "User10TextEdit";
            this.User10TextEdit.Size = new System.Drawing.Size(0, 20);
            this.User10TextEdit.StyleController = this.dataLayoutControl1;
            this.User10TextEdit.TabIndex = 50;
            // 
            // User11TextEdit
            // 
            this.User11TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "User11", true));
            this.User11TextEdit.Location = new System.Drawing.Point(0, 0);
            this.User11TextEdit.Name = "User11TextEdit";
            this.User11TextEdit.Size = new System.Drawing.Size(0, 20);
            this.User11TextEdit.StyleController = this.dataLayoutControl1;
            this.User11TextEdit.TabIndex = 51;
            // 
            // User12TextEdit
            // 
            this.User12TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "User12", true));
            this.User12TextEdit.Location = new System.Drawing.Point(0, 0);
            this.User12TextEdit.Name = "User12TextEdit";
            this.User12TextEdit.Size = new System.Drawing.Size(0, 20);
            this.User12TextEdit.StyleController = this.dataLayoutControl1;
            this.User12TextEdit.TabIndex = 52;
            // 
            // UserInt1TextEdit
            // 
            this.UserInt1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserInt1", true));
            this.UserInt1TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserInt1TextEdit.Name = "UserInt1TextEdit";
            this.UserInt1TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserInt1TextEdit.StyleController = this.dataLayoutControl1;
            this.UserInt1TextEdit.TabIndex = 53;
            // 
            // UserInt2TextEdit
            // 
            this.UserInt2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserInt2", true));
            this.UserInt2TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserInt2TextEdit.Name = "UserInt2TextEdit";
            this.UserInt2TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserInt2TextEdit.StyleController = this.dataLayoutControl1;
            this.UserInt2TextEdit.TabIndex = 54;
            // 
            // UserInt3TextEdit
            // 
            this.UserInt3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserInt3", true));
            this.UserInt3TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserInt3TextEdit.Name = "UserInt3TextEdit";
            this.UserInt3TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserInt3TextEdit.StyleController = this.dataLayoutControl1;
            this.UserInt3TextEdit.TabIndex = 55;
            // 
            // UserInt4TextEdit
            // 
            this.UserInt4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserInt4", true));
            this.UserInt4TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserInt4TextEdit.Name = "UserInt4TextEdit";
            this.UserInt4TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserInt4TextEdit.StyleController = this.dataLayoutControl1;
            this.UserInt4TextEdit.TabIndex = 56;
            // 
            // UserInt5TextEdit
            // 
            this.UserInt5TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserInt5", true));
            this.UserInt5TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserInt5TextEdit.Name = "UserInt5TextEdit";
            this.UserInt5TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserInt5TextEdit.StyleController = this.dataLayoutControl1;
            this.UserInt5TextEdit.TabIndex = 57;
            // 
            // UserInt6TextEdit
            // 
            this.UserInt6TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserInt6", true));
            this.UserInt6TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserInt6TextEdit.Name = "UserInt6TextEdit";
            this.UserInt6TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserInt6TextEdit.StyleController = this.dataLayoutControl1;
            this.UserInt6TextEdit.TabIndex = 58;
            // 
            // UserInt7TextEdit
            // 
            this.UserInt7TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserInt7", true));
            this.UserInt7TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserInt7TextEdit.Name = "UserInt7TextEdit";
            this.UserInt7TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserInt7TextEdit.StyleController = this.dataLayoutControl1;
            this.UserInt7TextEdit.TabIndex = 59;
            // 
            // UserInt8TextEdit
            // 
            this.UserInt8TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserInt8", true));
            this.UserInt8TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserInt8TextEdit.Name = "UserInt8TextEdit";
            this.UserInt8TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserInt8TextEdit.StyleController = this.dataLayoutControl1;
            this.UserInt8TextEdit.TabIndex = 60;
            // 
            // UserInt9TextEdit
            // 
            this.UserInt9TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserInt9", true));
            this.UserInt9TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserInt9TextEdit.Name = "UserInt9TextEdit";
            this.UserInt9TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserInt9TextEdit.StyleController = this.dataLayoutControl1;
            this.UserInt9TextEdit.TabIndex = 61;
            // 
            // UserInt10TextEdit
            // 
            this.UserInt10TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserInt10", true));
            this.UserInt10TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserInt10TextEdit.Name = "UserInt10TextEdit";
            this.UserInt10TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserInt10TextEdit.StyleController = this.dataLayoutControl1;
            this.UserInt10TextEdit.TabIndex = 62;
            // 
            // UserInt11TextEdit
            // 
            this.UserInt11TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserInt11", true));
            this.UserInt11TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserInt11TextEdit.Name = "UserInt11TextEdit";
            this.UserInt11TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserInt11TextEdit.StyleController = this.dataLayoutControl1;
            this.UserInt11TextEdit.TabIndex = 63;
            // 
            // UserInt12TextEdit
            // 
            this.UserInt12TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserInt12", true));
            this.UserInt12TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserInt12TextEdit.Name = "UserInt12TextEdit";
            this.UserInt12TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserInt12TextEdit.StyleController = this.dataLayoutControl1;
            this.UserInt12TextEdit.TabIndex = 64;
            // 
            // UserBool1TextEdit
            // 
            this.UserBool1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserBool1", true));
            this.UserBool1TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserBool1TextEdit.Name = "UserBool1TextEdit";
            this.UserBool1TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserBool1TextEdit.StyleController = this.dataLayoutControl1;
            this.UserBool1TextEdit.TabIndex = 65;
            // 
            // UserBool2TextEdit
            // 
            this.UserBool2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserBool2", true));
            this.UserBool2TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserBool2TextEdit.Name = "UserBool2TextEdit";
            this.UserBool2TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserBool2TextEdit.StyleController = this.dataLayoutControl1;
            this.UserBool2TextEdit.TabIndex = 66;
            // 
            // UserBool3TextEdit
            // 
            this.UserBool3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserBool3", true));
            this.UserBool3TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserBool3TextEdit.Name = "UserBool3TextEdit";
            this.UserBool3TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserBool3TextEdit.StyleController = this.dataLayoutControl1;
            this.UserBool3TextEdit.TabIndex = 67;
            // 
            // UserBool4TextEdit
            // 
            this.UserBool4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemsBindingSource, "UserBool4", true));
            this.UserBool4TextEdit.Location = new System.Drawing.Point(0, 0);
            this.UserBool4TextEdit.Name = "UserBool4TextEdit";
            this.UserBool4TextEdit.Size = new System.Drawing.Size(0, 20);
            this.UserBool4TextEdit.StyleController = this.dataLayoutControl1;
            this.UserBool4TextEdit.TabIndex = 68;
        }
    }
}
