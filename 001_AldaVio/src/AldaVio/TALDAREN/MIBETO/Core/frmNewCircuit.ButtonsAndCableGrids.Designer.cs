#pragma warning disable 1591

namespace AldaVio.TALDAREN.MIBETO.Core
{
    partial class frmNewCircuit
    {
        void InitializeComponentPart2()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.vdPropertyGrid1.SelectedObject =
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {new object[] {
                    new object[0]
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}}
                }}}}}}}}}};
            this.vdPropertyGrid1.ShowSelectedItemComboBox = true;
            this.vdPropertyGrid1.Size = new System.Drawing.Size(289, 459);
            this.vdPropertyGrid1.TabIndex = 40;
            this.vdPropertyGrid1.UseGroupItems = true;
            this.vdPropertyGrid1.Visible = false;
            // 
            // spinStartingOrdinal
            // 
            this.spinStartingOrdinal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinStartingOrdinal.Location = new System.Drawing.Point(104, 172);
            this.spinStartingOrdinal.MenuManager = this.barManager1;
            this.spinStartingOrdinal.Name = "spinStartingOrdinal";
            this.spinStartingOrdinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinStartingOrdinal.Size = new System.Drawing.Size(50, 20);
            this.spinStartingOrdinal.StyleController = this.layoutControl1;
            this.spinStartingOrdinal.TabIndex = 56;
            this.spinStartingOrdinal.Visible = false;
            // 
            // butAddFromAuto
            // 
            this.butAddFromAuto.Enabled = false;
            this.butAddFromAuto.Location = new System.Drawing.Point(628, 172);
            this.butAddFromAuto.Name = "butAddFromAuto";
            this.butAddFromAuto.Size = new System.Drawing.Size(309, 22);
            this.butAddFromAuto.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Identify Routes for New Circuit";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Display all available routes in both manual and automatic routing tabs and shows " +
    "preview of the first found autoroute.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.butAddFromAuto.SuperTip = superToolTip1;
            this.butAddFromAuto.TabIndex = 55;
            this.butAddFromAuto.Text = "&Identify New Routes";
            this.butAddFromAuto.Click += new System.EventHandler(this.butAddFromAuto_Click);
            // 
            // ceShowBBOnly
            // 
            this.ceShowBBOnly.Location = new System.Drawing.Point(426, 198);
            this.ceShowBBOnly.MenuManager = this.barManager1;
            this.ceShowBBOnly.Name = "ceShowBBOnly";
            this.ceShowBBOnly.Properties.Caption = "Show Only";
            this.ceShowBBOnly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceShowBBOnly.Properties.RadioGroupIndex = 3;
            this.ceShowBBOnly.Size = new System.Drawing.Size(198, 19);
            this.ceShowBBOnly.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Show Original Cable Segments";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Check this option to show all segments for selected portion of the existing cable" +
    ".";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "Tip";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem1);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.ceShowBBOnly.SuperTip = superToolTip2;
            this.ceShowBBOnly.TabIndex = 53;
            this.ceShowBBOnly.TabStop = false;
            this.ceShowBBOnly.CheckedChanged += new System.EventHandler(this.ceShowBBOnly_CheckedChanged);
            // 
            // cboUsePassNumber
            // 
            this.cboUsePassNumber.Enabled = false;
            this.cboUsePassNumber.Location = new System.Drawing.Point(553, 172);
            this.cboUsePassNumber.MenuManager = this.barManager1;
            this.cboUsePassNumber.Name = "cboUsePassNumber";
            this.cboUsePassNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUsePassNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboUsePassNumber.Size = new System.Drawing.Size(71, 20);
            this.cboUsePassNumber.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = "Autorouting Age";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Choose age of ducts to be used in auto routing.";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            this.cboUsePassNumber.SuperTip = superToolTip3;
            this.cboUsePassNumber.TabIndex = 52;
            this.cboUsePassNumber.SelectedIndexChanged += new System.EventHandler(this.cboUsePassNumber_SelectedIndexChanged);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(732, 172);
            this.checkEdit2.MenuManager = this.barManager1;
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Show Instantaneous Route";
            this.checkEdit2.Size = new System.Drawing.Size(205, 19);
            this.checkEdit2.StyleController = this.layoutControl1;
            this.checkEdit2.TabIndex = 51;
            this.checkEdit2.Visible = false;
            // 
            // ceShowAllOuts
            // 
            this.ceShowAllOuts.Location = new System.Drawing.Point(255, 172);
            this.ceShowAllOuts.MenuManager = this.barManager1;
            this.ceShowAllOuts.Name = "ceShowAllOuts";
            this.ceShowAllOuts.Properties.Caption = "Show incoming segments";
            this.ceShowAllOuts.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceShowAllOuts.Size = new System.Drawing.Size(140, 19);
            this.ceShowAllOuts.StyleController = this.layoutControl1;
            this.ceShowAllOuts.TabIndex = 50;
            this.ceShowAllOuts.Visible = false;
            // 
            // butRemove
            // 
            this.butRemove.Enabled = false;
            this.butRemove.Location = new System.Drawing.Point(160, 375);
            this.butRemove.Name = "butRemove";
            this.butRemove.Size = new System.Drawing.Size(82, 22);
            this.butRemove.StyleController = this.layoutControl1;
            this.butRemove.TabIndex = 49;
            this.butRemove.Text = "- Remove &Last";
            this.butRemove.Click += new System.EventHandler(this.butRemove_Click);
            // 
            // butIncludeBBSegment
            // 
            this.butIncludeBBSegment.Enabled = false;
            this.butIncludeBBSegment.Location = new System.Drawing.Point(662, 375);
            this.butIncludeBBSegment.Name = "butIncludeBBSegment";
            this.butIncludeBBSegment.Size = new System.Drawing.Size(124, 22);
            this.butIncludeBBSegment.StyleController = this.layoutControl1;
            this.butIncludeBBSegment.TabIndex = 47;
            this.butIncludeBBSegment.Text = "+ Include the BB Segment";
            this.butIncludeBBSegment.Click += new System.EventHandler(this.butIncludeBBSegment_Click);
            // 
            // butClearAll
            // 
            this.butClearAll.Location = new System.Drawing.Point(139, 581);
            this.butClearAll.Name = "butClearAll";
            this.butClearAll.Size = new System.Drawing.Size(80, 22);
            this.butClearAll.StyleController = this.layoutControl1;
            this.butClearAll.TabIndex = 43;
            this.butClearAll.Text = "Clear &All";
            this.butClearAll.Click += new System.EventHandler(this.butClearAll_Click);
            // 
            // butHSegment
            // 
            this.butHSegment.Enabled = false;
            this.butHSegment.Location = new System.Drawing.Point(246, 375);
            this.butHSegment.Name = "butHSegment";
            this.butHSegment.Size = new System.Drawing.Size(151, 22);
            this.butHSegment.StyleController = this.layoutControl1;
            this.butHSegment.TabIndex = 41;
            this.butHSegment.Text = "Insert Horizontal Segment";
            this.butHSegment.Click += new System.EventHandler(this.butHSegment_Click);
            // 
            // vdPrev
            // 
            this.vdPrev.Location = new System.Drawing.Point(24, 148);
            this.vdPrev.LookAndFeel.SkinName = "Blue";
            this.vdPrev.Name = "vdPrev";
            this.vdPrev.ShowLayoutTabs = false;
            this.vdPrev.ShowVerticalScrollbar = false;
            this.vdPrev.Size = new System.Drawing.Size(913, 455);
            this.vdPrev.TabIndex = 39;
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(867, 581);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(70, 22);
            this.butCancel.StyleController = this.layoutControl1;
            this.butCancel.TabIndex = 38;
            this.butCancel.Text = "Cancel";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butClearCables
            // 
            this.butClearCables.Location = new System.Drawing.Point(65, 581);
            this.butClearCables.Name = "butClearCables";
            this.butClearCables.Size = new System.Drawing.Size(70, 22);
            this.butClearCables.StyleController = this.layoutControl1;
            this.butClearCables.TabIndex = 44;
            this.butClearCables.Text = "Clear Cables";
            this.butClearCables.Click += new System.EventHandler(this.butClearCables_Click);
            // 
            // butVirtualJumper
            // 
            this.butVirtualJumper.Enabled = false;
            this.butVirtualJumper.Location = new System.Drawing.Point(546, 375);
            this.butVirtualJumper.Name = "butVirtualJumper";
            this.butVirtualJumper.Size = new System.Drawing.Size(112, 22);
            this.butVirtualJumper.StyleController = this.layoutControl1;
            this.butVirtualJumper.TabIndex = 42;
            this.butVirtualJumper.Text = "Insert &Virtual Jumper";
            // 
            // butCommit
            // 
            this.butCommit.Location = new System.Drawing.Point(724, 581);
            this.butCommit.Name = "butCommit";
            this.butCommit.Size = new System.Drawing.Size(139, 22);
            this.butCommit.StyleController = this.layoutControl1;
            this.butCommit.TabIndex = 37;
            this.butCommit.Text = "Create Selected Cables";
            this.butCommit.Click += new System.EventHandler(this.butCommit_Click);
            // 
            // butPrev
            // 
            this.butPrev.Enabled = false;
            this.butPrev.Location = new System.Drawing.Point(24, 375);
            this.butPrev.Name = "butPrev";
            this.butPrev.Size = new System.Drawing.Size(132, 22);
            this.butPrev.StyleController = this.layoutControl1;
            this.butPrev.TabIndex = 33;
            this.butPrev.Tag = "";
            this.butPrev.Text = "+ Include &Last";
            this.butPrev.Click += new System.EventHandler(this.butLast_Click);
            // 
            // spinCurrentOrdinal
            // 
            this.spinCurrentOrdinal.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinCurrentOrdinal.Location = new System.Drawing.Point(483, 189);
            this.spinCurrentOrdinal.Name = "spinCurrentOrdinal";
            this.spinCurrentOrdinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCurrentOrdinal.Size = new System.Drawing.Size(50, 20);
            this.spinCurrentOrdinal.StyleController = this.layoutControl1;
            this.spinCurrentOrdinal.TabIndex = 32;
            // 
            // beFromEquip
            // 
            this.beFromEquip.Location = new System.Drawing.Point(151, 148);
            this.beFromEquip.Name = "beFromEquip";
            this.beFromEquip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.beFromEquip.Properties.ReadOnly = true;
            this.beFromEquip.Size = new System.Drawing.Size(244, 20);
            this.beFromEquip.StyleController = this.layoutControl1;
            this.beFromEquip.TabIndex = 31;
            // 
            // lueSystemsAtDest
            // 
            this.lueSystemsAtDest.Location = new System.Drawing.Point(669, 148);
            this.lueSystemsAtDest.Name = "lueSystemsAtDest";
            toolTipTitleItem6.Text = "New Systems";
            superToolTip4.Items.Add(toolTipTitleItem6);
            this.lueSystemsAtDest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, superToolTip4, true)});
            this.lueSystemsAtDest.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NewSysPrfx", "Prefix", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NewSysNo", "New Sys No", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NewSysDesc", "Description", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NewSysLoc", "New Sys Loc", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueSystemsAtDest.Properties.DataSource = this.SystemsAtDestBS;
            this.lueSystemsAtDest.Properties.DisplayMember = "CombinedSysNoWithLocation";
            this.lueSystemsAtDest.Properties.NullValuePrompt = "Please select or add a new system.";
            this.lueSystemsAtDest.Properties.NullValuePromptShowForEmptyValue = true;
            this.lueSystemsAtDest.Properties.ValueMember = "SysNameGUID";
            this.lueSystemsAtDest.Size = new System.Drawing.Size(268, 20);
            this.lueSystemsAtDest.StyleController = this.layoutControl1;
            this.lueSystemsAtDest.TabIndex = 30;
            this.lueSystemsAtDest.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueMasterSrcSys_Properties_ButtonClick);
            this.lueSystemsAtDest.EditValueChanged += new System.EventHandler(this.lueSystemsAtDest_EditValueChanged);
            // 
            // SystemsAtDestBS
            // 
            this.SystemsAtDestBS.DataSource = typeof(AldaVio.ProjectFile.DAL.SystemsCollection);
            // 
            // gridProposedManual
            // 
            this.gridProposedManual.DataSource = this.PreviewCablesColBSManual;
            this.gridProposedManual.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridProposedManual.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridProposedManual.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridProposedManual.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridProposedManual.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridProposedManual.Location = new System.Drawing.Point(24, 419);
            this.gridProposedManual.MainView = this.gvProposedManual;
            this.gridProposedManual.Name = "gridProposedManual";
            this.gridProposedManual.Size = new System.Drawing.Size(913, 158);
            this.gridProposedManual.TabIndex = 29;
            this.gridProposedManual.UseEmbeddedNavigator = true;
            this.gridProposedManual.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProposedManual});
            // 
            // PreviewCablesColBSManual
            // 
            this.PreviewCablesColBSManual.DataSource = typeof(AldaVio.ProjectFile.DAL.CablesCollection);
            this.PreviewCablesColBSManual.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.PreviewCablesColBSManual_ListChanged);
            // 
            // gvProposedManual
            // 
            this.gvProposedManual.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCableTypeManu1,
            this.colCableType1,
            this.colCableNoPrefix1,
            this.colCableNo1,
            this.colSRCSys1,
            this.colSRCPin1,
            this.colDestSys1,
            this.colDestPin1,
            this.colSRCLoc1,
            this.colDestLoc1,
            this.colSRCConn1,
            this.colDestConn1,
            this.colCktStrandNumber,
            this.colCktOrdinal,
            this.colIsSDReversed,
            this.colIsBackbone1,
            this.colIsHorizontal,
            this.colIsJumper1,
            this.colIsRiser,
            this.colLength});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colIsJumper1;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = true;
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.colIsBackbone1;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = true;
            this.gvProposedManual.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gvProposedManual.GridControl = this.gridProposedManual;
            this.gvProposedManual.Name = "gvProposedManual";
            this.gvProposedManual.OptionsCustomization.AllowGroup = false;
            this.gvProposedManual.OptionsSelection.MultiSelect = true;
            this.gvProposedManual.OptionsView.ShowDetailButtons = false;
            this.gvProposedManual.OptionsView.ShowGroupPanel = false;
            this.gvProposedManual.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvProposedManual_FocusedRowChanged);
            // 
            // colCableTypeManu1
            // 
            this.colCableTypeManu1.FieldName = "CableType.CableTypeManu";
            this.colCableTypeManu1.Name = "colCableTypeManu1";
            // 
            // colCableType1
            // 
            this.colCableType1.FieldName = "FKCableTypeNo";
            this.colCableType1.Name = "colCableType1";
            // 
            // colCableNoPrefix1
            // 
            this.colCableNoPrefix1.FieldName = "CableNoPrefix";
            this.colCableNoPrefix1.Name = "colCableNoPrefix1";
            this.colCableNoPrefix1.OptionsColumn.AllowEdit = false;
            this.colCableNoPrefix1.OptionsColumn.ReadOnly = true;
            // 
            // colCableNo1
            // 
            this.colCableNo1.FieldName = "CableNo";
            this.colCableNo1.Name = "colCableNo1";
            this.colCableNo1.OptionsColumn.AllowEdit = false;
            this.colCableNo1.OptionsColumn.ReadOnly = true;
            this.colCableNo1.Visible = true;
            this.colCableNo1.VisibleIndex = 0;
            // 
            // colSRCSys1
            // 
            this.colSRCSys1.Caption = "SRC Sys";
            this.colSRCSys1.FieldName = "SRCSys";
            this.colSRCSys1.Name = "colSRCSys1";
            this.colSRCSys1.OptionsColumn.AllowEdit = false;
            this.colSRCSys1.OptionsColumn.ReadOnly = true;
            this.colSRCSys1.Visible = true;
            this.colSRCSys1.VisibleIndex = 1;
            // 
            // colSRCPin1
            // 
            this.colSRCPin1.Caption = "SRC Pin";
            this.colSRCPin1.FieldName = "SRCPin";
            this.colSRCPin1.Name = "colSRCPin1";
            this.colSRCPin1.OptionsColumn.AllowEdit = false;
            this.colSRCPin1.OptionsColumn.ReadOnly = true;
            this.colSRCPin1.Visible = true;
            this.colSRCPin1.VisibleIndex = 2;
            // 
            // colDestSys1
            // 
            this.colDestSys1.Caption = "Dest Sys";
            this.colDestSys1.FieldName = "DestSys";
            this.colDestSys1.Name = "colDestSys1";
            this.colDestSys1.OptionsColumn.AllowEdit = false;
            this.colDestSys1.OptionsColumn.ReadOnly = true;
            this.colDestSys1.Visible = true;
            this.colDestSys1.VisibleIndex = 3;
            // 
            // colDestPin1
            // 
            this.colDestPin1.Caption = "Dest Pin";
            this.colDestPin1.FieldName = "DestPin";
            this.colDestPin1.Name = "colDestPin1";
            this.colDestPin1.OptionsColumn.AllowEdit = false;
            this.colDestPin1.OptionsColumn.ReadOnly = true;
            this.colDestPin1.Visible = true;
            this.colDestPin1.VisibleIndex = 4;
            // 
            // colSRCLoc1
            // 
            this.colSRCLoc1.FieldName = "SRCLoc";
            this.colSRCLoc1.Name = "colSRCLoc1";
            this.colSRCLoc1.OptionsColumn.AllowEdit = false;
            this.colSRCLoc1.OptionsColumn.ReadOnly = true;
            this.colSRCLoc1.Visible = true;
            this.colSRCLoc1.VisibleIndex = 5;
            // 
            // colDestLoc1
            // 
            this.colDestLoc1.FieldName = "DestLoc";
            this.colDestLoc1.Name = "colDestLoc1";
            this.colDestLoc1.OptionsColumn.AllowEdit = false;
            this.colDestLoc1.OptionsColumn.ReadOnly = true;
            this.colDestLoc1.Visible = true;
            this.colDestLoc1.VisibleIndex = 6;
            // 
            // colSRCConn1
            // 
            this.colSRCConn1.FieldName = "SRCConn";
            this.colSRCConn1.Name = "colSRCConn1";
            this.colSRCConn1.OptionsColumn.AllowEdit = false;
            this.colSRCConn1.OptionsColumn.ReadOnly = true;
            this.colSRCConn1.Visible = true;
            this.colSRCConn1.VisibleIndex = 7;
            // 
            // colDestConn1
            // 
            this.colDestConn1.FieldName = "DestConn";
            this.colDestConn1.Name = "colDestConn1";
            this.colDestConn1.OptionsColumn.AllowEdit = false;
            this.colDestConn1.OptionsColumn.ReadOnly = true;
            this.colDestConn1.Visible = true;
            this.colDestConn1.VisibleIndex = 8;
            // 
            // colCktStrandNumber
            // 
            this.colCktStrandNumber.FieldName = "CktStrandNumber";
            this.colCktStrandNumber.Name = "colCktStrandNumber";
            this.colCktStrandNumber.OptionsColumn.AllowEdit = false;
            this.colCktStrandNumber.OptionsColumn.ReadOnly = true;
            this.colCktStrandNumber.Visible = true;
            this.colCktStrandNumber.VisibleIndex = 9;
            // 
            // colIsSDReversed
            // 
            this.colIsSDReversed.FieldName = "IsSDReversed";
            this.colIsSDReversed.Name = "colIsSDReversed";
            this.colIsSDReversed.OptionsColumn.AllowEdit = false;
            this.colIsSDReversed.OptionsColumn.ReadOnly = true;
            this.colIsSDReversed.Visible = true;
            this.colIsSDReversed.VisibleIndex = 11;
            // 
            // colIsHorizontal
            // 
            this.colIsHorizontal.FieldName = "IsHorizontal";
            this.colIsHorizontal.Name = "colIsHorizontal";
            // 
            // colIsRiser
            // 
            this.colIsRiser.FieldName = "IsRiser";
            this.colIsRiser.Name = "colIsRiser";
            // 
            // colLength
            // 
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 12;
            // 
            // lueLastSys
            // 
            this.lueLastSys.Location = new System.Drawing.Point(552, 148);
            this.lueLastSys.Name = "lueLastSys";
            this.lueLastSys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLastSys.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NewSysPrfx", "Prefix", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NewSysNo", "New Sys No", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NewSysDesc", "Description", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NewSysLoc", "New Sys Loc", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueLastSys.Properties.DataSource = this.systemsCollectionBindingSource;
            this.lueLastSys.Properties.DisplayMember = "CombinedSysNoWithLocation";
            this.lueLastSys.Properties.NullText = "";
            this.lueLastSys.Properties.NullValuePrompt = "Select Last system";
            this.lueLastSys.Properties.ValueMember = "CombinedSysNo";
            this.lueLastSys.Size = new System.Drawing.Size(385, 20);
            this.lueLastSys.StyleController = this.layoutControl1;
            this.lueLastSys.TabIndex = 28;
            // 
            // systemsCollectionBindingSource
            // 
            this.systemsCollectionBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.SystemsCollection);
            // 
            // lueFirstSys
            // 
            this.lueFirstSys.Enabled = false;
            this.lueFirstSys.Location = new System.Drawing.Point(151, 148);
            this.lueFirstSys.Name = "lueFirstSys";
            this.lueFirstSys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFirstSys.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NewSysPrfx", "Prefix", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NewSysNo", "New Sys No", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NewSysDesc", "Description", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NewSysLoc", "New Sys Loc", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueFirstSys.Properties.DataSource = this.systemsCollectionBindingSource;
            this.lueFirstSys.Properties.DisplayMember = "CombinedSysNoWithLocation";
            this.lueFirstSys.Properties.ValueMember = "CombinedSysNo";
            this.lueFirstSys.Size = new System.Drawing.Size(270, 20);
            this.lueFirstSys.StyleController = this.layoutControl1;
            toolTipTitleItem7.Text = "First Riser Contact";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Select the first riser system destination from this drop down.";
            superToolTip5.Items.Add(toolTipTitleItem7);
            superToolTip5.Items.Add(toolTipItem4);
            this.lueFirstSys.SuperTip = superToolTip5;
            this.lueFirstSys.TabIndex = 27;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.cablesColBSLeft;
            this.gridControl1.Location = new System.Drawing.Point(24, 222);
            this.gridControl1.MainView = this.gvAutofind;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(913, 381);
            this.gridControl1.TabIndex = 25;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAutofind});
            // 
            // cablesColBSLeft
            // 
            this.cablesColBSLeft.DataSource = typeof(AldaVio.ProjectFile.DAL.CablesCollection);
            this.cablesColBSLeft.CurrentChanged += new System.EventHandler(this.cablesColBSLeft_CurrentChanged);
            // 
            // gvAutofind
            // 
            this.gvAutofind.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCableTypeManu,
            this.colCableType,
            this.colCableNoPrefix,
            this.colCableNo,
            this.colSRCSys,
            this.colSRCPin,
            this.colDestSys,
            this.colDestPin,
            this.colSRCLoc,
            this.colDestLoc,
            this.colSRCConn,
            this.colDestConn,
            this.colCktStrandNumber1,
            this.colCktOrdinal1,
            this.colUserInt1,
            this.colUserBool1,
            this.colIsBackbone,
            this.colIsJumper});
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Column = this.colIsBackbone;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = true;
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.ApplyToRow = true;
            styleFormatCondition4.Column = this.colIsJumper;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition4.Value1 = true;
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.ApplyToRow = true;
            styleFormatCondition5.Column = this.colUserBool1;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition5.Value1 = true;
            this.gvAutofind.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
            this.gvAutofind.GridControl = this.gridControl1;
            this.gvAutofind.Name = "gvAutofind";
            this.gvAutofind.OptionsCustomization.AllowGroup = false;
            this.gvAutofind.OptionsView.ShowDetailButtons = false;
            this.gvAutofind.OptionsView.ShowGroupPanel = false;
            this.gvAutofind.OptionsView.ShowViewCaption = true;
            this.gvAutofind.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSRCLoc, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvAutofind.VertScrollTipFieldName = "CableNo";
            this.gvAutofind.ViewCaption = "Available cables for new circuit ... (Reverse the direction via secondary mouse " +
    "click)";
            // 
            // colCableTypeManu
            // 
            this.colCableTypeManu.FieldName = "CableType.CableTypeManu";
            this.colCableTypeManu.Name = "colCableTypeManu";
            this.colCableTypeManu.OptionsColumn.AllowEdit = false;
            this.colCableTypeManu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCableTypeManu.OptionsColumn.ReadOnly = true;
            // 
            // colCableType
            // 
            this.colCableType.FieldName = "FKCableTypeNo";
            this.colCableType.Name = "colCableType";
            this.colCableType.OptionsColumn.AllowEdit = false;
            this.colCableType.OptionsColumn.ReadOnly = true;
            // 
            // colCableNoPrefix
            // 
            this.colCableNoPrefix.FieldName = "CableNoPrefix";
            this.colCableNoPrefix.Name = "colCableNoPrefix";
            this.colCableNoPrefix.OptionsColumn.AllowEdit = false;
            this.colCableNoPrefix.OptionsColumn.ReadOnly = true;
            this.colCableNoPrefix.Visible = true;
            this.colCableNoPrefix.VisibleIndex = 0;
            // 
            // colCableNo
            // 
            this.colCableNo.FieldName = "CableNo";
            this.colCableNo.Name = "colCableNo";
            this.colCableNo.OptionsColumn.AllowEdit = false;
            this.colCableNo.OptionsColumn.ReadOnly = true;
            this.colCableNo.Visible = true;
            this.colCableNo.VisibleIndex = 1;
            // 
            // colSRCSys
            // 
            this.colSRCSys.FieldName = "SRCSys";
            this.colSRCSys.Name = "colSRCSys";
            this.colSRCSys.OptionsColumn.AllowEdit = false;
            this.colSRCSys.OptionsColumn.ReadOnly = true;
            this.colSRCSys.Visible = true;
            this.colSRCSys.VisibleIndex = 2;
            // 
            // colSRCPin
            // 
            this.colSRCPin.FieldName = "SRCPin";
            this.colSRCPin.Name = "colSRCPin";
            this.colSRCPin.OptionsColumn.AllowEdit = false;
            this.colSRCPin.OptionsColumn.ReadOnly = true;
            this.colSRCPin.Visible = true;
            this.colSRCPin.VisibleIndex = 4;
            // 
            // colDestSys
            // 
            this.colDestSys.FieldName = "DestSys";
            this.colDestSys.Name = "colDestSys";
            this.colDestSys.OptionsColumn.AllowEdit = false;
            this.colDestSys.OptionsColumn.ReadOnly = true;
            this.colDestSys.Visible = true;
            this.colDestSys.VisibleIndex = 3;
            // 
            // colDestPin
            // 
            this.colDestPin.FieldName = "DestPin";
            this.colDestPin.Name = "colDestPin";
            this.colDestPin.OptionsColumn.AllowEdit = false;
            this.colDestPin.OptionsColumn.ReadOnly = true;
            this.colDestPin.Visible = true;
            this.colDestPin.VisibleIndex = 5;
            // 
            // colSRCLoc
            // 
            this.colSRCLoc.FieldName = "SRCLoc";
            this.colSRCLoc.Name = "colSRCLoc";
            this.colSRCLoc.OptionsColumn.AllowEdit = false;
            this.colSRCLoc.OptionsColumn.ReadOnly = true;
            this.colSRCLoc.Visible = true;
            this.colSRCLoc.VisibleIndex = 6;
            // 
            // colDestLoc
            // 
            this.colDestLoc.FieldName = "DestLoc";
            this.colDestLoc.Name = "colDestLoc";
            this.colDestLoc.OptionsColumn.AllowEdit = false;
            this.colDestLoc.OptionsColumn.ReadOnly = true;
            this.colDestLoc.Visible = true;
            this.colDestLoc.VisibleIndex = 7;
            // 
            // colSRCConn
            // 
            this.colSRCConn.FieldName = "SRCConn";
            this.colSRCConn.Name = "colSRCConn";
            this.colSRCConn.OptionsColumn.AllowEdit = false;
            this.colSRCConn.OptionsColumn.ReadOnly = true;
            // 
            // colDestConn
            // 
            this.colDestConn.FieldName = "DestConn";
            this.colDestConn.Name = "colDestConn";
            this.colDestConn.OptionsColumn.AllowEdit = false;
            this.colDestConn.OptionsColumn.ReadOnly = true;
        }
    }
}

#pragma warning restore 1591
