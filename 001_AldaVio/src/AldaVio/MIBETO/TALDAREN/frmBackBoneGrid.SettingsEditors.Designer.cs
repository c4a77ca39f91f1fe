namespace AldaVio.MIBETO.TALDAREN {
    partial class frmBackBoneGrid {
        private void InitializeComponentPart2() {
            VectorDraw.Professional.vdObjects.vdColor vdColor1 = new VectorDraw.Professional.vdObjects.vdColor();
            VectorDraw.Professional.vdObjects.vdPalette vdPalette1 = new VectorDraw.Professional.vdObjects.vdPalette();
            // 
            // ceAvoidOtherCables
            // 
            this.ceAvoidOtherCables.MenuManager = this.barManager1;
            this.ceAvoidOtherCables.Name = "ceAvoidOtherCables";
            this.ceAvoidOtherCables.Properties.Caption = "Avoid Other Cables";
            this.ceAvoidOtherCables.Size = new System.Drawing.Size(236, 19);
            this.ceAvoidOtherCables.StyleController = this.layoutControl1;
            this.ceAvoidOtherCables.TabIndex = 54;
            // 
            // spinTerminalOffset
            // 
            this.spinTerminalOffset.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "TerminalOffset", true));
            this.spinTerminalOffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTerminalOffset.Location = new System.Drawing.Point(171, 219);
            this.spinTerminalOffset.MenuManager = this.barManager1;
            this.spinTerminalOffset.Name = "spinTerminalOffset";
            this.spinTerminalOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTerminalOffset.Size = new System.Drawing.Size(291, 20);
            this.spinTerminalOffset.StyleController = this.layoutControl1;
            this.spinTerminalOffset.TabIndex = 53;
            // 
            // ceShowTerminals
            // 
            this.ceShowTerminals.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "ShowTerminals", true));
            this.ceShowTerminals.Location = new System.Drawing.Point(466, 219);
            this.ceShowTerminals.MenuManager = this.barManager1;
            this.ceShowTerminals.Name = "ceShowTerminals";
            this.ceShowTerminals.Properties.Caption = "Show Terminal Data";
            this.ceShowTerminals.Size = new System.Drawing.Size(246, 19);
            this.ceShowTerminals.StyleController = this.layoutControl1;
            this.ceShowTerminals.TabIndex = 52;
            // 
            // ceApplyJumps
            // 
            this.ceApplyJumps.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "BBApplyJumps", true));
            this.ceApplyJumps.Location = new System.Drawing.Point(466, 195);
            this.ceApplyJumps.MenuManager = this.barManager1;
            this.ceApplyJumps.Name = "ceApplyJumps";
            this.ceApplyJumps.Properties.Caption = "Apply Jumps";
            this.ceApplyJumps.Size = new System.Drawing.Size(246, 19);
            this.ceApplyJumps.StyleController = this.layoutControl1;
            this.ceApplyJumps.TabIndex = 51;
            // 
            // spinColSpacing
            // 
            this.spinColSpacing.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "ColSpacing", true));
            this.spinColSpacing.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinColSpacing.Location = new System.Drawing.Point(735, 125);
            this.spinColSpacing.MenuManager = this.barManager1;
            this.spinColSpacing.Name = "spinColSpacing";
            this.spinColSpacing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinColSpacing.Size = new System.Drawing.Size(217, 20);
            this.spinColSpacing.StyleController = this.layoutControl1;
            this.spinColSpacing.TabIndex = 50;
            // 
            // beDescriptorLocations
            // 
            this.beDescriptorLocations.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectSettingsBindingSource, "DescriptorLocations", true));
            this.beDescriptorLocations.Location = new System.Drawing.Point(138, 195);
            this.beDescriptorLocations.MenuManager = this.barManager1;
            this.beDescriptorLocations.Name = "beDescriptorLocations";
            this.beDescriptorLocations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beDescriptorLocations.Size = new System.Drawing.Size(324, 20);
            this.beDescriptorLocations.StyleController = this.layoutControl1;
            this.beDescriptorLocations.TabIndex = 49;
            this.beDescriptorLocations.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beDescriptorLocations_ButtonClick);
            // 
            // beBodyColor
            // 
            this.beBodyColor.Location = new System.Drawing.Point(773, 171);
            this.beBodyColor.MenuManager = this.barManager1;
            this.beBodyColor.Name = "beBodyColor";
            this.beBodyColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            vdColor1.AlphaBlending = ((byte)(255));
            vdColor1.Ambient = 0.2;
            vdColor1.aunits = null;
            vdColor1.Blue = ((byte)(255));
            vdColor1.ByBlock = false;
            vdColor1.ByColorIndex = false;
            vdColor1.ByLayer = false;
            vdColor1.ColorFlag = ((VectorDraw.Professional.vdObjects.vdColor.ColorType)(((VectorDraw.Professional.vdObjects.vdColor.ColorType.useRGBTrueColor | VectorDraw.Professional.vdObjects.vdColor.ColorType.useColorIndexValue)
            | VectorDraw.Professional.vdObjects.vdColor.ColorType.signalPredefinedType)));
            vdColor1.ColorIndex = ((short)(6));
            vdColor1.Diffuse = 1;
            vdColor1.Green = ((byte)(255));
            vdColor1.IsBackGround = false;
            vdColor1.IsForGround = false;
            vdColor1.lunits = null;
            vdColor1.MaterialImage = null;
            vdColor1.MaterialMatrix = null;
            vdColor1.Metallic = 0;
            vdColor1.OldColorIndex = ((short)(7));
            vdPalette1.aunits = null;
            vdPalette1.Background = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            vdPalette1.Forground = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            vdPalette1.lunits = null;
            vdPalette1.SupportUndoWrite = true;
            vdColor1.Palette = vdPalette1;
            vdColor1.PredefinedType = VectorDraw.Professional.vdObjects.vdColor.MaterialType.vdByTypeFcn;
            vdColor1.Red = ((byte)(255));
            vdColor1.Reflection = 0;
            vdColor1.Refraction = 1;
            vdColor1.Roughness = 0.050000000000000003;
            vdColor1.Specular = 0.75;
            vdColor1.SupportUndoWrite = true;
            vdColor1.SystemColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            vdColor1.Transmit = 1;
            vdColor1.TrueColor = ((uint)(16777215u));
            this.beBodyColor.Properties.SelectedColor = vdColor1;
            this.beBodyColor.Size = new System.Drawing.Size(179, 20);
            this.beBodyColor.StyleController = this.layoutControl1;
            this.beBodyColor.TabIndex = 24;
            // 
            // spinBodyWidth
            // 
            this.spinBodyWidth.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "BBWidth", true));
            this.spinBodyWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinBodyWidth.Location = new System.Drawing.Point(152, 171);
            this.spinBodyWidth.MenuManager = this.barManager1;
            this.spinBodyWidth.Name = "spinBodyWidth";
            this.spinBodyWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBodyWidth.Size = new System.Drawing.Size(310, 20);
            this.spinBodyWidth.StyleController = this.layoutControl1;
            this.spinBodyWidth.TabIndex = 48;
            // 
            // spinMaxCols
            // 
            this.spinMaxCols.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "MaxCols", true));
            this.spinMaxCols.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMaxCols.Location = new System.Drawing.Point(446, 125);
            this.spinMaxCols.MenuManager = this.barManager1;
            this.spinMaxCols.Name = "spinMaxCols";
            this.spinMaxCols.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMaxCols.Size = new System.Drawing.Size(205, 20);
            this.spinMaxCols.StyleController = this.layoutControl1;
            this.spinMaxCols.TabIndex = 47;
            // 
            // spinMinRowHeight
            // 
            this.spinMinRowHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "MinRowHeight", true));
            this.spinMinRowHeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMinRowHeight.Location = new System.Drawing.Point(139, 125);
            this.spinMinRowHeight.MenuManager = this.barManager1;
            this.spinMinRowHeight.Name = "spinMinRowHeight";
            this.spinMinRowHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMinRowHeight.Size = new System.Drawing.Size(235, 20);
            this.spinMinRowHeight.StyleController = this.layoutControl1;
            this.spinMinRowHeight.TabIndex = 46;
            // 
            // cboBuilding
            // 
            this.cboBuilding.Location = new System.Drawing.Point(507, 79);
            this.cboBuilding.MenuManager = this.barManager1;
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBuilding.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboBuilding.Size = new System.Drawing.Size(445, 20);
            this.cboBuilding.StyleController = this.layoutControl1;
            this.cboBuilding.TabIndex = 45;
            // 
            // cboCampus
            // 
            this.cboCampus.Location = new System.Drawing.Point(79, 79);
            this.cboCampus.MenuManager = this.barManager1;
            this.cboCampus.Name = "cboCampus";
            this.cboCampus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCampus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboCampus.Size = new System.Drawing.Size(383, 20);
            this.cboCampus.StyleController = this.layoutControl1;
            this.cboCampus.TabIndex = 44;
            this.cboCampus.SelectedIndexChanged += new System.EventHandler(this.cboCampus_SelectedIndexChanged);
            // 
            // lueSysNames
            // 
            this.lueSysNames.Location = new System.Drawing.Point(115, 25);
            this.lueSysNames.MenuManager = this.barManager1;
            this.lueSysNames.Name = "lueSysNames";
            this.lueSysNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSysNames.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CableId", "Cable Id", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CableAwg", "Size", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CableType", "Type", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CablePairs", "Pairs", 32, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FromLoc", "From (left side)", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ToLoc", "To (right side)", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueSysNames.Properties.DataSource = this.systemsCollectionBindingSource;
            this.lueSysNames.Properties.DisplayMember = "CombinedSysNoWithLocation";
            this.lueSysNames.Properties.NullText = "";
            this.lueSysNames.Properties.NullValuePrompt = "Starting System";
            this.lueSysNames.Properties.NullValuePromptShowForEmptyValue = true;
            this.lueSysNames.Properties.ValueMember = "SysNameGUID";
            this.lueSysNames.Size = new System.Drawing.Size(849, 20);
            this.lueSysNames.StyleController = this.layoutControl1;
            this.lueSysNames.TabIndex = 43;
            this.lueSysNames.EditValueChanged += new System.EventHandler(this.lueSysNames_EditValueChanged);
            // 
            // systemsCollectionBindingSource
            // 
            this.systemsCollectionBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.SystemsCollection);
            // 
            // cboLocations
            // 
            this.cboLocations.Location = new System.Drawing.Point(747, 79);
            this.cboLocations.MenuManager = this.barManager1;
            this.cboLocations.Name = "cboLocations";
            this.cboLocations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLocations.Properties.DropDownRows = 50;
            this.cboLocations.Size = new System.Drawing.Size(205, 20);
            this.cboLocations.StyleController = this.layoutControl1;
            this.cboLocations.TabIndex = 42;
            // 
            // ceLocations
            // 
            this.ceLocations.Location = new System.Drawing.Point(603, 79);
            this.ceLocations.MenuManager = this.barManager1;
            this.ceLocations.Name = "ceLocations";
            this.ceLocations.Properties.Caption = "Locations";
            this.ceLocations.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceLocations.Properties.RadioGroupIndex = 20;
            this.ceLocations.Size = new System.Drawing.Size(140, 19);
            this.ceLocations.StyleController = this.layoutControl1;
            this.ceLocations.TabIndex = 41;
            this.ceLocations.TabStop = false;
            this.ceLocations.CheckedChanged += new System.EventHandler(this.ceAll_CheckedChanged);
            // 
            // ceShowCenterLabel
            // 
            this.ceShowCenterLabel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "ShowCenterLabel", true));
            this.ceShowCenterLabel.Location = new System.Drawing.Point(734, 195);
            this.ceShowCenterLabel.MenuManager = this.barManager1;
            this.ceShowCenterLabel.Name = "ceShowCenterLabel";
            this.ceShowCenterLabel.Properties.Caption = "Show Label on Center Directional Lines";
            this.ceShowCenterLabel.Size = new System.Drawing.Size(218, 19);
            this.ceShowCenterLabel.StyleController = this.layoutControl1;
            this.ceShowCenterLabel.TabIndex = 39;
            this.ceShowCenterLabel.CheckedChanged += new System.EventHandler(this.ceShowCenterLabel_CheckedChanged);
            // 
            // cboStartingSys
            // 
            this.cboStartingSys.Location = new System.Drawing.Point(203, 79);
            this.cboStartingSys.MenuManager = this.barManager1;
            this.cboStartingSys.Name = "cboStartingSys";
            this.cboStartingSys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStartingSys.Size = new System.Drawing.Size(147, 20);
            this.cboStartingSys.StyleController = this.layoutControl1;
            this.cboStartingSys.TabIndex = 38;
            // 
            // ceCurrentRecord
            // 
            this.ceCurrentRecord.Location = new System.Drawing.Point(102, 79);
            this.ceCurrentRecord.MenuManager = this.barManager1;
            this.ceCurrentRecord.Name = "ceCurrentRecord";
            this.ceCurrentRecord.Properties.Caption = "Current Record";
            this.ceCurrentRecord.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceCurrentRecord.Properties.RadioGroupIndex = 20;
            this.ceCurrentRecord.Size = new System.Drawing.Size(97, 19);
            this.ceCurrentRecord.StyleController = this.layoutControl1;
            this.ceCurrentRecord.TabIndex = 37;
            this.ceCurrentRecord.TabStop = false;
            // 
            // ceIgnoreSameLocations
            // 
            this.ceIgnoreSameLocations.EditValue = true;
            this.ceIgnoreSameLocations.Location = new System.Drawing.Point(549, 195);
            this.ceIgnoreSameLocations.MenuManager = this.barManager1;
            this.ceIgnoreSameLocations.Name = "ceIgnoreSameLocations";
            this.ceIgnoreSameLocations.Properties.Caption = "Ignore Same From/To Location";
            this.ceIgnoreSameLocations.Size = new System.Drawing.Size(181, 19);
            this.ceIgnoreSameLocations.StyleController = this.layoutControl1;
            this.ceIgnoreSameLocations.TabIndex = 36;
            // 
            // ceAll
            // 
            this.ceAll.Location = new System.Drawing.Point(36, 79);
            this.ceAll.MenuManager = this.barManager1;
            this.ceAll.Name = "ceAll";
            this.ceAll.Properties.Caption = "All";
            this.ceAll.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceAll.Properties.RadioGroupIndex = 20;
            this.ceAll.Size = new System.Drawing.Size(62, 19);
            this.ceAll.StyleController = this.layoutControl1;
            this.ceAll.TabIndex = 35;
            this.ceAll.TabStop = false;
            this.ceAll.CheckedChanged += new System.EventHandler(this.ceAll_CheckedChanged);
            // 
            // spinMaxIterations
            // 
            this.spinMaxIterations.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMaxIterations.Location = new System.Drawing.Point(548, 79);
            this.spinMaxIterations.MenuManager = this.barManager1;
            this.spinMaxIterations.Name = "spinMaxIterations";
            this.spinMaxIterations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMaxIterations.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinMaxIterations.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMaxIterations.Size = new System.Drawing.Size(51, 20);
            this.spinMaxIterations.StyleController = this.layoutControl1;
            this.spinMaxIterations.TabIndex = 34;
            // 
            // spinSearchDepth
            // 
            this.spinSearchDepth.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSearchDepth.Location = new System.Drawing.Point(424, 79);
            this.spinSearchDepth.MenuManager = this.barManager1;
            this.spinSearchDepth.Name = "spinSearchDepth";
            this.spinSearchDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSearchDepth.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinSearchDepth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSearchDepth.Size = new System.Drawing.Size(51, 20);
            this.spinSearchDepth.StyleController = this.layoutControl1;
            this.spinSearchDepth.TabIndex = 33;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(877, 479);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(87, 22);
            this.butReset.StyleController = this.layoutControl1;
            this.butReset.TabIndex = 31;
            this.butReset.Text = "Reset Spreadsheet";
            this.butReset.Click += new System.EventHandler(this.butReset_Click);
            // 
            // spinBBTxtHeight
            // 
            this.spinBBTxtHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "BBTxtHeight", true));
            this.spinBBTxtHeight.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinBBTxtHeight.Location = new System.Drawing.Point(638, 171);
            this.spinBBTxtHeight.MenuManager = this.barManager1;
            this.spinBBTxtHeight.Name = "spinBBTxtHeight";
            this.spinBBTxtHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.spinBBTxtHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spinBBTxtHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBBTxtHeight.Properties.IsFloatValue = false;
            this.spinBBTxtHeight.Properties.Mask.EditMask = "#####";
            this.spinBBTxtHeight.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinBBTxtHeight.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinBBTxtHeight.Size = new System.Drawing.Size(314, 20);
            this.spinBBTxtHeight.StyleController = this.layoutControl1;
            this.spinBBTxtHeight.TabIndex = 30;
            // 
            // spinJuncDotRad
            // 
            this.spinJuncDotRad.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "BBJunctionRadius", true));
            this.spinJuncDotRad.EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinJuncDotRad.Location = new System.Drawing.Point(230, 171);
            this.spinJuncDotRad.MenuManager = this.barManager1;
            this.spinJuncDotRad.Name = "spinJuncDotRad";
            this.spinJuncDotRad.Properties.Appearance.Options.UseTextOptions = true;
            this.spinJuncDotRad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spinJuncDotRad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinJuncDotRad.Properties.IsFloatValue = false;
            this.spinJuncDotRad.Properties.Mask.EditMask = "#####";
            this.spinJuncDotRad.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinJuncDotRad.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinJuncDotRad.Size = new System.Drawing.Size(210, 20);
            this.spinJuncDotRad.StyleController = this.layoutControl1;
            this.spinJuncDotRad.TabIndex = 29;
            // 
            // speTitleOffset
            // 
            this.speTitleOffset.Location = new System.Drawing.Point(218, 373);
            this.speTitleOffset.MenuManager = this.barManager1;
            this.speTitleOffset.Name = "speTitleOffset";
            this.speTitleOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speTitleOffset.Size = new System.Drawing.Size(247, 20);
            this.speTitleOffset.StyleController = this.layoutControl1;
            this.speTitleOffset.TabIndex = 28;
            // 
            // spinTitleTextHeight
            // 
            this.spinTitleTextHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "BBSpreadSheetTxtHeight", true));
            this.spinTitleTextHeight.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinTitleTextHeight.Location = new System.Drawing.Point(218, 349);
            this.spinTitleTextHeight.MenuManager = this.barManager1;
            this.spinTitleTextHeight.Name = "spinTitleTextHeight";
            this.spinTitleTextHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTitleTextHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spinTitleTextHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTitleTextHeight.Properties.IsFloatValue = false;
            this.spinTitleTextHeight.Properties.Mask.EditMask = "#####";
            this.spinTitleTextHeight.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinTitleTextHeight.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTitleTextHeight.Size = new System.Drawing.Size(247, 20);
            this.spinTitleTextHeight.StyleController = this.layoutControl1;
            this.spinTitleTextHeight.TabIndex = 27;
            // 
            // speCenterLabelOffset
            // 
            this.speCenterLabelOffset.Location = new System.Drawing.Point(230, 147);
            this.speCenterLabelOffset.MenuManager = this.barManager1;
            this.speCenterLabelOffset.Name = "speCenterLabelOffset";
            this.speCenterLabelOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speCenterLabelOffset.Size = new System.Drawing.Size(210, 20);
            this.speCenterLabelOffset.StyleController = this.layoutControl1;
            this.speCenterLabelOffset.TabIndex = 25;
            // 
            // speSysNameOffset
            // 
            this.speSysNameOffset.Location = new System.Drawing.Point(230, 219);
            this.speSysNameOffset.MenuManager = this.barManager1;
            this.speSysNameOffset.Name = "speSysNameOffset";
            this.speSysNameOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speSysNameOffset.Size = new System.Drawing.Size(210, 20);
            this.speSysNameOffset.StyleController = this.layoutControl1;
            this.speSysNameOffset.TabIndex = 24;
            // 
            // spotTitlePosition
            // 
            this.spotTitlePosition.EditValue = GALVAVIK.Controls.ObjectPositions.MiddleCenter;
            this.spotTitlePosition.Location = new System.Drawing.Point(218, 302);
            this.spotTitlePosition.MenuManager = this.barManager1;
            this.spotTitlePosition.Name = "spotTitlePosition";
            this.spotTitlePosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spotTitlePosition.Size = new System.Drawing.Size(247, 20);
            this.spotTitlePosition.StyleController = this.layoutControl1;
            this.spotTitlePosition.TabIndex = 23;
            // 
            // reSysNameRotationAngle
            // 
            this.reSysNameRotationAngle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "BBSysNameRotationAngle", true));
            this.reSysNameRotationAngle.EditValue = "";
            this.reSysNameRotationAngle.Location = new System.Drawing.Point(230, 195);
            this.reSysNameRotationAngle.MenuManager = this.barManager1;
            this.reSysNameRotationAngle.Name = "reSysNameRotationAngle";
            this.reSysNameRotationAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reSysNameRotationAngle.Properties.EditValueIsRadians = false;
            this.reSysNameRotationAngle.Size = new System.Drawing.Size(210, 20);
            this.reSysNameRotationAngle.StyleController = this.layoutControl1;
            this.reSysNameRotationAngle.TabIndex = 22;
            // 
            // ceTimeStamp
            // 
            this.ceTimeStamp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "BBTimeStamp", true));
            this.ceTimeStamp.EditValue = true;
            this.ceTimeStamp.Location = new System.Drawing.Point(24, 326);
            this.ceTimeStamp.MenuManager = this.barManager1;
            this.ceTimeStamp.Name = "ceTimeStamp";
            this.ceTimeStamp.Properties.Caption = "Time Stamp ";
            this.ceTimeStamp.Size = new System.Drawing.Size(441, 19);
            this.ceTimeStamp.StyleController = this.layoutControl1;
            this.ceTimeStamp.TabIndex = 20;
            // 
            // ceColorBySignal
            // 
            this.ceColorBySignal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "BBColorBySignal", true));
            this.ceColorBySignal.Location = new System.Drawing.Point(24, 429);
            this.ceColorBySignal.MenuManager = this.barManager1;
            this.ceColorBySignal.Name = "ceColorBySignal";
            this.ceColorBySignal.Properties.Caption = "Color Cables By Signal Type";
            this.ceColorBySignal.Size = new System.Drawing.Size(191, 19);
            this.ceColorBySignal.StyleController = this.layoutControl1;
            this.ceColorBySignal.TabIndex = 18;
            this.ceColorBySignal.CheckedChanged += new System.EventHandler(this.ceColorBySignal_CheckedChanged);
            // 
            // spinSysNameTextHeight
            // 
            this.spinSysNameTextHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "BBSysNameTxtHeight", true));
            this.spinSysNameTextHeight.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinSysNameTextHeight.Location = new System.Drawing.Point(638, 218);
            this.spinSysNameTextHeight.MenuManager = this.barManager1;
            this.spinSysNameTextHeight.Name = "spinSysNameTextHeight";
            this.spinSysNameTextHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.spinSysNameTextHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spinSysNameTextHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSysNameTextHeight.Properties.IsFloatValue = false;
            this.spinSysNameTextHeight.Properties.Mask.EditMask = "#####";
            this.spinSysNameTextHeight.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinSysNameTextHeight.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSysNameTextHeight.Size = new System.Drawing.Size(314, 20);
            this.spinSysNameTextHeight.StyleController = this.layoutControl1;
            this.spinSysNameTextHeight.TabIndex = 17;
            // 
            // spinMarkerTextHeight
            // 
            this.spinMarkerTextHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "BBMarkerTxtHeight", true));
            this.spinMarkerTextHeight.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinMarkerTextHeight.Location = new System.Drawing.Point(218, 455);
            this.spinMarkerTextHeight.MenuManager = this.barManager1;
            this.spinMarkerTextHeight.Name = "spinMarkerTextHeight";
            this.spinMarkerTextHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.spinMarkerTextHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spinMarkerTextHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMarkerTextHeight.Properties.IsFloatValue = false;
            this.spinMarkerTextHeight.Properties.Mask.EditMask = "#####";
            this.spinMarkerTextHeight.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinMarkerTextHeight.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMarkerTextHeight.Size = new System.Drawing.Size(52, 20);
            this.spinMarkerTextHeight.StyleController = this.layoutControl1;
            this.spinMarkerTextHeight.TabIndex = 16;
            // 
            // ceDirectionalColoring
            // 
            this.ceDirectionalColoring.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "DirectionalColoring", true));
            this.ceDirectionalColoring.EditValue = true;
            this.ceDirectionalColoring.Location = new System.Drawing.Point(498, 429);
            this.ceDirectionalColoring.MenuManager = this.barManager1;
            this.ceDirectionalColoring.Name = "ceDirectionalColoring";
            this.ceDirectionalColoring.Properties.Caption = "Apply Directional Coloring to Jumps (cables will have color mixing for directions" +
    ")";
            this.ceDirectionalColoring.Size = new System.Drawing.Size(466, 19);
            this.ceDirectionalColoring.StyleController = this.layoutControl1;
            this.ceDirectionalColoring.TabIndex = 15;
            // 
            // ceShowSysNames
            // 
            this.ceShowSysNames.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "BBShowSysNames", true));
            this.ceShowSysNames.EditValue = true;
            this.ceShowSysNames.Location = new System.Drawing.Point(444, 195);
            this.ceShowSysNames.MenuManager = this.barManager1;
            this.ceShowSysNames.Name = "ceShowSysNames";
            this.ceShowSysNames.Properties.Caption = "Show System Names";
            this.ceShowSysNames.Size = new System.Drawing.Size(101, 19);
        }
    }
}
