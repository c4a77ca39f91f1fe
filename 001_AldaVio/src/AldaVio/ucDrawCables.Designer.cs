namespace AldaVio
{
    partial class ucDrawCables
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart2() {
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            this.loMain.Name = "ManyToOne";
            this.loMain.Root = this.layoutControlGroup1;
            this.loMain.Size = new System.Drawing.Size(275, 526);
            this.loMain.TabIndex = 6;
            this.loMain.Text = "layoutControl2";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(8, 8);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(242, 22);
            this.simpleButton3.StyleController = this.loMain;
            this.simpleButton3.TabIndex = 14;
            this.simpleButton3.Text = "Preview";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // VD0
            // 
            this.VD0.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.VD0.AllowDrop = true;
            this.VD0.Cursor = System.Windows.Forms.Cursors.Default;
            this.VD0.DisableVdrawDxf = false;
            this.VD0.EnableAutoGripOn = true;
            this.VD0.Location = new System.Drawing.Point(15, 478);
            this.VD0.Name = "VD0";
            this.VD0.Size = new System.Drawing.Size(228, 20);
            this.VD0.TabIndex = 9;
            // 
            // gcOneToOne
            // 
            this.gcOneToOne.Controls.Add(this.loOneToOne);
            this.gcOneToOne.Location = new System.Drawing.Point(8, 34);
            this.gcOneToOne.Name = "gcOneToOne";
            this.gcOneToOne.Size = new System.Drawing.Size(242, 410);
            this.gcOneToOne.TabIndex = 8;
            this.gcOneToOne.Text = "Cable Schedule Settings";
            // 
            // loOneToOne
            // 
            this.loOneToOne.Controls.Add(this.cboDrawText);
            this.loOneToOne.Controls.Add(this.ceFlipIt);
            this.loOneToOne.Controls.Add(this.cboAuxTextVar);
            this.loOneToOne.Controls.Add(this.txtAuxTextformat);
            this.loOneToOne.Controls.Add(this.spinAuxTextHt);
            this.loOneToOne.Controls.Add(this.ceAuxText);
            this.loOneToOne.Controls.Add(this.cboDefaultPointer);
            this.loOneToOne.Controls.Add(this.cboAuxTextLocation);
            this.loOneToOne.Controls.Add(this.spinARYoffset);
            this.loOneToOne.Controls.Add(this.spinARXoffset);
            this.loOneToOne.Controls.Add(this.spinCableTextHeight);
            this.loOneToOne.Controls.Add(this.ceManualDraw);
            this.loOneToOne.Controls.Add(this.chkAutoPoint);
            this.loOneToOne.Cursor = System.Windows.Forms.Cursors.Default;
            this.loOneToOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loOneToOne.Location = new System.Drawing.Point(2, 20);
            this.loOneToOne.Name = "OneToOne";
            this.loOneToOne.Root = this.layoutControlGroup2;
            this.loOneToOne.Size = new System.Drawing.Size(238, 388);
            this.loOneToOne.TabIndex = 7;
            this.loOneToOne.Text = "layoutControl1";
            // 
            // cboDrawText
            // 
            this.cboDrawText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DrawText", true));
            this.cboDrawText.Location = new System.Drawing.Point(62, 77);
            this.cboDrawText.MenuManager = this.BarManager;
            this.cboDrawText.Name = "cboDrawText";
            this.cboDrawText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDrawText.Size = new System.Drawing.Size(152, 20);
            this.cboDrawText.StyleController = this.loOneToOne;
            this.cboDrawText.TabIndex = 20;
            // 
            // bindingSource1
            // 
            this.bindingSource1.AllowNew = false;
            this.bindingSource1.DataSource = typeof(AldaVio.DrawCableInfo);
            // 
            // ceFlipIt
            // 
            this.ceFlipIt.Location = new System.Drawing.Point(7, 101);
            this.ceFlipIt.MenuManager = this.BarManager;
            this.ceFlipIt.Name = "ceFlipIt";
            this.ceFlipIt.Properties.Caption = "Flip Text Direction";
            this.ceFlipIt.Size = new System.Drawing.Size(207, 19);
            this.ceFlipIt.StyleController = this.loOneToOne;
            this.ceFlipIt.TabIndex = 19;
            this.ceFlipIt.Visible = false;
            this.ceFlipIt.CheckedChanged += new System.EventHandler(this.ceFlipIt_CheckedChanged);
            // 
            // cboAuxTextVar
            // 
            this.cboAuxTextVar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AuxTextVar", true));
            this.cboAuxTextVar.Location = new System.Drawing.Point(57, 230);
            this.cboAuxTextVar.MenuManager = this.BarManager;
            this.cboAuxTextVar.Name = "cboAuxTextVar";
            this.cboAuxTextVar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAuxTextVar.Size = new System.Drawing.Size(150, 20);
            this.cboAuxTextVar.StyleController = this.loOneToOne;
            this.cboAuxTextVar.TabIndex = 18;
            this.cboAuxTextVar.SelectedIndexChanged += new System.EventHandler(this.cboAuxTextVar_SelectedIndexChanged);
            // 
            // txtAuxTextformat
            // 
            this.txtAuxTextformat.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AuxTextFormat", true));
            this.txtAuxTextformat.Location = new System.Drawing.Point(53, 254);
            this.txtAuxTextformat.MenuManager = this.BarManager;
            this.txtAuxTextformat.Name = "txtAuxTextformat";
            this.txtAuxTextformat.Size = new System.Drawing.Size(154, 20);
            this.txtAuxTextformat.StyleController = this.loOneToOne;
            toolTipTitleItem3.Text = "Available variables: %INPUT_NAME%; %INPUT_CAPTION%; %INPUT_DESCRIPTION%";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.txtAuxTextformat.SuperTip = superToolTip3;
            this.txtAuxTextformat.TabIndex = 16;
            this.txtAuxTextformat.Validating += new System.ComponentModel.CancelEventHandler(this.txtAuxTextformat_Validating);
            // 
            // spinAuxTextHt
            // 
            this.spinAuxTextHt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AuxTextHeightMulMode", true));
            this.spinAuxTextHt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinAuxTextHt.Location = new System.Drawing.Point(109, 182);
            this.spinAuxTextHt.MenuManager = this.BarManager;
            this.spinAuxTextHt.Name = "spinAuxTextHt";
            this.spinAuxTextHt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinAuxTextHt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinAuxTextHt.Properties.IsFloatValue = false;
            this.spinAuxTextHt.Properties.Mask.EditMask = "####0";
            this.spinAuxTextHt.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinAuxTextHt.Size = new System.Drawing.Size(98, 20);
            this.spinAuxTextHt.StyleController = this.loOneToOne;
            this.spinAuxTextHt.TabIndex = 13;
            // 
            // ceAuxText
            // 
            this.ceAuxText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AuxTextVisible", true));
            this.ceAuxText.Location = new System.Drawing.Point(14, 159);
            this.ceAuxText.MenuManager = this.BarManager;
            this.ceAuxText.Name = "ceAuxText";
            this.ceAuxText.Properties.Caption = "Cable expansion text";
            this.ceAuxText.Size = new System.Drawing.Size(193, 19);
            this.ceAuxText.StyleController = this.loOneToOne;
            this.ceAuxText.TabIndex = 12;
            this.ceAuxText.CheckedChanged += new System.EventHandler(this.ceAuxText_CheckedChanged);
            // 
            // cboDefaultPointer
            // 
            this.cboDefaultPointer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DefaultLineEnding", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboDefaultPointer.Location = new System.Drawing.Point(91, 358);
            this.cboDefaultPointer.Name = "cboDefaultPointer";
            this.cboDefaultPointer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDefaultPointer.Size = new System.Drawing.Size(116, 20);
            this.cboDefaultPointer.StyleController = this.loOneToOne;
            this.cboDefaultPointer.TabIndex = 11;
            // 
            // cboAuxTextLocation
            // 
            this.cboAuxTextLocation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AuxTextPosition", true));
            this.cboAuxTextLocation.Location = new System.Drawing.Point(59, 206);
            this.cboAuxTextLocation.MenuManager = this.BarManager;
            this.cboAuxTextLocation.Name = "cboAuxTextLocation";
            this.cboAuxTextLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAuxTextLocation.Size = new System.Drawing.Size(148, 20);
            this.cboAuxTextLocation.StyleController = this.loOneToOne;
            this.cboAuxTextLocation.TabIndex = 17;
            this.cboAuxTextLocation.SelectedIndexChanged += new System.EventHandler(this.cboAuxTextLocation_SelectedIndexChanged);
            // 
            // spinARYoffset
            // 
            this.spinARYoffset.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AlignRightYoffset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinARYoffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinARYoffset.Location = new System.Drawing.Point(152, 334);
            this.spinARYoffset.Name = "spinARYoffset";
            this.spinARYoffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinARYoffset.Properties.IsFloatValue = false;
            this.spinARYoffset.Properties.Mask.EditMask = "####0";
            this.spinARYoffset.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinARYoffset.Size = new System.Drawing.Size(55, 20);
            this.spinARYoffset.StyleController = this.loOneToOne;
            this.spinARYoffset.TabIndex = 10;
            this.spinARYoffset.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinOutputCount_Spin);
            // 
            // spinARXoffset
            // 
            this.spinARXoffset.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AlignRightXoffset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinARXoffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinARXoffset.Location = new System.Drawing.Point(152, 310);
            this.spinARXoffset.Name = "spinARXoffset";
            this.spinARXoffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinARXoffset.Properties.IsFloatValue = false;
            this.spinARXoffset.Properties.Mask.EditMask = "####0";
            this.spinARXoffset.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinARXoffset.Size = new System.Drawing.Size(55, 20);
            this.spinARXoffset.StyleController = this.loOneToOne;
            this.spinARXoffset.TabIndex = 9;
            this.spinARXoffset.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinOutputCount_Spin);
            // 
            // spinCableTextHeight
            // 
            this.spinCableTextHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MinimalCableTextHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinCableTextHeight.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinCableTextHeight.Location = new System.Drawing.Point(154, 7);
            this.spinCableTextHeight.Name = "spinCableTextHeight";
            this.spinCableTextHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCableTextHeight.Properties.IsFloatValue = false;
            this.spinCableTextHeight.Properties.Mask.EditMask = "####0";
            this.spinCableTextHeight.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinCableTextHeight.Size = new System.Drawing.Size(60, 20);
            this.spinCableTextHeight.StyleController = this.loOneToOne;
            this.spinCableTextHeight.TabIndex = 8;
            this.spinCableTextHeight.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinOutputCount_Spin);
            // 
            // ceManualDraw
            // 
            this.ceManualDraw.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Manual", true));
            this.ceManualDraw.Location = new System.Drawing.Point(7, 54);
            this.ceManualDraw.Name = "ceManualDraw";
            this.ceManualDraw.Properties.Caption = "Draw manually (otherwise drawing will be wired)";
            this.ceManualDraw.Size = new System.Drawing.Size(207, 19);
            this.ceManualDraw.StyleController = this.loOneToOne;
            this.ceManualDraw.TabIndex = 6;
            this.ceManualDraw.CheckedChanged += new System.EventHandler(this.ceManualDraw_CheckedChanged);
            // 
            // chkAutoPoint
            // 
            this.chkAutoPoint.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AutoPoint", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAutoPoint.Location = new System.Drawing.Point(7, 31);
            this.chkAutoPoint.Name = "chkAutoPoint";
            this.chkAutoPoint.Properties.Caption = "Place schedules near subject and wire to it automatically";
            this.chkAutoPoint.Size = new System.Drawing.Size(207, 19);
            this.chkAutoPoint.StyleController = this.loOneToOne;
            this.chkAutoPoint.TabIndex = 4;
            this.chkAutoPoint.CheckedChanged += new System.EventHandler(this.chkAutoPoint_CheckedChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Root";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem33,
            this.gcCableBubble,
            this.layoutControlItem5,
            this.gcSettings,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem36,
            this.layoutControlItem44});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup2.Size = new System.Drawing.Size(221, 402);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chkAutoPoint;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(211, 23);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.ceManualDraw;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(211, 23);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // gcCableBubble
            // 
            this.gcCableBubble.CustomizationFormText = "Cable Expansion Bubble Parameters";
            this.gcCableBubble.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem35,
            this.layoutControlItem14,
            this.layoutControlItem18});
            this.gcCableBubble.Location = new System.Drawing.Point(0, 127);
            this.gcCableBubble.Name = "gcCableBubble";
            this.gcCableBubble.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.gcCableBubble.Size = new System.Drawing.Size(211, 151);
            this.gcCableBubble.Text = "Cable Expansion Bubble";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.ceAuxText;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(197, 23);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.spinAuxTextHt;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem13.Text = "Text height multiplier:";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txtAuxTextformat;
            this.layoutControlItem35.CustomizationFormText = "Aux Text Format:";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem35.Text = "Aux Text Format:";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(34, 13);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.cboAuxTextLocation;
            this.layoutControlItem14.CustomizationFormText = "Expansion text location";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem14.Text = "Bubble Text Position:";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(40, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.cboAuxTextVar;
            this.layoutControlItem18.CustomizationFormText = "Aux Text Variable:";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem18.Text = "Aux Text Variable:";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(38, 13);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.spinCableTextHeight;
            this.layoutControlItem5.CustomizationFormText = "Minimal Cable Text Height:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem5.Text = "Minimal Cable Text Height:";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(142, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // gcSettings
            // 
            this.gcSettings.CustomizationFormText = "Additional Settings";
            this.gcSettings.ExpandButtonVisible = true;
            this.gcSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem8});
            this.gcSettings.Location = new System.Drawing.Point(0, 278);
            this.gcSettings.Name = "gcSettings";
            this.gcSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.gcSettings.Size = new System.Drawing.Size(211, 104);
            this.gcSettings.Text = "Additional Settings";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spinARYoffset;
            this.layoutControlItem6.CustomizationFormText = "Align right Y offset (%)";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem6.Text = "Align right Y offset (%, negative if up):";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.spinARXoffset;
            this.layoutControlItem4.CustomizationFormText = "Align right X offset (%)";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem4.Text = "Align right X offset (%, negative if left):";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cboDefaultPointer;
            this.layoutControlItem8.CustomizationFormText = "Default pointer";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem8.Text = "Default Pointer:";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 13);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 382);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(211, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 117);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(211, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.ContentVisible = false;
            this.layoutControlItem36.Control = this.ceFlipIt;
            this.layoutControlItem36.CustomizationFormText = "Flip it!";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(211, 23);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            this.layoutControlItem36.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.cboDrawText;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem44.Text = "Text Cable ID:";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(8, 509);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(242, 22);
            this.simpleButton1.StyleController = this.loMain;
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "Draw";
            this.simpleButton1.ToolTip = "Draw the schedule";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.splitterItem1,
            this.layoutControlGroup5,
            this.layoutControlItem42});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(258, 539);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButton1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 501);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(246, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gcOneToOne;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(246, 414);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 440);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(246, 5);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Preview area";
            this.layoutControlGroup5.ExpandButtonVisible = true;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 445);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup5.Size = new System.Drawing.Size(246, 56);
            this.layoutControlGroup5.Text = "Preview area";
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.VD0;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(232, 24);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.simpleButton3;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(246, 26);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // spinInputCount
            // 
            this.spinInputCount.Cursor = System.Windows.Forms.Cursors.Default;
            this.spinInputCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "InputCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinInputCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinInputCount.Location = new System.Drawing.Point(198, 131);
            this.spinInputCount.Name = "spinInputCount";
            this.spinInputCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinInputCount.Properties.IsFloatValue = false;
            this.spinInputCount.Properties.Mask.EditMask = "####0";
            this.spinInputCount.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinInputCount.Size = new System.Drawing.Size(91, 20);
            this.spinInputCount.StyleController = this.layoutControl3;
            this.spinInputCount.TabIndex = 4;
            this.spinInputCount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinOutputCount_Spin);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.spinDstVSpacing);
            this.layoutControl3.Controls.Add(this.spinSrcVSpacing);
            this.layoutControl3.Controls.Add(this.spinManyToManyHExtension);
            this.layoutControl3.Controls.Add(this.spinManyToManyYFeedOffset);
            this.layoutControl3.Controls.Add(this.rgManyToMany);
            this.layoutControl3.Controls.Add(this.spinManyToManyXFeedOffset);
            this.layoutControl3.Controls.Add(this.rgManyToManyDb);
            this.layoutControl3.Controls.Add(this.spinManyToManyInputYOffset);
            this.layoutControl3.Controls.Add(this.spinInputCount);
            this.layoutControl3.Controls.Add(this.spinManyToManyOutputYOffset);
            this.layoutControl3.Controls.Add(this.spinEdit10);
            this.layoutControl3.Controls.Add(this.spinOutputCount);
            this.layoutControl3.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 20);
            this.layoutControl3.Name = "ManyToMany";
            this.layoutControl3.Root = this.layoutControlGroup11;
            this.layoutControl3.Size = new System.Drawing.Size(320, 339);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl2";
            // 
            // spinDstVSpacing
            // 
            this.spinDstVSpacing.Cursor = System.Windows.Forms.Cursors.Default;
            this.spinDstVSpacing.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BusinessDestinationSpacing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinDstVSpacing.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDstVSpacing.Location = new System.Drawing.Point(215, 179);
            this.spinDstVSpacing.Name = "spinDstVSpacing";
            this.spinDstVSpacing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDstVSpacing.Properties.IsFloatValue = false;
            this.spinDstVSpacing.Properties.Mask.EditMask = "####0";
            this.spinDstVSpacing.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinDstVSpacing.Size = new System.Drawing.Size(74, 20);
            this.spinDstVSpacing.StyleController = this.layoutControl3;
            this.spinDstVSpacing.TabIndex = 14;
            this.spinSrcVSpacing.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
